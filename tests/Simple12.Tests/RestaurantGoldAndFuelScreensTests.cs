using System.Linq;
using System.Windows.Forms;
using QuaneNix;
using Xunit;

namespace Simple12.Tests
{
    // The Restaurant, Gold Shops and Fuel Stations screens, used on screen under Mono.
    [Collection("db")]
    public class RestaurantGoldAndFuelScreensTests
    {
        // Cafe point of sale: paying the marked rows of a table charges the 12% service on those rows only
        // (it kept the service of the whole table, and the rest of the table was charged again).
        [Fact]
        public void PayingMarkedRowsChargesTheServiceOnThoseRowsOnly()
        {
            MenuUi.Item("WR-A", "wr cafe tea", null);
            MenuUi.Item("WR-B", "wr cafe cake", null);
            Form f = MenuUi.Open("1103024001");
            MenuUi.F<TextBox>(f, "Table").Text = "WR1";
            DataGridView g = MenuUi.F<DataGridView>(f, "Grid1");
            g.Rows.Add(); g.Rows.Add();
            MenuUi.Enter(f, g, 0, 0, "WR-A", "GridEdit");
            MenuUi.Enter(f, g, 1, 0, "WR-B", "GridEdit");
            g.CurrentCell = g.Rows[1].Cells[0];
            MenuUi.Click(f, "Row");
            MenuUi.Click(f, "Ppay");
            f.Close();
            Assert.Equal(new[] { "15", "1.8", "16.8" }, DataAccess.ExecQuary("select total,ataxv,amount from sinv where comment='WR1'", App.TransName)[1]);
        }

        // Home delivery: a note reopened and saved again keeps its lines' cost and its Finished tick
        // (the cost was not read back, and the tick was never written).
        [Fact]
        public void AReopenedDeliveryNoteKeepsItsCostAndFinishedTick()
        {
            MenuUi.Record("5", "WR-D1", "wr delivery client");
            DelivInv f = (DelivInv)MenuUi.Open("1104022001");
            f.Pcode.Text = "WR-D1";
            f.Ccode.Text = "WR-D1";
            f.Sprice.Text = "10";
            int r = f.Grid1.Rows.Add();
            f.Grid1.Rows[r].Cells[0].Value = "wr parcel";
            f.Grid1.Rows[r].Cells[2].Value = "2";
            MenuUi.F<CheckBox>(f, "Check1").Checked = true;
            MenuUi.Click(f, "Save");
            string rf = MenuUi.F<TextBox>(f, "Reference").Text;
            f.GetRec(rf);
            MenuUi.Click(f, "Save");
            f.Close();
            Assert.Equal("2", DataAccess.ExecVal("select cost from dinvd where descx='wr parcel'", App.TransName));
            Assert.Equal("1", DataAccess.ExecVal("select status from dinv where id=0 and ref=" + rf, App.TransName));
        }

        // Gold invoice: a code typed in the grid's new row finds its item (Mono ended that edit while the row was
        // still the new row, whose cells read empty: the line got no item and was left out of the invoice).
        [Fact]
        public void ACodeTypedInTheGoldInvoicesNewRowFindsItsItem()
        {
            MenuUi.Item("WR-G1", "wr gold bangle", null);
            Form f = MenuUi.Open("3206028001");
            DataGridView g = MenuUi.TypeInNewRow(f, "WR-G1");
            string descx = (string)g.Rows[0].Cells[1].Value;
            f.Close();
            Assert.Equal("wr gold bangle", descx);
        }

        // Fuel statement: a month's statement shows the sales of its last day (the days ran up to, not through, To).
        [Fact]
        public void AFuelMonthStatementShowsItsLastDaysSales()
        {
            string item = MenuUi.Item("WR-F1", "wr diesel", null);
            DataAccess.Exec("insert into tankd(id,ref,descx,price,serial) values(7,1,'wr tank',10," + item + ")", App.DataName);
            DataAccess.Exec("insert into pumbs(edate,shift,id,ref,ser,tank,[start],[end],dif,ret,sales) values("
                + App.PrepDate(new System.DateTime(System.DateTime.Now.Year, 11, 30)) + ",1,1,7,1,1,0,40,40,0,40)", App.TransName);
            Form f = MenuUi.Open("3103038001");
            ComboBox fuel = MenuUi.F<ComboBox>(f, "Cfuel");
            fuel.SelectedItem = fuel.Items.Cast<Item>().First(i => i.Serial == item);
            MenuUi.F<ComboBox>(f, "Cmonth").SelectedIndex = 10;
            MenuUi.Click(f, "Go");
            bool shown = MenuUi.F<DataGridView>(f, "Grid1").Rows.Cast<DataGridViewRow>().Any(r => (string)r.Cells[2].Value == "40");
            f.Close();
            Assert.True(shown);
        }

