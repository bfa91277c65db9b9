using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// Report of the cheques received (papin) or paid (papout) with the receipts and payments,
    /// due between two dates, all or only those not fully settled (payed below the amount, as the
    /// cheques collection screen counts them); the total is the listed amount.
    /// </summary>
    public partial class Cheques : Form
    {
        public Cheques()
        {
            InitializeComponent();
            App.Rtl(this);
            Ctype.Items.Add(Dictionary.GetProgLabel("cashin"));
            Ctype.Items.Add(Dictionary.GetProgLabel("cashout"));
            Ctype.SelectedIndex = 0;
            Cstatus.Items.Add(Dictionary.GetProgLabel("all"));
            Cstatus.Items.Add(Dictionary.GetProgLabel("unpaid"));
            Cstatus.SelectedIndex = 0;
            Edate.Value = DateTime.Now.AddMonths(1);
            string[] cols = { "chkno", "payee", "banks", "date", "value", "paid", "comment" };
            int[] widths = { 110, 200, 150, 90, 100, 100, 150 };
            for (int i = 0; i < cols.Length; i++)
            {
                int c = Grid1.Columns.Add("", Dictionary.GetProgLabel(cols[i]));
                Grid1.Columns[c].Width = widths[i];
            }
        }

        /// <summary>Fills the grid and returns the total amount of the listed cheques.</summary>
        public double GetAll()
        {
            Grid1.Rows.Clear();
            string table = Ctype.SelectedIndex == 1 ? "papout" : "papin";
            string w = Cstatus.SelectedIndex == 1 ? " and payed<amount" : "";
            List<List<string>> rs = DataAccess.ExecQuary("select chkno,payee,bank,[date],amount,payed,comment from " + table + " where [date]>=" + App.PrepDate(Sdate.Value.Date) +
                " and [date]<=" + App.PrepDate(Edate.Value.Date) + w + " order by [date]", App.TransName);
            double tot = 0;
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Cells[0].Value = rs[i][0];
                Grid1.Rows[r].Cells[1].Value = rs[i][1] == "" ? "" : DataAccess.ExecVal("select descx from enterprise where serial=" + rs[i][1], App.DataName);
                Grid1.Rows[r].Cells[2].Value = rs[i][2] == "" ? "" : DataAccess.ExecVal("select descx from enterprise where serial=" + rs[i][2], App.DataName);
                Grid1.Rows[r].Cells[3].Value = App.AdjustDate(rs[i][3]);
                Grid1.Rows[r].Cells[4].Value = rs[i][4];
                Grid1.Rows[r].Cells[5].Value = rs[i][5];
                Grid1.Rows[r].Cells[6].Value = rs[i][6];
                double v;
                if (double.TryParse(rs[i][4], out v)) tot += v;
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
