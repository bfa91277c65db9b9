/*
 * Tests the fuel station flow: a tank and a pump on it are inserted, a shift's pump readings are
 * saved on one screen and checked in pumbs, then the fuel report shows that shift's sales value in
 * the tank's column.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QuaneNix;
using Xunit;

namespace Simple12.Tests
{
    // The fuel station module (menu 31): the pump readings of a shift become the tank's sales in the fuel report.
    [Collection("db")]
    public class FuelTests
    {
        [Fact]
        public void PumpReadingsGiveTheShiftsSalesPerTankInTheFuelReport()
        {
            DataAccess.Exec("insert into tankd(id,ref,descx,price) values(1,71,'fuel tank 71',12.5)", App.DataName);
            DataAccess.Exec("insert into pumbd(id,ref,ser,tank,descx) values(1,71,1,71,'fuel tank 71')", App.DataName);
            // February 10 of the current year is used both for the readings and for the report
            // range.
            DateTime day = new DateTime(DateTime.Now.Year, 2, 10);
            using (Form f = MenuUi.Open("3102026001"))
            {
                MenuUi.F<DateTimePicker>(f, "Edate").Value = day;
                DataGridViewRow row = MenuUi.F<DataGridView>(f, "Grid1").Rows.Cast<DataGridViewRow>().First(r => r.Tag.ToString() == "71");
                // With readings of 1000 and 1250 and 10 in column 5, sales come to 1250 − 1000 −
                // 10 = 240.
                row.Cells[3].Value = "1000";
                row.Cells[4].Value = "1250";
                row.Cells[5].Value = "10";
                MenuUi.Click(f, "Save");
                // The saved sales row is queried while the reading screen is still open.
                Assert.Equal("240", DataAccess.ExecVal("select sales from pumbs where ref=1 and id=71 and edate=" + App.PrepDate(day), App.TransName));
            }
            using (Form f = MenuUi.Open("3104038001"))
            {
                MenuUi.F<DateTimePicker>(f, "Sdate").Value = day;
                MenuUi.F<DateTimePicker>(f, "Edate").Value = day;
                MenuUi.F<ComboBox>(f, "Cfuel").SelectedIndex = 0;
                MenuUi.F<ComboBox>(f, "Cshift").SelectedIndex = 0;
                MenuUi.Click(f, "Go");
                DataGridView g = MenuUi.F<DataGridView>(f, "Grid1");
                int col = g.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == "fuel tank 71").Index;
                // The report value is the 240 sold times the tank price of 12.5, which is 3000.
                Assert.Equal(3000, double.Parse(g.Rows[0].Cells[col].Value.ToString()));
            }
        }
    }
}
