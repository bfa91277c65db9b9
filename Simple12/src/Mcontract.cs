/*
 * Edits the maintenance contracts in mcontract that belong to the value held in Id, each one tied
 * to a client, a product item and a serial number. The right-hand combo lists the clients that
 * have contracts, and choosing one lists their contracts. A contract is loaded into the form by
 * GetRec, which is reached by picking a contract from that list, by typing a serial that has an
 * open contract, or by choosing one in the Search dialog. Pcode and Icode hold entity codes. Their
 * TextChanged handlers look up each code and keep the matching serial in Tag, and SaveRec writes
 * those serials. ChkFlag is raised while code fills the boxes, so that Serial_TextChanged does not
 * start its own lookup.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// Maintenance contract (mcontract) of a client's machine, known by its serial number: the
    /// period, the free counter, the contract price, the visit fee and the number of visits, and
    /// the technician. The counters that the contract debits screen keeps (ccount, debits,
    /// cdebits, cvisits) start at 0 and are left as they are when a contract is saved again.
    /// </summary>
    public class Mcontract : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private Button Save;
        private Button New;
        private Button Delete;
        private Button Search;
        private ComboBox Cclient;
        private ListBox listBox1;
        private Label label1;
        private TextBox Reference;
        private Label label2;
        public TextBox Serial;
        private Label label3;
        public TextBox Pcode;
        private Label Pdescription;
        private Button Psearch;
        private Label label4;
        public TextBox Icode;
        private Label Idescription;
        private Button Isearch;
        private Label label5;
        public DateTimePicker Sdate;
        private Label label6;
        public DateTimePicker Edate;
        private Label label7;
        public TextBox Fcount;
        private Label label8;
        public TextBox Price;
        private Label label9;
        public TextBox Fees;
        private Label label10;
        public TextBox Visits;
        private Label label11;
        public ComboBox Cperson;
        /// <summary>
        /// Every query on this form filters on this value. It is public and starts as "0".
        /// </summary>
        public string Id = "0";
        /// <summary>
        /// Set to 1 while Clear or GetRec writes to the boxes and 0 otherwise; only
        /// Serial_TextChanged reads it.
        /// </summary>
        private int ChkFlag = 0;

        public Mcontract()
        {
            InitializeComponent();
            App.Rtl(this);
            DataBase.FillType(Cperson, "13");
            LoadClients();
        }

        /// <summary>
        /// Tries the invariant culture first and then the current culture, and always writes the
        /// result in invariant form. In a culture with a decimal comma, "2,5" fails the first
        /// parse, passes the second and reaches SQL as "2.5". Text that parses in neither,
        /// including an empty box, gives "0".
        /// </summary>
        static string Num(string s)
        {
            double d;
            if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return d.ToString(CultureInfo.InvariantCulture);
            if (double.TryParse(s, out d)) return d.ToString(CultureInfo.InvariantCulture);
            return "0";
        }

        static string Quote(string s)
        {
            return s == null ? "" : s.Replace("'", "''");
        }

        /// <summary>
        /// The contract list is cleared as well, because it depends on the client selection being
        /// rebuilt here. Each distinct payee serial becomes an Item, and
        /// Cclient_SelectedIndexChanged later puts that Item's Serial back into its query.
        /// </summary>
        void LoadClients()
        {
            listBox1.Items.Clear();
            Cclient.Items.Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select distinct payee from mcontract where id=" + Num(Id), App.DataName);
            for (int i = 1; i < rs.Count; i++)
                Cclient.Items.Add(Item.GetBySerial(rs[i][0]));
        }

        private void Cclient_SelectedIndexChanged(object sender, EventArgs e)
        {
            listBox1.Items.Clear();
            if (Cclient.SelectedItem == null) return;
            Item c = (Item)Cclient.SelectedItem;
            // Lists the chosen client's contracts as "ref : item description serial", for example
            // "7 : Copier A1". The contract ref is passed as both of the first two Item arguments,
            // and listBox1 hands it on to GetRec.
            List<List<string>> rs = DataAccess.ExecQuary("select ref,item,serial from mcontract where id=" + Num(Id) + " and payee=" + c.Serial + " order by ref", App.DataName);
            for (int i = 1; i < rs.Count; i++)
            {
                Item it = Item.GetBySerial(rs[i][1]);
                listBox1.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][0] + " : " + it.Descx + " " + rs[i][2]));
            }
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox1.SelectedItem != null)
                GetRec(((Item)listBox1.SelectedItem).Ref);
        }

        /// <summary>
        /// Tag is cleared first so that any edit drops the earlier match, and it is set again only
        /// when Item.GetByRef returns a non-empty description. CheckData treats a null Tag as a
        /// missing client.
        /// </summary>
        private void Pcode_TextChanged(object sender, EventArgs e)
        {
            Pcode.Tag = null;
            Pdescription.Text = "";
            if (Pcode.Text != "")
            {
                Item it = Item.GetByRef(Pcode.Text, 0);
                if (it.Descx != "")
                {
                    Pcode.Tag = it.Serial;
                    Pdescription.Text = it.Descx;
                }
            }
        }

        /// <summary>
        /// Works the same way as Pcode_TextChanged; a null Tag here makes CheckData report a
        /// missing product.
        /// </summary>
        private void Icode_TextChanged(object sender, EventArgs e)
        {
            Icode.Tag = null;
            Idescription.Text = "";
            if (Icode.Text != "")
            {
                Item it = Item.GetByRef(Icode.Text, 0);
                if (it.Descx != "")
                {
                    Icode.Tag = it.Serial;
                    Idescription.Text = it.Descx;
                }
            }
        }

        private void Psearch_Click(object sender, EventArgs e)
        {
            // SearchObj runs as a modal dialog and reports its pick through App.Choices. Only the
            // first choice is used, and an empty list leaves Pcode as it was.
            SearchObj so = new SearchObj(5);
            so.ShowDialog();
            if (App.Choices.Count > 0) Pcode.Text = App.Choices[0].Ref;
        }

        private void Isearch_Click(object sender, EventArgs e)
        {
            // Uses the same pattern as Psearch_Click with a different SearchObj argument, and
            // fills Icode.
            SearchObj so = new SearchObj(2);
            so.ShowDialog();
            if (App.Choices.Count > 0) Icode.Text = App.Choices[0].Ref;
        }

        /// <summary>
        /// A serial under a running contract loads that contract; otherwise the serial history
        /// gives the item and the client who bought it.
        /// </summary>
        private void Serial_TextChanged(object sender, EventArgs e)
        {
            // Runs on every change to Serial, including each keystroke. It returns at once while
            // ChkFlag is 1, so Clear and GetRec can set Serial without starting a lookup or a
            // reload partway through filling the form.
            if (ChkFlag == 1 || Serial.Text == "") return;
            // Only rows with flag=0 match, and a match loads that contract and stops here.
            string rf = DataAccess.ExecVal("select ref from mcontract where flag=0 and id=" + Num(Id) + " and serial='" + Quote(Serial.Text) + "'", App.DataName);
            if (rf != "")
            {
                GetRec(rf);
                return;
            }
            // serhist gives the item and client serials, and enterprise turns them back into
            // codes. Only the first serhist row is used. Writing the codes fires the Pcode and
            // Icode TextChanged handlers, which set the Tags.
            List<List<string>> rs = DataAccess.ExecQuary("select item,client from serhist where serial='" + Quote(Serial.Text) + "'", App.DataName);
            if (rs.Count > 1)
            {
                Icode.Text = DataAccess.ExecVal("select ref from enterprise where serial=" + Num(rs[1][0]), App.DataName);
                Pcode.Text = DataAccess.ExecVal("select ref from enterprise where serial=" + Num(rs[1][1]), App.DataName);
            }
        }

        /// <summary>
        /// ChkFlag stays 1 during the resets so that clearing Serial starts no lookup. Clearing
        /// Pcode and Icode also clears their Tags through their handlers. An empty Reference makes
        /// the next save an insert, and a new contract defaults to one year starting today.
        /// </summary>
        void Clear()
        {
            ChkFlag = 1;
            Reference.Text = "";
            Serial.Text = "";
            Pcode.Text = "";
            Icode.Text = "";
            Sdate.Value = DateTime.Now;
            Edate.Value = DateTime.Now.AddYears(1);
            Fcount.Text = "";
            Price.Text = "";
            Fees.Text = "";
            Visits.Text = "";
            Cperson.SelectedIndex = -1;
            ChkFlag = 0;
        }

        /// <summary>
        /// Leaves the form untouched if no row matches rf for this Id. Otherwise Clear runs and
        /// ChkFlag is raised again, because Clear ends by setting it to 0. payee and item are
        /// stored as serials and shown as codes, and setting the codes fires the lookups that
        /// restore the Tags SaveRec needs.
        /// </summary>
        public void GetRec(string rf)
        {
            List<List<string>> rs = DataAccess.ExecQuary("select payee,item,serial,sdate,edate,fcount,price,fees,visits,person from mcontract where id=" + Num(Id) + " and ref=" + Num(rf), App.DataName);
            if (rs.Count < 2) return;
            Clear();
            ChkFlag = 1;
            Reference.Text = rf;
            Pcode.Text = DataAccess.ExecVal("select ref from enterprise where serial=" + Num(rs[1][0]), App.DataName);
            Icode.Text = DataAccess.ExecVal("select ref from enterprise where serial=" + Num(rs[1][1]), App.DataName);
            Serial.Text = rs[1][2];
            DateTime d;
            // A date that does not parse keeps the value Clear set: today for Sdate, or one year
            // on for Edate.
            if (DateTime.TryParse(rs[1][3], out d)) Sdate.Value = d;
            if (DateTime.TryParse(rs[1][4], out d)) Edate.Value = d;
            Fcount.Text = rs[1][5];
            Price.Text = rs[1][6];
            Fees.Text = rs[1][7];
            Visits.Text = rs[1][8];
            DataBase.SetComboSelection(Cperson, rs[1][9]);
            ChkFlag = 0;
        }

        /// <summary>
        /// Checks all three fields and shows one message for each missing one, so two gaps give two
        /// message boxes. Messages follow App.Lang: 0 picks the first text and any other value
        /// picks English. SaveRec reads both Tags without a null check, so it must run only after
        /// this returns true, as Save_Click ensures.
        /// </summary>
        bool CheckData()
        {
            bool ok = true;
            if (Pcode.Tag == null) { ok = false; MessageBox.Show(App.Lang == 0 ? "يجب تحديد العميل" : "Client Not Defined"); }
            if (Icode.Tag == null) { ok = false; MessageBox.Show(App.Lang == 0 ? "يجب تحديد المنتج" : "Product Not Defined"); }
            if (Serial.Text == "") { ok = false; MessageBox.Show(App.Lang == 0 ? "يجب تحديد المسلسل" : "Serial Not Defined"); }
            return ok;
        }

        /// <summary>
        /// A new contract takes the next ref for this Id; an existing one keeps its counters.
        /// </summary>
        public void SaveRec()
        {
            // With no employee chosen, the person column gets 0.
            string person = "0";
            if (Cperson.SelectedItem != null) person = DataBase.GetComboSelection(Cperson);
            // Used only for updates. It lists only the editable columns, so mtype, start, flag,
            // machine, ftype and the counters keep their stored values.
            string vals = "payee=" + Pcode.Tag.ToString() + ",item=" + Icode.Tag.ToString() + ",serial='" + Quote(Serial.Text)
                + "',sdate='" + Sdate.Value.ToString(App.DateFormat) + "',edate='" + Edate.Value.ToString(App.DateFormat)
                + "',fcount=" + Num(Fcount.Text) + ",price=" + Num(Price.Text) + ",fees=" + Num(Fees.Text) + ",visits=" + Num(Visits.Text)
                + ",person=" + Num(person);
            string exists = "";
            // An empty Reference, or one whose row no longer exists, goes to the insert branch.
            if (Reference.Text != "")
                exists = DataAccess.ExecVal("select ref from mcontract where id=" + Num(Id) + " and ref=" + Num(Reference.Text), App.DataName);
            if (exists != "")
            {
                DataAccess.Exec("update mcontract set " + vals + " where id=" + Num(Id) + " and ref=" + Num(Reference.Text), App.DataName);
            }
            else
            {
                // The next ref is the maximum plus 1 within this Id, so refs 1, 2 and 5 give 6.
                // With no contracts yet, max is empty, fails to parse and gives 1.
                string max = DataAccess.ExecVal("select max(ref) from mcontract where id=" + Num(Id), App.DataName);
                int m;
                Reference.Text = int.TryParse(max, out m) ? (m + 1).ToString() : "1";
                // New rows get 0 for mtype, start, flag, machine and ftype and for the ccount,
                // debits, cdebits and cvisits counters. Because flag is 0, Serial_TextChanged will
                // find the new contract.
                DataAccess.Exec("insert into mcontract(id,ref,payee,item,serial,mtype,sdate,edate,fcount,price,start,person,flag,machine,ccount,fees,ftype,debits,cdebits,visits,cvisits) values("
                    + Num(Id) + "," + Reference.Text + "," + Pcode.Tag.ToString() + "," + Icode.Tag.ToString() + ",'" + Quote(Serial.Text) + "',0,'"
                    + Sdate.Value.ToString(App.DateFormat) + "','" + Edate.Value.ToString(App.DateFormat) + "'," + Num(Fcount.Text) + "," + Num(Price.Text)
                    + ",0," + Num(person) + ",0,0,0," + Num(Fees.Text) + ",0,0,0," + Num(Visits.Text) + ",0)", App.DataName);
            }
            // Rebuilding the clients lets a client's first contract appear, but it also clears the
            // client selection and the contract list. The form keeps the saved values and the new
            // Reference, so pressing Save again updates this row instead of inserting another.
            LoadClients();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (CheckData()) SaveRec();
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Wind.Assert is called only when a contract is loaded, and the row is deleted only if
            // it returns true.
            if (Reference.Text != "" && Wind.Assert())
            {
                DataAccess.Exec("delete from mcontract where id=" + Num(Id) + " and ref=" + Num(Reference.Text), App.DataName);
                Clear();
                LoadClients();
            }
        }

        private void Search_Click(object sender, EventArgs e)
        {
            TextBox t = new TextBox();
            // Search reports its pick by writing the ref into the temporary text box t; empty text
            // means nothing was chosen.
            Search sh = new Search(102, Id, t);
            sh.ShowDialog();
            if (t.Text != "") GetRec(t.Text);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Save = new System.Windows.Forms.Button();
            this.New = new System.Windows.Forms.Button();
            this.Delete = new System.Windows.Forms.Button();
            this.Search = new System.Windows.Forms.Button();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Cclient = new System.Windows.Forms.ComboBox();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Reference = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Serial = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Pcode = new System.Windows.Forms.TextBox();
            this.Pdescription = new System.Windows.Forms.Label();
            this.Psearch = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.Icode = new System.Windows.Forms.TextBox();
            this.Idescription = new System.Windows.Forms.Label();
            this.Isearch = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.Sdate = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.Edate = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.Fcount = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.Price = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.Fees = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.Visits = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.Cperson = new System.Windows.Forms.ComboBox();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.DarkGray;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Search);
            this.Cap.Controls.Add(this.Delete);
            this.Cap.Controls.Add(this.New);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Location = new System.Drawing.Point(12, 12);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(900, 52);
            this.Cap.TabIndex = 0;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(5, 6);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(300, 38);
            this.Head.TabIndex = 0;
            this.Head.Text = "mcontract";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.DimGray;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(465, 3);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 1;
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // New
            // 
            this.New.BackColor = System.Drawing.Color.DimGray;
            this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.New.ForeColor = System.Drawing.Color.White;
            this.New.Location = new System.Drawing.Point(554, 3);
            this.New.Name = "New";
            this.New.Size = new System.Drawing.Size(83, 46);
            this.New.TabIndex = 2;
            this.New.Text = "new";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new System.EventHandler(this.New_Click);
            // 
            // Delete
            // 
            this.Delete.BackColor = System.Drawing.Color.DimGray;
            this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Delete.ForeColor = System.Drawing.Color.White;
            this.Delete.Location = new System.Drawing.Point(643, 3);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(83, 46);
            this.Delete.TabIndex = 3;
            this.Delete.Text = "delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // Search
            // 
            this.Search.BackColor = System.Drawing.Color.DimGray;
            this.Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Search.ForeColor = System.Drawing.Color.White;
            this.Search.Location = new System.Drawing.Point(732, 3);
            this.Search.Name = "Search";
            this.Search.Size = new System.Drawing.Size(83, 46);
            this.Search.TabIndex = 4;
            this.Search.Text = "search";
            this.Search.UseVisualStyleBackColor = false;
            this.Search.Click += new System.EventHandler(this.Search_Click);
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(918, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(30, 26);
            this.Cls.TabIndex = 5;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cclient
            // 
            this.Cclient.FormattingEnabled = true;
            this.Cclient.Location = new System.Drawing.Point(632, 76);
            this.Cclient.Name = "Cclient";
            this.Cclient.Size = new System.Drawing.Size(280, 21);
            this.Cclient.TabIndex = 6;
            this.Cclient.SelectedIndexChanged += new System.EventHandler(this.Cclient_SelectedIndexChanged);
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(632, 104);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(280, 342);
            this.listBox1.TabIndex = 7;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 80);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 20);
            this.label1.TabIndex = 8;
            this.label1.Text = "ref";
            // 
            // Reference
            // 
            this.Reference.Location = new System.Drawing.Point(128, 80);
            this.Reference.Name = "Reference";
            this.Reference.ReadOnly = true;
            this.Reference.Size = new System.Drawing.Size(90, 20);
            this.Reference.TabIndex = 9;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 110);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 20);
            this.label2.TabIndex = 10;
            this.label2.Text = "serial";
            // 
            // Serial
            // 
            this.Serial.Location = new System.Drawing.Point(128, 110);
            this.Serial.Name = "Serial";
            this.Serial.Size = new System.Drawing.Size(180, 20);
            this.Serial.TabIndex = 11;
            this.Serial.TextChanged += new System.EventHandler(this.Serial_TextChanged);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 140);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 20);
            this.label3.TabIndex = 12;
            this.label3.Text = "client";
            // 
            // Pcode
            // 
            this.Pcode.Location = new System.Drawing.Point(128, 140);
            this.Pcode.Name = "Pcode";
            this.Pcode.Size = new System.Drawing.Size(90, 20);
            this.Pcode.TabIndex = 13;
            this.Pcode.TextChanged += new System.EventHandler(this.Pcode_TextChanged);
            // 
            // Pdescription
            // 
            this.Pdescription.BackColor = System.Drawing.Color.White;
            this.Pdescription.Location = new System.Drawing.Point(224, 140);
            this.Pdescription.Name = "Pdescription";
            this.Pdescription.Size = new System.Drawing.Size(300, 20);
            this.Pdescription.TabIndex = 14;
            // 
            // Psearch
            // 
            this.Psearch.BackColor = System.Drawing.Color.DimGray;
            this.Psearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Psearch.ForeColor = System.Drawing.Color.White;
            this.Psearch.Location = new System.Drawing.Point(530, 138);
            this.Psearch.Name = "Psearch";
            this.Psearch.Size = new System.Drawing.Size(70, 24);
            this.Psearch.TabIndex = 15;
            this.Psearch.Text = "search";
            this.Psearch.UseVisualStyleBackColor = false;
            this.Psearch.Click += new System.EventHandler(this.Psearch_Click);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 170);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 20);
            this.label4.TabIndex = 16;
            this.label4.Text = "product";
            // 
            // Icode
            // 
            this.Icode.Location = new System.Drawing.Point(128, 170);
            this.Icode.Name = "Icode";
            this.Icode.Size = new System.Drawing.Size(90, 20);
            this.Icode.TabIndex = 17;
            this.Icode.TextChanged += new System.EventHandler(this.Icode_TextChanged);
            // 
            // Idescription
            // 
            this.Idescription.BackColor = System.Drawing.Color.White;
            this.Idescription.Location = new System.Drawing.Point(224, 170);
            this.Idescription.Name = "Idescription";
            this.Idescription.Size = new System.Drawing.Size(300, 20);
            this.Idescription.TabIndex = 18;
            // 
            // Isearch
            // 
            this.Isearch.BackColor = System.Drawing.Color.DimGray;
            this.Isearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Isearch.ForeColor = System.Drawing.Color.White;
            this.Isearch.Location = new System.Drawing.Point(530, 168);
            this.Isearch.Name = "Isearch";
            this.Isearch.Size = new System.Drawing.Size(70, 24);
            this.Isearch.TabIndex = 19;
            this.Isearch.Text = "search";
            this.Isearch.UseVisualStyleBackColor = false;
            this.Isearch.Click += new System.EventHandler(this.Isearch_Click);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(12, 200);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 20);
            this.label5.TabIndex = 20;
            this.label5.Text = "from";
            // 
            // Sdate
            // 
            this.Sdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Sdate.Location = new System.Drawing.Point(128, 200);
            this.Sdate.Name = "Sdate";
            this.Sdate.Size = new System.Drawing.Size(110, 20);
            this.Sdate.TabIndex = 21;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(250, 200);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 20);
            this.label6.TabIndex = 22;
            this.label6.Text = "to";
            // 
            // Edate
            // 
            this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Edate.Location = new System.Drawing.Point(316, 200);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(110, 20);
            this.Edate.TabIndex = 23;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(12, 230);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(110, 20);
            this.label7.TabIndex = 24;
            this.label7.Text = "counter";
            // 
            // Fcount
            // 
            this.Fcount.Location = new System.Drawing.Point(128, 230);
            this.Fcount.Name = "Fcount";
            this.Fcount.Size = new System.Drawing.Size(90, 20);
            this.Fcount.TabIndex = 25;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(12, 260);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(110, 20);
            this.label8.TabIndex = 26;
            this.label8.Text = "price";
            // 
            // Price
            // 
            this.Price.Location = new System.Drawing.Point(128, 260);
            this.Price.Name = "Price";
            this.Price.Size = new System.Drawing.Size(90, 20);
            this.Price.TabIndex = 27;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(12, 290);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(110, 20);
            this.label9.TabIndex = 28;
            this.label9.Text = "fees";
            // 
            // Fees
            // 
            this.Fees.Location = new System.Drawing.Point(128, 290);
            this.Fees.Name = "Fees";
            this.Fees.Size = new System.Drawing.Size(90, 20);
            this.Fees.TabIndex = 29;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(12, 320);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(110, 20);
            this.label10.TabIndex = 30;
            this.label10.Text = "visits";
            // 
            // Visits
            // 
            this.Visits.Location = new System.Drawing.Point(128, 320);
            this.Visits.Name = "Visits";
            this.Visits.Size = new System.Drawing.Size(90, 20);
            this.Visits.TabIndex = 31;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(12, 350);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(110, 20);
            this.label11.TabIndex = 32;
            this.label11.Text = "employee";
            // 
            // Cperson
            // 
            this.Cperson.FormattingEnabled = true;
            this.Cperson.Location = new System.Drawing.Point(128, 350);
            this.Cperson.Name = "Cperson";
            this.Cperson.Size = new System.Drawing.Size(220, 21);
            this.Cperson.TabIndex = 33;
            // 
            // Mcontract
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(954, 460);
            this.Controls.Add(this.Cperson);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.Visits);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.Fees);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.Price);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.Fcount);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.Edate);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.Sdate);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Isearch);
            this.Controls.Add(this.Idescription);
            this.Controls.Add(this.Icode);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Psearch);
            this.Controls.Add(this.Pdescription);
            this.Controls.Add(this.Pcode);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Serial);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Reference);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.Cclient);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Mcontract";
            this.Text = "Mcontract";
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
