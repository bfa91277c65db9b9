/*
 * Maintains four kinds of activity records for one conference, stored in confact with typed 1 to 4
 * and listed in Slist, Flist, Dlist and Wlist. Each kind has its own panel; the panels sit at the
 * same spot and the P1 to P4 buttons raise them. LoadAll fills the four lists from confact.
 * Double-clicking an entry runs GetRec, which copies that record and its child rows from
 * confactlect and confactchar into the panel's controls. Saving deletes the loaded serial's rows,
 * inserts a new header, reads back max(serial) and inserts the child rows under it. Person picks
 * come from a DocSearch dialog via App.Choices, and typed codes are resolved against enterprise
 * with the result kept in the text box's Tag.
 */
namespace Simple12
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Globalization;
    using QuaneNix;

    public partial class ConfAct : Form
    {
        /// <summary>
        /// Conference key, concatenated unquoted into every confact, confactlect and confactchar
        /// query, so it is used there as a numeric SQL literal.
        /// </summary>
        private String Conf;
        /// <summary>
        /// Passed to every DocSearch dialog this form opens.
        /// </summary>
        private String Speciality;

        /// <summary>
        /// conf selects the conference, desc is shown in label1 and spec goes to the search
        /// dialogs. Each grid gets three columns in the order duration, title, speakers. The
        /// speakers column is read-only because only gridclick fills it, and gridclick treats the
        /// last column as the picker column.
        /// </summary>
        public ConfAct(String conf, String desc, String spec)
        {
            InitializeComponent();
            App.Rtl(this);
            Conf = conf;
            Speciality = spec;
            int index = Sgrid.Columns.Add("", Dictionary.GetProgLabel("duration"));
            Sgrid.Columns[index].Width = 100;
            index = Sgrid.Columns.Add("", Dictionary.GetProgLabel("title"));
            Sgrid.Columns[index].Width = 250;
            index = Sgrid.Columns.Add("", Dictionary.GetProgLabel("speakers"));
            Sgrid.Columns[index].Width = 150;
            Sgrid.Columns[index].ReadOnly = true;

            index = Fgrid.Columns.Add("", Dictionary.GetProgLabel("duration"));
            Fgrid.Columns[index].Width = 100;
            index = Fgrid.Columns.Add("", Dictionary.GetProgLabel("title"));
            Fgrid.Columns[index].Width = 250;
            index = Fgrid.Columns.Add("", Dictionary.GetProgLabel("speakers"));
            Fgrid.Columns[index].Width = 150;
            Fgrid.Columns[index].ReadOnly = true;

            LoadAll();
            // All four lists share GetRec, which uses the sender's Name to decide which panel to
            // fill.
            Slist.DoubleClick += new EventHandler(GetRec);
            Flist.DoubleClick += new EventHandler(GetRec);
            Dlist.DoubleClick += new EventHandler(GetRec);
            Wlist.DoubleClick += new EventHandler(GetRec);
            // The four tab buttons share Switch, which raises the matching panel.
            P1.Click += new EventHandler(Switch);
            P2.Click += new EventHandler(Switch);
            P3.Click += new EventHandler(Switch);
            P4.Click += new EventHandler(Switch);
            P1.BackgroundImage = null;
            P2.BackgroundImage = null;
            P3.BackgroundImage = null;
            P4.BackgroundImage = null;
            label1.Text = desc;
            P1.ForeColor = Color.Maroon;
            P2.ForeColor = Color.Maroon;
            P3.ForeColor = Color.Maroon;
            P4.ForeColor = Color.Maroon;
            // Spanel starts in front, matching P1, the only tab button whose designer BackColor is
            // WhiteSmoke.
            Spanel.BringToFront();
            LoadAll();

            // A double-click in these grids only acts in the speakers column; see gridclick.
            Sgrid.DoubleClick += new EventHandler(gridclick);
            Fgrid.DoubleClick += new EventHandler(gridclick);
            // Each keystroke in either box re-resolves the code against enterprise. Browse is
            // attached only to Fmoderator; Wdirector gets its picker through dsearch.
            Fmoderator.TextChanged += new EventHandler(CodeChange);
            Wdirector.TextChanged += new EventHandler(CodeChange);
            Fmoderator.Click += new EventHandler(Browse);
            // Double-clicking a person in any of these lists removes it; the database changes only
            // on the next save.
            charlist.DoubleClick += new EventHandler(Cremove);
            Dwith.DoubleClick += new EventHandler(Cremove);
            Dagainst.DoubleClick += new EventHandler(Cremove);
            // The two fees labels take their text from the curr rows with code 1 and 2.
            labelle.Text = DataAccess.ExecVal("select descx from curr where code=1", App.DataName);
            labelusd.Text = DataAccess.ExecVal("select descx from curr where code=2", App.DataName);
        }
        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal; for example,
        /// O'Neil becomes O''Neil. null becomes an empty string.
        /// </summary>
        private static string Sql(string s)
        {
            return s == null ? "" : s.Replace("'", "''");
        }
        private void Cremove(Object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, so a double-click on empty space
            // removes nothing.
            ListBox x = (ListBox)sender;
            if (x.SelectedIndex >= 0)
                x.Items.RemoveAt(x.SelectedIndex);
        
        }
        /// <summary>
        /// Puts the first chosen Ref into the clicked box. Setting Text fires CodeChange, which
        /// then fills Tag and Moderatord. If nothing was chosen, the box is left unchanged.
        /// </summary>
        private void Browse(object sender, System.EventArgs e)
        {
            TextBox sd = (TextBox)sender;
            TextBox dd = Moderatord;
            
            DocSearch x = new DocSearch(Speciality);
            x.ShowDialog();
            if (App.Choices.Count > 0)
            {
                sd.Text = App.Choices[0].Ref;
            }
        }
        private void CodeChange(object sender, EventArgs e)
        {
            TextBox sd = (TextBox)sender;
            // Fallback box for any other sender, so the clearing below always has a target; only
            // Fmoderator and Wdirector are wired to this handler.
            TextBox dd = new TextBox();
            switch (sd.Name)
            {
                case "Fmoderator": dd = Moderatord; break;
                case "Wdirector": dd = Wdirectord; break;
            }

            // Tag and the description are cleared first, so a code with no match leaves Tag null,
            // which Fsave and Wsave then store as 0.
            sd.Tag = null;
            dd.Text = "";
            List<List<String>> lstx =
                   DataAccess.ExecQuary(
                   "select serial,descx from enterprise where ref='" + Sql(sd.Text) + "'"
                   , App.DataName);
            // Index 0 of a result is skipped throughout this form, so Count > 1 means at least one
            // match, and only the first match at index 1 is used. Example: a ref matching
            // enterprise serial 42 sets Tag to "42".
            if (lstx.Count > 1)
            {

                sd.Tag = lstx[1][0];
                dd.Text = lstx[1][1];

            }
        }
        /// <summary>
        /// Only a double-click in the last column opens the picker. The chosen Descx goes into the
        /// cell and its Serial into the row's Tag, which the save methods write as the visitor
        /// column.
        /// </summary>
        private void gridclick(Object sender, EventArgs e)
        {
            DataGridView x = (DataGridView)sender;

            if (x.CurrentCell.ColumnIndex == x.Columns.Count - 1)
            {
                DocSearch no = new DocSearch(Speciality);
                no.ShowDialog();
                if (App.Choices.Count > 0)
                {
                    x.CurrentCell.Value = App.Choices[0].Descx;
                    x.CurrentRow.Tag = App.Choices[0].Serial;
                }
            }
        }
        /// <summary>
        /// All four panels share one location and size, so bringing one to the front is what shows
        /// it. The sender is highlighted WhiteSmoke and the other buttons take the form's
        /// BackColor.
        /// </summary>
        private void Switch(object sender, EventArgs e)
        {
            P1.BackColor = this.BackColor;
            P2.BackColor = this.BackColor;
            P3.BackColor = this.BackColor;
            P4.BackColor = this.BackColor;
            Button x = (Button)sender;

            x.BackColor = Color.WhiteSmoke;
            switch (x.Name)
            {
                case "P1":
                    Spanel.BringToFront();
                    break;
                case "P2":
                    Fpanel.BringToFront();
                    break;
                case "P3":
                    Dpanel.BringToFront();
                    break;
                case "P4":
                    Wpanel.BringToFront();
                    break;
            }
        }        
        /// <summary>
        /// Loads the double-clicked record. The serial goes into the hidden serial label first;
        /// that label is what makes a later save replace this record and what delete acts on.
        /// Header fields come from confact filtered by that list's typed value, and child rows come
        /// from confactlect and confactchar, also filtered by Conf.
        /// </summary>
        private void GetRec(Object sender, EventArgs e)
        {
            int i=0;
            ListBox x = (ListBox)sender;
            if (x.SelectedItem != null)
            {
                List<List<String>> lst;
                QuaneNix.Item item = (QuaneNix.Item)x.SelectedItem;
           
                switch (x.Name)
                {
                    case "Slist":
                        Sserial.Text = item.Serial;
                        lst = DataAccess.ExecQuary("select code,descx,edate,duration,venue,modorator from confact where typed=1 and serial=" + item.Serial
    ,App.AlDataName);
                        if (lst.Count > 1)
                        {//modorator=serial in enterprise
                            Scode.Text = lst[1][0];
                            Sdesc.Text = lst[1][1];
                            // DateTime.Parse uses the current culture, so edate has to come back
                            // in a form that culture reads.
                            Sdate.Value = DateTime.Parse(lst[1][2]);
                            Sduration.Text = lst[1][3];
                            Svenue.Text = lst[1][4];

                            lst = DataAccess.ExecQuary("select duration,title,speakers,visitor from confactlect where typed=1  and serial=" + item.Serial+" and conf="+Conf
                                , App.AlDataName);
                            // Clearing before filling keeps rows from a previously opened record
                            // from being saved under this one.
                            Sgrid.Rows.Clear();
                            charlist.Items.Clear();

                            for (i=1; i < lst.Count; i++)
                            {
                                int j = Sgrid.Rows.Add();
                                Sgrid.Rows[j].Cells[0].Value = lst[i][0];
                                Sgrid.Rows[j].Cells[1].Value = lst[i][1];
                                Sgrid.Rows[j].Cells[2].Value = lst[i][2];
                                // The visitor value rides in the row Tag, matching what gridclick
                                // stores and what Ssave writes back.
                                Sgrid.Rows[j].Tag = lst[i][3];
                            }
                            lst = DataAccess.ExecQuary("select doctor,descx from confactchar  where typed=1 and serial=" + item.Serial + " and conf=" + Conf
                               , App.AlDataName);
                            for (i=1; i < lst.Count; i++)
                            {
                                // Each Item is built with the doctor value as its first two
                                // arguments and descx as the third; Ssave later writes each item's
                                // Serial and Descx into confactchar.
                                charlist.Items.Add(new QuaneNix.Item(lst[i][0], lst[i][0], lst[i][1]));
                            }
                        }
                        break;
                    case "Flist":
                        Fserial.Text = item.Serial;
                        lst = DataAccess.ExecQuary("select code,descx,edate,duration,venue,modorator from confact where typed=2 and serial=" + item.Serial
    , App.AlDataName);
                        if (lst.Count > 1)
                        {
                            Fcode.Text = lst[1][0];
                            Fdesc.Text = lst[1][1];
                            Fdate.Value = DateTime.Parse(lst[1][2]);
                            Fduration.Text = lst[1][3];
                            Fvenue.Text = lst[1][4];
                            // modorator holds an enterprise serial and is turned back into its ref
                            // here. Setting Fmoderator.Text fires CodeChange, which refills
                            // Fmoderator.Tag and Moderatord from that ref.
                            Fmoderator.Text = DataAccess.ExecVal("select ref from enterprise where serial="+lst[1][5], App.DataName);

                            lst = DataAccess.ExecQuary("select duration,title,speakers,visitor from confactlect where typed=2 and serial=" + item.Serial+ " and conf=" + Conf
                                , App.AlDataName);
                            Fgrid.Rows.Clear();

                            for (i = 1; i < lst.Count; i++)
                            {
                                int j = Fgrid.Rows.Add();
                                Fgrid.Rows[j].Cells[0].Value = lst[i][0];
                                Fgrid.Rows[j].Cells[1].Value = lst[i][1];
                                Fgrid.Rows[j].Cells[2].Value = lst[i][2];
                                Fgrid.Rows[j].Tag = lst[i][3];
                            }

                        }
                        break;
                    case "Dlist":
                        Dserial.Text = item.Serial;
                        lst = DataAccess.ExecQuary("select code,descx,edate,duration,venue,modorator from confact where typed=3 and serial=" + item.Serial
    , App.AlDataName);
                        if (lst.Count > 1)
                        {
                            Dcode.Text = lst[1][0];
                            Ddesc.Text = lst[1][1];
                            Ddate.Value = DateTime.Parse(lst[1][2]);
                            Dduration.Text = lst[1][3];
                            Dvenue.Text = lst[1][4];
                            Dwith.Items.Clear();
                            Dagainst.Items.Clear();
                            // stype 1 rows go to Dwith and stype 2 rows go to Dagainst, the same
                            // values Dsave writes.
                            lst = DataAccess.ExecQuary("select doctor,descx from confactchar  where stype=1 and typed=3 and serial=" + item.Serial+ " and conf=" + Conf
                                , App.AlDataName);

                            for (i = 1; i < lst.Count; i++)
                            {
                                Dwith.Items.Add(new QuaneNix.Item(lst[i][0], lst[i][0], lst[i][1]));
                            }

                            lst = DataAccess.ExecQuary("select doctor,descx from confactchar  where stype=2 and typed=3 and serial=" + item.Serial + " and conf=" + Conf
                               , App.AlDataName);

                            for (i = 1; i < lst.Count; i++)
                            {
                                Dagainst.Items.Add(new QuaneNix.Item(lst[i][0], lst[i][0], lst[i][1]));
                            }

                        }

                        break;

                        case "Wlist":
                        Wserial.Text = item.Serial;
                        lst = DataAccess.ExecQuary("select code,descx,edate,duration,venue,modorator,director,aim,audiance,fees1,fees2 from confact where typed=4 and serial=" + item.Serial
    , App.AlDataName);
                        if (lst.Count > 1)
                        {
                            Wcode.Text = lst[1][0];
                            Wdesc.Text = lst[1][1];
                            Wdate.Value = DateTime.Parse(lst[1][2]);
                            Wduration.Text = lst[1][3];
                            Wvenue.Text = lst[1][4];
                            // Column 6 is director. As with the moderator, setting the text lets
                            // CodeChange restore Wdirector.Tag and Wdirectord.
                            Wdirector.Text = DataAccess.ExecVal("select ref from enterprise where serial=" + lst[1][6], App.DataName);
                            Waim.Text = lst[1][7];
                            Waudiance.Text = lst[1][8];
                            Wfees1.Text  = lst[1][9];
                            Wfees2.Text  = lst[1][10];
                        }
                        break;
                }

            }
        }
        /// <summary>
        /// Rebuilds all four lists from one query over this conference's confact rows. typed 1 to 4
        /// route to Slist, Flist, Dlist and Wlist, and any other value is ignored. It runs after
        /// every save and delete so the lists show current serials.
        /// </summary>
        private void LoadAll()
        {
            Slist.Items.Clear();
            Flist.Items.Clear();
            Dlist.Items.Clear();
            Wlist.Items.Clear();
            List<List<String>> lst = DataAccess.ExecQuary(
                "select typed,serial,descx from confact where conf="+Conf
                , App.AlDataName);
            for (int i = 1; i < lst.Count; i++)
            {
                QuaneNix.Item x = new QuaneNix.Item(lst[i][1], lst[i][1], lst[i][2]);
                if (lst[i][0] == "1") Slist.Items.Add(x);
                if (lst[i][0] == "2") Flist.Items.Add(x);
                if (lst[i][0] == "3") Dlist.Items.Add(x);
                if (lst[i][0] == "4") Wlist.Items.Add(x);
            }
        }

        private void Sdelete_Click(object sender, EventArgs e)
        {
            // & does not short-circuit, so Wind.Assert() runs even when no record is loaded;
            // deletion needs both sides to be true.
            if (QuaneNix.Wind.Assert() & Sserial.Text != "")
            {
                DelS();
                SClear();
                LoadAll();
            }
        }
        /// <summary>
        /// Removes the header and its child rows by serial alone. Ssave also calls this to drop the
        /// old rows before re-inserting.
        /// </summary>
        private void DelS()
        {
            DataAccess.Exec("delete from confact where serial=" + Sserial.Text, App.AlDataName);
            DataAccess.Exec("delete from confactchar where serial=" + Sserial.Text, App.AlDataName);
            DataAccess.Exec("delete from confactlect where serial=" + Sserial.Text, App.AlDataName);
        }
        /// <summary>
        /// Empties the hidden serial so the next save inserts instead of replacing; the date picker
        /// keeps its value.
        /// </summary>
        private void SClear()
        {
            Sserial.Text = "";
            Scode.Text = "";
            Sdesc.Text = "";
            Svenue.Text ="";
            Sduration.Text = "";
            Sgrid.Rows.Clear();
            charlist.Items.Clear();
        }
        private void Fdelete_Click(object sender, EventArgs e)
        {
            if (QuaneNix.Wind.Assert() & Fserial.Text != "")
            {
                DelF();
                FClear();
                LoadAll();
            }
        }
        private void DelF()
        {
            DataAccess.Exec("delete from confact where serial=" + Fserial.Text, App.AlDataName);
            DataAccess.Exec("delete from confactchar where serial=" + Fserial.Text, App.AlDataName);
            DataAccess.Exec("delete from confactlect where serial=" + Fserial.Text, App.AlDataName);
        }
        private void FClear()
        {
            Fserial.Text = "";
            Fcode.Text = "";
            Fdesc.Text = "";
            Fvenue.Text = "";
            Fduration.Text = "";
            // Tag is cleared along with the text so a stale enterprise serial is not saved.
            Fmoderator.Tag = null;
            Fmoderator.Text = "";
            Moderatord.Text = "";
            Fgrid.Rows.Clear();
        }

        private void Wdelete_Click(object sender, EventArgs e)
        {
            // Same guard as Sdelete_Click: Assert is always evaluated, and both conditions must
            // hold.
            if (QuaneNix.Wind.Assert() & Wserial.Text != "")
            {
                DelW();
                WClear();
                LoadAll();
            }
        }
        private void DelW()
        {
            DataAccess.Exec("delete from confact where serial=" + Wserial.Text, App.AlDataName);
            DataAccess.Exec("delete from confactchar where serial=" + Wserial.Text, App.AlDataName);
            DataAccess.Exec("delete from confactlect where serial=" + Wserial.Text, App.AlDataName);
        }
        private void WClear()
        {
            Wserial.Text = "";
            Wcode.Text = "";
            Wdesc.Text = "";
            Wvenue.Text = "";
            Wduration.Text = "";
            Wdirector.Tag = null;
            Wdirector.Text = "";
            Wdirectord.Text = "";
            Waim.Text="";
            Waudiance.Text = "";
            Wfees1.Text = "";
            Wfees2.Text = "";
        }

        private void Ddelete_Click(object sender, EventArgs e)
        {
            if (QuaneNix.Wind.Assert() & Dserial.Text != "")
            {
                DelD();
                DClear();
                LoadAll();
            }
        }
        private void DelD()
        {
            DataAccess.Exec("delete from confact where serial=" + Dserial.Text, App.AlDataName);
            DataAccess.Exec("delete from confactchar where serial=" + Dserial.Text, App.AlDataName);
            DataAccess.Exec("delete from confactlect where serial=" + Dserial.Text, App.AlDataName);
        }
        private void DClear()
        {
            Dserial.Text = "";
            Dcode.Text = "";
            Ddesc.Text = "";
            Dvenue.Text = "";
            Dduration.Text = "";
            Dwith.Items.Clear();
            Dagainst.Items.Clear();
        }

        /// <summary>
        /// Requires code and description. Editing works as delete and re-insert: if a serial is
        /// loaded, DelS removes the old rows. The header is then inserted with zeros and empty
        /// strings for the moderator, director, aim, audience and fees columns. The largest serial
        /// in confact is read back as the serial for the child rows, so a record loaded as serial
        /// 15 gets a fresh serial after each save.
        /// </summary>
        private void Ssave_Click(object sender, EventArgs e)
        {
            if (Scode.Text != "" & Sdesc.Text != "")
            {
                if (Sserial.Text != "") DelS();
                List<string> li = new List<string>();
                string c = "insert into confact(conf,typed,code,descx,edate,duration,venue,modorator,director,aim,audiance,fees1,fees2) values(";
                DataAccess.Exec(c + Conf + ",1,'" + Sql(Scode.Text) + "','" + Sql(Sdesc.Text) + "','" + Sdate.Value.ToString(App.DateFormat) + "','" + Sql(Sduration.Text) + "','" + Sql(Svenue.Text) + "',0,0,'','',0,0)", App.AlDataName);
                Sserial.Text = DataAccess.ExecVal("select max(serial) from confact", App.AlDataName);
                for (int i = 0; i < charlist.Items.Count; i++)
                {
                    QuaneNix.Item t = (QuaneNix.Item)charlist.Items[i];
                    // stype 0 marks these rows as this panel's person list, as opposed to the 1
                    // and 2 that Dsave uses.
                    li.Add("insert into confactchar(serial,conf,typed,stype,doctor,descx) values(" + Sserial.Text + "," + Conf + ",1,0," + t.Serial + ",'" + Sql(t.Descx) + "')");
                }
                // Count - 1 leaves out the grid's trailing new-row placeholder, since
                // AllowUserToAddRows keeps its default. With three filled rows, Count is 4 and i
                // runs from 0 to 2. Rows whose duration is null or empty are skipped.
                for (int i = 0; i < Sgrid.Rows.Count - 1; i++)
                {
                    if (Sgrid.Rows[i].Cells[0].Value != null)
                    {
                        if (Sgrid.Rows[i].Cells[0].Value.ToString() != "")
                        {
                            // These defaults keep every inserted row complete: visitor is 0 when
                            // no speaker was picked, and title and speakers are empty when left
                            // blank.
                            if (Sgrid.Rows[i].Tag == null)Sgrid.Rows[i].Tag = "0";
                            if (Sgrid.Rows[i].Cells[1].Value == null)Sgrid.Rows[i].Cells[1].Value = "";
                            if (Sgrid.Rows[i].Cells[2].Value == null)Sgrid.Rows[i].Cells[2].Value = "";

                            li.Add("insert into confactlect(serial,conf,typed,stype,duration,title,speakers,visitor) values("
                                + Sserial.Text + "," + Conf + ",1,0,'"
                                + Sql(Sgrid.Rows[i].Cells[0].Value.ToString()) + "','"
                                + Sql(Sgrid.Rows[i].Cells[1].Value.ToString()) + "','"
                                + Sql(Sgrid.Rows[i].Cells[2].Value.ToString()) + "',"
                                + Sgrid.Rows[i].Tag.ToString() + ")"
                                );
                        }
                    }
                }
                // The child inserts go out together after the header insert, because they need the
                // serial read back above.
                DataAccess.Exec(li, App.AlDataName);
                SClear();
                LoadAll();

            }
            else MessageBox.Show("Complete Data");

        }
        private void Fsave_Click(object sender, EventArgs e)
        {
            if (Fcode.Text != "" & Fdesc.Text != "")
            {
                // A moderator code that matched nothing leaves Tag null, so 0 is stored instead.
                if (Fmoderator.Tag == null) Fmoderator.Tag = "0";
                if (Fserial.Text != "") DelF();
                List<string> li = new List<string>();
                string c = "insert into confact(conf,typed,code,descx,edate,duration,venue,modorator,director,aim,audiance,fees1,fees2) values(";
                DataAccess.Exec(c + Conf + ",2,'" + Sql(Fcode.Text) + "','" + Sql(Fdesc.Text) + "','" + Fdate.Value.ToString(App.DateFormat) + "','" 
    + Sql(Fduration.Text) + "','" + Sql(Fvenue.Text) + "',"+Fmoderator.Tag.ToString()+",0,'','',0,0)", App.AlDataName);
                Fserial.Text = DataAccess.ExecVal("select max(serial) from confact", App.AlDataName);
                for (int i = 0; i < Fgrid.Rows.Count - 1; i++)
                {
                    
                    if (Fgrid.Rows[i].Cells[0].Value != null)
                    {
                        if (Fgrid.Rows[i].Cells[0].Value.ToString() != "")
                        {
                            if (Fgrid.Rows[i].Tag == null) Fgrid.Rows[i].Tag = "0";
                            if (Fgrid.Rows[i].Cells[1].Value == null) Fgrid.Rows[i].Cells[1].Value = "";
                            if (Fgrid.Rows[i].Cells[2].Value == null) Fgrid.Rows[i].Cells[2].Value = "";

                            li.Add("insert into confactlect(serial,conf,typed,stype,duration,title,speakers,visitor) values("
                                + Fserial.Text + "," + Conf + ",2,0,'"
                                + Sql(Fgrid.Rows[i].Cells[0].Value.ToString()) + "','"
                                + Sql(Fgrid.Rows[i].Cells[1].Value.ToString()) + "','"
                                + Sql(Fgrid.Rows[i].Cells[2].Value.ToString()) + "',"
                                + Fgrid.Rows[i].Tag.ToString() + ")"
                                );
                        }
                    }
                }
                DataAccess.Exec(li, App.AlDataName);
                FClear();
                LoadAll();

            }
            else MessageBox.Show("Complete Data");

        }
        /// <summary>
        /// Workshops carry no child rows, so only the header insert is sent; director takes
        /// Wdirector.Tag and modorator is 0.
        /// </summary>
        private void Wsave_Click(object sender, EventArgs e)
        {
            if (Wcode.Text != "" & Wdesc.Text != "")
            {
                if (Wdirector.Tag == null) Wdirector.Tag = "0";
                // Empty fees count as 0. Both are parsed with the invariant culture and
                // NumberStyles.Float, so "12.50" becomes 12.50 and is written as 12.50. "12,50" or
                // "1,500" fails and stops the save with the message before anything is deleted.
                if (Wfees1.Text == "") Wfees1.Text = "0";
                if (Wfees2.Text == "") Wfees2.Text = "0";
                decimal fees1, fees2;
                if (!decimal.TryParse(Wfees1.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out fees1)
                    || !decimal.TryParse(Wfees2.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out fees2))
                {
                    MessageBox.Show("Complete Data");
                    return;
                }
                if (Wserial.Text != "") DelW();
                List<string> li = new List<string>();
                string c = "insert into confact(conf,typed,code,descx,edate,duration,venue,modorator,director,aim,audiance,fees1,fees2) values(";
                li.Add(c + Conf + ",4,'" + Sql(Wcode.Text) + "','" + Sql(Wdesc.Text) + "','" + Wdate.Value.ToString(App.DateFormat) + "','"
    + Sql(Wduration.Text) + "','" + Sql(Wvenue.Text) + "',0," + Wdirector.Tag.ToString() + ",'"
    + Sql(Waim.Text) + "','" + Sql(Waudiance .Text)+ "',"
    + fees1.ToString(CultureInfo.InvariantCulture) + ","+ fees2.ToString(CultureInfo.InvariantCulture) +")");
                DataAccess.Exec(li, App.AlDataName);
                WClear();
                LoadAll();
            }
            else MessageBox.Show("Complete Data");

        }
        /// <summary>
        /// Same delete, insert and read-back sequence as Ssave, without lecture rows. Dwith entries
        /// are written with stype 1 and Dagainst entries with stype 2.
        /// </summary>
        private void Dsave_Click(object sender, EventArgs e)
        {
            if (Dcode.Text != "" & Ddesc.Text != "")
            {
                if (Dserial.Text != "") DelD();
                List<string> li = new List<string>();
                string c = "insert into confact(conf,typed,code,descx,edate,duration,venue,modorator,director,aim,audiance,fees1,fees2) values(";
                DataAccess.Exec(c + Conf + ",3,'" + Sql(Dcode.Text) + "','" + Sql(Ddesc.Text) + "','" + Ddate.Value.ToString(App.DateFormat) + "','" + Sql(Dduration.Text) + "','" + Sql(Dvenue.Text) + "',0,0,'','',0,0)", App.AlDataName);
                Dserial.Text = DataAccess.ExecVal("select max(serial) from confact", App.AlDataName);
                for (int i = 0; i < Dwith.Items.Count; i++)
                {
                    QuaneNix.Item t = (QuaneNix.Item)Dwith.Items[i];
                    li.Add("insert into confactchar(serial,conf,typed,stype,doctor,descx) values(" + Dserial.Text + "," + Conf + ",3,1," 
                        + t.Serial + ",'" + Sql(t.Descx) + "')");
                }
                for (int i = 0; i < Dagainst.Items.Count; i++)
                {
                    QuaneNix.Item t = (QuaneNix.Item)Dagainst.Items[i];
                    li.Add("insert into confactchar(serial,conf,typed,stype,doctor,descx) values(" + Dserial.Text + "," + Conf + ",3,2," + t.Serial 
                        + ",'" + Sql(t.Descx) + "')");
                }
                DataAccess.Exec(li, App.AlDataName);
                DClear();
                LoadAll();

            }
            else MessageBox.Show("Complete Data");

        }
        /// <summary>
        /// Adds each chosen person to charlist unless an item with the same Serial is already
        /// there. The check runs against the list as it grows, so a serial repeated within
        /// App.Choices is also added only once. For example, choices 5, 8, 5 against a list holding
        /// 8 add only 5.
        /// </summary>
        private void Charadd_Click(object sender, EventArgs e)
        {
            DocSearch xa = new DocSearch(Speciality);

            xa.ShowDialog();
            //multiple choice
            for (int i = 0; i < App.Choices.Count; i++)
            {
                int k = 0;
                for (int j = 0; j < charlist.Items.Count; j++)
                {
                    QuaneNix.Item y = (QuaneNix.Item)charlist.Items[j];
                    if (y.Serial == QuaneNix.App.Choices[i].Serial)
                    {
                        k = 1;
                        break;
                    }
                }
                if (k == 0)
                    charlist.Items.Add(App.Choices[i]);

            }
        }
        /// <summary>
        /// Same duplicate check as Charadd, applied to Dwith only, so a person can still appear in
        /// both Dwith and Dagainst.
        /// </summary>
        private void dwadd_Click(object sender, EventArgs e)
        {
            DocSearch xa = new DocSearch(Speciality);

            xa.ShowDialog();
//multiple choice
            for (int i = 0; i < App.Choices.Count; i++)
            {
                int k = 0;
                for (int j = 0; j < Dwith.Items.Count; j++)
                {
                    QuaneNix.Item y = (QuaneNix.Item)Dwith.Items[j];
                    if (y.Serial == QuaneNix.App.Choices[i].Serial)
                    {
                        k = 1;
                        break;
                    }
                }
                if (k == 0)
                Dwith.Items.Add(App.Choices[i]);
                
            }
        }
        /// <summary>
        /// Same as dwadd, but checks and fills Dagainst.
        /// </summary>
        private void daadd_Click(object sender, EventArgs e)
        {
            DocSearch xa = new DocSearch(Speciality);

            xa.ShowDialog();
            //multiple choice
            for (int i = 0; i < App.Choices.Count; i++)
            {
                int k = 0;
                for (int j = 0; j < Dagainst.Items.Count; j++)
                {
                    QuaneNix.Item y = (QuaneNix.Item)Dagainst.Items[j];
                    if (y.Serial == QuaneNix.App.Choices[i].Serial)
                    {
                        k = 1;
                        break;
                    }
                }
                if (k == 0)
                Dagainst.Items.Add(App.Choices[i]);
                
            }
        }


        /// <summary>
        /// Clears the panel without touching the database, so the next save inserts a new record.
        /// </summary>
        private void Dnew_Click(object sender, EventArgs e)
        {
            DClear();
        }
        private void Fnew_Click(object sender, EventArgs e)
        {
            FClear();
        }
        private void Sbew_Click(object sender, EventArgs e)
        {
            SClear();
        }
        private void Wnew_Click(object sender, EventArgs e)
        {
            WClear();
        }

      
        /// <summary>
        /// Sets Wdirector to the first chosen Ref, which fires CodeChange to fill Wdirector.Tag and
        /// Wdirectord; with no choice, nothing changes.
        /// </summary>
        private void dsearch_Click(object sender, EventArgs e)
        {
            DocSearch xa = new DocSearch(Speciality);

            xa.ShowDialog();
            if (App.Choices.Count > 0) Wdirector.Text = App.Choices[0].Ref;
        }
    }
}
