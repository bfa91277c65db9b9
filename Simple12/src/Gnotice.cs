/*
 * Stores general notices in the gnotice table under integer references, filtered by the
 * certificate, semister, subject and room chosen on the form. GetRec lists the open notices (flag
 * 0) that match those choices. Picking one loads it and sets Ref, which makes Save delete and
 * re-insert that notice instead of numbering a new one. Clear empties Ref, so New and GetRec both
 * return the form to a new notice.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// General notices (gnotice) for a certificate, semister, subject and room; an empty choice
    /// is stored as 0 and the lecture screen shows such a notice to every class. A notice is
    /// shown on its date and on its due date while its flag is 0.
    /// </summary>
    public partial class Gnotice : Form
    {
        /// <summary>
        /// Term and Typed are set by the caller before saving, and Num turns any non-integer value
        /// into 0 in the insert.
        /// </summary>
        public string Term = "0";
        public string Typed = "0";
        string Ref = "";

        public Gnotice()
        {
            InitializeComponent();
            App.Rtl(this);
            App.FillCombo(Certificate, "certificates", App.SchoolName);
            App.FillCombo(Subject, "subjects", App.SchoolName);
            Clear();
        }

        void Certificate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the items also drops the selection, so Sel(Semister) gives 0 until a
            // semister of the new certificate is picked.
            Semister.Items.Clear();
            if (Certificate.SelectedIndex != -1)
                App.FillCombo(Semister, "semisters", App.SchoolName, " where certificate=" + DataBase.GetComboSelection(Certificate));
        }

        static string Sel(ComboBox c)
        {
            // An unselected combo maps to 0, the value stored for an empty choice.
            return c.SelectedIndex == -1 ? "0" : DataBase.GetComboSelection(c);
        }

        string RoomNo()
        {
            int r;
            // Room text that isn't an integer, such as "A3" or empty, becomes 0, while " 12"
            // becomes "12".
            return int.TryParse(Rooms.Text, out r) ? r.ToString() : "0";
        }

        static string Num(string s)
        {
            int r;
            return int.TryParse(s, out r) ? r.ToString() : "0";
        }

        void Clear()
        {
            Ref = "";
            Description.Text = "";
            Edate.Value = DateTime.Now;
            Ddate.Value = DateTime.Now;
        }

        /// <summary>
        /// Lists the open notices of the chosen certificate, semister, subject and room.
        /// </summary>
        public void GetRec()
        {
            Clear();
            List1.Items.Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select reference,description from gnotice where flag=0 and certificate=" + Sel(Certificate) + " and semister=" + Sel(Semister) +
                " and subject=" + Sel(Subject) + " and room=" + RoomNo() + " order by reference", App.TransName);
            for (int i = 1; i < rs.Count; i++)
                List1.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][1]));
        }

        void List1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (List1.SelectedItem == null) return;
            Item it = (Item)List1.SelectedItem;
            List<List<string>> rs = DataAccess.ExecQuary("select description,edate,ddate from gnotice where reference=" + it.Ref, App.TransName);
            // When the reference has no row, nothing is loaded and Ref keeps its old value.
            if (rs.Count < 2) return;
            Ref = it.Ref;
            Description.Text = rs[1][0];
            DateTime d;
            if (DateTime.TryParse(rs[1][1], out d)) Edate.Value = d;
            if (DateTime.TryParse(rs[1][2], out d)) Ddate.Value = d;
        }

        void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        void Save_Click(object sender, EventArgs e)
        {
            if (Description.Text == "") return;
            Cursor = Cursors.WaitCursor;
            if (Ref == "")
            {
                // A new reference is one past the table's largest, so 41 gives 42, and an empty
                // table gives 1.
                string mx = DataAccess.ExecVal("select max(reference) from gnotice", App.TransName);
                Ref = mx == "" ? "1" : (int.Parse(mx) + 1).ToString();
            }
            else
                DataAccess.Exec("delete from gnotice where reference=" + Ref, App.TransName);
            // Together with the delete above, this replaces an edited notice using the current
            // choices, Term, Typed and dates, with flag 0. Single quotes in the description are
            // doubled.
            DataAccess.Exec("insert into gnotice(flag,reference,certificate,semister,term,typed,subject,room,description,edate,ddate) values(0," + Ref + "," + Sel(Certificate) + "," +
                Sel(Semister) + "," + Num(Term) + "," + Num(Typed) + "," + Sel(Subject) + "," + RoomNo() + ",'" + Description.Text.Replace("'", "''") + "','" +
                Edate.Value.ToString(App.DateFormat) + "','" + Ddate.Value.ToString(App.DateFormat) + "')", App.TransName);
            // GetRec clears the form, so the next Save after this one makes a new notice.
            GetRec();
            Cursor = Cursors.Default;
        }

        void Delete_Click(object sender, EventArgs e)
        {
            // Runs only when a notice is loaded and Wind.Assert returns true.
            if (Ref != "" && Wind.Assert())
            {
                DataAccess.Exec("delete from gnotice where reference=" + Ref, App.TransName);
                GetRec();
            }
        }
    }
}
