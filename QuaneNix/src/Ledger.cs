/*
 * Seeds and relabels a fixed chart of accounts in the enterprise table, and fills WinForms grids
 * with asset depreciation, journal lines, one account's running ledger and trial-balance style
 * summaries. Each Show method first rebuilds the grid's columns through its matching Shap method,
 * then queries through DataAccess and writes one grid row per result row, keeping the record's id
 * or serial in the row Tag. Query results arrive as lists of string rows whose row 0 is a header,
 * so loops start at 1 unless that header was removed beforehand. Filters are spliced into SQL
 * text, and SqlText escapes the free-text values. A blank currency means amounts are converted
 * with their rate, and a blank center adds no center condition.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace QuaneNix
{
    /// <summary>
    /// Holds only static members and no fields, so nothing is kept between calls; every value comes
    /// from the database, Dictionary or App settings.
    /// </summary>
    public class Ledger   
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' SQL literal; for example
        /// a'b becomes a''b. Null is returned as null, which then concatenates into the query as an
        /// empty string.
        /// </summary>
        static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Creates the default account tree only once. The count of type 15 rows decides whether
        /// anything is written, so a second call on a populated database does nothing. Each entry
        /// pairs a label from Dictionary.GetProgLabel with a code passed to Item.SaveNew, always as
        /// type "15" in the enterprise table of App.DataName.
        /// </summary>
        static public void LoadDefaultTree()
        {
            var cntS = DataAccess.ExecVal("select count(*) from enterprise where type=15", App.DataName); string labels = "";
            // ExecVal returns its scalar as text, so both an empty result and "0" count as no
            // accounts yet.
            if (cntS == "" || cntS == "0")
            {
                /// assets
                labels = Dictionary.GetProgLabel("assets");
                // The code passed with each label is the code that UpdateDefaultTree gives to the
                // group heading above it. For example, fixedassets is saved with 000100090001,
                // which UpdateDefaultTree relabels as assets, and fixedassets itself is relabeled
                // at 0001000900010001, four characters longer.
                Item.SaveNew("00010009", labels, "15", "", "enterprise", App.DataName);
                labels = Dictionary.GetProgLabel("fixedassets");
                Item.SaveNew("000100090001", labels, "15", "", "enterprise", App.DataName);
                labels = Dictionary.GetProgLabel("Lands and Building");
                Item.SaveNew("0001000900010001", labels, "15", "", "enterprise", App.DataName);
                labels = Dictionary.GetProgLabel("cars");
                // cars, Equipments and Machines and Furnature reuse the code given to Lands and
                // Building. UpdateDefaultTree relabels the four of them at the suffixes 0001 to
                // 0004 after that code, in this same order, so keep both lists in step when
                // inserting or moving an entry.
                Item.SaveNew("0001000900010001", labels, "15", "", "enterprise", App.DataName);
                labels = Dictionary.GetProgLabel("Equipments and Machines");
                Item.SaveNew("0001000900010001", labels, "15", "", "enterprise", App.DataName);
                labels = Dictionary.GetProgLabel("Furnature");
                Item.SaveNew("0001000900010001", labels, "15", "", "enterprise", App.DataName);
                labels = Dictionary.GetProgLabel("Current Assets");
                Item.SaveNew("000100090001", labels, "15", "", "enterprise", App.DataName);
                labels = Dictionary.GetProgLabel("Treasury");
                Item.SaveNew("0001000900010002", labels, "15", "", "enterprise", App.DataName);
                labels = Dictionary.GetProgLabel("Bank Accounts");
                Item.SaveNew("0001000900010002", labels, "15", "", "enterprise", App.DataName);
                labels = Dictionary.GetProgLabel("debitors");
                Item.SaveNew("0001000900010002", labels, "15", "", "enterprise", App.DataName);
                labels = Dictionary.GetProgLabel("clients");
                // Five entries share the debitors code here, and UpdateDefaultTree relabels them
                // at the 24-character codes ending 0001 to 0005.
                Item.SaveNew("00010009000100020003", labels, "15", "", "enterprise", App.DataName);
                labels = Dictionary.GetProgLabel("duerchk");
                Item.SaveNew("00010009000100020003", labels, "15", "", "enterprise", App.DataName);
                labels = Dictionary.GetProgLabel("dtax");
                Item.SaveNew("00010009000100020003", labels, "15", "", "enterprise", App.DataName);
                labels = Dictionary.GetProgLabel("debitsettlement");
                Item.SaveNew("00010009000100020003", labels, "15", "", "enterprise", App.DataName);
                labels = Dictionary.GetProgLabel("Other Debitors");
                Item.SaveNew("00010009000100020003", labels, "15", "", "enterprise", App.DataName);
                /// libilaitys
                labels = Dictionary.GetProgLabel("Liabilites");
                // Saved with the same code as the assets heading; UpdateDefaultTree relabels it at
                // 000100090002, the second four-character suffix.
                Item.SaveNew("00010009", labels, "15", "", "enterprise", App.DataName);
                labels = Dictionary.GetProgLabel("Fund");
                // Fund and creditors both take the liabilities code and are relabeled at its
                // suffixes 0001 and 0002.
                Item.SaveNew("000100090002", labels, "15", "", "enterprise", App.DataName);
                labels = Dictionary.GetProgLabel("creditors");
                Item.SaveNew("000100090002", labels, "15", "", "enterprise", App.DataName);
                labels = Dictionary.GetProgLabel("suppliers");
                // Six entries share the creditors code and are relabeled at 00010009000200020001
                // through 00010009000200020006.
                Item.SaveNew("0001000900020002", labels, "15", "", "enterprise", App.DataName);
                labels = Dictionary.GetProgLabel("duepchk");
                Item.SaveNew("0001000900020002", labels, "15", "", "enterprise", App.DataName);
                labels = Dictionary.GetProgLabel("stax");
                Item.SaveNew("0001000900020002", labels, "15", "", "enterprise", App.DataName);
                labels = Dictionary.GetProgLabel("atax");
                Item.SaveNew("0001000900020002", labels, "15", "", "enterprise", App.DataName);
                labels = Dictionary.GetProgLabel("creditsettlement");
                Item.SaveNew("0001000900020002", labels, "15", "", "enterprise", App.DataName);
                labels = Dictionary.GetProgLabel("Other Creditors");
                Item.SaveNew("0001000900020002", labels, "15", "", "enterprise", App.DataName);
                /// incomes
                labels = Dictionary.GetProgLabel("incomes");
                // Relabeled at 000100090003. Its three entries below are relabeled at
                // 0001000900030001 to 0001000900030003.
                Item.SaveNew("00010009", labels, "15", "", "enterprise", App.DataName);
                labels = Dictionary.GetProgLabel("sinv");
                Item.SaveNew("000100090003", labels, "15", "", "enterprise", App.DataName);
                labels = Dictionary.GetProgLabel("rpinv");
                Item.SaveNew("000100090003", labels, "15", "", "enterprise", App.DataName);
                labels = Dictionary.GetProgLabel("Other Income");
                Item.SaveNew("000100090003", labels, "15", "", "enterprise", App.DataName);
                /// expenses
                labels = Dictionary.GetProgLabel("expenses");
                // Relabeled at 000100090004. pinv, rsinv and General Expenses below are relabeled
                // at its suffixes 0001 to 0003.
                Item.SaveNew("00010009", labels, "15", "", "enterprise", App.DataName);
                labels = Dictionary.GetProgLabel("pinv");
                Item.SaveNew("000100090004", labels, "15", "", "enterprise", App.DataName);
                labels = Dictionary.GetProgLabel("rsinv");
                Item.SaveNew("000100090004", labels, "15", "", "enterprise", App.DataName);
                labels = Dictionary.GetProgLabel("General Expenses");
                Item.SaveNew("000100090004", labels, "15", "", "enterprise", App.DataName);
                labels = Dictionary.GetProgLabel("Office Expenses");
                // Five entries share the General Expenses code, 0001000900040003, and are
                // relabeled at its suffixes 0001 to 0005.
                Item.SaveNew("0001000900040003", labels, "15", "", "enterprise", App.DataName);
                labels = Dictionary.GetProgLabel("Sales Expenses");
                Item.SaveNew("0001000900040003", labels, "15", "", "enterprise", App.DataName);
                labels = Dictionary.GetProgLabel("Other Expenses");
                Item.SaveNew("0001000900040003", labels, "15", "", "enterprise", App.DataName);
                labels = Dictionary.GetProgLabel("Purchase Expenses");
                Item.SaveNew("0001000900040003", labels, "15", "", "enterprise", App.DataName);
                labels = Dictionary.GetProgLabel("payroll");
                Item.SaveNew("0001000900040003", labels, "15", "", "enterprise", App.DataName);
                labels = Dictionary.GetProgLabel("Sales Freight");
                // These three use the code that UpdateDefaultTree gives to Sales Expenses, and
                // they are relabeled at the 24-character codes ending 0001 to 0003 under it.
                Item.SaveNew("00010009000400030002", labels, "15", "", "enterprise", App.DataName);
                labels = Dictionary.GetProgLabel("Purchase Freight");
                Item.SaveNew("00010009000400030002", labels, "15", "", "enterprise", App.DataName);
                labels = Dictionary.GetProgLabel("gifts");
                Item.SaveNew("00010009000400030002", labels, "15", "", "enterprise", App.DataName);
            }
        }
        /// <summary>
        /// Rewrites descx for the same 40 default accounts with the label that
        /// Dictionary.GetProgLabel currently returns. Each statement matches one row by its exact
        /// code only, with no type condition. A code that is missing from the table updates nothing
        /// and raises no error here. Unlike LoadDefaultTree it has no guard, so each call reissues
        /// all 40 statements.
        /// </summary>
        static public void UpdateDefaultTree()
        {
            /// tree translate   
            string labels = ""; string code = "";
            // Code lengths grow by four characters per level: 12 characters for the four headings,
            // then 16 for their children, and 20 and 24 below. These are the widths that
            // ShowBalanceLevel selects with 8 + level*4.
            labels = Dictionary.GetProgLabel("assets");
            code = "000100090001";
            // The label passes through SqlText because any quote in the returned text would end
            // the literal. The code is a fixed literal here and is inserted as it is.
            DataAccess.Exec("update enterprise set descx='" + SqlText(labels) + "' where code='" + code + "'", App.DataName);
            labels = Dictionary.GetProgLabel("fixedassets");
            code = "0001000900010001";
            DataAccess.Exec("update enterprise set descx='" + SqlText(labels) + "' where code='" + code + "'", App.DataName);
            labels = Dictionary.GetProgLabel("Lands and Building");
            code = "00010009000100010001";
            DataAccess.Exec("update enterprise set descx='" + SqlText(labels) + "' where code='" + code + "'", App.DataName);
            labels = Dictionary.GetProgLabel("cars");
            code = "00010009000100010002";
            DataAccess.Exec("update enterprise set descx='" + SqlText(labels) + "' where code='" + code + "'", App.DataName);
            labels = Dictionary.GetProgLabel("Equipments and Machines");
            code = "00010009000100010003";
            DataAccess.Exec("update enterprise set descx='" + SqlText(labels) + "' where code='" + code + "'", App.DataName);
            labels = Dictionary.GetProgLabel("Furnature");
            code = "00010009000100010004";
            DataAccess.Exec("update enterprise set descx='" + SqlText(labels) + "' where code='" + code + "'", App.DataName);
            labels = Dictionary.GetProgLabel("Current Assets");
            code = "0001000900010002";
            DataAccess.Exec("update enterprise set descx='" + SqlText(labels) + "' where code='" + code + "'", App.DataName);
            labels = Dictionary.GetProgLabel("Treasury");
            code = "00010009000100020001";
            DataAccess.Exec("update enterprise set descx='" + SqlText(labels) + "' where code='" + code + "'", App.DataName);
            labels = Dictionary.GetProgLabel("Bank Accounts");
            code = "00010009000100020002";
            DataAccess.Exec("update enterprise set descx='" + SqlText(labels) + "' where code='" + code + "'", App.DataName);
            labels = Dictionary.GetProgLabel("debitors");
            code = "00010009000100020003";
            DataAccess.Exec("update enterprise set descx='" + SqlText(labels) + "' where code='" + code + "'", App.DataName);
            labels = Dictionary.GetProgLabel("clients");
            code = "000100090001000200030001";
            DataAccess.Exec("update enterprise set descx='" + SqlText(labels) + "' where code='" + code + "'", App.DataName);
            labels = Dictionary.GetProgLabel("duerchk");
            code = "000100090001000200030002";
            DataAccess.Exec("update enterprise set descx='" + SqlText(labels) + "' where code='" + code + "'", App.DataName);
            labels = Dictionary.GetProgLabel("dtax");
            code = "000100090001000200030003";
            DataAccess.Exec("update enterprise set descx='" + SqlText(labels) + "' where code='" + code + "'", App.DataName);
            labels = Dictionary.GetProgLabel("debitsettlement");
            code = "000100090001000200030004";
            DataAccess.Exec("update enterprise set descx='" + SqlText(labels) + "' where code='" + code + "'", App.DataName);
            labels = Dictionary.GetProgLabel("Other Debitors");
            code = "000100090001000200030005";
            DataAccess.Exec("update enterprise set descx='" + SqlText(labels) + "' where code='" + code + "'", App.DataName);
            /// libilaitys
            labels = Dictionary.GetProgLabel("Liabilites");
            code = "000100090002";
            DataAccess.Exec("update enterprise set descx='" + SqlText(labels) + "' where code='" + code + "'", App.DataName);
            labels = Dictionary.GetProgLabel("Fund");
            code = "0001000900020001";
            DataAccess.Exec("update enterprise set descx='" + SqlText(labels) + "' where code='" + code + "'", App.DataName);
            labels = Dictionary.GetProgLabel("creditors");
            code = "0001000900020002";
            DataAccess.Exec("update enterprise set descx='" + SqlText(labels) + "' where code='" + code + "'", App.DataName);
            labels = Dictionary.GetProgLabel("suppliers");
            code = "00010009000200020001";
            DataAccess.Exec("update enterprise set descx='" + SqlText(labels) + "' where code='" + code + "'", App.DataName);
            labels = Dictionary.GetProgLabel("duepchk");
            code = "00010009000200020002";
            DataAccess.Exec("update enterprise set descx='" + SqlText(labels) + "' where code='" + code + "'", App.DataName);
            labels = Dictionary.GetProgLabel("stax");
            code = "00010009000200020003";
            DataAccess.Exec("update enterprise set descx='" + SqlText(labels) + "' where code='" + code + "'", App.DataName);
            labels = Dictionary.GetProgLabel("atax");
            code = "00010009000200020004";
            DataAccess.Exec("update enterprise set descx='" + SqlText(labels) + "' where code='" + code + "'", App.DataName);
            labels = Dictionary.GetProgLabel("creditsettlement");
            code = "00010009000200020005";
            DataAccess.Exec("update enterprise set descx='" + SqlText(labels) + "' where code='" + code + "'", App.DataName);
            labels = Dictionary.GetProgLabel("Other Creditors");
            code = "00010009000200020006";
            DataAccess.Exec("update enterprise set descx='" + SqlText(labels) + "' where code='" + code + "'", App.DataName);
            /// incomes
            labels = Dictionary.GetProgLabel("incomes");
            code = "000100090003";
            DataAccess.Exec("update enterprise set descx='" + SqlText(labels) + "' where code='" + code + "'", App.DataName);
            labels = Dictionary.GetProgLabel("sinv");
            code = "0001000900030001";
            DataAccess.Exec("update enterprise set descx='" + SqlText(labels) + "' where code='" + code + "'", App.DataName);
            labels = Dictionary.GetProgLabel("rpinv");
            code = "0001000900030002";
            DataAccess.Exec("update enterprise set descx='" + SqlText(labels) + "' where code='" + code + "'", App.DataName);
            labels = Dictionary.GetProgLabel("Other Income");
            code = "0001000900030003";
            DataAccess.Exec("update enterprise set descx='" + SqlText(labels) + "' where code='" + code + "'", App.DataName);
            /// expenses
            labels = Dictionary.GetProgLabel("expenses");
            code = "000100090004";
            DataAccess.Exec("update enterprise set descx='" + SqlText(labels) + "' where code='" + code + "'", App.DataName);
            labels = Dictionary.GetProgLabel("pinv");
            code = "0001000900040001";
            DataAccess.Exec("update enterprise set descx='" + SqlText(labels) + "' where code='" + code + "'", App.DataName);
            labels = Dictionary.GetProgLabel("rsinv");
            code = "0001000900040002";
            DataAccess.Exec("update enterprise set descx='" + SqlText(labels) + "' where code='" + code + "'", App.DataName);
            labels = Dictionary.GetProgLabel("General Expenses");
            code = "0001000900040003";
            DataAccess.Exec("update enterprise set descx='" + SqlText(labels) + "' where code='" + code + "'", App.DataName);
            labels = Dictionary.GetProgLabel("Office Expenses");
            code = "00010009000400030001";
            DataAccess.Exec("update enterprise set descx='" + SqlText(labels) + "' where code='" + code + "'", App.DataName);
            labels = Dictionary.GetProgLabel("Sales Expenses");
            code = "00010009000400030002";
            DataAccess.Exec("update enterprise set descx='" + SqlText(labels) + "' where code='" + code + "'", App.DataName);
            labels = Dictionary.GetProgLabel("Other Expenses");
            code = "00010009000400030003";
            DataAccess.Exec("update enterprise set descx='" + SqlText(labels) + "' where code='" + code + "'", App.DataName);
            labels = Dictionary.GetProgLabel("Purchase Expenses");
            code = "00010009000400030004";
            DataAccess.Exec("update enterprise set descx='" + SqlText(labels) + "' where code='" + code + "'", App.DataName);
            labels = Dictionary.GetProgLabel("payroll");
            code = "00010009000400030005";
            DataAccess.Exec("update enterprise set descx='" + SqlText(labels) + "' where code='" + code + "'", App.DataName);
            labels = Dictionary.GetProgLabel("Sales Freight");
            code = "000100090004000300020001";
            DataAccess.Exec("update enterprise set descx='" + SqlText(labels) + "' where code='" + code + "'", App.DataName);
            labels = Dictionary.GetProgLabel("Purchase Freight");
            code = "000100090004000300020002";
            DataAccess.Exec("update enterprise set descx='" + SqlText(labels) + "' where code='" + code + "'", App.DataName);
            labels = Dictionary.GetProgLabel("gifts");
            code = "000100090004000300020003";
            DataAccess.Exec("update enterprise set descx='" + SqlText(labels) + "' where code='" + code + "'", App.DataName);
        }
        /// <summary>
        /// Lists every enterprise row of type 24 with its depreciation state as of Sdate, one grid
        /// row per record. Each record is loaded through Asset with its serial and the date, and
        /// the numeric columns are formatted with App.Format.
        /// </summary>
        static public void ShowAssets(DataGridView Grid1, DateTime Sdate)
        {
            ShapAssets(Grid1);
            var date = Sdate;
            Grid1.Rows.Clear();
            // Each data row is serial, ref, descx in that order. Row 0 is the header, hence the
            // loop from 1.
            var lista = DataAccess.ExecQuary("select serial,ref,descx from enterprise where type=24", App.DataName);
            double paths = 0, pathy = 0, patht = 0, pricet = 0;
            for (var line = 1; line < lista.Count; line++)
            {
                // Any exception in a row is swallowed. The grid row is added before Asset is
                // built, so a failing record still leaves a partly filled row. For example, a Date
                // shorter than 10 characters throws at Substring, so number, name and price are
                // shown and the later cells stay empty.
                try
                {
                    // Tag keeps the record's serial, the same value that is passed to Asset below.
                    int idx = Grid1.Rows.Add();
                    Grid1.Rows[idx].Tag = lista[line][0];
                    Grid1.Rows[idx].Cells[0].Value = lista[line][1];
                    Grid1.Rows[idx].Cells[1].Value = lista[line][2];
                    // Price comes back as text and is parsed with double.Parse for the running
                    // total. A non-numeric price throws here and sends the row to the catch.
                    Asset asset = new Asset(lista[line][0], date);
                    // The running totals are accumulated before the cells are written, so a record
                    // that fails afterwards still counts in them. patht joins both depreciation
                    // parts; for example, previous years 300 and current year 100 add 400.
                    paths += asset.CurValue; pathy += asset.CurYear; patht += (asset.PrevYears + asset.CurYear); pricet += double.Parse(asset.Price);
                    Grid1.Rows[idx].Cells[2].Value = asset.Price;
                    Grid1.Rows[idx].Cells[3].Value = asset.Date.Substring(0, 10);
                    Grid1.Rows[idx].Cells[4].Value = asset.Dep;
                    Grid1.Rows[idx].Cells[5].Value = asset.PrevYears.ToString(App.Format);
                    Grid1.Rows[idx].Cells[6].Value = asset.CurYear.ToString(App.Format);
                    Grid1.Rows[idx].Cells[7].Value = asset.CurValue.ToString(App.Format);
                }
                catch (Exception) { }
            }
        }
        /// <summary>
        /// Rebuilds the eight unbound columns that ShowAssets fills by index 0 to 7. Changing their
        /// order means changing the cell indexes there too.
        /// </summary>
        static public void ShapAssets(DataGridView Grid)
        {
            Grid.Columns.Clear();
            int col = Grid.Columns.Add("", Dictionary.GetProgLabell("num"));
            Grid.Columns[col].Width = 80;
            col = Grid.Columns.Add("", Dictionary.GetProgLabell("name"));
            Grid.Columns[col].Width = 200;
            var col4 = Grid.Columns.Add("", Dictionary.GetProgLabell("pprice"));
            Grid.Columns[col4].Width = 80;

            var col5 = Grid.Columns.Add("", Dictionary.GetProgLabell("pdate"));
            Grid.Columns[col5].Width = 80;

            var col2 = Grid.Columns.Add("", Dictionary.GetProgLabell("dep"));
            Grid.Columns[col2].Width = 80;
            var col3 = Grid.Columns.Add("", Dictionary.GetProgLabell("prevyears"));
            Grid.Columns[col3].Width = 80;
            var col6 = Grid.Columns.Add("", Dictionary.GetProgLabell("curryear"));
            Grid.Columns[col6].Width = 80;
            var col7 = Grid.Columns.Add("", Dictionary.GetProgLabell("currentvalue"));
            Grid.Columns[col7].Width = 80;

        }


        /// <summary>
        /// Lists daily rows between Sdate and Edate from DbName, optionally limited to one currency
        /// and to a center prefix. Each row's account serial is resolved through Item.GetBySerial
        /// to show its ref and descx, so one lookup runs per listed row.
        /// </summary>
        static public void ShowDaily(DateTime Sdate, DateTime Edate, string Cur, string Centerd, DataGridView Grid, string DbName)
        {
            ShapDaily(Grid);
            string centercs = "";
            // Center matching is a prefix match: a value of 01 also takes 0101 and 0102. An empty
            // value adds no condition.
            if (Centerd != "") centercs = " and centerd like '" + SqlText(Centerd) + "%'";
            List<List<string>> list;
            // With no currency, debit and credit are multiplied by rate so that rows in different
            // currencies add up in one unit. With a currency, only that currency's rows come back,
            // in their own amounts.
            if (Cur == "") { list = DataAccess.ExecQuary("select id,ref,serial,date,debit*rate,credit*rate,descx from daily where " + App.PrepGdate(Sdate, Edate) + centercs, DbName); }
            else { list = DataAccess.ExecQuary("select id,ref,serial,date,debit,credit,descx from daily where curr='" + SqlText(Cur) + "' and " + App.PrepGdate(Sdate, Edate) + centercs, DbName); }
            for (int i = 1; i < list.Count; i++)
            {
                // Tag keeps the daily id, and cell 0 shows its ref. Cells 1 and 2 come from the
                // looked-up item, not from the daily row.
                int idx = Grid.Rows.Add(); Grid.Rows[idx].Tag = list[i][0]; Grid.Rows[idx].Cells[0].Value = list[i][1];
                var item = Item.GetBySerial(list[i][2]); Grid.Rows[idx].Cells[1].Value = item.Ref; Grid.Rows[idx].Cells[2].Value = item.Descx;
                Grid.Rows[idx].Cells[3].Value = App.AdjustDate(list[i][3]); Grid.Rows[idx].Cells[4].Value = list[i][4]; Grid.Rows[idx].Cells[5].Value = list[i][5]; Grid.Rows[idx].Cells[6].Value = list[i][6];
            }
        }

        /// <summary>
        /// Seven columns, matching the cell indexes 0 to 6 written in ShowDaily.
        /// </summary>
        static public void ShapDaily(DataGridView Dagrid)
        {
            Dagrid.Columns.Clear();
            int col = Dagrid.Columns.Add("", Dictionary.GetProgLabell("num"));
            Dagrid.Columns[col].Width = 70;
            col = Dagrid.Columns.Add("", Dictionary.GetProgLabell("code"));
            Dagrid.Columns[col].Width = 70;
            col = Dagrid.Columns.Add("", Dictionary.GetProgLabell("name"));
            Dagrid.Columns[col].Width = 180;
            col = Dagrid.Columns.Add("", Dictionary.GetProgLabell("date"));
            Dagrid.Columns[col].Width = 90;
            col = Dagrid.Columns.Add("", Dictionary.GetProgLabell("debit"));
            Dagrid.Columns[col].Width = 70;
            col = Dagrid.Columns.Add("", Dictionary.GetProgLabell("credit"));
            Dagrid.Columns[col].Width = 70;
            col = Dagrid.Columns.Add("", Dictionary.GetProgLabell("desc"));
            Dagrid.Columns[col].Width = 170;
        }

        /// <summary>
        /// Shows one account's lines with a running balance. The first row is the opening balance
        /// at Sdate, and each later row applies one daily line and shows the balance after it.
        /// Debit balances go in column 0 and credit balances in column 1, so the sign of the
        /// running sum picks the column.
        /// </summary>
        static public void ShowLedger(string Serial, DateTime Sdate, DateTime Edate, string Cur, string Centerd, DataGridView Grid, string DbName)
        {
            DataItem item = DataItem.GetBySerial(Serial);
            ShapLedger(Grid);
            double sum = 0; string centercs = "";
            // The center condition applies to the earlier-period sum and to the listed lines, but
            // not to the stored start value read next.
            if (Centerd != "") centercs = " and centerd like '" + SqlText(Centerd) + "%'";
            // The start value is keyed by serial, while the daily sums are keyed by the code that
            // DataItem returns for that serial. A missing bal row gives "" and leaves the sum at
            // 0.
            string s = DataAccess.ExecVal("select start from bal where serial='" + SqlText(Serial) + "'", DbName);
            if (s != "") sum = double.Parse(s);
            // Adds everything dated before Sdate as debit minus credit. For example, start 1000
            // with 400 debit and 600 credit earlier gives an opening sum of 800. With a currency,
            // the start value is still added as stored.
            if (Cur == "") { s = DataAccess.ExecVal("select sum(debit*rate-credit*rate) from daily where code='" + item.Code + "' and " + App.PrepGdates(Sdate, "<") + centercs, DbName); }
            else { s = DataAccess.ExecVal("select sum(debit-credit) from daily where code='" + item.Code + "' and " + App.PrepGdates(Sdate, "<") + " and curr='" + SqlText(Cur) + "'" + centercs, DbName); }
            if (s != "") sum += double.Parse(s);
            var idx1 = Grid.Rows.Add();
            if (sum == 0) Grid.Rows[idx1].Cells[0].Value = "0";
            // A non-negative opening sum fills the debit-balance and debit cells. A negative sum
            // fills the credit cells with its absolute value; for example, -250 shows 250 in
            // columns 1 and 3.
            if (sum >= 0) { Grid.Rows[idx1].Cells[0].Value = sum.ToString(App.Format); Grid.Rows[idx1].Cells[2].Value = sum.ToString(App.Format); }
            else { Grid.Rows[idx1].Cells[1].Value = (-sum).ToString(App.Format); Grid.Rows[idx1].Cells[3].Value = (-sum).ToString(App.Format); }
            var fld = Dictionary.GetProgLabel("startbal");
            Grid.Rows[idx1].Cells[6].Value = fld;

            List<List<string>> list = new List<List<string>>();
            // Sorted by date and then ref so the running balance follows posting order. Columns
            // come back as debit, credit, id, ref, date, descx, which the loop below reads by
            // index.
            if (Cur == "") { list = DataAccess.ExecQuary("select debit*rate,credit*rate,id,ref,date,descx from daily where code='" + item.Code + "' and " + App.PrepGdate(Sdate, Edate) + centercs + " order by date,ref", DbName); }
            else { list = DataAccess.ExecQuary("select debit,credit,id,ref,date,descx from daily where code='" + item.Code + "' and curr='" + SqlText(Cur) + "' and " + App.PrepGdate(Sdate, Edate) + centercs + " order by date,ref", DbName); }
            for (int i = 1; i < list.Count; i++)
            {
                // Each line moves the balance by debit minus credit. From 800, a 200 credit leaves
                // 600 in column 0, and a further 900 credit makes it -300, shown as 300 in column
                // 1.
                sum += double.Parse(list[i][0]) - double.Parse(list[i][1]);
                idx1 = Grid.Rows.Add();
                if (sum >= 0) Grid.Rows[idx1].Cells[0].Value = sum.ToString(App.Format); else Grid.Rows[idx1].Cells[1].Value = (-sum).ToString(App.Format);
                // Zero amounts are detected by the text "0" and leave their cell blank, so a line
                // normally shows only its nonzero side.
                if (list[i][0] != "0") Grid.Rows[idx1].Cells[2].Value = list[i][0];
                if (list[i][1] != "0") Grid.Rows[idx1].Cells[3].Value = list[i][1];
                Grid.Rows[idx1].Tag = list[i][2];
                Grid.Rows[idx1].Cells[4].Value = list[i][3];
                Grid.Rows[idx1].Cells[5].Value = App.AdjustDate(list[i][4]);
                Grid.Rows[idx1].Cells[6].Value = list[i][5];
            }
        }
        /// <summary>
        /// Seven columns matching cells 0 to 6 in ShowLedger: running debit and credit balance,
        /// line debit and credit, ref, date and description.
        /// </summary>
        static public void ShapLedger(DataGridView grid1)
        {
            grid1.Columns.Clear();
            int col = grid1.Columns.Add("", Dictionary.GetProgLabell("debitbal"));
            grid1.Columns[col].Width = 70;
            col = grid1.Columns.Add("", Dictionary.GetProgLabell("creditbal"));
            grid1.Columns[col].Width = 70;
            col = grid1.Columns.Add("", Dictionary.GetProgLabell("debit"));
            grid1.Columns[col].Width = 80;
            col = grid1.Columns.Add("", Dictionary.GetProgLabell("credit"));
            grid1.Columns[col].Width = 80;
            col = grid1.Columns.Add("", Dictionary.GetProgLabell("num"));
            grid1.Columns[col].Width = 60;
            col = grid1.Columns.Add("", Dictionary.GetProgLabell("date"));
            grid1.Columns[col].Width = 90;
            col = grid1.Columns.Add("", Dictionary.GetProgLabell("desc"));
            grid1.Columns[col].Width = 180;
        }

        /// <summary>
        /// Shows balances for type 15 accounts under the DataItem.GetTypeCode("15") prefix whose
        /// code is exactly 8 + level*4 characters long. Rows are cleared first, so if no account
        /// has that length the grid keeps its old columns and shows no rows.
        /// </summary>
        static public void ShowBalanceLevel(int level, DateTime Sdate, DateTime Edate, string Cur, string Centerd, DataGridView Grid, string DbName)
        {
            string centers = ""; if (Centerd != "") centers = " and centerd like '" + SqlText(Centerd) + "%'";
            // Level 0 gives 8 characters, the length of the 00010009 code used by LoadDefaultTree.
            // Level 1 gives 12 and level 3 gives 20.
            int len = 8 + level * 4;
            Grid.Rows.Clear();
            List<List<string>> Accs = new List<List<string>>();
            // The list has no order by, so accounts appear in whatever order the database returns
            // them.
            var LiAccs = DataAccess.ExecQuary("select serial,code,ref,descx from enterprise where type=15 and code like '" + DataItem.GetTypeCode("15") + "%'", App.DataName);
            for (int i = 1; i < LiAccs.Count; i++)
            {
                // Starting at 1 skips the header, so Accs holds only data rows, as DisplayBal
                // expects.
                if (LiAccs[i][1].Length == len) Accs.Add(LiAccs[i]);
            }
            if (Accs.Count > 0)
            {
                DisplayBal(Accs, Sdate, Edate, Cur, centers, Grid, DbName);
            }
        }
        /// <summary>
        /// Chooses which type 15 accounts to summarise: 0 takes all of them, 1 only accounts with
        /// at least one longer code beneath them, and 2 only accounts with none. Any other Type
        /// leaves Accs empty, and the grid is left untouched.
        /// </summary>
        static public void ShowBalance(int Type, DateTime Sdate, DateTime Edate, string Cur, string Centerd, DataGridView Grid, string DbName)
        {
            List<List<string>> Accs = new List<List<string>>();
            List<List<string>> itemsc;
            string centers = ""; if (Centerd != "") centers = " and centerd like '" + SqlText(Centerd) + "%'";
            switch (Type)
            {
                case 0: /// all accounts
                    Accs = DataAccess.ExecQuary("select serial,code,ref,descx from enterprise where type=15 and code like '" + DataItem.GetTypeCode("15") + "%' order by code", App.DataName); break;
                case 1: /// not end accounts
                    itemsc = DataAccess.ExecQuary("select serial,code,ref,descx from enterprise where type=15 and code like '" + DataItem.GetTypeCode("15") + "%' order by code", App.DataName);
                    for (int i = 1; i < itemsc.Count; i++)
                    {
                        // An account counts as a parent when some other code starts with its code;
                        // for example, 00010009 has children if 000100090001 exists. One count
                        // query runs per account.
                        var s = DataAccess.ExecVal("select count(*) from enterprise where type=15 and code<>'" + itemsc[i][1] + "' and code like '" + itemsc[i][1] + "%'", App.DataName);
                        if (s != "0") Accs.Add(itemsc[i]);
                    }
                    break;
                case 2: /// end accounts
                    itemsc = DataAccess.ExecQuary("select serial,code,ref,descx from enterprise where type=15 and code like '" + DataItem.GetTypeCode("15") + "%' order by code", App.DataName);
                    for (int i = 1; i < itemsc.Count; i++)
                    {
                        var s = DataAccess.ExecVal("select count(*) from enterprise where type=15 and code<>'" + itemsc[i][1] + "' and code like '" + itemsc[i][1] + "%'", App.DataName);
                        // A count of "0" means no other code extends this one, so the account is a
                        // leaf.
                        if (s == "0") Accs.Add(itemsc[i]);
                    }
                    break;
            }
            // For type 0, row 0 here is the header row taken from the query result, and it is removed
            // before display. Type 0 keeps that header until this point, while types 1 and 2 collected
            // only data rows.
            if (Type == 0 && Accs.Count > 0) Accs.RemoveAt(0);
            if (Accs.Count > 0)
            {
                DisplayBal(Accs, Sdate, Edate, Cur, centers, Grid, DbName);
            }
        }

        /// <summary>
        /// Shows the balance of one account and of every type 15 account below it, listed from
        /// DbName and ordered by code. The prefix match also takes the account itself, so at least
        /// one data row comes back whenever that code exists as type 15.
        /// </summary>
        static public void ShowBalance(string Serial, DateTime Sdate, DateTime Edate, string Cur, string Centerd,
            DataGridView Grid, string DbName)
        {
            DataItem item = DataItem.GetBySerial(Serial);
            string centers = ""; 
            if (Centerd != "") centers = " and centerd like '" + SqlText(Centerd) + "%'";
            List<List<string>> Accs = DataAccess.ExecQuary("select serial,code,ref,descx from enterprise where type=15 and code like '" + item.Code + "%' order by code", DbName);
            // A count of 1 means only the header came back, so nothing is displayed and the grid
            // is not reshaped.
            if (Accs.Count > 1)
            {
                // Removes the header so that DisplayBal sees data rows only.
                Accs.RemoveAt(0);
                DisplayBal(Accs, Sdate, Edate, Cur, centers, Grid, DbName);
            }
        }

        /// <summary>
        /// Writes one row per account in Accs, each given as serial, code, ref, descx with no
        /// header row, so callers strip the header first. When App.Std is 1 the balances come from
        /// GetBal, using std values prepared from the dates; otherwise they come from GetBald,
        /// using prepared dates and the center clause. Cur is not passed on, so both helpers always
        /// sum debit*rate and credit*rate.
        /// </summary>
        static public void DisplayBal(List<List<string>> Accs, DateTime Sdate, DateTime Edate, string Cur,
            string cc, DataGridView Grid, string DbName)
        {
            // Both bounds are prepared once, outside the loop, because they are the same for every
            // account.
            var std1 = App.PrepStd(Sdate); var std2 = App.PrepStd(Edate);
            ShapBal(Grid);
            double sums = 0, sumd = 0; double sum1s = 0, sum1d = 0; double sum2s = 0, sum2d = 0;
            for (int i = 0; i < Accs.Count; i++)
            {
                int idx = Grid.Rows.Add();
                Grid.Rows[idx].Tag = Accs[i][0];
                Grid.Rows[idx].Cells[0].Value = Accs[i][2]; Grid.Rows[idx].Cells[1].Value = Accs[i][3];
                List<List<double>> bals = new List<List<double>>();
                // Each result holds three pairs in order: start, period movement and total, each
                // as debit then credit. They fill cells 2-3, 4-5 and 6-7.
                if (App.Std == 1) bals = GetBal(Accs[i][1], std1, std2); else bals = GetBald(Accs[i][1], App.PrepDate(Sdate), App.PrepDate(Edate), cc);
                Grid.Rows[idx].Cells[2].Value = bals[0][0].ToString(App.Format); Grid.Rows[idx].Cells[3].Value = bals[0][1].ToString(App.Format);
                sums += bals[0][0]; sumd += bals[0][1];
                Grid.Rows[idx].Cells[4].Value = bals[1][0].ToString(App.Format); Grid.Rows[idx].Cells[5].Value = bals[1][1].ToString(App.Format);
                sum1s += bals[1][0]; sum1d += bals[1][1];
                Grid.Rows[idx].Cells[6].Value = bals[2][0].ToString(App.Format); Grid.Rows[idx].Cells[7].Value = bals[2][1].ToString(App.Format);
                sum2s += bals[2][0]; sum2d += bals[2][1];
            }
        }

        /// <summary>
        /// Totals an account together with its whole subtree, because every query matches code by
        /// prefix, in App.TransName. It returns [[start debit, start credit], [period debit, period
        /// credit], [total debit, total credit]]. std1 and std2 are inserted without quotes,
        /// exactly as App.PrepStd produced them. No center condition is applied here.
        /// </summary>
        static public List<List<double>> GetBal(string Code, string std1, string std2)
        {
            List<List<double>> list = new List<List<double>>();
            double bs = 0, bd = 0, ts = 0, td = 0, tots = 0, totd = 0;
            string s = DataAccess.ExecVal("select sum(start) from bal where code like '" + Code + "%'", App.TransName);
            // A positive summed start goes to the debit side, and a negative one goes to the
            // credit side as its absolute value. A result of "" or "0" leaves both sides at zero.
            if (s != "" & s != "0") { double x = double.Parse(s); if (x > 0) bs = x; else bd = -x; }
            List<List<string>> li;
            // Lines dated before std1 are folded into the start pair. The two sides are kept
            // separate rather than netted, so start 500 with earlier debit 200 and credit 100
            // gives bs 700 and bd 100.
            li = DataAccess.ExecQuary("select sum(debit*rate),sum(credit*rate) from daily where code like '" + Code + "%' and std<" + std1, App.TransName);
            if (li.Count > 1)
            {
                if (li[1][0] != "" & li[1][0] != "0") bs += double.Parse(li[1][0]);
                if (li[1][1] != "" & li[1][1] != "0") bd += double.Parse(li[1][1]);
            }
            // The period runs from std1 to std2, inclusive at both ends.
            li = DataAccess.ExecQuary("select sum(debit*rate),sum(credit*rate) from daily where code like '" + Code + "%' and std>=" + std1 + " and std<=" + std2, App.TransName);
            if (li.Count > 1)
            {
                if (li[1][0] != "" & li[1][0] != "0") ts = double.Parse(li[1][0]);
                if (li[1][1] != "" & li[1][1] != "0") td = double.Parse(li[1][1]);
            }
            // Each side is totalled on its own. With the start pair above and period debit 50 and
            // credit 30, the total pair is 750 and 130.
            tots = bs + ts;
            totd = bd + td;
            List<double> tmp;
            // The pairs are added in the fixed order that DisplayBal reads as bals[0], bals[1] and
            // bals[2].
            tmp = new List<double>(); tmp.Add(bs); tmp.Add(bd); list.Add(tmp);
            tmp = new List<double>(); tmp.Add(ts); tmp.Add(td); list.Add(tmp);
            tmp = new List<double>(); tmp.Add(tots); tmp.Add(totd); list.Add(tmp);
            return list;
        }

        /// <summary>
        /// Works like GetBal, but it bounds the daily queries by the date column, using the Sdate
        /// and Edate strings that App.PrepDate produced, and appends the center clause cc to both.
        /// The start value from bal is not filtered by center.
        /// </summary>
        static public List<List<double>> GetBald(string Code, string Sdate, string Edate, string cc)
        {
            List<List<double>> list = new List<List<double>>();
            double bs = 0, bd = 0, ts = 0, td = 0, tots = 0, totd = 0;
            string s = DataAccess.ExecVal("select sum(start) from bal where code like '" + Code + "%'", App.TransName);
            if (s != "" & s != "0") { double x = double.Parse(s); if (x > 0) bs = x; else bd = -x; }
            List<List<string>> li;
            // cc is either empty or starts with " and", so it can be appended directly after the
            // date condition.
            li = DataAccess.ExecQuary("select sum(debit*rate),sum(credit*rate) from daily where code like '" + Code + "%' and date<" + Sdate + cc, App.TransName);
            if (li.Count > 1)
            {
                if (li[1][0] != "" & li[1][0] != "0") bs += double.Parse(li[1][0]);
                if (li[1][1] != "" & li[1][1] != "0") bd += double.Parse(li[1][1]);
            }
            // The period is inclusive at both ends, as in GetBal. The center clause limits these
            // movements just as it limits the earlier ones.
            li = DataAccess.ExecQuary("select sum(debit*rate),sum(credit*rate) from daily where code like '" + Code + "%' and date>=" + Sdate + " and date<=" + Edate + cc, App.TransName);
            if (li.Count > 1)
            {
                if (li[1][0] != "" & li[1][0] != "0") ts = double.Parse(li[1][0]);
                if (li[1][1] != "" & li[1][1] != "0") td = double.Parse(li[1][1]);
            }
            tots = bs + ts;
            totd = bd + td;
            List<double> tmp;
            // Same three pairs in the same order as GetBal, so DisplayBal reads either result the
            // same way.
            tmp = new List<double>(); tmp.Add(bs); tmp.Add(bd); list.Add(tmp);
            tmp = new List<double>(); tmp.Add(ts); tmp.Add(td); list.Add(tmp);
            tmp = new List<double>(); tmp.Add(tots); tmp.Add(totd); list.Add(tmp);
            return list;
        }

        /// <summary>
        /// Eight columns, matching cells 0 to 7 written in DisplayBal: code, description, then
        /// debit and credit for start, period movement and balance.
        /// </summary>
        static public void ShapBal(DataGridView grid1)
        {
            grid1.Columns.Clear();
            int col = grid1.Columns.Add("", Dictionary.GetProgLabel("code"));
            grid1.Columns[col].Width = 60;
            col = grid1.Columns.Add("", Dictionary.GetProgLabel("desc"));
            grid1.Columns[col].Width = 180;
            col = grid1.Columns.Add("", Dictionary.GetProgLabel("debitstart"));
            grid1.Columns[col].Width = 70;
            col = grid1.Columns.Add("", Dictionary.GetProgLabel("creditstart"));
            grid1.Columns[col].Width = 70;
            col = grid1.Columns.Add("", Dictionary.GetProgLabel("debittrans"));
            grid1.Columns[col].Width = 80;
            col = grid1.Columns.Add("", Dictionary.GetProgLabel("credittrans"));
            grid1.Columns[col].Width = 80;
            col = grid1.Columns.Add("", Dictionary.GetProgLabel("debitbal"));
            grid1.Columns[col].Width = 80;
            col = grid1.Columns.Add("", Dictionary.GetProgLabel("creditbal"));
            grid1.Columns[col].Width = 80;
        }

    }
}
