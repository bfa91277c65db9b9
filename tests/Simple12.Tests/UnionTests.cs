/*
 * Runs the union screens, mostly opened by menu option through Base.GetForm and driven with the
 * ScreensTests helpers. Results are checked against rows in App.DataName and App.TransName. Owners
 * and renters are saved through their screens and found again by ref or name. Unit totals, rent
 * schedules, report columns, plan dues, phone cleanup and search saves are then compared with
 * worked values. Some tests insert rows with fixed serials (9391, 9591, 9781) so a screen acts on
 * a known record.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QuaneNix;
using Xunit;

namespace Simple12.Tests
{
    // The union module (units, owners, rents, expense plans), opened from its menu options.
    [Collection("db")]
    public class UnionTests
    {
        /// <summary>
        /// Returns the first row of the named grid whose cell at that index equals value, or null.
        /// Convert.ToString turns a null cell into an empty string, so an empty cell never throws
        /// here. Callers dereference the result, so a missing row fails with
        /// NullReferenceException.
        /// </summary>
        static DataGridViewRow Find(Form f, string grid, int cell, string value)
        {
            return ScreensTests.Field<DataGridView>(f, grid).Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToString(r.Cells[cell].Value) == value);
        }

        [Fact]
        public void OwnedUnitGetsItsTotalAndARentGetsItsMonthlyDues()
        {
            using (Form o = Base.GetForm("3902018001"))
            {
                ScreensTests.Field<TextBox>(o, "Descx").Text = "pz union owner";
                ScreensTests.Field<TextBox>(o, "Ref").Text = "PZ-O1";
                ScreensTests.Click(o, "Save");
            }
            // The owner's serial is read back by the ref typed on its screen, for the unit's owner
            // combo.
            string owner = DataAccess.ExecVal("select serial from enterprise where ref='PZ-O1'", App.DataName);
            using (Form u = Base.GetForm("3901018001"))
            {
                ScreensTests.Field<TextBox>(u, "Ref").Text = "PZ-U1";
                DataBase.SetComboSelection(ScreensTests.Field<ComboBox>(u, "Cowner"), owner);
                // 50 meters at a price of 100 must be stored as a total of 5000, checked below
                // together with the owner.
                ScreensTests.Field<TextBox>(u, "Meters").Text = "50";
                ScreensTests.Field<TextBox>(u, "Price").Text = "100";
                ScreensTests.Click(u, "Save");
            }
            Assert.Equal(new[] { owner, "5000" }, DataAccess.ExecQuary("select owner,total from runits where ref='PZ-U1'", App.DataName)[1]);

            // Renters is constructed directly instead of through Base.GetForm.
            using (Form r = new Simple12.union.Renters())
            {
                ScreensTests.Field<TextBox>(r, "Descx").Text = "pz union renter";
                ScreensTests.Click(r, "Save");
            }
            // The rent runs from the first of this month to the first of the month five months on.
            // Both ends count, so six rentsd rows are expected. Starting on 1 January, that is
            // January through June.
            DateTime first = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            using (Form r = Base.GetForm("3903028001"))
            {
                ComboBox renter = ScreensTests.Field<ComboBox>(r, "Crenter");
                renter.SelectedIndex = renter.Items.Cast<Item>().ToList().FindIndex(i => i.Descx == "pz union renter");
                ScreensTests.Field<DateTimePicker>(r, "Sdate").Value = first;
                ScreensTests.Field<DateTimePicker>(r, "Edate").Value = first.AddMonths(5);
                ScreensTests.Field<TextBox>(r, "Amount").Text = "1000";
                ScreensTests.Click(r, "Save");
            }
            Assert.Equal("6", DataAccess.ExecVal("select count(*) from rentsd where pdesc='pz union renter'", App.DataName));
            using (Form rep = Base.GetForm("3904038001"))
            {
                ScreensTests.Click(rep, "Go");
                DataGridViewRow due = Find(rep, "Grid1", 1, "pz union renter");
                // The renter's row must show the monthly 1000 in columns 4 and 8, and cell 0 must
                // carry a Tag.
                Assert.Equal(new object[] { "1000", "1000" }, new[] { due.Cells[4].Value, due.Cells[8].Value });
                Assert.NotNull(due.Cells[0].Tag);
                // A cash payment of the rent shows in the cash column.
                DataAccess.Exec("insert into cashin(ref,payee,amount,date,ptype,nox) values(9401," + due.Tag + ",300," + App.PrepDate(first) + ",0," + due.Cells[0].Value + ")", App.TransName);
                // Go runs again after the cashin row was inserted with the row's Tag as payee and
                // cell 0 as nox. Column 6 must then show the 300 paid.
                ScreensTests.Click(rep, "Go");
                Assert.Equal("300", Convert.ToString(Find(rep, "Grid1", 1, "pz union renter").Cells[6].Value));
            }
        }

        [Fact]
        public void ExpensePlanGivesTheDueOfTheChosenMonths()
        {
            // SaveNew returns the serial of the new expense record, used to select it and to find
            // its report row in column 0.
            string expense = Item.SaveNew(DataItem.GetTypeCode("7"), "pz union guard", "7", "PZ-E1", "enterprise", App.DataName);
            using (Form f = Base.GetForm("3905028001"))
            {
                ComboBox from = ScreensTests.Field<ComboBox>(f, "Mfrom"), to = ScreensTests.Field<ComboBox>(f, "Mto");
                // Mfrom opens on the current month: in March, for example, its index is 2.
                Assert.Equal(DateTime.Today.Month - 1, from.SelectedIndex);
                ScreensTests.Field<ComboBox>(f, "Cgroub").SelectedIndex = 0;
                DataBase.SetComboSelection(ScreensTests.Field<ComboBox>(f, "Cexpenses"), expense);
                ScreensTests.Field<TextBox>(f, "Monthly").Text = "100";
                ScreensTests.Click(f, "Save");

                // January to March is three months, so a monthly 100 gives 300 in columns 2 and 6.
                from.SelectedIndex = 0;
                to.SelectedIndex = 2;
                ScreensTests.Click(f, "Go");
                DataGridViewRow row = Find(f, "Grid1", 0, expense);
                Assert.Equal(new object[] { "300", "300" }, new[] { row.Cells[2].Value, row.Cells[6].Value });
            }
        }

        // The expenses' dues over December to January count both months of the plan's monthly amount.
        [Fact]
        public void ExpenseDuesOverTheNewYearCountTheMonthsOfBothYears()
        {
            // Plan 9591 is due 100 a month from 2000 to 2100, so it covers both years asked for.
            DataAccess.Exec("insert into itemplan(serial,months,sdate,edate,ptype) values(9591,100,'2000-01-01 00:00:00','2100-12-31 00:00:00',0)", App.TransName);
            using (Form f = Base.GetForm("3905028001"))
            {
                // December 2025 (index 11) to January 2026 (index 0) spans two months, giving 200
                // in column 2.
                ScreensTests.Field<ComboBox>(f, "Mfrom").SelectedIndex = 11;
                ScreensTests.Field<TextBox>(f, "Yearf").Text = "2025";
                ScreensTests.Field<ComboBox>(f, "Mto").SelectedIndex = 0;
                ScreensTests.Field<TextBox>(f, "Yeart").Text = "2026";
                ScreensTests.Click(f, "Go");
                Assert.Equal("200", Find(f, "Grid1", 0, "9591").Cells[2].Value);
            }
        }

        // A new owner without a name is not saved, as an owner on file whose name is cleared is not.
        [Fact]
        public void NewOwnerWithoutANameIsNotSaved()
        {
            using (Form o = Base.GetForm("3902018001"))
            {
                // Only a ref is typed and the name stays empty. The Save message is answered OK,
                // and no enterprise row with that ref may appear.
                ScreensTests.Field<TextBox>(o, "Ref").Text = "PZ-O9";
                MenuUi.Answer("OK", () => ScreensTests.Click(o, "Save"));
            }
            Assert.Equal("0", DataAccess.ExecVal("select count(*) from enterprise where ref='PZ-O9'", App.DataName));
        }

        // The owners' phone cleanup splits a second phone holding two numbers within that phone, keeping the first phone.
        [Fact]
        public void PhoneCleanupKeepsTheFirstPhoneWhenTheSecondHoldsTwoNumbers()
        {
            // phone2 holds two numbers joined by a hyphen. After cleanup phone1 must be
            // "002:01000000001" and phone2 "002:01111111111".
            DataAccess.Exec("insert into custb(serial,descx,phone1,phone2) values(9391,'pz phones','01000000001','01111111111-01222222222')", App.DataName);
            using (Form f = Base.GetForm("3902018001"))
                MenuUi.Call(f, "SUpdate_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "002:01000000001", "002:01111111111" }, DataAccess.ExecQuary("select phone1,phone2 from custb where serial=9391", App.DataName)[1]);
        }

        // The units search's Save with a price that is not a number says so and writes nothing; a cleared price is saved as 0,
        // with a total of 0. Neither leaves the wait cursor on.
        [Fact]
        public void UnitsSearchSaveWithAPriceNotANumberWritesNothingAndAClearedPriceSavesZero()
        {
            DataAccess.Exec("insert into runits(serial,ref,floor,price,meters,total,owner) values(9781,'PZ-U9','1',100,50,5000,9781)", App.DataName);
            DataAccess.Exec("insert into custb(serial,descx,address) values(9781,'pz unit owner','old street')", App.DataName);
            // Builds "price|meters|total|address" for unit 9781 and its owner, so each step can be
            // compared in one string.
            Func<string> unit = () => string.Join("|", DataAccess.ExecQuary("select price,meters,total from runits where serial=9781", App.DataName)[1]) + "|" + DataAccess.ExecVal("select address from custb where serial=9781", App.DataName);
            using (Form f = Base.GetForm("3907038001"))
            {
                ScreensTests.Field<TextBox>(f, "Ref").Text = "PZ-U9";
                // "12a" is not a number. Save must answer with a message containing "Complete
                // Data", reset the cursor and leave price, total and the owner's address as they
                // were.
                ScreensTests.Field<TextBox>(f, "Price").Text = "12a";
                ScreensTests.Field<TextBox>(f, "Address").Text = "new street";
                Assert.Contains("Complete Data", MenuUi.Answer("OK", () => ScreensTests.Click(f, "Save")));
                Assert.Equal(Cursors.Default, f.Cursor);
                Assert.Equal("100|50|5000|old street", unit());
                // A cleared price is saved as 0, so the total becomes 0 × 50 = 0, and this time
                // the new address is written too.
                ScreensTests.Field<TextBox>(f, "Price").Text = "";
                ScreensTests.Click(f, "Save");
                Assert.Equal(Cursors.Default, f.Cursor);
            }
            Assert.Equal("0|50|0|new street", unit());
        }

        [Fact]
        public void UnitsSearchOpensWithACodesFileEndingInANewLine()
        {
            // Codes.txt is written by relative path, so it lands in the current directory, with a
            // trailing line break. Ext1 must hold only the two codes, so the empty last line adds
            // no item.
            System.IO.File.WriteAllText("Codes.txt", "Cairo,02\r\nAlex,03\r\n");
            try
            {
                using (Form f = Base.GetForm("3907038001"))
                    Assert.Equal(new[] { "02", "03" }, ScreensTests.Field<ComboBox>(f, "Ext1").Items.Cast<Item>().Select(i => i.Serial).ToArray());
            }
            finally
            {
                // The file is deleted even if the assert fails, so later tests of the shared
                // collection don't load it.
                System.IO.File.Delete("Codes.txt");
            }
        }
    }
}
