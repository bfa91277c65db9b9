/*
 * Tests a loan of 1500 over 5 months that starts in month 11. The payroll deducts 300 in months 11
 * and 12 of this year, and in months 1 to 3 of the next year once that year's database is set up.
 */
using System;
using System.Windows.Forms;
using QuaneNix;
using Xunit;

namespace Simple12.Tests
{
    // Loans past December: the payroll of each year deducts the instalments of its months.
    [Collection("db")]
    public class LoanInstalmentsTests
    {
        [Fact]
        public void LoanInstalmentsPastDecemberStandInNextYearsDatabase()
        {
            // The employee also needs person and insure rows in the App.UserName database before
            // Salary can be computed.
            string emp = MenuUi.Record("13", "LPP-E", "loans employee"), year = App.TransName, next = (int.Parse(year) + 1).ToString();
            DataAccess.Exec("insert into person(serial,serx,descx,sdate,ptype) values(" + emp + "," + emp + ",'loans employee','2025-01-01 00:00:00',1)", App.UserName);
            DataAccess.Exec("insert into insure(serial,salary,taxf,fixed,dynamic) values(" + emp + ",3000,0,1000,500)", App.UserName);
            using (Form f = MenuUi.Open("0608024002"))
            {
                DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Cemp"), emp);
                MenuUi.F<TextBox>(f, "Amount").Text = "1500";
                MenuUi.F<TextBox>(f, "Months").Text = "5";
                // Index 10 is shown as month "11", which is the value checked after the loan is
                // reloaded.
                MenuUi.F<ComboBox>(f, "Cmonth").SelectedIndex = 10;
                MenuUi.Click(f, "Save");
                string rf = MenuUi.F<TextBox>(f, "Reference").Text;
                // New clears the screen, so GetRec has to reload months and start month from the
                // saved loan.
                MenuUi.Click(f, "New");
                MenuUi.Call(f, "GetRec", rf);
                Assert.Equal(new[] { "5", "11" }, new[] { MenuUi.F<TextBox>(f, "Months").Text, MenuUi.F<ComboBox>(f, "Cmonth").Text });
            }
            // Salary.Loan gives the deduction for month m of year yr: 1500 / 5 = 300 in each month
            // the loan covers, and 0 outside it.
            Func<string, string, double> loan = (m, yr) => new Salary(emp, m, yr, 0, 0).Loan;
            Assert.Equal(new double[] { 0, 300, 300 }, new[] { loan("1", year), loan("11", year), loan("12", year) });
            // The next year's start brings the year's database up to date, as Program.Main does.
            App.TransName = next;
            // The finally block puts App.TransName back, so other tests in the collection keep
            // using the original year.
            try
            {
                App.AlterDbase();
                Assert.Equal(new double[] { 300, 300, 300, 0 }, new[] { loan("1", next), loan("2", next), loan("3", next), loan("4", next) });
            }
            finally { App.TransName = year; }
        }
    }
}
