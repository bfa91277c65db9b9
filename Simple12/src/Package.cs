/*
 * Edits rows of the prices table through a list and a form. LoadList fills the list from the
 * table, picking an entry calls GetRec to fill the fields, and SaveRec writes the fields back.
 * Reference holds the loaded row's ref; an empty Reference means the fields hold a new row. Num
 * turns every numeric field into a number before it goes into SQL text.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// The hotel's packages (prices: ref, rtype, descx, adults, childs, nights, stay, breakfast,
    /// luunch, dinner): a room type and persons with day rates for the stay and the meals, which
    /// a reservation or check-in line copies when it picks the package.
    /// </summary>
    public partial class Package : Form
    {
        public Package()
        {
            InitializeComponent();
            App.Rtl(this);
            DataBase.FillCombo(Crtype, "utypes", App.AlDataName);
            LoadList();
            Clear();
        }

        /// <summary>
        /// Returns the trimmed text if it parses as an invariant-culture number, else "0". For
        /// example, " 12.5 " becomes "12.5" and "abc" or "" becomes "0".
        /// </summary>
        static string Num(string s)
        {
            double d;
            return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? s.Trim() : "0";
        }

        /// <summary>
        /// Row 0 of the query result is skipped here and in GetRec, which reads its data from row
        /// 1.
        /// </summary>
        void LoadList()
        {
            List1.Items.Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select ref,descx from prices order by ref", App.AlDataName);
            for (int i = 1; i < rs.Count; i++) List1.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][1]));
        }

        void Clear()
        {
            Reference.Text = "";
            Descx.Text = "";
            Crtype.SelectedIndex = -1;
            Nights.Text = "1";
            Adults.Text = "1";
            Childs.Text = "0";
            Stay.Text = "0";
            Breakfast.Text = "0";
            Lunch.Text = "0";
            Dinner.Text = "0";
        }

        /// <summary>
        /// Clearing first means an unknown ref leaves the form empty with Reference blank, so a
        /// later save creates a new row.
        /// </summary>
        public void GetRec(string rf)
        {
            Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select descx,rtype,nights,adults,childs,stay,breakfast,luunch,dinner from prices where ref=" + Num(rf), App.AlDataName);
            if (rs.Count < 2) return;
            Reference.Text = rf;
            Descx.Text = rs[1][0];
            DataBase.SetComboSelection(Crtype, rs[1][1]);
            Nights.Text = rs[1][2];
            Adults.Text = rs[1][3];
            Childs.Text = rs[1][4];
            Stay.Text = rs[1][5];
            Breakfast.Text = rs[1][6];
            Lunch.Text = rs[1][7];
            Dinner.Text = rs[1][8];
        }

        /// <summary>
        /// A new row gets max(ref)+1, for example 8 when the highest is 7, or 1 when the table is
        /// empty. An existing ref is deleted and inserted again with the form's values. Either way
        /// the list is reloaded and the ref is returned.
        /// </summary>
        public string SaveRec()
        {
            if (Reference.Text == "")
            {
                string mx = DataAccess.ExecVal("select max(ref) from prices", App.AlDataName);
                Reference.Text = mx == "" ? "1" : (long.Parse(mx) + 1).ToString();
            }
            else
                DataAccess.Exec("delete from prices where ref=" + Num(Reference.Text), App.AlDataName);
            DataAccess.Exec("insert into prices(id,ref,rtype,descx,adults,childs,nights,stay,breakfast,luunch,dinner) values(0," + Num(Reference.Text) + "," +
                Num(DataBase.GetComboSelection(Crtype)) + ",'" + Descx.Text.Replace("'", "''") + "'," + Num(Adults.Text) + "," + Num(Childs.Text) + "," +
                Num(Nights.Text) + "," + Num(Stay.Text) + "," + Num(Breakfast.Text) + "," + Num(Lunch.Text) + "," + Num(Dinner.Text) + ")", App.AlDataName);
            LoadList();
            return Reference.Text;
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // A package is saved only when it has a description.
            if (Descx.Text == "") { MessageBox.Show("Incomplete Data"); return; }
            SaveRec();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Nothing is deleted unless a row is loaded and Wind.Assert() returns true.
            if (Reference.Text != "" && Wind.Assert())
            {
                DataAccess.Exec("delete from prices where ref=" + Num(Reference.Text), App.AlDataName);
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
