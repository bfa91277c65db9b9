/*
 * Edits hotel room records. The constructor fills the unit type, view and section combos and lists
 * every room, and picking a list entry loads that room into the fields through GetRec. SaveRec
 * copies the fields into a HospRoom, saves it, shows the reference the save returns and refreshes
 * the list. Delete removes the rooms row directly by its reference.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// The rooms (rooms table) of the hotel, the rented rooms and the hospital, saved through
    /// HospRoom: a saved room starts vacant (status 1) with no check-in.
    /// </summary>
    public partial class room : Form
    {
        public room()
        {
            InitializeComponent();
            App.Rtl(this);
            DataBase.FillCombo(Cutype, "utypes", App.AlDataName);
            DataBase.FillCombo(Cview, "views", App.AlDataName);
            DataBase.FillCombo(Csection, "sections", App.AlDataName);
            LoadList();
        }

        /// <summary>
        /// Returns the trimmed text when it parses as an invariant-culture number, otherwise "0";
        /// for example " 12 " gives "12", while "" or "abc" gives "0".
        /// </summary>
        static string Num(string s)
        {
            double d;
            return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? s.Trim() : "0";
        }

        void LoadList()
        {
            List1.Items.Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select ref,descx from rooms order by ref", App.AlDataName);
            // Row 0 of the query result is skipped and data starts at index 1. The ref is passed
            // as both keys of the Item, so the selection handler can read it back from Serial.
            for (int i = 1; i < rs.Count; i++) List1.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][0] + " " + rs[i][1]));
        }

        void Clear()
        {
            Reference.Text = "";
            Descx.Text = "";
            Cutype.SelectedIndex = -1;
            Cview.SelectedIndex = -1;
            Build.Text = "";
            Floor.Text = "";
            // A cleared form defaults to one bed.
            Beds.Text = "1";
            Ext.Text = "";
            Csection.SelectedIndex = -1;
        }

        public void GetRec(string rf)
        {
            // Clearing first means a reference with no saved room leaves an empty form instead of
            // the previous room's values.
            Clear();
            HospRoom r = new HospRoom(rf);
            if (r.Ref == null) return;
            Reference.Text = r.Ref;
            Descx.Text = r.Descx;
            DataBase.SetComboSelection(Cutype, r.Utype);
            DataBase.SetComboSelection(Cview, r.Uview);
            Build.Text = r.Build;
            Floor.Text = r.Floor;
            Beds.Text = r.Beds;
            Ext.Text = r.Ext;
            DataBase.SetComboSelection(Csection, r.Section);
        }

        public string SaveRec()
        {
            HospRoom r = new HospRoom();
            r.Ref = Reference.Text;
            r.Descx = Descx.Text;
            // A combo selection that is not numeric, such as an empty one, is stored as 0 through
            // Num.
            r.Utype = Num(DataBase.GetComboSelection(Cutype));
            r.Uview = Num(DataBase.GetComboSelection(Cview));
            r.Build = Build.Text;
            r.Floor = Floor.Text;
            r.Beds = Beds.Text;
            r.Ext = Ext.Text;
            r.Section = Num(DataBase.GetComboSelection(Csection));
            // The field is overwritten with the value Save returns, and the list is reloaded so a
            // new or renamed room shows at once.
            Reference.Text = r.Save();
            LoadList();
            return Reference.Text;
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (Descx.Text == "") { MessageBox.Show("Incomplete Data"); return; }
            Cursor = Cursors.WaitCursor;
            SaveRec();
            Cursor = Cursors.Default;
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            if (Reference.Text != "" && Wind.Assert())
            {
                // Num turns a non-numeric reference into 0, so only a numeric ref reaches the
                // delete statement.
                DataAccess.Exec("delete from rooms where ref=" + Num(Reference.Text), App.AlDataName);
                Clear();
                LoadList();
            }
        }

        // The room types and views (utypes, views) that the front desk screens read are entered here,
        // as the guest profile enters its lists.
        private void AddType_Click(object sender, EventArgs e)
        {
            new dataenter(new List<Item> { new Item("utypes", App.AlDataName, Dictionary.GetProgLabel("roomtype")) }).ShowDialog();
            // The combo is refilled after the dialog closes so that types entered there can be
            // picked at once.
            DataBase.FillCombo(Cutype, "utypes", App.AlDataName);
        }

        private void AddView_Click(object sender, EventArgs e)
        {
            new dataenter(new List<Item> { new Item("views", App.AlDataName, Dictionary.GetProgLabel("view")) }).ShowDialog();
            DataBase.FillCombo(Cview, "views", App.AlDataName);
        }

        private void List1_SelectedIndexChanged(object sender, EventArgs e)
        {
            Item it = List1.SelectedItem as Item;
            if (it != null) GetRec(it.Serial);
        }
    }
}
