using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// Settlement of the bank deposits and loans (trust, with their periods in trustd as the
    /// deposits screen Loans keeps them): for each one of the chosen bank, the period that falls
    /// between the two dates, its rate and the interest due for the days of the period inside the
    /// dates (amount x rate% x days / 365). The total is the interest due.
    /// </summary>
    public partial class LoanProc : Form
    {
        public LoanProc()
        {
            InitializeComponent();
            App.Rtl(this);
            DataBase.FillType(Cbank, "6");
            Sdate.Value = new DateTime(DateTime.Now.Year, 1, 1);
            string[] cols = { "account", "banks", "value", "from", "to", "interest", "days", "due" };
            int[] widths = { 200, 160, 110, 90, 90, 70, 60, 110 };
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

        /// <summary>The interest of an amount at a yearly rate (percent) for a number of days.</summary>
        public static double GetInterest(double amount, double rate, int days)
        {
            if (days <= 0) return 0;
            return Math.Round(amount * rate / 100 * days / 365, 2);
        }

        /// <summary>Fills the grid and returns the total interest due.</summary>
        public double GetAll()
        {
            Grid1.Rows.Clear();
            string w = Cbank.SelectedIndex == -1 ? "" : " where bank=" + DataBase.GetComboSelection(Cbank);
            List<List<string>> rs = DataAccess.ExecQuary("select serial,ref,bank,amount*rate from trust" + w + " order by ref", App.DataName);
            DateTime from = Sdate.Value.Date, to = Edate.Value.Date;
            double tot = 0;
            for (int i = 1; i < rs.Count; i++)
            {
                List<List<string>> ps = DataAccess.ExecQuary("select sdate,edate,intrest from trustd where ref=" + rs[i][1] + " order by sdate", App.DataName);
                for (int j = 1; j < ps.Count; j++)
                {
                    DateTime s, e;
                    if (!DateTime.TryParse(ps[j][0], out s) || !DateTime.TryParse(ps[j][1], out e)) continue;
                    DateTime a = s > from ? s : from, b = e < to ? e : to;
                    int days = (b.Date - a.Date).Days + 1;
                    if (days <= 0) continue;
                    double due = GetInterest(D(rs[i][3]), D(ps[j][2]), days);
                    int r = Grid1.Rows.Add();
                    Grid1.Rows[r].Cells[0].Value = Item.GetBySerial(rs[i][0] == "" ? "0" : rs[i][0]).Descx;
                    Grid1.Rows[r].Cells[1].Value = rs[i][2] == "" ? "" : DataAccess.ExecVal("select descx from enterprise where serial=" + rs[i][2], App.DataName);
                    Grid1.Rows[r].Cells[2].Value = rs[i][3];
                    Grid1.Rows[r].Cells[3].Value = App.AdjustDate(ps[j][0]);
                    Grid1.Rows[r].Cells[4].Value = App.AdjustDate(ps[j][1]);
                    Grid1.Rows[r].Cells[5].Value = ps[j][2];
                    Grid1.Rows[r].Cells[6].Value = days.ToString();
                    Grid1.Rows[r].Cells[7].Value = due.ToString(App.Format);
                    tot += due;
                }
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
