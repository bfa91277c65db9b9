/*
 * Builds WinForms DataGridView reports of invoice headers, invoice lines, note lines and stock
 * balances, and lays out the columns of statement and card grids that other code fills. The
 * invoice and note methods clear and rebuild their columns with localized headers, pick a table
 * from a numeric type, append an " and column=value" clause for each non-empty filter, run one
 * query through DataAccess.ExecQuary and add one grid row per result row. Names of parties,
 * stores, items and areas are then fetched cell by cell with ExecVal against App.DataName, so each
 * shown row costs several extra queries. Most report loops call Application.DoEvents after each
 * row, so the form keeps repainting during long loads.
 */
namespace QuaneNix
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public partial class Business
    {
        /// <summary>
        /// Lists line records from the chosen note table between Sdate and Edate. Type 2, 3 and 4
        /// select rpnoted, snoted and rsnoted, and any other value keeps pnoted. Each non-empty
        /// filter string is pasted into the SQL as is, without quotes, so callers pass values
        /// already in SQL form, such as numeric serials.
        /// </summary>
        public static void GetNotesDets(DateTime Sdate, DateTime Edate, int Type, string Payee, string Sales, string Store, string Item, string cur, string Id, string DbName, DataGridView Grid)
        {
            // Clearing the columns also empties the rows, so each call starts from a blank grid
            // and then adds seven columns in the order the loop below fills them.
            Grid.Columns.Clear();
            int index = Grid.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("num"));
            Grid.Columns[index].Width = 70;
            index = Grid.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("date"));
            Grid.Columns[index].Width = 90;
            index = Grid.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("name"));
            Grid.Columns[index].Width = 200;
            index = Grid.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("price"));
            Grid.Columns[index].Width = 70;
            index = Grid.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("qty"));
            Grid.Columns[index].Width = 70;
            index = Grid.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("total"));
            Grid.Columns[index].Width = 70;
            index = Grid.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("store"));
            Grid.Columns[index].Width = 170;
            string table = "pnoted";
            switch (Type)
            {
                case 2:
                    table = "rpnoted";
                    break;

                case 3:
                    table = "snoted";
                    break;

                case 4:
                    table = "rsnoted";
                    break;
            }
            // Filters are chained in order. For example, Payee "12" and Store "3" give " and
            // payee=12 and store=3". The leading " and" needs PrepGdate to return a complete date
            // condition for the where clause.
            string filter = "";
            if (Payee != "")
            {
                filter = filter + " and payee=" + Payee;
            }
            if (Sales != "")
            {
                filter = filter + " and sales=" + Sales;
            }
            if (Store != "")
            {
                filter = filter + " and store=" + Store;
            }
            if (Item != "")
            {
                filter = filter + " and item=" + Item;
            }
            if (cur != "")
            {
                filter = filter + " and curr=" + cur;
            }
            if (Id != "")
            {
                filter = filter + " and id=" + Id;
            }
            // The loop reads fields by position: 0 id, 1 ref, 2 date, 3 item serial, 4 to 6 price,
            // qty and total, 7 store serial. Reordering this select list shifts every cell.
            string cmdtxt = "select id,ref,date,item,price,qty,total,store from " + table + " where " + QuaneNix.App.PrepGdate(Sdate, Edate) + filter;
            List<List<string>> list = QuaneNix.DataAccess.ExecQuary(cmdtxt, DbName);
            // Index 0 of the returned list is skipped, so data rows start at 1. An empty result
            // leaves only the headers.
            for (int i = 1; i < list.Count; i++)
            {
                index = Grid.Rows.Add();
                // The row Tag keeps the record id, which is not shown in any cell.
                Grid.Rows[index].Tag = list[i][0];
                Grid.Rows[index].Cells[0].Value = list[i][1];
                Grid.Rows[index].Cells[1].Value = QuaneNix.App.AdjustDate(list[i][2]);
                // Item and store serials are turned into their descx from enterprise. The lookup
                // uses App.DataName rather than DbName and runs one query per cell.
                Grid.Rows[index].Cells[2].Value = QuaneNix.DataAccess.ExecVal("select descx from enterprise where serial=" + list[i][3], QuaneNix.App.DataName);
                Grid.Rows[index].Cells[3].Value = list[i][4];
                Grid.Rows[index].Cells[4].Value = list[i][5];
                Grid.Rows[index].Cells[5].Value = list[i][6];
                Grid.Rows[index].Cells[6].Value = QuaneNix.DataAccess.ExecVal("select descx from enterprise where serial=" + list[i][7], QuaneNix.App.DataName);
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Lists invoice headers from pinv, rpinv, sinv or rsinv, chosen by Type (2, 3 or 4,
        /// otherwise pinv). The Payee, Store, Sales, ptype, cur, area, Id and pd filters are
        /// narrowed in SQL. grp is checked per row against the payee's pid after the query has run.
        /// </summary>
        public static void GetInvoices(DateTime Sdate, DateTime Edate, int Type, string Payee, string Store, string Sales, string cur, string Id, string ptype, string DbName, DataGridView Grid, string pd, string grp, string area)
        {
            Grid.Columns.Clear();
            int index = Grid.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("num"));
            Grid.Columns[index].Width = 70;
            index = Grid.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("date"));
            Grid.Columns[index].Width = 90;
            index = Grid.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("name"));
            Grid.Columns[index].Width = 200;
            index = Grid.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("discount"));
            Grid.Columns[index].Width = 70;
            index = Grid.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("amount"));
            Grid.Columns[index].Width = 70;
            index = Grid.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("sales"));
            Grid.Columns[index].Width = 170;
            index = Grid.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("store"));
            Grid.Columns[index].Width = 170;
            index = Grid.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("value"));
            Grid.Columns[index].Width = 70;
            index = Grid.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("status"));
            Grid.Columns[index].Width = 70;
            index = Grid.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("tax"));
            Grid.Columns[index].Width = 70;
            index = Grid.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("curr"));
            Grid.Columns[index].Width = 70;
            index = Grid.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("rate"));
            Grid.Columns[index].Width = 70;
            index = Grid.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("area"));
            Grid.Columns[index].Width = 80;
            // The profit column is added only for Type 3 when the current user's serial equals
            // "99999". The same test guards the write to Cells[13] further down, because that cell
            // exists only then.
            if ((QuaneNix.App.CurUser.Serial == "99999") & (Type == 3))
            {
                index = Grid.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("profit"));
                Grid.Columns[index].Width = 70;
            }
            string table = "pinv";
            switch (Type)
            {
                case 2:
                    table = "rpinv";
                    break;

                case 3:
                    table = "sinv";
                    break;

                case 4:
                    table = "rsinv";
                    break;
            }
            string filter = "";
            if (Payee != "")
            {
                filter = filter + " and payee=" + Payee;
            }
            if (Store != "")
            {
                filter = filter + " and store=" + Store;
            }
            if (Sales != "")
            {
                filter = filter + " and sales=" + Sales;
            }
            if (ptype != "")
            {
                filter = filter + " and type=" + ptype;
            }
            if (cur != "")
            {
                filter = filter + " and curr=" + cur;
            }
            if (area != "")
            {
                filter = filter + " and area=" + area;
            }
            if (Id != "")
            {
                filter = filter + " and id=" + Id;
            }
            // The paid filter is dropped when ptype is "1". Such invoices are always shown as paid
            // below, whatever their paid field says.
            if ((pd != "") & (ptype != "1"))
            {
                filter = filter + " and paid=" + pd;
            }
            string cmdtxt = "select id,ref,date,payee,discv,total,store,curr,rate,sales,amount,paid,type,staxv,area from " + table + " where " + QuaneNix.App.PrepGdate(Sdate, Edate) + filter + " order by date,ref";
            // With no currency chosen, amount is multiplied by rate in SQL, and the discount is
            // multiplied the same way in the loop. This puts rows of mixed currencies on one
            // scale. With a currency chosen, values stay in that currency.
            if (cur == "")
            {
                cmdtxt = "select id,ref,date,payee,discv,total,store,curr,rate,sales,amount*rate,paid,type,staxv,area from " + table + " where " + QuaneNix.App.PrepGdate(Sdate, Edate) + filter + " order by date,ref";
            }
            List<List<string>> list = QuaneNix.DataAccess.ExecQuary(cmdtxt, DbName);
            for (int i = 1; i < list.Count; i++)
            {
                // The group filter compares the payee's pid exactly with grp. Rows that fail are
                // skipped only after the query and one lookup per row.
                if (grp != "")
                {
                    string payeeGroup = QuaneNix.DataAccess.ExecVal("select pid from enterprise where serial=" + list[i][3], QuaneNix.App.DataName);
                    if (payeeGroup != grp)
                    {
                        Application.DoEvents();
                        continue;
                    }
                }
                if (cur == "")
                {
                    // For example, discv "5" and rate "3.75" give 18.75, formatted with
                    // App.Format. If either value fails to parse, the raw discount is kept.
                    try
                    {
                        list[i][4] = (double.Parse(list[i][4]) * double.Parse(list[i][8])).ToString(QuaneNix.App.Format);
                    }
                    catch (Exception)
                    {
                    }
                }
                index = Grid.Rows.Add();
                Grid.Rows[index].Tag = list[i][0];
                Grid.Rows[index].Cells[0].Value = list[i][1];
                Grid.Rows[index].Cells[1].Value = QuaneNix.App.AdjustDate(list[i][2]);
                Grid.Rows[index].Cells[2].Value = QuaneNix.DataAccess.ExecVal("select descx from enterprise where serial=" + list[i][3], QuaneNix.App.DataName);
                // Cell 2 shows the payee's name, while its Tag keeps the payee serial.
                Grid.Rows[index].Cells[2].Tag = list[i][3];
                Grid.Rows[index].Cells[3].Value = list[i][4];
                Grid.Rows[index].Cells[4].Value = list[i][5];
                Grid.Rows[index].Cells[5].Value = QuaneNix.DataAccess.ExecVal("select descx from enterprise where serial=" + list[i][9], QuaneNix.App.DataName);
                Grid.Rows[index].Cells[6].Value = QuaneNix.DataAccess.ExecVal("select descx from enterprise where serial=" + list[i][6], QuaneNix.App.DataName);
                Grid.Rows[index].Cells[7].Value = list[i][10];
                string status = "";
                if (list[i][11] == "1")
                {
                    status = QuaneNix.Dictionary.GetProgLabel("paid");
                }
                else
                {
                    status = QuaneNix.Dictionary.GetProgLabel("unpaid");
                }
                // A type of "1" overrides the paid field, so such an invoice shows the paid label
                // even when paid is not "1".
                if (list[i][12] == "1")
                {
                    status = QuaneNix.Dictionary.GetProgLabel("paid");
                }
                Grid.Rows[index].Cells[8].Value = status;
                Grid.Rows[index].Cells[9].Value = list[i][13];
                // The currency name comes from the curr table by code, not from enterprise.
                Grid.Rows[index].Cells[10].Value = QuaneNix.DataAccess.ExecVal("select descx from curr where code=" + list[i][7], QuaneNix.App.DataName);
                Grid.Rows[index].Cells[11].Value = list[i][8];
                Grid.Rows[index].Cells[12].Value = QuaneNix.DataAccess.ExecVal("select descx from enterprise where serial=" + list[i][14], QuaneNix.App.DataName);
                if ((QuaneNix.App.CurUser.Serial == "99999") & (Type == 3))
                {
                    // Profit is the amount less the tax, when the tax is non-empty and not "0",
                    // less the summed cost of this invoice's lines in the matching detail table
                    // (for example sinvd). Amount 1000, tax 50 and cost 700 give 250. Any parse
                    // failure, such as an empty sum when there are no lines, leaves the cell
                    // blank.
                    try
                    {
                        double profit = double.Parse(list[i][10]);
                        if ((list[i][13] != "") & (list[i][13] != "0"))
                        {
                            profit -= double.Parse(list[i][13]);
                        }
                        string cost = QuaneNix.DataAccess.ExecVal("select sum(cost) from " + table + "d where id=" + list[i][0] + " and ref=" + list[i][1], DbName);
                        Grid.Rows[index].Cells[13].Value = (profit - double.Parse(cost)).ToString(QuaneNix.App.Format);
                    }
                    catch (Exception)
                    {
                    }
                }
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Lists invoice lines from pinvd, rpinvd, sinvd or rsinvd, chosen by Type. Code can
        /// restrict items to those whose group pid starts with one or more prefixes. Optional
        /// discount and profit columns shift the positions of the later cells.
        /// </summary>
        public static void GetInvoicesDets(DateTime Sdate, DateTime Edate, int Type, string Payee, string Sales, string Store, string Item, string cur, string Id, string DbName, DataGridView Grid, string Code, string area)
        {
            // These flags are 0 or 1 and record whether a discount column was added. Their sum is
            // the offset applied to every cell after the bonus column.
            int salesDiscount = 0;
            int purchaseDiscount = 0;
            Grid.Columns.Clear();
            int index = Grid.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("num"));
            Grid.Columns[index].Width = 70;
            index = Grid.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("date"));
            Grid.Columns[index].Width = 90;
            index = Grid.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("code"));
            Grid.Columns[index].Width = 70;
            index = Grid.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("name"));
            Grid.Columns[index].Width = 200;
            index = Grid.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("price"));
            Grid.Columns[index].Width = 70;
            index = Grid.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("qty"));
            Grid.Columns[index].Width = 70;
            index = Grid.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("total"));
            Grid.Columns[index].Width = 70;
            index = Grid.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("bonus"));
            Grid.Columns[index].Width = 70;
            // The discount column depends on whether discountp.txt or discounts.txt exists, found
            // relative to the current working directory. Type < 3 and Type > 2 cannot both hold,
            // so at most one flag is set.
            if ((Type < 3) & System.IO.File.Exists("discountp.txt"))
            {
                index = Grid.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("discount"));
                Grid.Columns[index].Width = 70;
                purchaseDiscount = 1;
            }
            if ((Type > 2) & System.IO.File.Exists("discounts.txt"))
            {
                index = Grid.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("discount"));
                Grid.Columns[index].Width = 70;
                salesDiscount = 1;
                purchaseDiscount = 0;
            }
            index = Grid.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("sales"));
            Grid.Columns[index].Width = 170;
            index = Grid.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("client"));
            Grid.Columns[index].Width = 170;
            index = Grid.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("area"));
            Grid.Columns[index].Width = 80;
            // Unlike GetInvoices, profit is shown for Type 3 and above, which includes rsinvd.
            if ((QuaneNix.App.CurUser.Serial == "99999") & (Type >= 3))
            {
                index = Grid.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("profit"));
                Grid.Columns[index].Width = 70;
            }
            string table = "pinvd";
            switch (Type)
            {
                case 2:
                    table = "rpinvd";
                    break;

                case 3:
                    table = "sinvd";
                    break;

                case 4:
                    table = "rsinvd";
                    break;
            }
            string filter = "";
            if (Payee != "")
            {
                filter = filter + " and payee=" + Payee;
            }
            if (Sales != "")
            {
                filter = filter + " and sales=" + Sales;
            }
            if (Store != "")
            {
                filter = filter + " and store=" + Store;
            }
            if (Item != "")
            {
                filter = filter + " and item=" + Item;
            }
            if (cur != "")
            {
                filter = filter + " and curr=" + cur;
            }
            if (area != "")
            {
                filter = filter + " and area=" + area;
            }
            if (Id != "")
            {
                filter = filter + " and id=" + Id;
            }
            // Code is split on ":" once, before the loop, and only when it contains a colon. A
            // plain Code leaves codes null, and the single-prefix branch is used instead.
            string[] codes = null;
            if (Code.Contains(":"))
            {
                char[] separator = new char[] { char.Parse(":") };
                codes = Code.Split(separator);
            }
            // Field 8 is a computed line profit, (total*rate)-cost. Field 12 is the line discount,
            // discv*qty. Both are read by position in the loop.
            string cmdtxt = string.Concat(new object[] { "select id,ref,date,item,price,qty,total,payee,(total*rate)-cost,sales,bonus,area,discv*qty from ", table, " where ", QuaneNix.App.PrepGdate(Sdate, Edate), filter, " order by date,ref" });
            List<List<string>> list = QuaneNix.DataAccess.ExecQuary(cmdtxt, DbName);
            for (int i = 1; i < list.Count; i++)
            {
                if (Code != "")
                {
                    string itemGroup;
                    int matched;
                    int j;
                    string partPrefix;
                    // The group is read from the item's enterprise row on every kept or rejected
                    // line, one query per line.
                    itemGroup = QuaneNix.DataAccess.ExecVal("select pid from enterprise where serial=" + list[i][3], QuaneNix.App.DataName);
                    // A line is kept if any non-empty part is a prefix of the item group. With
                    // Code "10:20" and group "2015", part "20" matches. Empty parts, such as those
                    // from "10::20" or a trailing colon, are ignored.
                    if (Code.Contains(":"))
                    {
                        matched = 0;
                        j = 0;
                        while (j < codes.Length)
                        {
                            if (codes[j] != "")
                            {
                                int length = codes[j].Length;
                                if (length <= itemGroup.Length)
                                {
                                    partPrefix = itemGroup.Substring(0, length);
                                    if (codes[j] == partPrefix)
                                    {
                                        matched = 1;
                                        break;
                                    }
                                }
                            }
                            j++;
                        }
                        if (matched == 0)
                        {
                            Application.DoEvents();
                            continue;
                        }
                    }
                    else
                    {
                        // A single Code must be a prefix of the group. Code "101" keeps group
                        // "1015". A code longer than the group is rejected before Substring, which
                        // would otherwise throw.
                        if (Code.Length > itemGroup.Length)
                        {
                            Application.DoEvents();
                            continue;
                        }
                        string prefix = itemGroup.Substring(0, Code.Length);
                        if (Code != prefix)
                        {
                            Application.DoEvents();
                            continue;
                        }
                    }
                }
                index = Grid.Rows.Add();
                Grid.Rows[index].Tag = list[i][0];
                Grid.Rows[index].Cells[0].Value = list[i][1];
                Grid.Rows[index].Cells[1].Value = QuaneNix.App.AdjustDate(list[i][2]);
                Grid.Rows[index].Cells[2].Tag = list[i][7];
                // Cell 2 gets the item's ref and cell 3 its descx. When enterprise returns nothing
                // past index 0, both cells stay empty. The Tag on cell 2 holds the payee serial.
                List<List<string>> itemRows = QuaneNix.DataAccess.ExecQuary("select ref,descx from enterprise where serial=" + list[i][3], QuaneNix.App.DataName);
                if (itemRows.Count > 1)
                {
                    Grid.Rows[index].Cells[2].Value = itemRows[1][0];
                    Grid.Rows[index].Cells[3].Value = itemRows[1][1];
                }
                Grid.Rows[index].Cells[4].Value = list[i][4];
                Grid.Rows[index].Cells[5].Value = list[i][5];
                Grid.Rows[index].Cells[6].Value = list[i][6];
                Grid.Rows[index].Cells[7].Value = list[i][10];
                // Worked offsets: for Type 3 with discounts.txt present, shift is 1, so the
                // discount goes in cell 8, sales in 9, client in 10, area in 11 and profit in 12.
                // Without the file, those four start at 8.
                int shift = purchaseDiscount + salesDiscount;
                if (purchaseDiscount == 1)
                {
                    Grid.Rows[index].Cells[8].Value = list[i][12];
                }
                if (salesDiscount == 1)
                {
                    Grid.Rows[index].Cells[8].Value = list[i][12];
                }
                // Sales person, payee and area serials are each shown as their enterprise descx.
                Grid.Rows[index].Cells[8 + shift].Value = QuaneNix.DataAccess.ExecVal("select descx from enterprise where serial=" + list[i][9], QuaneNix.App.DataName);
                Grid.Rows[index].Cells[9 + shift].Value = QuaneNix.DataAccess.ExecVal("select descx from enterprise where serial=" + list[i][7], QuaneNix.App.DataName);
                Grid.Rows[index].Cells[10 + shift].Value = QuaneNix.DataAccess.ExecVal("select descx from enterprise where serial=" + list[i][11], QuaneNix.App.DataName);
                if ((QuaneNix.App.CurUser.Serial == "99999") & (Type >= 3))
                {
                    // The profit cell takes the SQL-computed line profit, which is not formatted
                    // or reparsed.
                    Grid.Rows[index].Cells[11 + shift].Value = list[i][8];
                }
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Lays out empty columns for a statement view and writes no rows. grid1 gets balance,
        /// movement, number, date and description columns. When Dets is 1 it also gets item, qty
        /// and price, making ten instead of seven. grid2 may be null. When given, it gets five
        /// summary columns, the first with a blank header.
        /// </summary>
        public static void ShapStatGrid(DataGridView grid1, DataGridView grid2, int Dets)
        {
            grid1.Columns.Clear();
            if (grid2 != null)
            {
                grid2.Columns.Clear();
            }
            int index = grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("debitbal"));
            grid1.Columns[index].Width = 90;
            index = grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("creditbal"));
            grid1.Columns[index].Width = 90;
            index = grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("debit"));
            grid1.Columns[index].Width = 80;
            index = grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("credit"));
            grid1.Columns[index].Width = 80;
            index = grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("num"));
            grid1.Columns[index].Width = 60;
            index = grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("date"));
            grid1.Columns[index].Width = 90;
            index = grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("desc"));
            grid1.Columns[index].Width = 180;
            if (Dets == 1)
            {
                index = grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("item"));
                grid1.Columns[index].Width = 180;
                index = grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("qty"));
                grid1.Columns[index].Width = 60;
                index = grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("price"));
                grid1.Columns[index].Width = 60;
            }
            if (grid2 != null)
            {
                index = grid2.Columns.Add("", "");
                grid2.Columns[index].Width = 80;
                index = grid2.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("debit"));
                grid2.Columns[index].Width = 80;
                index = grid2.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("credit"));
                grid2.Columns[index].Width = 80;
                index = grid2.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("debitbal"));
                grid2.Columns[index].Width = 80;
                index = grid2.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("creditbal"));
                grid2.Columns[index].Width = 80;
            }
        }

        /// <summary>
        /// Lays out empty card grids. When Application.ProductName is "Simple12" the cost column is
        /// left out, so desc sits at index 5 instead of 6, and code filling grid1 by index must
        /// follow the same test. grid2 may be null. When given, it gets seven columns: month, then
        /// receive, deliver and stock, each followed by a value column.
        /// </summary>
        public static void ShapCardGrid(DataGridView grid1, DataGridView grid2)
        {
            grid1.Columns.Clear();
            if (grid2 != null)
            {
                grid2.Columns.Clear();
            }
            int index = grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("bal"));
            grid1.Columns[index].Width = 70;
            index = grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("recieved"));
            grid1.Columns[index].Width = 80;
            index = grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("deliverd"));
            grid1.Columns[index].Width = 80;
            index = grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("num"));
            grid1.Columns[index].Width = 60;
            index = grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("date"));
            grid1.Columns[index].Width = 90;
            if (Application.ProductName != "Simple12")
            {
                index = grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("cost"));
                grid1.Columns[index].Width = 70;
            }
            index = grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("desc"));
            grid1.Columns[index].Width = 280;
            if (grid2 != null)
            {
                index = grid2.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("month"));
                grid2.Columns[index].Width = 80;
                index = grid2.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("recieve"));
                grid2.Columns[index].Width = 80;
                index = grid2.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("value"));
                grid2.Columns[index].Width = 80;
                index = grid2.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("deliver"));
                grid2.Columns[index].Width = 80;
                index = grid2.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("value"));
                grid2.Columns[index].Width = 80;
                index = grid2.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("stock"));
                grid2.Columns[index].Width = 80;
                index = grid2.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("value"));
                grid2.Columns[index].Width = 80;
            }
        }

        /// <summary>
        /// Lists items with stock balances from the bal table (typed=2) in App.TransName, filtered
        /// by store, prop and unit, the extra clause gg, a balance-sign mode and an optional
        /// supplier. Each row shows ref, name, balance and net sold quantity, plus the property and
        /// unit names when those features are on.
        /// </summary>
        public static void GetBal(DataGridView grid1, string prop, string unit, string st, string DbName, string gg, int zero, string supp)
        {
            int index;
            // grid1.Tag must be non-null, since ToString is called on it. Columns are rebuilt only
            // when Tag is "1" or fewer than four columns exist. Otherwise the existing columns and
            // any rows already present stay, and new rows are appended.
            if ((grid1.Tag.ToString() == "1") || (grid1.Columns.Count < 4))
            {
                grid1.Columns.Clear();
                index = grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("num"));
                grid1.Columns[index].Width = 90;
                index = grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("name"));
                grid1.Columns[index].Width = 250;
                index = grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("balance"));
                grid1.Columns[index].Width = 90;
                index = grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("sold"));
                grid1.Columns[index].Width = 90;
                // The property and unit columns are given names so their cells can be addressed by
                // name whatever their position.
                if (QuaneNix.App.UseProp == 1)
                {
                    index = grid1.Columns.Add("prop", "Property");
                    grid1.Columns[index].Width = 90;
                }
                if (QuaneNix.App.UseUnit == 1)
                {
                    index = grid1.Columns.Add("unit", "Unit");
                    grid1.Columns[index].Width = 90;
                }
            }
            string filter = "";
            if (st != "")
            {
                filter = filter + " and store=" + st;
            }
            if (prop != "")
            {
                filter = filter + " and prop=" + prop;
            }
            if (unit != "")
            {
                filter = filter + " and unit=" + unit;
            }
            // zero selects the balance test: 0 non-zero, 1 positive, 2 exactly zero, 3 negative.
            // Any other value adds no balance test.
            string balFilter = "";
            if (zero == 0)
            {
                balFilter = " and bal<>0";
            }
            if (zero == 1)
            {
                balFilter = " and bal>0";
            }
            if (zero == 2)
            {
                balFilter = " and bal=0";
            }
            if (zero == 3)
            {
                balFilter = " and bal<0";
            }
            // gg is pasted between the filters and the balance test, so it must be empty or begin
            // with " and". Rows come ordered by serial, then prop.
            string cmdtxt = "select serial,bal,prop,unit from bal where typed=2" + filter + gg + balFilter + " order by serial,prop";
            List<List<string>> list = QuaneNix.DataAccess.ExecQuary(cmdtxt, QuaneNix.App.TransName);
            for (int i = 1; i < list.Count; i++)
            {
                string itemSupp;
                Item item;
                string sold;
                string returned;
                // The supplier filter reads the item's supp field per row and skips items that
                // differ. This runs after the SQL, one query per balance row.
                if (supp != "")
                {
                    itemSupp = QuaneNix.DataAccess.ExecVal("select supp from item where serial=" + list[i][0], QuaneNix.App.DataName);
                    if (itemSupp != supp)
                    {
                        continue;
                    }
                }
                index = grid1.Rows.Add();
                grid1.Rows[index].Tag = list[i][0];
                item = QuaneNix.Item.GetBySerial(list[i][0]);
                grid1.Rows[index].Cells[0].Value = item.Ref;
                grid1.Rows[index].Cells[1].Value = item.Descx;
                grid1.Rows[index].Cells[2].Value = list[i][1];
                // Sold is sales qty+bonus less returned qty+bonus across all stores. For example,
                // 40 sold and 5 returned give "35".
                sold = QuaneNix.DataAccess.ExecVal("select sum(qty+bonus) from sinvd where item=" + list[i][0], QuaneNix.App.TransName);
                returned = QuaneNix.DataAccess.ExecVal("select sum(qty+bonus) from rsinvd where item=" + list[i][0], QuaneNix.App.TransName);
                // The subtraction runs only when both sums are non-empty. With no returns the raw
                // sold sum is shown; with no sales the cell is empty.
                if ((sold != "") && (returned != ""))
                {
                    try
                    {
                        sold = (double.Parse(sold) - double.Parse(returned)).ToString();
                    }
                    catch (Exception)
                    {
                    }
                }
                grid1.Rows[index].Cells[3].Value = sold;
                if (QuaneNix.App.UseProp == 1)
                {
                    grid1.Rows[index].Cells["prop"].Value = QuaneNix.DataAccess.ExecVal("select descx from pdatad where ref=" + list[i][2], QuaneNix.App.DataName);
                }
                if (QuaneNix.App.UseUnit == 1)
                {
                    grid1.Rows[index].Cells["unit"].Value = QuaneNix.DataAccess.ExecVal("select descx from udatad where ref=" + list[i][3], QuaneNix.App.DataName);
                }
            }
        }

        /// <summary>
        /// Builds a matrix of balances with one row per enterprise of type 2, narrowed by gg, and
        /// one column per enterprise of type 1. Each cell holds that row's bal for that column's
        /// store.
        /// </summary>
        public static void GetBalByStore(DataGridView grid1, string gg)
        {
            grid1.Columns.Clear();
            // These two headers are literal text, not looked up through Dictionary.
            int index = grid1.Columns.Add("", "num");
            grid1.Columns[index].Width = 90;
            index = grid1.Columns.Add("", "desc");
            grid1.Columns[index].Width = 350;
            // Each store column keeps the store serial in its Tag. The cell loop reads it back to
            // build its query, so every column from index 2 on must carry a Tag.
            List<List<string>> list = QuaneNix.DataAccess.ExecQuary("select serial,descx from enterprise where type=1", QuaneNix.App.DataName);
            for (int i = 1; i < list.Count; i++)
            {
                index = grid1.Columns.Add("", list[i][1]);
                grid1.Columns[index].Tag = list[i][0];
                grid1.Columns[index].Width = 70;
            }
            // gg is appended right after "type=2", so it must be empty or begin with a connector
            // such as " and".
            string cmdtxt = "select serial,ref,descx from enterprise where type=2" + gg;
            list = QuaneNix.DataAccess.ExecQuary(cmdtxt, QuaneNix.App.DataName);
            for (int j = 1; j < list.Count; j++)
            {
                Application.DoEvents();
                index = grid1.Rows.Add();
                grid1.Rows[index].Tag = list[j][0];
                grid1.Rows[index].Cells[0].Value = list[j][1];
                grid1.Rows[index].Cells[1].Value = list[j][2];
                // One query runs per cell, so 50 rows across 4 store columns make 200 queries. A
                // missing bal record leaves whatever ExecVal returns.
                for (int k = 2; k < grid1.Columns.Count; k++)
                {
                    grid1.Rows[index].Cells[k].Value = QuaneNix.DataAccess.ExecVal("select bal from bal where serial=" + list[j][0] + " and store=" + grid1.Columns[k].Tag.ToString(), QuaneNix.App.TransName);
                }
            }
        }
    }
}
