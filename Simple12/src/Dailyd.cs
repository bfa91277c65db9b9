using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// The journal (daily) between two dates: every entry line with its reference, date,
    /// account, debit and credit in local currency (times the rate) and description, in date
    /// order. The total is the debit total; the credit total shows beside it.
    /// </summary>
    public partial class Dailyd : Form
    {
        public Dailyd()
        {
            InitializeComponent();
            App.Rtl(this);
            string[] cols = { "ref", "date", "code", "account", "debit", "credit", "desc" };
            int[] widths = { 70, 90, 110, 200, 100, 100, 250 };
            for (int i = 0; i < cols.Length; i++)
            {
                int c = Grid1.Columns.Add("", Dictionary.GetProgLabel(cols[i]));
                Grid1.Columns[c].Width = widths[i];
            }
        }

        /// <summary>Fills the grid and returns the debit and credit totals.</summary>
        public double[] GetAll()
        {
            Grid1.Rows.Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select ref,[date],code,debit*rate,credit*rate,descx from daily where [date]>=" + App.PrepDate(Sdate.Value.Date) +
                " and [date]<=" + App.PrepDate(Edate.Value.Date) + " order by [date],ref", App.TransName);
            double dt = 0, ct = 0;
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Cells[0].Value = rs[i][0];
                Grid1.Rows[r].Cells[1].Value = App.AdjustDate(rs[i][1]);
                Grid1.Rows[r].Cells[2].Value = rs[i][2];
                Grid1.Rows[r].Cells[3].Value = Item.GetByCode(rs[i][2]).Descx;
                Grid1.Rows[r].Cells[4].Value = rs[i][3];
                Grid1.Rows[r].Cells[5].Value = rs[i][4];
                Grid1.Rows[r].Cells[6].Value = rs[i][5];
                double v;
                if (double.TryParse(rs[i][3], out v)) dt += v;
                if (double.TryParse(rs[i][4], out v)) ct += v;
            }
            Tot.Text = dt.ToString(App.Format) + " / " + ct.ToString(App.Format);
            return new double[] { dt, ct };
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
