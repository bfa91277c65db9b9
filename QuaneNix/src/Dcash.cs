/*
 * Shows one treasury's cash movements for a chosen day. The constructor fills the treasury combo
 * and builds seven grid columns. Go_Click runs GetAll under a wait cursor. GetAll reads the
 * opening sums and the day's rows from the transactions database and carries one running balance
 * down the grid. Excel_Click passes the filled grid to App.ShowExcel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace QuaneNix
{
    /// <summary>
    /// The cash daily of a treasury (an enterprise record of type 54; the first one when none is
    /// given): the balance brought forward from the receipts and payments before the day, then
    /// the day's receipts (cashin) and payments (cashout) of that treasury (id) with the running
    /// balance. Tot shows the closing balance.
    /// </summary>
    public partial class Dcash : Form
    {
        public Dcash(string id)
        {
            InitializeComponent();
            App.Rtl(this);
            DataBase.FillType(Ccash, "54");
            // An empty id is replaced by a serial looked up for type 54, so the combo gets a
            // selection even when the caller names no treasury.
            if (id == "") id = DataAccess.ExecVal("select serial from enterprise where type=54", App.DataName);
            DataBase.SetComboSelection(Ccash, id);
            // Column order here fixes the cell indexes GetAll writes to: 0 type, 1 ref, 2 payee, 3
            // comment, 4 cashin, 5 cashout, 6 balance. Both arrays must stay the same length.
            string[] cols = { "type", "ref", "payee", "comment", "cashin", "cashout", "balance" };
            int[] widths = { 90, 60, 200, 220, 100, 100, 100 };
            for (int i = 0; i < cols.Length; i++)
            {
                int c = Grid1.Columns.Add("", Dictionary.GetProgLabel(cols[i]));
                Grid1.Columns[c].Width = widths[i];
            }
        }

        /// <summary>
        /// Any text that does not parse, such as an empty result, counts as 0, so a missing sum
        /// cannot stop the balance.
        /// </summary>
        static double D(string v)
        {
            double d;
            if (double.TryParse(v, out d)) return d;
            return 0;
        }

        /// <summary>Fills the day's moves and returns the closing balance.</summary>
        public double GetAll()
        {
            Grid1.Rows.Clear();
            string cash = DataBase.GetComboSelection(Ccash);
            // With a selection of "0" the grid stays empty and Tot keeps its old text.
            if (cash == "0") return 0;
            string day = App.PrepDate(Edate.Value.Date);
            // Amounts are converted with their own rate before summing; e.g. earlier receipts of
            // 500 and payments of 200 open the day at 300.
            double bal = D(DataAccess.ExecVal("select sum(amount*rate) from cashin where id=" + cash + " and [date]<" + day, App.TransName)) -
                D(DataAccess.ExecVal("select sum(amount*rate) from cashout where id=" + cash + " and [date]<" + day, App.TransName));
            // The first row carries only its label and the opening balance.
            int r = Grid1.Rows.Add();
            Grid1.Rows[r].Cells[0].Value = Dictionary.GetProgLabel("start");
            Grid1.Rows[r].Cells[6].Value = bal.ToString(App.Format);
            string[] tables = { "cashin", "cashout" };
            // All receipts (t = 0) come before all payments (t = 1), each ordered by ref. t
            // chooses both the sign and the column, 4 or 5.
            for (int t = 0; t < 2; t++)
            {
                List<List<string>> rs = DataAccess.ExecQuary("select ref,pdescx,comment,amount*rate from " + tables[t] + " where id=" + cash + " and [date]=" + day + " order by ref", App.TransName);
                // Entry 0 of the result is skipped, as in every ExecQuary loop here.
                for (int i = 1; i < rs.Count; i++)
                {
                    double v = D(rs[i][3]);
                    // Opening at 300, a receipt of 100 gives 400, then a payment of 50 gives 350.
                    bal += t == 0 ? v : -v;
                    r = Grid1.Rows.Add();
                    Grid1.Rows[r].Cells[0].Value = Dictionary.GetProgLabel(tables[t]);
                    Grid1.Rows[r].Cells[1].Value = rs[i][0];
                    Grid1.Rows[r].Cells[2].Value = rs[i][1];
                    Grid1.Rows[r].Cells[3].Value = rs[i][2];
                    Grid1.Rows[r].Cells[4 + t].Value = v.ToString(App.Format);
                    Grid1.Rows[r].Cells[6].Value = bal.ToString(App.Format);
                }
            }
            // The label shows the balance of the last row, the same value returned.
            Tot.Text = bal.ToString(App.Format);
            return bal;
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
