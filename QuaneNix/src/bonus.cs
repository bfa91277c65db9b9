using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace QuaneNix
{
    /// <summary>
    /// The employees' rewards (empbonus in the year: ref, edate, person with pref = the
    /// employee's ref, descx, val, flag 0 while not paid).
    /// </summary>
    public partial class bonus : Form
    {
        public bonus()
        {
            InitializeComponent();
            App.Rtl(this);
            DataBase.FillType(Cemp, "13");
            string[] cols = { "ref", "date", "desc", "value" };
            int[] widths = { 70, 110, 320, 110 };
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
            Bdate.Value = DateTime.Now;
            Value.Text = "";
            Descx.Text = "";
        }

        void LoadBonus()
        {
            Grid1.Rows.Clear();
            string emp = DataBase.GetComboSelection(Cemp);
            if (emp == "0") return;
            List<List<string>> rs = DataAccess.ExecQuary("select ref,edate,descx,val from empbonus where person=" + emp + " order by edate", App.TransName);
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Tag = rs[i][0];
                Grid1.Rows[r].Cells[0].Value = rs[i][0];
                Grid1.Rows[r].Cells[1].Value = App.AdjustDate(rs[i][1]);
                Grid1.Rows[r].Cells[2].Value = rs[i][2];
                Grid1.Rows[r].Cells[3].Value = rs[i][3];
            }
        }

        public void GetRec(string rf)
        {
            List<List<string>> rs = DataAccess.ExecQuary("select edate,descx,val from empbonus where ref=" + rf, App.TransName);
            if (rs.Count < 2) return;
            Clear();
            DateTime d;
            if (DateTime.TryParse(rs[1][0], out d)) Bdate.Value = d;
            Descx.Text = rs[1][1];
            Value.Text = rs[1][2];
            Reference.Text = rf;
        }

        private void Cemp_SelectedIndexChanged(object sender, EventArgs e)
        {
            Clear();
            LoadBonus();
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
            Item emp = Cemp.SelectedItem as Item;
            if (emp == null)
            {
                MessageBox.Show("Choose Employee");
                return;
            }
            if (Reference.Text == "")
            {
                string mx = DataAccess.ExecVal("select max(ref) from empbonus", App.TransName);
                Reference.Text = mx == "" ? "1" : (long.Parse(mx) + 1).ToString();
            }
            DataAccess.Exec("delete from empbonus where ref=" + Reference.Text, App.TransName);
            DataAccess.Exec("insert into empbonus(ref,edate,person,pref,descx,val,flag) values(" + Reference.Text + "," + App.PrepDate(Bdate.Value.Date) + "," + emp.Serial + ",'" +
                (emp.Ref ?? "").Replace("'", "''") + "','" + Descx.Text.Replace("'", "''") + "'," + Num(Value.Text) + ",0)", App.TransName);
            LoadBonus();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            if (Reference.Text == "" || !Wind.Assert()) return;
            DataAccess.Exec("delete from empbonus where ref=" + Reference.Text, App.TransName);
            Clear();
            LoadBonus();
        }
    }
}
