/*
 * Tests the export flow: a container is added, a box packed from a customer's sales order is saved
 * against it, and the order line and the container's packing list are checked. Each screen takes
 * the reference saved by the one before it.
 */
using System.Linq;
using System.Windows.Forms;
using QuaneNix;
using Xunit;

namespace Simple12.Tests
{
    // The export module (menu 09): boxes packed from a customer's order fill its container's packing list.
    [Collection("db")]
    public class LogisticsTests
    {
        [Fact]
        public void BoxPackedFromAnOrderCountsAsDoneAndShowsInTheContainersPackingList()
        {
            string client = MenuUi.Record("5", "LGS-C", "export client"), item = MenuUi.Record("2", "LGS-I", "export product");
            DataAccess.Exec("insert into packd(reference,description) values(9171,'carton 9171')", App.DataName);
            // the customer's sales order line, which the packing screens read as ordersd typed 3
            DataAccess.Exec("insert into sorderd(ref,id,item,qty,done,cqty,payee,price) values(9171,0," + item + ",100,0,0," + client + ",5)", App.TransName);
            // cont holds the container reference read back after the first screen saves it; the
            // later screens select it by that value.
            string cont;
            using (Form f = MenuUi.Open("0902024001"))
            {
                DataGridView g = MenuUi.F<DataGridView>(f, "Grid1");
                // The container is entered as a new grid row whose only value is its description,
                // and is found again by that description.
                g.Rows[g.Rows.Add()].Cells[2].Value = "export container 1";
                MenuUi.Click(f, "Save");
                cont = DataAccess.ExecVal("select ref from cont where descx='export container 1'", App.TransName);
            }
            using (Form f = MenuUi.Open("0903024001"))
            {
                DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Cpayee"), client);
                // Cord is set with a plain string, whereas the other combos are set through
                // SetComboSelection.
                MenuUi.F<ComboBox>(f, "Cord").SelectedItem = "9171";
                DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Cpack"), "9171");
                DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Ccont"), cont);
                // 40 of the ordered 100 are packed into the box.
                MenuUi.F<DataGridView>(f, "Grid1").Rows[0].Cells[3].Value = "40";
                MenuUi.Click(f, "Save");
            }
            // The packed quantity is expected in the done column of the type 3 ordersd line.
            Assert.Equal("40", DataAccess.ExecVal("select done from ordersd where typed=3 and reference=9171", App.TransName));
            using (Form f = MenuUi.Open("0904034001"))
            {
                DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Conts"), cont);
                DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Custs"), client);
                MenuUi.Click(f, "Go");
                DataGridViewRow row = MenuUi.F<DataGridView>(f, "grid1").Rows[0];
                // The packing list row is expected to show the carton name, 100 ordered, 40 packed
                // and "1" in column 7.
                Assert.Equal(new object[] { "carton 9171", "100", "40", "1" }, new[] { row.Cells[1].Value, row.Cells[3].Value, row.Cells[6].Value, row.Cells[7].Value });
            }
        }
    }
}
