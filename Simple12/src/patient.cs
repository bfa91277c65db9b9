using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// The patients of the medical modules (patient table). The company (place) is the payer's
    /// serial and the doctor the doctors ref; the visits report filters on both and on bdate.
    /// </summary>
    public partial class patient : Form
    {
        /// <summary>
        /// Combo items keep their code as both ref and serial, so SaveRec writes 1 or 2 for six and
        /// marital, and GetRec selects by the same code.
        /// </summary>
        public patient()
        {
            InitializeComponent();
            App.Rtl(this);
            Six.Items.Add(new Item("1", "1", Dictionary.GetProgLabel("female")));
            Six.Items.Add(new Item("2", "2", Dictionary.GetProgLabel("male")));
            Marital.Items.Add(new Item("1", "1", Dictionary.GetProgLabel("single")));
            Marital.Items.Add(new Item("2", "2", Dictionary.GetProgLabel("married")));
            List<List<string>> rs = DataAccess.ExecQuary("select serial,descx from authority order by descx", App.AlDataName);
            // Rows start at 1 because the first row of an ExecQuary result is never read as data
            // here, which matches GetRec treating fewer than two rows as no record.
            for (int i = 1; i < rs.Count; i++) Cplace.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][1]));
            DataBase.FillCombo(Cdoctor, "doctors", App.AlDataName);
            LoadList();
        }

        /// <summary>
        /// Returns the trimmed text only when it parses as an invariant-culture number, else "0",
        /// so numeric SQL slots always get a number. " 12 " gives "12"; "12,5" or "" give "0".
        /// </summary>
        static string Num(string s)
        {
            double d;
            return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? s.Trim() : "0";
        }

        /// <summary>
        /// Doubles single quotes so the text fits a quoted SQL literal, so "it's" becomes "it''s".
        /// Null becomes empty.
        /// </summary>
        static string Esc(string s)
        {
            return s == null ? "" : s.Replace("'", "''");
        }

        void LoadList()
        {
            List1.Items.Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select ref,descx from patient order by ref", App.AlDataName);
            for (int i = 1; i < rs.Count; i++) List1.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][1]));
        }

        void Clear()
        {
            Reference.Text = "";
            Idno.Text = "";
            Descx.Text = "";
            Title.Text = "";
            Six.SelectedIndex = -1;
            Marital.SelectedIndex = -1;
            Bdate.Value = DateTime.Now;
            Phone.Text = "";
            Cplace.SelectedIndex = -1;
            Cdoctor.SelectedIndex = -1;
            Address.Text = "";
            Comment.Text = "";
        }

        public void GetRec(string rf)
        {
            // Cleared first, so an unknown ref leaves an empty form with an empty Reference, and
            // the next save then creates a new patient.
            Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select descx,address,title,six,marital,bdate,phone,comment,place,doctor,id from patient where ref=" + Num(rf), App.AlDataName);
            if (rs.Count < 2) return;
            Reference.Text = rf;
            Descx.Text = rs[1][0];
            Address.Text = rs[1][1];
            Title.Text = rs[1][2];
            DataBase.SetComboSelection(Six, rs[1][3]);
            DataBase.SetComboSelection(Marital, rs[1][4]);
            DateTime d;
            // An unparsable bdate keeps the value Clear set, the current date.
            if (DateTime.TryParse(rs[1][5], out d)) Bdate.Value = d;
            Phone.Text = rs[1][6];
            Comment.Text = rs[1][7];
            DataBase.SetComboSelection(Cplace, rs[1][8]);
            DataBase.SetComboSelection(Cdoctor, rs[1][9]);
            Idno.Text = rs[1][10];
        }

        public string SaveRec()
        {
            if (Reference.Text == "")
            {
                // A new ref is the highest existing one plus one, or 1 on an empty table: with max
                // 41 the new patient gets 42.
                string mx = DataAccess.ExecVal("select max(ref) from patient", App.AlDataName);
                Reference.Text = mx == "" ? "1" : (long.Parse(mx) + 1).ToString();
            }
            else
                DataAccess.Exec("delete from patient where ref=" + Num(Reference.Text), App.AlDataName);
            // An edit is a delete followed by a full insert under the same ref, so every column
            // must appear in this insert or its value is lost.
            DataAccess.Exec("insert into patient(ref,descx,address,title,six,marital,bdate,phone,comment,place,doctor,id) values(" +
                Num(Reference.Text) + ",'" + Esc(Descx.Text) + "','" + Esc(Address.Text) + "','" + Esc(Title.Text) + "'," +
                Num(DataBase.GetComboSelection(Six)) + "," + Num(DataBase.GetComboSelection(Marital)) + "," + App.PrepDate(Bdate.Value) + ",'" +
                Esc(Phone.Text) + "','" + Esc(Comment.Text) + "'," + Num(DataBase.GetComboSelection(Cplace)) + "," +
                Num(DataBase.GetComboSelection(Cdoctor)) + ",'" + Esc(Idno.Text) + "')", App.AlDataName);
            LoadList();
            return Reference.Text;
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // A name is the only required field.
            if (Descx.Text == "") { MessageBox.Show("Incomplete Data"); return; }
            Cursor = Cursors.WaitCursor;
            SaveRec();
            Cursor = Cursors.Default;
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Deletes only a loaded record, and only when Wind.Assert returns true.
            if (Reference.Text != "" && Wind.Assert())
            {
                DataAccess.Exec("delete from patient where ref=" + Num(Reference.Text), App.AlDataName);
                Clear();
                LoadList();
            }
        }

        private void List1_SelectedIndexChanged(object sender, EventArgs e)
        {
            Item it = List1.SelectedItem as Item;
            if (it != null) GetRec(it.Serial);
        }
    }
}
