/*
 * Drives the hospital, room, clinic, lab and check screens end to end: each test opens screens by
 * their menu code, fills controls, clicks Save, and then checks a report grid, another screen or a
 * table row. The helpers chain into each other. Save fills and saves a master screen and returns
 * its new key. Patient uses Save twice and then a third screen to link a patient to a company and
 * a doctor. CheckIn, Room, Report and RoomRow build on these. Every record is made with fresh,
 * test-named text, so tests sharing the "db" collection can find their own rows by description.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QuaneNix;
using Xunit;

namespace Simple12.Tests
{
    // The health modules: hospital (menu 14), hospital rooms (29), clinics (16), clinic labs (24) and checks (28).
    [Collection("db")]
    public class HealthTests
    {
        /// <summary>
        /// Gives the tests a short handle on App.AlDataName, the database name passed to direct
        /// queries on the health tables (labs, macchk, packagedd).
        /// </summary>
        static string A { get { return App.AlDataName; } }

        /// <summary>
        /// Selects the combo entry whose serial matches, so tests pick by the key a Save returned
        /// rather than by visible text.
        /// </summary>
        static void Pick(Form f, string combo, string serial)
        {
            DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, combo), serial);
        }

        /// <summary>
        /// fields holds control-name and value pairs, read two at a time; an odd count makes
        /// fields[i + 1] run past the end and throw.
        /// </summary>
        static string Save(string code, string key, params string[] fields)
        {
            using (Form f = MenuUi.Open(code))
            {
                // Each pair is written to the control's Text, so this works the same for text
                // boxes and any other control with a text value.
                for (int i = 0; i < fields.Length; i += 2) MenuUi.F<Control>(f, fields[i]).Text = fields[i + 1];
                MenuUi.Click(f, "Save");
                // The key control is read after Save, once the screen has filled in the new
                // record's number; "Serial" and "Reference" are used as keys here.
                return MenuUi.F<Control>(f, key).Text;
            }
        }

        // A company, a doctor and their patient, entered on the hospital's screens.
        static string[] Patient(string name)
        {
            // The company and doctor must exist before the patient screen opens, so that their
            // serials can be picked in its combos.
            string comp = Save("1405012001", "Serial", "Descx", name + " company");
            string doc = Save("1403012001", "Reference", "Descx", name + " doctor");
            using (Form f = MenuUi.Open("1404012001"))
            {
                MenuUi.F<TextBox>(f, "Descx").Text = name;
                Pick(f, "Cplace", comp);
                Pick(f, "Cdoctor", doc);
                MenuUi.Click(f, "Save");
                // Callers index this array: [0] the company, [1] the doctor, [2] the patient's
                // reference, which other screens take in their Cpatient combo.
                return new[] { comp, doc, MenuUi.F<TextBox>(f, "Reference").Text };
            }
        }

        /// <summary>
        /// Returns the first grid row whose second cell equals name, or null. Callers read its
        /// cells at once, so a missing row fails with an exception rather than an assertion.
        /// </summary>
        static DataGridViewRow Report(string code, string name, string place = null)
        {
            using (Form f = MenuUi.Open(code))
            {
                if (place != null)
                {
                    Pick(f, "Cplace", place);
                    // Checks that the pick found the company before Go, so an empty report can't
                    // pass as a filtering result.
                    Assert.NotNull(MenuUi.F<ComboBox>(f, "Cplace").SelectedItem);
                }
                MenuUi.Click(f, "Go");
                // Convert.ToString turns null cells into an empty string, so empty rows are
                // skipped instead of throwing.
                return MenuUi.F<DataGridView>(f, "grid1").Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToString(r.Cells[1].Value) == name);
            }
        }

        static string Room(string name)
        {
            return Save("2901014001", "Reference", "Descx", name);
        }

        /// <summary>
        /// package is optional; daysAgo moves the arrival date back so the stay has days to charge.
        /// </summary>
        static void CheckIn(string pat, string room, string package, int daysAgo)
        {
            using (Form f = MenuUi.Open("2906026001"))
            {
                Pick(f, "Cpatient", pat);
                Pick(f, "Croom", room);
                if (package != null) Pick(f, "Cpackage", package);
                MenuUi.F<DateTimePicker>(f, "Arr").Value = DateTime.Now.AddDays(-daysAgo);
                // 300 is the stay figure the charge comments below count with, per day.
                MenuUi.F<TextBox>(f, "Stay").Text = "300";
                MenuUi.Click(f, "Save");
            }
        }

        /// <summary>
        /// Unlike Report, First throws when no row's first cell holds the room, so a room missing
        /// from the list fails here.
        /// </summary>
        static DataGridViewRow RoomRow(string room)
        {
            using (Form f = MenuUi.Open("2911038001"))
            {
                MenuUi.Click(f, "Go");
                return MenuUi.F<DataGridView>(f, "grid1").Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[0].Value) == room);
            }
        }

        /// <summary>
        /// The expected 2400 agrees with the line's 1000 at quantity 2 (2000), plus 500 doctor's
        /// fees, less a 100 discount.
        /// </summary>
        [Fact]
        public void SurgeryInvoiceIsListedForItsCompanyWithTheDoctorsFees()
        {
            string[] p = Patient("HT surgery patient");
            using (Form f = MenuUi.Open("1407024001"))
            {
                Pick(f, "Cpatient", p[2]);
                DataGridView g = MenuUi.F<DataGridView>(f, "Grid1");
                int r = g.Rows.Add();
                g.Rows[r].Cells[0].Value = "operation";
                g.Rows[r].Cells[1].Value = "1000";
                g.Rows[r].Cells[2].Value = "2";
                MenuUi.F<TextBox>(f, "DocFees").Text = "500";
                MenuUi.F<TextBox>(f, "Disc").Text = "100";
                MenuUi.Click(f, "Save");
            }
            // The report is filtered by the patient's company, p[0], and its row is found by
            // patient name.
            DataGridViewRow row = Report("1408034001", "HT surgery patient", p[0]);
            Assert.Equal(new object[] { "HT surgery patient company", "2400" }, new[] { row.Cells[2].Value, row.Cells[4].Value });
        }

        [Fact]
        public void HospitalStayIsChargedToItsRoomAndClosedByTheCheckOut()
        {
            string[] p = Patient("HT stay patient");
            string room = Room("HT room 1");
            string res;
            // A reservation is saved first; the check-in screen then picks it by reference and
            // must fill in the room by itself, which the assertion after the pick checks.
            using (Form f = MenuUi.Open("2905026001"))
            {
                Pick(f, "Cpatient", p[2]);
                Pick(f, "Croom", room);
                MenuUi.Click(f, "Save");
                res = MenuUi.F<TextBox>(f, "Reference").Text;
            }
            using (Form f = MenuUi.Open("2906026001"))
            {
                Pick(f, "Cres", res);
                Assert.Equal(room, DataBase.GetComboSelection(MenuUi.F<ComboBox>(f, "Croom")));
                MenuUi.F<DateTimePicker>(f, "Arr").Value = DateTime.Now.AddDays(-2);
                MenuUi.F<TextBox>(f, "Stay").Text = "300";
                MenuUi.Click(f, "Save");
            }
            // A payment of 200 against the room; it is what the stay comment below subtracts.
            using (Form f = MenuUi.Open("2910024001"))
            {
                Pick(f, "Croom", room);
                MenuUi.F<ComboBox>(f, "Ctyped").SelectedIndex = 1;
                MenuUi.F<TextBox>(f, "Amount").Text = "200";
                MenuUi.Click(f, "Save");
            }
            // A machine with a priced check (100); saving a check for this patient and room adds
            // it to the room's charge.
            string mac = MenuUi.Record("10", "HT-M1", "HT ecg machine");
            using (Form f = MenuUi.Open("2804016001"))
            {
                Pick(f, "Cmachine", mac);
                DataGridView g = MenuUi.F<DataGridView>(f, "Grid1");
                int r = g.Rows.Add();
                g.Rows[r].Cells[1].Value = "HT ecg";
                g.Rows[r].Cells[2].Value = "100";
                MenuUi.Click(f, "Save");
            }
            using (Form f = MenuUi.Open("2806024001"))
            {
                Pick(f, "Cmachine", mac);
                MenuUi.F<ComboBox>(f, "Cchk").SelectedIndex = 0;
                Pick(f, "Cpatient", p[2]);
                Pick(f, "Croom", room);
                MenuUi.Click(f, "Save");
            }
            DataGridViewRow check = Report("2807034001", "HT stay patient", p[0]);
            Assert.Equal(new object[] { "100", "HT ecg" }, new[] { check.Cells[4].Value, check.Cells[5].Value });
            DataGridViewRow stay = RoomRow("HT room 1");
            // three days at 300, less 200 paid in, plus the check
            Assert.Equal(new object[] { "HT stay patient", "HT stay patient doctor", "HT stay patient company", "800" },
                new[] { stay.Cells[1].Value, stay.Cells[2].Value, stay.Cells[3].Value, stay.Cells[5].Value });
            // Checking out shows the same 800 as the room list, and after the save the room's
            // patient cell reads empty, so the check-in is closed.
            using (Form f = MenuUi.Open("2907028001"))
            {
                Pick(f, "Croom", room);
                Assert.Equal("800", MenuUi.F<TextBox>(f, "Total").Text);
                MenuUi.Click(f, "Save");
            }
            // The check-out report keeps the closed stay's 800 after the room has been freed.
            Assert.Equal("800", Report("2912038001", "HT stay patient").Cells[4].Value);
            Assert.Null(RoomRow("HT room 1").Cells[1].Value);
        }

        [Fact]
        public void PackageStayIsChargedThePackageAndTheDaysItDoesNotCover()
        {
            string[] p = Patient("HT package patient");
            // A package of amount 5000; its line covers two days at 300, and Calc runs before Save
            // so the screen's own totals are worked out before saving.
            string pkg = Save("1406024001", "Reference", "Descx", "HT package", "Amount", "5000");
            using (packaged f = new packaged(0, pkg))
            {
                DataGridView g = MenuUi.F<DataGridView>(f, "Grid1");
                int r = g.Rows.Add();
                g.Rows[r].Cells[0].Value = "1";
                g.Rows[r].Cells[2].Value = "2";
                g.Rows[r].Cells[3].Value = "300";
                MenuUi.Call(f, "Calc");
                MenuUi.Click(f, "Save");
            }
            string room = Room("HT room 2");
            // Arrival three days ago, with the package, in a new room, so RoomRow sees only this
            // stay.
            CheckIn(p[2], room, pkg, 3);
            // four days at 300, two of them in the package
            Assert.Equal("5600", RoomRow("HT room 2").Cells[5].Value);
        }

        // Items picked for a package by double-clicking the description come in at quantity 1 and their selling price.
        [Fact]
        public void PackageItemsPickedComeInAtOneAndTheirPrice()
        {
            string item = MenuUi.Item("HT-PK1", "HT package item", null);
            string pkg = Save("1406024001", "Reference", "Descx", "HT picked package", "Amount", "100");
            // The 2 passed to packaged matches the item=2 filter in the query at the end, and
            // f.Show() is needed because the form is built directly rather than opened by menu
            // code.
            using (packaged f = new packaged(2, pkg))
            {
                f.Show();
                DataGridView g = MenuUi.F<DataGridView>(f, "Grid1");
                g.CurrentCell = g.Rows[g.NewRowIndex].Cells[1];
                // A Windows Forms timer ticks on the UI thread, so this handler only runs while
                // the gridclick call below keeps pumping messages, as a modally shown search
                // dialog does; it fills every open SearchObj with the item and presses Go.
                Timer t = new Timer { Interval = 100 };
                t.Tick += (s, e) =>
                {
                    foreach (SearchObj m in Application.OpenForms.OfType<SearchObj>().ToList())
                    {
                        MenuUi.F<ListBox>(m, "listBox1").Items.Add(new Item(item, "HT-PK1", "HT package item"));
                        MenuUi.Click(m, "Go");
                    }
                };
                t.Start();
                MenuUi.Call(f, "gridclick", g, EventArgs.Empty);
                // Stopped once gridclick returns, so the handler can't touch a later search
                // dialog.
                t.Stop();
                MenuUi.Click(f, "Save");
            }
            // Reads the query result's row at index 1 and expects price 15, quantity 1 and total
            // 15 (15 × 1).
            Assert.Equal(new[] { "15", "1", "15" }, DataAccess.ExecQuary("select price,qty,total from packagedd where item=2 and ref=" + pkg, A)[1]);
        }

        [Fact]
        public void ClinicVisitShowsInThePatientsReportWithItsFees()
        {
            string[] p = Patient("HT visit patient");
            using (Form f = MenuUi.Open("1606028001"))
            {
                Pick(f, "Cpatient", p[2]);
                MenuUi.F<TextBox>(f, "Status").Text = "flu";
                MenuUi.F<TextBox>(f, "Fees").Text = "150";
                MenuUi.Click(f, "Save");
            }
            // Status and fees typed on the visit come back in the report row found for this
            // patient under the patient's company.
            DataGridViewRow row = Report("1607038001", "HT visit patient", p[0]);
            Assert.Equal(new object[] { "HT visit patient company", "flu", "150" }, new[] { row.Cells[2].Value, row.Cells[4].Value, row.Cells[5].Value });
        }

        [Fact]
        public void LabRequestSampleAndResultReachTheLabReports()
        {
            string[] p = Patient("HT lab patient");
            using (Form f = MenuUi.Open("2401014001"))
            {
                DataGridView g = MenuUi.F<DataGridView>(f, "Grid1");
                // The lab is saved from a grid line, so its ref is looked up afterwards by its
                // description.
                g.Rows[g.Rows.Add()].Cells[1].Value = "HT lab";
                MenuUi.Click(f, "Save");
            }
            string lab = DataAccess.ExecVal("select ref from labs where descx='HT lab'", A);
            string test;
            using (Form f = MenuUi.Open("2403014001"))
            {
                MenuUi.F<TextBox>(f, "Descx").Text = "HT cbc";
                Pick(f, "Clab", lab);
                MenuUi.F<TextBox>(f, "Price").Text = "80";
                // The test's grid line gives the HB range 12 to 16, which the result view later
                // shows as "12 - 16".
                DataGridView g = MenuUi.F<DataGridView>(f, "Grid1");
                int r = g.Rows.Add();
                g.Rows[r].Cells[0].Value = "HB";
                g.Rows[r].Cells[1].Value = "12";
                g.Rows[r].Cells[2].Value = "16";
                MenuUi.Click(f, "Save");
                test = MenuUi.F<TextBox>(f, "Reference").Text;
            }
            string req;
            using (Form f = MenuUi.Open("2404026001"))
            {
                Pick(f, "Clab", lab);
                Pick(f, "Cpatient", p[2]);
                Pick(f, "Ctest", test);
                // Add puts the chosen test on the request before the discount of 5 is typed; the
                // request's total is then 80 less 5.
                MenuUi.Click(f, "Add");
                MenuUi.F<TextBox>(f, "Discv").Text = "5";
                MenuUi.Click(f, "Save");
                req = MenuUi.F<TextBox>(f, "Reference").Text;
            }
            string sample;
            using (Form f = MenuUi.Open("2405026001"))
            {
                Pick(f, "Clab", lab);
                Pick(f, "Crequest", req);
                MenuUi.Click(f, "Save");
                sample = MenuUi.F<TextBox>(f, "Reference").Text;
            }
            // A second sample screen for the same lab lists no requests, so a request that already
            // has a sample is no longer offered.
            using (Form f = MenuUi.Open("2405026001"))
            {
                Pick(f, "Clab", lab);
                Assert.Empty(MenuUi.F<ComboBox>(f, "Crequest").Items);
            }
            using (Form f = MenuUi.Open("2406024001"))
            {
                Pick(f, "Csample", sample);
                // The sample's result, 14, goes into the third cell of its first line.
                MenuUi.F<DataGridView>(f, "Grid1").Rows[0].Cells[2].Value = "14";
                MenuUi.Click(f, "Save");
            }
            using (Form f = MenuUi.Open("2407036001"))
            {
                Pick(f, "Clab", lab);
                MenuUi.Click(f, "Go");
                DataGridView g = MenuUi.F<DataGridView>(f, "Grid1");
                Assert.Equal(new object[] { "HT lab patient", "HT cbc", "HT lab patient doctor", "HT lab patient company" },
                    new[] { g.Rows[0].Cells[2].Value, g.Rows[0].Cells[3].Value, g.Rows[0].Cells[4].Value, g.Rows[0].Cells[5].Value });
                // Making the first request the current row is what fills Grid2 with that request's
                // results.
                g.CurrentCell = g.Rows[0].Cells[0];
                DataGridViewRow v = MenuUi.F<DataGridView>(f, "Grid2").Rows[0];
                Assert.Equal(new object[] { "HB", "14", "12 - 16" }, new[] { v.Cells[0].Value, v.Cells[1].Value, v.Cells[2].Value });
            }
            using (Form f = MenuUi.Open("2408036001"))
            {
                DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Clab"), lab);
                MenuUi.F<ComboBox>(f, "Ctype").SelectedIndex = 0;
                MenuUi.Click(f, "Go");
                // 75 is the test price 80 less the request's discount of 5.
                Assert.Equal(75, double.Parse(MenuUi.F<Control>(f, "Total").Text));
            }
        }

        // A room note is refused, with its message and the cursor back, for a line whose code finds no item and for
        // a room whose check-in was closed after the note was opened; the note of an open check-in is saved.
        [Fact]
        public void RoomNoteIsRefusedForALineWithoutItemOrARoomClosedSinceOpening()
        {
            string[] p = Patient("HT note patient");
            string room = Room("HT note room");
            CheckIn(p[2], room, null, 1);
            MenuUi.Item("HT-N1", "HT note gauze", null);
            using (Form f = MenuUi.Open("2908022001"))
            {
                DataGridView g = MenuUi.F<DataGridView>(f, "Grid1");
                Pick(f, "Croom", room);
                MenuUi.Enter(f, g, 0, 0, "HT-N1", "gride");
                MenuUi.Enter(f, g, 1, 0, "HT-N0", "gride");
                Assert.Contains("No Items Entered", MenuUi.Answer("OK", () => MenuUi.Click(f, "Save")));
                // Refused, so no reference is given; once the bad line is removed, the same save
                // goes through.
                Assert.Equal("", MenuUi.F<TextBox>(f, "Reference").Text);
                g.Rows.RemoveAt(1);
                MenuUi.Click(f, "Save");
                Assert.NotEqual("", MenuUi.F<TextBox>(f, "Reference").Text);

                MenuUi.Click(f, "New");
                // After New, a store is chosen again before the next note is typed.
                MenuUi.F<ComboBox>(f, "Cstore").SelectedIndex = 0;
                // The room is checked out on a second screen while the note stays open, so its
                // room combo still holds the room.
                using (Form d = MenuUi.Open("2907028001"))
                {
                    Pick(d, "Croom", room);
                    MenuUi.Click(d, "Save");
                }
                Pick(f, "Croom", room);
                // The pick still succeeds, so the refusal below comes from the save's own check
                // and not from an empty combo.
                Assert.NotNull(MenuUi.F<ComboBox>(f, "Croom").SelectedItem);
                MenuUi.Enter(f, g, 0, 0, "HT-N1", "gride");
                Assert.Contains("Choose Room", MenuUi.Answer("OK", () => MenuUi.Click(f, "Save")));
                // The cursor must be back to Default after the refusal, besides the reference
                // staying empty.
                Assert.Equal(new object[] { "", Cursors.Default }, new object[] { MenuUi.F<TextBox>(f, "Reference").Text, f.Cursor });
            }
        }

        // The checks report lists only the records of the test chosen in its test box, and the labs report only
        // those of the chosen lab.
        [Fact]
        public void ChecksAndLabsReportsListOnlyTheChosenTestOrLab()
        {
            // A quoted date-time literal for today at midnight, placed directly in the insert
            // statements below.
            string day = "'" + DateTime.Today.ToString("yyyy-MM-dd") + " 00:00:00'";
            DataAccess.Exec("insert into macchk(serial,ref,descx,price,period) values(0,5101,'HT51 ecg',40,0)", A);
            DataAccess.Exec("insert into macchk(serial,ref,descx,price,period) values(0,5102,'HT51 xray',60,0)", A);
            DataAccess.Exec("insert into labs(ref,serial,descx) values(5103,5103,'HT51 lab a')", A);
            DataAccess.Exec("insert into labs(ref,serial,descx) values(5104,5104,'HT51 lab b')", A);
            // Two records per table: test or lab 5101 and 5103 at 40, 5102 and 5104 at 60.
            // Filtering on one of each shows one row, with 40 in label2.
            foreach (string t in new[] { "chkrec", "labrec" })
                foreach (string chk in t == "chkrec" ? new[] { "5101", "5102" } : new[] { "5103", "5104" })
                    DataAccess.Exec("insert into " + t + "(ref,id,chk,patient,edate,amount) values(" + chk + ",0," + chk + ",0," + day + "," + (chk == "5101" || chk == "5103" ? "40" : "60") + ")", App.TransName);
            // The cast to Form gives both anonymous objects the same property types, so they can
            // share one implicitly typed array; the second report is built directly as hosrep(2).
            foreach (var c in new[] { new { Form = MenuUi.Open("2807034001"), Pick = "5101", Name = "HT51 ecg" }, new { Form = (Form)new hosrep(2), Pick = "5103", Name = "HT51 lab a" } })
                using (Form f = c.Form)
                {
                    // Needed for the directly built hosrep, and harmless for the form opened by
                    // menu code.
                    f.Show();
                    // The date range runs from yesterday to tomorrow, so today's records fall
                    // inside it.
                    MenuUi.F<DateTimePicker>(f, "Sdate").Value = DateTime.Today.AddDays(-1);
                    MenuUi.F<DateTimePicker>(f, "Edate").Value = DateTime.Today.AddDays(1);
                    Pick(f, "Cclinic", c.Pick);
                    MenuUi.Click(f, "Go");
                    Assert.Equal(new object[] { c.Name }, MenuUi.F<DataGridView>(f, "grid1").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[5].Value));
                    Assert.Equal("40", MenuUi.F<Label>(f, "label2").Text);
                }
        }
    }
}
