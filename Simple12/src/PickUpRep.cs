/*
 * Lists pick-ups between two chosen dates in a read-only grid and totals their amounts. The
 * constructor fills the car and driver filter combos and builds the grid columns. Go_Click runs
 * GetAll, which queries the pickups table in App.TransName and turns each stored key into a
 * description from the enterprise table in App.DataName. Excel_Click hands the filled grid to
 * App.ShowExcel, so Go should be run first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// Report of the pick-ups (pickups) between two dates, for one car and one driver when
    /// chosen, with the client, area, address, status and amount. The total is the amount.
    /// </summary>
    public partial class PickUpRep : Form
    {
        public PickUpRep()
        {
            InitializeComponent();
            App.Rtl(this);
            // The combos are filled with entries of type codes "3" and "13". GetAll later reads
            // their selected keys to build the car and driver filters.
            DataBase.FillType(Ccar, "3");
            DataBase.FillType(Cdriver, "13");
            // The cols and widths arrays pair up by index, so they must keep the same length and
            // order. The column order must also match the cell indexes GetAll writes, 0 to 8.
            string[] cols = { "ref", "date", "client", "areas", "address", "car", "driver", "done", "value" };
            int[] widths = { 60, 90, 160, 110, 170, 110, 110, 50, 90 };
            for (int i = 0; i < cols.Length; i++)
            {
                int c = Grid1.Columns.Add("", Dictionary.GetProgLabel(cols[i]));
                Grid1.Columns[c].Width = widths[i];
            }
        }

        static string Desc(string serial)
        {
            // An empty or "0" key returns "" without a query, so unset references show as blank
            // cells.
            if (serial == "" || serial == "0") return "";
            return DataAccess.ExecVal("select descx from enterprise where serial=" + serial, App.DataName);
        }

        /// <summary>Fills the grid and returns the total amount.</summary>
        public double GetAll()
        {
            Grid1.Rows.Clear();
            string w = "";
            // A combo with no selection (index -1) adds no condition, so leaving both empty lists
            // every car and driver.
            if (Ccar.SelectedIndex != -1) w += " and car=" + DataBase.GetComboSelection(Ccar);
            if (Cdriver.SelectedIndex != -1) w += " and driver=" + DataBase.GetComboSelection(Cdriver);
            // The upper bound is the day after the end date at midnight, so the whole end day is
            // included. For example, Sdate 5 Mar and Edate 7 Mar give edate>=5 Mar 00:00 and
            // edate<=8 Mar 00:00.
            List<List<string>> rs = DataAccess.ExecQuary("select ref,edate,payee,area,address,car,driver,flag,amount from pickups where edate>=" + App.PrepDate(Sdate.Value.Date) +
                " and edate<=" + App.PrepDate(Edate.Value.Date.AddDays(1)) + w + " order by edate", App.TransName);
            double tot = 0;
            // The loop starts at index 1, so the first row of the result is never shown as a
            // pick-up.
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Cells[0].Value = rs[i][0];
                Grid1.Rows[r].Cells[1].Value = App.AdjustDate(rs[i][1]);
                Grid1.Rows[r].Cells[2].Value = Desc(rs[i][2]);
                Grid1.Rows[r].Cells[3].Value = Desc(rs[i][3]);
                Grid1.Rows[r].Cells[4].Value = rs[i][4];
                Grid1.Rows[r].Cells[5].Value = Desc(rs[i][5]);
                Grid1.Rows[r].Cells[6].Value = Desc(rs[i][6]);
                // A flag of "1" shows as "*". Any other value shows blank.
                Grid1.Rows[r].Cells[7].Value = rs[i][7] == "1" ? "*" : "";
                Grid1.Rows[r].Cells[8].Value = rs[i][8];
                double v;
                // An amount that does not parse in the current culture is still shown in the grid
                // but is left out of the total.
                if (double.TryParse(rs[i][8], out v)) tot += v;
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
