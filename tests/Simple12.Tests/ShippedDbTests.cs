/*
 * Drives the program's screens against the shipped databases through MenuUi and checks the result
 * with DataAccess queries or by opening a screen again. Each test creates its own records with an
 * SHD code or name first, so its queries and row lookups can pick out its own data. Every test
 * follows the same pattern: set controls by name, then fire handlers through MenuUi.Click, Call,
 * Enter or TypeInNewRow in the order a user would, because later steps rely on what earlier
 * handlers loaded. The "db" collection keeps xUnit from running these tests in parallel with other
 * tests sharing the databases.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QuaneNix;
using Xunit;

namespace Simple12.Tests
{
    // Jobs that need what the shipped databases (db/*.sql) hold: cheques, the offers' store, cleaning methods,
    // sizes and colours, and the orders that packing reads.
    [Collection("db")]
    public class ShippedDbTests
    {
        [Fact]
        public void EveryChequeDocumentIsSaved()
        {
            // The client must exist before the screen opens, so that typing SHD-C into Pcode finds
            // it.
            MenuUi.Record("5", "SHD-C", "cheque client");
            using (Form f = MenuUi.Open("0404022001"))
                foreach (string chk in new[] { "SHD-CHK1", "SHD-CHK2" })
                {
                    // Each pass starts a new document, so the loop saves two separate documents
                    // with one cheque each.
                    MenuUi.Click(f, "New");
                    MenuUi.F<TextBox>(f, "Pcode").Text = "SHD-C";
                    MenuUi.F<ComboBox>(f, "Ctype").SelectedIndex = 1;
                    // The cheque row holds its number, today's date in App.DateFormat and 100,
                    // which matches the 100 typed in Amount.
                    MenuUi.F<DataGridView>(f, "Grid2").Rows.Add(chk, DateTime.Today.ToString(App.DateFormat), "100");
                    MenuUi.F<TextBox>(f, "Amount").Text = "100";
                    MenuUi.Click(f, "Save");
                }
            Assert.Equal("2", DataAccess.ExecVal("select count(*) from papin where chkno like 'SHD-CHK%'", App.TransName));
            // Both documents were for the one client, so the payee of the first cheque must have
            // two cashin rows, one for each saved document.
            Assert.Equal("2", DataAccess.ExecVal("select count(*) from cashin where payee=(select distinct payee from papin where chkno='SHD-CHK1')", App.TransName));
        }

        [Fact]
        public void AnOfferForARequestIsSavedInTheYearsRequestsStoreAndReloaded()
        {
            MenuUi.Record("5", "SHD-OC", "offer client");
            MenuUi.Item("SHD-O1", "offer item one", null);
            MenuUi.Item("SHD-O2", "offer item two", null);
            // a request as the ordering site leaves it in the store
            string req = "requests" + App.TransName;
            DataAccess.Exec("insert into nrequests(edate,phone,descx,comment,address,status) values('" + DateTime.Today.ToString("yyyy-MM-dd") + "','SHD-OC','offer client','','',0)", req);
            // The serial the store gives the request is read back through its phone SHD-OC; it
            // then identifies the request in the grid and when the offer is reloaded.
            string serial = DataAccess.ExecVal("select serial from nrequests where phone='SHD-OC'", req);
            using (Form f = MenuUi.Open("0316022003"))
            {
                DataGridView r = MenuUi.F<DataGridView>(f, "Grid2");
                // Grid2 rows carry an Item in Tag, and rows with no Tag are skipped; Single fails
                // the test unless exactly one row has this serial.
                r.CurrentCell = r.Rows.Cast<DataGridViewRow>().Single(x => x.Tag != null && ((Item)x.Tag).Serial == serial).Cells[0];
                // reqit gets the grid as sender, as the grid's own event would, so the current
                // request is taken into the offer before the items are typed.
                MenuUi.Call(f, "reqit", r, EventArgs.Empty);
                MenuUi.TypeInNewRow(f, "SHD-O1");
                MenuUi.TypeInNewRow(f, "SHD-O2");
                MenuUi.Click(f, "Save");
            }
            using (Form f = MenuUi.Open("0316022003"))
            {
                // A fresh screen loads the offer by the request's serial, and a non-empty
                // Reference shows that a saved offer was found.
                MenuUi.Call(f, "GetRec", serial);
                Assert.NotEqual("", MenuUi.F<Control>(f, "Reference").Text);
                // Grid1 keeps an empty new row for typing, so that row is left out and only the
                // two typed items are compared, in the order entered.
                Assert.Equal(new object[] { "SHD-O1", "SHD-O2" }, MenuUi.F<DataGridView>(f, "Grid1").Rows.Cast<DataGridViewRow>().Where(x => !x.IsNewRow).Select(x => x.Cells[0].Value));
                Assert.Equal(30, double.Parse(MenuUi.F<Control>(f, "Net").Text));
            }
        }

        [Fact]
        public void ACleaningOrderOfTwoPiecesShowsInTheReport()
        {
            string client = MenuUi.Record("5", "SHD-CL", "clean client");
            using (Form f = new Cleani())
            {
                f.Show();
                MenuUi.F<TextBox>(f, "Descx").Text = "shd coat";
                DataGridView w = MenuUi.F<DataGridView>(f, "Grid1");
                // The three rows come from the shipped data tagged 1, 2 and 3. The 10 and 25 set
                // in column 1 of the first two rows are the values the report below must show for
                // those two pieces.
                Assert.Equal(new[] { "1", "2", "3" }, w.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Tag));
                w.Rows[0].Cells[1].Value = "10";
                w.Rows[1].Cells[1].Value = "25";
                MenuUi.Click(f, "Save");
            }
            string item = DataAccess.ExecVal("select ref from cleanitem where descx='shd coat'", App.DataName);
            using (Form f = MenuUi.Open("3002026001"))
            {
                // the pieces typed by their codes: client, item, cleaning method and colour
                TextBox code = MenuUi.F<TextBox>(f, "Itemd");
                foreach (string way in new[] { "001", "002" })
                {
                    // For example, client "12" and item "7" with way "001" give "00012" + "0007" +
                    // "001" + "01" = "00012000700101".
                    code.Text = client.PadLeft(5, '0') + item.PadLeft(4, '0') + way + "01";
                    // ItemKey is called with char 13, as pressing Enter in the box would, so each
                    // pass adds one piece and the order ends with two.
                    MenuUi.Call(f, "ItemKey", code, new KeyPressEventArgs((char)13));
                }
                MenuUi.Click(f, "Save");
            }
            using (Form f = MenuUi.Open("3003038001"))
            {
                Button type = MenuUi.F<Button>(f, "Type"), payee = MenuUi.F<Button>(f, "Payee");
                // The report's choice buttons take their selection from Tag: "4" for Type and the
                // client's serial for Payee.
                type.Tag = "4";
                payee.Tag = client;
                MenuUi.Click(f, "RepGo");
                // Each row that is not the new row is reduced to cells 3 and 4. The two pieces
                // must come out in order with the 10 and 25 entered on the cleaning screen.
                Assert.Equal(new object[] { "غسيل|10", "تنظيف جاف|25" }, MenuUi.F<DataGridView>(f, "Grid1").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[3].Value + "|" + r.Cells[4].Value));
            }
            using (Form f = MenuUi.Open("3006028002"))
                Assert.Equal(new[] { "غسيل", "تنظيف جاف", "كي" }, MenuUi.F<ComboBox>(f, "Cprocess").Items.Cast<Item>().Select(i => i.Descx));
        }

        [Fact]
        public void SizedStockStartsAndIsReceivedIntoTheStockReports()
        {
            string group = MenuUi.Group("2", "shd sized goods");
            string store = MenuUi.Record("1", "SHD-ST", "sized store");
            string item = MenuUi.Item("SHD-S1", "sized shirt", group);
            // This helper opens a screen by code and selects the test's group in Cgroup. Single
            // fails the test unless the group is listed exactly once.
            Func<string, Form> open = code =>
            {
                Form o = MenuUi.Open(code);
                ComboBox groups = MenuUi.F<ComboBox>(o, "Cgroup");
                groups.SelectedItem = groups.Items.Cast<DataItem>().Single(d => d.Code == group);
                return o;
            };
            using (Form f = MenuUi.Open("3810028001"))
            {
                DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Stores"), store);
                ComboBox groups = MenuUi.F<ComboBox>(f, "Cgroup");
                groups.SelectedItem = groups.Items.Cast<DataItem>().Single(d => d.Code == group);
                // The row tagged with the item's serial takes 7 in cell 3 as its start quantity
                // for the chosen store.
                MenuUi.F<DataGridView>(f, "Grid1").Rows.Cast<DataGridViewRow>().Single(r => (string)r.Tag == item).Cells[3].Value = "7";
                MenuUi.Click(f, "Save");
            }
            using (Form f = open("3806028001"))
            {
                DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Stores"), store);
                MenuUi.Click(f, "Go");
                DataGridViewRow row = MenuUi.F<DataGridView>(f, "Grid1").Rows[0];
                // Row 0 must be the new item, shown with the size name "Standard" and the 7 given
                // on the opening screen.
                Assert.Equal(new object[] { "SHD-S1", "Standard", "7" }, new[] { row.Cells[0].Value, row.Cells[2].Value, row.Cells[3].Value });
            }
            using (Form f = MenuUi.Open("3809028001"))
            {
                DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Store"), store);
                DataGridView g = MenuUi.TypeInNewRow(f, "SHD-S1");
                // The size cell's Tag "0" is the size the report below names "Standard", and 5 of
                // it is received.
                g.Rows[0].Cells["size"].Tag = "0";
                g.Rows[0].Cells["qty"].Value = "5";
                MenuUi.Click(f, "Save");
            }
            using (Form f = open("3807028001"))
            {
                DataGridViewRow row = MenuUi.F<DataGridView>(f, "Grid1").Rows[0];
                // This report must show the 5 received, not the 7 started with.
                Assert.Equal(new object[] { "sized shirt", "Standard", "5" }, new[] { row.Cells[0].Value, row.Cells[1].Value, row.Cells[2].Value });
            }
        }

        [Fact]
        public void APackedSalesOrderCountsAsDoneAndShowsInThePackingList()
        {
            string client = MenuUi.Record("5", "SHD-PC", "packing client");
            MenuUi.Item("SHD-P1", "packed item one", null);
            MenuUi.Item("SHD-P2", "packed item two", null);
            // Packing kind 9231 is inserted directly; the packing screen selects it by that
            // reference.
            DataAccess.Exec("insert into packd(reference,description) values(9231,'shd carton')", App.DataName);
            string rf, cont;
            using (Form f = MenuUi.Open("0317022003"))
            {
                MenuUi.F<Control>(f, "Pcode").Text = "SHD-PC";
                DataGridView g = MenuUi.F<DataGridView>(f, "Grid1");
                MenuUi.Enter(f, g, 0, 0, "SHD-P1", "GridEdit");
                MenuUi.Enter(f, g, 0, g.Columns["qty"].Index, "10", "GridEdit");
                MenuUi.Enter(f, g, 1, 0, "SHD-P2", "GridEdit");
                MenuUi.Enter(f, g, 1, g.Columns["qty"].Index, "4", "GridEdit");
                MenuUi.Click(f, "Save");
                // Reference holds the new order's number once Save has run. It is used to pick the
                // order for packing and to reload it.
                rf = MenuUi.F<Control>(f, "Reference").Text;
            }
            using (Form f = MenuUi.Open("0902024001"))
            {
                DataGridView g = MenuUi.F<DataGridView>(f, "Grid1");
                // Rows.Add returns the new row's index, and cell 2 of that row takes the
                // container's description; its ref is then read back by that description.
                g.Rows[g.Rows.Add()].Cells[2].Value = "shd container";
                MenuUi.Click(f, "Save");
                cont = DataAccess.ExecVal("select ref from cont where descx='shd container'", App.TransName);
            }
            using (Form f = MenuUi.Open("0903024001"))
            {
                DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Cpayee"), client);
                // Cord lists order references as plain strings, so the saved Reference text
                // selects the order directly.
                MenuUi.F<ComboBox>(f, "Cord").SelectedItem = rf;
                DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Cpack"), "9231");
                DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Ccont"), cont);
                // 6 of the 10 ordered of SHD-P1 are packed, and nothing of SHD-P2.
                MenuUi.F<DataGridView>(f, "Grid1").Rows[0].Cells[3].Value = "6";
                MenuUi.Click(f, "Save");
            }
            using (Form f = MenuUi.Open("0317022003"))
            {
                MenuUi.Call(f, "GetRec", rf);
                // After reloading, the order shows 6 delivered on its first line and 0 on the
                // second, from the single packing note.
                Assert.Equal(new object[] { "6", "0" }, MenuUi.F<DataGridView>(f, "Grid1").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["Deliverd"].Value));
            }
            using (Form f = MenuUi.Open("0904034001"))
            {
                DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Conts"), cont);
                DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Custs"), client);
                MenuUi.Click(f, "Go");
                DataGridViewRow row = MenuUi.F<DataGridView>(f, "grid1").Rows[0];
                // The packing list row shows the carton's name, the 10 ordered and the 6 packed.
                Assert.Equal(new object[] { "shd carton", "10", "6" }, new[] { row.Cells[1].Value, row.Cells[3].Value, row.Cells[6].Value });
            }
        }
    }
}
