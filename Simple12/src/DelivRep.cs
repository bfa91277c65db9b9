/*
 * Builds the delivery invoice report in a grid. The constructor fills the carrier combo and
 * creates nine labelled columns. Go_Click runs GetAll, which queries dinv for the chosen dates and
 * carrier, resolves the client and carrier serials to names through Desc, and runs one more query
 * per invoice for its newest dinvs status. GetAll then writes the summed price into Tot.
 * Excel_Click passes the grid to App.ShowExcel, so it holds rows only after GetAll has run.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// Report of the delivery invoices (dinv, as the delivery invoice screen stores them) dated
    /// between two dates, for one carrier when chosen: the client, the carrier, the address, the
    /// cost and the price of the delivery and its latest status (dinvs). The total is the price.
    /// </summary>
    public partial class DelivRep : Form
    {
        /// <summary>
        /// cols and widths are paired by index, so they must stay the same length and in the order
        /// of the cell indexes GetAll writes to.
        /// </summary>
        public DelivRep()
        {
            InitializeComponent();
            App.Rtl(this);
            DataBase.FillType(Ccarrier, "4");
            string[] cols = { "ref", "date", "code", "client", "carrier", "address", "cost", "price", "status" };
            int[] widths = { 60, 90, 80, 160, 150, 170, 80, 80, 120 };
            for (int i = 0; i < cols.Length; i++)
            {
                int c = Grid1.Columns.Add("", Dictionary.GetProgLabel(cols[i]));
                Grid1.Columns[c].Width = widths[i];
            }
        }

        /// <summary>
        /// Turns an enterprise serial into its descx from the App.DataName database; a blank or "0"
        /// serial means no party and returns an empty name without a query.
        /// </summary>
        static string Desc(string serial)
        {
            if (serial == "" || serial == "0") return "";
            return DataAccess.ExecVal("select descx from enterprise where serial=" + serial, App.DataName);
        }

        /// <summary>Fills the grid and returns the total delivery price.</summary>
        public double GetAll()
        {
            Grid1.Rows.Clear();
            // With no carrier selected (index -1) the filter is empty and every carrier is listed.
            string w = Ccarrier.SelectedIndex == -1 ? "" : " and carrier=" + DataBase.GetComboSelection(Ccarrier);
            // Both bounds are inclusive and take only the date part of each picker; rows come back
            // by date, then by ref.
            List<List<string>> rs = DataAccess.ExecQuary("select id,ref,[date],code,payee,carrier,address,pprice,sprice from dinv where [date]>=" + App.PrepDate(Sdate.Value.Date) +
                " and [date]<=" + App.PrepDate(Edate.Value.Date) + w + " order by [date],ref", App.TransName);
            double tot = 0;
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Cells[0].Value = rs[i][1];
                Grid1.Rows[r].Cells[1].Value = App.AdjustDate(rs[i][2]);
                Grid1.Rows[r].Cells[2].Value = rs[i][3];
                Grid1.Rows[r].Cells[3].Value = Desc(rs[i][4]);
                Grid1.Rows[r].Cells[4].Value = Desc(rs[i][5]);
                Grid1.Rows[r].Cells[5].Value = rs[i][6];
                Grid1.Rows[r].Cells[6].Value = rs[i][7];
                Grid1.Rows[r].Cells[7].Value = rs[i][8];
                // Statuses are sorted newest edate first, with the higher serial breaking ties, so
                // st[1], the first row after the header, is the latest; with no status rows the
                // cell stays empty.
                List<List<string>> st = DataAccess.ExecQuary("select descx from dinvs where id=" + rs[i][0] + " and ref=" + rs[i][1] + " order by edate desc,serial desc", App.TransName);
                if (st.Count > 1) Grid1.Rows[r].Cells[8].Value = st[1][0];
                double v;
                // Only sprice, shown as price, is summed and cost is not; a blank or unparsable
                // price adds nothing, so prices 100 and "" total 100.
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
