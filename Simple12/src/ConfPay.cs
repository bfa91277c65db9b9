/*
 * Records payments by conference registrants and prints their name tags, using the shared
 * DataAccess helpers on App.AlDataName and App.DataName. The constructor loads active conferences
 * into Conf, and GetConf, run again on every conference change, rebuilds the committee, sponsor
 * and individual grids from that conference's confsub rows, cached in Regs. Each way of picking a
 * visitor (a grid click, a phone reference, a typed name or a chosen number) stores a confsub serx
 * in Serial and calls ShowVisitor. ShowVisitor clears the panel, reloads the visitor's charges,
 * adds up earlier confpay rows and shows what is still due. Save inserts a confpay row and
 * reloads; NameTag bumps a print counter and prints NameTag.xml through Prep.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using QuaneNix;
using printing;

namespace Simple12
{
    public class ConfPay : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label Reg;
        private System.Windows.Forms.Label Acc;
        private System.Windows.Forms.Label Amount;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox Descx;
        private System.Windows.Forms.TextBox Ref;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox Cser;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.ComboBox Ccompany;
        private System.Windows.Forms.Label Total;
        private System.Windows.Forms.Panel Cpanel;
        private System.Windows.Forms.Button Cho1;
        private System.Windows.Forms.Button Cho2;
        private System.Windows.Forms.Button Cho3;
        private System.Windows.Forms.Panel Copanel;
        private System.Windows.Forms.Panel Ipanel;
        private System.Windows.Forms.DataGridView Mgrid;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.DataGridView Grid2;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.DataGridView dataGridView5;
        private System.Windows.Forms.DataGridView Grid3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.DataGridView dataGridView3;
        private System.Windows.Forms.Label Title;
        private System.Windows.Forms.Label Comm;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label Paid;
        private System.Windows.Forms.Label Pamount;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox Camount;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label12;
        public System.Windows.Forms.ComboBox Conf;
        private System.Windows.Forms.Button P3;
        private System.Windows.Forms.Button P2;
        private System.Windows.Forms.Button P1;
        private System.Windows.Forms.DataGridView Ogrid;
        private System.Windows.Forms.DataGridView Sgrid;
        private Button Report;
        private Label Room;
        private Label BarCode;
        private Panel panel3;
        private Label label2;
        private TextBox Ccamount;
        private Button NameTag;
        /// <summary>
        /// Serial holds the confsub serx of the visitor on screen, while CurConf holds the selected
        /// conference serial; both are concatenated unquoted into SQL conditions.
        /// </summary>
        public string Serial = "";
        string CurConf = "";
        /// <summary>
        /// Exchange rate read from curr code 2, kept as text and parsed at each use; GetConf falls
        /// back to "1" when the lookup returns empty.
        /// </summary>
        string CurRate = "";
        /// <summary>
        /// Cached rows of serx, serial, descx and company for the current conference; every loop
        /// over it starts at index 1, so row 0 is never treated as a registrant.
        /// </summary>
        List<List<string>> Regs = new List<List<string>> { };

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, because it creates the controls and wires
        /// Conf_SelectedIndexChanged before the combo is filled below.
        /// </summary>
        public ConfPay()
        {

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            App.Rtl(this);
            // Only conferences with status 1 are listed, ordered by start date; loops over query
            // results here all begin at row 1, and a result counts as non-empty only when Count is
            // above 1.
            List<List<string>> Confs = DataAccess.ExecQuary("select serial,descx,sdate,edate from conferences where status=1 order by sdate", App.AlDataName);
            for (int i = 1; i < Confs.Count; i++)
            {
                Item item = new Item(Confs[i][0], Confs[i][0], Confs[i][1]); Conf.Items.Add(item);
            }
            // Setting index 0 already raises Conf_SelectedIndexChanged, which sets CurConf and
            // runs GetConf; with no conferences the combo stays unselected.
            if (Conf.Items.Count > 0) Conf.SelectedIndex = 0;
            CurConf = DataBase.GetComboSelection(Conf);
            // All five list grids share one click handler, which reads the serx stored in the
            // clicked row's Tag.
            Grid2.Click += getit; Grid3.Click += getit; Mgrid.Click += getit; Sgrid.Click += getit; Ogrid.Click += getit;
            GetConf();
        }
        /// <summary>
        /// Rebuilds every grid for CurConf, clearing rows and columns first so that switching
        /// conference does not stack duplicate columns.
        /// </summary>
        void GetConf()
        {
            Grid2.Rows.Clear(); Grid3.Rows.Clear();
            Mgrid.Rows.Clear(); Sgrid.Rows.Clear(); Ogrid.Rows.Clear();
            Grid2.Columns.Clear(); Grid3.Columns.Clear(); Mgrid.Columns.Clear(); Sgrid.Columns.Clear(); Ogrid.Columns.Clear();
            DataBase.FillType(Ccompany, "37");
            ShowVisitor();
            Descx.KeyPress += desckey;
            // Fills the number combo with every serx in the conference, so a number can also be
            // picked directly.
            List<List<string>> Serx = DataAccess.ExecQuary("select serx from confsub where conf=" + CurConf + " order by serx", App.AlDataName);
            Cser.Items.Clear();
            for (int i = 1; i < Serx.Count; i++) Cser.Items.Add(Serx[i][0]);
            Cser.KeyPress += serkey;
            // Puts the Cho tab buttons back to their starting look, with the first one highlighted
            // and its committee panel in front.
            Cho1.BackgroundImage = null; Cho2.BackgroundImage = null; Cho3.BackgroundImage = null;
            Cho1.ForeColor = Color.Navy; Cho2.ForeColor = Color.Navy; Cho3.ForeColor = Color.Navy;
            Cho1.BackColor = Color.Gainsboro; Cpanel.BringToFront();
            Cho1.Click += Choice; Cho2.Click += Choice; Cho3.Click += Choice;
            int rsx;
            rsx = Mgrid.Columns.Add("", Dictionary.GetProgLabel("name"));
            Mgrid.Columns[rsx].Width = 210;
            rsx = Mgrid.Columns.Add("", Dictionary.GetProgLabel("title"));
            Mgrid.Columns[rsx].Width = 120;
            rsx = Sgrid.Columns.Add("", Dictionary.GetProgLabel("name"));
            Sgrid.Columns[rsx].Width = 210;
            rsx = Sgrid.Columns.Add("", Dictionary.GetProgLabel("title"));
            Sgrid.Columns[rsx].Width = 120;
            rsx = Ogrid.Columns.Add("", Dictionary.GetProgLabel("name"));
            Ogrid.Columns[rsx].Width = 210;
            rsx = Ogrid.Columns.Add("", Dictionary.GetProgLabel("title"));
            Ogrid.Columns[rsx].Width = 120;
            rsx = Grid2.Columns.Add("", Dictionary.GetProgLabel("name"));
            Grid2.Columns[rsx].Width = 210;
            rsx = Grid2.Columns.Add("", Dictionary.GetProgLabel("num"));
            Grid2.Columns[rsx].Width = 120;

            rsx = Grid3.Columns.Add("", Dictionary.GetProgLabel("name"));
            Grid3.Columns[rsx].Width = 210;
            rsx = Grid3.Columns.Add("", Dictionary.GetProgLabel("num"));
            Grid3.Columns[rsx].Width = 120;
            // Same reset for the committee sub-tabs: P1 is highlighted and the managerial grid is
            // brought forward.
            P1.BackgroundImage = null; P2.BackgroundImage = null; P3.BackgroundImage = null;
            P1.ForeColor = Color.Navy; P2.ForeColor = Color.Navy; P3.ForeColor = Color.Navy;
            P1.BackColor = Color.White; Mgrid.BringToFront();
            P1.Click += PChoice; P2.Click += PChoice; P3.Click += PChoice;

            CurRate = DataAccess.ExecVal("select rate from curr where code=2", App.DataName); if (CurRate == "") CurRate = "1";
            Ref.KeyPress += refkey;
            // The cache is reloaded here so that Ccompany_SelectedIndexChanged filters the sponsor
            // grid against this conference's registrants.
            Regs = DataAccess.ExecQuary("select serx,serial,descx,company from confsub where conf=" + CurConf + " order by descx", App.AlDataName);
            for (int i = 1; i < Regs.Count; i++)
            {
                // Committee membership is keyed by confsub serial (Regs column 1), not by serx;
                // only the first returned row decides the grid.
                List<List<string>> Committees = DataAccess.ExecQuary("select ctype,title from confcom where visitor=" + Regs[i][1] + " and serial=" + CurConf, App.AlDataName);
                if (Committees.Count > 1)
                {
                    // ctype 1, 2 and 3 go to Mgrid, Sgrid and Ogrid; any other value leaves the
                    // registrant out of every grid.
                    switch (Committees[1][0])
                    {
                        case "1":
                            rsx = Mgrid.Rows.Add(); Mgrid.Rows[rsx].Tag = Regs[i][0]; Mgrid.Rows[rsx].Cells[0].Value = Regs[i][2]; Mgrid.Rows[rsx].Cells[1].Value = Committees[1][1];
                            break;
                        case "2":
                            rsx = Sgrid.Rows.Add(); Sgrid.Rows[rsx].Tag = Regs[i][0]; Sgrid.Rows[rsx].Cells[0].Value = Regs[i][2]; Sgrid.Rows[rsx].Cells[1].Value = Committees[1][1];
                            break;
                        case "3":
                            rsx = Ogrid.Rows.Add(); Ogrid.Rows[rsx].Tag = Regs[i][0]; Ogrid.Rows[rsx].Cells[0].Value = Regs[i][2]; Ogrid.Rows[rsx].Cells[1].Value = Committees[1][1];
                            break;
                    }
                }
                else
                {
                    // A registrant on no committee appears in the individual grid only when their
                    // company is "0"; the rest are listed only once a sponsor is chosen in
                    // Ccompany.
                    if (Regs[i][3] == "0")
                    {
                        rsx = Grid3.Rows.Add(); Grid3.Rows[rsx].Tag = Regs[i][0]; Grid3.Rows[rsx].Cells[0].Value = Regs[i][2]; Grid3.Rows[rsx].Cells[1].Value = Regs[i][0];
                    }
                }
            }
        }
        /// <summary>
        /// Rows without a Tag are ignored, so only rows added by GetConf or the sponsor filter can
        /// change the visitor shown.
        /// </summary>
        void getit(object sender, EventArgs e)
        {
            DataGridView dg = (DataGridView)sender;
            if (dg.CurrentRow != null)
            {
                if (dg.CurrentRow.Tag != null)
                {
                    Serial = dg.CurrentRow.Tag.ToString();
                    ShowVisitor();
                }
            }
        }
        /// <summary>
        /// Key code 13 is Enter; the lookup runs only then, not on each keystroke.
        /// </summary>
        void refkey(object sender, KeyPressEventArgs e) { if (e.KeyChar == 13) GetByPhone(); }
        /// <summary>
        /// Switches among the committee, sponsor and individual panels, which share one location,
        /// by bringing the chosen one to the front and highlighting only its button.
        /// </summary>
        void Choice(object sender, EventArgs e)
        {
            Cho1.BackColor = Color.Transparent; Cho2.BackColor = Color.Transparent; Cho3.BackColor = Color.Transparent;
            Button clk = (Button)sender;
            clk.BackColor = Color.Gainsboro;
            if (clk.Name == "Cho1") Cpanel.BringToFront();
            if (clk.Name == "Cho2") Copanel.BringToFront();
            if (clk.Name == "Cho3") Ipanel.BringToFront();
        }
        /// <summary>
        /// Works like Choice, but for the three committee grids that overlap inside Cpanel.
        /// </summary>
        void PChoice(object sender, EventArgs e)
        {
            P1.BackColor = Color.Transparent; P2.BackColor = Color.Transparent; P3.BackColor = Color.Transparent;
            Button clk = (Button)sender;
            clk.BackColor = Color.White;
            if (clk.Name == "P1") Mgrid.BringToFront();
            if (clk.Name == "P2") Sgrid.BringToFront();
            if (clk.Name == "P3") Ogrid.BringToFront();
        }
        /// <summary>
        /// Resets the visitor fields and Tags so that Save and the NameTag button do nothing until
        /// another visitor loads; NameTag starts disabled again.
        /// </summary>
        void Clear()
        {
            NameTag.Enabled = false;
            Comm.Text = "";
            Title.Text = "";
            BarCode.Text = "";BarCode.Tag = null;
            Head.Tag = null;Head.Text = "";
            Ref.Text = "";
            Reg.Text = "";
            Acc.Text = "";
            Total.Text = "";
            Amount.Text = "";
            Paid.Text = "";
            Pamount.Text = "";
            Camount.Text = "";
            Ccamount.Text = "";
            NameTag.ForeColor = Color.White;
        }
        /// <summary>
        /// Loads by Serial (a serx) and fills the panel only when a row comes back, so an unknown
        /// number leaves everything cleared.
        /// </summary>
        public void ShowVisitor()
        {
            Clear();
            List<List<string>> Visitor = DataAccess.ExecQuary("select serial,descx,reg,acc,atype,total,amount,company,cover,cover*rate,roomd,nametag from confsub where serx=" + Serial, App.AlDataName);
            if (Visitor.Count > 1)
            {
                // v is the confsub serial, the key used by confpay, confcom and the nametag
                // update, unlike the serx held in Serial.
                string v = Visitor[1][0];
                BarCode.Text = Visitor[1][0];
                BarCode.Tag = Visitor[1][0];
                string atype = Dictionary.GetProgLabel("single");
                if (Visitor[1][4] == "2") atype = Dictionary.GetProgLabel("double");
                Head.Tag = Visitor[1][0];
                Head.Text = Visitor[1][1];
                Reg.Text = DataAccess.ExecVal("select descx from confreg where serx=" + Visitor[1][2], App.AlDataName);
                Acc.Text = DataAccess.ExecVal("select descx from confacc where serx=" + Visitor[1][3], App.AlDataName);
                // The room-type label is appended only when an accommodation name was found.
                if (Acc.Text != "") Acc.Text = Acc.Text + "_" + atype;
                Total.Text = Visitor[1][5];
                Amount.Text = Visitor[1][6];
                DataBase.SetComboSelection(Ccompany, Visitor[1][7]);
                Room.Text = Visitor[1][10];
                // The starting paid values come from the cover column and cover times rate on
                // confsub; confpay sums are then added on top.
                Paid.Text = Visitor[1][8];
                Pamount.Text = Visitor[1][9];
                // A nonzero nametag count, raised by NameTag_Click, turns the button text yellow
                // to show a tag was already printed.
                if (Visitor[1][11] != "0") NameTag.ForeColor = Color.Yellow;
                if (Paid.Text == "") Paid.Text = "0"; if (Pamount.Text == "") Pamount.Text = "0";
                Visitor = DataAccess.ExecQuary("select sum(total),sum(amount) from confpay where conf=" + CurConf + " and visitor=" + v, App.AlDataName);
                if (Visitor.Count > 1)
                {
                    // An empty sum is read as 0 before parsing, so a visitor with no confpay rows
                    // keeps just the cover values.
                    if (Visitor[1][0] == "") Visitor[1][0] = "0"; if (Visitor[1][1] == "") Visitor[1][1] = "0";
                    Paid.Text = (Double.Parse(Paid.Text) + Double.Parse(Visitor[1][0])).ToString(App.Format);
                    Pamount.Text = (Double.Parse(Pamount.Text) + Double.Parse(Visitor[1][1])).ToString(App.Format);
                }
                if (Paid.Text == "") Paid.Text = "0";
                if (Pamount.Text == "") Pamount.Text = "0";
                try
                {
                    // Due equals total minus paid; for example Total 500, cover 100 and earlier
                    // payments of 150 give Paid 250 and Camount 250. If any text fails to parse,
                    // the catch leaves both due boxes empty.
                    Camount.Text = (Double.Parse(Total.Text) - Double.Parse(Paid.Text)).ToString(App.Format);
                    // Setting Camount has already set Ccamount through Camount_TextChanged at
                    // CurRate, so this line overwrites it with Amount minus Pamount.
                    Ccamount.Text = (Double.Parse(Amount.Text) - Double.Parse(Pamount.Text)).ToString(App.Format);
                }
                catch (Exception)
                { }
                Visitor = DataAccess.ExecQuary("select ctype,title from confcom where visitor=" + v + " and serial=" + CurConf, App.AlDataName);
                if (Visitor.Count > 1)
                {
                    if (Visitor[1][0] == "1") Comm.Text = Dictionary.GetProgLabel("managerial");
                    if (Visitor[1][0] == "2") Comm.Text = Dictionary.GetProgLabel("sientific");
                    if (Visitor[1][0] == "3") Comm.Text = Dictionary.GetProgLabel("organaizational");
                    Title.Text = Visitor[1][1];
                }
                // The check is on the literal text "0", so it passes only if App.Format writes
                // zero that way; an empty due box also enables printing.
                if (Camount.Text == "0" || Camount.Text=="") NameTag.Enabled = true;
            }
        }
        private void Ref_TextChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Two steps: the reference is looked up in enterprise on App.DataName, then that serial is
        /// mapped to a serx in the current conference; nothing changes unless both succeed.
        /// </summary>
        void GetByPhone()
        {
            Descx.Text = "";
            // Single quotes are doubled so the typed reference stays inside the SQL string
            // literal.
            string serial = DataAccess.ExecVal("select serial from enterprise where ref='" + Ref.Text.Replace("'", "''") + "'", App.DataName);
            if (serial != "") serial = DataAccess.ExecVal("select serx from confsub where conf=" + CurConf + " and serial=" + serial, App.AlDataName);
            if (serial != "")
            {
                Serial = serial; ShowVisitor();
            }
        }

        /// <summary>
        /// Autocompletes the name: for "Ab" (length 2) matching "Abdul", the text becomes "Abdul"
        /// with the last 3 characters selected, so the next keystroke replaces the suggestion.
        /// </summary>
        private void Descx_TextChanged(object sender, EventArgs e)
        {
            int len = Descx.Text.Length;
            string name = DataAccess.ExecVal("select descx from visitors where descx like '" + Descx.Text.Replace("'", "''") + "%' order by descx", App.AlDataName);
            if (name != "") Descx.Text = name;
            Descx.SelectionStart = len;
            // With no match the name is empty and Math.Max keeps the selection length at 0.
            Descx.SelectionLength = Math.Max(0, name.Length - len);
        }

        /// <summary>
        /// Enter looks up the exact name within the current conference; an empty box or an unknown
        /// name leaves the visitor unchanged.
        /// </summary>
        void desckey(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                if (Descx.Text != "")
                {
                    string ser = DataAccess.ExecVal("select serx from confsub where conf=" + CurConf + " and descx='" + Descx.Text.Replace("'", "''") + "'", App.AlDataName);
                    if (ser != "") { Serial = ser; ShowVisitor(); }
                }
        }

        /// <summary>
        /// Only text that parses as a long is taken as a serx, since Serial goes unquoted into the
        /// query.
        /// </summary>
        void serkey(object sender, KeyPressEventArgs e)
        {
            long num;
            if (e.KeyChar == 13 && Cser.Text != "" && long.TryParse(Cser.Text, out num)) { Serial = Cser.Text; ShowVisitor(); }
        }

        private void Cser_SelectedIndexChanged(object sender, EventArgs e)
        {
            long num;
            if (Cser.Text != "" && long.TryParse(Cser.Text, out num)) { Serial = Cser.Text; ShowVisitor(); }
        }

        /// <summary>
        /// Needs a loaded visitor (BarCode.Tag is set by ShowVisitor) and a due amount. Currency 2
        /// is chosen when the two charge columns differ, meaning the charge carries a converted
        /// amount.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            if (Camount.Text != "" && BarCode.Tag != null)
            {  
                string curr = "1";if (Total.Text != Amount.Text) curr = "2";
                // Camount can be edited, so the saved sum is whatever is typed, not necessarily
                // the full balance; reloading afterwards recomputes paid and due.
                SavePay(CurConf, BarCode.Tag.ToString(), DateTime.Now, Camount.Text, curr);
                ShowVisitor();
            }
        }
        /// <summary>
        /// Rate is 1 for currency 1 and CurRate otherwise; for example am "100", curr "2" and
        /// CurRate "3.75" give total 100 and amount 375. company is stored as 0 with an empty
        /// comment.
        /// </summary>
        void SavePay(string cnf, string visitor, DateTime edate, string am, string curr)
        {
            string rate = "1"; if (curr != "1") rate = CurRate;
            double amount = Double.Parse(am);
            double sp = amount * Double.Parse(rate);
            string qur = "insert into confpay(conf,visitor,edate,total,amount,curr,rate,company,comment) values(";
            qur += cnf + "," + visitor + ",'" + edate.ToString(App.DateFormat) + "'," + amount.ToString() + "," + sp.ToString(App.Format) + "," + curr + "," + rate +",0,'')";
            DataAccess.Exec(qur, App.AlDataName);
        }

        /// <summary>
        /// Switching conference reloads CurConf before GetConf, because every query GetConf runs
        /// filters on it.
        /// </summary>
        private void Conf_SelectedIndexChanged(object sender, EventArgs e)
        {
            CurConf = DataBase.GetComboSelection(Conf); GetConf();
        }

        private void Report_Click(object sender, EventArgs e)
        {
            // Opens the report layout editor on NameTag.xml instead of printing.
            desigh s = new desigh();
            s.Fname.Text = "NameTag.xml"; s.LoadRep(s.Fname.Text); s.Show();
        }
        void Printit()
        {
            // Prep is passed as the callback that fills the report fields; Print is called with 1.
            prnt R = new prnt("NameTag.xml", new adddata(Prep));
            R.MdiParent = MdiParent; 
            R.Print(1);

        }
        /// <summary>
        /// Copies the shown title, visitor name, serial and room into the RepHeader section, so a
        /// visitor must be loaded when it runs.
        /// </summary>
        void Prep(PrintReport pr)
        {
            pr.SetVal("RepHeader", "Title", Title.Text);
            pr.SetVal("RepHeader", "Visitor", Head.Text);
            pr.SetVal("RepHeader", "BarCode", BarCode.Text);
            pr.SetVal("RepHeader", "Room", Room.Text);
        }

        /// <summary>
        /// Fills the sponsor grid from the cached Regs rows whose company matches the chosen
        /// sponsor, without a new query; the serx goes into both the Tag and the second column.
        /// </summary>
        private void Ccompany_SelectedIndexChanged(object sender, EventArgs e)
        {
            string cm = DataBase.GetComboSelection(Ccompany);
            Grid2.Rows.Clear();
            for (int i=1;i<Regs.Count;i++)
            {
                if (Regs[i][3] == cm)
                {
                    int rs =Grid2.Rows.Add();
                    Grid2.Rows[rs].Tag = Regs[i][0];
                    Grid2.Rows[rs].Cells[0].Value = Regs[i][2];
                    Grid2.Rows[rs].Cells[1].Value = Regs[i][0];
                }
            }
        }

        private void NameTag_Click(object sender, EventArgs e)
        {
            // The counter is raised by confsub serial (BarCode text) before printing; Printit runs
            // before Clear, while the labels Prep reads still hold this visitor's values.
            DataAccess.Exec("update confsub set nametag=nametag+1 where serial=" + BarCode.Text, App.AlDataName);
            Printit(); Clear();
        }

        /// <summary>
        /// Shows the entered due amount converted at CurRate, for example 200 at rate 3.75 gives
        /// 750; text that does not parse leaves Ccamount unchanged.
        /// </summary>
        private void Camount_TextChanged(object sender, EventArgs e)
        {
            double ca;
            if (Camount.Text != "" && Double.TryParse(Camount.Text, out ca)) Ccamount.Text = (ca * Double.Parse(CurRate)).ToString(App.Format);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, and base.Dispose runs
            // in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Reg = new System.Windows.Forms.Label();
            this.Acc = new System.Windows.Forms.Label();
            this.Amount = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.Save = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.BarCode = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.Cser = new System.Windows.Forms.ComboBox();
            this.Descx = new System.Windows.Forms.TextBox();
            this.Ref = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.Ccompany = new System.Windows.Forms.ComboBox();
            this.Total = new System.Windows.Forms.Label();
            this.Cpanel = new System.Windows.Forms.Panel();
            this.Ogrid = new System.Windows.Forms.DataGridView();
            this.Sgrid = new System.Windows.Forms.DataGridView();
            this.P3 = new System.Windows.Forms.Button();
            this.P2 = new System.Windows.Forms.Button();
            this.P1 = new System.Windows.Forms.Button();
            this.Mgrid = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.Cho1 = new System.Windows.Forms.Button();
            this.Cho2 = new System.Windows.Forms.Button();
            this.Cho3 = new System.Windows.Forms.Button();
            this.Copanel = new System.Windows.Forms.Panel();
            this.Grid2 = new System.Windows.Forms.DataGridView();
            this.panel6 = new System.Windows.Forms.Panel();
            this.dataGridView5 = new System.Windows.Forms.DataGridView();
            this.Ipanel = new System.Windows.Forms.Panel();
            this.Grid3 = new System.Windows.Forms.DataGridView();
            this.panel5 = new System.Windows.Forms.Panel();
            this.dataGridView3 = new System.Windows.Forms.DataGridView();
            this.Title = new System.Windows.Forms.Label();
            this.Comm = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.Room = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.NameTag = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.Ccamount = new System.Windows.Forms.TextBox();
            this.Report = new System.Windows.Forms.Button();
            this.panel9 = new System.Windows.Forms.Panel();
            this.Camount = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.Paid = new System.Windows.Forms.Label();
            this.Pamount = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.Conf = new System.Windows.Forms.ComboBox();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.Cpanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Ogrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sgrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mgrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.Copanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView5)).BeginInit();
            this.Ipanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).BeginInit();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel1.Controls.Add(this.Head);
            this.panel1.Location = new System.Drawing.Point(24, 21);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(922, 61);
            this.panel1.TabIndex = 0;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(14, 9);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(290, 44);
            this.Head.TabIndex = 450;
            this.Head.Tag = "font";
            this.Head.Text = "subscriptions";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.ForeColor = System.Drawing.Color.Maroon;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(950, 4);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(41, 31);
            this.Cls.TabIndex = 647;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(14, 102);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(109, 16);
            this.label3.TabIndex = 649;
            this.label3.Tag = "";
            this.label3.Text = "accomodation";
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(14, 76);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 16);
            this.label1.TabIndex = 648;
            this.label1.Tag = "";
            this.label1.Text = "registration";
            // 
            // Reg
            // 
            this.Reg.BackColor = System.Drawing.Color.White;
            this.Reg.ForeColor = System.Drawing.Color.Navy;
            this.Reg.Location = new System.Drawing.Point(129, 73);
            this.Reg.Name = "Reg";
            this.Reg.Size = new System.Drawing.Size(279, 19);
            this.Reg.TabIndex = 650;
            this.Reg.Tag = "";
            // 
            // Acc
            // 
            this.Acc.BackColor = System.Drawing.Color.White;
            this.Acc.ForeColor = System.Drawing.Color.Navy;
            this.Acc.Location = new System.Drawing.Point(129, 99);
            this.Acc.Name = "Acc";
            this.Acc.Size = new System.Drawing.Size(205, 19);
            this.Acc.TabIndex = 651;
            this.Acc.Tag = "";
            // 
            // Amount
            // 
            this.Amount.BackColor = System.Drawing.Color.White;
            this.Amount.ForeColor = System.Drawing.Color.Navy;
            this.Amount.Location = new System.Drawing.Point(298, 44);
            this.Amount.Name = "Amount";
            this.Amount.Size = new System.Drawing.Size(112, 19);
            this.Amount.TabIndex = 653;
            this.Amount.Tag = "";
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(15, 47);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(97, 16);
            this.label6.TabIndex = 652;
            this.label6.Tag = "";
            this.label6.Text = "value";
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(322, 154);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(95, 38);
            this.Save.TabIndex = 654;
            this.Save.Tag = "حغظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.panel2.Controls.Add(this.BarCode);
            this.panel2.Controls.Add(this.label18);
            this.panel2.Controls.Add(this.label17);
            this.panel2.Controls.Add(this.label16);
            this.panel2.Controls.Add(this.Cser);
            this.panel2.Controls.Add(this.Descx);
            this.panel2.Controls.Add(this.Ref);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Location = new System.Drawing.Point(31, 468);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(426, 101);
            this.panel2.TabIndex = 656;
            // 
            // BarCode
            // 
            this.BarCode.BackColor = System.Drawing.Color.White;
            this.BarCode.ForeColor = System.Drawing.Color.Navy;
            this.BarCode.Location = new System.Drawing.Point(250, 10);
            this.BarCode.Name = "BarCode";
            this.BarCode.Size = new System.Drawing.Size(160, 19);
            this.BarCode.TabIndex = 672;
            this.BarCode.Tag = "";
            // 
            // label18
            // 
            this.label18.ForeColor = System.Drawing.Color.Yellow;
            this.label18.Location = new System.Drawing.Point(254, 46);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(79, 16);
            this.label18.TabIndex = 668;
            this.label18.Tag = "";
            this.label18.Text = "num";
            // 
            // label17
            // 
            this.label17.ForeColor = System.Drawing.Color.Yellow;
            this.label17.Location = new System.Drawing.Point(19, 71);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(97, 16);
            this.label17.TabIndex = 667;
            this.label17.Tag = "";
            this.label17.Text = "name";
            // 
            // label16
            // 
            this.label16.ForeColor = System.Drawing.Color.Yellow;
            this.label16.Location = new System.Drawing.Point(20, 45);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(97, 16);
            this.label16.TabIndex = 666;
            this.label16.Tag = "";
            this.label16.Text = "phone";
            // 
            // Cser
            // 
            this.Cser.FormattingEnabled = true;
            this.Cser.Location = new System.Drawing.Point(338, 44);
            this.Cser.Name = "Cser";
            this.Cser.Size = new System.Drawing.Size(73, 21);
            this.Cser.TabIndex = 652;
            this.Cser.SelectedIndexChanged += new System.EventHandler(this.Cser_SelectedIndexChanged);
            // 
            // Descx
            // 
            this.Descx.Location = new System.Drawing.Point(127, 70);
            this.Descx.Name = "Descx";
            this.Descx.Size = new System.Drawing.Size(284, 20);
            this.Descx.TabIndex = 651;
            this.Descx.TextChanged += new System.EventHandler(this.Descx_TextChanged);
            // 
            // Ref
            // 
            this.Ref.Location = new System.Drawing.Point(127, 44);
            this.Ref.Name = "Ref";
            this.Ref.Size = new System.Drawing.Size(121, 20);
            this.Ref.TabIndex = 650;
            this.Ref.TextChanged += new System.EventHandler(this.Ref_TextChanged);
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(7, 4);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(102, 24);
            this.label7.TabIndex = 649;
            this.label7.Tag = "";
            this.label7.Text = "search";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(16, 17);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(99, 16);
            this.label8.TabIndex = 657;
            this.label8.Tag = "";
            this.label8.Text = "sponsor";
            // 
            // Ccompany
            // 
            this.Ccompany.BackColor = System.Drawing.Color.White;
            this.Ccompany.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ccompany.FormattingEnabled = true;
            this.Ccompany.Location = new System.Drawing.Point(128, 15);
            this.Ccompany.Name = "Ccompany";
            this.Ccompany.Size = new System.Drawing.Size(281, 21);
            this.Ccompany.TabIndex = 658;
            this.Ccompany.SelectedIndexChanged += new System.EventHandler(this.Ccompany_SelectedIndexChanged);
            // 
            // Total
            // 
            this.Total.BackColor = System.Drawing.Color.White;
            this.Total.ForeColor = System.Drawing.Color.Navy;
            this.Total.Location = new System.Drawing.Point(128, 46);
            this.Total.Name = "Total";
            this.Total.Size = new System.Drawing.Size(112, 19);
            this.Total.TabIndex = 659;
            this.Total.Tag = "";
            // 
            // Cpanel
            // 
            this.Cpanel.BackColor = System.Drawing.Color.Gainsboro;
            this.Cpanel.Controls.Add(this.Ogrid);
            this.Cpanel.Controls.Add(this.Sgrid);
            this.Cpanel.Controls.Add(this.P3);
            this.Cpanel.Controls.Add(this.P2);
            this.Cpanel.Controls.Add(this.P1);
            this.Cpanel.Controls.Add(this.Mgrid);
            this.Cpanel.Controls.Add(this.panel4);
            this.Cpanel.Controls.Add(this.dataGridView2);
            this.Cpanel.Location = new System.Drawing.Point(477, 134);
            this.Cpanel.Name = "Cpanel";
            this.Cpanel.Size = new System.Drawing.Size(467, 433);
            this.Cpanel.TabIndex = 661;
            // 
            // Ogrid
            // 
            this.Ogrid.AllowUserToAddRows = false;
            this.Ogrid.BackgroundColor = System.Drawing.Color.White;
            this.Ogrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Ogrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Ogrid.DefaultCellStyle = dataGridViewCellStyle1;
            this.Ogrid.GridColor = System.Drawing.Color.Gainsboro;
            this.Ogrid.Location = new System.Drawing.Point(10, 51);
            this.Ogrid.MultiSelect = false;
            this.Ogrid.Name = "Ogrid";
            this.Ogrid.ReadOnly = true;
            this.Ogrid.RowHeadersVisible = false;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            this.Ogrid.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.Ogrid.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Ogrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Ogrid.Size = new System.Drawing.Size(443, 371);
            this.Ogrid.TabIndex = 744;
            // 
            // Sgrid
            // 
            this.Sgrid.AllowUserToAddRows = false;
            this.Sgrid.BackgroundColor = System.Drawing.Color.White;
            this.Sgrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Sgrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Sgrid.DefaultCellStyle = dataGridViewCellStyle3;
            this.Sgrid.GridColor = System.Drawing.Color.Gainsboro;
            this.Sgrid.Location = new System.Drawing.Point(10, 51);
            this.Sgrid.MultiSelect = false;
            this.Sgrid.Name = "Sgrid";
            this.Sgrid.ReadOnly = true;
            this.Sgrid.RowHeadersVisible = false;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.Sgrid.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.Sgrid.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Sgrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Sgrid.Size = new System.Drawing.Size(443, 371);
            this.Sgrid.TabIndex = 743;
            // 
            // P3
            // 
            this.P3.BackColor = System.Drawing.Color.Transparent;
            this.P3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.P3.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.P3.FlatAppearance.BorderSize = 0;
            this.P3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.P3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.P3.ForeColor = System.Drawing.Color.Maroon;
            this.P3.Location = new System.Drawing.Point(301, 16);
            this.P3.Name = "P3";
            this.P3.Size = new System.Drawing.Size(145, 33);
            this.P3.TabIndex = 742;
            this.P3.Tag = "";
            this.P3.Text = "organaizational";
            this.P3.UseVisualStyleBackColor = false;
            // 
            // P2
            // 
            this.P2.BackColor = System.Drawing.Color.Transparent;
            this.P2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.P2.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.P2.FlatAppearance.BorderSize = 0;
            this.P2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.P2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.P2.ForeColor = System.Drawing.Color.Maroon;
            this.P2.Location = new System.Drawing.Point(156, 16);
            this.P2.Name = "P2";
            this.P2.Size = new System.Drawing.Size(145, 33);
            this.P2.TabIndex = 741;
            this.P2.Tag = "";
            this.P2.Text = "sientific";
            this.P2.UseVisualStyleBackColor = false;
            // 
            // P1
            // 
            this.P1.BackColor = System.Drawing.Color.White;
            this.P1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.P1.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.P1.FlatAppearance.BorderSize = 0;
            this.P1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.P1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.P1.ForeColor = System.Drawing.Color.Maroon;
            this.P1.Location = new System.Drawing.Point(9, 16);
            this.P1.Name = "P1";
            this.P1.Size = new System.Drawing.Size(145, 33);
            this.P1.TabIndex = 740;
            this.P1.Tag = "";
            this.P1.Text = "managerial";
            this.P1.UseVisualStyleBackColor = false;
            // 
            // Mgrid
            // 
            this.Mgrid.AllowUserToAddRows = false;
            this.Mgrid.BackgroundColor = System.Drawing.Color.White;
            this.Mgrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Mgrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Mgrid.DefaultCellStyle = dataGridViewCellStyle5;
            this.Mgrid.GridColor = System.Drawing.Color.Gainsboro;
            this.Mgrid.Location = new System.Drawing.Point(10, 51);
            this.Mgrid.MultiSelect = false;
            this.Mgrid.Name = "Mgrid";
            this.Mgrid.ReadOnly = true;
            this.Mgrid.RowHeadersVisible = false;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            this.Mgrid.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.Mgrid.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Mgrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Mgrid.Size = new System.Drawing.Size(443, 371);
            this.Mgrid.TabIndex = 737;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel4.Location = new System.Drawing.Point(11, 52);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(443, 371);
            this.panel4.TabIndex = 738;
            // 
            // dataGridView2
            // 
            this.dataGridView2.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView2.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridView2.GridColor = System.Drawing.Color.Gainsboro;
            this.dataGridView2.Location = new System.Drawing.Point(10, 51);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dataGridView2.Size = new System.Drawing.Size(443, 371);
            this.dataGridView2.TabIndex = 739;
            // 
            // Cho1
            // 
            this.Cho1.BackColor = System.Drawing.Color.Gainsboro;
            this.Cho1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cho1.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Cho1.FlatAppearance.BorderSize = 0;
            this.Cho1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.Cho1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cho1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cho1.ForeColor = System.Drawing.Color.Navy;
            this.Cho1.Location = new System.Drawing.Point(500, 99);
            this.Cho1.Name = "Cho1";
            this.Cho1.Size = new System.Drawing.Size(145, 35);
            this.Cho1.TabIndex = 662;
            this.Cho1.Tag = "";
            this.Cho1.Text = "committies";
            this.Cho1.UseVisualStyleBackColor = false;
            // 
            // Cho2
            // 
            this.Cho2.BackColor = System.Drawing.Color.Transparent;
            this.Cho2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cho2.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Cho2.FlatAppearance.BorderSize = 0;
            this.Cho2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.Cho2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cho2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cho2.ForeColor = System.Drawing.Color.Navy;
            this.Cho2.Location = new System.Drawing.Point(649, 99);
            this.Cho2.Name = "Cho2";
            this.Cho2.Size = new System.Drawing.Size(145, 35);
            this.Cho2.TabIndex = 663;
            this.Cho2.Tag = "";
            this.Cho2.Text = "sponsors";
            this.Cho2.UseVisualStyleBackColor = false;
            // 
            // Cho3
            // 
            this.Cho3.BackColor = System.Drawing.Color.Transparent;
            this.Cho3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cho3.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Cho3.FlatAppearance.BorderSize = 0;
            this.Cho3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.Cho3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cho3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cho3.ForeColor = System.Drawing.Color.Navy;
            this.Cho3.Location = new System.Drawing.Point(800, 99);
            this.Cho3.Name = "Cho3";
            this.Cho3.Size = new System.Drawing.Size(145, 35);
            this.Cho3.TabIndex = 664;
            this.Cho3.Tag = "";
            this.Cho3.Text = "individual";
            this.Cho3.UseVisualStyleBackColor = false;
            // 
            // Copanel
            // 
            this.Copanel.BackColor = System.Drawing.Color.Gainsboro;
            this.Copanel.Controls.Add(this.Grid2);
            this.Copanel.Controls.Add(this.panel6);
            this.Copanel.Controls.Add(this.dataGridView5);
            this.Copanel.Location = new System.Drawing.Point(477, 134);
            this.Copanel.Name = "Copanel";
            this.Copanel.Size = new System.Drawing.Size(467, 433);
            this.Copanel.TabIndex = 665;
            // 
            // Grid2
            // 
            this.Grid2.AllowUserToAddRows = false;
            this.Grid2.BackgroundColor = System.Drawing.Color.White;
            this.Grid2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid2.DefaultCellStyle = dataGridViewCellStyle8;
            this.Grid2.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid2.Location = new System.Drawing.Point(20, 17);
            this.Grid2.MultiSelect = false;
            this.Grid2.Name = "Grid2";
            this.Grid2.ReadOnly = true;
            this.Grid2.RowHeadersVisible = false;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.Black;
            this.Grid2.RowsDefaultCellStyle = dataGridViewCellStyle9;
            this.Grid2.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid2.Size = new System.Drawing.Size(426, 397);
            this.Grid2.TabIndex = 740;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel6.Location = new System.Drawing.Point(21, 18);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(426, 397);
            this.panel6.TabIndex = 741;
            // 
            // dataGridView5
            // 
            this.dataGridView5.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView5.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView5.DefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridView5.GridColor = System.Drawing.Color.Gainsboro;
            this.dataGridView5.Location = new System.Drawing.Point(20, 17);
            this.dataGridView5.Name = "dataGridView5";
            this.dataGridView5.RowHeadersVisible = false;
            this.dataGridView5.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dataGridView5.Size = new System.Drawing.Size(426, 397);
            this.dataGridView5.TabIndex = 742;
            // 
            // Ipanel
            // 
            this.Ipanel.BackColor = System.Drawing.Color.Gainsboro;
            this.Ipanel.Controls.Add(this.Grid3);
            this.Ipanel.Controls.Add(this.panel5);
            this.Ipanel.Controls.Add(this.dataGridView3);
            this.Ipanel.Location = new System.Drawing.Point(477, 134);
            this.Ipanel.Name = "Ipanel";
            this.Ipanel.Size = new System.Drawing.Size(467, 433);
            this.Ipanel.TabIndex = 666;
            // 
            // Grid3
            // 
            this.Grid3.AllowUserToAddRows = false;
            this.Grid3.BackgroundColor = System.Drawing.Color.White;
            this.Grid3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid3.DefaultCellStyle = dataGridViewCellStyle11;
            this.Grid3.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid3.Location = new System.Drawing.Point(20, 17);
            this.Grid3.MultiSelect = false;
            this.Grid3.Name = "Grid3";
            this.Grid3.ReadOnly = true;
            this.Grid3.RowHeadersVisible = false;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.Black;
            this.Grid3.RowsDefaultCellStyle = dataGridViewCellStyle12;
            this.Grid3.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid3.Size = new System.Drawing.Size(427, 397);
            this.Grid3.TabIndex = 740;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel5.Location = new System.Drawing.Point(21, 18);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(427, 397);
            this.panel5.TabIndex = 741;
            // 
            // dataGridView3
            // 
            this.dataGridView3.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle13.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView3.DefaultCellStyle = dataGridViewCellStyle13;
            this.dataGridView3.GridColor = System.Drawing.Color.Gainsboro;
            this.dataGridView3.Location = new System.Drawing.Point(20, 17);
            this.dataGridView3.Name = "dataGridView3";
            this.dataGridView3.RowHeadersVisible = false;
            this.dataGridView3.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dataGridView3.Size = new System.Drawing.Size(427, 397);
            this.dataGridView3.TabIndex = 742;
            // 
            // Title
            // 
            this.Title.BackColor = System.Drawing.Color.Ivory;
            this.Title.ForeColor = System.Drawing.Color.Tomato;
            this.Title.Location = new System.Drawing.Point(129, 40);
            this.Title.Name = "Title";
            this.Title.Size = new System.Drawing.Size(279, 19);
            this.Title.TabIndex = 670;
            this.Title.Tag = "";
            this.Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Comm
            // 
            this.Comm.BackColor = System.Drawing.Color.Ivory;
            this.Comm.ForeColor = System.Drawing.Color.Tomato;
            this.Comm.Location = new System.Drawing.Point(129, 14);
            this.Comm.Name = "Comm";
            this.Comm.Size = new System.Drawing.Size(279, 19);
            this.Comm.TabIndex = 669;
            this.Comm.Tag = "";
            this.Comm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(14, 43);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(109, 16);
            this.label5.TabIndex = 668;
            this.label5.Tag = "";
            this.label5.Text = "title";
            // 
            // label9
            // 
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(14, 17);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(109, 16);
            this.label9.TabIndex = 667;
            this.label9.Tag = "";
            this.label9.Text = "committies";
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.Room);
            this.panel7.Controls.Add(this.Title);
            this.panel7.Controls.Add(this.Comm);
            this.panel7.Controls.Add(this.label5);
            this.panel7.Controls.Add(this.label9);
            this.panel7.Controls.Add(this.Acc);
            this.panel7.Controls.Add(this.Reg);
            this.panel7.Controls.Add(this.label3);
            this.panel7.Controls.Add(this.label1);
            this.panel7.Location = new System.Drawing.Point(31, 124);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(429, 137);
            this.panel7.TabIndex = 671;
            // 
            // Room
            // 
            this.Room.BackColor = System.Drawing.Color.White;
            this.Room.ForeColor = System.Drawing.Color.Navy;
            this.Room.Location = new System.Drawing.Point(340, 99);
            this.Room.Name = "Room";
            this.Room.Size = new System.Drawing.Size(67, 19);
            this.Room.TabIndex = 671;
            this.Room.Tag = "";
            // 
            // panel8
            // 
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.NameTag);
            this.panel8.Controls.Add(this.panel3);
            this.panel8.Controls.Add(this.label2);
            this.panel8.Controls.Add(this.Ccamount);
            this.panel8.Controls.Add(this.Report);
            this.panel8.Controls.Add(this.panel9);
            this.panel8.Controls.Add(this.Camount);
            this.panel8.Controls.Add(this.label15);
            this.panel8.Controls.Add(this.label11);
            this.panel8.Controls.Add(this.Paid);
            this.panel8.Controls.Add(this.Pamount);
            this.panel8.Controls.Add(this.label14);
            this.panel8.Controls.Add(this.label10);
            this.panel8.Controls.Add(this.Total);
            this.panel8.Controls.Add(this.Ccompany);
            this.panel8.Controls.Add(this.label8);
            this.panel8.Controls.Add(this.Save);
            this.panel8.Controls.Add(this.Amount);
            this.panel8.Controls.Add(this.label6);
            this.panel8.Location = new System.Drawing.Point(31, 264);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(427, 199);
            this.panel8.TabIndex = 672;
            // 
            // NameTag
            // 
            this.NameTag.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.NameTag.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.NameTag.Enabled = false;
            this.NameTag.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.NameTag.FlatAppearance.BorderSize = 0;
            this.NameTag.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NameTag.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NameTag.ForeColor = System.Drawing.Color.White;
            this.NameTag.Location = new System.Drawing.Point(19, 152);
            this.NameTag.Name = "NameTag";
            this.NameTag.Size = new System.Drawing.Size(155, 38);
            this.NameTag.TabIndex = 672;
            this.NameTag.Tag = "";
            this.NameTag.Text = "NameTag";
            this.NameTag.UseVisualStyleBackColor = false;
            this.NameTag.Click += new System.EventHandler(this.NameTag_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.DimGray;
            this.panel3.Location = new System.Drawing.Point(-8, 108);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(440, 2);
            this.panel3.TabIndex = 671;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(253, 127);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 16);
            this.label2.TabIndex = 670;
            this.label2.Tag = "";
            this.label2.Text = "==>";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Ccamount
            // 
            this.Ccamount.Enabled = false;
            this.Ccamount.Location = new System.Drawing.Point(298, 125);
            this.Ccamount.Name = "Ccamount";
            this.Ccamount.Size = new System.Drawing.Size(112, 20);
            this.Ccamount.TabIndex = 669;
            // 
            // Report
            // 
            this.Report.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Report.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Report.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Report.FlatAppearance.BorderSize = 0;
            this.Report.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Report.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Report.ForeColor = System.Drawing.Color.White;
            this.Report.Location = new System.Drawing.Point(222, 154);
            this.Report.Name = "Report";
            this.Report.Size = new System.Drawing.Size(95, 38);
            this.Report.TabIndex = 668;
            this.Report.Tag = "";
            this.Report.Text = "report";
            this.Report.UseVisualStyleBackColor = false;
            this.Report.Click += new System.EventHandler(this.Report_Click);
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.DimGray;
            this.panel9.Location = new System.Drawing.Point(-1, 73);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(440, 2);
            this.panel9.TabIndex = 667;
            // 
            // Camount
            // 
            this.Camount.Location = new System.Drawing.Point(127, 126);
            this.Camount.Name = "Camount";
            this.Camount.Size = new System.Drawing.Size(112, 20);
            this.Camount.TabIndex = 666;
            this.Camount.TextChanged += new System.EventHandler(this.Camount_TextChanged);
            // 
            // label15
            // 
            this.label15.ForeColor = System.Drawing.Color.Navy;
            this.label15.Location = new System.Drawing.Point(16, 129);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(97, 16);
            this.label15.TabIndex = 665;
            this.label15.Tag = "";
            this.label15.Text = "due";
            // 
            // label11
            // 
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(253, 85);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(31, 16);
            this.label11.TabIndex = 664;
            this.label11.Tag = "";
            this.label11.Text = "==>";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Paid
            // 
            this.Paid.BackColor = System.Drawing.Color.White;
            this.Paid.ForeColor = System.Drawing.Color.Navy;
            this.Paid.Location = new System.Drawing.Point(128, 83);
            this.Paid.Name = "Paid";
            this.Paid.Size = new System.Drawing.Size(112, 19);
            this.Paid.TabIndex = 663;
            this.Paid.Tag = "";
            // 
            // Pamount
            // 
            this.Pamount.BackColor = System.Drawing.Color.White;
            this.Pamount.ForeColor = System.Drawing.Color.Navy;
            this.Pamount.Location = new System.Drawing.Point(298, 81);
            this.Pamount.Name = "Pamount";
            this.Pamount.Size = new System.Drawing.Size(112, 19);
            this.Pamount.TabIndex = 662;
            this.Pamount.Tag = "";
            // 
            // label14
            // 
            this.label14.ForeColor = System.Drawing.Color.Navy;
            this.label14.Location = new System.Drawing.Point(16, 84);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(97, 16);
            this.label14.TabIndex = 661;
            this.label14.Tag = "";
            this.label14.Text = "paid";
            // 
            // label10
            // 
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(242, 46);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(50, 16);
            this.label10.TabIndex = 660;
            this.label10.Tag = "";
            this.label10.Text = "==>";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(40, 99);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 16);
            this.label12.TabIndex = 727;
            this.label12.Tag = "";
            this.label12.Text = "conference";
            // 
            // Conf
            // 
            this.Conf.BackColor = System.Drawing.Color.White;
            this.Conf.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Conf.FormattingEnabled = true;
            this.Conf.Location = new System.Drawing.Point(150, 96);
            this.Conf.Name = "Conf";
            this.Conf.Size = new System.Drawing.Size(309, 21);
            this.Conf.TabIndex = 726;
            this.Conf.SelectedIndexChanged += new System.EventHandler(this.Conf_SelectedIndexChanged);
            // 
            // ConfPay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.Conf);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.Cho3);
            this.Controls.Add(this.Cho2);
            this.Controls.Add(this.Cho1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Copanel);
            this.Controls.Add(this.Cpanel);
            this.Controls.Add(this.Ipanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ConfPay";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ConfPay";
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.Cpanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Ogrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sgrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mgrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.Copanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView5)).EndInit();
            this.Ipanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
