/*
 * Records a result for a lab sample: choosing an unresulted sample copies its lab, patient, test,
 * doctor and company ids into the form's fields, and ShowValues lists that test's values with
 * their normal ranges so a value and a comment can be typed for each. SaveRec rewrites the result
 * header and its value rows under one ref, and links the sample to it so the sample drops out of
 * the pending list. GetRec reloads a saved result, and Delete_Click unlinks its sample again.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// The result of a sample's test (testres) with a value for each of the test's values
    /// (testresd: ref, lab, serial, descx, vald, comment), shown beside their normal range. The
    /// sample then points at its result (res).
    /// </summary>
    public partial class TestRes : Form
    {
        /// <summary>
        /// Ids for the record being edited, held as numeric text with "0" meaning none; they are
        /// put into SQL without quotes, so they are only ever set through Num.
        /// </summary>
        string Sample = "0", Lab = "0", Patient = "0", Test = "0", Doctor = "0", CompanyId = "0", Barcode = "";
        DateTime Sdate = DateTime.Now;

        public TestRes()
        {
            InitializeComponent();
            App.Rtl(this);
            DataBase.FillType(Cperson, "13");
            // Column order matters: ShowValues, GetRec and SaveRec address cells by index (0
            // description, 1 normal range, 2 value, 3 comment), and only the last two can be
            // edited.
            int c = Grid1.Columns.Add("", Dictionary.GetProgLabell("desc"));
            Grid1.Columns[c].Width = 220;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("normal"));
            Grid1.Columns[c].Width = 140;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("value"));
            Grid1.Columns[c].Width = 110;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("comment"));
            Grid1.Columns[c].Width = 200;
            LoadList();
            Clear();
        }

        /// <summary>
        /// Returns the trimmed text if it parses as an invariant-culture number, otherwise "0". For
        /// example, " 12 " gives "12", while "abc" or "" gives "0".
        /// </summary>
        static string Num(string s)
        {
            double d;
            return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? s.Trim() : "0";
        }

        /// <summary>
        /// Doubles single quotes so the text fits inside a quoted SQL literal ("it's" becomes
        /// "it''s"); null gives "".
        /// </summary>
        static string Esc(object s)
        {
            return s == null ? "" : s.ToString().Replace("'", "''");
        }

        void LoadList()
        {
            List1.Items.Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select ref,pdesc,tdesc from testres order by ref desc", App.AlDataName);
            for (int i = 1; i < rs.Count; i++) List1.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][0] + " " + rs[i][1] + " " + rs[i][2]));
        }

        void LoadSamples()
        {
            Csample.Items.Clear();
            // Only samples whose res is 0 or null are offered. The item's display text joins the
            // barcode, patient and test descriptions.
            List<List<string>> rs = DataAccess.ExecQuary("select ref,barcode,pdesc,tdesc from samples where res=0 or res is null order by ref", App.AlDataName);
            for (int i = 1; i < rs.Count; i++) Csample.Items.Add(new Item(rs[i][0], rs[i][1], rs[i][1] + " " + rs[i][2] + " " + rs[i][3]));
        }

        void Clear()
        {
            Reference.Text = "";
            Rdate.Value = DateTime.Now;
            LoadSamples();
            Cperson.SelectedIndex = -1;
            Pdesc.Text = "";
            Tdesc.Text = "";
            Report.Text = "";
            Grid1.Rows.Clear();
            Sample = "0"; Lab = "0"; Patient = "0"; Test = "0"; Doctor = "0"; CompanyId = "0"; Barcode = "";
            Sdate = DateTime.Now;
        }

        void ShowValues()
        {
            Grid1.Rows.Clear();
            // Each row's Tag keeps the value's serial, so GetRec and SaveRec can pair stored
            // values with rows. The range cell joins startv and endv, so 3.5 and 5 show as "3.5 -
            // 5".
            List<List<string>> rs = DataAccess.ExecQuary("select serial,descx,startv,endv from testdets where ref=" + Test + " order by serial", App.AlDataName);
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Tag = rs[i][0];
                Grid1.Rows[r].Cells[0].Value = rs[i][1];
                Grid1.Rows[r].Cells[1].Value = rs[i][2] + " - " + rs[i][3];
            }
        }

        public void GetRec(string rf)
        {
            Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select lab,barcode,patient,pdesc,test,tdesc,doctor,company,person,sdate,rdate,report from testres where ref=" + Num(rf), App.AlDataName);
            if (rs.Count < 2) return;
            Reference.Text = rf;
            Lab = Num(rs[1][0]);
            Barcode = rs[1][1];
            Patient = Num(rs[1][2]);
            Pdesc.Text = rs[1][3];
            Test = Num(rs[1][4]);
            Tdesc.Text = rs[1][5];
            Doctor = Num(rs[1][6]);
            CompanyId = Num(rs[1][7]);
            DataBase.SetComboSelection(Cperson, rs[1][8]);
            DateTime d;
            if (DateTime.TryParse(rs[1][9], out d)) Sdate = d;
            if (DateTime.TryParse(rs[1][10], out d)) Rdate.Value = d;
            Report.Text = rs[1][11];
            Csample.Items.Clear();
            // Reference.Text is already set, so the SelectedIndexChanged fired by this selection
            // returns at once and does not reload sample data. Sample stays "0", so saving an
            // existing result leaves the samples table untouched.
            Csample.Items.Add(new Item("0", Barcode, Barcode + " " + Pdesc.Text + " " + Tdesc.Text));
            Csample.SelectedIndex = 0;
            ShowValues();
            // Each stored value goes to the grid row whose Tag equals its serial. A stored serial
            // with no matching row in testdets is not shown.
            rs = DataAccess.ExecQuary("select serial,vald,comment from testresd where ref=" + Num(rf), App.AlDataName);
            for (int i = 1; i < rs.Count; i++)
                for (int r = 0; r < Grid1.Rows.Count; r++)
                    if (Convert.ToString(Grid1.Rows[r].Tag) == rs[i][0])
                    {
                        Grid1.Rows[r].Cells[2].Value = rs[i][1];
                        Grid1.Rows[r].Cells[3].Value = rs[i][2];
                    }
        }

        public string SaveRec()
        {
            Grid1.EndEdit();
            List<string> sql = new List<string>();
            if (Reference.Text == "")
            {
                string mx = DataAccess.ExecVal("select max(ref) from testres", App.AlDataName);
                // A new ref is one past the current maximum, so "41" gives 42, and an empty table
                // gives 1.
                Reference.Text = mx == "" ? "1" : (long.Parse(mx) + 1).ToString();
            }
            string rf = Num(Reference.Text);
            // Deleting before inserting makes each save a full rewrite of the header and all value
            // rows under this ref. All statements go to Exec together.
            sql.Add("delete from testres where ref=" + rf);
            sql.Add("delete from testresd where ref=" + rf);
            sql.Add("insert into testres(ref,lab,barcode,patient,pdesc,test,tdesc,doctor,company,person,sdate,rdate,report) values(" + rf + "," + Lab + ",'" +
                Esc(Barcode) + "'," + Patient + ",'" + Esc(Pdesc.Text) + "'," + Test + ",'" + Esc(Tdesc.Text) + "'," + Doctor + "," + CompanyId + "," +
                Num(DataBase.GetComboSelection(Cperson)) + "," + App.PrepDate(Sdate) + "," + App.PrepDate(Rdate.Value) + ",'" + Esc(Report.Text) + "')");
            for (int i = 0; i < Grid1.Rows.Count; i++)
                sql.Add("insert into testresd(ref,lab,serial,descx,vald,comment) values(" + rf + "," + Lab + "," + Num(Convert.ToString(Grid1.Rows[i].Tag)) + ",'" +
                    Esc(Grid1.Rows[i].Cells[0].Value) + "','" + Esc(Grid1.Rows[i].Cells[2].Value) + "','" + Esc(Grid1.Rows[i].Cells[3].Value) + "')");
            // Setting res removes the sample from LoadSamples' list. Delete_Click sets it back to
            // 0.
            if (Sample != "0") sql.Add("update samples set res=" + rf + " where ref=" + Sample);
            DataAccess.Exec(sql, App.AlDataName);
            LoadList();
            return Reference.Text;
        }

        private void Csample_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Samples can be picked only while composing a new result. Once a ref exists, the
            // sample fields stay fixed.
            if (Reference.Text != "") return;
            Item it = Csample.SelectedItem as Item;
            if (it == null) return;
            List<List<string>> rs = DataAccess.ExecQuary("select lab,barcode,patient,pdesc,test,tdesc,doctor,company,edate from samples where ref=" + Num(it.Serial), App.AlDataName);
            if (rs.Count < 2) return;
            Sample = Num(it.Serial);
            Lab = Num(rs[1][0]);
            Barcode = rs[1][1];
            Patient = Num(rs[1][2]);
            Pdesc.Text = rs[1][3];
            Test = Num(rs[1][4]);
            Tdesc.Text = rs[1][5];
            Doctor = Num(rs[1][6]);
            CompanyId = Num(rs[1][7]);
            DateTime d;
            if (DateTime.TryParse(rs[1][8], out d)) Sdate = d;
            ShowValues();
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // Test is set only by picking a sample or loading a result, so a blank form cannot be
            // saved.
            if (Test == "0") { MessageBox.Show("Incomplete Data"); return; }
            SaveRec();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            if (Reference.Text != "" && Wind.Assert())
            {
                string rf = Num(Reference.Text);
                DataAccess.Exec("update samples set res=0 where res=" + rf, App.AlDataName);
                DataAccess.Exec("delete from testres where ref=" + rf, App.AlDataName);
                DataAccess.Exec("delete from testresd where ref=" + rf, App.AlDataName);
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
