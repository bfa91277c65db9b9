/*
 * Posts stock through store notes, a production note, an expiry write-off and opening balances. It
 * then checks the item balance from Item.GetBal and the rows of the card, balance, expiry and
 * opening reports. Note fills a store note's grid the way typing would: it calls the screen's
 * private GridEdit handler after the item cell and again after the qty cell. Items come from
 * SalesPointTests.NewItem or MenuUi, and each test uses its own item codes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QuaneNix;
using Xunit;

namespace Simple12.Tests
{
    // Stock postings: the jallaria store notes with their card and balance reports, and the
    // production note, opened from their menu options.
    [Collection("db")]
    public class StoresTests
    {
        /// <summary>
        /// Cells are compared through Convert.ToString, so a null cell matches "". If no row
        /// matches, the result is null.
        /// </summary>
        static DataGridViewRow Find(Form f, string grid, int cell, string value)
        {
            return ScreensTests.Field<DataGridView>(f, grid).Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToString(r.Cells[cell].Value) == value);
        }

        /// <summary>
        /// The private GridEdit handler runs twice, with CurrentCell moved to the edited cell each
        /// time: once after the item code, once after qty. A null price keeps whatever the screen
        /// set from the item.
        /// </summary>
        static void Note(string code, string item, string qty, string price)
        {
            using (Form f = Base.GetForm(code))
            {
                DataGridView g = ScreensTests.Field<DataGridView>(f, "Grid1");
                int r = g.Rows.Add();
                g.Rows[r].Cells["iref"].Value = item;
                g.CurrentCell = g.Rows[r].Cells[0];
                System.Reflection.MethodInfo edit = f.GetType().GetMethod("GridEdit", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                edit.Invoke(f, new object[] { g, new DataGridViewCellEventArgs(0, r) });
                g.Rows[r].Cells["qty"].Value = qty;
                if (price != null) g.Rows[r].Cells["price"].Value = price;
                g.CurrentCell = g.Rows[r].Cells["qty"];
                edit.Invoke(f, new object[] { g, new DataGridViewCellEventArgs(g.Columns["qty"].Index, r) });
                ScreensTests.Click(f, "Save");
            }
        }

        [Fact]
        public void StoreNotesMoveTheItemCardAndTheBalanceReport()
        {
            string item = SalesPointTests.NewItem("PZ-J1", "pz store cloth", "12");
            Note("3809028001", "PZ-J1", "10", "8");
            Note("3808028001", "PZ-J1", "4", null);
            // 10 received less 4 issued leaves 6.
            Assert.Equal("6", Item.GetBal(item));
            using (Form f = Base.GetForm("3805028001"))
            {
                ScreensTests.Field<TextBox>(f, "Ref").Text = "PZ-J1";
                ScreensTests.Click(f, "Go");
                // The card lists the running balance: 0 before the notes, 10 after the receipt and
                // 6 after the issue.
                Assert.Equal(new[] { "0", "10", "6" }, ScreensTests.Field<DataGridView>(f, "Grid1").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[0].Value)));
            }
            using (Form f = Base.GetForm("3806028001"))
            {
                ScreensTests.Field<ComboBox>(f, "Stores").SelectedIndex = 0;
                ScreensTests.Click(f, "Go");
                DataGridViewRow row = Find(f, "Grid1", 0, "PZ-J1");
                // The balance report shows 6 in stock, valued at 6 × 8 = 48 by the receipt price.
                Assert.Equal(new object[] { "6", "48" }, new[] { row.Cells[3].Value, row.Cells[4].Value });
            }
        }

        [Fact]
        public void ProductionNoteAddsTheProductAndTakesItsMaterialsByTheBillOfMaterials()
        {
            string product = SalesPointTests.NewItem("PZ-R1", "pz production table", "100");
            string wood = SalesPointTests.NewItem("PZ-R2", "pz production wood", "3");
            // The bill of materials row says one product takes 2 of the wood.
            DataAccess.Exec("insert into irow(serial,serx,quantity) values(" + product + "," + wood + ",2)", App.DataName);
            using (Form f = Base.GetForm("0705024001"))
            {
                DataGridView g = ScreensTests.Field<DataGridView>(f, "Grid1");
                System.Reflection.MethodInfo edit = f.GetType().GetMethod("grid1e", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                int r = g.Rows.Add();
                g.Rows[r].Cells[0].Value = "PZ-R1";
                g.CurrentCell = g.Rows[r].Cells[0];
                edit.Invoke(f, new object[] { g, new DataGridViewCellEventArgs(0, r) });
                g.Rows[r].Cells[3].Value = "5";
                edit.Invoke(f, new object[] { g, new DataGridViewCellEventArgs(3, r) });
                ScreensTests.Click(f, "button1");
                // 5 products × 2 wood × 3 each gives a raw materials cost of 30.
                Assert.Equal("30", ScreensTests.Field<Label>(f, "Raw").Text);
                ScreensTests.Field<ComboBox>(f, "Pstore").SelectedIndex = 0;
                ScreensTests.Field<ComboBox>(f, "Rstore").SelectedIndex = 0;
                ScreensTests.Click(f, "Save");
            }
            // Saving adds 5 of the product and takes 5 × 2 = 10 of wood that was never received,
            // leaving -10.
            Assert.Equal(new[] { "5", "-10" }, new[] { Item.GetBal(product), Item.GetBal(wood) });
        }

        // Expiry report: a lot's quantity left is already net of the write-offs (they lower the balance), so a lot
        // whose stock left equals the quantity written off still shows, with that stock.
        [Fact]
        public void ExpiryReportListsTheStockLeftOfALotAfterAWriteOff()
        {
            string item = SalesPointTests.NewItem("PZ-V1", "pz expiring milk", "5");
            Note("3809028001", "PZ-V1", "10", "5");
            Note("3808028001", "PZ-V1", "2", null);
            string store = DataAccess.ExecVal("select store from bal where serial=" + item, App.TransName);
            // A lot of 10 that expired yesterday is recorded in the store where the receipt
            // posted, with the date formatted by App.PrepDate.
            DataAccess.Exec("insert into expiry(store,id,ref,typed,item,qty,edate) values(" + store + ",0,0,0," + item + ",10," + App.PrepDate(DateTime.Today.AddDays(-1)) + ")", App.TransName);
            // Writing off 4 takes the balance to 10 - 2 - 4 = 4.
            new Expire { Id = "9620", Ref = "", Date = DateTime.Today.ToString(App.DateFormat), Store = store, Comment = "t", Items = { new TransItemDets { Item = item, Descx = "", Qty = "4" } } }.Save();
            Assert.Equal("4", Item.GetBal(item));
            using (Form f = Base.GetForm("0117034003"))
            {
                ScreensTests.Click(f, "Go");
                DataGridViewRow row = Find(f, "Grid1", 0, "PZ-V1");
                Assert.NotNull(row);
                Assert.Equal("4", Convert.ToString(row.Cells[2].Value));
            }
        }

        // The opening balances screen shows the start quantity and price of each size and colour of the chosen item.
        [Fact]
        public void OpeningBalanceOfTheChosenItemShowsItsStartAndPrice()
        {
            string group = MenuUi.Group("2", "pz opening sized");
            string store = MenuUi.Record("1", "PZ-OS", "pz opening store");
            string item = MenuUi.Item("PZ-OB1", "pz opening shirt", group);
            // The balance row sets the start and balance to 7 and the price to 12, directly in the
            // new store.
            DataAccess.Exec("insert into bal(serial,start,bal,sprice,[prop],[unit],store) values(" + item + ",7,7,12,0,0," + store + ")", App.TransName);
            using (Form f = MenuUi.Open("3810028001"))
            {
                DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Stores"), store);
                ComboBox groups = MenuUi.F<ComboBox>(f, "Cgroup");
                groups.SelectedItem = groups.Items.Cast<DataItem>().Single(d => d.Code == group);
                MenuUi.F<ComboBox>(f, "Citem").SelectedIndex = 0;
                DataGridViewRow row = MenuUi.F<DataGridView>(f, "Grid1").Rows[0];
                Assert.Equal(new[] { "PZ-OB1", "7", "12" }, new[] { row.Cells[0].Value, row.Cells[3].Value, row.Cells[4].Value }.Select(Convert.ToString));
            }
        }

        // The exchange rate entered on a store note is stored with the note.
        [Fact]
        public void StoreNoteKeepsTheEnteredRate()
        {
            SalesPointTests.NewItem("PZ-XR1", "pz rate cloth", "12");
            using (Form f = Base.GetForm("3809028001"))
            {
                DataGridView g = ScreensTests.Field<DataGridView>(f, "Grid1");
                MenuUi.Enter(f, g, 0, 0, "PZ-XR1", "GridEdit");
                MenuUi.Enter(f, g, 0, g.Columns["qty"].Index, "2", "GridEdit");
                ScreensTests.Field<TextBox>(f, "Rate").Text = "3.5";
                ScreensTests.Click(f, "Save");
                // The note's rate is read back from pnote by the Reference that Save filled in.
                Assert.Equal("3.5", DataAccess.ExecVal("select rate from pnote where ref=" + ScreensTests.Field<TextBox>(f, "Reference").Text, App.TransName));
            }
        }
    }
}
