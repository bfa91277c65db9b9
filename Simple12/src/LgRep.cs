/*
 * Lists the letters of guarantee from table lg whose end date falls between the two pickers, both
 * ends included, optionally narrowed by bank and by status, and sums their converted amounts. The
 * constructor fills the bank and status combos and builds the grid columns. The Go button calls
 * GetAll, which runs the query, adds one grid row per record and writes the total to Tot. The
 * Excel button exports whatever the grid holds at that moment.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// Report of the letters of guarantee (lg) that expire between two dates, for one bank and
    /// one status (open / released) when chosen, with their amounts in local currency; the total
    /// is the listed amount.
    /// </summary>
    public partial class LgRep : Form
    {
        public LgRep()
        {
            InitializeComponent();
            App.Rtl(this);
            DataBase.FillType(Cbank, "6");
            // Item order matters: index 0 stands for flag 0 and index 1 for flag 1, both in the
            // filter in GetAll and when labelling rows.
            Cstatus.Items.Add(Dictionary.GetProgLabel("open"));
            Cstatus.Items.Add(Dictionary.GetProgLabel("canceled"));
            Edate.Value = DateTime.Now.AddYears(1);
            // The cols and widths arrays are paired by index and must keep the same length.
            string[] cols = { "ref", "banks", "payee", "desc", "startdate", "enddate", "value", "deposit", "status" };
            int[] widths = { 60, 150, 170, 170, 90, 90, 90, 80, 70 };
            for (int i = 0; i < cols.Length; i++)
            {
                int c = Grid1.Columns.Add("", Dictionary.GetProgLabel(cols[i]));
                Grid1.Columns[c].Width = widths[i];
            }
        }

        /// <summary>Fills the grid and returns the total amount (times the rate).</summary>
        public double GetAll()
        {
            Grid1.Rows.Clear();
            string w = "";
            if (Cbank.SelectedIndex != -1) w += " and bank=" + DataBase.GetComboSelection(Cbank);
            // Each filter adds an and-clause, so with nothing chosen only the date range applies.
            if (Cstatus.SelectedIndex != -1) w += " and flag=" + Cstatus.SelectedIndex;
            List<List<string>> rs = DataAccess.ExecQuary("select ref,bank,pdesc,descx,sdate,edate,amount*rate,margin,flag from lg where edate>=" + App.PrepDate(Sdate.Value.Date) +
                " and edate<=" + App.PrepDate(Edate.Value.Date) + w + " order by edate", App.DataName);
            double tot = 0;
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Cells[0].Value = rs[i][0];
                // An empty bank leaves the cell blank; otherwise one extra lookup per row fetches
                // the bank name from enterprise.
                Grid1.Rows[r].Cells[1].Value = rs[i][1] == "" ? "" : DataAccess.ExecVal("select descx from enterprise where serial=" + rs[i][1], App.DataName);
                Grid1.Rows[r].Cells[2].Value = rs[i][2];
                Grid1.Rows[r].Cells[3].Value = rs[i][3];
                Grid1.Rows[r].Cells[4].Value = App.AdjustDate(rs[i][4]);
                Grid1.Rows[r].Cells[5].Value = App.AdjustDate(rs[i][5]);
                Grid1.Rows[r].Cells[6].Value = rs[i][6];
                Grid1.Rows[r].Cells[7].Value = rs[i][7];
                Grid1.Rows[r].Cells[8].Value = rs[i][8] == "1" ? Cstatus.Items[1].ToString() : Cstatus.Items[0].ToString();
                double v;
                // Values that do not parse add nothing; rows holding 100 and 250.5 give a total of
                // 350.5.
                if (double.TryParse(rs[i][6], out v)) tot += v;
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
