/*
 * Drives the purchasing screens through MenuUi.Open and checks what they save with direct SQL
 * queries. The tests follow an item from an offer to an order and back through deletion. Another
 * goes from an approved request through a supplier price request and price filling to an order,
 * and a third from a project estimate to orders that take what is left. Two more check that
 * resaving filled prices keeps their flags and that a partner order shows only its own lines.
 * Records and items get distinct codes per test, and the shared "db" collection keeps these tests
 * from running in parallel.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QuaneNix;
using Xunit;

namespace Simple12.Tests
{
    // Offers, orders, requests for quotation and project estimates, through their screens.
    [Collection("db")]
    public class OrderScreensTests
    {
        /// <summary>
        /// The database name passed with the queries on the purchasing tables.
        /// </summary>
        static string T { get { return App.TransName; } }

        [Fact]
        public void OrderTakenFromAnOfferCountsAsDeliveredOnItAndBothCanBeDeleted()
        {
            string supp = MenuUi.Record("4", "OSO-S", "offer supplier");
            MenuUi.Item("OSO-I1", "offer item", null);
            Form offer = MenuUi.Open("0212022003");
            MenuUi.F<Control>(offer, "Pcode").Text = "OSO-S";
            DataGridView og = MenuUi.F<DataGridView>(offer, "Grid1");
            MenuUi.Enter(offer, og, 0, 0, "OSO-I1", "GridEdit");
            MenuUi.Enter(offer, og, 0, 3, "5", "GridEdit");
            MenuUi.Click(offer, "Save");
            // The offer's Reference and Id together key its rows in poffer and pofferd in the
            // queries below.
            string ofr = MenuUi.F<Control>(offer, "Reference").Text, ofrId = MenuUi.F<string>(offer, "Id");

            Form order = MenuUi.Open("0213022003");
            MenuUi.F<Control>(order, "Pcode").Text = "OSO-S";
            ComboBox offers = MenuUi.F<ComboBox>(order, "Corder");
            // Single needs exactly one listed offer described by that reference; a second match
            // would throw.
            offers.SelectedItem = offers.Items.Cast<Item>().Single(o => o.Descx == ofr);
            DataGridView g = MenuUi.F<DataGridView>(order, "Grid1");
            MenuUi.Enter(order, g, 0, g.Columns["qty"].Index, "3", "GridEdit");
            MenuUi.Click(order, "Save");
            string rf = MenuUi.F<Control>(order, "Reference").Text, id = MenuUi.F<string>(order, "Id");
            // The order amount for quantity 3 must come to 30.
            Assert.Equal("30", DataAccess.ExecVal("select amount from porder where ref=" + rf + " and id=" + id, T));
            // The offer line's done counts the 3 ordered against it.
            Assert.Equal("3", DataAccess.ExecVal("select done from pofferd where ref=" + ofr + " and id=" + ofrId, T));
            // The order line keeps what is left on the offer: 5 offered less 3 ordered gives bkofr
            // 2.
            Assert.Equal("2", DataAccess.ExecVal("select bkofr from porderd where ref=" + rf + " and id=" + id, T));

            // Delete runs inside MenuUi.Answer with "Yes" for its question. Removing the order
            // hands the 3 back, so done returns to 0.
            MenuUi.Answer("Yes", () => MenuUi.Click(order, "Delete"));
            Assert.Equal("0", DataAccess.ExecVal("select done from pofferd where ref=" + ofr + " and id=" + ofrId, T));
            // GetRec loads the offer by its reference before the offer screen's Delete; the count
            // of 0 then shows the offer itself is gone.
            MenuUi.Call(offer, "GetRec", ofr);
            MenuUi.Answer("Yes", () => MenuUi.Click(offer, "Delete"));
            order.Close(); offer.Close();
            Assert.Equal("0", DataAccess.ExecVal("select count(*) from poffer where ref=" + ofr + " and id=" + ofrId, T));
        }

        [Fact]
        public void ApprovedRequestGoesOutForPricesAndTheChosenPriceBecomesAnOrder()
        {
            string emp = MenuUi.Record("13", "OSR-E", "request employee");
            // A person row carrying the employee's serial as serial and serx is added to the user
            // database before the screens select that serial in Cperson.
            DataAccess.Exec("insert into person(serial,serx,descx,ptype,dep,job) values(" + emp + "," + emp + ",'request employee',1,0,0)", App.UserName);
            string supp = MenuUi.Record("4", "OSR-S", "request supplier");
            string item = MenuUi.Item("OSR-I1", "request item", null);

            Form req = MenuUi.Open("0121028003");
            DataBase.SetComboSelection(MenuUi.F<ComboBox>(req, "Cperson"), emp);
            MenuUi.Enter(req, MenuUi.F<DataGridView>(req, "Grid1"), 0, 0, "OSR-I1", "gride");
            // The quantity 6 is written straight into the line's third cell, and the approve box
            // is ticked before saving.
            MenuUi.F<DataGridView>(req, "Grid1").Rows[0].Cells[2].Value = "6";
            MenuUi.F<CheckBox>(req, "approve").Checked = true;
            MenuUi.Click(req, "Save");
            req.Close();

            Form ask = MenuUi.Open("0220026003");
            DataBase.SetComboSelection(MenuUi.F<ComboBox>(ask, "Cperson"), emp);
            // req brings in the person's request lines; the item must show up with its serial in a
            // row's second cell Tag.
            MenuUi.Click(ask, "req");
            Assert.Contains(MenuUi.F<DataGridView>(ask, "Grid1").Rows.Cast<DataGridViewRow>(), r => (string)r.Cells[1].Tag == item);
            DataBase.SetComboSelection(MenuUi.F<ComboBox>(ask, "Csupp"), supp);
            // The supplier chosen in Csupp is added before Save, which gives the price request the
            // Reference read next.
            MenuUi.Click(ask, "Add");
            MenuUi.Click(ask, "Save");
            string ofr = MenuUi.F<Control>(ask, "Reference").Text;
            ask.Close();

            Form fill = MenuUi.Open("0221026003");
            ComboBox refs = MenuUi.F<ComboBox>(fill, "Cref");
            refs.SelectedItem = refs.Items.Cast<Item>().Single(r => r.Descx == ofr);
            DataGridView fg = MenuUi.F<DataGridView>(fill, "Grid1");
            // The fill grid has a row per item (Tag is the item serial) and a column per supplier
            // (Tag is the supplier serial); the cell where they meet takes the price 9.5.
            DataGridViewRow line = fg.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Tag == item);
            int col = fg.Columns.Cast<DataGridViewColumn>().Single(c => (string)c.Tag == supp).Index;
            line.Cells[col].Value = "9.5";
            MenuUi.Click(fill, "Save");
            // After Save the row is looked up again, its supplier cell is made current and the
            // grid-click handler is run on it, before the order screen lists the supplier in Creq.
            fg.CurrentCell = fg.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Tag == item).Cells[col];
            MenuUi.Call(fill, "gridclick", fg, EventArgs.Empty);
            fill.Close();

            Form order = MenuUi.Open("0213022003");
            ComboBox chosen = MenuUi.F<ComboBox>(order, "Creq");
            chosen.SelectedItem = chosen.Items.Cast<Item>().Single(s => s.Serial == supp);
            MenuUi.Click(order, "Save");
            string rf = MenuUi.F<Control>(order, "Reference").Text, id = MenuUi.F<string>(order, "Id");
            order.Close();
            // 6 requested at the chosen 9.5 gives the order amount 57.
            Assert.Equal("57", DataAccess.ExecVal("select amount from porder where ref=" + rf + " and id=" + id, T));
            // The supplier's price line records the new order's reference in ordref.
            Assert.Equal(rf, DataAccess.ExecVal("select ordref from offersuppd where supp=" + supp, T));
        }

        [Fact]
        public void PurchaseProjectEstimateOpensSavesAndFeedsWhatIsLeftToOrder()
        {
            string supp = MenuUi.Record("4", "OSP-S", "project supplier");
            string item = MenuUi.Item("OSP-I1", "project item", null);
            // The estimate gets one line, foundation, with 1000 in its third cell and 10 in its
            // fourth, and Pcode names the supplier.
            Form p = MenuUi.Open("0219026003");
            MenuUi.F<Control>(p, "Description").Text = "OSP tower";
            MenuUi.F<Control>(p, "Pcode").Text = "OSP-S";
            DataGridView g = MenuUi.F<DataGridView>(p, "Grid1");
            MenuUi.Enter(p, g, 0, 1, "foundation", "gride");
            MenuUi.Enter(p, g, 0, 2, "1000", "gride");
            MenuUi.Enter(p, g, 0, 3, "10", "gride");
            MenuUi.Click(p, "Save");
            string rf = MenuUi.F<Control>(p, "Reference").Text;
            p.Close();
            // The saved line's serx, found by its description, links the projitems row inserted
            // next: the item at 10 × 100 = 1000.
            string serx = DataAccess.ExecVal("select serx from projdatad where typed=1 and ref=" + rf + " and descx='foundation'", App.DataName);
            DataAccess.Exec("insert into projitems(ref,id,typed,serx,item,descx,qty,price,total,comment,totald,qtyd) values(" + rf + ",0,1," + serx + "," + item + ",'project item',10,100,1000,'',0,0)", App.DataName);

            // pick opens a fresh order screen on the project and its first item, so the second
            // call shows what the first order left.
            Func<Form> pick = () =>
            {
                Form o = MenuUi.Open("0213022003");
                ComboBox projects = MenuUi.F<ComboBox>(o, "Cproj");
                projects.SelectedItem = projects.Items.Cast<Item>().Single(x => x.Ref == rf && x.Descx == "OSP tower");
                MenuUi.F<ComboBox>(o, "Citem").SelectedIndex = 0;
                return o;
            };
            Form order = pick();
            // Choosing the project fills in the estimate's supplier code.
            Assert.Equal("OSP-S", MenuUi.F<Control>(order, "Pcode").Text);
            MenuUi.F<DataGridView>(order, "Grid1").Rows[0].Cells["qty"].Value = "4";
            // The quantity is set on the cell directly rather than through MenuUi.Enter, and Calc
            // is invoked by name before Save.
            MenuUi.Call(order, "Calc");
            MenuUi.Click(order, "Save");
            order.Close();

            order = pick();
            // 10 on the project less the 4 ordered leaves 6, and 6 × 100 gives the 600 in pam.
            Assert.Equal(600, double.Parse(MenuUi.F<Control>(order, "pam").Text));
            Assert.Equal("6", MenuUi.F<DataGridView>(order, "Grid1").Rows[0].Cells["qty"].Value.ToString());
            order.Close();
        }

        [Fact]
        public void SavingTheFilledOffersAgainKeepsTheChosenAndOrderedPrices()
        {
            string supp = MenuUi.Record("4", "OSF-S", "fill again supplier");
            string item = MenuUi.Item("OSF-I1", "fill again item", null);
            // Price request 9431 is inserted directly, with its date in App.DateFormat, its
            // supplier, one line of 2 of the item and the supplier's price row.
            DataAccess.Exec("insert into offerreq(id,ref,edate,person,comment) values(0,9431,'" + DateTime.Today.ToString(App.DateFormat) + "',0,'')", T);
            DataAccess.Exec("insert into offerreqs(id,ref,supp,descx) values(0,9431," + supp + ",'fill again supplier')", T);
            DataAccess.Exec("insert into offerreqd(id,ref,rid,rref,item,iref,descx,qty) values(0,9431,0,0," + item + ",'OSF-I1','fill again item',2)", T);
            // the price was chosen (done) and a purchase order was made from it (ordref)
            DataAccess.Exec("insert into offersuppd(id,ref,item,supp,price,qty,done,ordref) values(0,9431," + item + "," + supp + ",7,2,1,55)", T);

            Form fill = MenuUi.Open("0221026003");
            ComboBox refs = MenuUi.F<ComboBox>(fill, "Cref");
            refs.SelectedItem = refs.Items.Cast<Item>().Single(r => r.Descx == "9431");
            // Save is pressed with nothing changed; done 1 and ordref 55 must survive it.
            MenuUi.Click(fill, "Save");
            fill.Close();
            Assert.Equal("1", DataAccess.ExecVal("select done from offersuppd where ref=9431 and supp=" + supp, T));
            Assert.Equal("55", DataAccess.ExecVal("select ordref from offersuppd where ref=9431 and supp=" + supp, T));
        }

        [Fact]
        public void PartnerOrderOpensWithOnlyItsOwnLinesUnderTheirColumns()
        {
            // two orders of one partner saved on different days at the same minute
            DataAccess.Exec("insert into orders(flag,typed,edate,etime,name,grpname,icode,item,price,qty,total) values(0,2,'2026-03-01','09:17','OSP-A','food','OSP-F1','bread',5,2,10)", T);
            DataAccess.Exec("insert into orders(flag,typed,edate,etime,name,grpname,icode,item,price,qty,total) values(0,2,'2026-03-02','09:17','OSP-A','food','OSP-F2','milk',4,1,4)", T);
            using (Parteners f = new Parteners())
            {
                ComboBox refs = MenuUi.F<ComboBox>(f, "Cref");
                // The entry ending in the partner name and total 10 is the bread order; the milk
                // order's total is 4.
                refs.SelectedItem = refs.Items.Cast<Item>().Single(r => r.Descx.EndsWith(":OSP-A:10"));
                DataGridView g = MenuUi.F<DataGridView>(f, "Grid1");
                Assert.Equal(2, g.Rows.Count);
                // The group name is carried in the row's Tag, and the cells hold code, item,
                // price, qty and total in that order.
                Assert.Equal(new object[] { "food", "OSP-F1", "bread", "5", "2", "10" },
                    new[] { g.Rows[0].Tag }.Concat(g.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value)));
            }
        }
    }
}
