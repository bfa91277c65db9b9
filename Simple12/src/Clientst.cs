using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// The clients of the tax office (clients in App.DataName: ref, descx, address, stat = the tax
    /// station ref, fileno, regno, activ = the activity ref), as the transactions screen (Transt),
    /// the certificates and the tax reports (Rep) read them.
    /// </summary>
    public partial class Clientst : Form
    {
        public Clientst()
        {
            InitializeComponent();
            App.Rtl(this);
            List<List<string>> rs = DataAccess.ExecQuary("select ref,descx from taxs", App.DataName);
            // Row 0 of every ExecQuary result is skipped, and rs.Count < 2 means no data rows.
            // Each Item carries the ref as both Serial and Ref, so GetRec receives the numeric
            // ref.
            for (int i = 1; i < rs.Count; i++) Cstate.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][1]));
            rs = DataAccess.ExecQuary("select ref,descx from activ", App.DataName);
            for (int i = 1; i < rs.Count; i++) Cact.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][1]));
            LoadAll();
        }

        static string Quote(string v)
        {
            // Single quotes are doubled for SQL string literals, and null becomes empty.
            return v == null ? "" : v.Replace("'", "''");
        }

        static string Key(string v)
        {
            // stat and activ are written unquoted, so an empty combo selection is stored as 0
            // rather than leaving a gap in the SQL.
            return v == "" ? "0" : v;
        }

        void LoadAll()
        {
            List1.Items.Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select ref,descx from clients order by ref", App.DataName);
            for (int i = 1; i < rs.Count; i++) List1.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][1]));
        }

        void Clear()
        {
            Reference.Text = "";
            Descx.Text = "";
            Address.Text = "";
            Fileno.Text = "";
            Regno.Text = "";
            Cstate.SelectedIndex = -1;
            Cact.SelectedIndex = -1;
        }

        public void GetRec(string rf)
        {
            Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select descx,address,stat,fileno,regno,activ from clients where ref=" + rf, App.DataName);
            // With no matching row the form stays as Clear() left it.
            if (rs.Count < 2) return;
            Reference.Text = rf;
            Descx.Text = rs[1][0];
            Address.Text = rs[1][1];
            DataBase.SetComboSelection(Cstate, rs[1][2]);
            Fileno.Text = rs[1][3];
            Regno.Text = rs[1][4];
            DataBase.SetComboSelection(Cact, rs[1][5]);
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
            string stat = Key(DataBase.GetComboSelection(Cstate));
            string act = Key(DataBase.GetComboSelection(Cact));
            if (Reference.Text == "")
            {
                string rf = DataAccess.ExecVal("select max(ref)+1 from clients", App.DataName);
                // max(ref)+1 comes back empty when clients has no rows, so the first client gets
                // ref 1.
                if (rf == "") rf = "1";
                DataAccess.Exec("insert into clients(ref,descx,address,stat,fileno,regno,activ) values(" + rf + ",'" + Quote(Descx.Text) + "','" + Quote(Address.Text) + "'," +
                    stat + ",'" + Quote(Fileno.Text) + "','" + Quote(Regno.Text) + "'," + act + ")", App.DataName);
                // Keeping the new ref in Reference makes the next Save update this row instead of
                // inserting another.
                Reference.Text = rf;
            }
            else
                DataAccess.Exec("update clients set descx='" + Quote(Descx.Text) + "',address='" + Quote(Address.Text) + "',stat=" + stat + ",fileno='" + Quote(Fileno.Text) +
                    "',regno='" + Quote(Regno.Text) + "',activ=" + act + " where ref=" + Reference.Text, App.DataName);
            LoadAll();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            if (Reference.Text == "" || !Wind.Assert()) return;
            DataAccess.Exec("delete from clients where ref=" + Reference.Text, App.DataName);
            // Clearing Reference after the delete keeps a later Save from updating a ref that no
            // longer exists.
            Clear();
            LoadAll();
        }
    }
}
