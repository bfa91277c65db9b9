/*
 * Tests a gold sale: an invoice line for a ring moves the client's balance, and the gold invoices
 * report lists the line. The balance is read before and after the save, so the test checks only
 * the change.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QuaneNix;
using Xunit;

namespace Simple12.Tests
{
    // The gold module (menu 32): gold invoices move the payee's balance and are listed by the gold invoices report.
    [Collection("db")]
    public class GoldTests
    {
        [Fact]
        public void GoldSaleDebitsTheClientAndShowsInTheSalesReportByWeight()
        {
            string client = MenuUi.Record("5", "GLD-C", "gold client"), store = MenuUi.Record("1", "GLD-S", "gold store");
            MenuUi.Record("2", "GLD-R21", "ring 21");
            // GetBal can return an empty string; the check below treats that as zero.
            string bal = Item.GetBal(client);
            using (Form f = MenuUi.Open("3206028001"))
            {
                DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Cpayee"), client);
                DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Cstore"), store);
                DataGridView g = MenuUi.F<DataGridView>(f, "Grid1");
                // Each MenuUi.Enter call fills one cell of row 0 and passes the name of the grid's
                // end-edit handler.
                MenuUi.Enter(f, g, 0, 0, "GLD-R21", "Grid1_CellEndEdit");
                MenuUi.Enter(f, g, 0, 3, "12.5", "Grid1_CellEndEdit");
                // A weight of 12.5 and a price of 40 give a line total of 12.5 × 40 = 500.
                MenuUi.Enter(f, g, 0, 4, "40", "Grid1_CellEndEdit");
                MenuUi.Click(f, "Save");
            }
            // Only the difference counts, so a balance the client may already hold does not affect
            // the result.
            Assert.Equal(500, double.Parse(Item.GetBal(client)) - (bal == "" ? 0 : double.Parse(bal)));
            using (Form f = MenuUi.Open("3208028001"))
            {
                MenuUi.F<DateTimePicker>(f, "Sdate").Value = DateTime.Now.Date;
                MenuUi.F<DateTimePicker>(f, "Edate").Value = DateTime.Now.Date;
                // check2 is ticked before GetAll is called, and the line is expected as count 1,
                // weight 12.5 and total 500.
                MenuUi.F<CheckBox>(f, "check2").Checked = true;
                MenuUi.Call(f, "GetAll");
                DataGridViewRow row = MenuUi.F<DataGridView>(f, "Grid1").Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == "GLD-R21");
                Assert.Equal(new object[] { "1", "12.5", "500" }, new[] { row.Cells[2].Value, row.Cells[3].Value, row.Cells[4].Value });
            }
        }
    }
}
