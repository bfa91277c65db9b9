/*
 * Lists the activity assignments that start within a date range, optionally filtered by department
 * and employee, and shows the hours logged against each one. The constructor fills both filter
 * combos and builds the eight grid columns. Go_Click runs GetAll, which rebuilds the grid and
 * writes the logged-hours total to Tot. Excel_Click exports only what the grid currently holds.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// Report of the activities assigned to the employees (actassign) that start between two
    /// dates, for one department and one employee when chosen, with the estimated hours and the
    /// hours logged against each assignment (actlog by ser). The total is the logged hours.
    /// </summary>
    public partial class Actvrep : Form
    {
        public Actvrep()
        {
            InitializeComponent();
            App.Rtl(this);
            DataBase.FillType(Cdep, "27");
            DataBase.FillType(Cemp, "13");
            // cols and widths are paired by index, so the two arrays must stay the same length and
            // in the same order.
            string[] cols = { "deps", "activity", "employee", "from", "to", "hours", "actual", "done" };
            int[] widths = { 140, 200, 160, 90, 90, 70, 70, 60 };
            for (int i = 0; i < cols.Length; i++)
            {
                int c = Grid1.Columns.Add("", Dictionary.GetProgLabel(cols[i]));
                Grid1.Columns[c].Width = widths[i];
            }
        }

        /// <summary>Fills the grid and returns the total of the logged hours.</summary>
        public double GetAll()
        {
            Grid1.Rows.Clear();
            string w = "";
            // A filter is added only when an item is selected; SelectedIndex -1 leaves that column
            // unfiltered.
            if (Cdep.SelectedIndex != -1) w += " and admin=" + DataBase.GetComboSelection(Cdep);
            if (Cemp.SelectedIndex != -1) w += " and serial=" + DataBase.GetComboSelection(Cemp);
            List<List<string>> rs = DataAccess.ExecQuary("select ser,admin,actdesc,descx,sdate,edate,estimate,status from actassign where sdate>=" + App.PrepDate(Sdate.Value.Date) +
                " and sdate<=" + App.PrepDate(Edate.Value.Date) + w + " order by sdate", App.TransName);
            double tot = 0;
            // The loop starts at 1 because row 0 of the result is the header.
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                // An empty admin value shows a blank department instead of running a lookup with
                // no serial.
                Grid1.Rows[r].Cells[0].Value = rs[i][1] == "" ? "" : DataAccess.ExecVal("select descx from enterprise where serial=" + rs[i][1], App.DataName);
                Grid1.Rows[r].Cells[1].Value = rs[i][2];
                Grid1.Rows[r].Cells[2].Value = rs[i][3];
                Grid1.Rows[r].Cells[3].Value = App.AdjustDate(rs[i][4]);
                Grid1.Rows[r].Cells[4].Value = App.AdjustDate(rs[i][5]);
                Grid1.Rows[r].Cells[5].Value = rs[i][6];
                // Runs one extra query per row. Text that does not parse as a number adds nothing
                // to the total.
                string h = DataAccess.ExecVal("select sum(hours) from actlog where ser=" + rs[i][0], App.TransName);
                Grid1.Rows[r].Cells[6].Value = h;
                // A status of "1" marks the assignment as done with "*".
                Grid1.Rows[r].Cells[7].Value = rs[i][7] == "1" ? "*" : "";
                double v;
                // For example, rows logging "2.5" and "4" give tot = 6.5.
                if (double.TryParse(h, out v)) tot += v;
            }
            Tot.Text = tot.ToString(App.Format);
            return tot;
        }

        private void Go_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            GetAll();
            Cursor = Cursors.Default;
        }

        private void Excel_Click(object sender, EventArgs e)
        {
            App.ShowExcel(Grid1);
        }
    }
}
