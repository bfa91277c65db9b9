/*
 * Checks report screens against rows written straight into the shared test databases: a one-day
 * date range, the forecast's save and its plan/actual reports, salesman totals, stock totals and
 * cards, the monthly chart and the dashboard's best-items fallbacks. Each test inserts its own
 * rows with distinctive refs or names, opens a screen by menu code through MenuUi, sets pickers
 * and combos, clicks Go and reads grid cells. Row finds exactly one grid row, and N reads a cell
 * as a number. The db collection keeps these tests from running in parallel with other tests in
 * that collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QuaneNix;
using Xunit;

namespace Simple12.Tests
{
    // Rules of reports: a date range, the forecast kinds and report sums.
    [Collection("db")]
    public class ReportRulesTests
    {
        /// <summary>
        /// Single throws when no row or more than one row matches, so a missing or duplicated line
        /// fails the test at this point.
        /// </summary>
        static DataGridViewRow Row(Form f, string grid, Func<DataGridViewRow, bool> which)
        {
            return MenuUi.F<DataGridView>(f, grid).Rows.Cast<DataGridViewRow>().Single(which);
        }

        static double N(object v)
        {
            // Null or empty cells count as 0, so an empty plan cell reads 0.0; other text is
            // parsed with the current culture.
            return v == null || v.ToString() == "" ? 0 : double.Parse(v.ToString());
        }

        [Fact]
        public void TeachersReportIncludesTheLastDayOfTheRange()
        {
            // GetWeekDay turns this day's weekday into the stored wday, so the lecture falls on
            // that day.
            DateTime day = DateTime.Today.AddDays(3);
            DataAccess.Exec("insert into teachers(reference,description) values(9701,'slips teacher')", App.SchoolName);
            DataAccess.Exec("insert into lects(certificate,semister,room,wday,lect,subject,teacher,sdesc) values(0,0,0," +
                App.GetWeekDay(day.DayOfWeek.ToString()) + ",1,0,9701,'slips lecture')", App.TransName);
            Form f = MenuUi.Open("1713034001");
            DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Cteacher"), "9701");
            // From = To, the pickers keeping the times of day they were opened at.
            MenuUi.F<DateTimePicker>(f, "Sdate").Value = day.AddHours(10).AddSeconds(1);
            MenuUi.F<DateTimePicker>(f, "Edate").Value = day.AddHours(10);
            MenuUi.Click(f, "Go");
            int rows = MenuUi.F<DataGridView>(f, "grid1").Rows.Count;
            f.Close();
            Assert.Equal(1, rows);
        }

        [Fact]
        public void ForecastsAreSavedAndReportedByTheirKind()
        {
            // Item returns the new item's serial, which is used in the inserts and is the Tag of
            // the item's grid rows.
            string item = MenuUi.Item("SLF-I1", "slips forecast item", null);
            string day = DateTime.Today.ToString("yyyy-MM-dd") + " 00:00:00";
            int month = DateTime.Today.Month;
            // Today's sales of 4 and purchases of 3 of the item are the actual values the reports
            // below show.
            DataAccess.Exec("insert into sinvd(ref,id,item,qty,bonus,date) values(9711," + App.CurInvId + "," + item + ",4,0,'" + day + "')", App.TransName);
            DataAccess.Exec("insert into pinvd(ref,id,item,qty,bonus,date) values(9712," + App.CurInvId + "," + item + ",3,0,'" + day + "')", App.TransName);

            // Sales quantity, the first kind of the sales forecast.
            Form f = MenuUi.Open("0323022003");
            MenuUi.Click(f, "Go");
            // Column 1 + month holds that month (column 7 for June), and 5 is typed there as the
            // plan.
            Row(f, "Grid1", r => (string)r.Tag == item).Cells[1 + month].Value = "5";
            MenuUi.Click(f, "Save");
            f.Close();
            // Row 0 of ExecQuary is the header, so [1] is the saved row: stype 3, vtype 0 and 5 in
            // the month's column.
            Assert.Equal("3 0 5", string.Join(" ", DataAccess.ExecQuary("select stype,vtype,m" + month + " from forecost where serial=" + item, App.TransName)[1]));

            // The reports: planned and actual sales quantity, actual purchases quantity.
            foreach (var c in new[] { new { Code = "0324034003", Plan = 5.0, Actual = 4.0 }, new { Code = "0218034003", Plan = 0.0, Actual = 3.0 } })
            {
                // The sales report expects plan 5 against actual 4; the purchases report has no
                // saved forecast, so it expects 0 against 3.
                f = MenuUi.Open(c.Code);
                // Cmonth is zero-based, so June is index 5.
                MenuUi.F<ComboBox>(f, "Cmonth").SelectedIndex = month - 1;
                MenuUi.Click(f, "Go");
                DataGridViewRow r = Row(f, "Grid1", x => (string)x.Tag == item);
                f.Close();
                Assert.Equal(new[] { c.Plan, c.Actual }, new[] { N(r.Cells[2].Value), N(r.Cells[3].Value) });
            }
        }

        [Fact]
        public void SalesmanReportSumsTheInvoicesOfASalesmanWithNoRecord()
        {
            // All three invoices fall on this single day, which becomes the report's From and To.
            DateTime day = new DateTime(2001, 3, 15);
            foreach (string[] inv in new[] { new[] { "sinv", "1", "600" }, new[] { "sinv", "0", "400" }, new[] { "rsinv", "0", "100" } })
                DataAccess.Exec("insert into " + inv[0] + "(ref,id,type,amount,rate,payee,sales,date) values(9721," + App.CurInvId + "," + inv[1] + "," + inv[2] + ",1,0,0,'" + day.ToString("yyyy-MM-dd") + " 00:00:00')", App.TransName);
            Form f = MenuUi.Open("0322032002");
            MenuUi.F<DateTimePicker>(f, "Sdate").Value = day;
            MenuUi.F<DateTimePicker>(f, "Edate").Value = day;
            MenuUi.Click(f, "Go");
            // The three invoices must collapse into one salesman line for Row to find exactly one.
            DataGridViewRow r = Row(f, "Grid1", x => true);
            f.Close();
            // Cells 2 to 6 should read 600 of type 1, 400 of type 0, their sum 1000, the return
            // 100 and the net 1000 - 100 = 900.
            Assert.Equal(new double[] { 600, 400, 1000, 100, 900 }, Enumerable.Range(2, 5).Select(i => N(r.Cells[i].Value)));
        }

        [Fact]
        public void StockReportsCountAdjustmentsAndUnitConversions()
        {
            // Both reports are filtered to this new group, so the rows read below belong to the
            // two new items.
            string group = MenuUi.Group("2", "slips stock items");
            string store = MenuUi.Record("1", "SLS-ST", "slips stock store");
            string a = MenuUi.Item("SLS-A", "slips adjusted item", group), b = MenuUi.Item("SLS-B", "slips converted item", group);
            DateTime date = new DateTime(2001, 5, 10);
            string day = date.ToString("yyyy-MM-dd") + " 00:00:00";
            // Purchases of 141 of A and 61 of B go into the new store on the same day.
            foreach (string line in new[] { a + ",141", b + ",61" })
                DataAccess.Exec("insert into pinvd(ref,id,item,qty,bonus,store,date) values(9731," + App.CurInvId + "," + line + ",0," + store + ",'" + day + "')", App.TransName);
            // The adjustment takes 2 of A out, leaving a balance of 141 - 2 = 139.
            new Adjust { Id = App.CurInvId, Date = date.ToString(App.DateFormat), Store = store, Items = { new AdjustDets { Item = a, Descx = "", Qty = "2" } } }.Save();
            // The itemcd line takes 1 of B out, leaving 61 - 1 = 60.
            DataAccess.Exec("insert into itemcd(ref,id,date,qty,item,store,typed,prop,price,total) values(9732," + App.CurInvId + ",'" + day + "',1," + b + "," + store + ",0,0,0,0)", App.TransName);

            // Returns the grid's rows after closing the form, so the cells are read once the form
            // has closed.
            Func<string, List<DataGridViewRow>> report = code =>
            {
                Form f = MenuUi.Open(code);
                ComboBox groups = MenuUi.F<ComboBox>(f, "Cgroup");
                groups.SelectedItem = groups.Items.Cast<Item>().First(x => x.Ref == group);
                MenuUi.F<DateTimePicker>(f, "Sdate").Value = date;
                MenuUi.F<DateTimePicker>(f, "Edate").Value = date;
                MenuUi.Click(f, "Go");
                List<DataGridViewRow> rows = MenuUi.F<DataGridView>(f, "grid1").Rows.Cast<DataGridViewRow>().ToList();
                f.Close();
                return rows;
            };
            // Totals: each item's balance. Transactions: what each item's card lines deliver.
            var seen = report("0119038003").Where(r => r.Cells[0].Value != null).Select(r => r.Cells[0].Value + " " + N(r.Cells[5].Value)).ToList();
            string card = null;
            var delivered = new SortedDictionary<string, double>();
            foreach (DataGridViewRow r in report("0120038003"))
            {
                // A row with cell 1 set starts an item's card, named by cell 0; the rows after it
                // add cell 4 to that item's out total until the next card starts.
                if (r.Cells[1].Value != null) card = r.Cells[0].Value.ToString();
                else if (card != null) delivered[card] = (delivered.ContainsKey(card) ? delivered[card] : 0) + N(r.Cells[4].Value);
            }
            // The SortedDictionary puts SLS-A before SLS-B, matching the expected order.
            seen.AddRange(delivered.Select(d => d.Key + " out " + d.Value));
            Assert.Equal(new[] { "SLS-A 139", "SLS-B 60", "SLS-A out 2", "SLS-B out 1" }, seen);
        }

        // The monthly chart puts a month's sales under that month, whatever months have none.
        [Fact]
        public void MonthlyChartDrawsDecemberAsTheTwelfthStep()
        {
            // The very large December amount makes that month the tallest bar; the row is deleted
            // in finally so later tests don't see it.
            DataAccess.Exec("insert into sinv(id,ref,amount,[date]) values(0,9702,1000000000,'2026-12-15 00:00:00')", App.TransName);
            try
            {
                // Column 467 lies inside December's bar, and rows 19 to 21 surround its top at 100
                // - 80 = 20; one of those pixels must be clearly blue.
                System.Drawing.Bitmap b = (System.Drawing.Bitmap)Draw.DrawMonthlyAll();
                // the tallest month stands 80 px above the baseline (y 100); month 12 spans x 455 to 480
                Assert.Contains(new[] { 19, 20, 21 }, y => b.GetPixel(467, y).B > b.GetPixel(467, y).R + 100);
            }
            finally
            {
                DataAccess.Exec("delete from sinv where ref=9702 and id=0", App.TransName);
            }
        }

        // The dashboard's best items fall back to dry-clean work, then to lab and check records: in a year with
        // no purchases, the checks done show by name, and once there is dry-clean work, that work shows.
        [Fact]
        public void BestItemsFallBackToTheChecksDoneThenToTheCleaningWork()
        {
            string year = App.TransName;
            // A copy of the year database under the name 9703 serves as a separate year for this
            // test.
            System.IO.File.Copy(TestDb.Dir + "year.mdb", TestDb.Dir + "9703.mdb");
            // The chkrec row below refers to this check by its ref 9703.
            DataAccess.Exec("insert into macchk(serial,ref,descx,price,period) values(0,9703,'rr scan',50,0)", App.AlDataName);
            App.TransName = "9703";
            try
            {
                // Runs after TransName is switched, so it works on the copied year.
                App.AlterDbase();
                DataAccess.Exec("insert into chkrec(ref,id,chk,amount) values(1,0,9703,50)", App.TransName);
                // Index 1 is the first item after the header: the check's name and its amount.
                Assert.Equal("rr scan 50", string.Join(" ", Draw.GetSalesItems()[1]));
                DataAccess.Exec("insert into cleand(ref,id,workd,qty,price,total) values(1,0,'rr ironing',2,5,10)", App.TransName);
                // Once cleand has a line, its work name and total 10 replace the check.
                Assert.Equal("rr ironing 10", string.Join(" ", Draw.GetSalesItems()[1]));
                // the made items' panel lists them by the quantity it shows, the most first
                DataAccess.Exec("insert into proddy(item,descx,qty,total) values(1,'rr bread',10,10)", App.TransName);
                DataAccess.Exec("insert into proddy(item,descx,qty,total) values(2,'rr cake',2,100)", App.TransName);
                // Bread has qty 10 and total 10, cake has qty 2 and total 100; bread still comes
                // first, so the order follows qty, and its first two labels are the name and 10.
                Assert.Equal("rr bread 10", string.Join(" ", Draw.DrawTopItem("13").Controls.OfType<Label>().Take(2).Select(l => l.Text)));
            }
            finally { App.TransName = year; }
        }
    }
}
