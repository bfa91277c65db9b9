using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// Report of the point-of-sale sales: the sales invoices (sinv) that the sales points (the
    /// shops' points of type 55 and the cafe points of type 60, each invoice's id) saved between
    /// two dates, for one point when chosen, with time, shift, customer, cashier and amount. The
    /// total is the amount in local currency.
    /// </summary>
    public partial class posrep : Form
    {
        public posrep()
        {
            InitializeComponent();
            App.Rtl(this);
            DataBase.FillType(Cpos, "55");
            DataBase.FillType(Cpos, "60");
            string[] cols = { "pos", "ref", "date", "time", "shift", "client", "sales", "value" };
            int[] widths = { 150, 70, 90, 70, 60, 190, 150, 100 };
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

        /// <summary>Fills the grid and returns the total sales amount (times the rate).</summary>
        public double GetAll()
        {
            Grid1.Rows.Clear();
            string w = "";
            if (Cpos.SelectedIndex != -1) w = " and id=" + DataBase.GetComboSelection(Cpos);
            else
            {
                for (int i = 0; i < Cpos.Items.Count; i++) w += (i == 0 ? "" : ",") + ((Item)Cpos.Items[i]).Serial;
                if (w == "") return 0;
                w = " and id in (" + w + ")";
            }
            List<List<string>> rs = DataAccess.ExecQuary("select id,ref,[date],[time],shift,pdesc,sales,amount*rate from sinv where [date]>=" + App.PrepDate(Sdate.Value.Date) +
                " and [date]<=" + App.PrepDate(Edate.Value.Date) + w + " order by [date],ref", App.TransName);
            double tot = 0;
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Cells[0].Value = Desc(rs[i][0]);
                Grid1.Rows[r].Cells[1].Value = rs[i][1];
                Grid1.Rows[r].Cells[2].Value = App.AdjustDate(rs[i][2]);
                Grid1.Rows[r].Cells[3].Value = rs[i][3];
                Grid1.Rows[r].Cells[4].Value = rs[i][4];
                Grid1.Rows[r].Cells[5].Value = rs[i][5];
                Grid1.Rows[r].Cells[6].Value = Desc(rs[i][6]);
                Grid1.Rows[r].Cells[7].Value = rs[i][7];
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
