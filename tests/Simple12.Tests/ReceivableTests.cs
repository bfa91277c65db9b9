/*
 * Checks two sales screens against data inserted for them. A price agreed for a client on the
 * deals screen must become the price a new sales invoice offers for that item. The honesty report
 * for one client must not take in another client's returns. Records are made with MenuUi.Record,
 * and their detail rows are written straight to the database.
 */
using System.Linq;
using System.Windows.Forms;
using QuaneNix;
using Xunit;

namespace Simple12.Tests
{
    // The sales module (menu 03): a customer's deal gives the sales invoice its price.
    [Collection("db")]
    public class ReceivableTests
    {
        [Fact]
        public void CustomersDealPriceIsTheSalesInvoicesPriceForTheItem()
        {
            string client = MenuUi.Record("5", "RCV-C", "deal client"), item = MenuUi.Record("2", "RCV-I", "deal item"), store = MenuUi.Record("1", "RCV-S", "deal store");
            // The item's own prices are 30 and 50, so an invoice price of 42 can only come from
            // the deal.
            DataAccess.Exec("insert into item(serial,ref,descx,pprice,sprice,type) values(" + item + ",'RCV-I','deal item',30,50,2)", App.DataName);
            DataAccess.Exec("insert into cust(serial,type,ref,descx) values(" + client + ",5,'RCV-C','deal client')", App.DataName);
            using (Form f = MenuUi.Open("0311024003"))
            {
                DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Cpayee"), client);
                DataGridView g = MenuUi.F<DataGridView>(f, "Grid1");
                MenuUi.Enter(f, g, 0, 0, "RCV-I", "Grid1_CellEndEdit");
                // Column 3 of the deal line holds the agreed price.
                MenuUi.Enter(f, g, 0, 3, "42", "Grid1_CellEndEdit");
                MenuUi.Click(f, "Save");
            }
            using (Form f = MenuUi.Open("0304022001"))
            {
                MenuUi.Answer("Yes", () =>
                {
                    DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Cstore"), store);
                    MenuUi.F<TextBox>(f, "Pcode").Text = "RCV-C";
                    DataGridView g = MenuUi.F<DataGridView>(f, "Grid1");
                    // The grid may start empty or hold only its new row, so a real row is added to
                    // make row 0 editable.
                    if (g.Rows.Count == 0 || g.Rows[0].IsNewRow) g.Rows.Add();
                    g.CurrentCell = g.Rows[0].Cells["iref"];
                    g.Rows[0].Cells["iref"].Value = "RCV-I";
                    // The current cell is set first. CellEndEdit is then raised through the grid's
                    // protected OnCellEndEdit, as if the user had finished typing the code.
                    typeof(DataGridView).GetMethod("OnCellEndEdit", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(g, new object[] { new DataGridViewCellEventArgs(g.Columns["iref"].Index, 0) });
                    Assert.Equal("42", g.Rows[0].Cells["price"].Value.ToString());
                });
            }
        }

        [Fact]
        public void HonestyReportOfAClientCountsOnlyThatClientsReturns()
        {
            string client = MenuUi.Record("5", "HON-C1", "honest client"), other = MenuUi.Record("5", "HON-C2", "other client"), item = MenuUi.Record("2", "HON-I", "consigned item");
            DataAccess.Exec("insert into snoted(ref,id,payee,item,qty,store) values(1,0," + client + "," + item + ",10,0)", App.TransName);
            // The client is sent 10 of the item, and the other client returns 3 of the same item.
            DataAccess.Exec("insert into rsnoted(ref,id,payee,item,qty,store) values(1,0," + other + "," + item + ",3,0)", App.TransName);
            using (Form f = MenuUi.Open("0332036002"))
            {
                MenuUi.F<TextBox>(f, "Pcode").Text = "HON-C1";
                MenuUi.Click(f, "Go");
                DataGridView g = MenuUi.F<DataGridView>(f, "Grid1");
                Assert.Equal(10, double.Parse(g.Rows[0].Cells[2].Value.ToString()));
                // Both columns read 10, so the other client's 3 returned are counted in neither.
                Assert.Equal(10, double.Parse(g.Rows[0].Cells[4].Value.ToString()));
            }
        }
    }
}