        // The month pick under a month-first culture (US): the month's dates were text read day first, so From
        // became 11 January and To, the 30th month, kept its old date.
        [Fact]
        public void AFuelMonthPickShowsThatMonthUnderUsDates()
        {
            Form f = MenuUi.Open("3103038001");
            System.Globalization.CultureInfo was = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            try { MenuUi.F<ComboBox>(f, "Cmonth").SelectedIndex = 10; }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = was; }
            string range = MenuUi.F<DateTimePicker>(f, "Sdate").Value.ToString("d/M") + "-" + MenuUi.F<DateTimePicker>(f, "Edate").Value.ToString("d/M");
            f.Close();
            Assert.Equal("1/11-30/11", range);
        }

        // Gold sales report: the monthly list names each month that has invoices, and a click shows that month
        // (rows were named, and clicked, by their position: the only month with sales showed as January).
        [Fact]
        public void TheGoldReportsMonthRowIsThatMonth()
        {
            DataAccess.Exec("insert into goldinvd(id,ref,typed,edate,item,descx,store,num,weight,price,total,payee) values(0,9301,3,"
                + App.PrepDate(new System.DateTime(System.DateTime.Now.Year, 11, 5)) + ",0,'wr ring',0,1,2,100,200,0)", App.TransName);
            Form f = MenuUi.Open("3208028001");
            DataGridView g = MenuUi.F<DataGridView>(f, "Grid2");
            g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(x => (string)x.Cells[0].Value == Dictionary.GetMonthName(11)).Cells[0];
            MenuUi.Call(f, "grid2click", g, System.EventArgs.Empty);
            int month = MenuUi.F<DateTimePicker>(f, "Sdate").Value.Month;
            f.Close();
            Assert.Equal(11, month);
        }

        // The same click under a day-first culture with another calendar (Saudi Arabic): the month's dates were
        // text read in that calendar, which has no year 2026, and the click threw.
        [Fact]
        public void TheGoldReportsMonthRowShowsThatMonthUnderSaudiArabicDates()
        {
            DataAccess.Exec("insert into goldinvd(id,ref,typed,edate,item,descx,store,num,weight,price,total,payee) values(0,9302,3,"
                + App.PrepDate(new System.DateTime(System.DateTime.Now.Year, 11, 6)) + ",0,'wr chain',0,1,2,100,200,0)", App.TransName);
            Form f = MenuUi.Open("3208028001");
            DataGridView g = MenuUi.F<DataGridView>(f, "Grid2");
            g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(x => (string)x.Cells[0].Value == Dictionary.GetMonthName(11)).Cells[0];
            System.Globalization.CultureInfo was = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("ar-SA");
            try { MenuUi.Call(f, "grid2click", g, System.EventArgs.Empty); }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = was; }
            string range = MenuUi.F<DateTimePicker>(f, "Sdate").Value.ToString("d/M") + "-" + MenuUi.F<DateTimePicker>(f, "Edate").Value.ToString("d/M");
            f.Close();
            Assert.Equal("1/11-30/11", range);
        }

        // A click on the month list of a kind with no gold invoices (purchase returns) keeps the shown dates
        // (the list has no row, and the click threw).
        [Fact]
        public void AClickOnAnEmptyGoldMonthListKeepsTheDates()
        {
            Form f = new Ginvrep("2");
            f.Show();
            DataGridView g = MenuUi.F<DataGridView>(f, "Grid2");
            int rows = g.Rows.Count;
            System.DateTime from = MenuUi.F<DateTimePicker>(f, "Sdate").Value;
            MenuUi.Call(f, "grid2click", g, System.EventArgs.Empty);
            System.DateTime shown = MenuUi.F<DateTimePicker>(f, "Sdate").Value;
            f.Close();
            Assert.Equal(0, rows);
            Assert.Equal(from, shown);
        }
    }
}
