/*
 * Shows each visitor found in conflectchk for the conference picked in Cconf, with their number of
 * attendance rows and whether they are certified, and lets the cert flag be set per visitor.
 * Picking a conference calls GetRec to fill Grid1. Save_Click calls SaveRec to write every row's
 * tick, then calls GetRec again.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// The attendance certificates of a conference: each visitor scanned into its lectures
    /// (conflectchk rows of the conference, serx) with the count of lectures attended; ticking a
    /// visitor and saving marks their attendance rows as certified (cert 1).
    /// </summary>
    public partial class ConfCertificate : Form
    {
        public ConfCertificate()
        {
            InitializeComponent();
            App.Rtl(this);
            List<List<string>> rs = DataAccess.ExecQuary("select serial,descx from conferences order by sdate desc", App.AlDataName);
            // The conference serial is used as both the first and second Item value; conferences
            // are listed newest start date first.
            for (int i = 1; i < rs.Count; i++) Cconf.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][1]));
            int c = Grid1.Columns.Add("", Dictionary.GetProgLabell("visitor"));
            Grid1.Columns[c].Width = 350;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("lectures"));
            Grid1.Columns[c].Width = 100;
            Grid1.Columns[c].ReadOnly = true;
            DataGridViewCheckBoxColumn chk = new DataGridViewCheckBoxColumn();
            chk.HeaderText = Dictionary.GetProgLabell("certificates");
            chk.Width = 100;
            // The tick column is the only editable one and is the cell SaveRec reads.
            Grid1.Columns.Add(chk);
        }

        /// <summary>
        /// Parses with the invariant culture but returns the trimmed original text rather than a
        /// reformatted number. Null, empty or non-numeric input gives 0, e.g. " 12 " gives "12".
        /// </summary>
        static string Num(object v)
        {
            double d;
            string s = v == null ? "" : v.ToString();
            return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? s.Trim() : "0";
        }

        public void GetRec()
        {
            Grid1.Rows.Clear();
            // count(*) is the visitor's number of rows for the conference. max(cert) ticks the box
            // when any row holds 1, e.g. certs 0,1,0 give 1 and a tick.
            List<List<string>> rs = DataAccess.ExecQuary("select visitor,vname,count(*),max(cert) from conflectchk where serx=" + Num(DataBase.GetComboSelection(Cconf)) +
                " group by visitor,vname order by vname", App.AlDataName);
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Tag = rs[i][0];
                Grid1.Rows[r].Cells[0].Value = rs[i][1];
                Grid1.Rows[r].Cells[1].Value = rs[i][2];
                Grid1.Rows[r].Cells[2].Value = rs[i][3] == "1";
            }
        }

        public void SaveRec()
        {
            Grid1.EndEdit();
            string conf = Num(DataBase.GetComboSelection(Cconf));
            List<string> sql = new List<string>();
            // One update per visitor sets cert on every row they have for the conference, and a
            // cleared tick writes 0; true.Equals treats a null cell as unticked.
            for (int i = 0; i < Grid1.Rows.Count; i++)
                sql.Add("update conflectchk set cert=" + (true.Equals(Grid1.Rows[i].Cells[2].Value) ? "1" : "0") + " where serx=" + conf +
                    " and visitor=" + Num(Grid1.Rows[i].Tag));
            DataAccess.Exec(sql, App.AlDataName);
        }

        private void Cconf_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetRec();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // With no conference chosen there is nothing to save.
            if (Cconf.SelectedItem == null) return;
            SaveRec();
            // Reloading shows the flags as stored.
            GetRec();
        }

        private void Excel_Click(object sender, EventArgs e)
        {
            App.ShowExcel(Grid1);
        }
    }
}
