using System.Windows.Forms;
using QuaneNix;
using Xunit;

namespace Simple12.Tests
{
    // The Trading package, used on screen under Mono.
    [Collection("db")]
    public class TradingScreensTests
    {
        // A code typed into the invoice grid's empty last row fills the line, as the grid itself ends the edit.
        [Fact]
        public void ACodeTypedIntoTheNewRowOfAnInvoiceFillsTheLine()
        {
            MenuUi.Item("WT-I1", "walk wt item", null);
            Form f = MenuUi.Open("0202022001");
            DataGridView g = MenuUi.F<DataGridView>(f, "Grid1");
            g.Focus();
            g.CurrentCell = g.Rows[g.NewRowIndex].Cells["iref"];
            g.BeginEdit(true);
            g.EditingControl.Text = "WT-I1";
            MenuUi.Answer("OK", () => { g.EndEdit(); Application.DoEvents(); });
            Assert.Equal("walk wt item", g.Rows[0].Cells["descx"].Value);
            f.Close();
        }

        // A supplier saved on its screen gets an account ("015" + its code); the next record's code still follows on.
        [Fact]
        public void TheCodeAfterASupplierFollowsTheSuppliersCode()
        {
            string[] refs = new string[2];
            for (int i = 0; i < 2; i++)
            {
                Form f = MenuUi.Open("0201012001");
                MenuUi.F<TextBox>(f, "Descx").Text = "walk wt supplier " + i;
                MenuUi.Click(f, "Save");
                refs[i] = MenuUi.F<TextBox>(f, "Ref").Text;
                f.Close();
            }
            Assert.Equal(long.Parse(refs[0]) + 1, long.Parse(refs[1]));
        }

        // An account code typed into the daily entry's empty last row names the account (it ended the program).
        [Fact]
        public void AnAccountCodeTypedIntoTheNewRowOfADailyEntryNamesTheAccount()
        {
            MenuUi.Record("15", "WT-A1", "walk wt account");
            Form f = MenuUi.Open("0504026001");
            DataGridView g = MenuUi.TypeInNewRow(f, "WT-A1");
            Assert.Equal("walk wt account", g.Rows[0].Cells[1].Value);
            f.Close();
        }
    }
}
