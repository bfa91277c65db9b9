/*
 * Records lab samples against open request lines. Choosing a lab lists the requests that still
 * have lines with flag 0 in App.TransName. Choosing a request fills in its patient, doctor and the
 * patient's place, and lists its open tests. Saving writes a samples row in App.AlDataName and
 * sets that requestd line to flag 1, which removes the test from those lists. Deleting sets the
 * flag back to 0 and removes the row.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// A sample taken for one test of a lab request (samples). It carries the request's patient,
    /// doctor and company (the patient's place) and a barcode; taking it sets the request line's
    /// flag to 1. The sample waits (res 0) until its result is entered.
    /// </summary>
    public partial class Samples : Form
    {
        /// <summary>
        /// These ids are copied from the request and the patient's place. They go into the insert
        /// without quotes, so Clear resets them to "0" rather than empty text.
        /// </summary>
        string Patient = "0", Doctor = "0", CompanyId = "0";

        public Samples()
        {
            InitializeComponent();
            App.Rtl(this);
            DataBase.FillCombo(Clab, "labs", App.AlDataName);
            DataBase.FillType(Cperson, "13");
            LoadList();
            Clear();
        }

        /// <summary>
        /// Returns the trimmed text when it parses as an invariant-culture number, and "0"
        /// otherwise (null and empty text included), so the value can go unquoted into SQL. For
        /// example, " 12 " gives "12" and "abc" gives "0".
        /// </summary>
        static string Num(string s)
        {
            double d;
            return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? s.Trim() : "0";
        }

        /// <summary>
        /// Doubles single quotes so the text can sit inside a quoted SQL literal; null becomes an
        /// empty string.
        /// </summary>
        static string Esc(string s)
        {
            return s == null ? "" : s.Replace("'", "''");
        }

        void LoadList()
        {
            List1.Items.Clear();
            // As everywhere in this class, row 0 of a result is skipped and data starts at index
            // 1. Both item ids are the sample ref, which List1_SelectedIndexChanged passes to
            // GetRec.
            List<List<string>> rs = DataAccess.ExecQuary("select ref,pdesc,tdesc from samples where res=0 or res is null order by ref", App.AlDataName);
            for (int i = 1; i < rs.Count; i++) List1.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][0] + " " + rs[i][1] + " " + rs[i][2]));
        }

        void Clear()
        {
            Reference.Text = "";
            Edate.Value = DateTime.Now;
            Crequest.Items.Clear();
            Pdesc.Text = "";
            Company.Text = "";
            Ctest.Items.Clear();
            Barcode.Text = "";
            Cperson.SelectedIndex = -1;
            Patient = "0"; Doctor = "0"; CompanyId = "0";
        }

        void LoadRequests()
        {
            Crequest.Items.Clear();
            // Uses distinct because one request can have several open lines for the lab. With no
            // lab selected, Num yields "0".
            List<List<string>> rs = DataAccess.ExecQuary("select distinct ref from requestd where flag=0 and lab=" + Num(DataBase.GetComboSelection(Clab)), App.TransName);
            for (int i = 1; i < rs.Count; i++)
                Crequest.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][0] + " " + DataAccess.ExecVal("select pdesc from request where ref=" + Num(rs[i][0]), App.TransName)));
        }

        public void GetRec(string rf)
        {
            Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select lab,edate,patient,pdesc,doctor,company,test,tdesc,barcode,person,request from samples where ref=" + Num(rf), App.AlDataName);
            if (rs.Count < 2) return;
            // Reference is filled before Crequest is selected below. This makes
            // Crequest_SelectedIndexChanged return early, so it does not overwrite the loaded
            // values.
            Reference.Text = rf;
            DataBase.SetComboSelection(Clab, rs[1][0]);
            DateTime d;
            if (DateTime.TryParse(rs[1][1], out d)) Edate.Value = d;
            Patient = Num(rs[1][2]);
            Pdesc.Text = rs[1][3];
            Doctor = Num(rs[1][4]);
            CompanyId = Num(rs[1][5]);
            Company.Text = DataAccess.ExecVal("select descx from authority where serial=" + CompanyId, App.AlDataName);
            // The saved request and test are added as the only items. Their requestd line already
            // has flag 1, so LoadRequests and the request handler would not list them.
            Crequest.Items.Clear();
            Crequest.Items.Add(new Item(rs[1][10], rs[1][10], rs[1][10] + " " + rs[1][3]));
            Crequest.SelectedIndex = 0;
            Ctest.Items.Clear();
            Ctest.Items.Add(new Item(rs[1][6], rs[1][6], rs[1][7]));
            Ctest.SelectedIndex = 0;
            Barcode.Text = rs[1][8];
            DataBase.SetComboSelection(Cperson, rs[1][9]);
        }

        public string SaveRec()
        {
            string lab = Num(DataBase.GetComboSelection(Clab));
            string req = Num(DataBase.GetComboSelection(Crequest));
            // Assumes a test is selected; Save_Click checks this before calling.
            Item test = (Item)Ctest.SelectedItem;
            // All statements run in one Exec call. For an existing ref the list starts with a
            // delete, so the insert replaces that row.
            List<string> sql = new List<string>();
            if (Reference.Text == "")
            {
                // A new sample takes max(ref)+1, or 1 when the table is empty; a max of 41 gives
                // 42.
                string mx = DataAccess.ExecVal("select max(ref) from samples", App.AlDataName);
                Reference.Text = mx == "" ? "1" : (long.Parse(mx) + 1).ToString();
            }
            else
                sql.Add("delete from samples where ref=" + Num(Reference.Text));
            // An empty barcode defaults to the sample ref.
            if (Barcode.Text == "") Barcode.Text = Reference.Text;
            // rlab repeats the lab, and res 0 keeps the sample in LoadList.
            sql.Add("insert into samples(ref,lab,edate,patient,pdesc,doctor,company,test,tdesc,barcode,person,request,rlab,res) values(" +
                Num(Reference.Text) + "," + lab + "," + App.PrepDate(Edate.Value) + "," + Patient + ",'" + Esc(Pdesc.Text) + "'," + Doctor + "," +
                CompanyId + "," + Num(test.Serial) + ",'" + Esc(test.Descx) + "','" + Esc(Barcode.Text) + "'," + Num(DataBase.GetComboSelection(Cperson)) + "," +
                req + "," + lab + ",0)");
            DataAccess.Exec(sql, App.AlDataName);
            // This is a separate call on App.TransName after the samples write. It marks only the
            // line for this request, lab and test.
            DataAccess.Exec("update requestd set flag=1 where ref=" + req + " and lab=" + lab + " and test=" + Num(test.Serial), App.TransName);
            LoadList();
            return Reference.Text;
        }

        private void Clab_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadRequests();
        }

        private void Crequest_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped while a saved sample is shown, so its stored values stay; only a new entry
            // pulls data from the request.
            if (Reference.Text != "") return;
            string req = Num(DataBase.GetComboSelection(Crequest));
            List<List<string>> rs = DataAccess.ExecQuary("select patient,pdesc,doctor from request where ref=" + req, App.TransName);
            if (rs.Count < 2) return;
            Patient = Num(rs[1][0]);
            Pdesc.Text = rs[1][1];
            Doctor = Num(rs[1][2]);
            // The company is the patient's place, read from App.AlDataName, while the request
            // comes from App.TransName.
            CompanyId = Num(DataAccess.ExecVal("select place from patient where ref=" + Patient, App.AlDataName));
            Company.Text = DataAccess.ExecVal("select descx from authority where serial=" + CompanyId, App.AlDataName);
            Ctest.Items.Clear();
            rs = DataAccess.ExecQuary("select test,descx from requestd where flag=0 and ref=" + req + " and lab=" + Num(DataBase.GetComboSelection(Clab)), App.TransName);
            for (int i = 1; i < rs.Count; i++) Ctest.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][1]));
            if (Ctest.Items.Count > 0) Ctest.SelectedIndex = 0;
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
            LoadRequests();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (Clab.SelectedItem == null || Crequest.SelectedItem == null || Ctest.SelectedItem == null) { MessageBox.Show("Incomplete Data"); return; }
            SaveRec();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            if (Reference.Text != "" && Wind.Assert())
            {
                Item test = Ctest.SelectedItem as Item;
                // The request line is reopened first so the test can be sampled again. With no
                // test selected, only the sample row is deleted.
                if (test != null)
                    DataAccess.Exec("update requestd set flag=0 where ref=" + Num(DataBase.GetComboSelection(Crequest)) + " and lab=" +
                        Num(DataBase.GetComboSelection(Clab)) + " and test=" + Num(test.Serial), App.TransName);
                DataAccess.Exec("delete from samples where ref=" + Num(Reference.Text), App.AlDataName);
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
