/*
 * Builds employees with fixed insurance bases, adds settings, penalty, loan, leave and
 * extra-amount rows, and checks what a Salary object reports against Salary.GetSal for the same
 * employee, month and year. The test that empties the shared payroll and tax tables keeps their
 * rows first and puts them back in finally, rerunning Payroll.Init after each change. The overtime
 * tests fill the overtime screen's grid and read the saved hours back through Salary or the
 * overtime table.
 */
using System;
using System.Windows.Forms;
using QuaneNix;
using Xunit;

namespace Simple12.Tests
{
    // The month's salary (Salary, as the payroll and pay-slip screens build it) and the overtime screen.
    [Collection("db")]
    public class PayrollRulesTests
    {
        /// <summary>
        /// Adds an employee record plus person and insure rows, with no tax exemption (taxf 0) and
        /// insurance bases of 1000 and 500. Under the net test's rates, 0.1 × 1000 + 0.05 × 500 =
        /// 125 and 0.2 × 1000 + 0.1 × 500 = 250, the two insurance values it asserts.
        /// </summary>
        static string Employee(string rf, string salary)
        {
            string emp = MenuUi.Record("13", rf, "payroll " + rf);
            DataAccess.Exec("insert into person(serial,serx,descx,sdate,ptype) values(" + emp + "," + emp + ",'payroll " + rf + "','2025-01-01 00:00:00',1)", App.UserName);
            DataAccess.Exec("insert into insure(serial,salary,taxf,fixed,dynamic) values(" + emp + "," + salary + ",0,1000,500)", App.UserName);
            return emp;
        }

        // Puts back rows read before the test changed the settings.
        static void Put(string table, System.Collections.Generic.List<System.Collections.Generic.List<string>> rows)
        {
            // Row 0 of an ExecQuary result holds the column names, so copying starts at 1. Values
            // go back unquoted in the order they were read, so the column list in table must match
            // the select that read them; an empty value goes back as null.
            for (int i = 1; i < rows.Count; i++)
                DataAccess.Exec("insert into " + table + " values(" + string.Join(",", rows[i].ConvertAll(v => v == "" ? "null" : v)) + ")", App.UserName);
        }

        [Fact]
        public void NetTakesAllowancesPenaltiesInsuranceLoansAndTaxBandByBand()
        {
            string emp = Employee("PRS-E", "3000");
            // App.TransName serves both as the year given to Salary and as the database the
            // month's penalty and loan rows go into.
            string month = "3", year = App.TransName;
            // Kept so the finally block can restore the settings emptied just below.
            var payroll = DataAccess.ExecQuary("select s1s,s1e,late,hpm,[day],cfi,cdi,pfi,pdi from payroll", App.UserName);
            var tax = DataAccess.ExecQuary("select [value],tax from tax", App.UserName);
            DataAccess.Exec("delete from payroll", App.UserName);
            DataAccess.Exec("delete from tax", App.UserName);
            DataAccess.Exec("insert into payroll(cfi,cdi,pfi,pdi) values(0.2,0.1,0.1,0.05)", App.UserName);
            DataAccess.Exec("insert into allowd(ref,descx,[all],[value],llimit,ulimit,taxv) values(9501,'payroll housing',1,0.1,0,0,0)", App.UserName);
            foreach (string band in new[] { "1000,0", "1000,0.1", "5000,0.2", "10000,0.3" })
                DataAccess.Exec("insert into tax([value],tax) values(" + band + ")", App.UserName);
            DataAccess.Exec("insert into penalty(amount,type,person,cmonth) values(1,0," + emp + "," + month + ")", year);
            DataAccess.Exec("insert into rentd(amount,person,month) values(200," + emp + "," + month + ")", year);
            try
            {
                // Init is rerun after every change to the settings tables, and again after they
                // are restored, before a Salary is built from them.
                Payroll.Init();
                Salary s = new Salary(emp, month, year, 0, 0);
                // taxable 3000 + 300 - 100 (a day) - 125 (employee insurance) = 3075: 0 + 100 + 1075 x 0.2
                Assert.Equal(new double[] { 300, 100, 125, 250, 200, 315 }, new[] { s.AllowValue, s.Penality, s.Einsure, s.Cinsure, s.Loan, s.Tax });
                Assert.Equal(2310, s.Net, 6);
                Assert.Equal(2310, Salary.GetSal(emp, month, year, 0, 0), 6);
                // An exemption above the pay leaves no base: no tax, even where the first band has a rate.
                DataAccess.Exec("update tax set tax=0.05 where tax=0", App.UserName);
                DataAccess.Exec("update insure set taxf=60000 where serial=" + emp, App.UserName);
                Payroll.Init();
                Assert.Equal(0, new Salary(emp, month, year, 0, 0).Tax);
                // 2625 is the first net of 2310 plus the 315 of tax that no longer applies.
                Assert.Equal(2625, Salary.GetSal(emp, month, year, 0, 0), 6);
            }
            finally
            {
                // The test's own rows go first, then the kept rows are put back, then Init runs on
                // the restored settings.
                DataAccess.Exec("delete from allowd where ref=9501", App.UserName);
                DataAccess.Exec("delete from tax", App.UserName);
                DataAccess.Exec("delete from payroll", App.UserName);
                Put("payroll(s1s,s1e,late,hpm,[day],cfi,cdi,pfi,pdi)", payroll);
                Put("tax([value],tax)", tax);
                Payroll.Init();
            }
        }

