/*
 * Drives the property screens through Base.GetForm or MenuUi.Open, fills their controls by name
 * and clicks their buttons. Each test then checks the result either in the database or on another
 * screen that reads it back. Several tests chain screens: a project and its unit feed the sale,
 * payment, project and due reports; a meeting feeds the attendance and vote screens; tickets and
 * permits feed their lists. Grid rows are found by one cell's text. Test data is told apart by
 * prefixes such as t16 and t41 and by fixed refs.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QuaneNix;
using Xunit;

namespace Simple12.Tests
{
    // The real-estate, owners' union, mall units and tickets screens that the menu opens: what they save, read
    // back by the module's reports and screens.
    [Collection("db")]
    public class PropertyTests
    {
        /// <summary>
        /// Reaches a screen's member by name through ScreensTests.Field; Text sets the Text of the
        /// named control.
        /// </summary>
        static T F<T>(object o, string name) { return ScreensTests.Field<T>(o, name); }
        static void Text(Form f, string name, string text) { F<Control>(f, name).Text = text; }

        /// <summary>
        /// Selects the combo item whose Descx matches; every item must be an Item. When none
        /// matches, FindIndex gives -1, which clears the selection and fails the assertion.
        /// </summary>
        static void Pick(ComboBox c, string descx)
        {
            c.SelectedIndex = c.Items.Cast<object>().ToList().FindIndex(i => ((Item)i).Descx == descx);
            Assert.NotEqual(-1, c.SelectedIndex);
        }

        /// <summary>
        /// Returns every cell of the one Grid1 row whose cell at index cell reads value, as strings
        /// (a null cell reads as empty). Single throws when no row or more than one row matches.
        /// </summary>
        static string[] Row(Form f, int cell, string value)
        {
            return F<DataGridView>(f, "Grid1").Rows.Cast<DataGridViewRow>().Single(x => Convert.ToString(x.Cells[cell].Value) == value).Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray();
        }

        [Fact]
        public void SoldUnitsInstalmentsAndTheirPaymentShowInTheDueAndProjectReports()
        {
            // A project with one building of one floor under the code T16-; 120 goes into row 2 of
            // Gridx before SaveProj.
            using (Form f = Base.GetForm("4001018001"))
            {
                f.Show();
                Text(f, "Description", "t16 tower");
                ScreensTests.Click(f, "Save");
                Text(f, "Builds", "1");
                Text(f, "Bflours", "1");
                Text(f, "Bcode", "T16-");
                Text(f, "Bmeters", "300");
                F<DataGridView>(f, "Gridx").Rows[2].Cells[1].Value = "120";
                ScreensTests.Click(f, "SaveProj");
            }
            // The price screen gives the project's first row a price of 1000 in cell 4.
            using (Form f = Base.GetForm("4002018001"))
            {
                Pick(F<ComboBox>(f, "Cproj"), "t16 tower");
                F<DataGridView>(f, "Grid1").Rows[0].Cells[4].Value = "1000";
                ScreensTests.Click(f, "Save");
            }
            CoreTests.NewRecord("5", "t16 buyer");
            using (Form f = Base.GetForm("4008028001"))
            {
                Pick(F<ComboBox>(f, "Cproj"), "t16 tower");
                F<ComboBox>(f, "Cunit").SelectedIndex = 0;
                // The unit's 120 and 1000 arrive on the sale screen. The sale is then a 20000
                // deposit and two instalments, laid out by Go before Save.
                Assert.Equal(new[] { "120", "1000" }, new[] { F<Control>(f, "Meters").Text, F<Control>(f, "Price").Text });
                Pick(F<ComboBox>(f, "Cpayee"), "t16 buyer");
                Text(f, "Deposit", "20000");
                Text(f, "Instcount", "2");
                ScreensTests.Click(f, "Go");
                ScreensTests.Click(f, "Save");
            }
            using (Form f = Base.GetForm("4009028001"))
            {
                f.Show();
                Pick(F<ComboBox>(f, "Cpayee"), "t16 buyer");
                DataGridView g = F<DataGridView>(f, "Grid1");
                // The current cell is put on the first row before Save, the instalment the later
                // reports show as paid.
                g.CurrentCell = g.Rows[0].Cells[0];
                ScreensTests.Click(f, "Save");
            }
            using (Form f = Base.GetForm("4011028001"))
            {
                Pick(F<ComboBox>(f, "Cproj"), "t16 tower");
                ScreensTests.Click(f, "Go");
                // Worked: 120 × 1000 = 120000 in all; the 20000 deposit plus one 50000 instalment
                // make 70000 paid; 50000 is left. Skip(3) starts at the buyer's cell of the one
                // row whose first cell is the unit code T16-1/1/1.
                Assert.Equal(new[] { "t16 buyer", "120000", "70000", "50000" }, Row(f, 0, "T16-1/1/1").Skip(3).ToArray());
                Assert.Equal("1 / 1", F<Control>(f, "Sold").Text);
            }
            using (Form f = Base.GetForm("4010028001"))
            {
                Pick(F<ComboBox>(f, "Cproj"), "t16 tower");
                // With the date two months ahead, both instalments are due: 120000 − 20000 =
                // 100000 in all, 50000 paid and 50000 left. The first row's cells from index 4
                // read 50000, 50000 and empty.
                F<DateTimePicker>(f, "Edate").Value = DateTime.Today.AddMonths(2);
                ScreensTests.Click(f, "Go");
                Assert.Equal(new[] { "50000", "50000", "" }, F<DataGridView>(f, "Grid1").Rows[0].Cells.Cast<DataGridViewCell>().Skip(4).Select(c => (string)c.Value).ToArray());
                Assert.Equal(new[] { "100000", "50000", "50000" }, new[] { F<Control>(f, "Total").Text, F<Control>(f, "Paid").Text, F<Control>(f, "Rest").Text });
            }
        }

        [Fact]
        public void ContractorContractAmountIsItsWorksPlusTaxes()
        {
            CoreTests.NewRecord("4", "t16 contractor");
            using (Form f = Base.GetForm("4003018001"))
            {
                Text(f, "Description", "t16 concrete");
                Pick(F<ComboBox>(f, "Cpayee"), "t16 contractor");
                DataGridView g = F<DataGridView>(f, "Grid1");
                // A works row of 10 at 50 gives the total 500; the asserted amount of 550 is 500 +
                // 70 − 20 from Stax and Dtax.
                int r = g.Rows.Add();
                g.Rows[r].Cells[1].Value = "columns";
                g.Rows[r].Cells[2].Value = "10";
                g.Rows[r].Cells[3].Value = "50";
                Text(f, "Stax", "70");
                Text(f, "Dtax", "20");
                ScreensTests.Click(f, "Save");
            }
            // Index 1 is the first data row, since index 0 holds the column names.
            Assert.Equal(new[] { "500", "550", "t16 contractor" }, DataAccess.ExecQuary("select total,amount,pdesc from projcontracts where descx='t16 concrete'", App.DataName)[1]);
        }

        [Fact]
        public void MeetingAgendaGetsItsVotesAndIsTheOneOwnersAttend()
        {
            using (Form f = Base.GetForm("3908038001"))
            {
                Text(f, "Description", "t16 meeting");
                DataGridView g = F<DataGridView>(f, "Grid1");
                // Each agenda line goes into cell 0 of a row added to Grid1.
                g.Rows[g.Rows.Add()].Cells[0].Value = "t16 budget";
                g.Rows[g.Rows.Add()].Cells[0].Value = "t16 guards";
                ScreensTests.Click(f, "Save");
            }
            // The attendance screen shows this meeting's description in Mtxt.
            using (Form f = Base.GetForm("3911038001"))
                Assert.Equal("t16 meeting", F<Control>(f, "Mtxt").Text);
            using (Form f = Base.GetForm("3910038001"))
            {
                Pick(F<ComboBox>(f, "Cmeet"), "t16 meeting");
                // A vote of 12 goes into cell 2 of row 1, the second agenda line. It is read back
                // from a freshly opened vote screen.
                F<DataGridView>(f, "Grid1").Rows[1].Cells[2].Value = "12";
                ScreensTests.Click(f, "Save");
            }
            using (Form f = Base.GetForm("3910038001"))
            {
                Pick(F<ComboBox>(f, "Cmeet"), "t16 meeting");
                Assert.Equal(new[] { "2", "t16 guards", "12" }, Row(f, 1, "t16 guards"));
            }
        }

        [Fact]
        public void UnitBidReopensWithItsTerms()
        {
            using (Form f = Base.GetForm("4110029002"))
            {
                Text(f, "Description", "t16 bidder");
                Text(f, "Monthly", "7000");
                Text(f, "Raise", "10");
                ScreensTests.Click(f, "Save");
                ListBox l = F<ListBox>(f, "listBox1");
                // New clears the fields, so picking the bidder in listBox1 must reload the
                // description, monthly and raise from the saved row.
                ScreensTests.Click(f, "New");
                l.SelectedIndex = l.Items.Cast<Item>().ToList().FindIndex(i => i.Descx == "t16 bidder");
                Assert.Equal(new[] { "t16 bidder", "7000", "10" }, new[] { F<Control>(f, "Description").Text, F<Control>(f, "Monthly").Text, F<Control>(f, "Raise").Text });
            }
        }

        [Fact]
        public void TicketGoesToTheEmployeeAndShowsOpenInTheReport()
        {
            // A category of type 2 for the ticket screen's Cat combo, and an employee record to
            // assign the ticket to.
            DataAccess.Exec("insert into types(ref,descx,type) values(1601,'t16 noise',2)", App.DataName);
            CoreTests.NewRecord("13", "t16 agent");
            using (Form f = Base.GetForm("4202018001"))
            {
                Text(f, "Phone", "t16 0100");
                Text(f, "Descx", "t16 caller");
                Text(f, "Memo", "t16 loud music");
                Pick(F<ComboBox>(f, "Cat"), "t16 noise");
                Pick(F<ComboBox>(f, "Cemp"), "t16 agent");
                ScreensTests.Click(f, "Save");
            }
            using (Form f = Base.GetForm("4204038001"))
                Assert.Equal(new[] { "t16 agent", "t16 caller", "t16 loud music" }, Row(f, 3, "t16 loud music").Skip(1).Take(3).ToArray());
            using (Form f = Base.GetForm("4205038001"))
            {
                ScreensTests.Click(f, "Go");
                Assert.Equal(new[] { "t16 caller", "t16 noise", "t16 agent", Dictionary.GetProgLabel("open") }, Row(f, 2, "t16 0100").Skip(3).Take(4).ToArray());
            }
        }

        [Fact]
        public void ApprovedPermitShowsItsRequesterWhileInForce()
        {
            string a;
            using (Form f = Base.GetForm("4209038001"))
            {
                Text(f, "Description", "t16 engineer");
                Text(f, "Company", "t16 fixit");
                ScreensTests.Click(f, "Save");
                // The Reference given to the engineer on Save is the authid that the permit row
                // below points to.
                a = F<Control>(f, "Reference").Text;
            }
            // A permit asked for by him and approved on the permits screen.
            DataAccess.Exec("insert into auths(endate,authid,atype,reason,sdate,edate,descx,flag,unit) values(" + App.PrepDate(DateTime.Today) + "," + a + ",2,''," +
                App.PrepDate(DateTime.Today.AddDays(-1)) + "," + App.PrepDate(DateTime.Today.AddDays(1)) + ",'t16 tools',1,'T16-U')", App.TransName);
            // An sdate of yesterday and an edate of tomorrow put today inside the permit; the list
            // row is found by its descx in cell 7.
            using (Form f = Base.GetForm("4210038001"))
                Assert.Equal(new[] { "t16 engineer", "t16 fixit", "T16-U" }, Row(f, 7, "t16 tools").Skip(2).Take(3).ToArray());
        }

        // A caller's phone corrected on the callers screen is saved on his record, which stays the one shown.
        [Fact]
        public void CallerPhoneCorrectedIsSavedOnHisRecord()
        {
            using (Form f = Base.GetForm("4206038001"))
            {
                Text(f, "Ref", "t42 0100");
                Text(f, "Descx", "t42 first caller");
                ScreensTests.Click(f, "Save");
                string first = F<Control>(f, "Serial").Text;
                ScreensTests.Click(f, "New");
                Text(f, "Ref", "t42 0200");
                Text(f, "Descx", "t42 second caller");
                ScreensTests.Click(f, "Save");
                // The callers list here is a ComboBox named listBox1. Reselecting the first caller
                // must load his record, so the changed Ref updates him and not the second caller.
                ComboBox callers = F<ComboBox>(f, "listBox1");
                callers.SelectedItem = callers.Items.Cast<Item>().Single(i => i.Serial == first);
                Text(f, "Ref", "t42 0111");
                ScreensTests.Click(f, "Save");
                Assert.Equal(first, F<Control>(f, "Serial").Text);
                Assert.Equal("t42 0111", DataAccess.ExecVal("select phone from teckers where serial=" + first, App.DataName));
            }
        }

        // A mall contract's units typed by code: an unknown code is left out and the known units kept; a unit's rent
        // row passes to this contract, the earlier one going to its history, and stays one row however often it is saved.
        [Fact]
        public void MallContractKeepsItsKnownUnitsAndOneRentRowEach()
        {
            // A known unit, and a current rent row for it whose rentser is 999, an earlier
            // contract.
            DataAccess.Exec("insert into runits(serial,ref,owner,descx,meters) values(4101,'T41-U1',1,'t41 shop',30)", App.DataName);
            DataAccess.Exec("insert into unitr(ref,sdate,actd,renter,descx,amount,rentser) values('T41-U1'," + App.PrepDate(DateTime.Today) + ",'t41 old',0,'t41 old renter',500,999)", App.DataName);
            Form f = MenuUi.Open("4101018001");
            Text(f, "Descx", "t41 contract");
            MenuUi.TypeInNewRow(f, "T41-U1");
            // This code matches no runits row and is expected to be dropped at Save.
            MenuUi.TypeInNewRow(f, "T41-NONE");
            ScreensTests.Click(f, "Save");
            // The second Save checks that units and rent rows are not added twice.
            ScreensTests.Click(f, "Save");
            string contract = F<Control>(f, "Serial").Text;
            f.Close();
            // Skip(1) drops the header row. comunitd keeps only T41-U1, unitr holds one row now
            // pointing at this contract, and unitrd keeps the earlier 999 once.
            Assert.Equal(new[] { "T41-U1" }, DataAccess.ExecQuary("select ref from comunitd where serial=" + contract, App.DataName).Skip(1).Select(r => r[0]));
            Assert.Equal(new[] { contract }, DataAccess.ExecQuary("select rentser from unitr where ref='T41-U1'", App.DataName).Skip(1).Select(r => r[0]));
            Assert.Equal(new[] { "999" }, DataAccess.ExecQuary("select rentser from unitrd where ref='T41-U1'", App.DataName).Skip(1).Select(r => r[0]));
        }

        // An instalment cheque paid into a bank with a fee and then deleted leaves the bank and the fee account as they were.
        [Fact]
        public void DeletedChequePaymentGivesBackItsFee()
        {
            string bank = CoreTests.NewRecord("6", "t30 bank"), fee = CoreTests.NewRecord("7", "t30 fee");
            // The bank starts at 5000; the cheque is 1000, with a fee of 25 to the fee account.
            DataAccess.Exec("insert into bal(serial,typed,start,bal) values(" + bank + ",0,0,5000)", App.TransName);
            DataAccess.Exec("insert into apartchk(ref,payee,pdescx,ddate,amount,chkno,payid,payamt) values(1,1,'t30 buyer'," + App.PrepDate(DateTime.Today) + ",1000,'T30-CHK',0,0)", App.DataName);
            using (Form f = Base.GetForm("4015018001"))
            {
                f.Show();
                ComboBox chk = F<ComboBox>(f, "Chkno");
                chk.SelectedItem = chk.Items.Cast<Item>().Single(i => i.Descx == "T30-CHK");
                Pick(F<ComboBox>(f, "Cbank"), "t30 bank");
                Pick(F<ComboBox>(f, "Cexpense"), "t30 fee");
                Text(f, "Expense", "25");
                MenuUi.Answer("OK", () => ScreensTests.Click(f, "Save"));
                // After Save the bank reads 4000; Delete must bring it back to 5000 and leave the
                // fee account at 0.
                Assert.Equal("4000", DataAccess.ExecVal("select bal from bal where serial=" + bank, App.TransName));
                // Delete is given the cheque number again through the combo's text.
                chk.Text = "T30-CHK";
                ScreensTests.Click(f, "Delete");
            }
            Assert.Equal(new[] { "5000", "0" }, new[] { bank, fee }.Select(s => DataAccess.ExecVal("select bal from bal where serial=" + s, App.TransName)).ToArray());
        }

        [Fact]
        public void UnitRentKeepsItsBrandName()
        {
            // The second Save of the same Ref must change bname on the existing unitr row, so
            // ExecVal reads the new brand.
            using (Form f = Base.GetForm("4109029002"))
            {
                Text(f, "Ref", "T16-R1");
                Text(f, "Cact", "t16 shop");
                Text(f, "Renter", "t16 renter");
                Text(f, "Amount", "900");
                Text(f, "Bname", "t16 brand");
                ScreensTests.Click(f, "Save");
                Assert.Equal("t16 brand", DataAccess.ExecVal("select bname from unitr where ref='T16-R1'", App.DataName));
                Text(f, "Bname", "t16 new brand");
                ScreensTests.Click(f, "Save");
                Assert.Equal("t16 new brand", DataAccess.ExecVal("select bname from unitr where ref='T16-R1'", App.DataName));
            }
        }

        // The activities button fills each unit's activity and marks vacant only the units given no status yet.
        [Fact]
        public void UnitActivitiesKeepTheVacancySavedWithTheStatus()
        {
            // Neither unit is given a vac value on insert; only T41-S1 is given a status, with
            // check3 cleared, before Eval.
            DataAccess.Exec("insert into runits(serial,ref,owner,descx) values(4191,'T41-S1',1,'t41 let shop')", App.DataName);
            DataAccess.Exec("insert into runits(serial,ref,owner,descx) values(4192,'T41-S2',1,'t41 new shop')", App.DataName);
            using (Form f = Base.GetForm("4109029002"))
            {
                Text(f, "Ref", "T41-S1");
                F<CheckBox>(f, "check3").Checked = false;
                ScreensTests.Click(f, "Status");
                ScreensTests.Click(f, "Eval");
            }
            // Ordered by ref, T41-S1 comes first with vac 0 and T41-S2 second with vac 1.
            Assert.Equal(new[] { "0", "1" }, DataAccess.ExecQuary("select vac from runits where ref in ('T41-S1','T41-S2') order by ref", App.DataName).Skip(1).Select(r => r[0]));
        }
    }
}
