/*
 * Drives the year-end, user-rights, kitchen, invoice-payment and price-list screens through
 * MenuUi, then checks what they wrote by reading the tables back with DataAccess. Most tests first
 * make their own records with codes unique to that test, so rows left by other tests in the shared
 * "db" collection do not get in the way. The two year-end tests go through InNextYear. It points
 * App.TransName at a next-year copy of the database and puts the name back afterwards, so the
 * assertions inside it pass the next year's name to DataAccess explicitly.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using QuaneNix;
using Xunit;

namespace Simple12.Tests
{
    // Year end, user rights, the coffee-shop kitchen and invoice payment, price lists: through their screens.
    [Collection("db")]
    public class SystemScreensTests
    {
        [Fact]
        public void YearEndCarriesItemAndSupplierBalancesIntoTheNewYear()
        {
            string store = MenuUi.Record("1", "SYY-ST", "year end store");
            string item = MenuUi.Item("SYY-I1", "year end item", null), supp = MenuUi.Record("4", "SYY-S", "year end supplier");
            // The expected value 7 added here for this item and store must come back as the start
            // figure for the same pair in the next year's bal table.
            DataAccess.Exec(Item.GetUpdateBal(item, store, "7", "+"), App.TransName);
            // The supplier's balance is lowered by 90, so the carried balance expected in the next
            // year is "-90".
            DataAccess.Exec(Item.GetUpdateBal(supp, "90", "-"), App.TransName);
            InNextYear((f, next) =>
            {
                MenuUi.Click(f, "Tr2");
                MenuUi.Click(f, "Tr4");
                f.Close();
                // These reads run before InNextYear's finally has restored the name, but they name
                // next explicitly so they read the copied file.
                Assert.Equal("7", DataAccess.ExecVal("select start from bal where serial=" + item + " and store=" + store, next));
                Assert.Equal("-90", DataAccess.ExecVal("select bal from bal where serial=" + supp, next));
            });
        }

        // The program started in the next year (its file made from year.mdb and brought up to date), on the year-end
        // screen carrying this year over; the year is put back after.
        static void InNextYear(Action<Form, string> carry)
        {
            // The next year's name is the current name plus one, so "2026" becomes "2027";
            // int.Parse throws if TransName is not a whole number.
            string year = App.TransName, next = (int.Parse(year) + 1).ToString();
            // Overwriting replaces any next-year file left by an earlier test, so each call starts
            // again from year.mdb.
            File.Copy(App.Path + "year.mdb", App.Path + next + ".mdb", true);
            // The switch comes before AlterDbase and before the screen opens. The finally restores
            // the old name even when an assertion inside carry throws, so later tests keep working
            // in the current year.
            App.TransName = next;
            try
            {
                App.AlterDbase();
                Form f = MenuUi.Open("99010250");
                // The screen is told to carry over from the year that was current before the
                // switch.
                MenuUi.F<Control>(f, "Yearf").Text = year;
                carry(f, next);
            }
            finally
            {
                App.TransName = year;
            }
        }

        [Fact]
        public void UserRightsOfferThePackageModulesAndOpenOnlyTheChosenOptions()
        {
            string emp = MenuUi.Record("13", "SYU-E", "rights employee");
            Form f = MenuUi.Open("99030190");
            TreeView tree = MenuUi.F<TreeView>(f, "Tree1");
            // The tree is expected to have one top node for each module of the current package.
            Assert.Equal(App.CurApp.Modules.Count, tree.Nodes.Count);
            // The rights being saved belong to the employee picked here, which is why the cfg and
            // usetypes reads below use emp.
            DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Cperson"), emp);
            // This node is expected to stand for Modules[0].Options[1], which is the option
            // checked in cfg below.
            tree.Nodes[0].Nodes[1].Checked = true;
            CheckedListBox units = MenuUi.F<CheckedListBox>(f, "Units");
            units.SetItemChecked(0, true);
            MenuUi.Click(f, "Save");
            f.Close();
            Opt chosen = App.CurApp.Modules[0].Options[1];
            string cfg = DataAccess.ExecVal("select cfg from person where serial=" + emp, App.UserName);
            Assert.Contains(chosen.Name + "!" + chosen.Id, cfg);
            // Options[0] was left unchecked, so its Name!Id pair must not appear in the saved cfg.
            Assert.DoesNotContain(App.CurApp.Modules[0].Options[0].Name + "!" + App.CurApp.Modules[0].Options[0].Id, cfg);
            // Ticking the first unit is expected to store that unit's serial as the employee's
            // usetypes id, in the user database.
            Assert.Equal(((Item)units.Items[0]).Serial, DataAccess.ExecVal("select id from usetypes where serial=" + emp, App.UserName));
        }

        [Fact]
        public void KitchenClosesTodaysOrderLinesAndInvoicePaymentGoesToTheChosenTreasury()
        {
            string client = MenuUi.Record("5", "SYK-C", "kitchen client");
            string item = MenuUi.Item("SYK-I1", "kitchen dish", null);
            Form order = MenuUi.Open("0317022003");
            MenuUi.F<Control>(order, "Pcode").Text = "SYK-C";
            DataGridView og = MenuUi.F<DataGridView>(order, "Grid1");
            MenuUi.Enter(order, og, 0, 0, "SYK-I1", "GridEdit");
            MenuUi.Enter(order, og, 0, og.Columns["qty"].Index, "2", "GridEdit");
            MenuUi.Click(order, "Save");
            string rf = MenuUi.F<Control>(order, "Reference").Text, ordId = MenuUi.F<string>(order, "Id");
            order.Close();

            Form k = MenuUi.Open("1105024002");
            DataGridView kg = MenuUi.F<DataGridView>(k, "Grid1");
            // The kitchen line is found by the item serial held in the row's Tag and by the order
            // reference in the fourth cell.
            kg.CurrentCell = kg.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Tag == item && (string)r.Cells[3].Value == rf).Cells[0];
            MenuUi.Click(k, "Done");
            k.Close();
            // The expected 2 is the quantity typed into the order grid, so Done sets the line's
            // done figure to its full quantity.
            Assert.Equal("2", DataAccess.ExecVal("select done from sorderd where ref=" + rf + " and id=" + ordId, App.TransName));

            string inv = App.CurInvId;
            // The invoice is written straight into sinv with reference 9401, an amount of 45 and
            // today's date, so the payment screen can list it.
            DataAccess.Exec("insert into sinv(ref,id,payee,amount,date,type,sales,area,curr,rate) values(9401," + inv + "," + client + ",45,'" + DateTime.Today.ToString("yyyy-MM-dd") + " 00:00:00',0,0,0,0,1)", App.TransName);
            string treasury = MenuUi.Record("54", "SYK-T", "kitchen treasury");
            Form p = MenuUi.Open("1106024002");
            // The treasury is passed through the control's Tag as a serial, not through its text.
            MenuUi.F<Control>(p, "Treasury").Tag = treasury;
            MenuUi.Click(p, "Go");
            DataGridView pg = MenuUi.F<DataGridView>(p, "Grid1");
            pg.CurrentCell = pg.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "9401").Cells[0];
            // Calling gridclick raises a confirmation, and Answer replies Yes to it.
            MenuUi.Answer("Yes", () => MenuUi.Call(p, "gridclick", pg, EventArgs.Empty));
            p.Close();
            // The invoice's pay field holds the reference of the cashin row that the payment made.
            string pay = DataAccess.ExecVal("select pay from sinv where ref=9401 and id=" + inv, App.TransName);
            Assert.Equal(treasury, DataAccess.ExecVal("select payid from sinv where ref=9401 and id=" + inv, App.TransName));
            Assert.Equal("45", DataAccess.ExecVal("select amount from cashin where ref=" + pay + " and id=" + treasury, App.TransName));
            // The client's balance must fall by the 45 that was paid.
            Assert.Equal("-45", Item.GetBal(client));
        }

        [Fact]
        public void PriceListsKeepACategoryPriceAndItemOfferCodesFindTheirItem()
        {
            string group = MenuUi.Group("2", "price list group");
            string item = MenuUi.Item("SYP-I1", "price list item", group);
            Form p = MenuUi.Open("0302016003");
            DataGridView cats = MenuUi.F<DataGridView>(p, "Grid2");
            cats.Rows[cats.Rows.Add()].Cells[0].Value = "SYP wholesale";
            MenuUi.Click(p, "Price");
            // The category's serial is looked up by the description that was typed, after Price
            // has saved it.
            string cat = DataAccess.ExecVal("select serial from priced where descx='SYP wholesale'", App.DataName);
            ComboBox groups = MenuUi.F<ComboBox>(p, "Cgroup");
            groups.SelectedItem = groups.Items.Cast<Item>().Single(g => g.Code == group);
            DataGridView prices = MenuUi.F<DataGridView>(p, "Grid1");
            // Each price column carries its category serial in its Tag, and each row carries its
            // item serial.
            int col = prices.Columns.Cast<DataGridViewColumn>().Single(c => (string)c.Tag == cat).Index;
            prices.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Tag == item).Cells[col].Value = "13.5";
            MenuUi.Click(p, "Save");
            p.Close();
            Assert.Equal("13.5", DataAccess.ExecVal("select price from prices where serial=" + item + " and serx=" + cat, App.DataName));

            Form o = MenuUi.Open("0303024003");
            MenuUi.F<Control>(o, "Itemd").Text = "SYP-I1";
            DataGridView codes = MenuUi.F<DataGridView>(o, "Grid1");
            MenuUi.Enter(o, codes, 0, 0, "SYP-PROMO3", "gride");
            // The quantity is set directly, and the price typed next triggers the line's
            // recalculation.
            codes.Rows[0].Cells[1].Value = "3";
            MenuUi.Enter(o, codes, 0, 2, "40", "gride");
            // The line total is quantity times price: 3 × 40 = 120.
            Assert.Equal("120", codes.Rows[0].Cells[3].Value);
            MenuUi.Click(o, "Save");
            o.Close();
            // Looking up the offer code must lead back to the item serial.
            Assert.Equal(item, Item.GetByRef("SYP-PROMO3", 0).Serial);
        }

        // The kitchen's Down moves to the next line, and Done then finishes that line, not the one above.
        [Fact]
        public void KitchenDoneAfterDownFinishesTheLineMovedTo()
        {
            string a = MenuUi.Item("SYK-D1", "kitchen first dish", null), b = MenuUi.Item("SYK-D2", "kitchen second dish", null);
            string ord = App.CurOrdId, day = "'" + DateTime.Today.ToString("yyyy-MM-dd") + " 00:00:00'";
            // Both lines share reference 9501, quantity 1 and done 0, and are dated today so the
            // kitchen lists them.
            DataAccess.Exec("insert into sorderd(ref,id,item,descx,qty,done,date) values(9501," + ord + "," + a + ",'kitchen first dish',1,0," + day + ")", App.TransName);
            DataAccess.Exec("insert into sorderd(ref,id,item,descx,qty,done,date) values(9501," + ord + "," + b + ",'kitchen second dish',1,0," + day + ")", App.TransName);
            Form k = MenuUi.Open("1105024002");
            DataGridView kg = MenuUi.F<DataGridView>(k, "Grid1");
            DataGridViewRow first = kg.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Tag == a);
            // The second dish must sit directly below the first, so Down from the first row lands
            // on it.
            Assert.Equal(b, kg.Rows[first.Index + 1].Tag);
            kg.CurrentCell = first.Cells[0];
            first.Selected = true;
            MenuUi.Click(k, "Down");
            MenuUi.Click(k, "Done");
            k.Close();
            // "0|1" means the first line stays untouched and the line moved to is finished with
            // its quantity of 1; the two reads are joined so one assertion checks both.
            Assert.Equal("0|1", DataAccess.ExecVal("select done from sorderd where ref=9501 and item=" + a, App.TransName) + "|" + DataAccess.ExecVal("select done from sorderd where ref=9501 and item=" + b, App.TransName));
        }

        [Fact]
        public void YearEndCarriesPendingChequesWithTheirDepositPlace()
        {
            string bank = MenuUi.Record("3", "SYC-B", "cheque bank"), place = MenuUi.Record("3", "SYC-P", "cheque place");
            string client = MenuUi.Record("5", "SYC-C", "cheque client");
            DataAccess.Exec("insert into papin(id,ref,payee,amount,rate,date,edate,ret,chkno,curr,bank,place,expense,payed,paid,day,month,std) values(0,9441," + client + ",800,1,'2026-04-01 00:00:00','2026-04-01 00:00:00',0,'SYC-CHQ',1," + bank + "," + place + ",0,0,0,1,4,'2026')", App.TransName);
            InNextYear((f, next) =>
            {
                MenuUi.Click(f, "Cheques");
                f.Close();
                // The cheque's deposit place must survive the carry into the next year's papin
                // table.
                Assert.Equal(place, DataAccess.ExecVal("select place from papin where chkno='SYC-CHQ'", next));
            });
        }
    }
}
