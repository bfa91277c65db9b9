using System;
using System.Linq;
using System.Windows.Forms;
using QuaneNix;
using Xunit;

namespace Simple12.Tests
{
    // Invoices falling due on date + credit days, and the tables shipped with the columns their screens write.
    [Collection("db")]
    public class DueInvoicesUnitsAndEvaluationsTests
    {
        [Fact]
        public void AnInvoiceShowsInTheWarningOnItsDatePlusItsCreditDays()
        {
            // Dated 10 days ago with 10 credit days, the invoice falls due on the day given to
            // warn. The amount 321.5 identifies its row.
            DataAccess.Exec("insert into pinv(ref,id,payee,amount,date,credit) values(9321,1,0,321.5,'" + DateTime.Today.AddDays(-10).ToString(App.DateFormat) + "',10)", App.TransName);
            using (warn f = new warn(DateTime.Today))
                Assert.Contains("321.5", MenuUi.F<DataGridView>(f, "Grid1").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value));
        }

        [Fact]
        public void ACommercialUnitAndAnEvaluationItemAreWrittenAndReadBack()
        {
            // The units are written directly, and the screen's grid takes a unit by its ref when
            // the cell's edit ends.
            DataAccess.Exec("insert into runits(serial,ref,owner,descx,meters) values(9321,'DDT1',9321,'ddt unit one',40)", App.DataName);
            DataAccess.Exec("insert into runits(serial,ref,owner,descx,meters) values(9322,'DDT2',9322,'ddt unit two',25)", App.DataName);
            using (Form f = MenuUi.Open("4101018001"))
            {
                MenuUi.F<TextBox>(f, "Descx").Text = "ddt shops";
                DataGridView g = MenuUi.F<DataGridView>(f, "Grid1");
                MenuUi.Enter(f, g, 0, 0, "DDT1", "gride");
                MenuUi.Enter(f, g, 1, 0, "DDT2", "gride");
                MenuUi.Click(f, "Save");
            }
            using (Form f = MenuUi.Open("4101018001"))
            {
                ListBox list = MenuUi.F<ListBox>(f, "listBox1");
                // Selecting the saved record reloads the grid, which then shows the refs of the
                // saved units.
                list.SelectedItem = list.Items.Cast<Item>().Single(i => i.Descx == "ddt shops");
                // The grid's new-row placeholder is not part of the record.
                Assert.Equal(new object[] { "DDT1", "DDT2" }, MenuUi.F<DataGridView>(f, "Grid1").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[0].Value));
            }
            // Both forms are built the same way, so the second one reads back what the first one
            // saved.
            Func<datalistx> items = () =>
            {
                datalistx d = new datalistx { DbName = App.SchoolName, Table = "Sevald" };
                d.AddCol("reference", "num", 60, 0);
                d.AddCol("description", "desc", 160, 1);
                d.AddCol("maxd", "max", 70, 0);
                d.GetRec();
                return d;
            };
            using (datalistx d = items())
            {
                MenuUi.F<DataGridView>(d, "grid1").Rows.Add("9321", "ddt reading", "20");
                MenuUi.Click(d, "Save");
            }
            using (datalistx d = items())
                Assert.Contains("9321|ddt reading|20", MenuUi.F<DataGridView>(d, "grid1").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + "|" + r.Cells[1].Value + "|" + r.Cells[2].Value));
        }
    }
}
