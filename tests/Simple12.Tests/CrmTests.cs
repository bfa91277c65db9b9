using System;
using System.Linq;
using System.Windows.Forms;
using QuaneNix;
using Xunit;

namespace Simple12.Tests
{
    // The customer relations module (menu 26): a client's activity is followed up in the CRM report.
    [Collection("db")]
    public class CrmTests
    {
        [Fact]
        public void ClientActivityEnteredIsFollowedUpInTheCrmReport()
        {
            string client = MenuUi.Record("5", "CRM-C", "crm client"), person = MenuUi.Record("13", "CRM-P", "crm agent");
            using (Form f = MenuUi.Open("2603014001"))
            {
                DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Cpayee"), client);
                DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Cperson"), person);
                MenuUi.F<TextBox>(f, "Descx").Text = "demo of the new range";
                MenuUi.Click(f, "Save");
            }
            using (Form f = MenuUi.Open("2606016001"))
            {
                // the report's kind chosen as "Activities"
                MenuUi.F<Control>(f, "Ctype").Tag = "1";
                // Shap applies the kind set in Tag before Go fills the grid.
                MenuUi.Call(f, "Shap");
                MenuUi.Click(f, "Go");
                // The row is found by the client's name in cell 2, because the report also lists
                // other tests' activities. Cells 4 and 5 hold the description and the agent.
                DataGridViewRow row = MenuUi.F<DataGridView>(f, "Grid1").Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[2].Value == "crm client");
                Assert.Equal(new object[] { "demo of the new range", "crm agent" }, new[] { row.Cells[4].Value, row.Cells[5].Value });
            }
        }
    }
}
