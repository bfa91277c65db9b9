/*
 * Exercises stock, forecast, pricing and check-out logic end to end against the test databases.
 * Each test seeds rows either through MenuUi helpers or raw SQL sent through DataAccess, then
 * reads the result back from a table or from a control on a form opened by its menu code. Each
 * test creates records under its own codes, and every form is disposed by its using block once it
 * has been checked.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QuaneNix;
using Xunit;

namespace Simple12.Tests
{
    // The stock of an expiry, value forecasts, brand rates in tender prices, nights charged.
    [Collection("db")]
    public class ExpiryForecastTenderAndCheckOutTests
    {
        [Fact]
        public void AnItemBothExpiredAndReturnedKeepsOneBalanceRowInItsStore()
        {
            // The store and the item are created fresh, so the only stock movements for this pair
            // are the two lines saved below.
            string store = MenuUi.Record("1", "ACR-S1", "acr store"), item = MenuUi.Item("ACR-I1", "acr item", null);
            Expire expiry = new Expire { Ref = "", Store = store, Comment = "", Date = DateTime.Now.ToString(App.DateFormat) };
            expiry.Items.Add(new TransItemDets { Item = item, Descx = "", Qty = "2" });
            // Items carries the expired quantity and rItems the returned one; five back and two
            // out should net to a balance of 3.
            expiry.rItems.Add(new TransItemDets { Item = item, Descx = "", Qty = "5" });
            expiry.Save();
            // Skip(1) drops the first row ExecQuary returns before comparing. Expecting exactly
            // one value of 3 fails both if the lines land in separate rows and if either line is
            // missed.
            Assert.Equal(new[] { "3" }, DataAccess.ExecQuary("select bal from bal where serial=" + item + " and store=" + store, App.TransName).Skip(1).Select(r => r[0]));
        }

        [Fact]
        public void ValueForecastsTakeTheInvoicesOfTheirClientOrSupplier()
        {
            string client = MenuUi.Record("5", "ACR-C1", "acr client"), supplier = MenuUi.Record("4", "ACR-V1", "acr supplier");
            string now = App.PrepDate(DateTime.Now);
            // invoice lines as the invoices save them: 600 and 300 sold to the client, 700 bought from the supplier
            DataAccess.Exec("insert into sinvd(id,ref,item,payee,qty,total,[date]) values(0,9331,1," + client + ",1,600," + now + ")", App.TransName);
            // Both lines use ref 9331 but in different tables, sinvd for sales and pinvd for
            // purchases, so only the payee separates the client's total from the supplier's.
            DataAccess.Exec("insert into sinvd(id,ref,item,payee,qty,total,[date]) values(0,9332,1," + client + ",1,300," + now + ")", App.TransName);
            DataAccess.Exec("insert into pinvd(id,ref,item,payee,qty,total,[date]) values(0,9331,1," + supplier + ",1,700," + now + ")", App.TransName);
            // Index 2 of the result should sum only this client's sales lines: 600 + 300 = 900.
            // The supplier's 700 must stay out.
            Assert.Equal(900, DataBase.GetPurSalBudget(client, DateTime.Now.Month, 3, 1, "", "")[2]);
            // The supplier is queried with 1 in the third argument instead of 3, and should get
            // its 700 purchase alone.
            Assert.Equal(700, DataBase.GetPurSalBudget(supplier, DateTime.Now.Month, 1, 1, "", "")[2]);
        }

        [Fact]
        public void TheRateOfAProductsBrandPricesItsOfferAndTenderLines()
        {
            using (Form f = MenuUi.Open("2501014001"))
            {
                DataGridView g = MenuUi.F<DataGridView>(f, "Grid1");
                // Typing into cell 1 of a new row and saving creates the brand that the product
                // and the rate pick by description.
                g.Rows[g.Rows.Add()].Cells[1].Value = "ACR ABB";
                MenuUi.Click(f, "Save");
            }
            string product;
            using (DataEntry f = (DataEntry)MenuUi.Open("2502016001"))
            {
                f.Descx.Text = "acr breaker";
                f.Ref.Text = "ACR-P1";
                ComboBox brand = MenuUi.F<ComboBox>(f, "Cclass");
                brand.SelectedItem = brand.Items.Cast<DataItem>().Single(b => b.Description == "ACR ABB");
                MenuUi.Click(f, "Save");
                product = MenuUi.F<Label>(f, "Serial").Text;
            }
            // Gives the product a purchase price of 200 in currency 1, the currency the brand rate
            // is set for below.
            DataAccess.Exec("insert into item(serial,pprice,curr) values(" + product + ",200,1)", App.DataName);
            using (Form f = MenuUi.Open("2508026001"))
            {
                ComboBox brand = MenuUi.F<ComboBox>(f, "Cbrand");
                brand.SelectedItem = brand.Items.Cast<DataItem>().Single(b => b.Description == "ACR ABB");
                DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Ccurr"), "1");
                // With a rate of 2.1 on a price of 200, each tender screen should price the
                // product at 200 × 2.1 = 420.
                MenuUi.F<TextBox>(f, "Rate").Text = "2.1";
                MenuUi.Click(f, "Save");
            }
            using (Form f = MenuUi.Open("2512024001"))
            {
                DataGridView g = MenuUi.F<DataGridView>(f, "Grid1");
                MenuUi.Enter(f, g, 0, 1, "ACR-P1", "gridedit");
                Assert.Equal("420", g.Rows[0].Cells[6].Value);
            }
            // Opened directly rather than by menu code, so it needs Show before its grid can be
            // edited.
            using (tenddets f = new tenddets("0", "0", "1", "0", "1", "1"))
            {
                f.Show();
                DataGridView g = MenuUi.F<DataGridView>(f, "Grid1");
                MenuUi.Enter(f, g, 0, 1, "ACR-P1", "gridedit");
                Assert.Equal("420", g.Rows[0].Cells[6].Value);
            }
        }

        [Fact]
        public void CheckOutChargesTheNightsStayed()
        {
            // booked for 4 nights at 340 (1360), leaving after 3
            string max = DataAccess.ExecVal("select max(ref) from chkin", App.AlDataName);
            // The ref is one past the current maximum, or 1 when the query yields an empty string.
            // Arrival three days back and departure tomorrow book four nights.
            DataAccess.Exec("insert into chkin(ref,arr,dep,name,[unit],total,curr,rate,company,leave) values(" + (max == "" ? 1 : long.Parse(max) + 1) + "," +
                App.PrepDate(DateTime.Now.AddDays(-3)) + "," + App.PrepDate(DateTime.Now.AddDays(1)) + ",'acr guest','ACR-R1',1360,1,1,0,0)", App.AlDataName);
            using (Form f = MenuUi.Open("2206026001"))
            {
                DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Croom"), "ACR-R1");
                // Choosing the room loads the stay, and the total should cover the three nights
                // stayed: 3 × 340 = 1020 rather than the booked 1360.
                Assert.Equal("1020", MenuUi.F<TextBox>(f, "Total").Text);
                MenuUi.Click(f, "Save");
            }
        }
    }
}
