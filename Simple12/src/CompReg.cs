using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// A company's (type 37) registration of visitors to an open conference: one confsub row per
    /// visitor with the chosen registration fee (confreg), its currency and rate, and the
    /// company covering the whole amount (cover), for the conference's dates. The grid shows the
    /// company's registrations to the conference.
    /// </summary>
    public partial class CompReg : Form
    {
        public CompReg()
        {
            InitializeComponent();
            App.Rtl(this);
            List<List<string>> rs = DataAccess.ExecQuary("select serial,descx from conferences where status=1 order by sdate", App.AlDataName);
            // Row 0 of every ExecQuary result is skipped; data starts at index 1.
            for (int i = 1; i < rs.Count; i++) Cconf.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][1]));
            DataBase.FillType(Ccompany, "37");
            rs = DataAccess.ExecQuary("select serial,nationality,descx from visitors order by descx", App.AlDataName);
            for (int i = 1; i < rs.Count; i++) Cvisitor.Items.Add(new Item(rs[i][0], rs[i][1], rs[i][2]));
            string[] h = { "visitor", "registration", "amount" };
            int[] w = { 300, 300, 100 };
            for (int i = 0; i < h.Length; i++) Grid1.Columns[Grid1.Columns.Add("", Dictionary.GetProgLabell(h[i]))].Width = w[i];
        }

        /// <summary>
        /// Returns the trimmed text when it parses as an invariant-culture number, otherwise "0",
        /// so a null selection or bad value still yields valid SQL. For example " 12 " gives "12"
        /// and "abc" or null give "0".
        /// </summary>
        static string Num(object v)
        {
            double d;
            string s = v == null ? "" : v.ToString();
            return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? s.Trim() : "0";
        }

        /// <summary>
        /// Doubles single quotes for use inside a SQL string literal, so O'Hara becomes O''Hara.
        /// </summary>
        static string Esc(object s)
        {
            return s == null ? "" : s.ToString().Replace("'", "''");
        }

        void Sum()
        {
            double t = 0;
            // Non-numeric amounts count as 0 through Num, so the total never throws on bad cells.
            for (int i = 0; i < Grid1.Rows.Count; i++) t += double.Parse(Num(Grid1.Rows[i].Cells[2].Value), CultureInfo.InvariantCulture);
            Total.Text = t.ToString(CultureInfo.InvariantCulture);
        }

        public void GetRec()
        {
            Grid1.Rows.Clear();
            string conf = Num(DataBase.GetComboSelection(Cconf)), comp = Num(DataBase.GetComboSelection(Ccompany));
            List<List<string>> rs = DataAccess.ExecQuary("select serx,descx,reg,amount from confsub where conf=" + conf + " and company=" + comp + " order by serx", App.AlDataName);
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Tag = rs[i][0];
                Grid1.Rows[r].Cells[0].Value = rs[i][1];
                Grid1.Rows[r].Cells[1].Value = DataAccess.ExecVal("select descx from confreg where serx=" + Num(rs[i][2]), App.AlDataName);
                Grid1.Rows[r].Cells[2].Value = rs[i][3];
            }
            Sum();
        }

        public void SaveRec()
        {
            string conf = Num(DataBase.GetComboSelection(Cconf)), comp = Num(DataBase.GetComboSelection(Ccompany));
            List<List<string>> cd = DataAccess.ExecQuary("select sdate,edate from conferences where serial=" + conf, App.AlDataName);
            string arr = App.PrepDate(DateTime.Now), dep = arr;
            DateTime d;
            // Arrival and departure fall back to today when the conference has no row or its dates
            // do not parse.
            if (cd.Count > 1 && DateTime.TryParse(cd[1][0], out d)) arr = App.PrepDate(d);
            if (cd.Count > 1 && DateTime.TryParse(cd[1][1], out d)) dep = App.PrepDate(d);
            List<string> sql = new List<string>();
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                DataGridViewRow r = Grid1.Rows[i];
                // Rows loaded by GetRec carry their serx in Tag and are skipped, so only rows
                // added since the last load are inserted.
                if (r.Tag != null) continue;
                Item v = (Item)r.Cells[0].Tag;
                Item reg = (Item)r.Cells[1].Tag;
                // The rate is read from App.DataName, unlike the other queries, and a missing rate
                // becomes 1.
                string rate = DataAccess.ExecVal("select rate from curr where code=" + Num(reg.Ref), App.DataName);
                if (rate == "") rate = "1";
                string price = Num(reg.Price);
                // The fee price goes into regfees, total, amount and cover, so the company covers
                // the whole amount and the other fees stay 0.
                sql.Add("insert into confsub(edate,serial,descx,nationality,conf,curr,rate,reg,rtype,regfees,hotel,acc,atype,accfees,workshopfees,total,staxv,amount,company,cover,arrival,departure,nights,net,nametag) values(" +
                    App.PrepDate(Edate.Value) + "," + Num(v.Serial) + ",'" + Esc(v.Descx) + "'," + (v.Ref == "1" ? "1" : "0") + "," + conf + "," + Num(reg.Ref) + "," +
                    Num(rate) + "," + Num(reg.Serial) + ",0," + price + ",0,0,0,0,0," + price + ",0," + price + "," + comp + "," + price + "," + arr + "," + dep + ",0,0,0)");
            }
            DataAccess.Exec(sql, App.AlDataName);
            // Reloading tags the new rows with their serx, so saving again does not insert them
            // twice.
            GetRec();
        }

        private void Cconf_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the conference reloads its fees and the grid, which drops any unsaved rows.
            Creg.Items.Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select serx,curr,descx,price from confreg where serial=" + Num(DataBase.GetComboSelection(Cconf)) + " order by serx", App.AlDataName);
            for (int i = 1; i < rs.Count; i++)
            {
                Item it = new Item(rs[i][0], rs[i][1], rs[i][2] + " " + rs[i][3]);
                it.Price = rs[i][3];
                Creg.Items.Add(it);
            }
            GetRec();
        }

        private void Ccompany_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetRec();
        }

        private void Add_Click(object sender, EventArgs e)
        {
            Item v = Cvisitor.SelectedItem as Item, reg = Creg.SelectedItem as Item;
            if (v == null || reg == null) return;
            int r = Grid1.Rows.Add();
            Grid1.Rows[r].Cells[0].Value = v.Descx;
            Grid1.Rows[r].Cells[0].Tag = v;
            Grid1.Rows[r].Cells[1].Value = reg.Descx;
            Grid1.Rows[r].Cells[1].Tag = reg;
            Grid1.Rows[r].Cells[2].Value = reg.Price;
            Sum();
        }

        private void New_Click(object sender, EventArgs e)
        {
            GetRec();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (Cconf.SelectedItem == null || Ccompany.SelectedItem == null) { MessageBox.Show("Incomplete Data"); return; }
            Cursor = Cursors.WaitCursor;
            SaveRec();
            Cursor = Cursors.Default;
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            if (Grid1.CurrentRow == null) return;
            // An unsaved row is only removed from the grid; saved rows are deleted from confsub
            // and confsubd only when Wind.Assert() returns true.
            if (Grid1.CurrentRow.Tag == null) { Grid1.Rows.Remove(Grid1.CurrentRow); Sum(); return; }
            if (Wind.Assert())
            {
                DataAccess.Exec("delete from confsub where serx=" + Num(Grid1.CurrentRow.Tag), App.AlDataName);
                DataAccess.Exec("delete from confsubd where serx=" + Num(Grid1.CurrentRow.Tag), App.AlDataName);
                GetRec();
            }
        }
    }
}
