/*
 * Edits one conference with its registration fees and hotel offers, which are stored as child rows
 * keyed by the conference serial. The constructor loads currency and hotel names into maps. Those
 * maps turn the names picked in the grids into codes on save, and turn codes back into names on
 * load. GetRec fills the header fields and both grids, tagging each grid row with its serx.
 * SaveRec writes the header, then sends one batch of deletes for rows removed since loading,
 * updates for tagged rows and inserts for new ones. It then reloads so the new rows get their
 * tags. Rows removed in the grids are only remembered in Dropped until a save, or until Clear
 * forgets them.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// A conference (conferences; status 1 = open for subscription) with its registration fees
    /// (confreg: descx, curr, sdate, edate, price — the subscription takes the row of the
    /// visitor's currency valid on the day) and its hotel offers (confacc: hotel, descx, curr,
    /// buying and selling prices of single and double rooms, rooms). Fee and offer rows keep
    /// their serx, which subscriptions point at.
    /// </summary>
    public partial class Conferences : Form
    {
        /// <summary>
        /// Maps currency description to currency serial. It fills both currency combo columns and
        /// turns a chosen name back into its code on save; only the first currency with a given
        /// description is kept.
        /// </summary>
        Dictionary<string, string> Currs = new Dictionary<string, string>();
        /// <summary>
        /// Maps hotel description to hotel serial and is used the same way for Grid2's hotel
        /// column; a second hotel with the same description cannot be picked.
        /// </summary>
        Dictionary<string, string> Hotels = new Dictionary<string, string>();
        /// <summary>
        /// Holds entries of the form table:serx for saved rows the user deleted from either grid;
        /// SaveRec turns each entry into a delete.
        /// </summary>
        List<string> Dropped = new List<string>();

        public Conferences()
        {
            InitializeComponent();
            App.Rtl(this);
            DataBase.FillCombo(Cspec, "speciality", App.AlDataName);
            DataGridViewComboBoxColumn cur1 = new DataGridViewComboBoxColumn();
            DataGridViewComboBoxColumn cur2 = new DataGridViewComboBoxColumn();
            DataGridViewComboBoxColumn hot = new DataGridViewComboBoxColumn();
            foreach (Item it in DataBase.GetCurr())
                if (!Currs.ContainsKey(it.Descx)) { Currs.Add(it.Descx, it.Serial); cur1.Items.Add(it.Descx); cur2.Items.Add(it.Descx); }
            List<List<string>> rs = DataAccess.ExecQuary("select serial,descx from hotels order by descx", App.AlDataName);
            // Query results carry their data from index 1, so row 0 is skipped here and in every
            // loop below.
            for (int i = 1; i < rs.Count; i++)
                if (!Hotels.ContainsKey(rs[i][1])) { Hotels.Add(rs[i][1], rs[i][0]); hot.Items.Add(rs[i][1]); }
            // Grid1's column order (description, currency, from, to, price) is the cell order that
            // GetRec and SaveRec index by.
            Grid1.Columns[Grid1.Columns.Add("", Dictionary.GetProgLabell("registration"))].Width = 230;
            cur1.HeaderText = Dictionary.GetProgLabell("curr");
            Grid1.Columns.Add(cur1);
            cur1.Width = 110;
            Grid1.Columns[Grid1.Columns.Add("", Dictionary.GetProgLabell("from"))].Width = 100;
            Grid1.Columns[Grid1.Columns.Add("", Dictionary.GetProgLabell("to"))].Width = 100;
            Grid1.Columns[Grid1.Columns.Add("", Dictionary.GetProgLabell("price"))].Width = 90;
            hot.HeaderText = Dictionary.GetProgLabell("hotel");
            // Grid2 holds hotel, description and currency in cells 0 to 2, then five numeric
            // columns in cells 3 to 7.
            Grid2.Columns.Add(hot);
            hot.Width = 140;
            Grid2.Columns[Grid2.Columns.Add("", Dictionary.GetProgLabell("desc"))].Width = 130;
            cur2.HeaderText = Dictionary.GetProgLabell("curr");
            Grid2.Columns.Add(cur2);
            cur2.Width = 90;
            string[] h = { "pprice", "pprice", "sprice", "sprice", "rooms" };
            // The first four headers pair a label with 1 or 2 (i % 2 + 1). So i = 0..3 gives
            // pprice 1, pprice 2, sprice 1, sprice 2, matching pprice1, pprice2, sprice1, sprice2;
            // i = 4 gives the plain rooms label.
            for (int i = 0; i < h.Length; i++) Grid2.Columns[Grid2.Columns.Add("", (i < 4 ? Dictionary.GetProgLabel(h[i]) + " " + (i % 2 + 1) : Dictionary.GetProgLabell(h[i])))].Width = 68;
            // Both grids share one handler, which tells them apart by the sender.
            Grid1.UserDeletingRow += new DataGridViewRowCancelEventHandler(Dropping);
            Grid2.UserDeletingRow += new DataGridViewRowCancelEventHandler(Dropping);
            LoadList();
            Clear();
        }

        /// <summary>
        /// Passes only text that parses as an invariant-culture number, trimmed but otherwise
        /// unchanged, so " 12.5 " gives "12.5" and "1e3" stays "1e3". Null, empty or text such as
        /// "1,5" (no thousands separator allowed) gives "0".
        /// </summary>
        static string Num(object v)
        {
            double d;
            string s = v == null ? "" : v.ToString();
            return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? s.Trim() : "0";
        }

        /// <summary>
        /// Doubles each single quote so the text stays inside one quoted SQL literal: it's becomes
        /// it''s. Null gives an empty string.
        /// </summary>
        static string Esc(object s)
        {
            return s == null ? "" : s.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Turns a name into its code, or "0" when the cell is empty or the name is not in the map,
        /// so an unpicked currency or hotel is stored as 0.
        /// </summary>
        static string Key(Dictionary<string, string> d, object name)
        {
            string v;
            return name != null && d.TryGetValue(name.ToString(), out v) ? v : "0";
        }

        /// <summary>
        /// Reverse lookup by scanning the map. A code with no name, such as 0, gives null and
        /// leaves the grid cell empty.
        /// </summary>
        static string NameOf(Dictionary<string, string> d, string code)
        {
            foreach (KeyValuePair<string, string> p in d) if (p.Value == code) return p.Key;
            return null;
        }

        /// <summary>
        /// An empty or unparsable date cell is written as today's date rather than left out.
        /// </summary>
        static string Date(object v)
        {
            DateTime d;
            return App.PrepDate(v != null && DateTime.TryParse(v.ToString(), out d) ? d : DateTime.Now.Date);
        }

        void Dropping(object sender, DataGridViewRowCancelEventArgs e)
        {
            // Rows without a Tag were never saved, so deleting them needs no SQL.
            if (e.Row.Tag != null) Dropped.Add(((DataGridView)sender == Grid1 ? "confreg" : "confacc") + ":" + e.Row.Tag);
        }

        void LoadList()
        {
            List1.Items.Clear();
            // Lists the newest start dates first; each item carries the serial that GetRec loads.
            List<List<string>> rs = DataAccess.ExecQuary("select serial,descx from conferences order by sdate desc", App.AlDataName);
            for (int i = 1; i < rs.Count; i++) List1.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][1]));
        }

        void Clear()
        {
            Serial.Text = "";
            Reference.Text = "";
            Descx.Text = "";
            Cspec.SelectedIndex = -1;
            Sdate.Value = DateTime.Now;
            Edate.Value = DateTime.Now;
            Early.Value = DateTime.Now;
            Rooms.Text = "0";
            Active.Checked = true;
            Grid1.Rows.Clear();
            Grid2.Rows.Clear();
            // Pending deletions belong to the record on screen, so loading or starting another
            // record drops them unsaved.
            Dropped.Clear();
        }

        public void GetRec(string serial)
        {
            // Clearing first means an unknown serial leaves an empty form with Serial blank, so a
            // save then inserts.
            Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select ref,descx,speciality,sdate,edate,early,rooms,status from conferences where serial=" + Num(serial), App.AlDataName);
            // Fewer than two rows means there is no conference with this serial.
            if (rs.Count < 2) return;
            Serial.Text = serial;
            Reference.Text = rs[1][0];
            Descx.Text = rs[1][1];
            DataBase.SetComboSelection(Cspec, rs[1][2]);
            DateTime d;
            // A date that does not parse keeps the current time set by Clear.
            if (DateTime.TryParse(rs[1][3], out d)) Sdate.Value = d;
            if (DateTime.TryParse(rs[1][4], out d)) Edate.Value = d;
            if (DateTime.TryParse(rs[1][5], out d)) Early.Value = d;
            Rooms.Text = rs[1][6];
            Active.Checked = rs[1][7] == "1";
            rs = DataAccess.ExecQuary("select serx,descx,curr,sdate,edate,price from confreg where serial=" + Num(serial) + " order by serx", App.AlDataName);
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                // The serx tag makes SaveRec update this row instead of inserting it, and it is
                // what Dropping records on delete.
                Grid1.Rows[r].Tag = rs[i][0];
                Grid1.Rows[r].Cells[0].Value = rs[i][1];
                Grid1.Rows[r].Cells[1].Value = NameOf(Currs, rs[i][2]);
                Grid1.Rows[r].Cells[2].Value = App.AdjustDate(rs[i][3]);
                Grid1.Rows[r].Cells[3].Value = App.AdjustDate(rs[i][4]);
                Grid1.Rows[r].Cells[4].Value = rs[i][5];
            }
            rs = DataAccess.ExecQuary("select serx,hotel,descx,curr,pprice1,pprice2,sprice1,sprice2,rooms from confacc where serial=" + Num(serial) + " order by serx", App.AlDataName);
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid2.Rows.Add();
                Grid2.Rows[r].Tag = rs[i][0];
                Grid2.Rows[r].Cells[0].Value = NameOf(Hotels, rs[i][1]);
                Grid2.Rows[r].Cells[1].Value = rs[i][2];
                Grid2.Rows[r].Cells[2].Value = NameOf(Currs, rs[i][3]);
                // Query columns 4 to 8 (pprice1 to rooms) land in cells 3 to 7.
                for (int j = 4; j < 9; j++) Grid2.Rows[r].Cells[j - 1].Value = rs[i][j];
            }
        }

        public string SaveRec()
        {
            // Commits a cell still being edited so its value is read below.
            Grid1.EndEdit();
            Grid2.EndEdit();
            // This string is used only for the update; the insert spells the same values out in
            // column order.
            string vals = "status=" + (Active.Checked ? "1" : "0") + ",speciality=" + Num(DataBase.GetComboSelection(Cspec)) + ",ref='" + Esc(Reference.Text) +
                "',descx='" + Esc(Descx.Text) + "',sdate=" + App.PrepDate(Sdate.Value) + ",edate=" + App.PrepDate(Edate.Value) + ",early=" +
                App.PrepDate(Early.Value) + ",rooms=" + Num(Rooms.Text);
            if (Serial.Text == "")
            {
                // A new conference is inserted with conf 0, and its serial is then read back as
                // the highest serial in the table.
                DataAccess.Exec("insert into conferences(status,speciality,conf,ref,descx,sdate,edate,early,rooms) values(" + (Active.Checked ? "1" : "0") + "," +
                    Num(DataBase.GetComboSelection(Cspec)) + ",0,'" + Esc(Reference.Text) + "','" + Esc(Descx.Text) + "'," + App.PrepDate(Sdate.Value) + "," +
                    App.PrepDate(Edate.Value) + "," + App.PrepDate(Early.Value) + "," + Num(Rooms.Text) + ")", App.AlDataName);
                Serial.Text = DataAccess.ExecVal("select max(serial) from conferences", App.AlDataName);
            }
            else
                DataAccess.Exec("update conferences set " + vals + " where serial=" + Num(Serial.Text), App.AlDataName);
            // Children are written against the numeric serial of the conference just inserted or
            // updated.
            string conf = Num(Serial.Text);
            List<string> sql = new List<string>();
            // Deletes go first in the batch, before the updates and inserts of the remaining rows.
            foreach (string d in Dropped)
            {
                string[] p = d.Split(':');
                sql.Add("delete from " + p[0] + " where serx=" + Num(p[1]));
            }
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                DataGridViewRow r = Grid1.Rows[i];
                // A row with an empty first cell is skipped entirely; if it was saved before, its
                // database row stays as it was.
                if (r.IsNewRow || r.Cells[0].Value == null) continue;
                string v = "descx='" + Esc(r.Cells[0].Value) + "',curr=" + Key(Currs, r.Cells[1].Value) + ",sdate=" + Date(r.Cells[2].Value) + ",edate=" +
                    Date(r.Cells[3].Value) + ",price=" + Num(r.Cells[4].Value);
                // Tagged rows are updated by serx. Untagged rows are inserted with the conference
                // serial in both the serial and conf columns.
                if (r.Tag != null) sql.Add("update confreg set " + v + " where serx=" + Num(r.Tag));
                else sql.Add("insert into confreg(serial,conf,descx,curr,sdate,edate,price) values(" + conf + "," + conf + ",'" + Esc(r.Cells[0].Value) + "'," +
                    Key(Currs, r.Cells[1].Value) + "," + Date(r.Cells[2].Value) + "," + Date(r.Cells[3].Value) + "," + Num(r.Cells[4].Value) + ")");
            }
            for (int i = 0; i < Grid2.Rows.Count; i++)
            {
                DataGridViewRow r = Grid2.Rows[i];
                // For offers the first cell is the hotel, so an offer with no hotel chosen is not
                // written.
                if (r.IsNewRow || r.Cells[0].Value == null) continue;
                string hotel = Key(Hotels, r.Cells[0].Value), cur = Key(Currs, r.Cells[2].Value);
                if (r.Tag != null) sql.Add("update confacc set hotel=" + hotel + ",descx='" + Esc(r.Cells[1].Value) + "',curr=" + cur + ",pprice1=" + Num(r.Cells[3].Value) +
                    ",pprice2=" + Num(r.Cells[4].Value) + ",sprice1=" + Num(r.Cells[5].Value) + ",sprice2=" + Num(r.Cells[6].Value) + ",rooms=" + Num(r.Cells[7].Value) +
                    " where serx=" + Num(r.Tag));
                else sql.Add("insert into confacc(serial,conf,hotel,descx,curr,pprice1,pprice2,sprice1,sprice2,rooms) values(" + conf + "," + conf + "," + hotel + ",'" +
                    Esc(r.Cells[1].Value) + "'," + cur + "," + Num(r.Cells[3].Value) + "," + Num(r.Cells[4].Value) + "," + Num(r.Cells[5].Value) + "," +
                    Num(r.Cells[6].Value) + "," + Num(r.Cells[7].Value) + ")");
            }
            // All child changes go to DataAccess.Exec as one list.
            DataAccess.Exec(sql, App.AlDataName);
            LoadList();
            // Reloading puts serx tags on the rows just inserted, so saving again updates them
            // instead of inserting duplicates; it also empties Dropped.
            GetRec(conf);
            return conf;
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // A description is the only field required.
            if (Descx.Text == "") { MessageBox.Show("Incomplete Data"); return; }
            Cursor = Cursors.WaitCursor;
            SaveRec();
            Cursor = Cursors.Default;
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Runs only for a loaded conference and when Wind.Assert() returns true. It removes
            // the conference row, then its fees and hotel offers by serial.
            if (Serial.Text != "" && Wind.Assert())
            {
                string conf = Num(Serial.Text);
                DataAccess.Exec("delete from conferences where serial=" + conf, App.AlDataName);
                DataAccess.Exec("delete from confreg where serial=" + conf, App.AlDataName);
                DataAccess.Exec("delete from confacc where serial=" + conf, App.AlDataName);
                Clear();
                LoadList();
            }
        }

        // The activities (confact: sessions, free talks, debates, workshops), committees (confcom) and
        // sponsor invoices of the conference shown; subscriptions, booking, attendance and
        // payments read what they save.
        private void Acts_Click(object sender, EventArgs e)
        {
            // Each child screen opens only for a saved conference and gets its serial and
            // description; activities and committees also get its speciality.
            if (Serial.Text != "") new ConfAct(Serial.Text, Descx.Text, DataBase.GetComboSelection(Cspec)).ShowDialog();
        }

        private void Comms_Click(object sender, EventArgs e)
        {
            if (Serial.Text != "") new Committees(Serial.Text, Descx.Text, DataBase.GetComboSelection(Cspec)).ShowDialog();
        }

        private void Spons_Click(object sender, EventArgs e)
        {
            if (Serial.Text != "") new Sponsers(Serial.Text, Descx.Text).ShowDialog();
        }

        private void List1_SelectedIndexChanged(object sender, EventArgs e)
        {
            Item it = List1.SelectedItem as Item;
            // Selecting an item loads it, which drops unsaved edits and pending deletions of the
            // record shown.
            if (it != null) GetRec(it.Serial);
        }
    }
}
