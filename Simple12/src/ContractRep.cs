using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// Report of the suppliers' contracts (contracts, as the contracts screen stores them) dated
    /// between two dates, for one supplier when chosen: the contract's value, the total of its
    /// due payments (contractDue) and the value of its executed lines (contractsd: done x price).
    /// The total is the contracts' value.
    /// </summary>
    public partial class ContractRep : Form
    {
        public ContractRep()
        {
            InitializeComponent();
            App.Rtl(this);
            List<List<string>> l = DataAccess.ExecQuary("select distinct payee,pdesc from contracts", App.DataName);
            for (int i = 1; i < l.Count; i++) Csupp.Items.Add(new Item(l[i][0], l[i][0], l[i][1]));
            Sdate.Value = new DateTime(DateTime.Now.Year, 1, 1);
            string[] cols = { "ref", "date", "supplier", "desc", "value", "due", "executed" };
            int[] widths = { 60, 90, 190, 240, 100, 100, 100 };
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

        /// <summary>Fills the grid and returns the total value of the listed contracts.</summary>
        public double GetAll()
        {
            Grid1.Rows.Clear();
            string w = Csupp.SelectedIndex == -1 ? "" : " and payee=" + DataBase.GetComboSelection(Csupp);
            List<List<string>> rs = DataAccess.ExecQuary("select ref,[date],pdesc,descx,amount from contracts where [date]>=" + App.PrepDate(Sdate.Value.Date) +
                " and [date]<=" + App.PrepDate(Edate.Value.Date) + w + " order by [date]", App.DataName);
            double tot = 0;
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Cells[0].Value = rs[i][0];
                Grid1.Rows[r].Cells[1].Value = App.AdjustDate(rs[i][1]);
                Grid1.Rows[r].Cells[2].Value = rs[i][2];
                Grid1.Rows[r].Cells[3].Value = rs[i][3];
                Grid1.Rows[r].Cells[4].Value = rs[i][4];
                Grid1.Rows[r].Cells[5].Value = D(DataAccess.ExecVal("select sum(amount) from contractDue where ref=" + rs[i][0], App.DataName)).ToString(App.Format);
                Grid1.Rows[r].Cells[6].Value = D(DataAccess.ExecVal("select sum(done*price) from contractsd where ref=" + rs[i][0], App.DataName)).ToString(App.Format);
                tot += D(rs[i][4]);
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
