/*
 * Drives the point-of-sale, cafe, tender and sales-order screens as a user would, then checks what
 * they post: invoices, stock and client balances, cash received, tender prices and sales-order
 * state. Helpers create the items and clients being sold. Sell types a sale into the pos screen
 * and sends Enter to its item box, and Checkout answers the pay dialog that a pos button opens.
 * Private handlers are reached through reflection. Dialogs opened by a click are handled from a
 * timer that runs while the click is still under way.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QuaneNix;
using Xunit;

namespace Simple12.Tests
{
    // The point-of-sale screens (pos, posx) and the sales orders (SalesOrd, SalesOrdRep), opened from their menu options.
    [Collection("db")]
    public class SalesPointTests
    {
        /// <summary>
        /// Transaction database name, kept short for the many queries below.
        /// </summary>
        static string T { get { return App.TransName; } }

        internal static string NewItem(string rf, string descx, string sprice)
        {
            // Item.SaveNew registers the item under type 2. The insert then writes its ref,
            // description and prices to the item table, using sprice as both sale and purchase
            // price.
            string s = Item.SaveNew(DataItem.GetTypeCode("2"), descx, "2", rf, "enterprise", App.DataName);
            DataAccess.Exec("insert into item(serial,ref,descx,sprice,pprice) values(" + s + ",'" + rf + "','" + descx + "'," + sprice + "," + sprice + ")", App.DataName);
            return s;
        }

        static string NewClient(string rf, string descx)
        {
            // Clients are registered under type 5 in the same way, with no item-table row.
            return Item.SaveNew(DataItem.GetTypeCode("5"), descx, "5", rf, "enterprise", App.DataName);
        }

        // Runs a click that opens the pay dialog (finish) and confirms it with the given paid amount.
        static void Checkout(pos f, string button, string paid)
        {
            // The timer polls every 100 ms until a finish dialog is open, then stops so that only
            // one dialog is answered.
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                Form d = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x is finish);
                // No dialog is open yet, so the handler waits for the next tick.
                if (d == null) return;
                t.Stop();
                // A null amount leaves Paid untouched. The cash sale relies on this to be paid in
                // full.
                if (paid != null) ScreensTests.Field<TextBox>(d, "Paid").Text = paid;
                ScreensTests.Click(d, "Ok");
            };
            t.Start();
            ScreensTests.Click(f, button);
            // Stopped again in case the click returned without opening a dialog.
            t.Stop();
        }

        static void Sell(pos f, string client, string item, string qty)
        {
            ScreensTests.Field<TextBox>(f, "Pcode").Text = client;
            TextBox itemd = ScreensTests.Field<TextBox>(f, "Itemd");
            itemd.Text = item;
            ScreensTests.Field<TextBox>(f, "Qty").Text = qty;
            // ItemKey is called with a key press of 13 (Enter) on the item box. This adds the line
            // at the typed quantity, after which Amount shows its value.
            typeof(pos).GetMethod("ItemKey", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(f, new object[] { itemd, new KeyPressEventArgs((char)13) });
        }

        [Fact]
        public void PosSalePostsTheInvoiceTheStockAndTheCash()
        {
            string item = NewItem("PZ-P1", "pz pos pen", "5");
            string client = NewClient("PZ-C1", "pz pos client");
            using (pos f = (pos)Base.GetForm("0306022001"))
            {
                // cash: paid in full with the invoice
                Sell(f, "PZ-C1", "PZ-P1", "4");
                // 4 × 5 = 20.
                Assert.Equal("20", f.Amount.Text);
                Checkout(f, "Cash", null);
                // credit: 6 x 5 with 10 paid
                Sell(f, "PZ-C1", "PZ-P1", "6");
                // Credit sale: 6 × 5 = 30, of which 10 is paid through button1's dialog.
                Checkout(f, "button1", "10");
            }
            // Row 0 of the query result is skipped, and the two invoices follow in reference
            // order.
            Assert.Equal(new[] { "20", "30" }, DataAccess.ExecQuary("select amount from sinv where payee=" + client + " order by ref", T).Skip(1).Select(r => r[0]));
            // Stock fell by the 4 + 6 sold.
            Assert.Equal("-10", Item.GetBal(item));
            // Cash received: 20 for the cash sale plus 10 paid on the credit sale.
            Assert.Equal("30", DataAccess.ExecVal("select sum(amount) from cashin where payee=" + client, T));
            // The client still owes 30 - 10 = 20.
            Assert.Equal("20", Item.GetBal(client));
        }

        [Fact]
        public void CafeSaleOfATypedCodeSavesTheTableWithItsServiceCharge()
        {
            string item = NewItem("PZ-X1", "pz cafe coffee", "7");
            using (posx f = (posx)Base.GetForm("1103024001"))
            {
                f.Show();
                ScreensTests.Field<TextBox>(f, "Table").Text = "PZ9";
                DataGridView g = ScreensTests.Field<DataGridView>(f, "Grid1");
                int r = g.Rows.Add();
                g.Rows[r].Cells[0].Value = "PZ-X1";
                g.CurrentCell = g.Rows[r].Cells[0];
                // GridEdit is called as the end of editing cell 0, so the typed code is looked up
                // as the line's item.
                typeof(posx).GetMethod("GridEdit", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(f, new object[] { g, new DataGridViewCellEventArgs(0, r) });
                // Column 3 is the quantity.
                g.Rows[r].Cells[3].Value = "2";
                ScreensTests.Click(f, "Save");
            }
            // Total is 7 × 2 = 14. Amount is 15.68, which is 14 plus a 12% service charge of 1.68.
            Assert.Equal(new[] { "14", "15.68" }, DataAccess.ExecQuary("select total,amount from sinv where comment='PZ9'", T)[1]);
            Assert.Equal("-2", Item.GetBal(item));
        }

        [Fact]
        public void CafeTableRefusedForAZeroQuantityKeepsItsOrder()
        {
            NewItem("PZ-X2", "pz cafe tea", "3");
            using (posx f = (posx)Base.GetForm("1103024001"))
            {
                f.Show();
                ScreensTests.Field<TextBox>(f, "Table").Text = "PZ8";
                DataGridView g = ScreensTests.Field<DataGridView>(f, "Grid1");
                int r = g.Rows.Add();
                g.Rows[r].Cells[0].Value = "PZ-X2";
                g.CurrentCell = g.Rows[r].Cells[0];
                typeof(posx).GetMethod("GridEdit", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(f, new object[] { g, new DataGridViewCellEventArgs(0, r) });
                g.Rows[r].Cells[3].Value = "0";
                // A zero quantity makes Save refuse, and the message it shows is answered with OK.
                MenuUi.Answer("OK", () => ScreensTests.Click(f, "Save"));
            }
            // No invoice exists for table PZ8, while its one order line stays in invd in the
            // App.PrnName database.
            Assert.Equal("", DataAccess.ExecVal("select ref from sinv where comment='PZ8'", T));
            Assert.Equal("1", DataAccess.ExecVal("select count(*) from invd where userd='PZ8'", App.PrnName));
        }

        [Fact]
        public void TenderItemPricesItsProductAtCostTimesFactorAndSumsIntoTheTender()
        {
            string item = Item.SaveNew(DataItem.GetTypeCode("2"), "pz tender pump", "2", "PZ-T1", "enterprise", App.DataName);
            // Purchase price 50 and sale price 80; the tender prices its line from the 50.
            DataAccess.Exec("insert into item(serial,pprice,sprice) values(" + item + ",50,80)", App.DataName);
            string client = NewClient("PZ-C4", "pz tender client");
            using (tendfrm f = (tendfrm)Base.GetForm("2505026001"))
            {
                DataBase.SetComboSelection(ScreensTests.Field<ComboBox>(f, "Cpayee"), client);
                ScreensTests.Field<TextBox>(f, "Factor").Text = "1.2";
                // The details dialog opened by AddItem is worked from the timer tick.
                Timer t = new Timer { Interval = 100 };
                t.Tick += (s, e) =>
                {
                    Form d = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x is tenddets);
                    if (d == null) return;
                    t.Stop();
                    DataGridView g = ScreensTests.Field<DataGridView>(d, "Grid1");
                    System.Reflection.MethodInfo edit = typeof(tenddets).GetMethod("gridedit", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                    int r = g.Rows.Add();
                    g.Rows[r].Cells[1].Value = "PZ-T1";
                    g.CurrentCell = g.Rows[r].Cells[1];
                    // gridedit runs after the code in column 1 and again after the quantity in
                    // column 4, so each entry is taken in as if it had been typed.
                    edit.Invoke(d, new object[] { g, new DataGridViewCellEventArgs(1, r) });
                    g.Rows[r].Cells[4].Value = "3";
                    edit.Invoke(d, new object[] { g, new DataGridViewCellEventArgs(4, r) });
                    ScreensTests.Click(d, "Save");
                    d.Close();
                };
                t.Start();
                ScreensTests.Click(f, "AddItem");
                t.Stop();
                // 50 × 1.2 × 3 = 180.
                Assert.Equal("180", ScreensTests.Field<Label>(f, "Total").Text);
            }
            // Line price is 50 × 1.2 = 60, and the total is 60 × 3 = 180.
            Assert.Equal(new[] { "60", "180" }, DataAccess.ExecQuary("select price,total from tenderdd where product=" + item, T)[1]);
            Assert.Equal("180", DataAccess.ExecVal("select amount from tender where payee=" + client, T));
        }

        [Fact]
        public void SalesOrderClosesWhenPaidBoughtAndShippedAndReportsItsProfit()
        {
            NewClient("PZ-C2", "pz order client");
            string supp = Item.SaveNew(DataItem.GetTypeCode("4"), "pz order supplier", "4", "PZ-S2", "enterprise", App.DataName);
            string bank = CoreTests.NewRecord("6", "pz order bank");
            Form f = Base.GetForm("0334029002"), rep = Base.GetForm("0335029002");
            // Runs the orders report for open (Radio1) or closed (Radio2) orders and returns the
            // test client's row, or null if it is absent.
            Func<bool, DataGridViewRow> report = closed =>
            {
                ScreensTests.Field<RadioButton>(rep, closed ? "Radio2" : "Radio1").Checked = true;
                ScreensTests.Click(rep, "Go");
                return ScreensTests.Field<DataGridView>(rep, "Grid1").Rows.Cast<DataGridViewRow>().FirstOrDefault(r => (string)r.Cells[2].Value == "pz order client");
            };
            ScreensTests.Field<TextBox>(f, "Pcode").Text = "PZ-C2";
            ScreensTests.Field<TextBox>(f, "Amount").Text = "100";
            ScreensTests.Click(f, "Save");
            // With only the sale amount saved, the order is listed as open.
            Assert.NotNull(report(false));

            ScreensTests.Field<TextBox>(f, "Pyamount").Text = "100";
            DataBase.SetComboSelection(ScreensTests.Field<ComboBox>(f, "Pybank"), bank);
            ScreensTests.Field<TextBox>(f, "Pramount").Text = "60";
            ScreensTests.Field<TextBox>(f, "Supp").Text = "PZ-S2";
            ScreensTests.Field<TextBox>(f, "Camount").Text = "15";
            ScreensTests.Field<TextBox>(f, "Company").Text = "PZ-S2";
            // The second save on the same order adds the 100 paid by bank, a purchase of 60 from
            // the supplier and freight of 15.
            ScreensTests.Click(f, "Save");
            Assert.Null(report(false));
            DataGridViewRow row = report(true);
            // Sale is 100 and cost is 60 + 15 = 75, so profit is 100 - 75 = 25.
            Assert.Equal(new[] { "100", "75", "25" }, new[] { row.Cells[4].Value, row.Cells[5].Value, row.Cells[6].Value });
            // The supplier typed by code is stored by its key.
            Assert.Equal(supp, DataAccess.ExecVal("select supp from salesord where pdesc='pz order client'", T));
            // The two forms were not in using blocks, so they are disposed here.
            f.Dispose(); rep.Dispose();
        }

        [Fact]
        public void ANewSalesOrderTakesNoPurchaseOrFreightFromTheOrderBefore()
        {
            NewClient("PZ-C3", "pz first order client");
            NewClient("PZ-C4", "pz next order client");
            Item.SaveNew(DataItem.GetTypeCode("4"), "pz order supplier 3", "4", "PZ-S3", "enterprise", App.DataName);
            Form f = Base.GetForm("0334029002");
            ScreensTests.Field<TextBox>(f, "Pcode").Text = "PZ-C3";
            ScreensTests.Field<TextBox>(f, "Amount").Text = "100";
            ScreensTests.Field<TextBox>(f, "Pramount").Text = "60";
            ScreensTests.Field<TextBox>(f, "Supp").Text = "PZ-S3";
            ScreensTests.Field<TextBox>(f, "Camount").Text = "15";
            ScreensTests.Field<TextBox>(f, "Company").Text = "PZ-S3";
            ScreensTests.Click(f, "Save");
            // NewOffer starts the next order on the same form.
            ScreensTests.Click(f, "NewOffer");
            ScreensTests.Field<TextBox>(f, "Pcode").Text = "PZ-C4";
            ScreensTests.Field<TextBox>(f, "Amount").Text = "50";
            ScreensTests.Click(f, "Save");
            // The second order's purchase and freight come back empty, not the 60 and 15 of the
            // order before it.
            Assert.Equal(new[] { "", "" }, DataAccess.ExecQuary("select pramount,camount from salesord where pdesc='pz next order client'", T)[1]);
            f.Dispose();
        }
    }
}
