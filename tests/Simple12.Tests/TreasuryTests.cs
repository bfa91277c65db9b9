/*
 * Drives the treasury screens: entering and releasing a guarantee, reports opened by a user
 * without admin rights, the amount in words on payment, and saving cheque batches. Changes to
 * App.CurUser and App.Adminf are undone in a finally, so tests that follow keep running as admin.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QuaneNix;
using Xunit;

namespace Simple12.Tests
{
    // The treasury module (menu 04): a letter of guarantee entered is listed by the guarantees report.
    [Collection("db")]
    public class TreasuryTests
    {
        [Fact]
        public void GuaranteeEnteredShowsInTheGuaranteesReportUntilReleased()
        {
            string bank = MenuUi.Record("6", "TRS-B", "treasury guarantee bank");
            using (Form f = MenuUi.Open("0420024003"))
            {
                DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Cbank"), bank);
                MenuUi.F<TextBox>(f, "Pdesc").Text = "ministry of works";
                MenuUi.F<DateTimePicker>(f, "Edate").Value = DateTime.Now.AddMonths(3);
                MenuUi.F<TextBox>(f, "Amount").Text = "5000";
                MenuUi.F<TextBox>(f, "Depositx").Text = "500";
                MenuUi.Click(f, "Save");
                // The guarantee form stays open so it can be released later while this report is
                // still open.
                using (Form r = MenuUi.Open("0421024003"))
                {
                    DataBase.SetComboSelection(MenuUi.F<ComboBox>(r, "Cbank"), bank);
                    MenuUi.F<ComboBox>(r, "Cstatus").SelectedIndex = 0;
                    // GetAll returns the total of the listed guarantees, here the single amount of
                    // 5000.
                    Assert.Equal(5000, (double)MenuUi.Call(r, "GetAll"));
                    DataGridViewRow row = MenuUi.F<DataGridView>(r, "Grid1").Rows[0];
                    // Cells 1, 2 and 7 are expected to hold the bank name, the description and the
                    // deposit.
                    Assert.Equal(new object[] { "treasury guarantee bank", "ministry of works", "500" }, new[] { row.Cells[1].Value, row.Cells[2].Value, row.Cells[7].Value });
                    // Released is ticked and saved on the still-open entry form. Calling GetAll
                    // again then shows that a released guarantee drops out of the listing.
                    MenuUi.F<CheckBox>(f, "Released").Checked = true;
                    MenuUi.Click(f, "Save");
                    Assert.Equal(0, (double)MenuUi.Call(r, "GetAll"));
                }
            }
        }

        [Fact]
        public void TreasuryReportsOfAUserWithoutAdminRightsShowHisOwnUnit()
        {
            string emp = MenuUi.Record("13", "TRS-U", "treasury report user");
            // The unit row is tied to the new employee's serial in the user database, so each
            // report can find the employee's own unit.
            DataAccess.Exec("insert into usetypes(serial,id,descx,[type]) values(" + emp + ",77,'treasury user unit',54)", App.UserName);
            Item admin = App.CurUser;
            int adminf = App.Adminf;
            App.CurUser = new Item(emp, "TRS-U", "treasury report user");
            // With Adminf at 0 the reports are opened as a user without admin rights, which is the
            // case under test.
            App.Adminf = 0;
            try
            {
                foreach (string code in new[] { "0413032001", "0415032003" })
                    using (Form f = Base.GetForm(code))
                        Assert.Equal("treasury user unit", MenuUi.F<Button>(f, "Unit").Text);
            }
            finally
            {
                App.CurUser = admin;
                App.Adminf = adminf;
            }
        }

        [Fact]
        public void PaymentShowsTenAndEightHundredInWords()
        {
            using (Form f = MenuUi.Open("0404022001"))
            {
                MenuUi.F<TextBox>(f, "Amount").Text = "10";
                // label14 follows the Amount text as it changes, with no button pressed.
                Assert.Equal("Only Ten", MenuUi.F<Label>(f, "label14").Text);
                MenuUi.F<TextBox>(f, "Amount").Text = "800";
                Assert.Equal("Only Eight Hundred", MenuUi.F<Label>(f, "label14").Text);
            }
        }

        [Fact]
        public void PaymentShowsMillionsInWordsInTheirOrder()
        {
            using (Form f = MenuUi.Open("0404022001"))
            {
                MenuUi.F<TextBox>(f, "Amount").Text = "5000321";
                // 5,000,321 is expected to read as millions, then hundreds, then tens and units.
                Assert.Equal("Only Five Million Three Hundred Twenty One", MenuUi.F<Label>(f, "label14").Text);
            }
        }

        // A cheque row of the batch screen (paper) as its pickers leave it: serials in the cells' Tags.
        static void ChequeRow(Form f, string chkno, string issueBank, string payee, string depositBank)
        {
            DataGridView g = MenuUi.F<DataGridView>(f, "Grid1");
            // Rows.Add returns the index of the new row, which is then used to fill that row.
            DataGridViewRow row = g.Rows[g.Rows.Add()];
            row.Cells[0].Value = chkno;
            row.Cells[1].Tag = "1";
            row.Cells[2].Value = row.Cells[4].Value = DateTime.Now.ToShortDateString();
            row.Cells[3].Value = "700";
            // The pickers leave their choices as serials in the Tags, so the banks and payee are
            // set there and not as cell text.
            row.Cells[5].Tag = issueBank;
            row.Cells[6].Tag = payee;
            row.Cells[7].Tag = depositBank;
        }

        [Fact]
        public void ChequeBatchSavedWithNoNumberTakesTheNextOne()
        {
            string bank = MenuUi.Record("6", "TRS-PB1", "batch cheque bank");
            string client = MenuUi.Record("5", "TRS-PC1", "batch cheque client");
            using (Form f = MenuUi.Open("0417024003"))
            {
                ChequeRow(f, "TRS-PAP1", bank, client, bank);
                MenuUi.Click(f, "Save");
                string box = MenuUi.F<TextBox>(f, "box").Text;
                // The batch number is empty before saving and must be filled when Save runs.
                Assert.NotEqual("", box);
                Assert.Equal("700", DataAccess.ExecVal("select amount from papin where box=" + box + " and chkno='TRS-PAP1'", App.TransName));
            }
        }

        [Fact]
        public void PaidChequeBatchReloadedAndSavedKeepsOneRowWithTheIssueBankAsItsBank()
        {
            string issue = MenuUi.Record("6", "TRS-PB2", "batch issue bank");
            string deposit = MenuUi.Record("6", "TRS-PB3", "batch deposit bank");
            string supp = MenuUi.Record("4", "TRS-PS2", "batch cheque supplier");
            using (Form f = MenuUi.Open("0417024003"))
            {
                MenuUi.F<RadioButton>(f, "Radio2").Checked = true;
                ChequeRow(f, "TRS-PAP2", issue, supp, deposit);
                MenuUi.Click(f, "Save");
                MenuUi.Click(f, "Go");
                MenuUi.Click(f, "Save");
            }
            // Skip(1).Single() demands exactly one entry after the first, so a row duplicated by
            // the second save fails the test. Its bank must be the issue bank and its place the
            // deposit bank.
            Assert.Equal(new[] { issue, deposit }, DataAccess.ExecQuary("select bank,place from papout where chkno='TRS-PAP2'", App.TransName).Skip(1).Single());
        }
    }
}
