/*
 * Lists the purchase invoices that carry a deducted tax and sums that tax. The constructor fills
 * the supplier combo, sets the start date to 1 January of the current year and creates six
 * labelled columns. Go_Click runs GetAll, which queries pinv with the date and supplier filters
 * and converts amounts by rate inside the query. It then resolves each payee to a name and writes
 * the total into Tot.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// The tax deducted at source on the purchase invoices (pinv: dtaxp, dtaxv) dated between two
    /// dates, for one supplier when chosen, invoice by invoice in local currency (times the
    /// rate). The total is the deducted tax.
    /// </summary>
    public partial class Dtaxfrm : Form
    {
        public Dtaxfrm()
        {
            InitializeComponent();
            App.Rtl(this);
            DataBase.FillType(Csupp, "4");
            Sdate.Value = new DateTime(DateTime.Now.Year, 1, 1);
            string[] cols = { "ref", "date", "supplier", "total", "taxp", "tax" };
            int[] widths = { 70, 90, 260, 120, 80, 120 };
            for (int i = 0; i < cols.Length; i++)
            {
                int c = Grid1.Columns.Add("", Dictionary.GetProgLabel(cols[i]));
                Grid1.Columns[c].Width = widths[i];
            }
        }

        /// <summary>Fills the grid and returns the total tax deducted.</summary>
        public double GetAll()
        {
            Grid1.Rows.Clear();
            // With no supplier selected (index -1) the filter is left off and every supplier is
            // listed.
            string w = Csupp.SelectedIndex == -1 ? "" : " and payee=" + DataBase.GetComboSelection(Csupp);
            // Invoices with a dtaxv of 0 are dropped; total and dtaxv are multiplied by rate while
            // dtaxp is shown as stored, so a dtaxv of 50 at rate 3 appears as 150.
            List<List<string>> rs = DataAccess.ExecQuary("select ref,[date],payee,total*rate,dtaxp,dtaxv*rate from pinv where dtaxv<>0 and [date]>=" + App.PrepDate(Sdate.Value.Date) +
                " and [date]<=" + App.PrepDate(Edate.Value.Date) + w + " order by [date]", App.TransName);
            double tot = 0;
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Cells[0].Value = rs[i][0];
                Grid1.Rows[r].Cells[1].Value = App.AdjustDate(rs[i][1]);
                // A blank payee shows an empty name without querying enterprise.
                Grid1.Rows[r].Cells[2].Value = rs[i][2] == "" ? "" : DataAccess.ExecVal("select descx from enterprise where serial=" + rs[i][2], App.DataName);
                Grid1.Rows[r].Cells[3].Value = rs[i][3];
                Grid1.Rows[r].Cells[4].Value = rs[i][4];
                Grid1.Rows[r].Cells[5].Value = rs[i][5];
                double v;
                // The sum uses the converted tax in column 5; a value that does not parse adds
                // nothing.
                if (double.TryParse(rs[i][5], out v)) tot += v;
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
