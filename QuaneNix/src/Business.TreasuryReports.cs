/*
 * Keeps order, offer and project progress figures in step with order documents, prices stock
 * lines, and fills WinForms grids with treasury reports (cash balances and statements, expenses,
 * loans, payments and notes). Every method builds SQL text by string concatenation and runs it
 * through DataAccess, reading transaction tables from App.TransName or a caller-given DbName and
 * looking up names in App.DataName. Query results come back as lists of string rows and every loop
 * starts at index 1, so row 0 is never read as data. Several methods recompute the same opening
 * cash balance: entities of type 54 plus cash movements and cheque payments dated before a start
 * date. Report methods clear and rebuild the grid's columns themselves, so they can be called on
 * any grid in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace QuaneNix
{
    public partial class Business
    {
        //------------------------------------------
        public static void UpdateOrders(string Ref, string Id, int Type, string sign)
        {
            // Applies or reverses one order's effect on its source offers and on project progress;
            // sign is spliced straight into the SQL, so "+" turns "done=done" into "done=done+5"
            // for a line of quantity 5, and "-" undoes the same amounts.
            string Table = "porderd";
            string oppTable = "pofferd";
            // Types 1 and 2 use the purchase tables and any type above 2 uses the sales tables;
            // the offer table is always the partner of the chosen order table.
            if (Type > 2)
            {
                Table = "sorderd";
                oppTable = "sofferd";
            }
            // select order lines
            List<List<string>> dt = DataAccess.ExecQuary("select ofr,ofrid,item,qty,total,proj,projid,phase from " + Table +
                " where ref=" + Ref + " and id=" + Id, App.TransName);

            // Each order line moves its own offer line (matched by ofr, ofrid and item) by the
            // line quantity, so calling with "+" and then "-" leaves the offers as they were.
            for (int i = 1; i < dt.Count; i++)
            {
                // update offers
                DataAccess.Exec("update " + oppTable + " set done=done" + sign + dt[i][3] + " where ref=" + dt[i][0] +
                        " and id=" + dt[i][1] + " and item=" + dt[i][2], App.TransName);
                // A proj value of "0" means the line belongs to no project, so only lines with a
                // project touch projitems, matched on project ref, id, phase (serx) and item.
                if (dt[i][5] != "0")
                {
                    // update project
                    DataAccess.Exec("update projitems set qtyd=qtyd" + sign + dt[i][3] + ",totald=totald" +
                        sign + dt[i][4] + " where ref=" + dt[i][5] + " and id=" + dt[i][6] + " and serx=" + dt[i][7] +
                        " and item=" + dt[i][2], App.DataName);
                }
            }
            // update project data
            dt = DataAccess.ExecQuary("select proj,projid,phase,sum(total),sum(qty) from " + Table + 
                " where ref=" + Ref + " and id=" + Id + " group by proj,projid,phase", App.TransName);
            // Second pass works on per-project, per-phase totals: columns 3 and 4 are sum(total)
            // and sum(qty), which is why qtyd uses index 4 and totald uses index 3 below.
            for (int i = 1; i < dt.Count; i++)
            {
                // Lines without a project are grouped under proj "0" and skipped here as well.
                if (dt[i][0] != "0")
                {
                    // update project
                    DataAccess.Exec("update projdatad set qtyd=qtyd" + sign + dt[i][4] + ",totald=totald" +
                        sign + dt[i][3] + " where ref=" + dt[i][0] + " and id=" + dt[i][1] + " and serx=" + dt[i][2],
                        App.DataName);
                }
            }
        }
        //--------------------------------------
        public static void UpdateCost(string Table, string Ref, string Id)
        {
            // Writes a cost for every line of one document in the given table, pricing each item
            // at the line's date.
            List<List<string>> dt = DataAccess.ExecQuary("select item,date,ref,id,qty from " + Table +
                " where ref=" + Ref + " and id=" + Id, App.TransName);
            for(int i = 1; i < dt.Count; i++)
            {
                // The price falls back in three steps: the current price at the line date; if that
                // is "0", the average price; and if the result is still empty or "0", the
                // production price. An empty current price skips the average step and goes
                // straight to the production price.
                string cost = Item.GetCurPrice(dt[i][0], dt[i][1]);
                //get average price
                if (cost == "0")
                    cost = Item.GetAvPrice(dt[i][0]);
                //.. average might be zero -> so get production price
                if (cost == "" || cost == "0")
                    cost = Item.GetPPrice(dt[i][0],"");

                // if there is a price write item in db
                if (cost != "")
                {
                    // The update matches every line of this document with the same item, so when
                    // an item appears on several lines, the cost found for the last of them is
                    // what stays on all of them.
                    DataAccess.Exec("update " + Table + " set cost=qty*" +
                        cost + " where item=" + dt[i][0] + " and ref=" + Ref + " and id=" + Id, App.TransName);
                }
            }
        }
        // one item cost for specific qty 
        public static string GetItemCost(string item,double qty)
        {
            // Prices a quantity of an item first-in first-out: stock layers are built from the
            // opening balance, purchase invoice lines and production, all units ever sold are
            // taken from the earliest layers, and the requested quantity is priced from the layers
            // that follow.
            double cost = 0;
            // load purchases
            List<Ship> pi = new List<Ship>();
            //opening balance
            pi = new List<Ship>();
            // The opening balance becomes the first layer, with start as quantity and sprice as
            // unit price; rows with either value empty are left out.
            List<List<string>> dt = DataAccess.ExecQuary("select start,sprice from bal where serial=" + item, App.TransName);

            for (int i = 1; i < dt.Count; i++)
            {
                if (dt[i][0] != "" & dt[i][1] != "")
                {
                    pi.Add(new Ship("01/01/" + App.TransName, double.Parse(dt[i][0]), double.Parse(dt[i][1])));
                }
            }
            // Purchase lines are appended in date and serial order after the opening layer.
            dt = DataAccess.ExecQuary("select date,qty,price from pinvd where item=" + item +
                " order by date,serial", App.TransName);

            for (int i = 1; i < dt.Count; i++)
            {
                pi.Add(new Ship(App.AdjustDate(dt[i][0]), double.Parse(dt[i][1]), double.Parse(dt[i][2])));
            }
            // production
            dt = DataAccess.ExecQuary("select date,qty,price from proddx where item=" + item +
                " order by date", App.TransName);

            // Production layers are appended after all purchase layers and the list is not
            // re-sorted, so every purchase is consumed before any production, whatever the dates.
            for (int i = 1; i < dt.Count; i++)
            {
                pi.Add(new Ship(App.AdjustDate(dt[i][0]), double.Parse(dt[i][1]), double.Parse(dt[i][2])));
            }
            //--------------------
            string sold = DataAccess.ExecVal("select sum(qty+bonus) from sinvd where item="
                + item, App.TransName);

            // With no sales rows the sum comes back empty, nothing is consumed and the method
            // returns the formatted zero cost.
            if (sold != "")
            {
                // The requested quantity is treated as the last part of everything sold, so only
                // sold minus qty units are used up first; for example 15 sold and qty 8 first
                // consumes 7 units.
                double chosen = double.Parse(sold) - qty;
                for (int i = 0; i < pi.Count; i++)
                {
                    if (pi[i].Sold < pi[i].Qty)
                    {
                        if (chosen <= pi[i].Qty - pi[i].Sold)
                        {
                            pi[i].Sold += chosen;
                            chosen = 0;
                            break;
                        }
                        else
                        {
                            double dQty = pi[i].Qty - pi[i].Sold;
                            chosen -= dQty;
                            pi[i].Sold += dQty;
                        }

                    }
                    if (chosen == 0)
                    {
                        break;
                    }
                }

                // Prices qty from the remaining units. With layers 10 at 5 and 20 at 6, 15 sold
                // and qty 8: 7 units are consumed from layer one, 3 remain at 5 (15), then 5 come
                // from layer two at 6 (30), giving 45. If all layers run out first, only the units
                // found are priced.
                for (int i = 0; i < pi.Count; i++)
                {
                    if (pi[i].Sold < pi[i].Qty)
                    {
                        if (qty <= pi[i].Qty - pi[i].Sold)
                        {
                            pi[i].Sold += qty;
                            cost += qty * pi[i].Price;
                            qty = 0;
                            break;
                        }
                        else
                        {
                            double dQty = pi[i].Qty - pi[i].Sold;
                            qty -= dQty;
                            pi[i].Sold += dQty;
                            cost += dQty * pi[i].Price;
                        }

                    }
                    if (qty == 0)
                    {
                        break;
                    }
                }
            }
            string ret = cost.ToString(App.Format);
            // Falls back to "0" when formatting with App.Format gives an empty string.
            if (ret == "")
                ret = "0";
            return ret;
        }
        //--------------------------
        public static double GetCashBalAt(DateTime dt, string cur, string Id)
        {
            // Returns the cash balance just before dt (date strictly less than dt), in the base
            // amount given by amount*rate, for one cash account (Id) or for all of them when Id is
            // empty; cur limits it to one currency.
            double bal = 0;
            string sCriteria = "";
            // The same Id filters cash vouchers through their id column and cheque payments
            // through their payee column.
            if (Id != "") sCriteria = " and id=" + Id;
            String sCriteria1 = "";
            if (Id != "") sCriteria1 = " and payee=" + Id;

            // get start bal
            string Tmp = "";
            string curCrit = "";
            if(cur != "")
                curCrit = " and curr=" + cur;
            // The opening balance is added only when no currency is chosen or the currency is "1";
            // with another currency only movements count. With no Id, the openings of every
            // type-54 entity are summed.
            if (cur == "1" || cur == "")
            {
                if (Id == "")
                    Tmp = DataAccess.ExecVal("select sum(start) from bal where typed=54", App.TransName);
                else
                    Tmp = DataAccess.ExecVal("select start from bal where serial=" + Id, App.TransName);


                if (Tmp != "") bal += double.Parse(Tmp);
            }
            // cash in&out
            Tmp = DataAccess.ExecVal("select sum(amount*rate) from cashin where ptype=0 and date<" +
                App.PrepDate(dt) + sCriteria + curCrit, App.TransName);

            // Cash receipts add and cash payments subtract; only ptype 0 vouchers count here.
            if (Tmp != "") bal += double.Parse(Tmp);

            Tmp = DataAccess.ExecVal("select sum(amount*rate) from cashout where ptype=0 and date<" +
                App.PrepDate(dt) + sCriteria + curCrit, App.TransName);

            if (Tmp != "") bal -= double.Parse(Tmp);
            
            //transfers
            List<List<string>> dtt = DataAccess.ExecQuary("select payee,sum(amount*rate) from ppayin where date<" +
                App.PrepDate(dt) + sCriteria1 + curCrit +
                " group by payee", App.TransName);

            // Cheque receipts and payments are grouped by payee, and a group counts only when its
            // payee's type in the enterprise table is "54"; this is one lookup per payee group.
            for (int i = 1; i < dtt.Count; i++)
            {
                if (dtt[i][1] != "")
                {
                    string tp = DataAccess.ExecVal("select type from enterprise where serial=" + dtt[i][0], App.DataName);
                    if (tp == "54")
                        bal += double.Parse(dtt[i][1]);
                }
            }

            dtt = DataAccess.ExecQuary("select payee,sum(amount*rate) from ppayout where date<" +
                App.PrepDate(dt) + sCriteria1 + curCrit +
                " group by payee", App.TransName);

            for (int i = 1; i < dtt.Count; i++)
            {
                if (dtt[i][1] != "")
                {
                    string tp = DataAccess.ExecVal("select type from enterprise where serial=" + dtt[i][0], App.DataName);
                    if (tp == "54")
                        bal -= double.Parse(dtt[i][1]);
                }
            }
            return bal;
        }
        //------------------------------------
        public static void GetExpenses(DateTime Sdate, DateTime Edate, string DbName, DataGridView Grid, string Id, string grp)
        {
            // Lists each expense entity (enterprise type 7) with the total paid to it in the date
            // range: cash payments, plus monyt rows whose payeex is the entity, plus monyr rows
            // whose code is the entity.
            Grid.Columns.Clear();
            int n = Grid.Columns.Add("", Dictionary.GetProgLabell("code"));
            Grid.Columns[n].Width = 70;

            n = Grid.Columns.Add("", Dictionary.GetProgLabell("desc"));
            Grid.Columns[n].Width = 200;

            n = Grid.Columns.Add("", Dictionary.GetProgLabell("value"));
            Grid.Columns[n].Width = 90;


            string sCriteria = "";
            // A non-empty Id adds an id filter to all three totals.
            if (Id != "") sCriteria = " and id=" + Id;
            // get expense items
            List<List<string>> dt = DataAccess.ExecQuary("select serial,ref,descx,pid from enterprise where type=7",
                App.DataName);

            for (int i = 1; i < dt.Count; i++)
            {
                // grp "0" keeps every entity; any other value keeps only entities whose pid equals
                // it.
                if (grp != "0" & grp != dt[i][3])
                {
                    // DoEvents lets the window repaint during the long run of per-entity queries,
                    // including on skipped rows.
                    Application.DoEvents();
                    continue;
                }
                
                n = Grid.Rows.Add();
                Grid.Rows[n].Tag = dt[i][0];
                Grid.Rows[n].Cells[0].Value = dt[i][1];
                Grid.Rows[n].Cells[1].Value = dt[i][2];

                // Empty or "0" sums are skipped, so entities with no payments still get a row
                // showing zero.
                double totalPaid = 0;
                string tot = DataAccess.ExecVal("select sum(amount*rate) from cashout where payee="
                    + dt[i][0] + " and " + App.PrepGdate(Sdate, Edate) + sCriteria, DbName);
                if (tot != "" & tot != "0")
                    totalPaid = double.Parse(tot);

                // transfers
                tot = DataAccess.ExecVal("select sum(amount*rate) from monyt where payeex="
                    + dt[i][0] + " and " + App.PrepGdate(Sdate, Edate) + sCriteria, DbName);
                if (tot != "" & tot != "0")
                    totalPaid += double.Parse(tot);
                // transfers
                tot = DataAccess.ExecVal("select sum(amount*rate) from monyr where code="
                    + dt[i][0] + " and " + App.PrepGdate(Sdate, Edate) + sCriteria, DbName);
                if (tot != "" & tot != "0")
                    totalPaid += double.Parse(tot);
                // The row Tag holds the entity serial and column 0 its ref, so callers can open
                // the entity from a selected row.
                Grid.Rows[n].Cells[2].Value = totalPaid.ToString(App.Format);

                Application.DoEvents();
            }
        }
        //------------------------------------
        public static void GetLoans(DateTime Sdate, DateTime Edate, string DbName, DataGridView Grid, string Id)
        {
            // Lists cash payments flagged loan=1 in the date range, with the amount still
            // outstanding on each.
            Grid.Columns.Clear();
            int n = Grid.Columns.Add("", Dictionary.GetProgLabell("num"));
            Grid.Columns[n].Width = 70;

            n = Grid.Columns.Add("", Dictionary.GetProgLabell("date"));
            Grid.Columns[n].Width = 90;

            n = Grid.Columns.Add("", Dictionary.GetProgLabell("employee"));
            Grid.Columns[n].Width = 290;

            n = Grid.Columns.Add("", Dictionary.GetProgLabell("value"));
            Grid.Columns[n].Width = 80;

            n = Grid.Columns.Add("", Dictionary.GetProgLabell("pend"));
            Grid.Columns[n].Width = 80;

            string sCriteria = "";
            if (Id != "") sCriteria = " and id=" + Id;
            // get loans
            List<List<string>> dt = DataAccess.ExecQuary("select id,ref,date,payee,amount from cashout where loan=1 and " +
                App.PrepGdate(Sdate, Edate) + sCriteria, DbName);

            for (int i = 1; i < dt.Count; i++)
            {
                // Repayments are monyr rows with the same id and ref as the loan, counted at any
                // date, not just within the report range.
                double totalPaid = 0;
                string tot = DataAccess.ExecVal("select sum(amount*rate) from monyr where id="
                    + dt[i][0] + " and ref=" + dt[i][1], DbName);

                if (tot != "" & tot != "0")
                    totalPaid = double.Parse(tot);

                // Repayments can also be cash receipts whose comment exactly equals this fixed
                // text followed by the loan ref; single quotes are doubled so the text stays one
                // SQL literal.
                string commt = "باقي عهدة رقم " + dt[i][1];
                tot = DataAccess.ExecVal("select sum(amount*rate) from cashin where comment='"
                    + commt.Replace("'", "''") + "'", DbName);

                if (tot != "" & tot != "0")
                    totalPaid += double.Parse(tot);

                n = Grid.Rows.Add();
                Grid.Rows[n].Tag = dt[i][0];
                Grid.Rows[n].Cells[0].Value = dt[i][1];
                Grid.Rows[n].Cells[1].Value = App.AdjustDate(dt[i][2]);
                Grid.Rows[n].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + dt[i][3],
                    App.DataName);
                Grid.Rows[n].Cells[3].Value = dt[i][4];
                // Outstanding is the loan amount minus repayments, for example 1000 lent with 250
                // and 100 repaid shows 650; if the amount is empty the column shows the repaid
                // total instead.
                if (dt[i][4] != "")
                    totalPaid = double.Parse(dt[i][4]) - totalPaid;

                Grid.Rows[n].Cells[4].Value = totalPaid.ToString(App.Format);
            }

        }
        //------------------------------------
        public static void GetCashStatement(DateTime Sdate, DateTime Edate, string cur, string DbName, DataGridView Grid1,
            string Id, string Payee)
        {
            // Builds a running cash statement: an opening balance row, then one row per movement
            // for each day from Sdate to Edate, with column 0 holding the balance after that
            // movement.
            Grid1.Columns.Clear();
            int n = Grid1.Columns.Add("", Dictionary.GetProgLabell("bal"));
            Grid1.Columns[n].Width = 70;

            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("cashin"));
            Grid1.Columns[n].Width = 70;

            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("cashout"));
            Grid1.Columns[n].Width = 70;

            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("num"));
            Grid1.Columns[n].Width = 70;

            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("date"));
            Grid1.Columns[n].Width = 90;

            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("name"));
            Grid1.Columns[n].Width = 170;

            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("comment"));
            Grid1.Columns[n].Width = 170;


            string sCriteria = "";
            if (Id != "") sCriteria = " and id=" + Id;
            String sCriteria1 = "";
            // Payee filters the cash vouchers and cheque payments by their payee; Id filters by
            // the cash account.
            if (Payee != "") sCriteria1 = " and payee=" + Payee;
            // get start bal
            double bal = 0;
            string Tmp = "";
            string curCrit = "";
            if (cur != "")
                curCrit = " and curr=" + cur;
            // The opening balance follows the same rules as GetCashBalAt at Sdate, except that
            // Payee also narrows the voucher sums.
            if (cur == "1" || cur == "")
            {
                if (Id == "")
                    Tmp = DataAccess.ExecVal("select sum(start) from bal where typed=54", App.TransName);
                else
                    Tmp = DataAccess.ExecVal("select start from bal where serial=" + Id, App.TransName);

                if (Tmp != "") bal += double.Parse(Tmp);
            }
            // cash in&out
            Tmp = DataAccess.ExecVal("select sum(amount*rate) from cashin where ptype=0 and date<" +
                App.PrepDate(Sdate) + sCriteria + curCrit + sCriteria1, App.TransName);

            if (Tmp != "") bal += double.Parse(Tmp);

            Tmp = DataAccess.ExecVal("select sum(amount*rate) from cashout where ptype=0 and date<" +
                App.PrepDate(Sdate) + sCriteria + curCrit + sCriteria1, App.TransName);

            if (Tmp != "") bal -= double.Parse(Tmp);
            //trnsfers
            Tmp = Id == "" ? "" : DataAccess.ExecVal("select sum(amount*rate) from monyt where payeex=" + Id + " and date<" +
                App.PrepDate(Sdate), App.TransName);
            // Transfers between cash accounts count only when one account is chosen: rows where it
            // is payeex add, rows where it is payee subtract.
            if (Tmp != "") bal += double.Parse(Tmp);

            Tmp = Id == "" ? "" : DataAccess.ExecVal("select sum(amount*rate) from monyt where payee=" + Id + " and date<" +
                App.PrepDate(Sdate), App.TransName);
            if (Tmp != "") bal -= double.Parse(Tmp);
            //transfers
            List<List<string>> dtt = DataAccess.ExecQuary("select payee,sum(amount*rate) from ppayin where date<" +
                App.PrepDate(Sdate) + sCriteria1 + curCrit +
                " group by payee", App.TransName);

            for (int i = 1; i < dtt.Count; i++)
            {
                if (dtt[i][1] != "")
                {
                    string tp = DataAccess.ExecVal("select type from enterprise where serial=" + dtt[i][0], App.DataName);
                    if (tp == "54")
                        bal += double.Parse(dtt[i][1]);
                }
            }

            dtt = DataAccess.ExecQuary("select payee,sum(amount*rate) from ppayout where date<" +
                App.PrepDate(Sdate) + sCriteria1 + curCrit +
                " group by payee", App.TransName);

            for (int i = 1; i < dtt.Count; i++)
            {
                if (dtt[i][1] != "")
                {
                    string tp = DataAccess.ExecVal("select type from enterprise where serial=" + dtt[i][0], App.DataName);
                    if (tp == "54")
                        bal -= double.Parse(dtt[i][1]);
                }
            }
            // The opening balance row has no Tag and shows the startbal label in the name column.
            n = Grid1.Rows.Add();
            string sPastBal = Dictionary.GetProgLabel("startbal");
            Grid1.Rows[n].Cells[0].Value = bal.ToString(App.Format);
            Grid1.Rows[n].Cells[5].Value = sPastBal;
            // ----- get itemes ------------
            for (DateTime dt = Sdate; dt <= Edate; dt = dt.AddDays(1))
            {
                // Each day runs its queries in a fixed order (cash in, transfers in, cheques in,
                // cheques out, cash out, transfers out), so within a day all receipts come before
                // all payments and the running balance follows that order, not the entry time.
                string dts = App.PrepDate(dt);
                // cash in
                List<List<string>> dta = DataAccess.ExecQuary("select id,ref,date,amount*rate,payee,comment from cashin where ptype=0 and date=" +
                    dts + sCriteria + curCrit + sCriteria1, App.TransName);
                for (int i = 1; i < dta.Count; i++)
                {
                    n = Grid1.Rows.Add();
                    Grid1.Rows[n].Tag = dta[i][0];
                    bal += double.Parse(dta[i][3]);
                    Grid1.Rows[n].Cells[0].Value = bal.ToString(App.Format);
                    Grid1.Rows[n].Cells[1].Value = dta[i][3];
                    Grid1.Rows[n].Cells[3].Value = dta[i][1];
                    // Only the first ten characters of the stored date are shown, so the date
                    // string must be at least that long.
                    Grid1.Rows[n].Cells[4].Value = dta[i][2].Substring(0, 10);
                    Grid1.Rows[n].Cells[5].Value = DataAccess.ExecVal("select descx from enterprise where serial=" +
                        dta[i][4], App.DataName);
                    Grid1.Rows[n].Cells[6].Value = dta[i][5];
                }
                // transfers
                dta = Id == "" ? new List<List<string>>() : DataAccess.ExecQuary("select id,ref,date,amount*rate,payee,comment from monyt where payeex=" + Id +
                    " and date=" + dts, App.TransName);
                for (int i = 1; i < dta.Count; i++)
                {
                    n = Grid1.Rows.Add();
                    Grid1.Rows[n].Tag = dta[i][0];
                    bal += double.Parse(dta[i][3]);
                    Grid1.Rows[n].Cells[0].Value = bal.ToString(App.Format);
                    // Cell 0 Tag "1" marks transfer rows, so the caller can tell them apart from
                    // vouchers that share the row Tag id.
                    Grid1.Rows[n].Cells[0].Tag = "1";
                    Grid1.Rows[n].Cells[1].Value = dta[i][3];
                    Grid1.Rows[n].Cells[3].Value = dta[i][1];
                    Grid1.Rows[n].Cells[4].Value = dta[i][2].Substring(0, 10);
                    Grid1.Rows[n].Cells[5].Value = DataAccess.ExecVal("select descx from enterprise where serial=" +
                        dta[i][4], App.DataName);
                    Grid1.Rows[n].Cells[6].Value = dta[i][5];
                }
                // transfers
                dta = DataAccess.ExecQuary("select chkno,date,amount*rate,payee from ppayin where " +
                    " date=" + dts + sCriteria + sCriteria1 + curCrit, App.TransName);
                // Cheque rows count only for payees of type "54" and carry the paidcheque label;
                // they get no row Tag, number or name.
                for (int i = 1; i < dta.Count; i++)
                {
                    string tp = DataAccess.ExecVal("select type from enterprise where serial=" + dta[i][3], App.DataName);
                    if (tp == "54")
                    {
                        n = Grid1.Rows.Add();
                        bal += double.Parse(dta[i][2]);
                        Grid1.Rows[n].Cells[0].Value = bal.ToString(App.Format);
                        Grid1.Rows[n].Cells[1].Value = dta[i][2];
                        Grid1.Rows[n].Cells[4].Value = dta[i][1].Substring(0, 10);
                        sPastBal = Dictionary.GetProgLabel("paidcheque");
                        Grid1.Rows[n].Cells[6].Value = sPastBal;
                    }
                }
                //cash out
                dta = DataAccess.ExecQuary("select chkno,date,amount*rate,payee from ppayout where date=" +
                     dts + sCriteria + sCriteria1 + curCrit, App.TransName);
                for (int i = 1; i < dta.Count; i++)
                {
                    string tp = DataAccess.ExecVal("select type from enterprise where serial=" + dta[i][3], App.DataName);
                    if (tp == "54")
                    {
                        n = Grid1.Rows.Add();
                        bal -= double.Parse(dta[i][2]);
                        Grid1.Rows[n].Cells[0].Value = bal.ToString(App.Format);
                        Grid1.Rows[n].Cells[2].Value = dta[i][2];
                        Grid1.Rows[n].Cells[4].Value = dta[i][1].Substring(0, 10);
                        sPastBal = Dictionary.GetProgLabel("paidcheque");
                        Grid1.Rows[n].Cells[6].Value = sPastBal;
                    }
                }
                // Cash payments subtract from the running balance and show their amount in the
                // cash-out column.
                dta = DataAccess.ExecQuary("select id,ref,date,amount*rate,payee,comment from cashout where ptype=0 and date=" +
                     dts + sCriteria + curCrit + sCriteria1, App.TransName);
                for (int i = 1; i < dta.Count; i++)
                {
                    n = Grid1.Rows.Add();
                    Grid1.Rows[n].Tag = dta[i][0];
                    bal -= double.Parse(dta[i][3]);
                    Grid1.Rows[n].Cells[0].Value = bal.ToString(App.Format);
                    Grid1.Rows[n].Cells[2].Value = dta[i][3];
                    Grid1.Rows[n].Cells[3].Value = dta[i][1];
                    Grid1.Rows[n].Cells[4].Value = dta[i][2].Substring(0, 10);
                    Grid1.Rows[n].Cells[5].Value = DataAccess.ExecVal("select descx from enterprise where serial=" +
                        dta[i][4], App.DataName);
                    Grid1.Rows[n].Cells[6].Value = dta[i][5];
                }
                // transfers
                dta = Id == "" ? new List<List<string>>() : DataAccess.ExecQuary("select id,ref,date,amount*rate,payeex,comment from monyt where payee=" + Id +
                    " and date=" + dts, App.TransName);
                // Outgoing transfers show the receiving account (payeex) in the name column.
                for (int i = 1; i < dta.Count; i++)
                {
                    n = Grid1.Rows.Add();
                    Grid1.Rows[n].Tag = dta[i][0];
                    bal -= double.Parse(dta[i][3]);
                    Grid1.Rows[n].Cells[0].Value = bal.ToString(App.Format);
                    Grid1.Rows[n].Cells[0].Tag = "1";
                    Grid1.Rows[n].Cells[2].Value = dta[i][3];
                    Grid1.Rows[n].Cells[3].Value = dta[i][1];
                    Grid1.Rows[n].Cells[4].Value = dta[i][2].Substring(0, 10);
                    Grid1.Rows[n].Cells[5].Value = DataAccess.ExecVal("select descx from enterprise where serial=" +
                        dta[i][4], App.DataName);
                    Grid1.Rows[n].Cells[6].Value = dta[i][5];
                }
            }
        }
        //------------------------------------
        public static void GetPayments(DateTime Sdate, DateTime Edate, int Type, string Payee, string Sales, string cur,
            string Id, string Ptype, string DbName, DataGridView Grid, string prj, string ph)
        {
            // Lists receipts or payments in the date range with optional filters; each row shows
            // names for the payee, currency, project and phase looked up in App.DataName.
            Grid.Columns.Clear();
            int n = Grid.Columns.Add("", Dictionary.GetProgLabell("num"));
            Grid.Columns[n].Width = 70;

            n = Grid.Columns.Add("", Dictionary.GetProgLabell("date"));
            Grid.Columns[n].Width = 90;

            n = Grid.Columns.Add("", Dictionary.GetProgLabell("name"));
            Grid.Columns[n].Width = 200;

            n = Grid.Columns.Add("", Dictionary.GetProgLabell("amount"));
            Grid.Columns[n].Width = 70;

            n = Grid.Columns.Add("", Dictionary.GetProgLabell("comment"));
            Grid.Columns[n].Width = 170;

            n = Grid.Columns.Add("", Dictionary.GetProgLabell("curr"));
            Grid.Columns[n].Width = 70;

            n = Grid.Columns.Add("", Dictionary.GetProgLabell("rate"));
            Grid.Columns[n].Width = 70;

            n = Grid.Columns.Add("", Dictionary.GetProgLabell("type"));
            Grid.Columns[n].Width = 70;

            n = Grid.Columns.Add("", Dictionary.GetProgLabell("proj"));
            Grid.Columns[n].Width = 170;

            n = Grid.Columns.Add("", Dictionary.GetProgLabell("phase"));
            Grid.Columns[n].Width = 170;


            // Type 2 reads cash payments and any other value reads cash receipts.
            string Table = "cashin";
            if (Type == 2)
                Table = "cashout";
            string sCriteria = "";
            if (Payee != "")
                sCriteria += " and payee=" + Payee;
            if (Sales != "")
                sCriteria += " and sales=" + Sales;
            if (cur != "")
                sCriteria += " and curr=" + cur;
            if (Id != "")
                sCriteria += " and id=" + Id;
            // Ptype "-1" is not a real payment type: it swaps the ptype filter for loan=1, so only
            // loans are listed.
            if (Ptype != "" & Ptype != "-1")
                sCriteria += " and ptype=" + Ptype;
            if (Ptype == "-1")
                sCriteria += " and loan=1";
            if (prj != "")
                sCriteria += " and proj=" + prj;
            if (ph != "")
                sCriteria += " and phase=" + ph;
            string sQuary = "select id,ref,date,payee,amount,comment,curr,rate,sales,ptype,proj,phase from " + 
                Table + " where " + App.PrepGdate(Sdate, Edate) + sCriteria + " order by ref" ;
            // With no currency chosen, amounts are multiplied by rate so rows in different
            // currencies share one unit; with a currency chosen they stay in that currency.
            if (cur == "")
                sQuary = "select id,ref,date,payee,amount*rate,comment,curr,rate,sales,ptype,proj,phase from " +
                     Table + " where " + App.PrepGdate(Sdate, Edate) + sCriteria + " order by ref";
            // The final query text is copied to the clipboard before it runs.
            Clipboard.SetText(sQuary);
            List<List<string>> dt = DataAccess.ExecQuary(sQuary, DbName);

            for (int i = 1; i < dt.Count; i++)
            {
                n = Grid.Rows.Add();
                Grid.Rows[n].Tag = dt[i][0];
                Grid.Rows[n].Cells[0].Value = dt[i][1];
                Grid.Rows[n].Cells[1].Value = App.AdjustDate(dt[i][2]);
                Grid.Rows[n].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + dt[i][3],
                    App.DataName);

                Grid.Rows[n].Cells[3].Value = dt[i][4];
                Grid.Rows[n].Cells[4].Value = dt[i][5];
                Grid.Rows[n].Cells[5].Value = DataAccess.ExecVal("select descx from curr where code=" + dt[i][6],
                    App.DataName);
                Grid.Rows[n].Cells[6].Value = dt[i][7];
                string ptp = "";
                // Only ptype values 0, 1 and 3 get a label; any other value leaves the type column
                // blank.
                switch(dt[i][9])
                {
                    case "0":
                        ptp = Dictionary.GetProgLabel("cash");
                        break;
                    case "1":
                        ptp = Dictionary.GetProgLabel("cheque");
                        break;
                    case "3":
                        ptp = Dictionary.GetProgLabel("settlement");
                        break;
                }
                Grid.Rows[n].Cells[7].Value = ptp;
                Grid.Rows[n].Cells[8].Value = DataAccess.ExecVal("select descx from projectd where ref=" + dt[i][10],
                    App.DataName);
                Grid.Rows[n].Cells[9].Value = DataAccess.ExecVal("select descx from phased where serial=" + dt[i][11],
                    App.DataName);

                // DoEvents keeps the window responsive while each row runs four lookup queries.
                Application.DoEvents();
            }
        }
        //------------------------------------
        public static void GetNotes(DateTime Sdate, DateTime Edate, int Type, string Payee, string Store, string Sales,
            string cur, string Id, string ptype, string DbName, DataGridView Grid)
        {
            // Lists notes of one of four kinds in the date range with optional filters, showing
            // ref, date, payee name, amount and store name.
            Grid.Columns.Clear();
            int n = Grid.Columns.Add("", Dictionary.GetProgLabell("num"));
            Grid.Columns[n].Width = 70;

            n = Grid.Columns.Add("", Dictionary.GetProgLabell("date"));
            Grid.Columns[n].Width = 90;

            n = Grid.Columns.Add("", Dictionary.GetProgLabell("name"));
            Grid.Columns[n].Width = 200;

            n = Grid.Columns.Add("", Dictionary.GetProgLabell("amount"));
            Grid.Columns[n].Width = 70;

            // This column header is the fixed text "store", not a label looked up in the
            // dictionary like the other headers.
            n = Grid.Columns.Add("", "store");
            Grid.Columns[n].Width = 170;


            string Table = "pnote";
            // Type 2, 3 and 4 pick rpnote, snote and rsnote; any other value falls back to pnote.
            switch (Type)
            {
                case 2:
                    Table = "rpnote";
                    break;
                case 3:
                    Table = "snote";
                    break;
                case 4:
                    Table = "rsnote";
                    break;
            }
            string sCriteria = "";
            if (Payee != "")
                sCriteria += " and payee=" + Payee;
            if (Store != "")
                sCriteria += " and store=" + Store;
            if (Sales != "")
                sCriteria += " and sales=" + Sales;
            // The ptype argument filters on the note table's type column.
            if (ptype != "")
                sCriteria += " and type=" + ptype;
            if (cur != "")
                sCriteria += " and curr=" + cur;
            if (Id != "")
                sCriteria += " and id=" + Id;
            string sQuary = "select id,ref,date,payee,amount,store,curr,rate from " + Table + " where " +
                App.PrepGdate(Sdate, Edate) + sCriteria;

            List<List<string>> dt = DataAccess.ExecQuary(sQuary, DbName);

            for (int i = 1; i < dt.Count; i++)
            {
                n = Grid.Rows.Add();
                Grid.Rows[n].Tag = dt[i][0];
                Grid.Rows[n].Cells[0].Value = dt[i][1];
                Grid.Rows[n].Cells[1].Value = App.AdjustDate(dt[i][2]);
                Grid.Rows[n].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + dt[i][3],
                    App.DataName);

                Grid.Rows[n].Cells[3].Value = dt[i][4];
                // The store is also looked up in the enterprise table by serial, the same way as
                // the payee.
                Grid.Rows[n].Cells[4].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + dt[i][5],
                    App.DataName);

                Application.DoEvents();
            }
        }
        //-----------------------------------
    }
}
