/*
 * Lists lab results in a date range, optionally narrowed by lab and patient, and shows the values
 * of the selected result. Go runs GetRec, which fills the upper grid and stores each result's ref
 * in its row Tag. Selecting a row fires ShowValues, which reads that Tag, loads the result's
 * values, and looks up each value's normal range through the result's test. Excel exports the
 * upper grid only.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// The lab results of a period (testres by rdate), filtered by lab and patient; the chosen
    /// result's values are shown below with the test's normal ranges.
    /// </summary>
    public partial class TestRep : Form
    {
        public TestRep()
        {
            InitializeComponent();
            App.Rtl(this);
            DataBase.FillCombo(Clab, "labs", App.AlDataName);
            DataBase.FillCombo(Cpatient, "patient", App.AlDataName);
            string[] h1 = { "num", "date", "patient", "test", "doctor", "company", "barcode" };
            int[] w1 = { 60, 90, 200, 180, 160, 160, 90 };
            for (int i = 0; i < h1.Length; i++) Grid1.Columns[Grid1.Columns.Add("", Dictionary.GetProgLabell(h1[i]))].Width = w1[i];
            string[] h2 = { "desc", "value", "normal", "comment" };
            int[] w2 = { 250, 150, 180, 300 };
            // Cell indexes used by GetRec and ShowValues follow the order of these header arrays.
            for (int i = 0; i < h2.Length; i++) Grid2.Columns[Grid2.Columns.Add("", Dictionary.GetProgLabell(h2[i]))].Width = w2[i];
            Grid1.SelectionChanged += new EventHandler(ShowValues);
            // The start date defaults to the first day of the current month.
            Sdate.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
        }

        static string Num(string s)
        {
            double d;
            // Parsing uses the invariant culture with Float, which allows surrounding spaces, so
            // the trimmed text is returned as is: " 42 " gives "42", while "4a" or null gives "0".
            return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? s.Trim() : "0";
        }

        public void GetRec()
        {
            Grid1.Rows.Clear();
            // The lower grid is cleared as well, since its rows belong to the previous selection.
            Grid2.Rows.Clear();
            // Both ends are inclusive and use only the date part of each picker.
            string whr = " where rdate>=" + App.PrepDate(Sdate.Value.Date) + " and rdate<=" + App.PrepDate(Edate.Value.Date);
            // A filter is added only when something is selected in its combo; with none, every lab
            // or patient matches.
            if (Clab.SelectedItem != null) whr += " and lab=" + Num(DataBase.GetComboSelection(Clab));
            if (Cpatient.SelectedItem != null) whr += " and patient=" + Num(DataBase.GetComboSelection(Cpatient));
            List<List<string>> rs = DataAccess.ExecQuary("select ref,rdate,pdesc,tdesc,doctor,company,barcode from testres" + whr + " order by rdate,ref", App.AlDataName);
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                // The ref kept here is what ShowValues reads to find the result's details.
                Grid1.Rows[r].Tag = rs[i][0];
                Grid1.Rows[r].Cells[0].Value = rs[i][0];
                Grid1.Rows[r].Cells[1].Value = App.AdjustDate(rs[i][1]);
                Grid1.Rows[r].Cells[2].Value = rs[i][2];
                Grid1.Rows[r].Cells[3].Value = rs[i][3];
                // Doctor and company names are looked up one query per row; a missing id becomes 0
                // through Num.
                Grid1.Rows[r].Cells[4].Value = DataAccess.ExecVal("select descx from doctors where ref=" + Num(rs[i][4]), App.AlDataName);
                Grid1.Rows[r].Cells[5].Value = DataAccess.ExecVal("select descx from authority where serial=" + Num(rs[i][5]), App.AlDataName);
                Grid1.Rows[r].Cells[6].Value = rs[i][6];
            }
        }

        void ShowValues(object sender, EventArgs e)
        {
            Grid2.Rows.Clear();
            // CurrentRow is null when the grid is empty, for example right after it is cleared.
            if (Grid1.CurrentRow == null || Grid1.CurrentRow.Tag == null) return;
            string rf = Num(Grid1.CurrentRow.Tag.ToString());
            // The result's test id links each value's serial to its normal range in testdets.
            string test = DataAccess.ExecVal("select test from testres where ref=" + rf, App.AlDataName);
            List<List<string>> rs = DataAccess.ExecQuary("select serial,descx,vald,comment from testresd where ref=" + rf + " order by serial", App.AlDataName);
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid2.Rows.Add();
                Grid2.Rows[r].Cells[0].Value = rs[i][1];
                Grid2.Rows[r].Cells[1].Value = rs[i][2];
                List<List<string>> n = DataAccess.ExecQuary("select startv,endv from testdets where ref=" + Num(test) + " and serial=" + Num(rs[i][0]), App.AlDataName);
                // The range is shown only when a matching row exists, as "start - end", for
                // example 4 and 10 give "4 - 10".
                if (n.Count > 1) Grid2.Rows[r].Cells[2].Value = n[1][0] + " - " + n[1][1];
                Grid2.Rows[r].Cells[3].Value = rs[i][3];
            }
        }

        private void Go_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            GetRec();
            Cursor = Cursors.Default;
        }

        private void Excel_Click(object sender, EventArgs e)
        {
            App.ShowExcel(Grid1);
        }
    }
}
