/*
 * Exercises the tenders module screens against rows seeded straight into App.TransName: tender
 * headers and their tenderdd lines. Clients and products come from MenuUi.Record or MenuUi.Item,
 * and their returned serials feed the payee and product columns of that SQL. Each test then works
 * one screen (status, offers, purchase offers, list entry) and reads back the stored rows or a
 * report grid. Rows persist in the shared "db" databases, so the tests use their own refs (9181,
 * 9571) and names.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QuaneNix;
using Xunit;

namespace Simple12.Tests
{
    // The tenders module (menu 25): a tender's progress set on the status screen drives the tenders report.
    [Collection("db")]
    public class TendersTests
    {
        [Fact]
        public void TenderStatusAndAcceptedNetPriceAreWhatTheTendersReportFilters()
        {
            // client and product hold serials, concatenated unquoted into the SQL below as payee
            // and product.
            string client = MenuUi.Record("5", "TND-C", "tender authority"), product = MenuUi.Record("2", "TND-P", "tender pump");
            // now is concatenated into the SQL as it is, so PrepDate's result serves as the whole
            // date literal.
            string now = App.PrepDate(DateTime.Now.Date);
            // a tender as the tender screen records it: header and one product line
            DataAccess.Exec("insert into tender(id,ref,part,status,payee,[date],edate) values(0,9181,0,0," + client + "," + now + "," + now + ")", App.TransName);
            // One product line for tender 9181: quantity 2 at price 100, total 200.
            DataAccess.Exec("insert into tenderdd(id,ref,part,ser,serx,product,descx,qty,price,total,payee,edate) values(0,9181,0,1,1," + product + ",'tender pump',2,100,200," + client + "," + now + ")", App.TransName);
            using (Form f = MenuUi.Open("2510026001"))
            {
                ComboBox offer = MenuUi.F<ComboBox>(f, "Coffer");
                // Picks the tender by its Ref "9181"; First throws if the status screen does not
                // offer it.
                offer.SelectedItem = offer.Items.Cast<Item>().First(i => i.Ref == "9181");
                // Status index 3 is the same index the report is filtered by further down.
                MenuUi.F<ComboBox>(f, "Cstatus").SelectedIndex = 3;
                DataGridViewRow line = MenuUi.F<DataGridView>(f, "Grid1").Rows[0];
                // Cells 3 and 4 are read back as taccept and faccept, and cell 5 as netprice. The
                // check after the screen closes expects "1", "1" and "95".
                line.Cells[3].Value = true;
                line.Cells[4].Value = true;
                line.Cells[5].Value = "95";
                MenuUi.Click(f, "Save");
            }
            Assert.Equal(new[] { "1", "1", "95" }, DataAccess.ExecQuary("select taccept,faccept,netprice from tenderdd where id=0 and ref=9181", App.TransName)[1].ToArray());
            using (Form f = MenuUi.Open("2506036001"))
            {
                ComboBox status = MenuUi.F<ComboBox>(f, "Cstatus");
                status.SelectedIndex = 3;
                MenuUi.Click(f, "Go");
                // With the report filtered on status index 3, tender 9181 must be listed with the
                // client's name in column 2 and that status's text in column 3.
                DataGridViewRow row = MenuUi.F<DataGridView>(f, "Grid1").Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == "9181");
                Assert.Equal(new object[] { "tender authority", status.Items[3].ToString() }, new[] { row.Cells[2].Value, row.Cells[3].Value });
                // Filtering on status index 0 must drop 9181, so the report is filtered on the
                // status stored above.
                status.SelectedIndex = 0;
                MenuUi.Click(f, "Go");
                Assert.DoesNotContain(MenuUi.F<DataGridView>(f, "Grid1").Rows.Cast<DataGridViewRow>(), r => (string)r.Cells[0].Value == "9181");
            }
        }

        // Save To New Client copies the loaded offer with its own lines, not those of a tender of the same number; with no offer loaded it copies nothing.
        [Fact]
        public void SaveToNewClientCopiesTheLoadedOfferWithItsOwnLines()
        {
            // client owns the seeded rows, and other is the client the offer is copied to.
            string client = MenuUi.Record("5", "TNO-C1", "offer first client"), other = MenuUi.Record("5", "TNO-C2", "offer second client"), product = MenuUi.Record("2", "TNO-P", "offer pump");
            string now = App.PrepDate(DateTime.Now.Date);
            // A tender line (id 0) and an offer with its line (id 99) share ref 9571. The copy
            // must take 'offer line', quantity 3, not the id 0 'tender line'.
            DataAccess.Exec("insert into tenderdd(id,ref,part,ser,serx,product,descx,factor,qty,price,total,payee,edate,fprice,maxd,mind) values(0,9571,0,1,1," + product + ",'tender line',1,2,100,200," + client + "," + now + ",0,0,0)", App.TransName);
            DataAccess.Exec("insert into tender(id,ref,part,status,sales,payee,[date],edate,amount,person,manager,dep) values(99,9571,0,0,0," + client + "," + now + "," + now + ",300,0,0,0)", App.TransName);
            DataAccess.Exec("insert into tenderdd(id,ref,part,ser,serx,product,descx,factor,qty,price,total,payee,edate,fprice,maxd,mind) values(99,9571,0,1,1," + product + ",'offer line',1,3,100,300," + client + "," + now + ",0,0,0)", App.TransName);
            using (Form f = MenuUi.Open("2512024001"))
            {
                // With nothing loaded, button10 must create no tender for other.
                DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Cpayee"), other);
                MenuUi.Click(f, "button10");
                Assert.Equal("0", DataAccess.ExecVal("select count(*) from tender where payee=" + other, App.TransName));
                // Loads offer 9571, then sets Cpayee again so the copy goes to other and not to
                // the loaded client.
                MenuUi.Call(f, "GetRec", "9571");
                DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Cpayee"), other);
                MenuUi.Click(f, "button10");
                // After the copy, Reference holds the ref the new offer was saved under.
                string rf = MenuUi.F<TextBox>(f, "Reference").Text;
                // SelectMany flattens the rows after the first. The result must be exactly one
                // line, with payee other and descx 'offer line'.
                Assert.Equal(new[] { other, "offer line" }, DataAccess.ExecQuary("select payee,descx from tenderdd where id=99 and ref=" + rf, App.TransName).Skip(1).SelectMany(r => r).ToArray());
            }
        }

        // Purchase offers: Delete removes the offer that is loaded.
        [Fact]
        public void DeleteRemovesTheLoadedPurchaseOffer()
        {
            // Save on a fresh purchase offer with only a comment gives it a ref. Delete, answered
            // Yes, must then leave no poffer row with id 0 and that ref.
            using (Form f = MenuUi.Open("2511026002"))
            {
                MenuUi.F<TextBox>(f, "Comment").Text = "r5 offer";
                MenuUi.Click(f, "Save");
                string rf = MenuUi.F<TextBox>(f, "Reference").Text;
                MenuUi.Answer("Yes", () => MenuUi.Click(f, "Delete"));
                Assert.Equal("0", DataAccess.ExecVal("select count(*) from poffer where id=0 and ref=" + rf, App.TransName));
            }
        }

        // Items pasted into the list entry: an item already on file takes both pasted quantities.
        [Fact]
        public void ListEntryStoresBothQuantitiesOfAnItemAlreadyOnFile()
        {
            // An item, a group and a class 9471 are put on file first, so the combos below can
            // find them by ref.
            string item = MenuUi.Item("R4-LE1", "r4 listed item", null);
            string group = MenuUi.Group("2", "r4 listed group");
            DataAccess.Exec("insert into itemtypes(ref,code,descx,pid,[type]) values(9471,'R4C','r4 brand','',2)", App.DataName);
            using (Form f = MenuUi.Open("2503024001"))
            {
                ComboBox groups = MenuUi.F<ComboBox>(f, "Cgroup");
                groups.SelectedItem = groups.Items.Cast<Item>().First(g => g.Ref == group);
                ComboBox classes = MenuUi.F<ComboBox>(f, "Cclass");
                classes.SelectedItem = classes.Items.Cast<DataItem>().First(c => c.Reference == "9471");
                MenuUi.F<ComboBox>(f, "Curr").SelectedIndex = 0;
                // The pasted row carries the item's code and name, then "12", "6" and "24". The
                // last two must end up as qb and qp.
                MenuUi.F<DataGridView>(f, "Grid1").Rows.Add("R4-LE1", "r4 listed item", "12", "6", "24");
                MenuUi.Answer("OK", () => MenuUi.Click(f, "Save"));
            }
            // Both columns are joined with "|" so one assert checks qb 6 and qp 24 together.
            Assert.Equal("6|24", DataAccess.ExecVal("select qb from item where serial=" + item, App.DataName) + "|" + DataAccess.ExecVal("select qp from item where serial=" + item, App.DataName));
        }
    }
}
