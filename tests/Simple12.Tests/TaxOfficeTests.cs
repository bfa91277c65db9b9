using System.Linq;
using System.Windows.Forms;
using QuaneNix;
using Xunit;

namespace Simple12.Tests
{
    // The tax office module (menu 33): stations, activities and clients as the reports list them.
    [Collection("db")]
    public class TaxOfficeTests
    {
        static void AddRow(Form f, params string[] cells)
        {
            DataGridView g = MenuUi.F<DataGridView>(f, "Grid1");
            int r = g.Rows.Add();
            for (int i = 0; i < cells.Length; i++) g.Rows[r].Cells[i + 1].Value = cells[i];
            MenuUi.Click(f, "Save");
        }

        static string Pick(ComboBox c, string descx)
        {
            c.SelectedItem = c.Items.Cast<Item>().First(i => i.Descx == descx);
            return DataBase.GetComboSelection(c);
        }

        [Fact]
        public void ClientGetsItsStationAndActivityInTheClientsReport()
        {
            using (Form f = MenuUi.Open("3301014001")) AddRow(f, "tax station north", "north street");
            using (Form f = MenuUi.Open("3305014001")) AddRow(f, "tax activity trade", "5");
            using (Form f = MenuUi.Open("3302014001"))
            {
                MenuUi.F<TextBox>(f, "Descx").Text = "tax client one";
                MenuUi.F<TextBox>(f, "Fileno").Text = "F-77";
                Pick(MenuUi.F<ComboBox>(f, "Cstate"), "tax station north");
                Pick(MenuUi.F<ComboBox>(f, "Cact"), "tax activity trade");
                MenuUi.Click(f, "Save");
            }
            using (Form f = MenuUi.Open("3311014001"))
            {
                MenuUi.F<ComboBox>(f, "Ctype").SelectedIndex = 2;
                MenuUi.Call(f, "RepGo_Click", null, null);
                DataGridViewRow row = MenuUi.F<DataGridView>(f, "Grid1").Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == "tax client one");
                Assert.Equal(new object[] { "tax station north", "F-77", "tax activity trade" }, new[] { row.Cells[2].Value, row.Cells[3].Value, row.Cells[5].Value });
            }
        }

        [Fact]
        public void SavingABankTwiceKeepsItsNewBranchOnce()
        {
            using (Form f = MenuUi.Open("3303014001"))
            {
                MenuUi.F<TextBox>(f, "Descx").Text = "twice saved bank";
                DataGridView g = MenuUi.F<DataGridView>(f, "Grid1");
                g.Rows[g.Rows.Add()].Cells[0].Value = "twice saved branch";
                MenuUi.Click(f, "Save");
                MenuUi.Click(f, "Save");
                Assert.Equal("1", DataAccess.ExecVal("select count(*) from bankb where descx='twice saved branch'", App.DataName));
            }
        }
    }
}
