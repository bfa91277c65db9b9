/*
 * Tests the schools and training-centre screens by filling them in and saving, then reading the
 * results back through the module's reports, its planner, its calendar or SQL. Screens are opened
 * with Base.GetForm and driven through named fields, using the helpers F, Text, Pick and Row.
 * Student makes a certificate and a student, which several tests start from. Rows that a screen
 * needs but that no test here goes through a screen to create are inserted straight into the
 * school or year database.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QuaneNix;
using Xunit;

namespace Simple12.Tests
{
    // The schools and training-centre screens that the menu opens (classes, students, exams, activities, fees
    // and buses, training centre): what they save, read back by the module's reports.
    [Collection("db")]
    public class EducationTests
    {
        /// <summary>
        /// Reads the named field of a form or dialog through ScreensTests.Field.
        /// </summary>
        static T F<T>(object o, string name) { return ScreensTests.Field<T>(o, name); }
        static void Text(Form f, string name, string text) { F<Control>(f, name).Text = text; }

        /// <summary>
        /// Selects the entry whose Descx (for Item entries) or text equals descx. A miss sets
        /// SelectedIndex to -1, which clears the choice without throwing, so the assertion is what
        /// makes a missing entry fail the test.
        /// </summary>
        static void Pick(ComboBox c, string descx)
        {
            c.SelectedIndex = c.Items.Cast<object>().ToList().FindIndex(i => i is Item ? ((Item)i).Descx == descx : i.ToString() == descx);
            Assert.NotEqual(-1, c.SelectedIndex);
        }

        static string[] Row(Form f, int cell, string value)
        {
            // Single throws unless exactly one row of Grid1 holds value in the given cell, so
            // calling Row also proves the row exists. It returns the texts of all the row's cells.
            return F<DataGridView>(f, "Grid1").Rows.Cast<DataGridViewRow>().Single(x => Convert.ToString(x.Cells[cell].Value) == value).Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray();
        }

        // A certificate with one semister (certificates screen) and a student of its class 1 (students screen).
        static string Student(string cert, string name)
        {
            // The certificate gets one semister row named "Grade 1", which the students screen
            // then offers; its Reference field holds the new student's number after saving.
            using (Form f = Base.GetForm("1701014001"))
            {
                Text(f, "Description", cert);
                DataGridView g = F<DataGridView>(f, "Grid1");
                g.Rows[g.Rows.Add()].Cells[1].Value = "Grade 1";
                ScreensTests.Click(f, "Save");
            }
            using (Form f = Base.GetForm("1804014001"))
            {
                Text(f, "Description", name);
                Pick(F<ComboBox>(f, "Certificate"), cert);
                Pick(F<ComboBox>(f, "Semister"), "Grade 1");
                Text(f, "Cclass", "1");
                ScreensTests.Click(f, "Save");
                return F<Control>(f, "Reference").Text;
            }
        }

        [Fact]
        public void PlannedCourseSubscriptionsAndPaymentsShowInTheCoursesReport()
        {
            // A course priced 500 and a trainer record. The planned course copies the course's
            // price, as the assertion on Price shows.
            using (Form f = Base.GetForm("2301014001"))
            {
                Text(f, "Description", "t16 course");
                Text(f, "Price", "500");
                ScreensTests.Click(f, "Save");
            }
            CoreTests.NewRecord("11", "t16 trainer");
            using (Form f = Base.GetForm("2307024001"))
            {
                Pick(F<ComboBox>(f, "Ccourse"), "t16 course");
                Assert.Equal("500", F<Control>(f, "Price").Text);
                Pick(F<ComboBox>(f, "Cteacher"), "t16 trainer");
                ScreensTests.Click(f, "Save");
            }
            // Two subscribers to the planned course; the first then pays 200.
            using (Form f = Base.GetForm("2308024001"))
            {
                Pick(F<ComboBox>(f, "Ccourse"), "t16 course");
                DataGridView g = F<DataGridView>(f, "Grid1");
                g.Rows[g.Rows.Add()].Cells[1].Value = "t16 Mona";
                g.Rows[g.Rows.Add()].Cells[1].Value = "t16 Hany";
                ScreensTests.Click(f, "Save");
            }
            using (Form f = Base.GetForm("2310024001"))
            {
                Pick(F<ComboBox>(f, "Ccourse"), "t16 course");
                Pick(F<ComboBox>(f, "Csub"), "t16 Mona");
                Text(f, "Amount", "200");
                ScreensTests.Click(f, "Save");
            }
            using (Form f = Base.GetForm("2311036001"))
            {
                ScreensTests.Click(f, "Go");
                // Cells 4 to 9 of the course's row hold the price 500, 2 subscribers, 2 × 500 =
                // 1000 due, 200 paid, 1000 - 200 = 800 left, and the trainer.
                Assert.Equal(new[] { "500", "2", "1000", "200", "800", "t16 trainer" }, Row(f, 1, "t16 course").Skip(4).Take(6).ToArray());
                Pick(F<ComboBox>(f, "Ccourses"), "t16 course");
                ScreensTests.Click(f, "Go");
                // Filtered by the course, the first subscriber has paid 200 of 500 and owes 300;
                // the second has paid nothing and owes the full 500.
                Assert.Equal(new[] { "t16 Mona", "200", "300" }, Row(f, 1, "t16 Mona").Skip(1).ToArray());
                Assert.Equal("500", Row(f, 1, "t16 Hany")[3]);
            }
        }

        [Fact]
        public void HallBookingIsChargedTheHallPriceInTheHallsReportAndPlanner()
        {
            // Two halls with 20 seats each and a price of 50; only the first is booked.
            foreach (string hall in new[] { "t16 hall", "t16 other hall" })
                using (Form f = Base.GetForm("2303014001"))
                {
                    Text(f, "Description", hall);
                    Text(f, "Seats", "20");
                    Text(f, "Price", "50");
                    ScreensTests.Click(f, "Save");
                }
            CoreTests.NewRecord("11", "t16 hall trainer");
            using (Form f = Base.GetForm("2307024001"))
            {
                Text(f, "Description", "t16 hall course");
                Pick(F<ComboBox>(f, "Cteacher"), "t16 hall trainer");
                ScreensTests.Click(f, "Save");
            }
            // The reservations screen is cast to Challres so that its grid can be handed to a
            // GetHall made directly; the 9 to 11 slot that Go accepts goes into that grid, and
            // Save writes it.
            using (Challres f = (Challres)Base.GetForm("2305026001"))
            {
                Pick(f.Ccourses, "t16 hall course");
                using (GetHall h = new GetHall(f.grid1))
                {
                    Pick(F<ComboBox>(h, "Croom"), "t16 hall");
                    Text(h, "Shour", "9");
                    Text(h, "Ehour", "11");
                    ScreensTests.Click(h, "Go");
                }
                ScreensTests.Click(f, "Save");
            }
            using (Form f = Base.GetForm("2311036001"))
            {
                // Index 1 of Ctype switches the report to halls.
                F<ComboBox>(f, "Ctype").SelectedIndex = 1;
                ScreensTests.Click(f, "Go");
                string[] r = Row(f, 1, "t16 hall");
                Assert.Equal(new[] { "t16 hall trainer", "9", "11", "50" }, new[] { r[2], r[4], r[5], r[6] });
            }
            using (Form f = Base.GetForm("2306034001"))
            {
                // Maps each planner row's "hall[seats]" to the text of its bookings; ToDictionary
                // throws if two rows name the same hall.
                var today = F<DataGridView>(f, "Grid1").Rows.Cast<DataGridViewRow>().Where(x => !x.IsNewRow).ToDictionary(x => (string)x.Cells[0].Value, x => (string)x.Cells[1].Value);
                // The booked hall shows the trainer with the hours 9 to 11; the other hall of the
                // same seats does not.
                Assert.Contains("t16 hall trainer[9:11]", today["t16 hall[20]"]);
                Assert.DoesNotContain("t16 hall trainer", today["t16 other hall[20]"]);
            }
        }

        [Fact]
        public void StudentOwesClassFeesChosenSubjectAndBusLessWhatHePaid()
        {
            string st = Student("t16 fees cert", "t16 Sara");
            // The certificate's reference is read back so that the term inserted below can point
            // to it.
            string cert = DataAccess.ExecVal("select reference from certificates where description='t16 fees cert'", App.SchoolName);
            using (Form f = Base.GetForm("2102014001"))
            {
                Pick(F<ComboBox>(f, "Certificate"), "t16 fees cert");
                Pick(F<ComboBox>(f, "Semister"), "Grade 1");
                Text(f, "Cclass", "1");
                // The class fees of the certificate, Grade 1 and class 1 come to a single row:
                // tuition of 1000.
                DataGridView g = F<DataGridView>(f, "Grid1");
                int r = g.Rows.Add();
                g.Rows[r].Cells[0].Value = "tuition";
                g.Rows[r].Cells[1].Value = "1000";
                ScreensTests.Click(f, "Save");
            }
            // The area record is needed for the bus fee of 200; 300 is then paid.
            CoreTests.NewRecord("14", "t16 area");
            using (Form f = Base.GetForm("2103024001"))
            {
                Text(f, "Student", st);
                Pick(F<ComboBox>(f, "Farea"), "t16 area");
                Text(f, "Amount", "200");
                ScreensTests.Click(f, "Save");
            }
            using (Form f = Base.GetForm("2104024001"))
            {
                Text(f, "Student", st);
                Text(f, "Amount", "300");
                ScreensTests.Click(f, "Save");
            }
            using (Form f = Base.GetForm("1704014001"))
            {
                Text(f, "Description", "t16 french");
                ScreensTests.Click(f, "Save");
            }
            // A term of the year, as the terms screen saves it.
            DataAccess.Exec("insert into terms(reference,description,certificate,semister,serial,weeks,typed) values(1601,'t16 term'," + cert + ",1,1,12,0)", App.TransName);
            // Go lists the term's students; checking row 0's cell 2 gives that student the chosen
            // subject at 150.
            using (Form f = Base.GetForm("1807024002"))
            {
                Pick(F<ComboBox>(f, "Cterm"), "t16 term");
                Pick(F<ComboBox>(f, "Csubject"), "t16 french");
                Text(f, "Amount", "150");
                ScreensTests.Click(f, "Go");
                F<DataGridView>(f, "Grid1").Rows[0].Cells[2].Value = true;
                ScreensTests.Click(f, "Save");
            }
            using (Form f = Base.GetForm("2106034001"))
            {
                Pick(F<ComboBox>(f, "Certificate"), "t16 fees cert");
                ScreensTests.Click(f, "Go");
                // From cell 2 on: class fees 1000, subject 150, bus 200, a total of 1350, 300
                // paid, and 1350 - 300 = 1050 owed.
                Assert.Equal(new[] { "1000", "150", "200", "1350", "300", "1050" }, Row(f, 1, "t16 Sara").Skip(2).ToArray());
            }
        }

        // Exam planner: a row with marks but no exam is left out; the plan's other rows are saved. A max cleared
        // on a row (ending its edit threw) leaves the row as it was.
        [Fact]
        public void ExamPlanRowWithoutAnExamIsNotSaved()
        {
            // A credit term (typed 1) with one subject, and an exam for the planner to offer.
            DataAccess.Exec("insert into subjects(reference,description) values(4502,'t45 maths')", App.SchoolName);
            DataAccess.Exec("insert into exams(reference,description) values(4503,'t45 final')", App.SchoolName);
            DataAccess.Exec("insert into terms(reference,description,certificate,semister,serial,weeks,typed) values(4501,'t45 term',45,1,1,12,1)", App.TransName);
            DataAccess.Exec("insert into termsd(reference,subject,typed) values(4501,4502,1)", App.TransName);
            using (Form f = Base.GetForm("1902024001"))
            {
                // The form is shown before the grid is edited, so it is up and running while the
                // cells are changed.
                f.Show();
                Pick(F<ComboBox>(f, "Term"), "t45 term");
                Pick(F<ComboBox>(f, "Subject"), "t45 maths");
                DataGridView g = F<DataGridView>(f, "grid1");
                // Row 0 has marks but no exam; row 1 names the exam. Enter then puts null into row
                // 1's cell 1, the cleared max of the existing comment, through the gride handler.
                g.Rows[g.Rows.Add()].Cells[1].Value = "20";
                g.Rows[g.Rows.Add()].Cells[0].Value = "t45 final";
                MenuUi.Enter(f, g, 1, 1, null, "gride");
                ScreensTests.Click(f, "Save");
            }
            // The first termexams row of the term carries the exam of row 1.
            Assert.Equal("4503", DataAccess.ExecVal("select exam from termexams where reference=4501", App.TransName));
        }

        [Fact]
        public void DegreeOfAnAddedSubjectTermIsReadBackAfterSaving()
        {
            // The setup gives a credit term with an exam (max 100, min 50) and one student who has
            // the subject added to him through subjadd.
            DataAccess.Exec("insert into semisters(reference,description,certificate,rooms) values(1,'t61 grade',61,1)", App.SchoolName);
            DataAccess.Exec("insert into subjects(reference,description) values(6102,'t61 maths')", App.SchoolName);
            DataAccess.Exec("insert into exams(reference,description) values(6103,'t61 final')", App.SchoolName);
            DataAccess.Exec("insert into student(reference,description) values(6104,'t61 Omar')", App.SchoolName);
            DataAccess.Exec("insert into terms(reference,description,certificate,semister,serial,weeks,typed) values(6101,'t61 term',61,1,1,12,1)", App.TransName);
            DataAccess.Exec("insert into termsd(reference,subject,typed) values(6101,6102,1)", App.TransName);
            DataAccess.Exec("insert into termexams(reference,typed,certificate,semister,subject,exam,serial,secd,maxd,mind,comment) values(6101,1,61,1,6102,6103,1,0,100,50,'')", App.TransName);
            DataAccess.Exec("insert into subjadd(term,student,subject) values(6101,6104,6102)", App.TransName);
            using (Form f = Base.GetForm("1903026001"))
            {
                Pick(F<ComboBox>(f, "Term"), "t61 term");
                Pick(F<ComboBox>(f, "Subject"), "t61 maths");
                F<ComboBox>(f, "Rooms").SelectedIndex = 0;
                DataGridView g = F<DataGridView>(f, "grid1");
                // Choosing the first room lists the added student in row 0.
                Assert.Equal("6104", Convert.ToString(g.Rows[0].Cells[0].Value));
                g.Rows[0].Cells[2].Value = "80";
                ScreensTests.Click(f, "Save");
                // Setting -1 first means that choosing index 0 again changes the selection and
                // reloads the grid from the database; setting the same index again raises no
                // change.
                F<ComboBox>(f, "Rooms").SelectedIndex = -1;
                F<ComboBox>(f, "Rooms").SelectedIndex = 0;
                Assert.Equal("80", Convert.ToString(g.Rows[0].Cells[2].Value));
            }
        }

        [Fact]
        public void ApplicantEvaluationShowsInTheApplicantsReport()
        {
            Student("t16 eval cert", "t16 eval student");
            // A generic list screen over the sevald table in the school database, used here to add
            // one evaluation item.
            using (QuaneNix.data d = new QuaneNix.data("reference", "description", "sevald", App.SchoolName, 0))
            {
                DataGridView g = F<DataGridView>(d, "Grid1");
                g.Rows[g.Rows.Add()].Cells[1].Value = "t16 reading";
                ScreensTests.Click(d, "Save");
            }
            using (Form f = Base.GetForm("1801012002"))
            {
                Text(f, "Description", "t16 Ali");
                // The male type is chosen by its label from Dictionary, so the test does not
                // depend on the label's wording.
                Pick(F<ComboBox>(f, "Mtype"), Dictionary.GetProgLabel("male"));
                Pick(F<ComboBox>(f, "Certificate"), "t16 eval cert");
                ScreensTests.Click(f, "Save");
            }
            using (Form f = Base.GetForm("1802024002"))
            {
                Pick(F<ComboBox>(f, "Capplicant"), "t16 Ali");
                // Called only to show that the evaluation item is listed exactly once.
                Row(f, 0, "t16 reading");
                F<DataGridView>(f, "Grid1").Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "t16 reading").Cells[1].Value = "7";
                F<CheckBox>(f, "Accept").Checked = true;
                ScreensTests.Click(f, "Save");
            }
            using (Form f = Base.GetForm("1803034002"))
            {
                Pick(F<ComboBox>(f, "Certificate"), "t16 eval cert");
                ScreensTests.Click(f, "Go");
                // From cell 3 on, the report shows the type's label, the score of 7 and the
                // accepted label.
                Assert.Equal(new[] { Dictionary.GetProgLabel("male"), "7", Dictionary.GetProgLabel("yes") }, Row(f, 1, "t16 Ali").Skip(3).ToArray());
            }
        }

        [Fact]
        public void ActivityNoticeOfAnAssignedStudentShowsInTheActivitiesReport()
        {
            Student("t16 act cert", "t16 act student");
            using (Form f = Base.GetForm("2001014002"))
            {
                DataGridView g = F<DataGridView>(f, "Grid1");
                g.Rows[g.Rows.Add()].Cells[1].Value = "t16 football";
                ScreensTests.Click(f, "Save");
            }
            using (Form f = Base.GetForm("2002024002"))
            {
                Pick(F<ComboBox>(f, "Activity"), "t16 football");
                Pick(F<ComboBox>(f, "Certificate"), "t16 act cert");
                Pick(F<ComboBox>(f, "Semister"), "Grade 1");
                Pick(F<ComboBox>(f, "Cstudent"), "t16 act student");
                // Add puts the chosen student on the activity; Save writes that.
                ScreensTests.Click(f, "Add");
                ScreensTests.Click(f, "Save");
            }
            using (Form f = Base.GetForm("2003024002"))
            {
                Pick(F<ComboBox>(f, "Activity"), "t16 football");
                Pick(F<ComboBox>(f, "Cstudent"), "t16 act student");
                Text(f, "Comment", "t16 scored");
                ScreensTests.Click(f, "Save");
            }
            using (Form f = Base.GetForm("2004034002"))
            {
                Pick(F<ComboBox>(f, "Activity"), "t16 football");
                ScreensTests.Click(f, "Go");
                // The row is found by the notice in cell 3; cells 1 to 3 hold the activity, the
                // student and the notice, and Count shows one row.
                Assert.Equal(new[] { "t16 football", "t16 act student", "t16 scored" }, Row(f, 3, "t16 scored").Skip(1).ToArray());
                Assert.Equal("1", F<Control>(f, "Count").Text);
            }
        }

        [Fact]
        public void CalendarEventShowsOnItsDay()
        {
            Student("t16 cal cert", "t16 cal student");
            // The event is set 45 days ahead and is looked for on that same day.
            DateTime day = DateTime.Today.AddDays(45);
            using (Form f = Base.GetForm("1702022001"))
            {
                Text(f, "Description", "t16 trip");
                F<DateTimePicker>(f, "Edate").Value = day;
                Pick(F<ComboBox>(f, "Certificate"), "t16 cal cert");
                Pick(F<ComboBox>(f, "Semister"), "Grade 1");
                ScreensTests.Click(f, "Save");
            }
            // The calendar text for the day joins the certificate, the semister and the event's
            // description, separated by spaces.
            Assert.Contains("t16 cal cert Grade 1 t16 trip", Students.Calender(day));
        }

        [Fact]
        public void ScheduleChangeHandsTheLectureToAnotherTeacherOfTheSubject()
        {
            using (Form f = Base.GetForm("1704014001"))
            {
                Text(f, "Description", "t16 physics");
                ScreensTests.Click(f, "Save");
            }
            // Both teachers are saved as teaching the subject, so either one can take its
            // lectures.
            foreach (string t in new[] { "t16 Adel", "t16 Basma" })
                using (Form f = Base.GetForm("1705014001"))
                {
                    Text(f, "Description", t);
                    Pick(F<ComboBox>(f, "Csubject"), "t16 physics");
                    ScreensTests.Click(f, "Add");
                    ScreensTests.Click(f, "Save");
                }
            string subj = DataAccess.ExecVal("select reference from subjects where description='t16 physics'", App.SchoolName);
            string adel = DataAccess.ExecVal("select reference from teachers where description='t16 Adel'", App.SchoolName);
            // A lecture of the timetable, as the lectures table screen saves it.
            DataAccess.Exec("insert into lects(certificate,semister,term,typed,room,lect,wday,subject,teacher,sdesc,tdesc,serial,flag) values(1,1,1,0,1,2,3," + subj + "," + adel + ",'t16 physics','t16 Adel',1,0)", App.TransName);
            using (Form f = Base.GetForm("1710022001"))
            {
                // The screen is shown first, then the first teacher's lectures are listed; making
                // row 0 the current cell chooses the lecture to hand over.
                f.Show();
                Pick(F<ComboBox>(f, "Cteacher"), "t16 Adel");
                ScreensTests.Click(f, "Go");
                DataGridView g = F<DataGridView>(f, "Grid1");
                g.CurrentCell = g.Rows[0].Cells[0];
                Pick(F<ComboBox>(f, "Cnew"), "t16 Basma");
                ScreensTests.Click(f, "Save");
            }
            // After the change the first teacher's schedule shows no lectures and the second
            // teacher's shows one.
            foreach (var t in new[] { new { Name = "t16 Adel", Count = "0" }, new { Name = "t16 Basma", Count = "1" } })
                using (Form f = Base.GetForm("1709034001"))
                {
                    Pick(F<ComboBox>(f, "Cteacher"), t.Name);
                    ScreensTests.Click(f, "Go");
                    Assert.Equal(t.Count, F<Control>(f, "Count").Text);
                }
        }

        // A booking that starts before a hall's booking and ends inside it is refused like one that starts inside it.
        [Fact]
        public void HallSlotOverlappingABookingFromBeforeIsRefused()
        {
            using (Form f = Base.GetForm("2303014001"))
            {
                Text(f, "Description", "r7 overlap hall");
                Text(f, "Seats", "10");
                Text(f, "Price", "5");
                ScreensTests.Click(f, "Save");
            }
            using (DataGridView slots = new DataGridView())
            {
                // Four columns are enough for GetHall to write a slot; the assertion below reads
                // the start hour from cell 2.
                for (int i = 0; i < 4; i++) slots.Columns.Add("", "");
                using (GetHall h = new GetHall(slots))
                {
                    Pick(F<ComboBox>(h, "Croom"), "r7 overlap hall");
                    Text(h, "Shour", "9");
                    Text(h, "Ehour", "11");
                    ScreensTests.Click(h, "Go");
                    // 8 to 10 starts before the booked 9 to 11 and ends inside it; Go shows a
                    // message, which is answered "OK", and adds no row.
                    Text(h, "Shour", "8");
                    Text(h, "Ehour", "10");
                    MenuUi.Answer("OK", () => ScreensTests.Click(h, "Go"));
                }
                // Only real rows count, not the grid's new-row line: the single slot is the one
                // that starts at 9.
                Assert.Equal(new[] { "9" }, slots.Rows.Cast<DataGridViewRow>().Where(x => !x.IsNewRow).Select(x => Convert.ToString(x.Cells[2].Value)));
            }
        }

        // A normal and a credit term may have the same number (each kind numbers its own); deleting the lectures table of
        // one keeps the other's lectures.
        [Fact]
        public void DeletingATermsLecturesTableKeepsTheOtherTermOfThatNumber()
        {
            string t = App.TransName;
            foreach (string typed in new[] { "0", "1" })
            {
                // Both terms use reference 9161, one normal (typed 0, certificate 1) and one
                // credit (typed 1, certificate 2), and each has one lecture.
                DataAccess.Exec("insert into terms(reference,description,certificate,semister,serial,typed,lects) values(9161,'t16 term " + typed + "'," + (typed == "0" ? "1" : "2") + ",1,1," + typed + ",2)", t);
                DataAccess.Exec("insert into lects(certificate,semister,term,typed,room,lect,wday,subject,teacher,sdesc,tdesc,serial,flag) values(" + (typed == "0" ? "1" : "2") + ",1,9161," + typed + ",1,1,1,1,1,'s','t',1,0)", t);
            }
            using (Form f = Base.GetForm("1708014001"))
            {
                Pick(F<ComboBox>(f, "Terms"), "t16 term 0");
                // The delete's confirmation is answered "Yes".
                MenuUi.Answer("Yes", () => ScreensTests.Click(f, "Delete"));
            }
            // The normal term has no lectures left and the credit term keeps its one.
            Assert.Equal(new[] { "0", "1" }, new[] { "0", "1" }.Select(x => DataAccess.ExecVal("select count(*) from lects where term=9161 and typed=" + x, t)));
        }

        // A term's totals count the hours and lectures of a row whose lab is left empty.
        [Fact]
        public void TermTotalsCountARowWithoutLab()
        {
            using (Form f = Base.GetForm("1706024001"))
            {
                f.Show();
                DataGridView g = F<DataGridView>(f, "grid1");
                g.Rows[g.Rows.Add()].Cells[0].Value = "t92 chemistry";
                // Only cells 1 and 2 are entered, through the gride handler; the row's other cells
                // stay empty, and the totals still come to 3 and 2.
                MenuUi.Enter(f, g, 0, 1, "3", "gride");
                MenuUi.Enter(f, g, 0, 2, "2", "gride");
                Assert.Equal(new[] { "3", "2" }, new[] { F<Control>(f, "Hours").Text, F<Control>(f, "lecno").Text });
            }
        }

        // On a credit term, teachers chosen from a row on are written downward; those past the last row are left out.
        [Fact]
        public void CreditTermTeachersChosenPastTheLastRowAreLeftOut()
        {
            // Three teachers with references 9200 to 9202, named with the letters a, b and c.
            for (int i = 0; i < 3; i++)
                DataAccess.Exec("insert into teachers(reference,description) values(920" + i + ",'t92 teacher " + "abc"[i] + "')", App.SchoolName);
            using (Form f = Base.GetForm("1707024002"))
            {
                f.Show();
                DataGridView g = F<DataGridView>(f, "grid1");
                g.Rows[g.Rows.Add()].Cells[0].Value = "t92 maths";
                g.Rows[g.Rows.Add()].Cells[0].Value = "t92 physics";
                // The current cell is in row 1, the last real row, so only one teacher fits from
                // there on.
                g.CurrentCell = g.Rows[1].Cells[1];
                // The click's dialogs are modal; on each tick the timer handles every open dbro,
                // adding the three teachers in name order to its list and clicking Go.
                Timer t = new Timer { Interval = 100 };
                t.Tick += (s, e) =>
                {
                    foreach (dbro d in Application.OpenForms.OfType<dbro>().ToList())
                    {
                        foreach (Item i in F<ComboBox>(d, "comboBox1").Items.Cast<Item>().Where(i => i.Descx.StartsWith("t92 teacher")).OrderBy(i => i.Descx))
                            F<ListBox>(d, "listBox1").Items.Add(i);
                        ScreensTests.Click(d, "Go");
                    }
                };
                t.Start();
                // The grid's gridclick handler is called by name, as a click on the cell would
                // call it; the timer is stopped even if the handler throws.
                try { MenuUi.Call(f, "gridclick", g, EventArgs.Empty); } finally { t.Stop(); }
                // Teacher a goes into row 1. Teachers b and c would fall past the last row and are
                // dropped, and row 0, above the chosen row, stays empty.
                Assert.Equal(new[] { "", "t92 teacher a" }, new[] { Convert.ToString(g.Rows[0].Cells[1].Value), Convert.ToString(g.Rows[1].Cells[1].Value) });
            }
        }
    }
}
