/*
 * Lists the operations in the operfd table of App.TransName that fall between the two picked
 * dates, optionally narrowed to the chosen line and person, and shows their total value. The
 * constructor sets the right-to-left layout, fills the line and person combos and builds eight
 * grid columns. Go_Click runs GetAll, which rebuilds the grid, turns serial numbers into
 * descriptions with lookups in App.DataName, and sums the total column. Excel_Click passes the
 * grid to App.ShowExcel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// Work follow-up: the operations the workers executed on the production lines (operfd, as
    /// the execution dialog records them: date, line, phase, person, item, qty, price, total),
    /// between two dates, for one line and one person when chosen, with the total value.
    /// </summary>
    public partial class Workf : Form
    {
        public Workf()
        {
            InitializeComponent();
            App.Rtl(this);
            DataBase.FillType(Cline, "9");
            DataBase.FillType(Cperson, "13");
            string[] cols = { "date", "prodlines", "phase", "person", "item", "qty", "price", "total" };
            int[] widths = { 90, 140, 140, 150, 180, 70, 70, 90 };
            // cols and widths are parallel arrays: column i gets the label for cols[i] and the
            // width widths[i], so both arrays must keep the same length.
            for (int i = 0; i < cols.Length; i++)
            {
                int c = Grid1.Columns.Add("", Dictionary.GetProgLabel(cols[i]));
                Grid1.Columns[c].Width = widths[i];
            }
        }

        static string Desc(string serial)
        {
            // An empty or "0" serial gives empty text without running a query.
            if (serial == "" || serial == "0") return "";
            return DataAccess.ExecVal("select descx from enterprise where serial=" + serial, App.DataName);
        }

        /// <summary>Fills the grid and returns the total value of the listed operations.</summary>
        public double GetAll()
        {
            Grid1.Rows.Clear();
            string w = "";
            // Each filter is added only when its combo has a selection; with neither selected,
            // every line and person within the dates is listed.
            if (Cline.SelectedIndex != -1) w += " and line=" + DataBase.GetComboSelection(Cline);
            if (Cperson.SelectedIndex != -1) w += " and person=" + DataBase.GetComboSelection(Cperson);
            // Both date bounds are inclusive, and .Date drops the time of day from each picker.
            List<List<string>> rs = DataAccess.ExecQuary("select [date],line,phase,person,item,qty,price,total from operfd where [date]>=" + App.PrepDate(Sdate.Value.Date) +
                " and [date]<=" + App.PrepDate(Edate.Value.Date) + w + " order by [date]", App.TransName);
            double tot = 0;
            // Starts at 1, so entry 0 of rs never becomes a grid row.
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Cells[0].Value = App.AdjustDate(rs[i][0]);
                Grid1.Rows[r].Cells[1].Value = Desc(rs[i][1]);
                // The phase is looked up in prodlined by its serx together with the line serial;
                // an empty line becomes 0 so the query text stays complete.
                Grid1.Rows[r].Cells[2].Value = rs[i][2] == "" ? "" : DataAccess.ExecVal("select descx from prodlined where serx=" + rs[i][2] + " and serial=" + (rs[i][1] == "" ? "0" : rs[i][1]), App.DataName);
                Grid1.Rows[r].Cells[3].Value = Desc(rs[i][3]);
                Grid1.Rows[r].Cells[4].Value = Desc(rs[i][4]);
                Grid1.Rows[r].Cells[5].Value = rs[i][5];
                Grid1.Rows[r].Cells[6].Value = rs[i][6];
                Grid1.Rows[r].Cells[7].Value = rs[i][7];
                double v;
                // A total that doesn't parse is still shown but left out of the sum; for example
                // 12.5, blank and 7 give 19.5.
                if (double.TryParse(rs[i][7], out v)) tot += v;
            }
            Tot.Text = tot.ToString(App.Format);
            return tot;
        }

        private void Go_Click(object sender, EventArgs e)
        {
            // Shows the wait cursor while GetAll runs its per-row queries.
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
