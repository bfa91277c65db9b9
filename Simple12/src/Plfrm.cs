using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// The profit and loss by month: its lines (plcfg: serial = the line, descx, acc = the
    /// account's enterprise serial) are typed in with the account's reference; Go computes for each
    /// line and month of the year the account's net movement in the journal (credit - debit in
    /// local currency, over the account and the accounts under its code), stores it in m1..m12
    /// and totals the lines.
    /// </summary>
    public partial class Plfrm : Form
    {
        public Plfrm()
        {
            InitializeComponent();
            App.Rtl(this);
            int c = Grid1.Columns.Add("", Dictionary.GetProgLabel("desc"));
            Grid1.Columns[c].Width = 160;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabel("code"));
            Grid1.Columns[c].Width = 90;
            for (int m = 1; m <= 12; m++)
            {
                c = Grid1.Columns.Add("", m.ToString());
                Grid1.Columns[c].Width = 52;
                Grid1.Columns[c].ReadOnly = true;
            }
            c = Grid1.Columns.Add("", Dictionary.GetProgLabel("total"));
            Grid1.Columns[c].Width = 70;
            Grid1.Columns[c].ReadOnly = true;
            LoadLines();
        }

        static double D(string v)
        {
            double d;
            if (double.TryParse(v, out d)) return d;
            return 0;
        }

        static string Quote(object v)
        {
            return v == null ? "" : v.ToString().Replace("'", "''");
        }

        void LoadLines()
        {
            Grid1.Rows.Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select serial,descx,acc,m1,m2,m3,m4,m5,m6,m7,m8,m9,m10,m11,m12 from plcfg where id=0 order by serial", App.DataName);
            double all = 0;
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Tag = rs[i][0];
                Grid1.Rows[r].Cells[0].Value = rs[i][1];
                Item acc = rs[i][2] == "" ? new Item() : Item.GetBySerial(rs[i][2]);
                Grid1.Rows[r].Cells[1].Value = acc.Ref;
                Grid1.Rows[r].Cells[1].Tag = acc.Serial;
                double t = 0;
                for (int m = 1; m <= 12; m++)
                {
                    Grid1.Rows[r].Cells[m + 1].Value = rs[i][m + 2];
                    t += D(rs[i][m + 2]);
                }
                Grid1.Rows[r].Cells[14].Value = t.ToString(App.Format);
                all += t;
            }
            Tot.Text = all.ToString(App.Format);
        }

        private void Grid1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (DataBase.AfterNewRow(Grid1, e, Grid1_CellEndEdit)) return;
            if (e.ColumnIndex != 1) return;
            DataGridViewCell cell = Grid1.Rows[e.RowIndex].Cells[1];
            cell.Tag = null;
            if (cell.Value == null) return;
            Item acc = Item.GetByRef(cell.Value.ToString(), 0);
            if (acc.Serial == null) return;
            cell.Tag = acc.Serial;
            if (Grid1.Rows[e.RowIndex].Cells[0].Value == null) Grid1.Rows[e.RowIndex].Cells[0].Value = acc.Descx;
        }

        private void Grid1_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (e.Row.Tag == null) return;
            if (!Wind.Assert()) { e.Cancel = true; return; }
            DataAccess.Exec("delete from plcfg where id=0 and serial=" + e.Row.Tag.ToString(), App.DataName);
        }

        /// <summary>Stores the lines as they stand in the grid.</summary>
        public void SaveLines()
        {
            Grid1.EndEdit();
            List<string> sqls = new List<string>();
            sqls.Add("delete from plcfg where id=0");
            int n = 0;
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                DataGridViewRow row = Grid1.Rows[i];
                if (row.IsNewRow || row.Cells[1].Tag == null) continue;
                n++;
                string vals = "";
                for (int m = 1; m <= 12; m++) vals += "," + D(row.Cells[m + 1].Value == null ? "" : row.Cells[m + 1].Value.ToString()).ToString(CultureInfo.InvariantCulture);
                sqls.Add("insert into plcfg(id,serial,descx,acc,m1,m2,m3,m4,m5,m6,m7,m8,m9,m10,m11,m12) values(0," + n + ",'" + Quote(row.Cells[0].Value) + "'," + row.Cells[1].Tag.ToString() + vals + ")");
            }
            DataAccess.Exec(sqls, App.DataName);
            LoadLines();
        }

        /// <summary>Computes each line's monthly net movement from the journal and stores it.</summary>
        public void GetAll()
        {
            SaveLines();
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                DataGridViewRow row = Grid1.Rows[i];
                if (row.IsNewRow || row.Cells[1].Value == null) continue;
                string code = Item.GetBySerial(row.Cells[1].Tag.ToString()).Code.Replace("'", "''");
                string set = "";
                for (int m = 1; m <= 12; m++)
                {
                    double v = D(DataAccess.ExecVal("select sum(credit*rate-debit*rate) from daily where code like '" + code + "%' and [month]=" + m, App.TransName));
                    set += (m == 1 ? "" : ",") + "m" + m + "=" + v.ToString(CultureInfo.InvariantCulture);
                }
                DataAccess.Exec("update plcfg set " + set + " where id=0 and serial=" + row.Tag.ToString(), App.DataName);
            }
            LoadLines();
        }

        private void Go_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            GetAll();
            Cursor = Cursors.Default;
        }

        private void Save_Click(object sender, EventArgs e)
        {
            SaveLines();
        }

        private void Excel_Click(object sender, EventArgs e)
        {
            App.ShowExcel(Grid1);
        }
    }
}
