/*
 * Maintains owner records in a Windows Forms screen; each owner is a row in table enterprise,
 * filtered by Type, plus a detail row in custb that shares the same serial. Picking an entry in
 * listBox1 or from Search loads it through GetRec, and Save checks it with CheckData, writes both
 * tables, then LoadAll refreshes the list and the profile choices. The Ext1/Ext2 combos are filled
 * from Codes.txt when the form is built, and phones are stored as "extension:number". Two extra
 * buttons push custb rows to a remote endpoint and rewrite stored phones into that same form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12.union
{
    public partial class Owners : Form
    {
        /// <summary>
        /// Passed unchanged to Item.SaveNew when a new owner is created.
        /// </summary>
        public string Pid = "00010004";
        /// <summary>
        /// Used as a string in SQL (type=05 compares numerically) and in FillType and SaveNew, and
        /// parsed to the int 5 for SearchObj.
        /// </summary>
        public string Type = "05";
        public Owners()
        {
            InitializeComponent();
            App.Rtl(this);
            LoadAll();
            // The phone clean-up button is only shown when update.txt exists in the working
            // directory.
            if (System.IO.File.Exists("update.txt")) SUpdate.Visible = true;
            if (System.IO.File.Exists("Codes.txt"))
            {
                string S1 = System.IO.File.ReadAllText("Codes.txt");
                // CRLF is turned into ":" so one Split yields one entry per line; a line holding
                // ":" itself would be cut there too.
                string S2 = S1.Replace("\r\n", ":");
                string[] S = S2.Split(char.Parse(":"));
                for (int x = 0; x < S.Length; x++)
                {
                    // Commas become spaces so both separators split alike, e.g. "A,B C" gives
                    // tokens A, B, C and token [1] is "B".
                    string S3 = S[x].Replace(",", " ");
                    string[] P = S3.Split(char.Parse(" "));
                    // Lines with fewer than two tokens, such as an empty trailing line, are
                    // skipped, so P[1] is always present.
                    if (P.Length < 2) continue;
                    string S4 = P[1];
                    // Token [1] serves as both the item's serial and its text, and the whole
                    // rewritten line is passed as the third argument; SUpdate later splits each
                    // item's Descx on spaces and takes token [1] again.
                    Ext1.Items.Add(new Item(S4, S4, S3));
                    Ext2.Items.Add(new Item(S4, S4, S3));
                }
            }
            // Hooked in code rather than the designer, so Delete can be unlocked from the keyboard
            // while the list has focus.
            listBox1.KeyPress += new KeyPressEventHandler(delk);
        }
        /// <summary>
        /// Doubles single quotes so text can sit inside a quoted SQL literal; null becomes an empty
        /// string.
        /// </summary>
        private static string Esc(string s)
        {
            return s == null ? "" : s.Replace("'", "''");
        }
        /// <summary>
        /// KeyChar 4 is the control character sent by Ctrl+D; both conditions are evaluated
        /// (non-short-circuit &amp;) and Delete is enabled only when the current user's Serial is
        /// "99999".
        /// </summary>
        private void delk(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 4 & App.CurUser.Serial=="99999") Delete.Enabled = true;
        }
        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }
        /// <summary>
        /// Also empties un, which GetRec appends to, so a reload never keeps units from the
        /// previous owner.
        /// </summary>
        private void Clear()
        {
            Serial.Text = "";
            Ref.Text = "";
            Descx.Text = "";
            Phone.Text = "";
            phone2.Text = "";
            Email.Text = "";
            Ctype.Text = "";
            Address.Text = "";
            Pass.Text = "";
            un.Text = "";
            Nid.Text = "";
            Ext1.SelectedIndex = -1;
            Ext2.SelectedIndex = -1;
            Ext1.Text = "";
            Ext2.Text = "";
            check1.Checked = false;
        }
        private void Save_Click(object sender, EventArgs e)
        {
            if (CheckData())
            {
                string au = "0";
                if (check1.Checked) au = "1";
                // An empty Serial means a new owner: SaveNew inserts it and returns the serial
                // that every statement below needs.
                if (Serial.Text == "")
                    Serial.Text = Item.SaveNew(Pid, Descx.Text, Type, Ref.Text, "enterprise", App.DataName);
                else
                    QuaneNix.DataAccess.Exec("update enterprise set ref='" + Esc(Ref.Text) + "',descx='" + Esc(Descx.Text) + "' where serial=" + Serial.Text, App.DataName);
                // Runs for new and existing owners alike, after Serial is known.
                QuaneNix.DataAccess.Exec("update enterprise set profile='" + Esc(Ctype.Text) + "' where serial=" + Serial.Text, App.DataName);
                // Ref is read back from the database so the custb row stores whatever value
                // enterprise actually holds.
                Ref.Text = QuaneNix.DataAccess.ExecVal("select ref from enterprise where serial=" + Serial.Text, App.DataName);
                // The custb row is replaced, not updated: delete first, then insert, so a record
                // without a custb row is also handled.
                QuaneNix.DataAccess.Exec("delete from custb where serial=" + Serial.Text, App.DataName);
                // Column mapping that GetRec reverses: phones as "ext:number", zip holds Pass,
                // type is fixed at 5, manager holds the check1 flag as 1 or 0, fax1 holds Nid.
                QuaneNix.DataAccess.Exec("insert into custb(serial,serv,descx,phone1,phone2,email,address,zip,[type],manager,fax1) values("
                    + Serial.Text + ",'" + Esc(Ref.Text) + "','" + Esc(Descx.Text) + "','" + Esc(DataBase.GetComboSelection(Ext1)) + ":" + Esc(Phone.Text) + "','"
                    + Esc(DataBase.GetComboSelection(Ext2)) + ":" + Esc(phone2.Text) + "','" + Esc(Email.Text)
                    + "','" + Esc(Address.Text)
                    + "','" + Esc(Pass.Text) + "',5," + au + ",'" + Esc(Nid.Text) + "')", App.DataName);
                LoadAll();
            }
            else MessageBox.Show("Complete Data");

        }
        private void LoadAll()
        {
            listBox1.Items.Clear();
            Ctype.Items.Clear();
            DataBase.FillType(listBox1, Type);
            List<List<string>> Li = QuaneNix.DataAccess.ExecQuary("select distinct profile from enterprise where type=" + Type, App.DataName);
            // Row 0 of every ExecQuary result is skipped here and throughout; data starts at index
            // 1. Empty profiles are left out of Ctype.
            for (int x = 1; x < Li.Count; x++)
            {
                if (Li[x][0] != "")
                    Ctype.Items.Add(Li[x][0]);
            }

        }
        /// <summary>
        /// Loads the enterprise fields first and only then custb and the unit list; if no
        /// enterprise row exists the form stays cleared.
        /// </summary>
        private void GetRec(string ser)
        {
            Clear();
            List<List<string>> Li = QuaneNix.DataAccess.ExecQuary("select ref,descx,pid from enterprise where serial=" + ser, App.DataName);
            if (Li.Count > 1)
            {
                
                Serial.Text = ser;
                Ref.Text = Li[1][0];
                Descx.Text = Li[1][1];
                 Li = QuaneNix.DataAccess.ExecQuary("select phone1,email,address,zip,manager,fax1,phone2 from custb where serial=" + ser, App.DataName);
                if (Li.Count > 1)
                {
                    // A stored value such as "A1:555" selects extension "A1" and shows "555"; a
                    // value without ":" is shown whole as the number.
                    DataBase.SetComboSelection(Ext1,Li[1][0].Split(char.Parse(":"))[0]);
                    if (Li[1][0].Contains(":")) Phone.Text = Li[1][0].Split(char.Parse(":"))[1]; else Phone.Text = Li[1][0];
                    Email.Text = Li[1][1];
                    Address.Text = Li[1][2];
                    Pass.Text = Li[1][3];
                    // Only "1" ticks the box; Clear already unticked it, so any other value leaves
                    // it off.
                    if (Li[1][4] == "1") check1.Checked = true;
                    Nid.Text = Li[1][5];
                    DataBase.SetComboSelection(Ext2, Li[1][6].Split(char.Parse(":"))[0]);
                    if (Li[1][6].Contains(":")) phone2.Text = Li[1][6].Split(char.Parse(":"))[1]; else phone2.Text = Li[1][6];
                }
                // Each unit is appended as floor/ref with no separator between units, e.g. "3/A"
                // then "5/B" gives "3/A5/B".
                Li = QuaneNix.DataAccess.ExecQuary("select floor,ref from runits where owner=" + Serial.Text, App.DataName);
                for (int x = 1; x < Li.Count; x++)
                    un.Text = un.Text + Li[x][0] + "/" + Li[x][1];
            }
        }
        /// <summary>
        /// Shows a message for each failed rule and returns false if any failed, so several
        /// messages can appear in one call.
        /// </summary>
        private bool CheckData() //returns True If Valid Other wise return false
        {
            bool OK = true;
            // New owner with a name: the name must not already belong to any enterprise row.
            if (Serial.Text == "" & Descx.Text != "")
            {
                if (Descx.Text != "")
                {
                    string ser = QuaneNix.DataAccess.ExecVal("select serial from enterprise where descx='" + Esc(Descx.Text) + "'", App.DataName);
                    if (ser != "")
                    {
                        string S = "Name Alrady Exist";
                        if (App.Lang == 0) S = "الإسم موجود من قبل";
                        MessageBox.Show(S);
                        OK = false;
                    }
                }
            }
            else
            {
                // Reached when Serial is set or the name is empty; an empty name always fails.
                if (Descx.Text == "")
                {
                    string S = "Name Should Be Defined";
                    if (App.Lang == 0) S = "يجب تحديد الوصف";
                    MessageBox.Show(S);
                    OK = false;
                }
                else
                {
                    if (Serial.Text == "")
                    {
                        string ser = QuaneNix.DataAccess.ExecVal("select serial from enterprise where descx='" + Esc(Descx.Text) + "'", App.DataName);
                        if (ser != "")
                        {
                            string S = "Name Alrady Exist";
                            if (App.Lang == 0) S = "الإسم موجود من قبل";
                            MessageBox.Show(S);
                            OK = false;
                        }
                    }
                }
            }
            // For a new owner with a Ref, any existing row with the same name makes ser differ
            // from the empty Serial and fails.
            if (Ref.Text != "" & Serial.Text == "")
            {
                string ser = QuaneNix.DataAccess.ExecVal("select serial from enterprise where descx='" + Esc(Descx.Text) + "'", App.DataName);
                if (ser != Serial.Text)
                {
                    string S = "Name Alrady Exist";
                    if (App.Lang == 0) S = "الإسم موجود من قبل";
                    MessageBox.Show(S);
                    OK = false;
                }
            }
            // New owner: the Ref must not be used by any row.
            if (Ref.Text != "" & Serial.Text == "")
            {
                string ser = QuaneNix.DataAccess.ExecVal("select serial from enterprise where ref='" + Esc(Ref.Text) + "'", App.DataName);
                if ((ser != Serial.Text) & ser != "")
                {
                    string S = "Reference Alrady Exist";
                    if (App.Lang == 0) S = "الكود موجود من قبل";
                    MessageBox.Show(S);
                    OK = false;
                }
            }
            // Existing owner: Ref and name may only match the owner's own serial, so saving
            // without edits passes.
            if (Ref.Text != "" & Serial.Text != "")
            {
                string ser = QuaneNix.DataAccess.ExecVal("select serial from enterprise where ref='" + Esc(Ref.Text) + "'", App.DataName);

                if ((ser != Serial.Text) & ser != "")
                {
                    string S = "Reference Alrady Exist";
                    if (App.Lang == 0) S = "الكود موجود من قبل";
                    MessageBox.Show(S);
                    OK = false;
                }
                ser = QuaneNix.DataAccess.ExecVal("select serial from enterprise where descx='" + Esc(Descx.Text) + "'", App.DataName);

                if (ser != "")
                {
                    if (Serial.Text != ser)
                    {
                        string S = "Name Alrady Exist";
                        if (App.Lang == 0) S = "الإسم موجود من قبل";
                        MessageBox.Show(S);
                        OK = false;
                    }
                }
            }
            // These warnings leave OK unchanged, so the save still goes ahead without an
            // extension.
            if (Phone.Text != "" & Ext1.Text == "")
            {
                MessageBox.Show("enter phone extention");
            }
            if (phone2.Text != "" & Ext2.Text == "")
            {
                MessageBox.Show("enter phone extention");
            }

            return OK;
        }
        /// <summary>
        /// Copies every local custb row to the remote endpoint one by one, only when a connection
        /// is reported, with a Monitor window showing progress.
        /// </summary>
        private void Update_Click(object sender, EventArgs e)
        {
            if (DataAccess.isConnectionAvailable())
            {
                string Con = "https://www.owners-sync.example/refutil.aspx";
                Monitor mon = new Monitor();
                    mon.Show();
                    mon.TopMost = true;
                string sq="";
                List<List<string>> Li = QuaneNix.DataAccess.ExecQuary("select serial,serv,descx,phone1,email,address,zip from custb  order by serial", App.DataName);
                for (int x = 1; x < Li.Count; x++)
                {
                    mon.label1.Text=x+"/"+Li.Count.ToString();
                    mon.label1.Refresh();
                    // Asks the remote side how many rows have this serial; a non-empty, non-zero
                    // answer means update, otherwise insert.
                    string S = DataAccess.PrepRemote("ExecVal", "select count(*) from custb where serial=" + Li[x][0], "park", Con);
                    if (S != "" & S != "0")
                        sq = "update custb set serv='"+Esc(Li[x][1])+"',descx='"+Esc(Li[x][2])
                            +"',phone1='"+Esc(Li[x][3])+"',email='"+Esc(Li[x][4])+"',address='"+Esc(Li[x][5])+"',zip='"+Esc(Li[x][6])+"' where serial="+Li[x][0];
                    else
                        sq = "insert into custb(serial,serv,descx,phone1,email,address,zip) values(" + Li[x][0] + ",'" + Esc(Li[x][1]) + "','" + Esc(Li[x][2])
                            + "','" + Esc(Li[x][3]) + "','" + Esc(Li[x][4]) + "','" + Esc(Li[x][5]) + "','" + Esc(Li[x][6]) + "')";
                        // Despite its indent this line is outside the else, so it sends the update
                        // or the insert built above for every row.
                        DataAccess.PrepRemote("Exec", sq, "park", Con);
                }
                mon.Close();
            }
            else MessageBox.Show("Need Internet Connection");
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox1.SelectedItem != null)
            {
                Item It = (Item)listBox1.SelectedItem;
                GetRec(It.Serial);
            }
        }

        private void check1_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rewrites stored phones in fixed stages; later stages skip values already holding ":", so
        /// the order matters.
        /// </summary>
        private void SUpdate_Click(object sender, EventArgs e)
        {
            Monitor mon = new Monitor();
            mon.Show();
            mon.TopMost = true;
            List<List<string>> Li = QuaneNix.DataAccess.ExecQuary("Select serial,phone1 from custb", App.DataName);
            for (int x = 1; x < Li.Count; x++)
            {
                mon.label1.Text = x.ToString()+ "/"+Li.Count.ToString();
                mon.label1.Refresh();
                // Dashes are removed; a dash reached after more than 10 collected characters
                // closes a segment. Example "12345678901-222": segment "12345678901", leftover
                // "222".
                if (Li[x][1].Contains("-"))
                {
                    System.Collections.Generic.List<string> Lis = new List<string>();
                    int ix=0;
                    String ph="";
                    while(ix<Li[x][1].Length)
                    {
                        String s=Li[x][1].Substring(ix,1);
                        if(s!="-")ph+=s;
                        if (s=="-" & ph.Length>10)
                        {
                            Lis.Add(ph); ph = "";
                        }
                        ix++;
                    }
                    // No segment: the dash-free text goes to phone1. One segment plus leftover:
                    // the leftover goes to phone2 and the segment to phone1, as in the example
                    // above.
                    if (ph != "" & Lis.Count==0)  DataAccess.Exec("update custb set phone1='" + Esc(ph)+"' where serial=" + Li[x][0],App.DataName);
                    if (ph != "" & Lis.Count ==1) DataAccess.Exec("update custb set phone2='" + Esc(ph) + "' where serial=" + Li[x][0], App.DataName);
                    if (Lis.Count > 0) { DataAccess.Exec("update custb set phone1='" + Esc(Lis[0]) + "' where serial=" + Li[x][0], App.DataName); }
                    if (Lis.Count >1)  { DataAccess.Exec("update custb set phone2='" + Esc(Lis[1]) + "' where serial=" + Li[x][0], App.DataName); }
                }

            }
            Li = QuaneNix.DataAccess.ExecQuary("Select serial,phone2 from custb", App.DataName);
            for (int x = 1; x < Li.Count; x++)
            {
                mon.label1.Text = x.ToString() + "/" + Li.Count.ToString();
                mon.label1.Refresh();
                // Same dash handling for phone2, but every result is written to phone2 only.
                if (Li[x][1].Contains("-"))
                {
                    System.Collections.Generic.List<string> Lis = new List<string>();
                    int ix = 0;
                    String ph = "";
                    while (ix < Li[x][1].Length)
                    {
                        String s = Li[x][1].Substring(ix, 1);
                        if (s != "-") ph += s;
                        if (s == "-" & ph.Length > 10)
                        {
                            Lis.Add(ph); ph = "";
                        }
                        ix++;
                    }
                    if (ph != "" & Lis.Count == 0) DataAccess.Exec("update custb set phone2='" + Esc(ph) + "' where serial=" + Li[x][0], App.DataName);
                    // With one segment, the leftover written here is overwritten by the next line,
                    // so phone2 ends as the first segment.
                    if (ph != "" & Lis.Count == 1) DataAccess.Exec("update custb set phone2='" + Esc(ph) + "' where serial=" + Li[x][0], App.DataName);
                    if (Lis.Count > 0) { DataAccess.Exec("update custb set phone2='" + Esc(Lis[0]) + "' where serial=" + Li[x][0], App.DataName); }

                }

            }
            Li = QuaneNix.DataAccess.ExecQuary("Select serial,phone1 from custb", App.DataName);
            for (int x = 1; x < Li.Count; x++)
            {
                mon.label1.Text = x.ToString() + "/" + Li.Count.ToString();
                mon.label1.Refresh();
                // Trimming first stops leading or trailing spaces from counting as separators;
                // only the first two pieces are kept.
                Li[x][1] = Li[x][1].Trim();
                if (Li[x][1].Contains(" "))
                {
                    string[] ph = Li[x][1].Split(char.Parse(" "));
                    DataAccess.Exec("update custb set phone1='" + Esc(ph[0]) + "',phone2='" + Esc(ph[1]) + "' where serial=" + Li[x][0], App.DataName);
                }
                // Tests the same trimmed value as the space check, so both updates can run, the
                // slash split running last.
                if (Li[x][1].Contains("/"))
                {
                    string[] ph = Li[x][1].Split(char.Parse("/"));
                    DataAccess.Exec("update custb set phone1='" + Esc(ph[0]) + "',phone2='" + Esc(ph[1]) + "' where serial=" + Li[x][0], App.DataName);
                }
            }
            mon.Show();
            mon.TopMost = true;
            // Values starting with "20" and lacking ":" lose those two characters and get "002:"
            // in front, e.g. "20123" becomes "002:123".
            Li = QuaneNix.DataAccess.ExecQuary("select serial,phone1 from custb where phone1 like '20%'", App.DataName);
            for (int x = 1; x < Li.Count; x++)
            {
                if (!Li[x][1].Contains(":"))
                {
                    mon.label1.Text = Li[x][1];
                    mon.label1.Refresh();
                    string s = "002";
                    string ph = Li[x][1].Substring(2);
                    DataAccess.Exec("update custb set phone1='" + s + ":" + Esc(ph) + "' where serial=" + Li[x][0], App.DataName);
                }
            }
            Li = QuaneNix.DataAccess.ExecQuary("select serial,phone2 from custb where phone2 like '20%'", App.DataName);
            for (int x = 1; x < Li.Count; x++)
            {
                if (!Li[x][1].Contains(":"))
                {
                    mon.label1.Text = Li[x][1];
                    mon.label1.Refresh();
                    string s = "002";
                    string ph = Li[x][1].Substring(2);
                    DataAccess.Exec("update custb set phone2='" + s + ":" + Esc(ph) + "' where serial=" + Li[x][0], App.DataName);
                }
            }
            // For each extension loaded from Codes.txt, values starting with that code and lacking
            // ":" are split into code:rest.
            for (int x = 0; x < Ext1.Items.Count; x++)
            {
                Item It = (Item)Ext1.Items[x];
                string s = It.Descx.Split(char.Parse(" "))[1];
                mon.label1.Text = s;
                mon.label1.Refresh();
                Li = QuaneNix.DataAccess.ExecQuary("select serial,phone1 from custb where phone1 like '" + Esc(s) + "%'", App.DataName);
                for (int y = 1; y < Li.Count; y++)
                {
                    if (!Li[y][1].Contains(":"))
                    {
                        mon.label1.Text = s + Li[y][1];
                        mon.label1.Refresh();
                        // The LIKE filter guarantees the value begins with s, so taking s.Length
                        // characters is in range.
                        string prefix = Li[y][1].Substring(0, s.Length);
                        string ph = Li[y][1].Substring(s.Length);
                        DataAccess.Exec("update custb set phone1='" + Esc(prefix) + ":" + Esc(ph) + "' where serial=" + Li[y][0], App.DataName);
                    }
                }
                Li = QuaneNix.DataAccess.ExecQuary("select serial,phone2 from custb where phone2 like '" + Esc(s) + "%'", App.DataName);
                for (int y = 1; y < Li.Count; y++)
                {
                    if (!Li[y][1].Contains(":"))
                    {
                        mon.label1.Text = s + Li[y][1];
                        mon.label1.Refresh();
                        string prefix = Li[y][1].Substring(0, s.Length);
                        string ph = Li[y][1].Substring(s.Length);
                        DataAccess.Exec("update custb set phone2='" + Esc(prefix) + ":" + Esc(ph) + "' where serial=" + Li[y][0], App.DataName);
                    }
                }

            }

            // Final pass: any non-empty value still without ":" gets "002:" in front; both columns
            // are rewritten for every row.
            Li = QuaneNix.DataAccess.ExecQuary("select serial,phone1,phone2 from custb", App.DataName);
            for (int x = 1; x < Li.Count; x++)
            {
                if (!Li[x][1].Contains(":") & Li[x][1] != "") Li[x][1] = "002:" + Li[x][1];
                if (!Li[x][2].Contains(":") & Li[x][2] != "") Li[x][2] = "002:" + Li[x][2];
                DataAccess.Exec("update custb set phone1='"+Esc(Li[x][1])+"',phone2='"+Esc(Li[x][2]) + "' where serial=" + Li[x][0], App.DataName);
 
           }
            mon.Close();

        }

        /// <summary>
        /// SearchObj is opened modally, and the first entry of App.Choices, if any, is then loaded.
        /// </summary>
        private void Search_Click(object sender, EventArgs e)
        {
            SearchObj sh = new SearchObj(int.Parse(Type));
            sh.ShowDialog();
            if (App.Choices.Count > 0)
            {
                GetRec(App.Choices[0].Serial);
            }
        }

        /// <summary>
        /// Needs a loaded record and a true result from Wind.Assert(); it removes the enterprise
        /// and custb rows, then resets the form and the list.
        /// </summary>
        private void Delete_Click(object sender, EventArgs e)
        {
            if (Serial.Text != "")
            {
                if (Wind.Assert())
                {
                    QuaneNix.DataAccess.Exec("delete from enterprise where serial=" + Serial.Text, App.DataName);
                    QuaneNix.DataAccess.Exec("delete from custb where serial=" + Serial.Text, App.DataName);
                    Clear();
                    LoadAll();
                }
            }
        }

        /// <summary>
        /// Sets the wait cursor and restores the default at once, with no work in between.
        /// </summary>
        private void Head_Click(object sender, EventArgs e)
        {
                Cursor = Cursors.WaitCursor;
                Cursor = Cursors.Default;

            
        }

    }
}
