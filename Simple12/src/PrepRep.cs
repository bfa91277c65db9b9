using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// Report of the preparation notes (prepnote, prepnoted as the preparation screen stores
    /// them): for each line between two dates the source item taken out with its quantity and
    /// value, the prepared item put in with its quantity and value, and the waste; for one store
    /// (source or destination) when chosen. The total is the prepared value.
    /// </summary>
    public partial class PrepRep : Form
    {
        public PrepRep()
        {
            InitializeComponent();
            App.Rtl(this);
            DataBase.FillType(Cstore, "1");
            string[] cols = { "ref", "date", "item", "qty", "total", "prepared", "qty", "total", "waste" };
            int[] widths = { 60, 90, 190, 70, 80, 190, 70, 80, 70 };
            for (int i = 0; i < cols.Length; i++)
            {
                int c = Grid1.Columns.Add("", Dictionary.GetProgLabel(cols[i]));
                Grid1.Columns[c].Width = widths[i];
            }
        }

        /// <summary>Fills the grid and returns the total value of the prepared items.</summary>
        public double GetAll()
        {
            Grid1.Rows.Clear();
            string w = "";
            if (Cstore.SelectedIndex != -1)
            {
                string st = DataBase.GetComboSelection(Cstore);
                w = " and (sstore=" + st + " or dstore=" + st + ")";
            }
            List<List<string>> rs = DataAccess.ExecQuary("select ref,[date],sdesc,sqty,stotal,ddesc,dqty,dtotal,dep from prepnoted where [date]>=" + App.PrepDate(Sdate.Value.Date) +
                " and [date]<=" + App.PrepDate(Edate.Value.Date) + w + " order by [date],ref", App.TransName);
            double tot = 0;
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                for (int j = 0; j < 9; j++) Grid1.Rows[r].Cells[j].Value = j == 1 ? App.AdjustDate(rs[i][j]) : rs[i][j];
                double v;
                if (double.TryParse(rs[i][7], out v)) tot += v;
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
