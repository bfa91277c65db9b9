/*
 * Keeps the contracting projects of one series. The constructor resolves the series Id, fills the
 * payee, person and currency combos, lists the series' projects and blanks the form. Picking a
 * list entry loads that project through Proj.GetTrans. Save rewrites its projectd row with a
 * delete followed by an insert. Every query is limited to Id.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// The contracting projects (projectd: ref, descx, payee = the client, person = the project
    /// manager, sdate, edate, amount, curr, rate) of the projects series (Id, the enterprise
    /// record of type 58 when none is given), which the phases screen, the work orders and the
    /// project reports choose from. Deleting follows Proj.CheckDelete and Proj.DeleteProj.
    /// </summary>
    public partial class projdata : Form
    {
        /// <summary>
        /// Series key, spliced unquoted into every projectd query.
        /// </summary>
        public string Id = "0";

        public projdata(string id)
        {
            InitializeComponent();
            App.Rtl(this);
            Id = id;
            if (Id == "") Id = DataAccess.ExecVal("select serial from enterprise where type=58", App.DataName);
            // If neither the argument nor the lookup yields a serial, "0" keeps the unquoted id
            // clauses well formed.
            if (Id == "") Id = "0";
            // The combos are filled before LoadAll and Clear, because Clear selects the first
            // currency only when Ccurr already has items.
            DataBase.FillType(Cpayee, "5");
            DataBase.FillType(Cperson, "13");
            DataBase.FillCurr(Ccurr);
            LoadAll();
            Clear();
        }

        static string Num(string v)
        {
            double d;
            // Parsed with the current culture but written with the invariant one, so the SQL
            // literal uses a '.' point; unparseable or empty text becomes "0".
            if (double.TryParse(v, out d)) return d.ToString(CultureInfo.InvariantCulture);
            return "0";
        }

        static string Quote(string v)
        {
            return v == null ? "" : v.Replace("'", "''");
        }

        /// <summary>
        /// Maps an empty combo selection to "0" so the unquoted key in the insert is never blank.
        /// </summary>
        static string Key(string v)
        {
            return v == "" ? "0" : v;
        }

        void LoadAll()
        {
            List1.Items.Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select ref,descx from projectd where id=" + Id + " order by ref", App.DataName);
            // Data rows start at index 1 of the result; ref fills both of Item's first arguments
            // and descx is its text.
            for (int i = 1; i < rs.Count; i++) List1.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][1]));
        }

        void Clear()
        {
            Reference.Text = "";
            Descx.Text = "";
            Cpayee.SelectedIndex = -1;
            Cperson.SelectedIndex = -1;
            Sdate.Value = DateTime.Now;
            Edate.Value = DateTime.Now;
            Amount.Text = "";
            // Guarded because selecting index 0 of an empty combo throws.
            if (Ccurr.Items.Count > 0) Ccurr.SelectedIndex = 0;
        }

        public void GetRec(string rf)
        {
            Proj p = new Proj(App.DataName);
            p.GetTrans(rf, Id);
            // A null Ref means no project matched, and the form is left as it was.
            if (p.Ref == null) return;
            Clear();
            Reference.Text = rf;
            Descx.Text = p.Descx;
            DataBase.SetComboSelection(Cpayee, p.Payee);
            DataBase.SetComboSelection(Cperson, p.Person);
            DateTime d;
            // Dates that do not parse keep today's value set by Clear.
            if (DateTime.TryParse(p.Sdate, out d)) Sdate.Value = d;
            if (DateTime.TryParse(p.Edate, out d)) Edate.Value = d;
            Amount.Text = p.Amount;
            DataBase.SetComboSelection(Ccurr, p.Curr);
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
            if (Reference.Text == "")
            {
                string mx = DataAccess.ExecVal("select max(ref) from projectd", App.DataName);
                // A new project takes one above the highest ref in projectd, e.g. 41 gives 42, or
                // 1 when the query returns nothing.
                Reference.Text = mx == "" ? "1" : (long.Parse(mx) + 1).ToString();
            }
            string payee = Key(DataBase.GetComboSelection(Cpayee));
            string pref = Cpayee.SelectedItem == null ? "" : ((Item)Cpayee.SelectedItem).Ref;
            string curr = Key(DataBase.GetComboSelection(Ccurr));
            string rate = DataBase.GetCurrRate(Ccurr);
            List<string> sqls = new List<string>();
            // Deleting the same id and ref first makes Save replace an existing project or simply
            // insert a new one.
            sqls.Add("delete from projectd where id=" + Id + " and ref=" + Reference.Text);
            // qty is fixed at 1 and price repeats the amount; status and type are 0, an empty rate
            // becomes 1, and [date] stamps the time of saving.
            sqls.Add("insert into projectd(id,ref,[date],descx,payee,pref,person,sdate,edate,amount,curr,rate,qty,price,status,type) values(" + Id + "," + Reference.Text + "," +
                App.PrepDate(DateTime.Now) + ",'" + Quote(Descx.Text) + "'," + payee + ",'" + Quote(pref) + "'," + Key(DataBase.GetComboSelection(Cperson)) + "," + App.PrepDate(Sdate.Value) + "," +
                App.PrepDate(Edate.Value) + "," + Num(Amount.Text) + "," + curr + "," + (rate == "" ? "1" : Num(rate)) + ",1," + Num(Amount.Text) + ",0,0)");
            DataAccess.Exec(sqls, App.DataName);
            LoadAll();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Nothing happens without a loaded reference or when Wind.Assert returns false.
            if (Reference.Text == "" || !Wind.Assert()) return;
            if (!Proj.CheckDelete(Reference.Text, Id))
            {
                MessageBox.Show("Record Can Not Be Deleted");
                return;
            }
            Proj.DeleteProj(Reference.Text, Id);
            Clear();
            LoadAll();
        }
    }
}
