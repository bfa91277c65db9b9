/*
 * Edits single rows of the pickups table in App.TransName and lists the rows whose flag is 0 in a
 * grid. Double-clicking a grid row loads that record into the fields through GetRec. Save writes
 * the fields back as a delete followed by an insert under the same ref, and Delete removes the
 * row. After either one, LoadAll rebuilds the grid. An empty Reference box marks a new record;
 * Save gives it the next ref number.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// The pick-ups made by the cars (pickups in the year: ref, edate, payee = the client, area
    /// (type 14), address, car (type 3), driver (type 13), descx, amount, flag 1 = done), which
    /// the pick-ups report lists. The grid lists the pick-ups not yet done.
    /// </summary>
    public partial class PickUps : Form
    {
        public PickUps()
        {
            InitializeComponent();
            App.Rtl(this);
            DataBase.FillType(Cpayee, "5");
            DataBase.FillType(Carea, "14");
            DataBase.FillType(Ccar, "3");
            DataBase.FillType(Cdriver, "13");
            string[] cols = { "ref", "date", "client", "address", "car", "driver" };
            int[] widths = { 60, 90, 190, 220, 130, 130 };
            for (int i = 0; i < cols.Length; i++)
            {
                int c = Grid1.Columns.Add("", Dictionary.GetProgLabel(cols[i]));
                Grid1.Columns[c].Width = widths[i];
            }
            // Clear runs before LoadAll, so the form opens on a blank new record with the open
            // pick-ups listed.
            Clear();
            LoadAll();
        }

        static string Num(string v)
        {
            double d;
            // The text is parsed in the current culture and written back in invariant form, so the
            // SQL always gets "." as the decimal separator. For example, "12,5" typed under a
            // comma-decimal culture becomes "12.5". Text that does not parse becomes "0".
            if (double.TryParse(v, out d)) return d.ToString(CultureInfo.InvariantCulture);
            return "0";
        }

        static string Quote(string v)
        {
            // Each single quote is doubled so the text stays inside its SQL string literal. For
            // example, it's becomes it''s. A null value gives "".
            return v == null ? "" : v.Replace("'", "''");
        }

        static string Key(string v)
        {
            // An optional combo left unselected is stored as 0. Desc turns 0 back into a blank
            // when the grid is filled.
            return v == "" ? "0" : v;
        }

        static string Desc(string serial)
        {
            if (serial == "" || serial == "0") return "";
            return DataAccess.ExecVal("select descx from enterprise where serial=" + serial, App.DataName);
        }

        void Clear()
        {
            // An empty Reference is what Save_Click reads as a new record.
            Reference.Text = "";
            Edate.Value = DateTime.Now;
            Cpayee.SelectedIndex = -1;
            Carea.SelectedIndex = -1;
            Ccar.SelectedIndex = -1;
            Cdriver.SelectedIndex = -1;
            Address.Text = "";
            Amount.Text = "";
            Descx.Text = "";
            Done.Checked = false;
        }

        void LoadAll()
        {
            Grid1.Rows.Clear();
            // Only rows with flag 0 are listed, so saving a pick-up with Done checked removes it
            // from the grid.
            List<List<string>> rs = DataAccess.ExecQuary("select ref,edate,payee,address,car,driver from pickups where flag=0 order by edate", App.TransName);
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                // The row Tag keeps the ref so the double-click handler can load the record
                // without reading the cells.
                Grid1.Rows[r].Tag = rs[i][0];
                Grid1.Rows[r].Cells[0].Value = rs[i][0];
                Grid1.Rows[r].Cells[1].Value = App.AdjustDate(rs[i][1]);
                Grid1.Rows[r].Cells[2].Value = Desc(rs[i][2]);
                Grid1.Rows[r].Cells[3].Value = rs[i][3];
                Grid1.Rows[r].Cells[4].Value = Desc(rs[i][4]);
                Grid1.Rows[r].Cells[5].Value = Desc(rs[i][5]);
            }
        }

        public void GetRec(string rf)
        {
            List<List<string>> rs = DataAccess.ExecQuary("select edate,payee,area,address,car,driver,descx,amount,flag from pickups where ref=" + rf, App.TransName);
            // The first row of the result is not data, so fewer than two rows means the ref was
            // not found. The current fields are then left as they are, because Clear has not run
            // yet.
            if (rs.Count < 2) return;
            Clear();
            Reference.Text = rf;
            DateTime d;
            // If the stored date does not parse, the date keeps the current time set by Clear.
            if (DateTime.TryParse(rs[1][0], out d)) Edate.Value = d;
            DataBase.SetComboSelection(Cpayee, rs[1][1]);
            DataBase.SetComboSelection(Carea, rs[1][2]);
            Address.Text = rs[1][3];
            DataBase.SetComboSelection(Ccar, rs[1][4]);
            DataBase.SetComboSelection(Cdriver, rs[1][5]);
            Descx.Text = rs[1][6];
            Amount.Text = rs[1][7];
            Done.Checked = rs[1][8] == "1";
        }

        private void Grid1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click gives RowIndex -1 and is ignored.
            if (e.RowIndex >= 0 && Grid1.Rows[e.RowIndex].Tag != null) GetRec(Grid1.Rows[e.RowIndex].Tag.ToString());
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // A client is required. The area, car and driver may be left empty and are saved as 0.
            if (Cpayee.SelectedIndex == -1)
            {
                MessageBox.Show("Choose Client");
                return;
            }
            if (Reference.Text == "")
            {
                // A new ref is one more than the largest stored ref, or 1 when the table is empty.
                // For example, a max of 41 gives 42. The ref stays in the box afterwards, so
                // saving again overwrites the same record instead of adding another.
                string mx = DataAccess.ExecVal("select max(ref) from pickups", App.TransName);
                Reference.Text = mx == "" ? "1" : (long.Parse(mx) + 1).ToString();
            }
            // The row is deleted first so the insert below serves both a new record and an update
            // of an existing one.
            DataAccess.Exec("delete from pickups where ref=" + Reference.Text, App.TransName);
            DataAccess.Exec("insert into pickups(ref,edate,payee,area,address,car,driver,descx,amount,flag) values(" + Reference.Text + "," + App.PrepDate(Edate.Value) + "," +
                DataBase.GetComboSelection(Cpayee) + "," + Key(DataBase.GetComboSelection(Carea)) + ",'" + Quote(Address.Text) + "'," + Key(DataBase.GetComboSelection(Ccar)) + "," +
                Key(DataBase.GetComboSelection(Cdriver)) + ",'" + Quote(Descx.Text) + "'," + Num(Amount.Text) + "," + (Done.Checked ? "1" : "0") + ")", App.TransName);
            LoadAll();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Nothing is deleted unless a record is loaded and Wind.Assert() returns true.
            if (Reference.Text == "" || !Wind.Assert()) return;
            DataAccess.Exec("delete from pickups where ref=" + Reference.Text, App.TransName);
            Clear();
            LoadAll();
        }
    }
}
