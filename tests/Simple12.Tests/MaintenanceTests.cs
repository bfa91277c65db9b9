/*
 * Tests of the maintenance screens, opened by menu id through MenuUi and filled as a user would
 * fill them. Each test first creates the records it needs with MenuUi.Record or direct inserts. It
 * then saves and checks the result in the calls or gaurantee tables, in the screen's list boxes or
 * in its date pickers. The returned record values are used both to pick combo items and inside the
 * SQL checks.
 */
using System.Linq;
using System.Windows.Forms;
using QuaneNix;
using Xunit;

namespace Simple12.Tests
{
    // The maintenance module (menu 13): a call entered is offered for assignment and goes to the technician.
    [Collection("db")]
    public class MaintenanceTests
    {
        [Fact]
        public void CallEnteredIsOfferedForAssignmentAndGoesToTheChosenTechnician()
        {
            string client = MenuUi.Record("5", "MNT-C", "maintenance client"), mac = MenuUi.Record("10", "MNT-M", "maintenance machine");
            string tech = MenuUi.Record("13", "MNT-T", "maintenance technician");
            string rf;
            using (Form f = MenuUi.Open("1303024001"))
            {
                DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Cpayee"), client);
                DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Cmac"), mac);
                MenuUi.F<TextBox>(f, "Status").Text = "does not start";
                MenuUi.Click(f, "Save");
                // The reference is read after Save and inside the using block, while the form
                // still exists.
                rf = MenuUi.F<TextBox>(f, "Reference").Text;
            }
            // The saved call, with id 0 and that reference, must hold the chosen machine.
            Assert.Equal(mac, DataAccess.ExecVal("select machine from calls where id=0 and ref=" + rf, App.TransName));
            using (Form f = MenuUi.Open("1304024001"))
            {
                ListBox open = MenuUi.F<ListBox>(f, "listBox1");
                // The new call must be listed among the open calls in listBox1 of the assignment
                // screen.
                Item call = open.Items.Cast<Item>().First(i => i.Ref == rf);
                DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Cperson"), tech);
                open.SelectedItem = call;
                // Add is called directly with the list as sender, for the selected call and chosen
                // technician. After Save the call must have left listBox1 and appear in listBox2.
                MenuUi.Call(f, "Add", open, System.EventArgs.Empty);
                MenuUi.Click(f, "Save");
                Assert.DoesNotContain(open.Items.Cast<Item>(), i => i.Ref == rf);
                Assert.Contains(MenuUi.F<ListBox>(f, "listBox2").Items.Cast<Item>(), i => i.Ref == rf);
            }
        }

        // Contract debit: a yearly contract on its third debit covers the contract's third year, and a monthly one
        // started on 31 January its first month, to the end of February.
        [Fact]
        public void AContractDebitCoversThePeriodOfItsTurn()
        {
            string client = MenuUi.Record("5", "MNT-YC", "yearly contract client"), mac = MenuUi.Record("10", "MNT-YM", "yearly contract machine");
            // Contract 9461 starts 15 March 2030 with ftype 3 and cdebits 2, and contract 9462
            // starts 31 January 2030 with both set to 0. Both belong to the same client and
            // machine.
            foreach (string c in new[] { "9461,'" + new System.DateTime(2030, 3, 15).ToString(App.DateFormat) + "',3,2", "9462,'" + new System.DateTime(2030, 1, 31).ToString(App.DateFormat) + "',0,0" })
                DataAccess.Exec("insert into mcontract(id,payee,item,machine,fcount,ccount,price,person,fees,flag,ref,sdate,ftype,cdebits) values(0," +
                    client + "," + mac + "," + mac + ",0,0,0,0,100,0," + c + ")", App.DataName);
            using (Form f = MenuUi.Open("1310024001"))
            {
                DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Cpayee"), client);
                ListBox l = MenuUi.F<ListBox>(f, "listBox1");
                // Expected periods: 9461 runs from start plus two years to start plus three
                // (2032-03-15 to 2033-03-15). 9462 runs one month from 31 January, clipped to
                // February's last day, 2030-02-28.
                foreach (string[] c in new[] { new[] { "9461", "2032-03-15", "2033-03-15" }, new[] { "9462", "2030-01-31", "2030-02-28" } })
                {
                    l.SelectedItem = l.Items.Cast<Item>().First(i => i.Ref == c[0]);
                    // Selecting a contract fills the Sdate and Edate pickers, which are compared
                    // as yyyy-MM-dd.
                    Assert.Equal(new[] { c[1], c[2] }, new[] { "Sdate", "Edate" }.Select(d => MenuUi.F<DateTimePicker>(f, d).Value.ToString("yyyy-MM-dd")).ToArray());
                }
            }
        }

        // A guarantee saved and then changed keeps its serial: the second save replaces the first.
        [Fact]
        public void GuaranteeChangedAndSavedAgainIsStored()
        {
            MenuUi.Record("5", "R7G-C", "r7 guarantee client");
            MenuUi.Record("2", "R7G-I", "r7 guarantee item");
            using (Form f = MenuUi.Open("1302024001"))
            {
                MenuUi.F<TextBox>(f, "Pcode").Text = "R7G-C";
                MenuUi.F<TextBox>(f, "Icode").Text = "R7G-I";
                MenuUi.F<TextBox>(f, "Serial").Text = "R7G-SN1";
                MenuUi.F<TextBox>(f, "Conditions").Text = "one year";
                MenuUi.Click(f, "Save");
                MenuUi.F<TextBox>(f, "Conditions").Text = "two years";
                // The second save of the same serial brings up a message that Answer closes with
                // OK. The stored conditions must then be the second text.
                MenuUi.Answer("OK", () => MenuUi.Click(f, "Save"));
            }
            Assert.Equal("two years", DataAccess.ExecVal("select conditions from gaurantee where serial='R7G-SN1'", App.DataName));
        }
    }
}
