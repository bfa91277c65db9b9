/*
 * Edits visitor records through a list and a panel of fields. Selecting a list entry loads that
 * record into the fields through Visitor. Save copies the fields into a new Visitor and shows the
 * serial it returns. Delete removes the record's rows in two databases. NetSer is the only value
 * carried from load to save without a control, so Clear must reset it before a new record is
 * started.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// The conferences' visitors (enterprise type 34 with their visitors row), saved through
    /// Visitor: a local visitor has nationality 1 (0 otherwise), which the subscription screen
    /// reads to pick local or foreign fees; the company is an authority serial.
    /// </summary>
    public partial class Visitors : Form
    {
        /// <summary>
        /// Taken from the loaded record and passed back unchanged on save; "0" means none.
        /// </summary>
        string NetSer = "0";

        public Visitors()
        {
            InitializeComponent();
            App.Rtl(this);
            DataBase.FillCombo(Cspec, "speciality", App.AlDataName);
            List<List<string>> rs = DataAccess.ExecQuary("select serial,descx from authority order by descx", App.AlDataName);
            // The loop starts at 1, so row 0 of the query result is never added.
            for (int i = 1; i < rs.Count; i++) Cauth.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][1]));
            LoadList();
            // Clear runs last so the form opens blank, with Local checked.
            Clear();
        }

        /// <summary>
        /// Returns the trimmed input when it parses as an invariant-culture number, else "0"; for
        /// example " 12 " gives "12", while "" or "abc" gives "0". This keeps the text joined into
        /// the delete statements numeric.
        /// </summary>
        static string Num(string s)
        {
            double d;
            return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? s.Trim() : "0";
        }

        void LoadList()
        {
            List1.Items.Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select serial,descx from visitors order by descx", App.AlDataName);
            for (int i = 1; i < rs.Count; i++) List1.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][1]));
        }

        void Clear()
        {
            Serial.Text = "";
            Reference.Text = "";
            Descx.Text = "";
            Title.Text = "";
            // New records default to local, which is saved as nationality "1".
            Local.Checked = true;
            Cspec.SelectedIndex = -1;
            Cauth.SelectedIndex = -1;
            Idno.Text = "";
            Phone.Text = "";
            Mobile.Text = "";
            Email.Text = "";
            Address.Text = "";
            NetSer = "0";
        }

        public void GetRec(string serial)
        {
            Clear();
            Visitor v = new Visitor(serial);
            Serial.Text = serial;
            Reference.Text = v.Ref;
            Descx.Text = v.Descx;
            Title.Text = v.Title;
            Local.Checked = v.Nationality == "1";
            DataBase.SetComboSelection(Cspec, v.Speciality);
            DataBase.SetComboSelection(Cauth, v.Authority);
            Idno.Text = v.Id;
            Phone.Text = v.Phone;
            Mobile.Text = v.Mobile;
            Email.Text = v.Emaill;
            Address.Text = v.Address;
            // An empty stored value becomes "0" to match what Clear sets.
            NetSer = v.NetSer == "" ? "0" : v.NetSer;
        }

        public string SaveRec()
        {
            Visitor v = new Visitor();
            v.Serial = Serial.Text;
            v.Ref = Reference.Text;
            v.Descx = Descx.Text;
            v.Title = Title.Text;
            v.Nationality = Local.Checked ? "1" : "0";
            v.Speciality = Num(DataBase.GetComboSelection(Cspec));
            v.Authority = Num(DataBase.GetComboSelection(Cauth));
            v.Id = Idno.Text;
            v.Phone = Phone.Text;
            v.Mobile = Mobile.Text;
            v.Emaill = Email.Text;
            v.Address = Address.Text;
            v.NetSer = NetSer;
            // A new record is sent with a blank Serial, and the serial that Save returns replaces
            // it in the field.
            Serial.Text = v.Save();
            Reference.Text = v.Ref;
            LoadList();
            return Serial.Text;
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // The name is the only required field.
            if (Descx.Text == "") { MessageBox.Show("Incomplete Data"); return; }
            SaveRec();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            if (Serial.Text != "" && Wind.Assert())
            {
                // The visitors row is in AlDataName and the enterprise row is in DataName, both
                // keyed by the same serial, so both deletes are needed.
                DataAccess.Exec("delete from visitors where serial=" + Num(Serial.Text), App.AlDataName);
                DataAccess.Exec("delete from enterprise where serial=" + Num(Serial.Text), App.DataName);
                Clear();
                LoadList();
            }
        }

        private void List1_SelectedIndexChanged(object sender, EventArgs e)
        {
            Item it = List1.SelectedItem as Item;
            // A null selection is ignored, so no record is loaded when nothing is selected.
            if (it != null) GetRec(it.Serial);
        }
    }
}
