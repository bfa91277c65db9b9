using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// Report of the cleaning work: the order lines (cleand, as the cleaning order screen stores
    /// them) dated between two dates, for one technician when chosen, with the client, the piece,
    /// the work done, the quantity and the value. The total is the work's value.
    /// </summary>
    public partial class WorkRep : Form
    {
        public WorkRep()
        {
            InitializeComponent();
            App.Rtl(this);
            DataBase.FillType(Ctech, "13");
            string[] cols = { "ref", "date", "client", "item", "work", "qty", "total", "technician" };
            int[] widths = { 60, 90, 180, 160, 120, 60, 90, 150 };
            for (int i = 0; i < cols.Length; i++)
            {
                int c = Grid1.Columns.Add("", Dictionary.GetProgLabel(cols[i]));
                Grid1.Columns[c].Width = widths[i];
            }
        }

        static string Desc(string serial)
        {
            if (serial == "" || serial == "0") return "";
            return DataAccess.ExecVal("select descx from enterprise where serial=" + serial, App.DataName);
        }

        /// <summary>Fills the grid and returns the total value of the listed work.</summary>
        public double GetAll()
        {
            Grid1.Rows.Clear();
            string w = Ctech.SelectedIndex == -1 ? "" : " and technican=" + DataBase.GetComboSelection(Ctech);
            List<List<string>> rs = DataAccess.ExecQuary("select ref,[date],payee,descx,workd,qty,total,technican from cleand where [date]>=" + App.PrepDate(Sdate.Value.Date) +
                " and [date]<=" + App.PrepDate(Edate.Value.Date) + w + " order by [date],ref", App.TransName);
            double tot = 0;
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Cells[0].Value = rs[i][0];
                Grid1.Rows[r].Cells[1].Value = App.AdjustDate(rs[i][1]);
                Grid1.Rows[r].Cells[2].Value = Desc(rs[i][2]);
                Grid1.Rows[r].Cells[3].Value = rs[i][3];
                Grid1.Rows[r].Cells[4].Value = rs[i][4];
                Grid1.Rows[r].Cells[5].Value = rs[i][5];
                Grid1.Rows[r].Cells[6].Value = rs[i][6];
                Grid1.Rows[r].Cells[7].Value = Desc(rs[i][7]);
                double v;
                if (double.TryParse(rs[i][6], out v)) tot += v;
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