        [Fact]
        public void AttendanceChargesNoAbsenceForTheDaysOfALongLeave()
        {
            string emp = Employee("PRS-V", "3000"), y = App.TransName;
            DataAccess.Exec("insert into vac(ref,person,sdate,edate,days,typex) values(9502," + emp + ",'" + y + "-04-01 00:00:00','" + y + "-04-30 00:00:00',30,1)", y);
            Payroll.Init();
            // With the fourth argument at 1 rather than 0, the leave covering all of April gives
            // no absence value, and GetSal comes out the same either way.
            Assert.Equal(0, new Salary(emp, "4", y, 1, 0).Absval);
            Assert.Equal(Salary.GetSal(emp, "4", y, 0, 0), Salary.GetSal(emp, "4", y, 1, 0), 6);
        }

        [Fact]
        public void ExtraAmountsCountFromTheirStartToTheirEndInTheSlipAndTheNet()
        {
            string emp = Employee("PRS-X", "3000"), y = App.TransName;
            // running since January, running until December, starting in June, ended in February
            Func<string, string> d = md => "'" + y + "-" + md + " 00:00:00'";
            // Worked for April: 300 (from January, no end) and 200 (February to December) count;
            // 1000 (from June) and 50 (ended in February) do not. That gives the 500 asserted as
            // Adds.
            foreach (string x in new[] { "300," + d("01-01") + ",null", "200," + d("02-01") + "," + d("12-31"), "1000," + d("06-01") + ",null", "50," + d("01-01") + "," + d("02-28") })
                DataAccess.Exec("insert into addd(serial,amount,sdate,edate) values(" + emp + "," + x + ")", App.UserName);
            Payroll.Init();
            Salary s = new Salary(emp, "4", y, 0, 0);
            Assert.Equal(500, s.Adds);
            Assert.Equal(s.Net, Salary.GetSal(emp, "4", y, 0, 0), 6);
        }

        [Fact]
        public void OvertimeHoursAreEndLessStartAndThePayrollPaysThemAtTheHourValue()
        {
            string emp = Employee("PRO-E", "3000");
            Form f = MenuUi.Open("0619022002");
            DataGridView g = MenuUi.F<DataGridView>(f, "Grid1");
            // Cells 0, 2, 3 and 4 take the employee code, a description, the start hour 16 and the
            // end hour 19; cell 5 then reads 19 − 16 = 3.
            MenuUi.Enter(f, g, 0, 0, "PRO-E", "gride");
            MenuUi.Enter(f, g, 0, 2, "inventory count", "gride");
            MenuUi.Enter(f, g, 0, 3, "16", "gride");
            MenuUi.Enter(f, g, 0, 4, "19", "gride");
            g.Rows[0].Cells[6].Value = "20";
            Assert.Equal("3", g.Rows[0].Cells[5].Value);
            MenuUi.Click(f, "Save");
            // saved again: the row is updated, not added a second time
            MenuUi.Click(f, "Save");
            f.Close();
            // Salary is asked for the current month: 3 hours at the 20 set in cell 6 make 60,
            // counted once after the two saves.
            Assert.Equal(60, new Salary(emp, DateTime.Now.Month.ToString(), App.TransName, 0, 0).OverTime, 6);
        }

        [Fact]
        public void OvertimeByEmployeeKeepsTheDateOfLoadedAndNewRows()
        {
            string emp = Employee("PRO-D", "3000");
            Form f = MenuUi.Open("0619022002");
            DataGridView g = MenuUi.F<DataGridView>(f, "Grid1");
            MenuUi.F<DateTimePicker>(f, "Edate").Value = new DateTime(int.Parse(App.TransName), 3, 15);
            MenuUi.Enter(f, g, 0, 0, "PRO-D", "gride");
            MenuUi.Enter(f, g, 0, 3, "16", "gride");
            MenuUi.Enter(f, g, 0, 4, "18", "gride");
            MenuUi.Click(f, "Save");
            // the employee's month, picked by another day of it: the loaded row keeps its day, a new one takes the picked day
            MenuUi.F<DateTimePicker>(f, "Edate").Value = new DateTime(int.Parse(App.TransName), 3, 20);
            // Choosing the employee in Cemp loads his March row into the grid, so the new entry
            // goes into row 1 below it and takes the picked day 20.
            DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Cemp"), emp);
            MenuUi.Enter(f, g, 1, 0, "PRO-D", "gride");
            MenuUi.Enter(f, g, 1, 3, "8", "gride");
            MenuUi.Enter(f, g, 1, 4, "9", "gride");
            MenuUi.Click(f, "Save");
            MenuUi.Click(f, "Save");
            f.Close();
            string days = "select {0}([day]) from overtime where [month]=3 and serial=" + emp;
            // Expected: the smallest day is 15 from the first row, the largest is 20 from the new
            // one, and there are two rows in all.
            Assert.Equal("15 20 2", DataAccess.ExecVal(string.Format(days, "min"), App.TransName) + " " + DataAccess.ExecVal(string.Format(days, "max"), App.TransName) + " " + DataAccess.ExecVal(string.Format(days, "count"), App.TransName));
        }
    }
}
