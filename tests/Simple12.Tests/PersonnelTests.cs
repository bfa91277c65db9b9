/*
 * Enters personnel data through the module's screens and checks it in the reports that read it
 * back. One test saves an employee, a housing allowance, an absence and a loan. It then reads the
 * salaries grid for the allowance, the absence deduction and the loan instalment. The other test
 * assigns a department activity to an employee and finds it in the activities report.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QuaneNix;
using Xunit;

namespace Simple12.Tests
{
    // The personnel module's screens (menu 06) and the reports that read what they save.
    [Collection("db")]
    public class PersonnelTests
    {
        /// <summary>
        /// Finds the first row whose Tag text equals the given serial. First throws when no row
        /// matches, and a null cell value throws on ToString, so a missing employee fails the test
        /// here.
        /// </summary>
        static string Cell(DataGridView g, string tag, int col)
        {
            return g.Rows.Cast<DataGridViewRow>().First(r => r.Tag != null && r.Tag.ToString() == tag).Cells[col].Value.ToString();
        }

        [Fact]
        public void EmployeeAllowanceAbsenceAndLoanEnteredOnTheirScreensShowInTheSalaries()
        {
            string emp;
            using (Form f = MenuUi.Open("0604014001"))
            {
                MenuUi.F<TextBox>(f, "Code").Text = "PER-1";
                MenuUi.F<TextBox>(f, "Descx").Text = "personnel employee";
                MenuUi.F<DateTimePicker>(f, "Sdate").Value = new DateTime(2020, 1, 1);
                MenuUi.F<TextBox>(f, "Salary").Text = "3000";
                MenuUi.Click(f, "Save");
                // After Save the Code box's Tag holds the new employee's serial, which selects the
                // employee on the later screens.
                emp = MenuUi.F<TextBox>(f, "Code").Tag.ToString();
            }
            // the allowances list that the employee's details open: 10 % of the basic salary, at least 400
            using (allowd f = new allowd(0))
            {
                DataGridView g = MenuUi.F<DataGridView>(f, "Grid1");
                // Rows.Add returns the new row's index; its cells 1, 3, 4 and 5 take the name, the
                // checked flag, the rate and the lower limit.
                int r = g.Rows.Add();
                g.Rows[r].Cells[1].Value = "personnel housing";
                g.Rows[r].Cells[3].Value = true;
                g.Rows[r].Cells[4].Value = "0.1";
                g.Rows[r].Cells[5].Value = "400";
                MenuUi.Click(f, "Save");
            }
            // The try covers every screen after the allowance is saved, so the cleanup in finally
            // runs even when an assertion fails.
            try
            {
                using (Form f = MenuUi.Open("0606024002"))
                {
                    DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Cemp"), emp);
                    // March 2 to 3 of this year counts as two days of absence.
                    MenuUi.F<DateTimePicker>(f, "Sdate").Value = new DateTime(DateTime.Now.Year, 3, 2);
                    MenuUi.F<DateTimePicker>(f, "Edate").Value = new DateTime(DateTime.Now.Year, 3, 3);
                    MenuUi.F<CheckBox>(f, "Absence").Checked = true;
                    MenuUi.Click(f, "Save");
                }
                using (Form f = MenuUi.Open("0608024002"))
                {
                    DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Cemp"), emp);
                    MenuUi.F<TextBox>(f, "Amount").Text = "600";
                    MenuUi.F<TextBox>(f, "Months").Text = "3";
                    // 600 over 3 months gives 200 a month; the salary screen picks the same Cmonth
                    // index 2.
                    MenuUi.F<ComboBox>(f, "Cmonth").SelectedIndex = 2;
                    MenuUi.Click(f, "Save");
                }
                using (Form f = MenuUi.Open("0611036001"))
                {
                    MenuUi.F<ComboBox>(f, "Cmonth").SelectedIndex = 2;
                    MenuUi.Click(f, "Go");
                    DataGridView g = MenuUi.F<DataGridView>(f, "Grid1");
                    // Salary columns start with 5 fixed ones, then one per allowance, then one per
                    // deduction. With housing third of 4 allowances and 2 deductions, allow is 7
                    // and fixedCols is 11, putting absence in column 16 and the instalment in 17.
                    int allow = 5 + Payroll.Allows.FindIndex(a => a.Descx == "personnel housing"), fixedCols = 5 + Payroll.Allows.Count + Payroll.Deds.Count;
                    // the allowance raised to its lower limit, two days' absence at 3000 / 30, the month's instalment
                    Assert.Equal(new[] { 400.0, 200, 200 }, new[] { allow, fixedCols + 5, fixedCols + 6 }.Select(c => Math.Round(double.Parse(Cell(g, emp, c)), 2)));
                }
            }
            finally
            {
                // The housing allowance is removed and Payroll.Init reloads Payroll's lists, so
                // later tests compute allowance columns without it.
                DataAccess.Exec("delete from allowd where descx='personnel housing'", App.UserName);
                Payroll.Init();
            }
        }

        [Fact]
        public void ActivityAssignedToAnEmployeeIsListedInTheActivitiesReport()
        {
            string dep = MenuUi.Record("27", "PER-D", "personnel department"), emp = MenuUi.Record("13", "PER-A", "personnel analyst");
            // the department's activity, as the department activities screen lists it
            DataAccess.Exec("insert into actlist(unit,serial,descx,code,hours) values(" + dep + ",9191,'monthly closing','A-91',16)", App.UserName);
            using (Form f = MenuUi.Open("0616029002"))
            {
                DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Cdep"), dep);
                // Index 0 picks the inserted activity, whose 16 hours fill Estimate.
                MenuUi.F<ComboBox>(f, "Cact").SelectedIndex = 0;
                Assert.Equal("16", MenuUi.F<TextBox>(f, "Estimate").Text);
                DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Cemp"), emp);
                MenuUi.Click(f, "Save");
            }
            using (Form f = MenuUi.Open("0620029002"))
            {
                // The report starts today, so it covers the assignment just saved.
                MenuUi.F<DateTimePicker>(f, "Sdate").Value = DateTime.Now.Date;
                DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Cemp"), emp);
                MenuUi.Call(f, "GetAll");
                DataGridViewRow row = MenuUi.F<DataGridView>(f, "Grid1").Rows[0];
                // Cells 0, 1, 2 and 5 hold the department, activity, employee and hours.
                Assert.Equal(new object[] { "personnel department", "monthly closing", "personnel analyst", "16" }, new[] { row.Cells[0].Value, row.Cells[1].Value, row.Cells[2].Value, row.Cells[5].Value });
            }
        }
    }
}
