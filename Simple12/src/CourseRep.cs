/*
 * Builds a report form that fills Grid1 with either a course list or hall reservations, and writes
 * a summed money figure into Total. The constructor fills the report-type, teacher and course
 * combos and sets the date buttons. Go_Click then picks one of three builders from the Ctype index
 * and whether a course is selected. The builders read the date range from the text of the Sdate
 * and Edate buttons, which the calendar dialogs fill, and the client filter from Pcode.Tag, which
 * Pcode_TextChanged sets. Each builder clears and recreates the columns first, so a new run
 * replaces the previous grid.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12 {
    public partial class CourseRep : Form {
        public CourseRep() {
            InitializeComponent();
            App.Rtl(this);

            // Item order matters: index 0 is the course report and index 1 is the hall report,
            // matching the switch in Go_Click.
            Ctype.Items.Add(Dictionary.GetProgLabel("courses"));
            Ctype.Items.Add(Dictionary.GetProgLabel("halls"));
            DataBase.FillType(Cteacher, "11");
            Ctype.SelectedIndex = 0;

            App.SetDates(Sdate, Edate, Month, DateTime.Now.Month);
            List<List<string>> V = DataAccess.ExecQuary("select ref,descx,price from pcourses", App.TransName);
            // Row 0 of every ExecQuary result is skipped here and in the report builders, so data
            // rows start at index 1.
            for (var y = 1; y < V.Count; y++) {
                // The price is kept as a string on the Item so ShowCoursesd can parse it later
                // without another query.
                var ITM = new Item(V[y][0], V[y][0], V[y][1]);
                ITM.Price = V[y][2];
                Ccourses.Items.Add(ITM);
            }
        }
        private void Excel_Click(object sender, EventArgs e) {
            App.ShowExcel(Grid1);
        }

        private void Go_Click(object sender, EventArgs e) {
            Cursor = Cursors.WaitCursor;
            switch (Ctype.SelectedIndex) {
                case 0:
                    // A selected course gives the per-subscriber view; with nothing selected,
                    // every course in the date range is listed.
                    if (Ccourses.SelectedIndex != -1) ShowCoursesd();
                    else ShowCourses();
                    break;
                case 1:
                    ShowHalls();
                    break;
            }
            Cursor = Cursors.Default;
        }

        void ShowHalls() {
            Grid1.Columns.Clear();
            var I = Grid1.Columns.Add("", Dictionary.GetProgLabell("num"));
            Grid1.Columns[I].Width = 70;
            I = Grid1.Columns.Add("", Dictionary.GetProgLabell("hall"));
            Grid1.Columns[I].Width = 150;
            I = Grid1.Columns.Add("", Dictionary.GetProgLabell("teacher"));
            Grid1.Columns[I].Width = 200;
            I = Grid1.Columns.Add("", Dictionary.GetProgLabell("date"));
            Grid1.Columns[I].Width = 70;
            I = Grid1.Columns.Add("", Dictionary.GetProgLabell("start"));
            Grid1.Columns[I].Width = 70;
            I = Grid1.Columns.Add("", Dictionary.GetProgLabell("end"));
            Grid1.Columns[I].Width = 70;
            I = Grid1.Columns.Add("", Dictionary.GetProgLabell("value"));
            Grid1.Columns[I].Width = 70;

            // Both ends of the range are inclusive, because the query uses >= and <= on the parsed
            // button texts.
            DateTime C1 = DateTime.Parse(Sdate.Text);
            DateTime C2 = DateTime.Parse(Edate.Text);
            var T = 0.0;
            var V = DataAccess.ExecQuary("select ref,room,teacher,date,shour,ehour,amount from hallres where date>=" + App.PrepDate(C1) + " and date<=" + App.PrepDate(C2), App.TransName);
            for (var X = 1; X < V.Count; X++) {
                I = Grid1.Rows.Add();
                Grid1.Rows[I].Cells[0].Value = V[X][0];
                // Hall and teacher names come from a second lookup in App.DataName for every row,
                // while the reservations themselves come from App.TransName.
                Grid1.Rows[I].Cells[1].Value = DataAccess.ExecVal("select descx from halld where ref=" + V[X][1], App.DataName);
                Grid1.Rows[I].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + V[X][2], App.DataName);
                Grid1.Rows[I].Cells[3].Value = App.AdjustDate(V[X][3]);
                Grid1.Rows[I].Cells[4].Value = V[X][4];
                Grid1.Rows[I].Cells[5].Value = V[X][5];
                Grid1.Rows[I].Cells[6].Value = V[X][6];
                // An amount that doesn't parse keeps its row but is left out of the total; amounts
                // "50", "x" and "25" give 75.
                try {
                    T = T + double.Parse(Grid1.Rows[I].Cells[6].Value.ToString());
                }
                catch (Exception) {
                }
            }
            Total.Text = T.ToString(App.Format);
        }

        /// <summary>
        /// For one course, each subscriber's pending amount is the course price minus the sum of
        /// that subscriber's payments. The date range and the teacher and client filters are not
        /// used.
        /// </summary>
        void ShowCoursesd() {
            Grid1.Columns.Clear();
            var I = Grid1.Columns.Add("", Dictionary.GetProgLabell("num"));
            Grid1.Columns[I].Width = 70;
            I = Grid1.Columns.Add("", Dictionary.GetProgLabell("subscribername"));
            Grid1.Columns[I].Width = 270;
            I = Grid1.Columns.Add("", Dictionary.GetProgLabell("paid"));
            Grid1.Columns[I].Width = 80;
            I = Grid1.Columns.Add("", Dictionary.GetProgLabell("pending"));
            Grid1.Columns[I].Width = 80;

            var T = 0.0;
            var C = (Item)Ccourses.SelectedItem;
            // An empty price counts as 0, so every subscriber then shows zero or a negative
            // pending amount.
            var P = 0.0; if (C.Price != "") P = double.Parse(C.Price);
            var V = DataAccess.ExecQuary("select sref,sdesc from subscribe where course=" + C.Ref, App.TransName);

            for (var X = 1; X < V.Count; X++) {
                var TP = P;
                I = Grid1.Rows.Add();
                Grid1.Rows[I].Cells[0].Value = V[X][0];
                Grid1.Rows[I].Cells[1].Value = V[X][1];
                var RES = DataAccess.ExecVal("select sum(amount) from coursepay where course=" + C.Ref + " and sref=" + V[X][0], App.TransName);
                Grid1.Rows[I].Cells[2].Value = RES;
                // With price 300 and 120 paid, pending is 180. When the sum comes back empty,
                // pending stays the full 300.
                if (RES != "") TP = TP - double.Parse(RES);
                Grid1.Rows[I].Cells[3].Value = TP.ToString(App.Format);
                T = T + TP;
            }
            // Total here is the sum of pending amounts, not of payments.
            Total.Text = T.ToString(App.Format);
        }

        void  ShowCourses() {
            Grid1.Columns.Clear();
            var I = Grid1.Columns.Add("", Dictionary.GetProgLabell("num"));
            Grid1.Columns[I].Width = 70;
            I = Grid1.Columns.Add("", Dictionary.GetProgLabell("coursename"));
            Grid1.Columns[I].Width = 270;
            I = Grid1.Columns.Add("", Dictionary.GetProgLabell("start"));
            Grid1.Columns[I].Width = 90;
            I = Grid1.Columns.Add("", Dictionary.GetProgLabell("end"));
            Grid1.Columns[I].Width = 90;
            I = Grid1.Columns.Add("", Dictionary.GetProgLabell("price"));
            Grid1.Columns[I].Width = 70;
            I = Grid1.Columns.Add("", Dictionary.GetProgLabell("subscribers"));
            Grid1.Columns[I].Width = 70;
            I = Grid1.Columns.Add("", Dictionary.GetProgLabell("total"));
            Grid1.Columns[I].Width = 80;
            I = Grid1.Columns.Add("", Dictionary.GetProgLabell("paid"));
            Grid1.Columns[I].Width = 80;
            I = Grid1.Columns.Add("", Dictionary.GetProgLabell("pending"));
            Grid1.Columns[I].Width = 80;
            I = Grid1.Columns.Add("", Dictionary.GetProgLabell("teacher"));
            Grid1.Columns[I].Width = 180;
            I = Grid1.Columns.Add("", Dictionary.GetProgLabell("client"));
            Grid1.Columns[I].Width = 180;

            var T = 0.0;
            DateTime C1 = DateTime.Parse(Sdate.Text);
            DateTime C2 = DateTime.Parse(Edate.Text);
            var W = "";
            if (Ccourses.SelectedItem != null) {
                // The course condition is added to the SQL only when a course item is selected.
                W = " and course=" + DataBase.GetComboSelection(Ccourses);
            }
            if (Pcode.Tag != null) W = " and client=" + Pcode.Tag.ToString();
            // A teacher selection of "0" turns the teacher filter off, as the check in the loop
            // shows; any other value is compared with the teacher column of each row.
            var TT = DataBase.GetComboSelection(Cteacher);

            var V = DataAccess.ExecQuary("select ref,descx,sdate,edate,price,course,teacher,client from pcourses where sdate>="
              + App.PrepDate(C1) + " and sdate<=" + App.PrepDate(C2) + W, App.TransName);
            for (var X = 1; X < V.Count; X++) {
                if (TT != "0" && V[X][6] != TT) {
                    // DoEvents keeps the form responsive during the long loop, which runs several
                    // lookups per row.
                    Application.DoEvents();
                    continue;
                }
                // The client is checked again in memory against the serial held in Pcode.Tag.
                if (Pcode.Tag != null && V[X][7] != Pcode.Tag.ToString()) {
                    Application.DoEvents();
                    continue;
                }

                I = Grid1.Rows.Add();
                Grid1.Rows[I].Cells[0].Value = V[X][0];
                Grid1.Rows[I].Cells[1].Value = V[X][1];
                Grid1.Rows[I].Cells[2].Value = App.AdjustDate(V[X][2]);
                Grid1.Rows[I].Cells[3].Value = App.AdjustDate(V[X][3]);
                Grid1.Rows[I].Cells[4].Value = V[X][4];
                Grid1.Rows[I].Cells[5].Value = DataAccess.ExecVal("select count(*) from subscribe where course=" + V[X][0], App.TransName);
                var iT = 0.0;
                try {
                    // The row total is price times subscriber count, e.g. 200 × 3 = 600. If either
                    // value doesn't parse, cell 6 stays empty and iT stays 0.
                    iT = double.Parse(Grid1.Rows[I].Cells[4].Value.ToString()) * double.Parse(Grid1.Rows[I].Cells[5].Value.ToString());
                    Grid1.Rows[I].Cells[6].Value = iT.ToString(App.Format);
                    T = T + iT;
                } catch (Exception ) {
                }
                var RES = DataAccess.ExecVal("select sum(amount) from coursepay where course=" + V[X][0], App.TransName);
                Grid1.Rows[I].Cells[7].Value = RES;
                // Pending is the row total minus payments, e.g. 600 − 450 = 150; Total still sums
                // the row totals, not the pending amounts.
                if(RES!="") iT = iT - double.Parse(RES);
                Grid1.Rows[I].Cells[8].Value = iT;
                // Teacher and client names are both looked up in enterprise by serial.
                Grid1.Rows[I].Cells[9].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + V[X][6], App.DataName);
                Grid1.Rows[I].Cells[10].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + V[X][7], App.DataName);
                Application.DoEvents();
            }
            Total.Text = T.ToString(App.Format);
        }

        private void Month_Click(object sender, EventArgs e) {
            // The dialog receives the three buttons and writes the chosen range back into them.
            var F = new Months(Sdate, Edate, Month);
            F.ShowDialog();
        }

        private void Sdate_Click(object sender, EventArgs e) {
            var F = new Calender(Sdate);
            F.ShowDialog();
        }

        private void Edate_Click(object sender, EventArgs e) {
            var F = new Calender(Edate);
            F.ShowDialog();
        }

        private void Psearch_Click(object sender, EventArgs e) {
            // After the search dialog closes, the first entry in App.Choices is copied into Pcode.
            // That fires Pcode_TextChanged, which resolves the code to a client.
            var F = new SearchObj(5);
            F.ShowDialog();
            if (App.Choices.Count > 0) Pcode.Text = App.Choices[0].Ref;
        }

        private void Pcode_TextChanged(object sender, EventArgs e) {
            // Clearing the description and Tag first means a code with no match leaves no client
            // filter set.
            Pdescription.Text = "";
            Pcode.Tag = null;
            if (Pcode.Text != "") {
                // Single quotes are doubled before the code is put into the SQL string literal. A
                // match stores descx for display and the serial in Tag for ShowCourses.
                List<List<string>> V = DataAccess.ExecQuary("select descx,serial from enterprise where ref='" + Pcode.Text.Replace("'", "''") + "'", App.DataName);
                if (V.Count > 1) { Pdescription.Text = V[1][0];Pcode.Tag = V[1][1]; }
            }
        }
    }
}
