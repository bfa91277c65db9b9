/*
 * Tests the core business rules directly through the domain classes, with SQL rows written
 * straight to the tables. Saving a record gives it a reference, purchase and sale notes move item
 * balances for each store, property and unit, the average price weighs the opening stock against
 * purchases, and a salary applies the allowance, deduction, insurance and tax rules. NewRecord is
 * also used by the education tests to make the records they need.
 */
using System;
using System.Collections.Generic;
using QuaneNix;
using Xunit;

namespace Simple12.Tests
{
    // The core records on the stand-in database: stock balances, average cost and the payroll rules.
    [Collection("db")]
    public class CoreTests
    {
        /// <summary>
        /// The database name passed to DataAccess for the note, balance and invoice tables.
        /// </summary>
        static string T { get { return App.TransName; } }

        /// <summary>
        /// Saves a new enterprise row of the given type and returns its serial, which the tests use
        /// as an item, a store or a person key.
        /// </summary>
        internal static string NewRecord(string type, string descx)
        {
            return Item.SaveNew(DataItem.GetTypeCode(type), descx, type, "", "enterprise", App.DataName);
        }

        /// <summary>
        /// The result is spliced straight into SQL text, so PrepDate must return a complete date
        /// literal.
        /// </summary>
        static string Date(DateTime d) { return App.PrepDate(d); }

        [Fact]
        public void ARecordSavedWithoutRefGetsOneAndSavesAgainInPlace()
        {
            // The client has no ref, so Save has to assign one.
            Simple12.Client c = new Simple12.Client { Descx = "core client", phone = "1" };
            string rf = c.Save();
            Assert.NotEqual("", rf);
            // No other enterprise row carries the ref that was just given out.
            Assert.Equal("", DataAccess.ExecVal("select serial from enterprise where ref='" + rf + "' and serial<>" + c.Serial, App.DataName));

            // Reloaded by serial, the client keeps its ref, so saving again must return that same
            // ref.
            Simple12.Client again = new Simple12.Client(c.Serial);
            again.phone = "2";
            Assert.Equal(rf, again.Save());
            // One row with this descx means the second save updated the row rather than adding
            // one.
            Assert.Equal("1", DataAccess.ExecVal("select count(*) from enterprise where descx='core client'", App.DataName));
        }

        /// <summary>
        /// Writes one note line with id 9101. The unit is 0 for the plain property "0" and 1 for
        /// any other, so each prop gets its own balance row.
        /// </summary>
        static void NoteLine(string table, string rf, string item, string qty, string store, string prop)
        {
            DataAccess.Exec("insert into " + table + "(ref,id,item,qty,store,prop,unit,[date]) values(" + rf + ",9101," + item + "," + qty + "," + store + "," +
                prop + "," + (prop == "0" ? "0" : "1") + "," + Date(DateTime.Today) + ")", T);
        }

        [Fact]
        public void NotesMoveTheItemsBalance()
        {
            string item = NewRecord("2", "core note item"), store = NewRecord("1", "core note store"), store2 = NewRecord("1", "core note store 2");
            // Purchase note 1 brings in 10 and sale note 1 takes out 4, so the balance is 6.
            // Deleting the purchase note leaves only the sale, -4, and removes its line from
            // pnoted.
            NoteLine("pnoted", "1", item, "10", store, "0");
            Business.UpdateNote("1", "9101", "1");
            Assert.Equal("10", Item.GetBal(item, store));
            NoteLine("snoted", "1", item, "4", store, "0");
            Business.UpdateNote("1", "9101", "3");
            Assert.Equal("6", Item.GetBal(item, store));
            Business.DeleteNote("1", "9101", "1", 1);
            Assert.Equal("-4", Item.GetBal(item, store));
            Assert.Equal("", DataAccess.ExecVal("select ref from pnoted where ref=1 and id=9101", T));

            // lines of a property and unit keep their own balance rows, also when a note is deleted
            NoteLine("pnoted", "2", item, "5", store2, "2");
            // Props 2 (qty 5) and 3 (qty 8) in store2 give 13; deleting note 2 leaves only prop
            // 3's 8.
            Business.UpdateNote("2", "9101", "1");
            NoteLine("pnoted", "3", item, "8", store2, "3");
            Business.UpdateNote("3", "9101", "1");
            Assert.Equal("13", Item.GetBal(item, store2));
            Business.DeleteNote("2", "9101", "1", 1);
            Assert.Equal("8", DataAccess.ExecVal("select bal from bal where serial=" + item + " and store=" + store2 + " and prop=3", T));
            Assert.Equal("8", Item.GetBal(item, store2));

            // lines of a size alone (unit 0), as the size note screen saves them, keep their own rows as well
            string store3 = NewRecord("1", "core note store 3");
            // These lines are written by hand with unit 0 and props 4 and 5, as the size note
            // screen saves them, and not through NoteLine, which would set unit 1.
            DataAccess.Exec("insert into pnoted(ref,id,item,qty,store,prop,unit,[date]) values(4,9101," + item + ",6," + store3 + ",4,0," + Date(DateTime.Today) + ")", T);
            Business.UpdateNote("4", "9101", "1");
            DataAccess.Exec("insert into pnoted(ref,id,item,qty,store,prop,unit,[date]) values(5,9101," + item + ",3," + store3 + ",5,0," + Date(DateTime.Today) + ")", T);
            Business.UpdateNote("5", "9101", "1");
            Assert.Equal("9", Item.GetBal(item, store3));
            Business.DeleteNote("4", "9101", "1", 1);
            // The prop 4 row is kept at a balance of 0, not removed, since ExecVal would return ""
            // for a missing row.
            Assert.Equal("0", DataAccess.ExecVal("select bal from bal where serial=" + item + " and store=" + store3 + " and prop=4 and unit=0", T));
            Assert.Equal("3", DataAccess.ExecVal("select bal from bal where serial=" + item + " and store=" + store3 + " and prop=5 and unit=0", T));
        }

