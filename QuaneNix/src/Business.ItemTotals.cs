/*
 * Rebuilds stock and account balances from transaction tables by totalling their movements into a
 * caller-owned list of Bal entries. UpdateItemBal reads one grouped query for the named table. It
 * then folds each total into the list, either adding to an entry with the same key or appending a
 * new one, and moves the monitor's progress label as it goes. The caller chooses the direction
 * through Sign, or the table's own columns fix it. UpdateCsBals resets the bal table and runs
 * UpdateCsBal over a fixed series of tables into one shared list. It passes that list to
 * UpdateCsBalAll only after every table has been folded in.
 */
using Microsoft.Office.Interop;
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace QuaneNix
{
    public partial class Business
    {
        /// <summary>
        /// Adds the movements of one table to Bals in place, so callers can call it repeatedly with
        /// the same list to total several tables. Store is spliced into the SQL as a column name
        /// and Date as raw SQL text straight after the table name. Date must therefore begin with a
        /// space and a where clause, because several branches append " and ..." to it. Sign "+"
        /// adds quantities, and any other value subtracts them. The exprocd, iteme, itemc and
        /// itemcd branches ignore Sign and take direction from their own columns.
        /// </summary>
        public static void UpdateItemBal(List<Bal> Bals, string Table, string Store, string Sign, string Date, Monitor mon)
        {
            // Each query result is a list of rows of column text. Every loop below starts at index
            // 1, so row 0 of a result is never read as data.
            List<List<string>> items;
            List<List<string>> bundels;
            // Stays empty except in the proddx/proddy branch. In the invoice branch it is
            // concatenated as an empty string, so that query's filter comes from Date alone.
            string condition = "";
            // There is no default branch: an unlisted Table leaves Bals untouched, and the method
            // only closes the monitor.
            switch (Table)
            {
                // The invoice lines move stock as UpdateInvoice posts them: qty+bonus, bundles
                // through their parts.
                case "pinvd":
                case "rpinvd":
                case "sinvd":
                case "rsinvd":
                case "ginvd":
                case "rginvd":
                case "prep":
                    // Grouping by item, store column, prop and unit gives one row per key with
                    // columns 0 to 4. Column 4 is the summed quantity plus bonus.
                    items = DataAccess.ExecQuary("select item," + Store + ",prop,unit,sum(qty+bonus) from " + Table + Date + condition + " group by item," + Store + ",prop,unit", App.TransName);
                    for (int x = 1; x < items.Count; x++)
                    {
                        // Finds rows whose serial equals this line's item. Each matching row names
                        // a part in its item column and a per-unit quantity in its qty column.
                        bundels = DataAccess.ExecQuary("select item,qty from bundel where serial=" + items[x][0], App.DataName);
                        for (int i = 1; i < bundels.Count; i++)
                        {
                            // Sits inside the part loop, so the same "x/Count" text is written and
                            // repainted once per part. Because Count includes row 0, nine data
                            // rows show as 1/10 through 9/10.
                            mon.label1.Text = "Processing " + Table + " " + x.ToString() + "/" + items.Count;
                            mon.Refresh();
                            // A total of "" or the text "0" posts nothing. Any other text goes to
                            // Double.Parse, which throws FormatException if it is not numeric in
                            // the current culture.
                            if (items[x][4] != "" & items[x][4] != "0")
                            {
                                // The line total is scaled by the part's quantity: a total of 4
                                // with part rows of 2 and 3 posts 8 to the first part and 12 to
                                // the second.
                                string qty = (Double.Parse(items[x][4]) * Double.Parse(bundels[i][1])).ToString();
                                int f = 0;
                                for (int j = 0; j < Bals.Count; j++)
                                {
                                    // Part entries are keyed on Serial and Store only, ignoring
                                    // Prop and Unit. So part totals from different props or units
                                    // of the parent merge into one entry.
                                    if (Bals[j].Serial == bundels[i][0] & Bals[j].Store == items[x][1])
                                    {
                                        f = 1;
                                        if (Sign == "+")
                                            Bals[j].CBal = Bals[j].CBal + Double.Parse(qty);
                                        else
                                            Bals[j].CBal = Bals[j].CBal - Double.Parse(qty);
                                        // Only the first matching entry is changed, so a list
                                        // holding two entries with the same key keeps adding to
                                        // the earlier one.
                                        break;
                                    }
                                }
                                if (f == 0)
                                {
                                    // Prop and Unit are left as a new Bal sets them. A later
                                    // four-field lookup for the same item finds this entry only if
                                    // those defaults happen to match.
                                    Bal BalItem = new Bal();
                                    BalItem.Serial = bundels[i][0];
                                    BalItem.Store = items[x][1];
                                    if (Sign == "+")
                                        BalItem.CBal = BalItem.CBal + Double.Parse(qty);
                                    else
                                        BalItem.CBal = BalItem.CBal - Double.Parse(qty);
                                    Bals.Add(BalItem);
                                }
                            }
                        }
                        // When no bundle rows come back (only row 0 or nothing), the line item
                        // itself is posted under its full item, store, prop and unit key.
                        if (bundels.Count < 2)
                        {
                            mon.label1.Text = "Processing " + Table + " " + x.ToString() + "/" + items.Count;
                            mon.Refresh();
                            if (items[x][4] != "" & items[x][4] != "0")
                            {
                                int f = 0;
                                for (int j = 0; j < Bals.Count; j++)
                                {
                                    // Non-bundle items match on all four fields. The same item in
                                    // another prop or unit gets its own entry.
                                    if (Bals[j].Serial == items[x][0] & Bals[j].Store == items[x][1] & Bals[j].Prop == items[x][2] & Bals[j].Unit == items[x][3])
                                    {
                                        f = 1;
                                        if (Sign == "+")
                                            Bals[j].CBal = Bals[j].CBal + Double.Parse(items[x][4]);
                                        else
                                            Bals[j].CBal = Bals[j].CBal - Double.Parse(items[x][4]);
                                        break;
                                    }
                                }
                                if (f == 0)
                                {
                                    Bal BalItem = new Bal();
                                    BalItem.Serial = items[x][0];
                                    BalItem.Store = items[x][1];
                                    BalItem.Prop = items[x][2];
                                    BalItem.Unit = items[x][3];
                                    if (Sign == "+")
                                        BalItem.CBal = BalItem.CBal + Double.Parse(items[x][4]);
                                    else
                                        BalItem.CBal = BalItem.CBal - Double.Parse(items[x][4]);
                                    Bals.Add(BalItem);
                                }
                            }
                        }
                    }
                    break;
                // Reads prepnoted whatever Table says, and ignores Sign. Source-side totals are
                // always subtracted and destination-side totals always added.
                case "exprocd":
                    // "from prepnoted " ends in a space, so Date may or may not begin with one
                    // here. Column 2 is the summed source quantity.
                    items = DataAccess.ExecQuary("select sitem,sstore,sum(sqty) from prepnoted " + Date + " group by sitem,sstore", App.TransName);
                    for (int x = 1; x < items.Count; x++)
                    {
                        mon.label1.Text = "Processing " + Table + " " + x.ToString() + "/" + items.Count;
                        mon.Refresh();
                        if (items[x][2] != "" & items[x][2] != "0")
                        {
                            int f = 0;
                            for (int j = 0; j < Bals.Count; j++)
                            {
                                if (Bals[j].Serial == items[x][0] & Bals[j].Store == items[x][1])
                                {
                                    f = 1;
                                    Bals[j].CBal = Bals[j].CBal - Double.Parse(items[x][2]);
                                    break;
                                }
                            }
                            if (f == 0)
                            {
                                Bal BalItem = new Bal();
                                BalItem.Serial = items[x][0];
                                BalItem.Store = items[x][1];
                                // Entries created here carry Prop and Unit "0". A later four-field
                                // match for the same item succeeds only against rows whose prop
                                // and unit are also "0".
                                BalItem.Prop = "0";
                                BalItem.Unit = "0";
                                BalItem.CBal = BalItem.CBal - Double.Parse(items[x][2]);
                                Bals.Add(BalItem);
                            }
                        }
                    }

                    // Second pass over the same rows uses the destination item and store. A row
                    // moving 5 from store A to store B therefore gives A −5 and B +5.
                    items = DataAccess.ExecQuary("select ditem,dstore,sum(dqty) from prepnoted " + Date + " group by ditem,dstore", App.TransName);
                    for (int x = 1; x < items.Count; x++)
                    {
                        mon.label1.Text = "Processing " + Table + " " + x.ToString() + "/" + items.Count;
                        mon.Refresh();
                        if (items[x][2] != "" & items[x][2] != "0")
                        {
                            int f = 0;
                            for (int j = 0; j < Bals.Count; j++)
                            {
                                if (Bals[j].Serial == items[x][0] & Bals[j].Store == items[x][1])
                                {
                                    f = 1;
                                    Bals[j].CBal = Bals[j].CBal + Double.Parse(items[x][2]);
                                    break;
                                }
                            }
                            if (f == 0)
                            {
                                Bal BalItem = new Bal();
                                BalItem.Serial = items[x][0];
                                BalItem.Store = items[x][1];
                                BalItem.Prop = "0";
                                BalItem.Unit = "0";
                                BalItem.CBal = BalItem.CBal + Double.Parse(items[x][2]);
                                Bals.Add(BalItem);
                            }
                        }
                    }
                    break;
                // Posts typed=1 rows in the caller's direction and typed=2 rows in the opposite
                // one.
                case "exprocq":
                    // Appends " and typed=1" directly after Date, so Date must already contain the
                    // where clause or the SQL is malformed.
                    items = DataAccess.ExecQuary("select item," + Store + ",prop,unit,sum(qty) from " + Table + Date + " and typed=1 group by item," + Store + ",prop,unit", App.TransName);
                    for (int x = 1; x < items.Count; x++)
                    {
                        mon.label1.Text = "Processing " + Table + " " + x.ToString() + "/" + items.Count;
                        mon.Refresh();
                        if (items[x][4] != "" & items[x][4] != "0")
                        {
                            int f = 0;
                            for (int j = 0; j < Bals.Count; j++)
                            {
                                if (Bals[j].Serial == items[x][0] & Bals[j].Store == items[x][1] & Bals[j].Prop == items[x][2] & Bals[j].Unit == items[x][3])
                                {
                                    f = 1;
                                    if (Sign == "+")
                                        Bals[j].CBal = Bals[j].CBal + Double.Parse(items[x][4]);
                                    else
                                        Bals[j].CBal = Bals[j].CBal - Double.Parse(items[x][4]);
                                    break;
                                }
                            }
                            if (f == 0)
                            {
                                Bal BalItem = new Bal();
                                BalItem.Serial = items[x][0];
                                BalItem.Store = items[x][1];
                                BalItem.Prop = items[x][2];
                                BalItem.Unit = items[x][3];
                                if (Sign == "+")
                                    BalItem.CBal = BalItem.CBal + Double.Parse(items[x][4]);
                                else
                                    BalItem.CBal = BalItem.CBal - Double.Parse(items[x][4]);
                                Bals.Add(BalItem);
                            }
                        }
                    }
                    // Sign is a local copy, so flipping it affects only the typed=2 pass and not
                    // the caller. With Sign "+", a typed=1 total of 5 adds 5 and a typed=2 total
                    // of 3 subtracts 3.
                    if (Sign == "+")
                        Sign = "-";
                    else
                        Sign = "+";
                    // Same grouping as the typed=1 pass. A key present in both passes nets out on
                    // one entry.
                    items = DataAccess.ExecQuary("select item," + Store + ",prop,unit,sum(qty) from " + Table + Date + " and typed=2 group by item," + Store + ",prop,unit", App.TransName);
                    for (int x = 1; x < items.Count; x++)
                    {
                        mon.label1.Text = "Processing " + Table + " " + x.ToString() + "/" + items.Count;
                        mon.Refresh();
                        if (items[x][4] != "" & items[x][4] != "0")
                        {
                            int f = 0;
                            for (int j = 0; j < Bals.Count; j++)
                            {
                                if (Bals[j].Serial == items[x][0] & Bals[j].Store == items[x][1] & Bals[j].Prop == items[x][2] & Bals[j].Unit == items[x][3])
                                {
                                    f = 1;
                                    if (Sign == "+")
                                        Bals[j].CBal = Bals[j].CBal + Double.Parse(items[x][4]);
                                    else
                                        Bals[j].CBal = Bals[j].CBal - Double.Parse(items[x][4]);
                                    break;
                                }
                            }
                            if (f == 0)
                            {
                                Bal BalItem = new Bal();
                                BalItem.Serial = items[x][0];
                                BalItem.Store = items[x][1];
                                BalItem.Prop = items[x][2];
                                BalItem.Unit = items[x][3];
                                if (Sign == "+")
                                    BalItem.CBal = BalItem.CBal + Double.Parse(items[x][4]);
                                else
                                    BalItem.CBal = BalItem.CBal - Double.Parse(items[x][4]);
                                Bals.Add(BalItem);
                            }
                        }
                    }
                    break;
                // Unlike the invoice branch, totals are qty alone, with no bonus.
                case "pnoted":
                case "rpnoted":
                case "snoted":
                case "rsnoted":
                    items = DataAccess.ExecQuary("select item," + Store + ",prop,unit,sum(qty) from " + Table + Date + " group by item," + Store + ",prop,unit", App.TransName);
                    for (int x = 1; x < items.Count; x++)
                    {
                        // The bundle lookup runs the other way from the invoice branch. It matches
                        // rows whose item column equals this line's item, and posts to each row's
                        // serial column, scaled by that row's qty.
                        bundels = DataAccess.ExecQuary("select serial,qty from bundel where item=" + items[x][0], App.DataName);
                        for (int i = 1; i < bundels.Count; i++)
                        {
                            mon.label1.Text = "Processing " + Table + " " + x.ToString() + "/" + items.Count;
                            mon.Refresh();
                            if (items[x][4] != "" & items[x][4] != "0")
                            {
                                // A note total of 6 with one matching bundle row of qty 2 posts 12
                                // to that row's serial in the same store.
                                string qty = (Double.Parse(items[x][4]) * Double.Parse(bundels[i][1])).ToString();
                                int f = 0;
                                for (int j = 0; j < Bals.Count; j++)
                                {
                                    if (Bals[j].Serial == bundels[i][0] & Bals[j].Store == items[x][1])
                                    {
                                        f = 1;
                                        if (Sign == "+")
                                            Bals[j].CBal = Bals[j].CBal + Double.Parse(qty);
                                        else
                                            Bals[j].CBal = Bals[j].CBal - Double.Parse(qty);
                                        break;
                                    }
                                }
                                if (f == 0)
                                {
                                    Bal BalItem = new Bal();
                                    BalItem.Serial = bundels[i][0];
                                    BalItem.Store = items[x][1];
                                    if (Sign == "+")
                                        BalItem.CBal = BalItem.CBal + Double.Parse(qty);
                                    else
                                        BalItem.CBal = BalItem.CBal - Double.Parse(qty);
                                    Bals.Add(BalItem);
                                }
                            }
                        }
                        // Without bundle rows, the note line posts its own item under the
                        // four-field key, just as invoice lines do.
                        if (bundels.Count < 2)
                        {
                            mon.label1.Text = "Processing " + Table + " " + x.ToString() + "/" + items.Count;
                            mon.Refresh();
                            if (items[x][4] != "" & items[x][4] != "0")
                            {
                                int f = 0;
                                for (int j = 0; j < Bals.Count; j++)
                                {
                                    if (Bals[j].Serial == items[x][0] & Bals[j].Store == items[x][1] & Bals[j].Prop == items[x][2] & Bals[j].Unit == items[x][3])
                                    {
                                        f = 1;
                                        if (Sign == "+")
                                            Bals[j].CBal = Bals[j].CBal + Double.Parse(items[x][4]);
                                        else
                                            Bals[j].CBal = Bals[j].CBal - Double.Parse(items[x][4]);
                                        break;
                                    }
                                }
                                if (f == 0)
                                {
                                    Bal BalItem = new Bal();
                                    BalItem.Serial = items[x][0];
                                    BalItem.Store = items[x][1];
                                    BalItem.Prop = items[x][2];
                                    BalItem.Unit = items[x][3];
                                    if (Sign == "+")
                                        BalItem.CBal = BalItem.CBal + Double.Parse(items[x][4]);
                                    else
                                        BalItem.CBal = BalItem.CBal - Double.Parse(items[x][4]);
                                    Bals.Add(BalItem);
                                }
                            }
                        }
                    }
                    break;
                // These tables post a row count rather than a quantity. Each record moves one unit
                // for its item and store.
                case "rma":
                case "mnotesdy":
                case "mnotesdx":
                    // count(*) per item and store becomes column 2. No prop or unit is read, so
                    // matching uses Serial and Store only.
                    items = DataAccess.ExecQuary("select item," + Store + ",count(*) from " + Table + Date + " group by item," + Store + "", App.TransName);
                    for (int x = 1; x < items.Count; x++)
                    {
                        mon.label1.Text = "Processing " + Table + " " + x.ToString() + "/" + items.Count;
                        mon.Refresh();
                        if (items[x][2] != "" & items[x][2] != "0")
                        {
                            int f = 0;
                            for (int j = 0; j < Bals.Count; j++)
                            {
                                if (Bals[j].Serial == items[x][0] & Bals[j].Store == items[x][1])
                                {
                                    f = 1;
                                    if (Sign == "+")
                                        Bals[j].CBal = Bals[j].CBal + Double.Parse(items[x][2]);
                                    else
                                        Bals[j].CBal = Bals[j].CBal - Double.Parse(items[x][2]);
                                    break;
                                }
                            }
                            if (f == 0)
                            {
                                // As with bundle parts, Prop and Unit stay at a new Bal's values.
                                Bal BalItem = new Bal();
                                BalItem.Serial = items[x][0];
                                BalItem.Store = items[x][1];
                                if (Sign == "+")
                                    BalItem.CBal = BalItem.CBal + Double.Parse(items[x][2]);
                                else
                                    BalItem.CBal = BalItem.CBal - Double.Parse(items[x][2]);
                                Bals.Add(BalItem);
                            }
                        }
                    }
                    break;
                // Follows the invoice logic, including bundle expansion, but sums qty alone and
                // does not append condition.
                case "expired":
                case "trans":
                    items = DataAccess.ExecQuary("select item," + Store + ",prop,unit,sum(qty) from " + Table + Date + " group by item," + Store + ",prop,unit", App.TransName);
                    for (int x = 1; x < items.Count; x++)
                    {
                        // The lookup runs in the same direction as for invoices: a line item equal
                        // to a bundle serial is posted through that bundle's part items.
                        bundels = DataAccess.ExecQuary("select item,qty from bundel where serial=" + items[x][0], App.DataName);
                        for (int i = 1; i < bundels.Count; i++)
                        {
                            mon.label1.Text = "Processing " + Table + " " + x.ToString() + "/" + items.Count;
                            mon.Refresh();
                            if (items[x][4] != "" & items[x][4] != "0")
                            {
                                string qty = (Double.Parse(items[x][4]) * Double.Parse(bundels[i][1])).ToString();
                                int f = 0;
                                for (int j = 0; j < Bals.Count; j++)
                                {
                                    if (Bals[j].Serial == bundels[i][0] & Bals[j].Store == items[x][1])
                                    {
                                        f = 1;
                                        if (Sign == "+")
                                            Bals[j].CBal = Bals[j].CBal + Double.Parse(qty);
                                        else
                                            Bals[j].CBal = Bals[j].CBal - Double.Parse(qty);
                                        break;
                                    }
                                }
                                if (f == 0)
                                {
                                    Bal BalItem = new Bal();
                                    BalItem.Serial = bundels[i][0];
                                    BalItem.Store = items[x][1];
                                    if (Sign == "+")
                                        BalItem.CBal = BalItem.CBal + Double.Parse(qty);
                                    else
                                        BalItem.CBal = BalItem.CBal - Double.Parse(qty);
                                    Bals.Add(BalItem);
                                }
                            }
                        }
                        // A line with no bundle rows posts its own item under the four-field key.
                        if (bundels.Count < 2)
                        {
                            mon.label1.Text = "Processing " + Table + " " + x.ToString() + "/" + items.Count;
                            mon.Refresh();
                            if (items[x][4] != "" & items[x][4] != "0")
                            {
                                int f = 0;
                                for (int j = 0; j < Bals.Count; j++)
                                {
                                    if (Bals[j].Serial == items[x][0] & Bals[j].Store == items[x][1] & Bals[j].Prop == items[x][2] & Bals[j].Unit == items[x][3])
                                    {
                                        f = 1;
                                        if (Sign == "+")
                                            Bals[j].CBal = Bals[j].CBal + Double.Parse(items[x][4]);
                                        else
                                            Bals[j].CBal = Bals[j].CBal - Double.Parse(items[x][4]);
                                        break;
                                    }
                                }
                                if (f == 0)
                                {
                                    Bal BalItem = new Bal();
                                    BalItem.Serial = items[x][0];
                                    BalItem.Store = items[x][1];
                                    BalItem.Prop = items[x][2];
                                    BalItem.Unit = items[x][3];
                                    if (Sign == "+")
                                        BalItem.CBal = BalItem.CBal + Double.Parse(items[x][4]);
                                    else
                                        BalItem.CBal = BalItem.CBal - Double.Parse(items[x][4]);
                                    Bals.Add(BalItem);
                                }
                            }
                        }
                    }
                    break;
                // Only rows with status 0 are counted for these two tables.
                case "proddx":
                case "proddy":
                    // Set here so the query below filters on status. This is the only branch that
                    // gives condition a value.
                    condition = " and status=0";
                    items = DataAccess.ExecQuary("select item," + Store + ",prop,unit,sum(qty) from " + Table + Date + condition + " group by item," + Store + ",prop,unit", App.TransName);
                    for (int x = 1; x < items.Count; x++)
                    {
                        mon.label1.Text = "Processing " + Table + " " + x.ToString() + "/" + items.Count;
                        mon.Refresh();
                        if (items[x][4] != "" & items[x][4] != "0")
                        {
                            int f = 0;
                            for (int j = 0; j < Bals.Count; j++)
                            {
                                if (Bals[j].Serial == items[x][0] & Bals[j].Store == items[x][1] & Bals[j].Prop == items[x][2] & Bals[j].Unit == items[x][3])
                                {
                                    f = 1;
                                    if (Sign == "+")
                                        Bals[j].CBal = Bals[j].CBal + Double.Parse(items[x][4]);
                                    else
                                        Bals[j].CBal = Bals[j].CBal - Double.Parse(items[x][4]);
                                    break;
                                }
                            }
                            if (f == 0)
                            {
                                Bal BalItem = new Bal();
                                BalItem.Serial = items[x][0];
                                BalItem.Store = items[x][1];
                                BalItem.Prop = items[x][2];
                                BalItem.Unit = items[x][3];
                                if (Sign == "+")
                                    BalItem.CBal = BalItem.CBal + Double.Parse(items[x][4]);
                                else
                                    BalItem.CBal = BalItem.CBal - Double.Parse(items[x][4]);
                                Bals.Add(BalItem);
                            }
                        }
                    }
                    break;
                // Direction comes from each row's type column instead of from Sign.
                case "iteme":
                    // The store column is fixed as "store" here, and the Store parameter is not
                    // used. Adding type to the grouping shifts prop, unit and quantity to columns
                    // 3, 4 and 5.
                    items = DataAccess.ExecQuary("select item,store,type,prop,unit,sum(qty) from " + Table + Date + " group by item,store,type,prop,unit", App.TransName);
                    for (int x = 1; x < items.Count; x++)
                    {
                        mon.label1.Text = "Processing " + Table + " " + x.ToString() + "/" + items.Count;
                        mon.Refresh();
                        if (items[x][5] != "" & items[x][5] != "0")
                        {
                            int f = 0;
                            for (int j = 0; j < Bals.Count; j++)
                            {
                                if (Bals[j].Serial == items[x][0] & Bals[j].Store == items[x][1] & Bals[j].Prop == items[x][3] & Bals[j].Unit == items[x][4])
                                {
                                    f = 1;
                                    // Type "2" adds and every other type value subtracts. So items
                                    // with type 2 totalling 7 and type 1 totalling 4 net to +3 on
                                    // one entry.
                                    if (items[x][2] == "2")
                                        Bals[j].CBal = Bals[j].CBal + Double.Parse(items[x][5]);
                                    else
                                        Bals[j].CBal = Bals[j].CBal - Double.Parse(items[x][5]);
                                    break;
                                }
                            }
                            if (f == 0)
                            {
                                Bal BalItem = new Bal();
                                BalItem.Serial = items[x][0];
                                BalItem.Store = items[x][1];
                                BalItem.Prop = items[x][3];
                                BalItem.Unit = items[x][4];
                                if (items[x][2] == "2")
                                    BalItem.CBal = BalItem.CBal + Double.Parse(items[x][5]);
                                else
                                    BalItem.CBal = BalItem.CBal - Double.Parse(items[x][5]);
                                Bals.Add(BalItem);
                            }
                        }
                    }
                    break;
                // Posts two sides from the same rows: item/qtyf is subtracted and itemx/qtyt is
                // added, both in the row's store.
                case "itemc":
                    // The store column is fixed as "store", and Sign is not consulted in either
                    // pass.
                    items = DataAccess.ExecQuary("select item,store,sum(qtyf) from " + Table + Date + " group by item,store", App.TransName);
                    for (int x = 1; x < items.Count; x++)
                    {
                        mon.label1.Text = "Processing " + Table + " " + x.ToString() + "/" + items.Count;
                        mon.Refresh();
                        if (items[x][2] != "" & items[x][2] != "0")
                        {
                            int f = 0;
                            for (int j = 0; j < Bals.Count; j++)
                            {
                                if (Bals[j].Serial == items[x][0] & Bals[j].Store == items[x][1])
                                {
                                    f = 1;
                                    Bals[j].CBal = Bals[j].CBal - Double.Parse(items[x][2]);
                                    break;
                                }
                            }
                            if (f == 0)
                            {
                                Bal BalItem = new Bal();
                                BalItem.Serial = items[x][0];
                                BalItem.Store = items[x][1];
                                BalItem.CBal = BalItem.CBal - Double.Parse(items[x][2]);
                                Bals.Add(BalItem);
                            }
                        }
                    }

                    // The second side is grouped separately, so an itemx equal to an item from the
                    // first pass nets onto the same Serial/Store entry.
                    items = DataAccess.ExecQuary("select itemx,store,sum(qtyt) from " + Table + Date + " group by itemx,store", App.TransName);
                    for (int x = 1; x < items.Count; x++)
                    {
                        mon.label1.Text = "Processing " + Table + " " + x.ToString() + "/" + items.Count;
                        mon.Refresh();
                        if (items[x][2] != "" & items[x][2] != "0")
                        {
                            int f = 0;
                            for (int j = 0; j < Bals.Count; j++)
                            {
                                if (Bals[j].Serial == items[x][0] & Bals[j].Store == items[x][1])
                                {
                                    f = 1;
                                    Bals[j].CBal = Bals[j].CBal + Double.Parse(items[x][2]);
                                    break;
                                }
                            }
                            if (f == 0)
                            {
                                Bal BalItem = new Bal();
                                BalItem.Serial = items[x][0];
                                BalItem.Store = items[x][1];
                                BalItem.CBal = BalItem.CBal + Double.Parse(items[x][2]);
                                Bals.Add(BalItem);
                            }
                        }
                    }
                    break;
                // Splits rows by typed: typed=0 totals are subtracted and typed=1 totals added.
                // Rows with any other typed value are not read.
                case "itemcd":
                    // Like the exprocq branch, this appends directly after Date, so Date must
                    // supply the where clause.
                    items = DataAccess.ExecQuary("select item,store,sum(qty) from " + Table + Date + " and typed=0  group by item,store", App.TransName);
                    for (int x = 1; x < items.Count; x++)
                    {
                        mon.label1.Text = "Processing " + Table + " " + x.ToString() + "/" + items.Count;
                        mon.Refresh();
                        if (items[x][2] != "" & items[x][2] != "0")
                        {
                            int f = 0;
                            for (int j = 0; j < Bals.Count; j++)
                            {
                                if (Bals[j].Serial == items[x][0] & Bals[j].Store == items[x][1])
                                {
                                    f = 1;
                                    Bals[j].CBal = Bals[j].CBal - Double.Parse(items[x][2]);
                                    break;
                                }
                            }
                            if (f == 0)
                            {
                                Bal BalItem = new Bal();
                                BalItem.Serial = items[x][0];
                                BalItem.Store = items[x][1];
                                BalItem.CBal = BalItem.CBal - Double.Parse(items[x][2]);
                                Bals.Add(BalItem);
                            }
                        }
                    }
                    // Added after the typed=0 pass. An item with 10 out and 4 in ends with −6 more
                    // than before this call.
                    items = DataAccess.ExecQuary("select item,store,sum(qty) from " + Table + Date + " and typed=1 group by item,store", App.TransName);
                    for (int x = 1; x < items.Count; x++)
                    {
                        mon.label1.Text = "Processing " + Table + " " + x.ToString() + "/" + items.Count;
                        mon.Refresh();
                        if (items[x][2] != "" & items[x][2] != "0")
                        {
                            int f = 0;
                            for (int j = 0; j < Bals.Count; j++)
                            {
                                if (Bals[j].Serial == items[x][0] & Bals[j].Store == items[x][1])
                                {
                                    f = 1;
                                    Bals[j].CBal = Bals[j].CBal + Double.Parse(items[x][2]);
                                    break;
                                }
                            }
                            if (f == 0)
                            {
                                Bal BalItem = new Bal();
                                BalItem.Serial = items[x][0];
                                BalItem.Store = items[x][1];
                                BalItem.CBal = BalItem.CBal + Double.Parse(items[x][2]);
                                Bals.Add(BalItem);
                            }
                        }
                    }
                    break;
            }
            // Closes mon on every return path of the switch, including an unmatched Table. A
            // caller posting several tables must keep that in mind before reusing the same
            // monitor.
            mon.Close();
        }
        /// <summary>
        /// Recomputes balances as of Edate. It resets the stored balances, accumulates every listed
        /// table's movements into one list, and only then writes the result through UpdateCsBalAll.
        /// </summary>
        public static void UpdateCsBals(DateTime Edate)
        {
            // Shown and kept on top for the whole run. The same instance is passed to each
            // UpdateCsBal call.
            Monitor mon = new Monitor();
            mon.Show();
            mon.TopMost = true;
            // Runs before the reset and before any table is read, so the totals below are built
            // from the rows left after it.
            DeleteCsDuplcates();
            // Puts bal back to start for rows whose typed is not 2. Rows with typed 2 keep their
            // stored bal.
            DataAccess.Exec("update bal set bal=start where typed<>2", App.TransName);
            // Every call below receives this same clause. It is built once from Edate through
            // App.PrepDate and begins with a space, so it can follow a table name directly.
            string condition = " where date<=" + App.PrepDate(Edate);

            // A single list is shared by all calls, so movements from every table for the same key
            // accumulate together before anything is written.
            List<Bal> Bals = new List<Bal>();
            // Each call names a table, the column that holds the account and the direction of that
            // table's totals. For example, pinv is passed with "-" and its return table rpinv with
            // "+".
            UpdateCsBal(Bals, "ainv", "payee", "-", condition, mon);
            UpdateCsBal(Bals, "serexec", "payee", "-", condition, mon);
            UpdateCsBal(Bals, "pinv", "payee", "-", condition, mon);
            UpdateCsBal(Bals, "rpinv", "payee", "+", condition, mon);
            UpdateCsBal(Bals, "sinv", "payee", "+", condition, mon);
            UpdateCsBal(Bals, "tinv", "payee", "+", condition, mon);
            UpdateCsBal(Bals, "rsinv", "payee", "-", condition, mon);
            UpdateCsBal(Bals, "cashout", "payee", "+", condition, mon);
            UpdateCsBal(Bals, "cashin", "payee", "-", condition, mon);
            // monyr is read through its code column instead of payee.
            UpdateCsBal(Bals, "monyr", "code", "+", condition, mon);
            UpdateCsBal(Bals, "ppayout", "payee", "-", condition, mon);
            UpdateCsBal(Bals, "ppayin", "payee", "+", condition, mon);
            UpdateCsBal(Bals, "papinret", "payee", "+", condition, mon);
            UpdateCsBal(Bals, "papoutret", "payee", "-", condition, mon);
            UpdateCsBal(Bals, "pdebit", "payee", "+", condition, mon);
            UpdateCsBal(Bals, "pcredit", "payee", "-", condition, mon);
            UpdateCsBal(Bals, "debits", "payee", "+", condition, mon);
            UpdateCsBal(Bals, "credits", "payee", "-", condition, mon);
            // monyt is passed twice: once through payee with "-" and once through payeex with "+".
            // A single row can therefore contribute to two accounts in opposite directions.
            UpdateCsBal(Bals, "monyt", "payee", "-", condition, mon);
            UpdateCsBal(Bals, "monyt", "payeex", "+", condition, mon);
            UpdateCsBal(Bals, "exproc", "payee", "-", condition, mon);
            // Closed only after the last UpdateCsBal call, and before the accumulated list is
            // handed on.
            mon.Close();
            // Receives the complete list only after all tables have been folded in.
            UpdateCsBalAll(Bals);
        }
    }
}
