/*
 * A Windows form looks up a property unit by its reference, shows and edits the unit and its
 * owner, and handles owner authorization requests and messages. Typing in Ref runs
 * Ref_TextChanged, which clears every field and reloads the unit, the owner, the authorization
 * date and the latest message. The Ref, Owner and Userial boxes then act as the shared keys for
 * saving, authorizing, the archive and messaging, so those handlers need a successful lookup
 * first. Pending authorizations fill listBox1; double-clicking one fills panel4 with the owner's
 * details and archived pictures, which can be opened, accepted, rejected or deleted. The grid
 * collects units or stored email addresses for export, and messages go out as push notifications,
 * SMS or email and are recorded in the topics and messages tables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Globalization;
using QuaneNix;

namespace Simple12
{
    public partial class UnitSearch : Form
    {

        /// <summary>
        /// Builds the form's lists and handlers in order: the Cref floor prefixes, the grid
        /// columns, the unit type choices, the pending authorization list and the phone prefix
        /// combos read from Codes.txt.
        /// </summary>
        public UnitSearch()
        {
            InitializeComponent();
            App.Rtl(this);
            // The three prefixes sit at indexes 0, 1 and 2, matching the floor values G, 1 and 2
            // that Ref_TextChanged maps onto Cref.SelectedIndex.
            Cref.Items.Add("PAR/G/");
            Cref.Items.Add("PAR/1/");
            Cref.Items.Add("PAR/2/");
            shaplist();
            CurId = App.CurId;
            // Loops over query results start at index 1 here and throughout the form, so data rows
            // begin at 1 and a Count above 1 means at least one row came back.
            List<List<string>> data = DataAccess.ExecQuary("select distinct typed from runits", App.DataName);
            // Empty type values are skipped, so Ctype offers only named types.
            for (int i = 1; i < data.Count; i++)
                if (data[i][0] != "")
                    Ctype.Items.Add(data[i][0]);
            // Typing in the grid goes through gridk, which can delete the current row.
            Grid2.KeyPress += new KeyPressEventHandler(gridk);
            CurId = App.CurId;
            LoadAuth();
            listBox1.DoubleClick += new EventHandler(showauth);
            listBox2.DoubleClick += new EventHandler(showpic);
            // Codes.txt is read from the working directory; when it is absent, both prefix combos
            // stay empty.
            if (File.Exists("Codes.txt"))
            {
                string mytext = File.ReadAllText("Codes.txt");
                // Line breaks become colons so that one split yields the lines, but a colon inside
                // a line also splits that line.
                string tmp = mytext.Replace("\r\n", ":");
                string[] rows = tmp.Split(char.Parse(":"));
                for (int i = 0; i < rows.Length; i++)
                {
                    // Commas become spaces and the second token becomes the combo value: a line
                    // "a,b" gives the token "b" and passes the converted line "a b" as the third
                    // argument. Lines with a single token are skipped.
                    string x = rows[i].Replace(",", " ");
                    string[] p = x.Split(char.Parse(" "));
                    if (p.Length < 2) continue;
                    string y = p[1];
                    Ext1.Items.Add(new Item(y,y,x));
                    Ext2.Items.Add(new Item(y, y, x));
                }
            }
            listBox1.Visible = false;
            // The pending request list stays hidden unless App.Adminf is 1 or the current user's
            // serial is "99999".
            if (App.Adminf == 1 || App.CurUser.Serial == "99999")
                listBox1.Visible = true;

        }
        /// <summary>
        /// Opens the archived file for the picture double-clicked in listBox2 by passing the item's
        /// Serial to LoadFile as the archive row key.
        /// </summary>
        void showpic(object sender, EventArgs e)
        {
            if (listBox2.SelectedItem != null)
            {
                Item it = (Item)listBox2.SelectedItem;
                LoadFile(it.Serial);
            }
        }
        /// <summary>
        /// Refills listBox1 with unitauth rows whose flag is 0, each shown as "ref:descx". Rows
        /// given flag 1 or -1 by Asave_Click, or flag 1 by SaveAuth_Click, never appear here. The
        /// detail panel is hidden because the previous selection may be gone.
        /// </summary>
        void LoadAuth()
        {
            panel4.Visible = false;
            listBox1.Items.Clear();
            List<List<string>> data = DataAccess.ExecQuary("select serial,ref,descx from unitauth where flag=0", App.DataName);
            for (int i = 1; i < data.Count; i++)
            {
                Item it = new Item(data[i][0], data[i][0], data[i][1] + ":" + data[i][2]);
                listBox1.Items.Add(it);
            }

        }
        /// <summary>
        /// Clears the detail fields first, so a selection with no matching row leaves the panel
        /// empty. For the selected request it stores the unitauth serial in Aunit.Tag and the owner
        /// serial in Aowner.Tag; Asave_Click and Adelete_Click rely on Aunit.Tag.
        /// </summary>
        void showauth(object sender, EventArgs e)
        {
            listBox2.Items.Clear();
            Aunit.Tag = null;
            Aunit.Text = "";
            Aowner.Tag = null;
            Aowner.Text = "";
            smstxt.Text = "";
            if (listBox1.SelectedItem != null)
            {
                Item it = (Item)listBox1.SelectedItem;
                // The list item's Serial is the unitauth serial, so at most the one matching
                // request is read.
                List<List<string>> data = DataAccess.ExecQuary("select owner,ref,descx,edate from unitauth where serial=" + it.Serial, App.DataName);
                if (data.Count > 1)
                {
                    Aunit.Text = data[1][1];
                    Aunit.Tag = it.Serial;
                    Aowner.Text = data[1][2];
                    Aowner.Tag = data[1][0];
                    Adate.Text = data[1][3];
                    panel4.Visible = true;
                    // The owner's ID comes from custb.fax1, the same column Ref_TextChanged shows
                    // in Nid.
                    Aid.Text = DataAccess.ExecVal("select fax1 from custb where serial=" + data[1][0], App.DataName);
                    Aphone.Text = DataAccess.ExecVal("select phone1 from custb where serial=" + data[1][0], App.DataName);
                    // Phones are stored as "prefix:number", and removing the colon joins the
                    // parts: "12:3456" becomes "123456", the number the SMS handlers send to.
                    if (Aphone.Text != "")
                        Aphone.Text = Aphone.Text.Replace(":", "");
                    // Pictures come from the separate "pictures" database, filtered by the fixed
                    // sid value and by the owner serial as ref.
                    data = DataAccess.ExecQuary("select serial,descx from archive where sid='3911' and ref=" + Aowner.Tag.ToString(), "pictures");
                    for (int i = 1; i < data.Count; i++)
                    {
                        Item picture = new Item(data[i][0], data[i][0], data[i][1]);
                        listBox2.Items.Add(picture);
                    }
                }
            }
        }
        /// <summary>
        /// When the typed character has code 18, deletes the grid's current row and renumbers the
        /// row headers from 1. Any exception, such as there being no current row, is swallowed and
        /// the grid stays as it was.
        /// </summary>
        void gridk(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 18)
            {
                try
                {
                    DataGridView grid = (DataGridView)sender;
                    grid.Rows.RemoveAt(grid.CurrentRow.Index);
                    for (int i = 0; i < grid.Rows.Count; i++)
                        grid.Rows[i].HeaderCell.Value = (i + 1).ToString();
                }
                catch (Exception) { };

            }
        }

        /// <summary>
        /// Runs on every change to Ref, so each keystroke resets all unit and owner fields and the
        /// authorization and cancel controls before the new reference is looked up. Only an exact
        /// ref match loads data; otherwise the form stays blank and SaveAuth stays disabled.
        /// </summary>
        private void Ref_TextChanged(object sender, EventArgs e)
        {

            SaveAuth.Enabled = false;
            token.Text = "";
            Ctype.Text = "";
            Nid.Text = "";
            Price.Text = "";
            Meters.Text = "";
            Total.Text = "";
            Userial.Text = "";
            Owner.Text = "";
            Pass.Text = "";
            phone2.Text = "";
            Descx.Text = "";
            Phone.Text = "";
            phone2.Text = "";
            Address.Text = "";
            Email.Text = "";
            check1.Checked = false;
            Ownerx.Text = "";
            check2.Checked = false;
            Cdate.Value = DateTime.Now;
            Cdate.Visible = false; Edate.Visible = false; Savec.Visible = false;
            check2.Visible = false;
            Ext1.SelectedIndex = -1; Ext1.Text = "";
            Ext2.SelectedIndex = -1; Ext2.Text = "";
            if (Ref.Text != "")
            {
                // The query matches the whole text of Ref, and only the first returned row is
                // used.
                List<List<string>> data = DataAccess.ExecQuary("select floor,price,meters,total,owner,serial,typed,ownerx from runits where ref='" + Esc(Ref.Text) + "'", App.DataName);
                if (data.Count > 1)
                {
                    // Floor values other than G, 1 or 2 leave Cref at its previous selection.
                    if (data[1][0] == "G") Cref.SelectedIndex = 0;
                    if (data[1][0] == "1") Cref.SelectedIndex = 1;
                    if (data[1][0] == "2") Cref.SelectedIndex = 2;
                    Price.Text = data[1][1];
                    Meters.Text = data[1][2];
                    Total.Text = data[1][3];
                    Userial.Text = data[1][5];
                    // Owner holds the custb serial, and Save_Click, SaveAuth_Click, the archive
                    // and the messaging handlers all key on it.
                    Owner.Text = data[1][4];
                    Ctype.Text = data[1][6];
                    Ownerx.Text = data[1][7];

                    // The owner row is fetched by the serial taken from runits.owner; if no custb
                    // row exists, the phone, authorization and SaveAuth controls keep their
                    // cleared state.
                    List<List<string>> cus = DataAccess.ExecQuary("select descx,phone1,address,email,manager," +
                        "fax1,zip,edate,cancel,cdate,phone2,rights from custb where serial=" + data[1][4], App.DataName);
                    if (cus.Count > 1)
                    {
                        Descx.Text = cus[1][0];
                        // phone1 holds "prefix:number": the prefix selects the Ext1 item and the
                        // part after the colon goes to Phone. With no colon, index 1 is out of
                        // range and the catch shows the whole value; an empty value leaves Phone
                        // blank.
                        DataBase.SetComboSelection(Ext1,cus[1][1].Split(char.Parse(":"))[0]);
                        try { if (cus[1][1] != "") Phone.Text = cus[1][1].Split(char.Parse(":"))[1]; }
                        catch (Exception x) { Phone.Text = cus[1][1]; }
                        Address.Text = cus[1][2];
                        Email.Text = cus[1][3];
                        // A manager value of "1" marks an authorized owner, so check1 is ticked
                        // and the expiry date and cancel controls are shown.
                        if (cus[1][4] == "1")
                        {

                            check2.Visible = true; Savec.Visible = true; check1.Checked = true; Edate.Visible = true;
                            if (cus[1][7] != "") Edate.Value = DateTime.Parse(cus[1][7]);
                        }
                        Nid.Text = cus[1][5];
                        Pass.Text = cus[1][6];
                        // phone2 is split the same way as phone1, using the Ext2 combo.
                        DataBase.SetComboSelection(Ext2, cus[1][10].Split(char.Parse(":"))[0]);
                        try { if (cus[1][10] != "") phone2.Text = cus[1][10].Split(char.Parse(":"))[1]; }
                        catch (Exception x) { phone2.Text = cus[1][10]; }
                       // custb.rights holds the device token that SendOne_Click and Head_Click
                       // pass to Program.SendNotification.
                       token.Text=cus[1][11];
                        // A cancelled owner shows the cancel date and hides Savec again, so this
                        // check must stay after the manager block that shows Savec.
                        if (cus[1][8] == "1")
                        {
                            check2.Checked = true; Cdate.Visible = true; Savec.Visible = false;
                            if (cus[1][9] != "") Cdate.Value = DateTime.Parse(cus[1][9]);
                        }
                        // An existing unitauth row for this ref replaces Edate with its date and
                        // keeps SaveAuth disabled, so a ref gets one saved authorization until
                        // that row is deleted.
                        string x1=DataAccess.ExecVal("select edate from unitauth where ref='" + Esc(Ref.Text) + "'", App.DataName);
                        if (x1 != "")
                        {
                            Edate.Value = DateTime.Parse(x1);
                            SaveAuth.Enabled = false;
                        }
                        else
                            SaveAuth.Enabled = true;
                    }
                    // Shows the owner's latest topic message and appends a word that depends on
                    // whether seen equals "0"; any other value, empty included, takes the second
                    // word.
                    lmessage.Text = DataAccess.ExecVal("select message from topics where owner=" + Owner.Text, App.DataName);
                    string seen = DataAccess.ExecVal("select seen from topics where owner=" + Owner.Text, App.DataName);
                    if (seen == "0")
                        lmessage.Text += " لم تشاهد";
                    else
                        lmessage.Text += " شوهدت";
                }
            }
        }

        /// <summary>
        /// Writes the form back to the unit row chosen by Userial and the owner row chosen by
        /// Owner, so it needs an earlier successful lookup in Ref_TextChanged.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            // Blank numbers are stored as 0, as the units screen stores them; other text is not saved.
            if (Price.Text == "") Price.Text = "0";
            if (Meters.Text == "") Meters.Text = "0";
            if (Total.Text == "") Total.Text = "0";
            // Num is called here only to validate; a FormatException shows the message and returns
            // before any update runs.
            try { Num(Price.Text); Num(Meters.Text); Num(Total.Text); }
            catch (FormatException) { MessageBox.Show("Complete Data"); return; }
            this.Cursor = Cursors.WaitCursor;
            // The three numbers go in unquoted and in invariant form through Num, while the texts
            // are quoted and passed through Esc.
            DataAccess.Exec(
                "update runits set price=" + Num(Price.Text) +
                ",meters=" + Num(Meters.Text) +
                ",Total=" + Num(Total.Text) +
                ",typed='" + Esc(Ctype.Text) +
                "',ownerx='" + Esc(Ownerx.Text) +
               "' where serial=" + Userial.Text
                , App.DataName);
            // check1 maps to manager 1 or 0. The expiry date is written only when it is 1, so
            // unticking check1 leaves the old edate in custb.
            string check = "0";
            if (check1.Checked)
                check = "1";
            DataAccess.Exec(
                "update custb set phone1='" + Esc(DataBase.GetComboSelection(Ext1)+":"+Phone.Text) +
                "',phone2='" + Esc(DataBase.GetComboSelection(Ext2) + ":" + phone2.Text) +
                "',address='" + Esc(Address.Text) +
                "',email='" + Esc(Email.Text) +
                "',manager=" + check +
                ",fax1='" + Esc(Nid.Text) +
                "',zip='" + Esc(Pass.Text) +
               "' where serial=" + Owner.Text
                , App.DataName);
            if (check == "1")
                DataAccess.Exec("update custb set edate='" + Edate.Value.ToString(App.DateFormat) + "' where serial=" + Owner.Text, App.DataName);

            // The email is added to the emails table only when the count query returns "" or "0",
            // so each address is stored once; this table feeds the list shown by checkBox1.
            if (Email.Text != "")
            {
                string myup = DataAccess.ExecVal("select count(*) from emails where email='" + Esc(Email.Text) + "'", App.DataName);
                if (myup == "" || myup == "0")
                    DataAccess.Exec("insert into emails(email) values('" + Esc(Email.Text) + "')", App.DataName);
            }
            this.Cursor = Cursors.Default;

        }

        /// <summary>
        /// Recomputes Total as Price times Meters: 1200 and 2.5 give 3000, formatted with
        /// App.Format. While either box is empty or not a number, the parse fails and Total keeps
        /// its last value.
        /// </summary>
        private void Meters_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Total.Text = (double.Parse(Price.Text) * double.Parse(Meters.Text)).ToString(App.Format);
            }
            catch (Exception) { };

        }

        /// <summary>
        /// Same calculation as Meters_TextChanged, so editing either factor updates Total.
        /// </summary>
        private void Price_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Total.Text = (double.Parse(Price.Text) * double.Parse(Meters.Text)).ToString(App.Format);
            }
            catch (Exception) { };
        }

        /// <summary>
        /// Opens the unitdata.xml report as an MDI child; prnt calls back Prepx to fill its fields.
        /// </summary>
        private void Print_Click(object sender, EventArgs e)
        {
            string file = "unitdata.xml";
            prnt pr = new prnt(file, new adddata(Prepx));
            pr.MdiParent = MdiParent;
            pr.Show();
        }
        void Prepx(printing.PrintReport pr)
        {
            // Status is one of two fixed words chosen by check1.
            string status = "لا";
            if (check1.Checked)
                status = "نعم";
            // The printed reference joins the floor prefix from Cref to the Ref text.
            pr.SetVal("RepHeader", "Ref", Cref.Text + Ref.Text);
            pr.SetVal("RepHeader", "Price", Price.Text);
            pr.SetVal("RepHeader", "Meters", Meters.Text);
            pr.SetVal("RepHeader", "Total", Total.Text);
            pr.SetVal("RepHeader", "Name", Descx.Text);
            pr.SetVal("RepHeader", "Phone", Phone.Text);
            pr.SetVal("RepHeader", "Address", Address.Text);
            pr.SetVal("RepHeader", "Email", Email.Text);
            pr.SetVal("RepHeader", "Nid", Nid.Text);
            pr.SetVal("RepHeader", "Ctype", Ctype.Text);
            pr.SetVal("RepHeader", "Status", status);
            pr.SetVal("RepHeader", "Ownerx",Ownerx.Text);
        }

        /// <summary>
        /// Sends the owner an HTML email with the unit, name, phone and address through
        /// Program.SendMail on port 25, with an empty attachment list. Nothing is sent unless Email
        /// has text.
        /// </summary>
        private void Excel_Click(object sender, EventArgs e)
        {
            if (Email.Text != "")
            {
                this.Cursor = Cursors.WaitCursor;
                string smtpserver = "smtpout.secureserver.net";
                string from = "info@owners.example";
                string frompass = "SMTP_PASSWORD";
                string body = "<font color=maroon>Your Data are registered in Elmwood Residences "+
                    "<font color=navy" ;
                body += "<br> Unit    : " + Cref.Text + Ref.Text;
                body += "<br> Name    : " + Descx.Text;
                body += "<br> Phone   : " + Phone.Text;
                body += "<br> Address : " + Address.Text;
                List<string> att = new List<string>();
                Program.SendMail(smtpserver, from, frompass, from, Email.Text, "Data Notification", body, "", "25", att);
                MessageBox.Show("Done");
                this.Cursor = Cursors.Default;

            }
            else MessageBox.Show("No Mail Address");
        }
        /// <summary>
        /// Rebuilds Grid2's columns: nine unit columns whose order matches the cell indexes 0 to 8
        /// that AddUnit fills, or one wide email column when checkBox1 is ticked. Headers come from
        /// Dictionary.GetProgLabel.
        /// </summary>
        void shaplist()
        {
            Grid2.Columns.Clear();
            if (!checkBox1.Checked)
            {
                int rep = Grid2.Columns.Add("", Dictionary.GetProgLabel("num"));
                Grid2.Columns[rep].Width = 90;
                rep = Grid2.Columns.Add("", Dictionary.GetProgLabel("floor"));
                Grid2.Columns[rep].Width = 90;
                rep = Grid2.Columns.Add("", Dictionary.GetProgLabel("type"));
                Grid2.Columns[rep].Width = 190;
                rep = Grid2.Columns.Add("", Dictionary.GetProgLabel("area"));
                Grid2.Columns[rep].Width = 90;
                rep = Grid2.Columns.Add("", Dictionary.GetProgLabel("owner"));
                Grid2.Columns[rep].Width = 290;
                rep = Grid2.Columns.Add("", Dictionary.GetProgLabel("phone"));
                Grid2.Columns[rep].Width = 90;
                rep = Grid2.Columns.Add("", Dictionary.GetProgLabel("email"));
                Grid2.Columns[rep].Width = 120;
                rep = Grid2.Columns.Add("", Dictionary.GetProgLabel("address"));
                Grid2.Columns[rep].Width = 290;
                rep = Grid2.Columns.Add("", Dictionary.GetProgLabel("authorization"));
                Grid2.Columns[rep].Width = 90;
            }
            else
            {
                int rep = Grid2.Columns.Add("", Dictionary.GetProgLabel("email"));
                Grid2.Columns[rep].Width = 390;


            }

        }
        /// <summary>
        /// Appends one grid row per runits record that has the current Ref. Rows are never cleared
        /// here, so repeated clicks build up a list of units for export.
        /// </summary>
        void AddUnit()
        {

            int ind;
            // The area column is read here and placed in grid column 3.
            List<List<string>> data = DataAccess.ExecQuary("select floor,price,meters,total,owner,serial,typed,area from runits where ref='" + Esc(Ref.Text) + "'", App.DataName);
            for (int ij = 1; ij < data.Count; ij++)
            {
                List<List<string>> cust = DataAccess.ExecQuary("select descx,phone1,email,address,manager from custb where serial=" + data[ij][4], App.DataName);
                if (cust.Count > 1)
                {
                    // When check1 is ticked, only owners whose manager value is "1" are added; the
                    // empty branch skips the rest.
                    if (check1.Checked & cust[1][4] != "1")
                    { }
                    else
                    {
                        ind = Grid2.Rows.Add();
                        Grid2.Rows[ind].Cells[0].Value = Ref.Text;
                        Grid2.Rows[ind].Cells[1].Value = data[ij][0];
                        Grid2.Rows[ind].Cells[2].Value = data[ij][6];
                        Grid2.Rows[ind].Cells[3].Value = data[ij][7];
                        Grid2.Rows[ind].Cells[4].Value = cust[1][0];
                        Grid2.Rows[ind].Cells[5].Value = cust[1][1];
                        Grid2.Rows[ind].Cells[6].Value = cust[1][2];
                        Grid2.Rows[ind].Cells[7].Value = cust[1][3];
                        // Column 8 gets the authorization label only for authorized owners and
                        // stays empty for the others.
                        if (cust[1][4] == "1")
                            Grid2.Rows[ind].Cells[8].Value = "تفويض";
                    }
                    // DoEvents lets the form repaint between owner lookups.
                    Application.DoEvents();
                }
            }

        }
        private void Add_Click(object sender, EventArgs e)
        {
            AddUnit();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Exports whatever Grid2 holds, whether unit rows or email rows.
            App.ShowExcel(Grid2);
        }

        /// <summary>
        /// Opens the archive dialog for the owner loaded by Ref_TextChanged; nothing happens before
        /// a lookup.
        /// </summary>
        private void Arcb_Click(object sender, EventArgs e)
        {
            if (Owner.Text != "")
            {
                Archive ar = new Archive(Owner.Text, Id, Descx.Text, CurId);
                ar.ShowDialog();
            }
        }

        /// <summary>
        /// Switches the grid layout through shaplist and, when checkBox1 is ticked, lists every
        /// stored email address, one per row.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            shaplist();
            if (checkBox1.Checked)
            {
                List<List<string>> data = DataAccess.ExecQuary("select email from emails", App.DataName);
                for (int i = 1; i < data.Count; i++)
                {
                    int ind = Grid2.Rows.Add();
                    Grid2.Rows[ind].Cells[0].Value = data[i][0];
                }

            }
        }
        /// <summary>
        /// Set from App.CurId in the constructor and passed, together with Id, to the Archive
        /// dialog.
        /// </summary>
        public string CurId;
        public string Id = "12345";

        /// <summary>
        /// After confirmation through Wind.Assert, marks the owner as cancelled on the chosen date;
        /// nothing is written when check2 is unticked.
        /// </summary>
        private void Savec_Click(object sender, EventArgs e)
        {
            if (Wind.Assert())
            {
                if (check2.Checked)
                {
                    DataAccess.Exec("update custb set cancel=1,cdate='" + Cdate.Value.ToString(App.DateFormat) + "' where serial=" + Owner.Text, App.DataName);
                }
            }
        }

        /// <summary>
        /// Shows the cancel date only while check2 is ticked.
        /// </summary>
        private void check2_CheckedChanged(object sender, EventArgs e)
        {
            Cdate.Visible = false;
            if (check2.Checked)
                Cdate.Visible = true;
        }

        /// <summary>
        /// Shows the expiry date only while check1 is ticked.
        /// </summary>
        private void check1_CheckedChanged(object sender, EventArgs e)
        {
            if (check1.Checked)
                Edate.Visible = true;
            else
                Edate.Visible = false;
        }

        /// <summary>
        /// Deletes the selected request, whose serial showauth stored in Aunit.Tag, only after
        /// confirmation, then reloads the list.
        /// </summary>
        private void Adelete_Click(object sender, EventArgs e)
        {
            if (Aunit.Tag != null)
            {
                if (Wind.Assert())
                {
                    DataAccess.Exec("delete from unitauth where serial=" + Aunit.Tag.ToString(), App.DataName);
                    LoadAuth();
                }
            }
        }

        /// <summary>
        /// Radio1 gives flag 1 and Radio2 gives -1; with neither checked the flag stays 0 and the
        /// request stays pending.
        /// </summary>
        private void Asave_Click(object sender, EventArgs e)
        {
            string flag = "0";
            if (Radio1.Checked)
                flag = "1";
            if (Radio2.Checked)
                flag = "-1";
            DataAccess.Exec("update unitauth set flag=" + flag + " where serial=" + Aunit.Tag.ToString(), App.DataName);
            // The SMS text reports acceptance unless Radio2 is checked, so flag 0 still sends the
            // acceptance text.
            string acc = " have beem accepted";
            if (Radio2.Checked)
                acc = " Have been rejected";
            string mm = "Elmwood Residences would like to inform you that your authorization " + acc;
            string url = "userid=info@owners.example&password=SMS_PASSWORD&msg=" + mm + "&encoding=utf8&sender=Elmwood&to=" + Aphone.Text;
            // DataAccess.ExecAll receives the SMS gateway address and the query string. The reload
            // that follows drops the handled request from the list, since its flag is no longer 0.
            DataAccess.ExecAll("http://api.unifonic.com/wrapper/sendSMS.php?", url);
            LoadAuth();
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            panel4.Visible = false;
        }
        /// <summary>
        /// Writes the archived file for the given serial to "tmpfile" plus the stored ftype
        /// extension in the working directory, replacing any earlier copy, then hands the name to
        /// Process.Start and returns it. Only the Access and SqlServer provider names read any
        /// data.
        /// </summary>
        string LoadFile(string serial)
        {
            string flname = "tmpfile." + DataAccess.ExecVal("select ftype from archive where serial=" + serial, "pictures");
            if (File.Exists(flname))
                File.Delete(flname);
            int error = 0;
            switch (DataAccess.DbType)
            {
                case "Access":
                    System.Data.OleDb.OleDbConnection myConnection = new System.Data.OleDb.OleDbConnection();
                    myConnection.ConnectionString = DataAccess.GetConnectionString("pictures", DataAccess.DbType);
                    myConnection.Open();
                    string myInsertQuery = "select fileobj from archive where serial=" + serial;
                    System.Data.OleDb.OleDbCommand myCommand = new System.Data.OleDb.OleDbCommand(myInsertQuery, myConnection);
                    System.Data.OleDb.OleDbDataReader rd = myCommand.ExecuteReader();
                    if (rd.Read())
                    {
                        if (rd[0] != null)
                            try
                            {
                                byte[] bb = null;
                                // GetBytes with a null buffer returns the field length, which
                                // sizes the array; the second call copies the bytes into it.
                                bb = new byte[rd.GetBytes(0, 0, bb, 0, int.MaxValue)];
                                rd.GetBytes(0, 0, bb, 0, bb.Length);
                                FileStream fs = new FileStream(flname, FileMode.Create, FileAccess.Write);
                                fs.Write(bb, 0, bb.Length);
                                fs.Close();
                            }
                            catch (Exception e)
                            {
                                // A failed read sets error so that the file is not opened.
                                error = 1;
                            }
                    }
                    rd.Close();
                    myConnection.Close();
                    break;

                // Same steps as the Access branch, using the SqlClient types.
                case "SqlServer":
                    System.Data.SqlClient.SqlConnection myConnection2 = new System.Data.SqlClient.SqlConnection();
                    myConnection2.ConnectionString = DataAccess.GetConnectionString("pictures", DataAccess.DbType);
                    myConnection2.Open();
                    string myInsertQuery2 = "select fileobj from archive where serial=" + serial;
                    System.Data.SqlClient.SqlCommand myCommand2 = new System.Data.SqlClient.SqlCommand(myInsertQuery2, myConnection2);
                    System.Data.SqlClient.SqlDataReader rd2 = myCommand2.ExecuteReader();
                    if (rd2.Read())
                    {
                        if (rd2[0] != null)
                            try
                            {
                                byte[] bb = null;
                                bb = new byte[rd2.GetBytes(0, 0, bb, 0, int.MaxValue)];
                                rd2.GetBytes(0, 0, bb, 0, bb.Length);
                                FileStream fs = new FileStream(flname, FileMode.Create, FileAccess.Write);
                                fs.Write(bb, 0, bb.Length);
                                fs.Close();
                            }
                            catch (Exception e)
                            {
                                error = 1;
                            }
                    }
                    rd2.Close();
                    myConnection2.Close();
                    break;

            }
            // The file is opened only when no read failed.
            if (error == 0)
                System.Diagnostics.Process.Start(flname);
            return flname;
        }



        /// <summary>
        /// Opens the auth.xml report, which prnt fills by calling back Prepy.
        /// </summary>
        private void prnt_Click(object sender, EventArgs e)
        {
            string file = "auth.xml";
            prnt pr = new prnt(file, new adddata(Prepy));
            pr.MdiParent = MdiParent;
            pr.Show();
        }
        /// <summary>
        /// Copies the authorization panel fields loaded by showauth into the report header.
        /// </summary>
        void Prepy(printing.PrintReport pr)
        {
            string status = "لا";
            if (check1.Checked)
                status = "نعم";
            pr.SetVal("RepHeader", "Name", Aowner.Text);
            pr.SetVal("RepHeader", "Date", Adate.Text);
            pr.SetVal("RepHeader", "Id", Aid.Text);
            pr.SetVal("RepHeader", "Unit", Aunit.Text);
            pr.SetVal("RepHeader", "Phone", Aphone.Text);
        }

        /// <summary>
        /// Sends the text in smstxt as an SMS to the phone in the authorization panel, then clears
        /// the box.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            string msgx = smstxt.Text;
            string url = "userid=info@owners.example&password=SMS_PASSWORD&msg=" + msgx + "&encoding=utf8&sender=Elmwood&to=" + Aphone.Text;
            DataAccess.ExecAll("http://api.unifonic.com/wrapper/sendSMS.php?", url);
            MessageBox.Show("Sended");
            smstxt.Text = "";
        }

        /// <summary>
        /// Records an authorization for the current Ref. Old unitauth rows for the ref are deleted
        /// first so only one remains, the new row gets flag 1 so it is not listed as pending, and
        /// the owner is set to manager 1. The button is then disabled, the same state
        /// Ref_TextChanged shows when a unitauth date exists.
        /// </summary>
        private void SaveAuth_Click(object sender, EventArgs e)
        {
            check1.Checked = true;
            DataAccess.Exec("delete from unitauth where ref='" + Esc(Ref.Text) + "'", App.DataName);
            DataAccess.Exec("insert into unitauth(edate,ref,owner,descx,flag) values('"
                + Edate.Value.ToString(App.DateFormat) + "','"
                + Esc(Ref.Text) + "',"
                + Owner.Text + ",'"
                + Esc(Descx.Text) + "',1)", App.DataName);
            DataAccess.Exec("update custb set manager=1 where serial="+Owner.Text, App.DataName);
            SaveAuth.Enabled = false;
        }

        /// <summary>
        /// Sends a fixed test notification to the owner's device token and shows the id returned by
        /// Program.SendNotification.
        /// </summary>
        private void Head_Click(object sender, EventArgs e)
        {
            string id=Program.SendNotification(token.Text, "Hello Sam / Lee");
            MessageBox.Show(id);
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            panel7.Visible = false;
        }

        /// <summary>
        /// Opens the messages panel: fills the topic list, then loads the owner's past messages,
        /// newest first, from the database named by App.UserName, each shown as "date:message".
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            Topics.Items.Clear();
            List<List<string>> data = DataAccess.ExecQuary("select distinct topic from topics", App.DataName);
            for (int i = 1; i < data.Count; i++)
            {
                Topics.Items.Add(data[i][0]);
            }
            note.Items.Clear();
            data = DataAccess.ExecQuary("select edate,message from messages where owner=" + Owner.Text + " order by edate desc", App.UserName);
            for (int i = 1; i < data.Count; i++)
            {
                note.Items.Add(data[i][0] + ":" + data[i][1]);
            }
            Descy.Text = Descx.Text;
            panel7.Visible=true;
        }

        /// <summary>
        /// Sends a push message to one owner and needs both a token and text. The owner's topics
        /// row is inserted when none exists and otherwise overwritten with seen set to 0, so each
        /// owner keeps one latest message; every send is also logged in messages.
        /// </summary>
        private void SendOne_Click(object sender, EventArgs e)
        {
            if (token.Text != "" & Message.Text != "")
            {
                string qy = DataAccess.ExecVal("select count(*) from topics where owner=" + Owner.Text, App.DataName);
                if (qy == "0")
                    DataAccess.Exec("insert into topics(owner,message,seen) values(" + Owner.Text + ",'" + Esc(Message.Text) + "',0)", App.DataName);
                else
                    DataAccess.Exec("update topics set seen=0,message='" + Esc(Message.Text) + "' where owner=" + Owner.Text, App.DataName);
                DataAccess.Exec("insert into messages(owner,message,edate) values(" + Owner.Text + ",'" + Esc(Message.Text) + "','" + DateTime.Now.ToString(App.DateFormat) + "')", App.UserName);

                string id = Program.SendNotification(token.Text, Message.Text);
                MessageBox.Show("done");

            }

        }

        /// <summary>
        /// Sends one push to the topic with the "/topics/" prefix, then marks every topics row of
        /// that topic unseen with the new text and logs a single messages row keyed by topic
        /// instead of owner.
        /// </summary>
        private void SendAll_Click(object sender, EventArgs e)
        {
            if (Topics.Text != "" & Message.Text != "")
            {
                this.Cursor = Cursors.WaitCursor;
                string id = Program.SendNotification("/topics/" + Topics.Text, Message.Text);
                DataAccess.Exec("update topics set seen=0,message='" + Esc(Message.Text) + "' where topic='" + Esc(Topics.Text) + "'", App.DataName);
                DataAccess.Exec("insert into messages(topic,message,edate) values('" + Esc(Topics.Text) + "','" + Esc(Message.Text) + "','" + DateTime.Now.ToString(App.DateFormat) + "')", App.UserName);
                this.Cursor = Cursors.Default;
                MessageBox.Show("done");

            }

        }

        /// <summary>
        /// Sets seen back to 0 for the owner, so the next lookup shows the message as unseen.
        /// </summary>
        private void lmessage_Click(object sender, EventArgs e)
        {
            DataAccess.Exec("update topics set seen=0 where owner=" + Owner.Text, App.DataName);
        }

        /// <summary>
        /// Broadcasts the message to each enterprise record of type 5 that has a non-empty rights
        /// token in custb, doing for each the same topics update, messages log and push as
        /// SendOne_Click. Records without a token are skipped without notice.
        /// </summary>
        private void sendfall_Click(object sender, EventArgs e)
        {
            if (Message.Text != "")
            {
                Monitor mon = new Monitor();
                mon.Show();
                mon.TopMost = true;
                List<List<string>> data = DataAccess.ExecQuary("select serial,descx from enterprise where type=5", App.DataName);
                for (int i = 1; i < data.Count; i++)
                {
                    // The counter divides by data.Count, which includes row 0, so three records
                    // show 1/4 through 3/4.
                    mon.label1.Text=i.ToString()+"/"+data.Count.ToString();
                    mon.label1.Refresh();
                    string rights = DataAccess.ExecVal("select rights from custb where serial=" + data[i][0], App.DataName);
                    if (rights != "")
                    {
                        string qy = DataAccess.ExecVal("select count(*) from topics where owner=" + data[i][0], App.DataName);
                        if (qy == "0")
                            DataAccess.Exec("insert into topics(owner,message,seen) values(" + data[i][0] + ",'" + Esc(Message.Text) + "',0)", App.DataName);
                        else
                            DataAccess.Exec("update topics set seen=0,message='" + Esc(Message.Text) + "' where owner=" + data[i][0], App.DataName);
                        DataAccess.Exec("insert into messages(owner,message,edate) values(" + data[i][0] + ",'" + Esc(Message.Text) + "','" + DateTime.Now.ToString(App.DateFormat) + "')", App.UserName);

                        // The rights value serves as the device token, the same column
                        // Ref_TextChanged loads into token.
                        string id = Program.SendNotification(rights, Message.Text);
                    }
                }
                mon.Close();
            }
            else
                MessageBox.Show("يجب تحديد الرسالة");
        }

        /// <summary>
        /// Opens evalfrm modally with the argument 0.
        /// </summary>
        private void Eval_Click(object sender, EventArgs e)
        {
            evalfrm ev = new evalfrm(0);
            ev.ShowDialog();
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal, for example
        /// it's becomes it''s; a null value is returned unchanged.
        /// </summary>
        static string Esc(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Parses with the current culture first and falls back to the invariant culture, which
        /// throws FormatException when both fail. The result is written with the invariant culture,
        /// so SQL always gets a dot as the decimal separator: under en-US, "1,234.5" returns
        /// "1234.5".
        /// </summary>
        static string Num(string value)
        {
            decimal d;
            NumberStyles styles = NumberStyles.Float | NumberStyles.AllowThousands;
            if (!decimal.TryParse(value, styles, CultureInfo.CurrentCulture, out d))
                d = decimal.Parse(value, styles, CultureInfo.InvariantCulture);
            return d.ToString(CultureInfo.InvariantCulture);
        }
    }
}
