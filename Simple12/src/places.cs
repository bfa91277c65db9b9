/*
 * Manages the rows of the authority table through a list on the left and text boxes on the right.
 * The list is filled from authority by serial and descx, sorted by descx. Selecting an entry loads
 * it into the boxes through Authority. Save writes the boxes back through Authority.Save. Delete
 * removes the serial from authority and from enterprise. Both Save and Delete reload the list
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// The companies (authorities) that send patients, visitors and files: enterprise records of
    /// type 36 with their authority row (serial, ref, descx, disc, phone), saved through
    /// Authority. Other screens keep a company by its serial.
    /// </summary>
    public partial class places : Form
    {
        public places()
        {
            InitializeComponent();
            App.Rtl(this);
            LoadList();
        }

        /// <summary>
        /// Returns the trimmed text when it parses as an invariant-culture number, otherwise "0".
        /// For example, " 12.5 " gives "12.5", while "abc" and "" both give "0".
        /// </summary>
        static string Num(string s)
        {
            double d;
            return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? s.Trim() : "0";
        }

        void LoadList()
        {
            List1.Items.Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select serial,descx from authority order by descx", App.AlDataName);
            // The loop starts at index 1, so row 0 of the query result is never listed.
            for (int i = 1; i < rs.Count; i++) List1.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][1]));
        }

        void Clear()
        {
            Serial.Text = "";
            Reference.Text = "";
            Descx.Text = "";
            Discount.Text = "";
            Phone.Text = "";
        }

        public void GetRec(string serial)
        {
            Clear();
            Authority a = new Authority(serial);
            // With a null Serial the boxes stay empty, because Clear has already run.
            if (a.Serial == null) return;
            Serial.Text = a.Serial;
            Reference.Text = a.Ref;
            Descx.Text = a.Descx;
            Discount.Text = a.Discount;
            Phone.Text = a.phone;
        }

        public string SaveRec()
        {
            Authority a = new Authority();
            a.Serial = Serial.Text;
            a.Ref = Reference.Text;
            a.Descx = Descx.Text;
            // A discount that does not parse as a number is stored as "0".
            a.Discount = Num(Discount.Text);
            a.phone = Phone.Text;
            // Reference shows what Save returns, and Serial is read back from the object after
            // saving, so a new record's serial appears only after this step.
            Reference.Text = a.Save();
            Serial.Text = a.Serial;
            LoadList();
            return Serial.Text;
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // Descx is the only field that is required before saving.
            if (Descx.Text == "") { MessageBox.Show("Incomplete Data"); return; }
            Cursor = Cursors.WaitCursor;
            SaveRec();
            Cursor = Cursors.Default;
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            if (Serial.Text != "" && Wind.Assert())
            {
                // The same serial is deleted from two databases, App.AlDataName and App.DataName.
                // Num turns a non-numeric serial into 0 in both statements.
                DataAccess.Exec("delete from authority where serial=" + Num(Serial.Text), App.AlDataName);
                DataAccess.Exec("delete from enterprise where serial=" + Num(Serial.Text), App.DataName);
                Clear();
                LoadList();
            }
        }

        private void List1_SelectedIndexChanged(object sender, EventArgs e)
        {
            Item it = List1.SelectedItem as Item;
            // The cast gives null when nothing is selected or the entry is not an Item, and then
            // nothing is loaded.
            if (it != null) GetRec(it.Serial);
        }
    }
}