        [Fact]
        public void AveragePriceWeighsTheOpeningAndThePurchases()
        {
            string item = NewRecord("2", "core priced item");
            // A new item with no stock or purchases has an average price of 0.
            Assert.Equal("0", Item.GetAvPrice(item));
            DateTime bought = new DateTime(2026, 3, 10);
            // Opening stock of 10 at 4 in store 0, then a purchase of 10 at 6: (10×4 + 10×6) / 20
            // = 5.
            DataAccess.Exec("insert into bal(serial,store,start,sprice,bal,prop,unit) values(" + item + ",0,10,4,10,0,0)", T);
            DataAccess.Exec("insert into pinvd(ref,id,item,qty,price,bonus,[date]) values(1,9102," + item + ",10,6,0," + Date(bought) + ")", T);

            Assert.Equal("5", Item.GetAvPrice(item));
            // On the day before the purchase only the opening stock counts, so the current price
            // is 4.
            Assert.Equal("4", Item.GetCurPrice(item, bought.AddDays(-1).ToString(App.DateFormat)));

            // a sale after the purchase is costed at that price
            DataAccess.Exec("insert into sinvd(ref,id,item,qty,bonus,[date]) values(1,9102," + item + ",2,0," + Date(bought.AddDays(5)) + ")", T);
            // UpdateCost costs the sale of 2 five days after the purchase at the average of 5,
            // giving 10.
            Business.UpdateCost("sinvd", "1", "9102");
            Assert.Equal("10", DataAccess.ExecVal("select cost from sinvd where ref=1 and id=9102", T));
        }

        [Fact]
        public void SalaryAppliesTheAllowanceAndDeductionRules()
        {
            // The payroll rules live in the database named by the user name, and the salary data
            // in T.
            string u = App.UserName;
            string emp = "9103";
            List<string> setup = new List<string>
            {
                // a share of the basic salary bounded by its upper limit, a fixed amount, one given to this employee only
                "insert into allowd(ref,descx,[all],[value],llimit,ulimit,taxv) values(9103,'share',1,0.1,0,150,0)",
                "insert into allowd(ref,descx,[all],[value],llimit,ulimit,taxv) values(9104,'fixed',1,300,0,0,0)",
                "insert into allowd(ref,descx,[all],[value],llimit,ulimit,taxv) values(9105,'own',0,0,0,0,0)",
                "insert into salaryd(serial,allow,amount,sdate) values(" + emp + ",9105,50," + Date(new DateTime(2020, 1, 1)) + ")",
                // a share raised to its lower limit
                "insert into discd(ref,descx,[all],[value],llimit,ulimit,taxv) values(9103,'share',1,0.05,120,0,0)",
                "insert into tax(ser,[value],tax) values(9103,1000,0)",
                "insert into tax(ser,[value],tax) values(9104,100000,0.1)",
                "insert into person(serial,descx,sdate) values(" + emp + ",'core employee'," + Date(new DateTime(2020, 1, 1)) + ")",
                "insert into insure(serial,salary,taxf,fixed,dynamic) values(" + emp + ",2000,0,1000,500)",
            };
            // The rates are updated if payroll already has a row, and otherwise inserted.
            setup.Add(DataAccess.ExecVal("select count(*) from payroll", u) != "0" ? "update payroll set cfi=0.26,cdi=0.24,pfi=0.14,pdi=0.11" : "insert into payroll(cfi,cdi,pfi,pdi) values(0.26,0.24,0.14,0.11)");
            DataAccess.Exec(setup, u);
            try
            {
                // Init is called after the setup, so that Payroll's rule lists include the new
                // rows.
                Payroll.Init();
                // Allows and Deducts are read by position in Payroll.Allows and Payroll.Deds, so
                // each amount is looked up through its rule's index.
                Salary s = new Salary(emp, "3", T, 0, 0);

                Assert.Equal(2000, s.Basic);
                // 10% of the basic 2000 is 200, capped at the upper limit of 150. The fixed
                // allowance is 300. The own allowance has all=0 and comes only from this
                // employee's salaryd row, 50.
                Assert.Equal(150, s.Allows[Payroll.Allows.FindIndex(r => r.Ref == "9103")]);
                Assert.Equal(300, s.Allows[Payroll.Allows.FindIndex(r => r.Ref == "9104")]);
                Assert.Equal(50, s.Allows[Payroll.Allows.FindIndex(r => r.Ref == "9105")]);
                // 5% of 2000 is 100, raised to the lower limit of 120.
                Assert.Equal(120, s.Deducts[Payroll.Deds.FindIndex(r => r.Ref == "9103")]);
                // The company's insurance is fixed 1000 × 0.26 + dynamic 500 × 0.24 = 380; the
                // employee's is 1000 × 0.14 + 500 × 0.11 = 195.
                Assert.Equal(1000 * 0.26 + 500 * 0.24, s.Cinsure, 6);
                Assert.Equal(1000 * 0.14 + 500 * 0.11, s.Einsure, 6);
                // taxable 2000 + 500 - 120 - 195 = 2185: the first 1000 free, the rest at 10 %
                Assert.Equal(118.5, s.Tax, 6);
            }
            finally
            {
                // Deletes the allowance, deduction and tax rows and calls Init again, so later
                // tests see the rule lists without them.
                DataAccess.Exec(new List<string> { "delete from allowd where ref>=9103 and ref<=9105", "delete from discd where ref=9103",
                    "delete from tax where ser>=9103 and ser<=9104" }, u);
                Payroll.Init();
            }
        }
    }
}
