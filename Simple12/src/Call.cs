/*
 * Form for entering, editing and deleting maintenance calls in the calls table of the transaction
 * database, where every query is scoped by Id and a record is found by Id plus ref. The grid shows
 * open calls (flag=0) and looks up client, item and person names in the enterprise table.
 * Double-clicking a row calls GetRec, which fills the fields. Leaving Serial looks up a covering
 * contract or guarantee in the data database. Save deletes any row with the same id and ref,
 * inserts a fresh one and reloads the grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// A maintenance call (calls: ref, edate, payee, machine, item, serial, the running contract
    /// (mcontract) or guarantee (gaurantee) that covers the serial, status = the complaint, person
    /// = the technician, 0 until the assignment screen gives one, flag 0 while open). The
    /// assignment, execution and follow-up screens take the open calls from here; the grid lists
    /// the open calls.
    /// </summary>
    public partial class Call : Form
    {
        /// <summary>
        /// Used in every query on calls. It is still "0" when the constructor runs LoadCalls, so a
        /// value set after construction only affects later queries and reloads.
        /// </summary>
        public string Id = "0";

        public Call()
        {
            InitializeComponent();
            App.Rtl(this);
            DataBase.FillType(Cpayee, "5");
            DataBase.FillType(Cmac, "10");
            DataBase.FillType(Cperson, "13");
            // Paired with widths by index, and the order must match the cell indexes that
            // LoadCalls fills.
            string[] cols = { "ref", "date", "client", "item", "serial", "status", "person" };
            int[] widths = { 60, 90, 170, 150, 110, 160, 100 };
            for (int i = 0; i < cols.Length; i++)
            {
                int c = Grid1.Columns.Add("", Dictionary.GetProgLabel(cols[i]));
                Grid1.Columns[c].Width = widths[i];
            }
            Clear();
            LoadCalls();
        }

        static string Quote(string v)
        {
            // Doubles single quotes so the value can sit inside a quoted SQL literal, so a'b
            // becomes a''b. Null gives "".
            return v == null ? "" : v.Replace("'", "''");
        }

        static string Key(string v)
        {
            // Turns a blank selection into 0 for numeric columns. GetRec shows a stored 0 contract
            // or guarantee as blank, so the two round-trip.
            return v == null || v == "" ? "0" : v;
        }

        static string Desc(string serial)
        {
            // Skips the query for blank or 0 serials, so a call with no technician (person 0)
            // shows an empty cell.
            if (serial == "" || serial == "0") return "";
            return DataAccess.ExecVal("select descx from enterprise where serial=" + serial, App.DataName);
        }

        void Clear()
        {
            Reference.Text = "";
            Edate.Value = DateTime.Now;
            Cpayee.SelectedIndex = -1;
            Cmac.SelectedIndex = -1;
            Icode.Text = "";
            Serial.Text = "";
            Mcont.Text = "";
            Gaur.Text = "";
            Cperson.SelectedIndex = -1;
            Status.Text = "";
        }

        void LoadCalls()
        {
            Grid1.Rows.Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select ref,edate,payee,item,serial,status,person from calls where flag=0 and id=" + Id + " order by edate", App.TransName);
            // Index 0 is skipped, as in GetRec, where rs[1] is the first record. Each row's Tag
            // keeps the ref for the double-click handler.
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Tag = rs[i][0];
                Grid1.Rows[r].Cells[0].Value = rs[i][0];
                Grid1.Rows[r].Cells[1].Value = App.AdjustDate(rs[i][1]);
                Grid1.Rows[r].Cells[2].Value = Desc(rs[i][2]);
                Grid1.Rows[r].Cells[3].Value = Desc(rs[i][3]);
                Grid1.Rows[r].Cells[4].Value = rs[i][4];
                Grid1.Rows[r].Cells[5].Value = rs[i][5];
                Grid1.Rows[r].Cells[6].Value = Desc(rs[i][6]);
            }
        }

        public void GetRec(string rf)
        {
            List<List<string>> rs = DataAccess.ExecQuary("select edate,payee,machine,item,serial,mcontract,gaurantee,person,status from calls where id=" + Id + " and ref=" + rf, App.TransName);
            // With no matching record the form is left as it was.
            if (rs.Count < 2) return;
            Clear();
            Reference.Text = rf;
            DateTime d;
            if (DateTime.TryParse(rs[1][0], out d)) Edate.Value = d;
            DataBase.SetComboSelection(Cpayee, rs[1][1]);
            DataBase.SetComboSelection(Cmac, rs[1][2]);
            // The item is stored by serial but shown by ref. Setting Icode.Text fires
            // Icode_TextChanged, which resolves the ref back to a serial in Icode.Tag for Save.
            if (rs[1][3] != "" && rs[1][3] != "0") Icode.Text = Item.GetBySerial(rs[1][3]).Ref;
            Serial.Text = rs[1][4];
            Mcont.Text = rs[1][5] == "0" ? "" : rs[1][5];
            Gaur.Text = rs[1][6] == "0" ? "" : rs[1][6];
            DataBase.SetComboSelection(Cperson, rs[1][7]);
            Status.Text = rs[1][8];
        }

        private void Icode_TextChanged(object sender, EventArgs e)
        {
            // Tag is cleared first, so a code that matches nothing is saved as item 0 through Key.
            Icode.Tag = null;
            Idescription.Text = "";
            if (Icode.Text == "") return;
            Item it = Item.GetByRef(Icode.Text, 0);
            if (it.Descx != "")
            {
                Icode.Tag = it.Serial;
                Idescription.Text = it.Descx;
            }
        }

        /// <summary>
        /// The serial number finds the running maintenance contract and the guarantee that cover
        /// it, and their client and item.
        /// </summary>
        private void Serial_Leave(object sender, EventArgs e)
        {
            // Both fields are reset so a value from an earlier serial cannot remain.
            Mcont.Text = "";
            Gaur.Text = "";
            if (Serial.Text == "") return;
            string s = Quote(Serial.Text);
            List<List<string>> rs = DataAccess.ExecQuary("select ref,payee,item from mcontract where flag=0 and serial='" + s + "'", App.DataName);
            // A contract with flag=0 takes precedence. A guarantee is tried only when no contract
            // matched, and only one whose edate is today or later. Both queries return ref, payee
            // and item, so the code below reads either result the same way.
            if (rs.Count < 2) rs = DataAccess.ExecQuary("select ref,payee,item from gaurantee where serial='" + s + "' and edate>=" + App.PrepDate(DateTime.Now.Date), App.DataName);
            else Mcont.Text = rs[1][0];
            if (rs.Count < 2) return;
            // An empty Mcont here means rs came from the guarantee query.
            if (Mcont.Text == "") Gaur.Text = rs[1][0];
            DataBase.SetComboSelection(Cpayee, rs[1][1]);
            if (rs[1][2] != "" && rs[1][2] != "0") Icode.Text = Item.GetBySerial(rs[1][2]).Ref;
        }

        private void Grid1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give RowIndex -1 and are ignored.
            if (e.RowIndex >= 0 && Grid1.Rows[e.RowIndex].Tag != null) GetRec(Grid1.Rows[e.RowIndex].Tag.ToString());
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // The client is the only required field. The other combos fall back to 0 through Key.
            if (Cpayee.SelectedIndex == -1)
            {
                MessageBox.Show("Choose Client");
                return;
            }
            if (Reference.Text == "")
            {
                string mx = DataAccess.ExecVal("select max(ref) from calls where id=" + Id, App.TransName);
                // A new ref is one more than the highest ref for this Id: max 41 gives 42, and no
                // rows gives 1.
                Reference.Text = mx == "" ? "1" : (long.Parse(mx) + 1).ToString();
            }
            // Delete-then-insert serves both new and edited calls. The insert always writes flag
            // 0, so any saved call is listed as open.
            DataAccess.Exec("delete from calls where id=" + Id + " and ref=" + Reference.Text, App.TransName);
            DataAccess.Exec("insert into calls(id,ref,edate,payee,machine,item,serial,mcontract,gaurantee,person,status,flag) values(" + Id + "," + Reference.Text + "," +
                App.PrepDate(Edate.Value) + "," + DataBase.GetComboSelection(Cpayee) + "," + Key(DataBase.GetComboSelection(Cmac)) + "," +
                Key(Icode.Tag == null ? "" : Icode.Tag.ToString()) + ",'" + Quote(Serial.Text) + "'," + Key(Mcont.Text) + "," +
                Key(Gaur.Text) + "," + Key(DataBase.GetComboSelection(Cperson)) + ",'" + Quote(Status.Text) + "',0)", App.TransName);
            LoadCalls();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            if (Reference.Text == "" || !Wind.Assert()) return;
            DataAccess.Exec("delete from calls where id=" + Id + " and ref=" + Reference.Text, App.TransName);
            // Clearing after the delete keeps the removed ref out of Reference, so a later Save
            // numbers a new call.
            Clear();
            LoadCalls();
        }
    }
}
