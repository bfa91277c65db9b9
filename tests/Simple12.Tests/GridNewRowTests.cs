using System.Reflection;
using System.Windows.Forms;
using QuaneNix;
using Xunit;

namespace Simple12.Tests
{
    // Grid lines typed by keyboard in a grid's new row, which Mono adds only after the edit has ended.
    [Collection("db")]
    public class GridNewRowTests
    {
        // Types the text into the current cell (none: no typing) and presses Tab, as the user does.
        static void TypeTab(DataGridView g, string text)
        {
            if (text != null) { g.BeginEdit(true); g.EditingControl.Text = text; }
            typeof(DataGridView).GetMethod("ProcessDialogKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(g, new object[] { Keys.Tab });
            Application.DoEvents();
        }

        // Item Expiry: an item code typed in the new row fills the line (it ended the program).
        [Fact]
        public void ACodeTypedInTheNewRowOfItemExpiryFillsTheLine()
        {
            MenuUi.Item("GNR-I1", "grid new row item", null);
            Form f = MenuUi.Open("0109036003");
            DataGridView g = MenuUi.TypeInNewRow(f, "GNR-I1");
            Assert.Equal("grid new row item", g.Rows[0].Cells[1].Value);
            Assert.Equal("1", g.Rows[0].Cells[3].Value);
            f.Close();
        }

        // Daily Records: after a code in the new row and Tab, the next values land in the columns the user tabs to.
        [Fact]
        public void AfterACodeInTheNewRowOfADailyEntryTheUserStaysOnTheCellTabbedTo()
        {
            MenuUi.Record("15", "GNR-A1", "grid new row account");
            Form f = MenuUi.Open("0504026001");
            DataGridView g = MenuUi.F<DataGridView>(f, "Grid1");
            g.Focus();
            g.CurrentCell = g.Rows[g.NewRowIndex].Cells[0];
            TypeTab(g, "GNR-A1");
            TypeTab(g, null);
            TypeTab(g, "100");
            Assert.Equal("grid new row account", g.Rows[0].Cells[1].Value);
            Assert.Equal("100", g.Rows[0].Cells[2].Value);
            f.Close();
        }
    }
}
