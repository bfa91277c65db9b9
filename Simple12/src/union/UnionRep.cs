using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12.union
{
    /// <summary>
    /// The commercial units report: for each unit (comunit, as the units centre keeps it) its
    /// renter, activity, area and rent, the dues that fall between two dates (comunitdd), the
    /// receipts of the cash box for the unit in those dates (cashbox type 1) and what remains.
    /// The total is what remains on all units.
    /// </summary>
    public partial class UnionRep : Form
    {
        public UnionRep()
        {
            InitializeComponent();
            App.Rtl(this);
            Sdate.Value = new DateTime(DateTime.Now.Year, 1, 1);
            Edate.Value = new DateTime(DateTime.Now.Year, 12, 31);
            string[] cols = { "comunits", "renters", "activity", "meters", "price", "due", "paid", "remain" };
            int[] widths = { 170, 170, 120, 70, 90, 100, 100, 100 };
            for (int i = 0; i < cols.Length; i++)
            {
                int c = Grid1.Columns.Add("", Dictionary.GetProgLabel(cols[i]));
                Grid1.Columns[c].Width = widths[i];
            }
        }

        static double D(string v)
        {
            double d;
            if (double.TryParse(v, out d)) return d;
            return 0;
        }

        /// <summary>Fills the grid and returns the total remaining on the units.</summary>
        public double GetAll()
        {
            Grid1.Rows.Clear();
            string from = App.PrepDate(Sdate.Value.Date), to = App.PrepDate(Edate.Value.Date);
            List<List<string>> rs = DataAccess.ExecQuary("select serial,descx,renter,actd,meters,price from comunit order by serial", App.DataName);
            double tot = 0;
            for (int i = 1; i < rs.Count; i++)
            {
                if (rs[i][0] == "") continue;
                double due = D(DataAccess.ExecVal("select sum(amount) from comunitdd where serial=" + rs[i][0] + " and edate>=" + from + " and edate<=" + to, App.DataName));
                double paid = D(DataAccess.ExecVal("select sum(amount) from cashbox where type=1 and comunit=" + rs[i][0] + " and [date]>=" + from + " and [date]<=" + to, App.DataName));
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Cells[0].Value = rs[i][1];
                Grid1.Rows[r].Cells[1].Value = rs[i][2] == "" ? "" : DataAccess.ExecVal("select descx from enterprise where serial=" + rs[i][2], App.DataName);
                Grid1.Rows[r].Cells[2].Value = rs[i][3];
                Grid1.Rows[r].Cells[3].Value = rs[i][4];
                Grid1.Rows[r].Cells[4].Value = rs[i][5];
                Grid1.Rows[r].Cells[5].Value = due.ToString(App.Format);
                Grid1.Rows[r].Cells[6].Value = paid.ToString(App.Format);
                Grid1.Rows[r].Cells[7].Value = (due - paid).ToString(App.Format);
                tot += due - paid;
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
