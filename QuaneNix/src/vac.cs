using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace QuaneNix
{
    /// <summary>
    /// An employee's vacations (vac in the year: ref, person and serial = the employee, sdate,
    /// edate, days, month = the month of the first day, typex 4 = an absence, which the payroll
    /// deducts at the day's pay), as the attendance and employee reports read them.
    /// </summary>
    public partial class vac : Form
    {
        public vac()
        {
            InitializeComponent();
            App.Rtl(this);
            DataBase.FillType(Cemp, "13");
            string[] cols = { "ref", "from", "to", "days", "absence" };
            int[] widths = { 70, 110, 110, 80, 100 };
            for (int i = 0; i < cols.Length; i++)
            {
                int c = Grid1.Columns.Add("", Dictionary.GetProgLabel(cols[i]));
                Grid1.Columns[c].Width = widths[i];
            }
            Clear();
        }

        static string Num(string v)
        {
            double d;
            if (double.TryParse(v, out d)) return d.ToString(CultureInfo.InvariantCulture);
            return "0";
        }

        void Clear()
        {
            Reference.Text = "";
            Sdate.Value = DateTime.Now;
            Edate.Value = DateTime.Now;
            Days.Text = "1";
            Absence.Checked = false;
        }

        void LoadVacs()
        {
            Grid1.Rows.Clear();
            string emp = DataBase.GetComboSelection(Cemp);
            if (emp == "0") return;
            List<List<string>> rs = DataAccess.ExecQuary("select ref,sdate,edate,days,typex from vac where person=" + emp + " order by sdate", App.TransName);
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Tag = rs[i][0];
                Grid1.Rows[r].Cells[0].Value = rs[i][0];
                Grid1.Rows[r].Cells[1].Value = App.AdjustDate(rs[i][1]);
                Grid1.Rows[r].Cells[2].Value = App.AdjustDate(rs[i][2]);
                Grid1.Rows[r].Cells[3].Value = rs[i][3];
                Grid1.Rows[r].Cells[4].Value = rs[i][4] == "4" ? Dictionary.GetProgLabel("absence") : "";
            }
        }

        public void GetRec(string rf)
        {
            List<List<string>> rs = DataAccess.ExecQuary("select sdate,edate,days,typex from vac where ref=" + rf, App.TransName);
            if (rs.Count < 2) return;
            Clear();
            DateTime d;
            if (DateTime.TryParse(rs[1][0], out d)) Sdate.Value = d;
            if (DateTime.TryParse(rs[1][1], out d)) Edate.Value = d;
            Days.Text = rs[1][2];
            Absence.Checked = rs[1][3] == "4";
            Reference.Text = rf;
        }

        private void Cemp_SelectedIndexChanged(object sender, EventArgs e)
        {
            Clear();
            LoadVacs();
        }

        private void Dates_ValueChanged(object sender, EventArgs e)
        {
            Days.Text = ((Edate.Value.Date - Sdate.Value.Date).Days + 1).ToString();
        }

        private void Grid1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && Grid1.Rows[e.RowIndex].Tag != null) GetRec(Grid1.Rows[e.RowIndex].Tag.ToString());
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            string emp = DataBase.GetComboSelection(Cemp);
            if (emp == "0")
            {
                MessageBox.Show("Choose Employee");
                return;
            }
            if (Reference.Text == "")
            {
                string mx = DataAccess.ExecVal("select max(ref) from vac", App.TransName);
                Reference.Text = mx == "" ? "1" : (long.Parse(mx) + 1).ToString();
            }
            DataAccess.Exec("delete from vac where ref=" + Reference.Text, App.TransName);
            DataAccess.Exec("insert into vac(ref,person,serial,sdate,edate,days,[month],typex) values(" + Reference.Text + "," + emp + "," + emp + "," + App.PrepDate(Sdate.Value.Date) + "," +
                App.PrepDate(Edate.Value.Date) + "," + Num(Days.Text) + "," + Sdate.Value.Month + "," + (Absence.Checked ? "4" : "0") + ")", App.TransName);
            LoadVacs();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            if (Reference.Text == "" || !Wind.Assert()) return;
            DataAccess.Exec("delete from vac where ref=" + Reference.Text, App.TransName);
            Clear();
            LoadVacs();
        }
    }
}
