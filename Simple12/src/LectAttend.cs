/*
 * Records attendance scans for conference sessions in a borderless Windows Forms screen. Picking a
 * conference in Conf sets CurConf and fills Ctype with the session types that have rows. Picking a
 * type fills Slist from confact, and picking a session reloads Grid1 from conflectchk. A typed or
 * searched visitor code resolves to an enterprise serial kept in Ref.Tag. AddVisitor then stores a
 * visitor's first scan as arrival and any later scan as departure. Finish_Click stamps the current
 * time as check-out on every grid row that has none.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using QuaneNix;

namespace Simple12
{
    public class LectAttend : Form
    {
        private Panel Cap;
        private Label Head;
        private Label label6;
        public ComboBox Ctype;
        public ComboBox Slist;
        private LinkLabel Cls;
        /// <summary>
        /// Read-only with no user-added rows, so rows come only from AddVisitor and LoadAll, each
        /// tagged with the visitor serial.
        /// </summary>
        private DataGridView Grid1;
        private Panel panel1;
        private DataGridView dataGridView2;
        private Button Search;
        private Label label2;
        private Label label4;
        private System.Windows.Forms.TextBox Descx;
        private System.Windows.Forms.TextBox Ref;
        public ComboBox Conf;
        private Label label33;
        private Label label7;
        private Panel panel3;
        private Label Duration;
        private Label Venue;
        private Button Add;
        private Panel panel2;
        private Label label1;
        private Panel panel4;
        private Label Edate;
        private Label label5;
        private Button Finish;

        private IContainer components = null;

        /// <summary>
        /// Serial of the selected conference as text, or "" when none is selected. It is
        /// concatenated unquoted into every conflectchk and confact query, and AddVisitor,
        /// Finish_Click and the Ctype handler all do nothing while it is "".
        /// </summary>
        private string CurConf = "";

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires the handlers that drive the form: Conf, Ctype and Slist selection, Ref text
        /// changes, and the Search, Add and Finish clicks. Slist uses the Simple style, so sessions
        /// show as an always-open list sorted by display text.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.Cap = new Panel();
            this.Finish = new Button();
            this.Head = new Label();
            this.label6 = new Label();
            this.Ctype = new ComboBox();
            this.Slist = new ComboBox();
            this.Cls = new LinkLabel();
            this.Grid1 = new DataGridView();
            this.panel1 = new Panel();
            this.dataGridView2 = new DataGridView();
            this.Search = new Button();
            this.label2 = new Label();
            this.label4 = new Label();
            this.Descx = new System.Windows.Forms.TextBox();
            this.Ref = new System.Windows.Forms.TextBox();
            this.Add = new Button();
            this.panel2 = new Panel();
            this.label1 = new Label();
            this.Conf = new ComboBox();
            this.label33 = new Label();
            this.label7 = new Label();
            this.panel3 = new Panel();
            this.Edate = new Label();
            this.label5 = new Label();
            this.Duration = new Label();
            this.Venue = new Label();
            this.panel4 = new Panel();
            this.Cap.SuspendLayout();
            ((ISupportInitialize)(this.Grid1)).BeginInit();
            ((ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = Color.FromArgb(0, 113, 197);
            this.Cap.Controls.Add(this.Finish);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new Point(27, 22);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(932, 54);
            this.Cap.TabIndex = 673;
            // 
            // Finish
            // 
            this.Finish.BackColor = Color.FromArgb(3, 94, 162);
            this.Finish.BackgroundImageLayout = ImageLayout.Stretch;
            this.Finish.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Finish.FlatAppearance.BorderSize = 0;
            this.Finish.FlatStyle = FlatStyle.Flat;
            this.Finish.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Finish.ForeColor = Color.White;
            this.Finish.Location = new Point(757, 4);
            this.Finish.Name = "Finish";
            this.Finish.Size = new Size(169, 46);
            this.Finish.TabIndex = 642;
            this.Finish.Tag = "";
            this.Finish.Text = "Finish";
            this.Finish.UseVisualStyleBackColor = false;
            this.Finish.Click += new EventHandler(this.Finish_Click);
            // 
            // Head
            // 
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 15.75F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = Color.PowderBlue;
            this.Head.Location = new Point(3, 1);
            this.Head.Name = "Head";
            this.Head.Size = new Size(240, 51);
            this.Head.TabIndex = 449;
            this.Head.Tag = "font";
            this.Head.Text = "attendance";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.ForeColor = Color.Navy;
            this.label6.Location = new Point(34, 89);
            this.label6.Name = "label6";
            this.label6.Size = new Size(100, 16);
            this.label6.TabIndex = 675;
            this.label6.Tag = "";
            this.label6.Text = "type";
            // 
            // Ctype
            // 
            this.Ctype.BackColor = Color.White;
            this.Ctype.FlatStyle = FlatStyle.Flat;
            this.Ctype.FormattingEnabled = true;
            this.Ctype.Location = new Point(142, 86);
            this.Ctype.Name = "Ctype";
            this.Ctype.Size = new Size(296, 21);
            this.Ctype.TabIndex = 674;
            this.Ctype.SelectedIndexChanged += new EventHandler(this.Ctype_SelectedIndexChanged);
            // 
            // Slist
            // 
            this.Slist.BackColor = Color.White;
            this.Slist.DropDownStyle = ComboBoxStyle.Simple;
            this.Slist.FlatStyle = FlatStyle.Flat;
            this.Slist.FormattingEnabled = true;
            this.Slist.Location = new Point(35, 126);
            this.Slist.Name = "Slist";
            this.Slist.Size = new Size(413, 320);
            this.Slist.Sorted = true;
            this.Slist.TabIndex = 708;
            this.Slist.SelectedIndexChanged += new EventHandler(this.Slist_SelectedIndexChanged);
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.ForeColor = Color.Maroon;
            this.Cls.LinkColor = Color.Maroon;
            this.Cls.Location = new Point(964, 7);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(31, 28);
            this.Cls.TabIndex = 709;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToAddRows = false;
            this.Grid1.BackgroundColor = Color.White;
            this.Grid1.BorderStyle = BorderStyle.None;
            this.Grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = Color.White;
            dataGridViewCellStyle1.SelectionBackColor = Color.WhiteSmoke;
            dataGridViewCellStyle1.SelectionForeColor = Color.Black;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.GridColor = Color.Gainsboro;
            this.Grid1.Location = new Point(464, 212);
            this.Grid1.MultiSelect = false;
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            this.Grid1.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.Grid1.Size = new Size(489, 348);
            this.Grid1.TabIndex = 710;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(0, 113, 197);
            this.panel1.Location = new Point(465, 213);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(489, 348);
            this.panel1.TabIndex = 711;
            // 
            // dataGridView2
            // 
            this.dataGridView2.BackgroundColor = Color.White;
            this.dataGridView2.BorderStyle = BorderStyle.None;
            this.dataGridView2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dataGridView2.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView2.GridColor = Color.Gainsboro;
            this.dataGridView2.Location = new Point(464, 212);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            this.dataGridView2.Size = new Size(489, 348);
            this.dataGridView2.TabIndex = 712;
            // 
            // Search
            // 
            this.Search.BackColor = Color.FromArgb(3, 94, 162);
            this.Search.BackgroundImageLayout = ImageLayout.Stretch;
            this.Search.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Search.FlatAppearance.BorderSize = 0;
            this.Search.FlatStyle = FlatStyle.Flat;
            this.Search.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Search.ForeColor = Color.White;
            this.Search.Location = new Point(316, 14);
            this.Search.Name = "Search";
            this.Search.Size = new Size(83, 27);
            this.Search.TabIndex = 717;
            this.Search.Tag = "بحث";
            this.Search.Text = "search";
            this.Search.UseVisualStyleBackColor = false;
            this.Search.Click += new EventHandler(this.Search_Click);
            // 
            // label2
            // 
            this.label2.ForeColor = Color.Navy;
            this.label2.Location = new Point(16, 48);
            this.label2.Name = "label2";
            this.label2.Size = new Size(100, 16);
            this.label2.TabIndex = 715;
            this.label2.Tag = "";
            this.label2.Text = "name";
            // 
            // label4
            // 
            this.label4.ForeColor = Color.Navy;
            this.label4.Location = new Point(16, 22);
            this.label4.Name = "label4";
            this.label4.Size = new Size(100, 16);
            this.label4.TabIndex = 714;
            this.label4.Tag = "";
            this.label4.Text = "code";
            // 
            // Descx
            // 
            this.Descx.Location = new Point(140, 45);
            this.Descx.Name = "Descx";
            this.Descx.Size = new Size(259, 20);
            this.Descx.TabIndex = 713;
            // 
            // Ref
            // 
            this.Ref.Location = new Point(140, 19);
            this.Ref.Name = "Ref";
            this.Ref.Size = new Size(93, 20);
            this.Ref.TabIndex = 716;
            this.Ref.TextChanged += new EventHandler(this.Ref_TextChanged);
            // 
            // Add
            // 
            this.Add.BackColor = Color.FromArgb(3, 94, 162);
            this.Add.BackgroundImageLayout = ImageLayout.Stretch;
            this.Add.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Add.FlatAppearance.BorderSize = 0;
            this.Add.FlatStyle = FlatStyle.Flat;
            this.Add.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Add.ForeColor = Color.White;
            this.Add.Location = new Point(14, 76);
            this.Add.Name = "Add";
            this.Add.Size = new Size(384, 27);
            this.Add.TabIndex = 718;
            this.Add.Tag = "";
            this.Add.Text = "add";
            this.Add.UseVisualStyleBackColor = false;
            this.Add.Click += new EventHandler(this.Add_Click);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.Add);
            this.panel2.Controls.Add(this.Search);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.Descx);
            this.panel2.Controls.Add(this.Ref);
            this.panel2.Location = new Point(35, 446);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(413, 116);
            this.panel2.TabIndex = 719;
            // 
            // label1
            // 
            this.label1.ForeColor = Color.Navy;
            this.label1.Location = new Point(463, 89);
            this.label1.Name = "label1";
            this.label1.Size = new Size(100, 16);
            this.label1.TabIndex = 721;
            this.label1.Tag = "";
            this.label1.Text = "conference";
            // 
            // Conf
            // 
            this.Conf.BackColor = Color.White;
            this.Conf.FlatStyle = FlatStyle.Flat;
            this.Conf.FormattingEnabled = true;
            this.Conf.Location = new Point(571, 86);
            this.Conf.Name = "Conf";
            this.Conf.Size = new Size(296, 21);
            this.Conf.TabIndex = 720;
            this.Conf.SelectedIndexChanged += new EventHandler(this.Conf_SelectedIndexChanged);
            // 
            // label33
            // 
            this.label33.ForeColor = Color.Navy;
            this.label33.Location = new Point(11, 34);
            this.label33.Name = "label33";
            this.label33.Size = new Size(100, 16);
            this.label33.TabIndex = 723;
            this.label33.Tag = "";
            this.label33.Text = "venue";
            // 
            // label7
            // 
            this.label7.ForeColor = Color.Navy;
            this.label7.Location = new Point(11, 58);
            this.label7.Name = "label7";
            this.label7.Size = new Size(100, 16);
            this.label7.TabIndex = 722;
            this.label7.Tag = "";
            this.label7.Text = "duration";
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.Gainsboro;
            this.panel3.Controls.Add(this.Edate);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.Duration);
            this.panel3.Controls.Add(this.Venue);
            this.panel3.Controls.Add(this.label33);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Location = new Point(464, 126);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(489, 80);
            this.panel3.TabIndex = 724;
            // 
            // Edate
            // 
            this.Edate.BackColor = Color.White;
            this.Edate.ForeColor = Color.Crimson;
            this.Edate.Location = new Point(117, 8);
            this.Edate.Name = "Edate";
            this.Edate.Size = new Size(155, 18);
            this.Edate.TabIndex = 727;
            this.Edate.Tag = "";
            this.Edate.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.ForeColor = Color.Navy;
            this.label5.Location = new Point(13, 10);
            this.label5.Name = "label5";
            this.label5.Size = new Size(100, 16);
            this.label5.TabIndex = 726;
            this.label5.Tag = "";
            this.label5.Text = "date";
            // 
            // Duration
            // 
            this.Duration.BackColor = Color.White;
            this.Duration.ForeColor = Color.Crimson;
            this.Duration.Location = new Point(117, 56);
            this.Duration.Name = "Duration";
            this.Duration.Size = new Size(339, 18);
            this.Duration.TabIndex = 725;
            this.Duration.Tag = "";
            this.Duration.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Venue
            // 
            this.Venue.BackColor = Color.White;
            this.Venue.ForeColor = Color.Crimson;
            this.Venue.Location = new Point(117, 32);
            this.Venue.Name = "Venue";
            this.Venue.Size = new Size(339, 18);
            this.Venue.TabIndex = 724;
            this.Venue.Tag = "";
            this.Venue.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel4
            // 
            this.panel4.BackColor = Color.Black;
            this.panel4.Location = new Point(465, 127);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(489, 80);
            this.panel4.TabIndex = 725;
            // 
            // LectAttend
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1000, 600);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Conf);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dataGridView2);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Slist);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.Ctype);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.panel4);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "LectAttend";
            this.Text = "LectAttend";
            this.Cap.ResumeLayout(false);
            ((ISupportInitialize)(this.Grid1)).EndInit();
            ((ISupportInitialize)(this.dataGridView2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public LectAttend()
        {
            InitializeComponent();

            App.Rtl(this);

            // Column order matters: 0 is the name, 1 is arrival, 2 is check-out and 3 is minutes.
            // AddVisitor, LoadAll and Finish_Click index these cells directly.
            int Ix = Grid1.Columns.Add("", Dictionary.GetProgLabel("name"));
            Grid1.Columns[Ix].Width = 300;
            Ix = Grid1.Columns.Add("", Dictionary.GetProgLabel("attending"));
            Grid1.Columns[Ix].Width = 70;
            Ix = Grid1.Columns.Add("", Dictionary.GetProgLabel("chkout"));
            Grid1.Columns[Ix].Width = 70;
            Ix = Grid1.Columns.Add("", Dictionary.GetProgLabel("duration"));
            Grid1.Columns[Ix].Width = 70;

            // Only conferences with status 1 are listed, oldest start date first, and each Item
            // gets the serial for its first two arguments.
            List<List<string>> ItemsList =
                   DataAccess.ExecQuary("select serial,descx,sdate,edate from conferences where status=1 order by sdate", App.AlDataName);
            // Row 0 of the query result is skipped, and data rows start at index 1.
            for (int i = 1; i < ItemsList.Count; i++)
            {
                Item I = new Item(ItemsList[i][0], ItemsList[i][0], ItemsList[i][1]);
                Conf.Items.Add(I);
            }

            // Setting the index raises Conf_SelectedIndexChanged, which picks the first type and
            // so fills Slist. No session is selected yet, so the grid stays empty until the user
            // picks one.
            if (Conf.Items.Count>0) Conf.SelectedIndex = 0;

            // Attached here in code, so Enter in the code box runs the same path as the add
            // button.
            Ref.KeyPress += refkey;
        }

        private static string Quote(string value)
        {
            // Doubles single quotes so the value can sit inside a quoted SQL literal. Null becomes
            // an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        void refkey(object sender, KeyPressEventArgs e)
        {
            // Pressing Enter in the code box records the scan the same way as the add button.
            if (e.KeyChar == '\r') AddVisitor();
        }

        private void Ctype_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing Slist drops the session selection, but Grid1 keeps the previous session's
            // rows until another session is picked.
            Slist.Items.Clear();
          
            if (CurConf != "")
            {
                // Ctp comes from Ctype, whose items carry the codes 1 to 4 built in
                // Conf_SelectedIndexChanged. It goes into the query unquoted.
                string Ctp = DataBase.GetComboSelection(Ctype);
                
                List<List<string>> ItemsList =
                    DataAccess.ExecQuary("select serial,descx,edate,venue,duration from confact where typed=" + Ctp+" and conf="+CurConf, App.AlDataName);

                // Row 0 is skipped. Each Item carries the type, the adjusted date in Way, the
                // venue in Disc1 and the duration in Disc2, for display when a session is picked.
                for (int i = 1; i < ItemsList.Count; i++)
                {
                    Item I = new Item(ItemsList [i] [0], ItemsList[i][0], ItemsList[i][1]);
                    I.Type = Ctp;
                    I.Way = App.AdjustDate(ItemsList[i][2]);
                    I.Disc1 = ItemsList[i][3];
                    I.Disc2 = ItemsList[i][4]; 
                    Slist.Items.Add(I);
                }
            }
        }

        private void Conf_SelectedIndexChanged(object sender, EventArgs e)
        {
            // CurConf is cleared first. This way, the Ctype handler fired by Items.Clear, or a
            // conference with no types, lists no sessions for a stale conference.
            CurConf = "";

            if (Conf.SelectedItem != null)
            {
                Ctype.Items.Clear();
                CurConf = DataBase.GetComboSelection(Conf);
                // A session type is offered only if the conference has at least one confact row of
                // that type. Types 1 to 4 are checked in fixed order, so the first present type is
                // selected.
                string Rs = DataAccess.ExecVal("select count(*) from confact where typed=1 and conf=" + CurConf, App.AlDataName);
                if (Rs != "0") Ctype.Items.Add(new Item("1", "1", Dictionary.GetProgLabel("sessions")));

                Rs = DataAccess.ExecVal("select count(*) from confact where typed=2 and conf=" + CurConf, App.AlDataName);
                if (Rs != "0") Ctype.Items.Add(new Item("2", "2", Dictionary.GetProgLabel("freetalks")));

                Rs = DataAccess.ExecVal("select count(*) from confact where typed=3 and conf=" + CurConf, App.AlDataName);
                if (Rs != "0") Ctype.Items.Add(new Item("3", "3", Dictionary.GetProgLabel("depates")));

                Rs = DataAccess.ExecVal("select count(*) from confact where typed=4 and conf=" + CurConf, App.AlDataName);
                if (Rs != "0") Ctype.Items.Add(new Item("4", "4", Dictionary.GetProgLabel("workshops")));

                if (Ctype.Items.Count > 0) Ctype.SelectedIndex = 0;
            }
        }

        private void Search_Click(object sender, EventArgs e)
        {
            // App.Choices is read after the modal dialog closes. With no choices, Ref keeps its
            // current text.
            DocSearch S = new DocSearch("");
            S.ShowDialog();

            // Only the first choice from the search dialog is used. Setting Ref.Text triggers the
            // lookup in Ref_TextChanged.
            if (App.Choices.Count > 0) Ref.Text = App.Choices[0].Ref;
        }

        /// <summary>
        /// Also runs when AddVisitor clears Ref.Text, so that clearing triggers one lookup for an
        /// empty code.
        /// </summary>
        private void Ref_TextChanged(object sender, EventArgs e)
        {
            // Tag holds the matched enterprise serial and is reset on every keystroke. A serial
            // from a previous code can never pair with new text. Tag is set again only when the
            // code matches a row.
            Ref.Tag = null;
            Descx.Text = "";

            // The enterprise lookup uses App.DataName, while every conference table in this form
            // uses App.AlDataName.
            List<List<string>> ItemsList =
                 DataAccess.ExecQuary("select serial,descx from enterprise where ref='" + Quote(Ref.Text) + "'", App.DataName);

            // Data rows start at index 1. A count of 1 or less means no match, and only the first
            // match is used.
            if (ItemsList.Count > 1)
            {
                Ref.Tag = ItemsList[1][0];
                Descx.Text = ItemsList[1][1];
            }
           
        }

        private void Add_Click(object sender, EventArgs e)
        {
            AddVisitor();
        }

        private void AddVisitor()
        {
            // Proceeds only with a chosen session, a resolved visitor serial in Ref.Tag and a
            // current conference. Otherwise nothing happens and the inputs are kept.
            if (Slist.SelectedItem != null & Ref.Tag != null & CurConf != "")
            {
                Item I = (Item)Slist.SelectedItem;
                int Error = 0;

                // Workshops (type "4") accept only visitors who have a confsubd row with a nonzero
                // serx for this conference and session. An empty result or "0" blocks the scan.
                if (I.Type == "4")
                {
                    // Ref.Tag holds the serial string from Ref_TextChanged, and I.Serial is the
                    // session serial from confact.
                    string Xs = DataAccess.ExecVal("select serx from confsubd where conf="+CurConf+
                        " and visitor="+Ref.Tag.ToString()+" and serial="+I.Serial,App.AlDataName);
                    if (Xs == "" || Xs == "0")
                    {
                        MessageBox.Show("Not Subscriber");
                        Error = 1;
                    }
                }

                if (Error == 0)
            {
                // The minutes are padded to two digits so the time reads as hours.minutes. For
                // example, 9:05 becomes "9.05" rather than "9.5", which Diff would read as 5
                // minutes. Hours are not padded.
                string Mim = DateTime.Now.TimeOfDay.Minutes.ToString();
                if (Mim.Length == 1) Mim = "0" + Mim;
                string Tme = DateTime.Now.TimeOfDay.Hours.ToString() + "." + Mim;

                // Counts earlier scans for this conference, visitor and session. An empty result
                // is treated the same as "0".
                string Xs= DataAccess.ExecVal("select count(*) from conflectchk where serx=" + CurConf +" and visitor="+
                    Ref.Tag.ToString()+ " and lect=" + I.Serial, App.AlDataName);
                // No existing row means this is the first scan, so arrival time is stored with
                // etime and cert at 0. Any later scan for the same visitor and session overwrites
                // etime as the departure time.
                if(Xs=="0" || Xs=="")        
                {
                    // The session date comes from I.Way, reparsed and written with App.DateFormat.
                    // Tme goes in unquoted as a number such as 14.07, while names are quoted
                    // through Quote.
                    string Qs = "insert into conflectchk(serx,visitor,vname,lect,lectdesc,edate,stime,etime,cert) values(" + CurConf + "," 
                        + Ref.Tag.ToString() + ",'" + Quote(Descx.Text) + "'," + I.Serial + ",'" + Quote(I.Descx) + "','"+DateTime.Parse(I.Way).ToString(App.DateFormat)+"',"+Tme+ ",0,0)";
                    DataAccess.Exec(Qs, App.AlDataName);

                    // Only name and arrival are filled. The check-out and minutes cells stay empty
                    // until a later scan or LoadAll.
                    int Rx = Grid1.Rows.Add();
                    Grid1.Rows[Rx].Tag = Ref.Tag;
                    Grid1.Rows[Rx].Cells[0].Value = Descx.Text;
                    Grid1.Rows[Rx].Cells[1].Value = Tme;
                }
                else
                {
                   // Only etime changes, so stime keeps the first arrival and each re-scan moves
                   // the departure later.
                   DataAccess.Exec("update conflectchk set etime="+Tme+
                        " where serx="+CurConf+" and visitor="+Ref.Tag.ToString()+" and lect="+I.Serial
                       , App.AlDataName);

                   // Grid rows are matched by the visitor serial in Tag. Only the first match is
                   // updated.
                   for(int i=0;i<Grid1.Rows.Count;i++)
                   {
                       // If no grid row carries this serial, for example after switching sessions
                       // without reloading, the database is updated but the grid is not.
                       if (Grid1.Rows[i].Tag.ToString() == Ref.Tag.ToString())
                       {
                           Grid1.Rows[i].Cells[2].Value = Tme;
                           break;
                       }
                   }
                }
            }
                // The inputs are cleared after every attempt, including a rejected workshop scan,
                // so the next code starts fresh.
                Ref.Text="";
                Descx.Text="";
                Ref.Tag=null;
            }
        }

        private void LoadAll()
        {
            // Reloads the grid from conflectchk for the selected session. Each row's Tag is the
            // visitor serial used later to match scans and check-outs.
            Grid1.Rows.Clear();

            // Reads the session serial from Slist, so it needs a selected session.
            // Slist_SelectedIndexChanged checks for one before calling.
            List<List<string>> R1 =
                DataAccess.ExecQuary("select visitor,vname,stime,etime from conflectchk where serx=" + CurConf+
                    " and lect="+DataBase.GetComboSelection(Slist), App.AlDataName);

            for (int i = 1; i < R1.Count; i++)
            {
                int Rw = Grid1.Rows.Add();
                Grid1.Rows[Rw].Tag = R1[i][0];
                Grid1.Rows[Rw].Cells[0].Value = R1[i][1];
                Grid1.Rows[Rw].Cells[1].Value = R1[i][2];
                Grid1.Rows[Rw].Cells[2].Value = R1[i][3];
                // A row still open holds etime "0", so its minutes show "0". For example, "9.05"
                // to "0" gives "0".
                Grid1.Rows[Rw].Cells[3].Value = Diff(R1[i][2], R1[i][3]);
            }
        }

        /// <summary>
        /// Returns minutes between two "H.MM" times. For example, "9.05" to "10.30" gives (10-9)*60
        /// + (30-5) = 85. If either side is "0", meaning not recorded, or the text does not parse,
        /// the result is "0". A time past midnight gives a negative value.
        /// </summary>
        private string Diff(string start,string end)
        {
            int Diff = 0;

            if (start != "0" & end != "0")
            {
                try
                {
                    // A time with no dot, such as "9", throws on index 1. The catch then leaves
                    // the result at "0".
                    int Sh = int.Parse(start.Split(char.Parse("."))[0]);
                    int Sm = int.Parse(start.Split(char.Parse("."))[1]);

                    int Th = int.Parse(end.Split(char.Parse("."))[0]);
                    int Tm = int.Parse(end.Split(char.Parse("."))[1]);

                    Diff = ((Th - Sh)*60) + (Tm - Sm);
                }
                catch(Exception)
                {
                }
            }

            return Diff.ToString();
        }

        private void Slist_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Slist has no selection after Ctype_SelectedIndexChanged clears it, and then nothing
            // is reloaded.
            if (Slist.SelectedItem == null) return;

            LoadAll();

            Item I = (Item)Slist.SelectedItem;
            // Way holds the date already passed through App.AdjustDate, while Disc1 and Disc2 hold
            // venue and duration from confact.
            Edate.Text = I.Way;
            Venue.Text = I.Disc1;
            Duration.Text = I.Disc2;
        }

        /// <summary>
        /// Closes the selected session by writing the current "H.MM" time as etime for every
        /// visitor not yet checked out. The minutes column is not recalculated here; reselecting
        /// the session through LoadAll shows it.
        /// </summary>
        private void Finish_Click(object sender, EventArgs e)
        {
            if (Slist.SelectedItem != null & CurConf != "")
            {
                Item I = (Item)Slist.SelectedItem;
                string Mim = DateTime.Now.TimeOfDay.Minutes.ToString();
                if (Mim.Length == 1) Mim = "0" + Mim;
                string Tme = DateTime.Now.TimeOfDay.Hours.ToString() + "." + Mim;

                for (int i = 0; i < Grid1.Rows.Count; i++)
                {
                    int CheckOut = 0;

                    // A row counts as checked out only if column 2 holds text other than "" or
                    // "0". That covers rows loaded with etime 0 and rows added by a first scan
                    // with an empty cell.
                    if (Grid1.Rows[i].Cells[2].Value!=null)
                    {
                        if (Grid1.Rows[i].Cells[2].Value.ToString() != "" & Grid1.Rows[i].Cells[2].Value.ToString() != "0") CheckOut = 1;
                    }

                    if (CheckOut == 0)
                    {
                        // The Tag was set by AddVisitor or LoadAll and is the visitor serial used
                        // in the database match.
                        String Vsr = Grid1.Rows[i].Tag.ToString();

                        Grid1.Rows[i].Cells[2].Value = Tme;
                        // Each open row is updated in the grid and in the database in the same
                        // step, so a failure partway leaves earlier rows already closed.
                        DataAccess.Exec("update conflectchk set etime=" + Tme + 
                            " where serx=" + CurConf +" and visitor="+Vsr+" and lect="+I.Serial
                        , App.AlDataName);
                    }
                }
            }
        }
    }
}
