/*
 * A Windows Forms editor for employees. It lists type-13 records, loads the chosen one into the
 * fields from three tables (enterprise through Item, then person and insure), and writes the
 * fields back to the same tables. Code.Tag is the shared state: it holds the loaded serial, null
 * means an unsaved record, and Delete and Details do nothing while it is null. The person and
 * insure tables go through App.UserName, and the enterprise table goes through App.DataName.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace QuaneNix
{
    /// <summary>
    /// The employees: enterprise records of type 13 (ref, descx) with their person row in the
    /// users database (code, descx, dep = the department, type 27, job = type 21, supervisor,
    /// sdate, edate (empty while employed), bdate, phone, email, ptype 1 = paid through the
    /// payroll) and insure row (basic salary, yearly tax-free amount, fixed and variable insured
    /// salary, vacation days), as the payroll, the attendance and the employee reports read them.
    /// Details opens the employee's allowances, deductions, increases and moves (empdets).
    /// </summary>
    public partial class Employee : Form
    {
        public Employee()
        {
            InitializeComponent();
            App.Rtl(this);
            DataBase.FillType(Cdep, "27");
            DataBase.FillType(Cjob, "21");
            DataBase.FillType(Csuper, "13");
            LoadAll();
            // Ending on Clear opens the form on a blank new record with Code.Tag null.
            Clear();
        }

        /// <summary>
        /// Doubles each single quote so that text can sit inside the quoted SQL literals Save
        /// builds, e.g. O'Neil becomes O''Neil; null becomes empty.
        /// </summary>
        static string Quote(string v)
        {
            return v == null ? "" : v.Replace("'", "''");
        }

        /// <summary>
        /// Dep, job and supervisor are written unquoted, so an empty combo selection is stored as
        /// key 0 instead of leaving "dep=," in the SQL.
        /// </summary>
        static string Key(string v)
        {
            return v == "" ? "0" : v;
        }

        void LoadAll()
        {
            List1.Items.Clear();
            DataBase.FillType(List1, "13");
        }

        /// <summary>
        /// Resetting Code.Tag to null is what makes the next Save insert rather than update.
        /// </summary>
        void Clear()
        {
            Code.Text = "";
            Code.Tag = null;
            Descx.Text = "";
            Cdep.SelectedIndex = -1;
            Cjob.SelectedIndex = -1;
            Csuper.SelectedIndex = -1;
            Sdate.Value = DateTime.Now;
            Edate.Value = DateTime.Now;
            Edate.Checked = false;
            Bdate.Value = DateTime.Now;
            Phone.Text = "";
            Email.Text = "";
            Payroll.Checked = true;
            foreach (TextBox t in Insure()) t.Text = "";
        }

        /// <summary>
        /// The position of each column here must match the position of its box in Insure(), since
        /// GetRec and Save pair them by index i.
        /// </summary>
        static readonly string[] InsureCols = { "salary", "taxf", "fixed", "dynamic", "vac", "vacx" };

        TextBox[] Insure()
        {
            return new TextBox[] { Salary, Taxf, Fixed, Dynamic, Vac, Vacx };
        }

        /// <summary>
        /// Empty or unparsable text is stored as 0. Parsing uses the current culture, but output
        /// uses invariant culture, so a comma-decimal "1500,5" is written as 1500.5.
        /// </summary>
        static string Num(string v)
        {
            double d;
            return double.TryParse(v, out d) ? d.ToString(System.Globalization.CultureInfo.InvariantCulture) : "0";
        }

        public void GetRec(string serial)
        {
            // Clearing first keeps fields from the previous record from surviving when a row below
            // is missing.
            Clear();
            Item it = Item.GetBySerial(serial);
            if (it.Serial == null) return;
            Code.Tag = serial;
            Code.Text = it.Ref;
            Descx.Text = it.Descx;
            List<List<string>> rs = DataAccess.ExecQuary("select dep,job,supervisor,sdate,edate,bdate,phone,email,ptype from person where serial=" + serial, App.UserName);
            // Query rows are read from index 1, so fewer than two rows means there is no person
            // row; the combos and dates then stay cleared.
            if (rs.Count < 2) return;
            DataBase.SetComboSelection(Cdep, rs[1][0]);
            DataBase.SetComboSelection(Cjob, rs[1][1]);
            DataBase.SetComboSelection(Csuper, rs[1][2]);
            DateTime d;
            if (DateTime.TryParse(rs[1][3], out d)) Sdate.Value = d;
            // An empty or null edate fails to parse and leaves the box unchecked.
            Edate.Checked = DateTime.TryParse(rs[1][4], out d);
            if (Edate.Checked) Edate.Value = d;
            if (DateTime.TryParse(rs[1][5], out d)) Bdate.Value = d;
            Phone.Text = rs[1][6];
            Email.Text = rs[1][7];
            Payroll.Checked = rs[1][8] == "1";
            // If there is no insure row, the six boxes stay empty from Clear.
            rs = DataAccess.ExecQuary("select " + string.Join(",", InsureCols) + " from insure where serial=" + serial, App.UserName);
            if (rs.Count > 1)
                for (int i = 0; i < InsureCols.Length; i++) Insure()[i].Text = rs[1][i];
        }

        private void List1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (List1.SelectedItem != null) GetRec(((Item)List1.SelectedItem).Serial);
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
            Descx.Focus();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (Descx.Text == "")
            {
                MessageBox.Show("Name Not Deifned");
                return;
            }
            string serial;
            // A new enterprise row gets its serial from Item.SaveNew, and that serial keys the
            // person and insure rows below.
            if (Code.Tag == null)
                serial = Item.SaveNew(DataItem.GetTypeCode("13"), Descx.Text, "13", Code.Text, "enterprise", App.DataName);
            else
            {
                serial = Code.Tag.ToString();
                DataAccess.Exec("update enterprise set ref='" + Quote(Code.Text) + "',descx='" + Quote(Descx.Text) + "' where serial=" + serial, App.DataName);
            }
            string set = "code='" + Quote(Code.Text) + "',descx='" + Quote(Descx.Text) + "',dep=" + Key(DataBase.GetComboSelection(Cdep)) + ",job=" + Key(DataBase.GetComboSelection(Cjob)) +
                ",supervisor=" + Key(DataBase.GetComboSelection(Csuper)) + ",sdate=" + App.PrepDate(Sdate.Value.Date) + ",edate=" + (Edate.Checked ? App.PrepDate(Edate.Value.Date) : "null") + ",bdate=" +
                App.PrepDate(Bdate.Value.Date) + ",phone='" + Quote(Phone.Text) + "',email='" + Quote(Email.Text) + "',ptype=" + (Payroll.Checked ? "1" : "0");
            // Person and insure rows are inserted bare only when absent, so the following updates
            // always find a row to fill.
            if (DataAccess.ExecVal("select serial from person where serial=" + serial, App.UserName) == "")
                DataAccess.Exec("insert into person(serial,serx,descx) values(" + serial + "," + serial + ",'" + Quote(Descx.Text) + "')", App.UserName);
            DataAccess.Exec("update person set " + set + " where serial=" + serial, App.UserName);
            if (DataAccess.ExecVal("select serial from insure where serial=" + serial, App.UserName) == "")
                DataAccess.Exec("insert into insure(serial) values(" + serial + ")", App.UserName);
            List<string> ins = new List<string>();
            for (int i = 0; i < InsureCols.Length; i++) ins.Add(InsureCols[i] + "=" + Num(Insure()[i].Text));
            DataAccess.Exec("update insure set " + string.Join(",", ins) + " where serial=" + serial, App.UserName);
            // Reloading through GetRec sets Code.Tag to the serial, so a second Save updates
            // instead of creating a duplicate.
            LoadAll();
            GetRec(serial);
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Runs only for a loaded record and when Wind.Assert returns true. The rows are
            // removed from both databases under the same serial.
            if (Code.Tag == null || !Wind.Assert()) return;
            string serial = Code.Tag.ToString();
            DataAccess.Exec("delete from person where serial=" + serial, App.UserName);
            DataAccess.Exec("delete from insure where serial=" + serial, App.UserName);
            DataAccess.Exec("delete from enterprise where serial=" + serial, App.DataName);
            Clear();
            LoadAll();
        }

        private void Details_Click(object sender, EventArgs e)
        {
            // Only a saved record has a serial to hand to empdets, which is shown modally.
            if (Code.Tag == null) return;
            empdets f = new empdets(Code.Tag.ToString());
            f.ShowDialog();
        }
    }
}
