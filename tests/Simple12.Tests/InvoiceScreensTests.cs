/*
 * Drives invoice, report, ledger, statement, gold and loan screens by their menu codes, or by
 * their constructors. Private helpers read the screens' fields by reflection and run each step
 * inside Boxes, which answers modal boxes on a timer so that no step blocks. Record makes
 * enterprise records with Item.SaveNew, and Goods and Payee add the matching item or cust row to
 * them. Invoice fills a screen's header and one grid line, saves it, and leaves the screen open so
 * the test can edit or delete the same invoice. Each test then checks stock and payee balances
 * through Item.GetBal, stored rows, or the labels and grids on the screen, often after an edit or
 * a delete that should reverse the moves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuaneNix;
using Xunit;

namespace Simple12.Tests
{
    // The screens of Simple12 that hold a rule: invoices (invd, minv), their report (invrep), the ledger and
    // the bank loans, driven from their menu options as a user does.
    [Collection("db")]
    public class InvoiceScreensTests
    {
        /// <summary>
        /// The screens' controls and state are read as instance fields that may be non-public.
        /// </summary>
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// An unknown field name makes GetField return null and so throws NullReferenceException
        /// here. A field of another type throws InvalidCastException.
        /// </summary>
        static T F<T>(object o, string name) { return (T)o.GetType().GetField(name, All).GetValue(o); }

        // The steps below answer the message boxes they raise (see Boxes).
        static void Click(object o, string button) { Boxes(() => { F<Button>(o, button).PerformClick(); Application.DoEvents(); }); }

        /// <summary>
        /// The screen is built and shown inside Boxes, so any boxes raised while it loads are
        /// answered. f is assigned inside the lambda.
        /// </summary>
        static Form Open(string code)
        {
            Form f = null;
            Boxes(() => { f = Base.GetForm(code); f.Show(); Application.DoEvents(); });
            return f;
        }

        // Types into a grid cell and ends the edit, which fires the screen's CellEndEdit handler.
        static void Enter(DataGridView g, int row, string col, string value) { Enter(g, row, g.Columns[col].Index, value); }

        /// <summary>
        /// The loop adds rows until the target row exists and is not the grid's new-row
        /// placeholder, so the value lands in a real row.
        /// </summary>
        static void Enter(DataGridView g, int row, int col, string value)
        {
            Boxes(() =>
            {
                while (g.Rows.Count <= row || g.Rows[row].IsNewRow) g.Rows.Add();
                // CurrentCell is set first so that a handler reading the current cell sees this
                // one.
                g.CurrentCell = g.Rows[row].Cells[col];
                g.Rows[row].Cells[col].Value = value;
                // OnCellEndEdit is protected, so reflection calls it. The event arguments take the
                // column first and then the row.
                typeof(DataGridView).GetMethod("OnCellEndEdit", All).Invoke(g, new object[] { new DataGridViewCellEventArgs(col, row) });
                Application.DoEvents();
            });
        }

        // Runs the action, answering every message box with "Yes" (or closing it); returns their texts.
        static string Boxes(Action action)
        {
            // The texts of every box answered during the action, in the order they were met.
            List<string> texts = new List<string>();
            // A Windows Forms timer ticks on the UI thread's message loop, and the modal loop of
            // an open box keeps pumping it, so the tick runs while a box blocks the action.
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                // The list is copied first because closing or answering a box changes
                // Application.OpenForms while it is being walked. Only modal forms count as boxes.
                foreach (Form m in Application.OpenForms.Cast<Form>().Where(x => x.Modal).ToList())
                {
                    texts.Add(string.Join(" ", m.Controls.Cast<Control>().Select(c => c.Text)));
                    // The '&' mnemonic marker is removed before the comparison, so "&Yes" also
                    // matches.
                    Button b = m.Controls.OfType<Button>().FirstOrDefault(x => x.Text.Replace("&", "") == "Yes");
                    if (b != null) b.PerformClick(); else m.Close();
                }
            };
            t.Start();
            // The timer is stopped and disposed even when the action throws, so no tick outlives
            // the step.
            try { action(); } finally { t.Stop(); t.Dispose(); }
            // Returns an empty string when no box came up.
            return string.Join(" | ", texts);
        }

        /// <summary>
        /// Saves a new enterprise record under the given parent code and type, with rf passed as
        /// two of its fields, and returns the new serial.
        /// </summary>
        static string Record(string pid, string type, string rf)
        {
            return Item.SaveNew(pid, rf, type, rf, "enterprise", App.DataName);
        }

        /// <summary>
        /// An item record of type 2 with its own item row. The purchase and sale prices set here
        /// drive the expected stock values and balances below.
        /// </summary>
        static string Goods(string rf, string pprice, string sprice)
        {
            string s = Record("00010002", "2", rf);
            DataAccess.Exec("insert into item(serial,ref,descx,pprice,sprice,type) values(" + s + ",'" + rf + "','" + rf + "'," + pprice + "," + sprice + ",2)", App.DataName);
            return s;
        }

        /// <summary>
        /// A payee record plus the cust row that the invoice screens look up by its ref, which is
        /// what gets typed into Pcode.
        /// </summary>
        static string Payee(string pid, string type, string rf)
        {
            string s = Record(pid, type, rf);
            DataAccess.Exec("insert into cust(serial,type,ref,descx) values(" + s + "," + type + ",'" + rf + "','" + rf + "')", App.DataName);
            return s;
        }

        // Fills an invoice screen opened from its menu option (header store, payee, one line) and saves it.
        static Form Invoice(string code, string store, string payee, string item, string qty, string price, int payment)
        {
            Form f = Open(code);
            Boxes(() =>
            {
                DataBase.SetComboSelection(F<ComboBox>(f, "Cstore"), store);
                F<TextBox>(f, "Pcode").Text = payee;
                F<ComboBox>(f, "ctype").SelectedIndex = payment;
                DataGridView g = F<DataGridView>(f, "Grid1");
                Enter(g, 0, "iref", item);
                Enter(g, 0, "qty", qty);
                Enter(g, 0, "price", price);
                Click(f, "Save");
            });
            return f;
        }

        [Fact]
        public void PurchaseInvoiceMovesStockAndSupplierAndIsEditedAndDeletedBack()
        {
            string store = Record("00010001", "1", "V12-PS"), item = Goods("V12-PI", "10", "15"), supp = Payee("00010003", "4", "V12-PP");
            Form f = Invoice("0202022001", store, "V12-PP", "V12-PI", "5", "10", 0);
            string rf = F<TextBox>(f, "Reference").Text;
            Assert.NotEqual("", rf);
            // 5 units come into the store, and the supplier is credited 5 × 10 = 50.
            Assert.Equal(new[] { "5", "-50" }, new[] { Item.GetBal(item, store), Item.GetBal(supp) });

            // A second screen loads the saved invoice by the reference the first one showed.
            invd again = (invd)Open("0202022001");
            again.GetRec(rf);
            Assert.Equal("V12-PP", F<TextBox>(again, "Pcode").Text);
            // Raising the quantity to 6 must adjust the stored moves rather than add to them: 6 in
            // stock, -60 for the supplier.
            Enter(again.Grid1, 0, "qty", "6");
            Click(again, "Save");
            Assert.Equal(new[] { "6", "-60" }, new[] { Item.GetBal(item, store), Item.GetBal(supp) });

            // Deleting the invoice takes both balances back to 0.
            Click(again, "Delete");
            Assert.Equal(new[] { "0", "0" }, new[] { Item.GetBal(item, store), Item.GetBal(supp) });
            f.Close(); again.Close();
        }

        [Fact]
        public void SalesCashCreditAndReturnInvoicesMoveStockAndClientAndAddUpInTheReport()
        {
            string store = Record("00010001", "1", "V12-SS"), item = Goods("V12-SI", "10", "15"), supp = Payee("00010003", "4", "V12-SP"), cust = Payee("00010004", "5", "V12-SC");
            List<Form> forms = new List<Form> { Invoice("0202022001", store, "V12-SP", "V12-SI", "5", "10", 0) };
            // After 5 bought, 2 are sold at 15 with payment index 1, leaving 3 in stock and the
            // client's balance at 0.
            forms.Add(Invoice("0304022001", store, "V12-SC", "V12-SI", "2", "15", 1));
            Assert.Equal(new[] { "3", "0" }, new[] { Item.GetBal(item, store), Item.GetBal(cust) });
            // One more sold with payment index 0 leaves 2 in stock and 15 owed by the client.
            forms.Add(Invoice("0304022001", store, "V12-SC", "V12-SI", "1", "15", 0));
            Assert.Equal(new[] { "2", "15" }, new[] { Item.GetBal(item, store), Item.GetBal(cust) });
            // The return of 1 at 15 brings the stock back to 3 and the client back to 0.
            forms.Add(Invoice("0305022002", store, "V12-SC", "V12-SI", "1", "15", 0));
            Assert.Equal(new[] { "3", "0" }, new[] { Item.GetBal(item, store), Item.GetBal(cust) });

            Form rep = Open("0313034001");
            F<Button>(rep, "Payee").Tag = cust;
            Click(rep, "Go");
            // Total 45 is the two sales, 30 and 15, and Net 30 takes off the 15 returned.
            Assert.Equal(new[] { "45", "30", "30", "15", "15" }, new[] { "Total", "Net", "Paid", "UnPaid", "Profit" }.Select(n => F<Label>(rep, n).Text));
            rep.Close();

            // Deleting the 2-unit sale puts those units back: 3 + 2 = 5, and the client stays at
            // 0.
            Click(forms[1], "Delete");
            Assert.Equal(new[] { "5", "0" }, new[] { Item.GetBal(item, store), Item.GetBal(cust) });
            forms.ForEach(x => x.Close());
        }

        // The number change of the invoices screen renumbers the invoice of the chosen unit only.
        [Fact]
        public void RenumberingAnInvoiceLeavesTheSameNumberOfAnotherUnit()
        {
            // Two units of type 53, each holding an invoice numbered 7001.
            string a = Record("00020003", "53", "V12-UA"), b = Record("00020003", "53", "V12-UB");
            DataAccess.Exec(new List<string> { "insert into sinv(id,ref) values(" + a + ",7001)", "insert into sinv(id,ref) values(" + b + ",7001)" }, App.TransName);
            using (RefChg f = new RefChg())
            {
                f.Show();
                DataBase.SetComboSelection(f.Cunit, a);
                f.Cref.Text = "7001";
                F<TextBox>(f, "Nref").Text = "7002";
                Click(f, "Psearch");
            }
            // Only unit a's invoice gets 7002, and unit b's stays 7001.
            Assert.Equal(new[] { "7002", "7001" }, new[] { a, b }.Select(u => DataAccess.ExecVal("select ref from sinv where id=" + u, App.TransName)));
        }

        [Fact]
        public void MaintenanceInvoiceBillsLabourAndPartsAndIsDeletedBack()
        {
            string store = Record("00010001", "1", "V12-MS"), item = Goods("V12-MI", "10", "15"), cust = Payee("00010004", "5", "V12-MC");
            // Puts 5 units of the part into the store before the screen uses any.
            DataAccess.Exec(Item.GetUpdateBal(item, store, "5", "+"), App.TransName);
            Form f = Open("0310024003");
            Boxes(() =>
            {
                F<TextBox>(f, "Pcode").Text = "V12-MC";
                DataBase.SetComboSelection(F<ComboBox>(f, "Cstore"), store);
                F<TextBox>(f, "Descx").Text = "service";
                F<TextBox>(f, "Hours").Text = "2";
                F<TextBox>(f, "Price").Text = "50";
                DataGridView g = F<DataGridView>(f, "Grid1");
                Enter(g, 0, "ref", "V12-MI");
                Enter(g, 0, "qty", "2");
                // Labour of 2 hours at 50 plus 2 parts at the sale price of 15 gives 100 + 30 =
                // 130.
                Click(f, "Save");
            });
            Assert.Equal("130", F<Label>(f, "Amount").Text);
            // 5 − 2 = 3 parts stay in the store, and the client owes the 130.
            Assert.Equal(new[] { "3", "130" }, new[] { Item.GetBal(item, store), Item.GetBal(cust) });
            Click(f, "Delete");
            Assert.Equal(new[] { "5", "0" }, new[] { Item.GetBal(item, store), Item.GetBal(cust) });
            f.Close();
        }

        [Fact]
        public void MaintenanceExecutionBillsThePartsClosesTheCallAndIsDeletedBack()
        {
            // As the program's next start does: calls.machine comes from an ALTER that App.AlterAccess sends before it
            // creates calls.
            App.AlterDbase();
            string store = Record("00010001", "1", "V12-XS"), item = Goods("V12-XI", "10", "15"), cust = Payee("00010004", "5", "V12-XC");
            DataAccess.Exec(Item.GetUpdateBal(item, store, "5", "+"), App.TransName);
            // An open call (flag 0) for this client and item, which the execution below refers to
            // by ref 9141.
            DataAccess.Exec("insert into calls(id,ref,payee,item,serial,person,flag,gaurantee,mcontract,machine) values(0,9141," + cust + "," + item + ",'SN',0,0,0,0,0)", App.TransName);
            Mexec f = (Mexec)Open("1305024001");
            DataBase.SetComboSelection(f.Cstore, store);
            F<TextBox>(f, "Call").Text = "9141";
            F<TextBox>(f, "Work").Text = "repair";
            F<RadioButton>(f, "Radio2").Checked = true;
            Enter(f.Grid1, 0, 0, "V12-XI");
            Click(f, "Save");
            // One part is taken (5 → 4), the client is billed its sale price of 15, and the call's
            // flag becomes 1.
            Assert.Equal(new[] { "4", "15", "1" }, new[] { Item.GetBal(item, store), Item.GetBal(cust), DataAccess.ExecVal("select flag from calls where ref=9141", App.TransName) });
            Click(f, "Delete");
            // Deleting restores the stock, the client's balance and the call's open flag.
            Assert.Equal(new[] { "5", "0", "0" }, new[] { Item.GetBal(item, store), Item.GetBal(cust), DataAccess.ExecVal("select flag from calls where ref=9141", App.TransName) });
            f.Close();
        }

        // An execution saved a second time takes its parts from the store and bills the client once.
        [Fact]
        public void MaintenanceExecutionSavedAgainMovesStockAndClientOnce()
        {
            App.AlterDbase();
            string store = Record("00010001", "1", "R4-XS"), item = Goods("R4-XI", "10", "15"), cust = Payee("00010004", "5", "R4-XC");
            DataAccess.Exec(Item.GetUpdateBal(item, store, "5", "+"), App.TransName);
            DataAccess.Exec("insert into calls(id,ref,payee,item,serial,person,flag,gaurantee,mcontract,machine) values(0,9441," + cust + "," + item + ",'SN',0,0,0,0,0)", App.TransName);
            Mexec f = (Mexec)Open("1305024001");
            DataBase.SetComboSelection(f.Cstore, store);
            F<TextBox>(f, "Call").Text = "9441";
            F<TextBox>(f, "Work").Text = "repair";
            F<RadioButton>(f, "Radio2").Checked = true;
            Enter(f.Grid1, 0, 0, "R4-XI");
            Click(f, "Save");
            // The second Save must not take the part again or bill the client twice, so 4 and 15
            // stay as after the first save.
            Click(f, "Save");
            Assert.Equal(new[] { "4", "15" }, new[] { Item.GetBal(item, store), Item.GetBal(cust) });
            f.Close();
        }

        // An account whose opening balance is a remainder below a cent still shows its ledger.
        [Fact]
        public void LedgerOfAnAccountWithAnOpeningRemainderBelowACentIsShown()
        {
            string account = Record(DataItem.GetTypeCode("15"), "15", "R4-LA");
            // The opening balance 0.004 is below one cent, and the running balance is 0.
            DataAccess.Exec("insert into bal(serial,typed,start,bal) values(" + account + ",15,0.004,0)", App.TransName);
            ledger f = (ledger)Open("0509036001");
            F<TextBox>(f, "Code").Text = "R4-LA";
            Click(f, "Go");
            // The first grid row is the opening balance line.
            Assert.Equal("Start Balance", F<DataGridView>(f, "Grid1").Rows[0].Cells[6].Value);
            f.Close();
        }

        [Fact]
        public void LedgerOfTheSupplierAccountTakesTheInvoiceCreditAndEndsOnItsNet()
        {
            string store = Record("00010001", "1", "V12-LS");
            Goods("V12-LI", "10", "15"); Payee("00010003", "4", "V12-LP");
            // The ledger account that this test expects the supplier invoice to credit, found by
            // its fixed code.
            string account = DataAccess.ExecVal("select ref from enterprise where code='00010009000200020001'", App.DataName);
            Func<string[]> ledger = () =>
            {
                ledger f = (ledger)Open("0509036001");
                F<TextBox>(f, "Code").Text = account;
                Click(f, "Go");
                DataGridView g = F<DataGridView>(f, "Grid1");
                DataGridViewRow last = g.Rows[g.Rows.Count - 1];
                // The last row holds the closing balance: column 0 when it is a debit, otherwise
                // column 1, shown with a minus.
                string balance = last.Cells[0].Value != null ? last.Cells[0].Value.ToString() : "-" + last.Cells[1].Value;
                string[] r = { F<Label>(f, "Credit").Text, F<Label>(f, "Net").Text, balance };
                f.Close();
                return r;
            };
            // The "0" prefix lets an empty Credit label parse as 0, and "12" becomes "012", which
            // parses as 12.
            double before = double.Parse("0" + ledger()[0]);
            Invoice("0202022001", store, "V12-LP", "V12-LI", "4", "10", 0).Close();
            string[] after = ledger();
            // The purchase of 4 at 10 adds 40 to the account's credit.
            Assert.Equal(before + 40, double.Parse(after[0]));
            // The Net label equals the closing balance of the last row.
            Assert.Equal(after[1], after[2]);
        }

        [Fact]
        public void StatementLineTakesTheOpeningBalancesOfAllSubAccounts()
        {
            string st = Record("0001", "23", "IST-statement");
            string acc = Record("0001", "1", "IST-parent");
            string code = DataAccess.ExecVal("select code from enterprise where serial=" + acc, App.DataName);
            DataAccess.Exec("insert into sheet(serial,descx,typed,rowd,calc,bal) values(" + st + ",'IST line',1,0,0,0)", App.DataName);
            DataAccess.Exec("insert into sheetd(serial,acc,typed,rowd,calc,cons) values(" + st + "," + acc + ",1,0,0,0)", App.DataName);
            // The two balance rows have codes formed from the parent's code plus "01" and "02",
            // with openings of 100 and 200.
            DataAccess.Exec("insert into bal(serial,typed,code,start,bal) values(97001,0,'" + code + "01',100,100)", App.TransName);
            DataAccess.Exec("insert into bal(serial,typed,code,start,bal) values(97002,0,'" + code + "02',200,200)", App.TransName);
            using (Form f = Open("0511038003"))
            {
                ComboBox menu = F<ComboBox>(f, "Cmenu");
                menu.SelectedItem = menu.Items.Cast<Item>().First(i => i.Serial == st);
                Click(f, "Go");
                // The statement line sums both: 100 + 200 = 300.
                Assert.Equal(300, double.Parse(F<DataGridView>(f, "Grid1").Rows[0].Cells[0].Value.ToString()));
            }
        }

        [Fact]
        public void GoldOpeningBalanceSavedAgainReplacesTheFirst()
        {
            string store = Record("00010001", "1", "V12-GS");
            // Saves a group under type 2's code and keeps the group's code, which becomes the
            // parent of the gold item.
            string group = DataAccess.ExecVal("select code from enterprise where serial=" + Item.SaveNew(DataItem.GetTypeCode("2"), "V12 gold", "0", "", "enterprise", App.DataName), App.DataName);
            string item = Record(group, "2", "V12-GR");
            Form f = Open("3201024001");
            DataBase.SetComboSelection(F<ComboBox>(f, "Cstore"), store);
            ComboBox groups = F<ComboBox>(f, "Cgroup");
            groups.SelectedItem = groups.Items.Cast<Item>().First(g => g.Ref == group);
            // The same row is saved twice, first with 3 and 12.5, then with 4 and 15, with 100 in
            // column 4 both times.
            foreach (string[] v in new[] { new[] { "3", "12.5" }, new[] { "4", "15" } })
            {
                // The item's row is found by the serial kept in its Tag. Single fails the test
                // unless exactly one row matches.
                DataGridViewRow row = F<DataGridView>(f, "grid1").Rows.Cast<DataGridViewRow>().Single(r => (string)r.Tag == item);
                row.Cells[2].Value = v[0];
                row.Cells[3].Value = v[1];
                row.Cells[4].Value = "100";
                Click(f, "Save");
            }
            f.Close();
            List<List<string>> b = DataAccess.ExecQuary("select num,weight from goldb where serial=" + item + " and store=" + store, App.TransName);
            // The result has two entries, and the second holds the stored num and weight, which
            // must be the second save's 4 and 15.
            Assert.Equal(2, b.Count);
            Assert.Equal(new[] { "4", "15" }, b[1]);
        }

        [Fact]
        public void EachBankKeepsItsOwnLoan()
        {
            string[] banks = { Record("00010005", "6", "V12-B1"), Record("00010005", "6", "V12-B2") };
            foreach (string bank in banks)
            {
                // Each bank gets its own Loans screen, with one schedule row and its own amount.
                Loans f = new Loans(bank);
                f.Show();
                DataBase.SetComboSelection(f.Cbank, bank);
                F<TextBox>(f, "Amount").Text = bank == banks[0] ? "1000" : "2000";
                f.Grid1.Rows.Add("01/01/2026", "31/12/2026", "0.1", "");
                Click(f, "Save");
                f.Close();
            }
            // Each bank keeps its own amount and a single schedule row.
            Assert.Equal(new[] { "1000", "2000" }, banks.Select(b => DataAccess.ExecVal("select amount from trust where serial=" + b, App.DataName)));
            Assert.Equal(new[] { "1", "1" }, banks.Select(b => DataAccess.ExecVal("select count(*) from trustd where serial=" + b, App.DataName)));
            // a row whose interest does not parse: the save is refused and the stored rows stay
            Loans l = new Loans(banks[0]);
            l.Show();
            // The loaded row's interest is set to text that does not parse as a number.
            l.Grid1.Rows[0].Cells[2].Value = "x";
            Click(l, "Save");
            l.Close();
            Assert.Equal("1", DataAccess.ExecVal("select count(*) from trustd where serial=" + banks[0], App.DataName));
        }

        [Fact]
        public void RoomChargeGoesToTheOpenHotelStay()
        {
            string al = App.AlDataName;
            DataAccess.Exec("insert into rooms(ref,descx,status) values(9121,'V12 room',0)", al);
            DataAccess.Exec("insert into services(ref,descx,price) values(9121,'V12 laundry',20)", al);
            // An open check-in (leave 0) on room 9121 for guest 9122.
            DataAccess.Exec("insert into chkin(ref,name,[unit],leave,guest) values(9121,'V12 guest','9121',0,9122)", al);
            hrcharge f = (hrcharge)Open("2204024001");
            DataBase.SetComboSelection(f.Croom, "9121");
            DataBase.SetComboSelection(F<ComboBox>(f, "Cservice"), "9121");
            F<TextBox>(f, "Amount").Text = "20";
            Click(f, "Save");
            f.Close();
            // The charge is tied to that check-in and guest and carries the 20 entered.
            Assert.Equal("9121|9122|20", string.Join("|", DataAccess.ExecQuary("select chkin,guest,amount from rcharge where [unit]='9121'", al)[1]));
        }

        [Fact]
        public void NightIsOpenedWithItsFiguresThenClosed()
        {
            string al = App.AlDataName;
            // The year is taken by parsing App.TransName as an integer.
            DateTime day = new DateTime(int.Parse(App.TransName), 3, 17);
            // A stay that spans the day, from the day before to two days after, so that night has
            // figures to count.
            DataAccess.Exec("insert into chkin(ref,arr,dep,name,[unit],leave,guest,total,rate,adults,childs,stype) values(9131," + App.PrepDate(day.AddDays(-1)) + "," + App.PrepDate(day.AddDays(2)) + ",'V12 night guest','9131',0,0,80,1,2,0,1)", al);
            Form f = Open("2210034001");
            Boxes(() => F<DateTimePicker>(f, "Sdate").Value = day);
            // The first click opens the night: the screen's Act field becomes "2", the stored
            // status is 0 and house is not 0.
            Click(f, "Button1");
            Assert.Equal("2", F<string>(f, "Act"));
            Assert.Equal("0", DataAccess.ExecVal("select status from nights where edate=" + App.PrepDate(day), al));
            Assert.NotEqual("0", DataAccess.ExecVal("select house from nights where edate=" + App.PrepDate(day), al));
            // The second click closes the same night, and its status becomes 1.
            Click(f, "Button1");
            Assert.Equal("1", DataAccess.ExecVal("select status from nights where edate=" + App.PrepDate(day), al));
            f.Close();
        }

        // Browse fills each chosen item's row as if its code were typed there; the line being edited keeps its item.
        [Fact]
        public void ItemChosenByBrowseKeepsTheLineBeingEdited()
        {
            Goods("V12-BA", "10", "15"); Goods("V12-BB", "20", "25");
            invd f = (invd)Open("0202022001");
            DataGridView g = f.Grid1;
            Enter(g, 0, "iref", "V12-BA");
            Enter(g, 0, "qty", "2");
            int r = g.Rows.Add();
            g.Rows[r].Cells["iref"].Value = "V12-BB";
            // Runs the grid's "gride" handler for the new row's first cell, as choosing an item
            // through Browse does.
            Boxes(() => MenuUi.Call(f, "gride", g, new DataGridViewCellEventArgs(0, r)));
            // Row 0 keeps its item and quantity of 2, and the new row gets its own item's
            // description, which Goods set to the same text as the ref.
            Assert.Equal(new[] { "V12-BA", "2", "V12-BB" }, new[] { g.Rows[0].Cells["descx"].Value, g.Rows[0].Cells["qty"].Value, g.Rows[r].Cells["descx"].Value }.Select(Convert.ToString));
            f.Close();
        }
    }
}
