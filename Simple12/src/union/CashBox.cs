/*
 * Maintains the cashbox entries of one Type under Id. The constructor fills the lookups, builds
 * the grid and lists the entries. Double-clicking a row loads it by the reference kept in the
 * row's Tag. Save and Delete both work by reference, delete-then-insert for Save, and both refresh
 * the list afterwards.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12.union
{
    /// <summary>
    /// The cash box of the commercial units: type "1" receipts, "2" payments (cashbox: ref, date,
    /// amount, comunit = the unit, renter (type 40), owner (type 5), descx, bank and chkno for a
    /// cheque, flag 0), which the units report sums per unit. The grid lists the type's entries.
    /// </summary>
    public partial class CashBox : Form
    {
        public string Id = "0";
        /// <summary>
        /// Set only by the constructor. References are numbered separately per Type, and "2" also
        /// changes the heading.
        /// </summary>
        public string Type = "1";

        public CashBox(string type)
        {
            InitializeComponent();
            App.Rtl(this);
            Type = type;
            // Any other type keeps the designer heading.
            if (Type == "2") Head.Text = Dictionary.GetProgLabel("cashout");
            List<List<string>> rs = DataAccess.ExecQuary("select serial,descx from comunit", App.DataName);
            // Data rows start at index 1, here and in every query of this form.
            for (int i = 1; i < rs.Count; i++) Cunit.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][1]));
            DataBase.FillType(Crenter, "40");
            DataBase.FillType(Cowner, "5");
            DataBase.FillType(Cbank, "6");
            string[] cols = { "ref", "date", "comunits", "renters", "value", "desc" };
            int[] widths = { 60, 90, 170, 170, 100, 230 };
            for (int i = 0; i < cols.Length; i++)
            {
                int c = Grid1.Columns.Add("", Dictionary.GetProgLabel(cols[i]));
                Grid1.Columns[c].Width = widths[i];
            }
            Clear();
            LoadAll();
        }

        static string Num(string v)
        {
            double d;
            // Parses with the current culture but writes with the invariant one, so the SQL always
            // uses '.' as the decimal separator. For example, "12,5" under a comma-decimal culture
            // becomes "12.5". Unreadable text gives "0".
            if (double.TryParse(v, out d)) return d.ToString(CultureInfo.InvariantCulture);
            return "0";
        }

        static string Quote(string v)
        {
            // Doubles single quotes so the text fits inside a quoted SQL literal. A null becomes
            // an empty string.
            return v == null ? "" : v.Replace("'", "''");
        }

        static string Key(string v)
        {
            // An empty key is written as 0 so the column still receives a number.
            return v == "" ? "0" : v;
        }

        void Clear()
        {
            Reference.Text = "";
            Edate.Value = DateTime.Now;
            Cunit.SelectedIndex = -1;
            Crenter.SelectedIndex = -1;
            Cowner.SelectedIndex = -1;
            Cbank.SelectedIndex = -1;
            Amount.Text = "";
            Chkno.Text = "";
            Descx.Text = "";
        }

        void LoadAll()
        {
            Grid1.Rows.Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select ref,[date],comunit,renter,amount,descx from cashbox where id=" + Id + " and type=" + Type + " order by [date],ref", App.DataName);
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                // The Tag keeps the reference that the double-click handler reloads.
                Grid1.Rows[r].Tag = rs[i][0];
                Grid1.Rows[r].Cells[0].Value = rs[i][0];
                Grid1.Rows[r].Cells[1].Value = App.AdjustDate(rs[i][1]);
                // Each non-empty unit or renter costs one extra lookup query per row. Empty keys
                // show blank without a query.
                Grid1.Rows[r].Cells[2].Value = rs[i][2] == "" ? "" : DataAccess.ExecVal("select descx from comunit where serial=" + rs[i][2], App.DataName);
                Grid1.Rows[r].Cells[3].Value = rs[i][3] == "" ? "" : DataAccess.ExecVal("select descx from enterprise where serial=" + rs[i][3], App.DataName);
                Grid1.Rows[r].Cells[4].Value = rs[i][4];
                Grid1.Rows[r].Cells[5].Value = rs[i][5];
            }
        }

        public void GetRec(string rf)
        {
            List<List<string>> rs = DataAccess.ExecQuary("select [date],comunit,renter,owner,amount,bank,chkno,descx from cashbox where id=" + Id + " and type=" + Type + " and ref=" + rf, App.DataName);
            // Checking before Clear leaves the current entry on screen when the reference is not
            // found.
            if (rs.Count < 2) return;
            Clear();
            Reference.Text = rf;
            DateTime d;
            if (DateTime.TryParse(rs[1][0], out d)) Edate.Value = d;
            DataBase.SetComboSelection(Cunit, rs[1][1]);
            DataBase.SetComboSelection(Crenter, rs[1][2]);
            DataBase.SetComboSelection(Cowner, rs[1][3]);
            Amount.Text = rs[1][4];
            DataBase.SetComboSelection(Cbank, rs[1][5]);
            Chkno.Text = rs[1][6];
            Descx.Text = rs[1][7];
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
            // Both unreadable text and a real zero become "0" through Num, so neither can be
            // saved.
            if (Num(Amount.Text) == "0")
            {
                MessageBox.Show("Should Define Value");
                return;
            }
            if (Reference.Text == "")
            {
                string mx = DataAccess.ExecVal("select max(ref) from cashbox where id=" + Id + " and type=" + Type, App.DataName);
                // For example, a max of 41 gives 42, and an empty table gives 1. Receipts and
                // payments keep separate sequences because the query filters on Type.
                Reference.Text = mx == "" ? "1" : (long.Parse(mx) + 1).ToString();
            }
            // An existing reference is replaced by deleting and reinserting it. Flag is always
            // written as 0.
            DataAccess.Exec("delete from cashbox where id=" + Id + " and type=" + Type + " and ref=" + Reference.Text, App.DataName);
            DataAccess.Exec("insert into cashbox(id,type,ref,[date],amount,comunit,renter,owner,descx,bank,chkno,flag) values(" + Id + "," + Type + "," + Reference.Text + "," +
                App.PrepDate(Edate.Value.Date) + "," + Num(Amount.Text) + "," + Key(DataBase.GetComboSelection(Cunit)) + "," + Key(DataBase.GetComboSelection(Crenter)) + "," +
                Key(DataBase.GetComboSelection(Cowner)) + ",'" + Quote(Descx.Text) + "'," + Key(DataBase.GetComboSelection(Cbank)) + ",'" + Quote(Chkno.Text) + "',0)", App.DataName);
            LoadAll();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Nothing is deleted without a loaded reference or when Wind.Assert returns false.
            if (Reference.Text == "" || !Wind.Assert()) return;
            DataAccess.Exec("delete from cashbox where id=" + Id + " and type=" + Type + " and ref=" + Reference.Text, App.DataName);
            Clear();
            LoadAll();
        }
    }
}
