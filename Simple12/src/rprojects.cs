/*
 * Edits project header rows in the projectd table and builds a tree of buildings, floors,
 * apartments and parking kept in the projects and phased tables. The constructor fills Cproj with
 * the projectd rows and Ctype with the projtype rows. Choosing an entry in Cproj runs GetRec,
 * which fills the header fields and rebuilds Tree1 through LoadNodes, and expanding a node reloads
 * its children through NodeExpand. Save writes the header through SavRec and refreshes Cproj,
 * while the Help button opens panel2, whose SaveProj button generates the item hierarchy with
 * saveProjItem and rebuilds the tree. Reference.Text is the ref that the save, delete, tree and
 * generator queries use, so it must hold a number before those run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;

namespace Simple12
{
    /// <summary>
    /// The form has no border; the blue panel Cap along the top holds the title label and the
    /// command buttons.
    /// </summary>
    public class rprojects : System.Windows.Forms.Form
    {
        private System.Windows.Forms.DateTimePicker Edate;
        private System.Windows.Forms.DateTimePicker Sdate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label35;
        /// <summary>
        /// Reference holds the ref key read by SavRec, DelRec, GetRec, LoadNodes and
        /// SaveProj_Click; apart from the empty checks in SavRec and SaveProj_Click, its text goes
        /// through SqlNumber, so anything not numeric throws.
        /// </summary>
        private System.Windows.Forms.TextBox Reference;
        private System.Windows.Forms.TextBox Description;
        /// <summary>
        /// Items are QuaneNix.Item objects built from projtype rows; SavRec stores the selection in
        /// the type column through GetComboSelection, and GetRec restores it with
        /// SetComboSelection.
        /// </summary>
        public System.Windows.Forms.ComboBox Ctype;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.Button Print;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.Button New;
        private System.Windows.Forms.Button Delete;
        private System.Windows.Forms.LinkLabel Cls;
        /// <summary>
        /// Tree1 shows the projects hierarchy of the current reference under a root node built in
        /// GetRec and SaveProj_Click; each node's Tag is a QuaneNix.DataItem, and its children's
        /// pid points to its Code.
        /// </summary>
        private System.Windows.Forms.TreeView Tree1;
        private System.Windows.Forms.Label label39;
        /// <summary>
        /// Cproj uses the Simple drop-down style, so its list stays open down the right side;
        /// LoadProj fills it, and a selection loads that ref through GetRec.
        /// </summary>
        public System.Windows.Forms.ComboBox Cproj;
        /// <summary>
        /// panel2 covers the same area as Tree1 and starts hidden; Help_Click shows it, and
        /// linkLabel1 or a generator save with a reference hides it again.
        /// </summary>
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Button SaveProj;
        /// <summary>
        /// Bcode is the prefix of every uref the generator writes; it is not checked, so it may be
        /// empty.
        /// </summary>
        private System.Windows.Forms.TextBox Bcode;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// Gridx holds the apartment areas per level; the constructor adds its columns and four
        /// rows, and users cannot add rows because AllowUserToAddRows is off.
        /// </summary>
        private System.Windows.Forms.DataGridView Gridx;
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// Parks is the count of parking spaces per building; when it is empty no parking floor is
        /// made, otherwise Int32.Parse reads it.
        /// </summary>
        private System.Windows.Forms.TextBox Parks;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// Bmeters is the meters value for every building, basement, floor, roof and parking floor
        /// item; saveProjItem passes it through SqlNumber, so an empty box throws at the first
        /// building.
        /// </summary>
        private System.Windows.Forms.TextBox Bmeters;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Bflours is the total level count F per building; basements made from grid rows 0 and 1
        /// count toward it, and repeated floors fill the rest.
        /// </summary>
        private System.Windows.Forms.TextBox Bflours;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Builds is the number of buildings B, and each one is generated with the same layout.
        /// </summary>
        private System.Windows.Forms.TextBox Builds;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button Help;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, because LoadProj, LoadTypes and the grid setup all
        /// use the controls it creates; both loads query the database while the form is being
        /// constructed.
        /// </summary>
        public rprojects()
        {
            InitializeComponent();
            QuaneNix.App.Rtl(this);
            LoadProj();
            LoadTypes();
            // The grid has one label column and nine area columns; rows 0 to 3 are basement 1,
            // basement 2, repeated floor and roof, and SaveProj_Click reads them by those indexes.
            int i = Gridx.Columns.Add("", QuaneNix.Dictionary.GetProgLabel("desc"));
            Gridx.Columns[i].Width = 100;
            // Columns 1 to 9 take their headers from the labels meters_1 to meters_9, one for each
            // apartment slot on a level.
            for (int j = 1; j < 10; j++)
            {
                i = Gridx.Columns.Add("", QuaneNix.Dictionary.GetProgLabel("meters_"+j.ToString()));
                Gridx.Columns[i].Width = 50;
            }
            i = Gridx.Rows.Add();
            Gridx.Rows[i].Cells[0].Value = QuaneNix.Dictionary.GetProgLabel("baseflour") + " 1";
            i = Gridx.Rows.Add();
            Gridx.Rows[i].Cells[0].Value = QuaneNix.Dictionary.GetProgLabel("baseflour") + " 2";
            i = Gridx.Rows.Add();
            Gridx.Rows[i].Cells[0].Value =QuaneNix.Dictionary.GetProgLabel("repeateflour");
            i = Gridx.Rows.Add();
            Gridx.Rows[i].Cells[0].Value = QuaneNix.Dictionary.GetProgLabel("roof");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Creates and places the controls; panel2 at (36,266) is sized to cover Tree1 at (37,266),
        /// and panel3 sits behind Gridx at almost the same bounds, shifted by one pixel.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Edate = new System.Windows.Forms.DateTimePicker();
            this.Sdate = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.Reference = new System.Windows.Forms.TextBox();
            this.Description = new System.Windows.Forms.TextBox();
            this.Ctype = new System.Windows.Forms.ComboBox();
            this.button2 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Print = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.New = new System.Windows.Forms.Button();
            this.Delete = new System.Windows.Forms.Button();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Tree1 = new System.Windows.Forms.TreeView();
            this.label39 = new System.Windows.Forms.Label();
            this.Cproj = new System.Windows.Forms.ComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.SaveProj = new System.Windows.Forms.Button();
            this.Bcode = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.Gridx = new System.Windows.Forms.DataGridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.Parks = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.Bmeters = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.Bflours = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.Builds = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Help = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.Cap.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Gridx)).BeginInit();
            this.SuspendLayout();
            // 
            // Edate
            // 
            this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Edate.Location = new System.Drawing.Point(449, 109);
            this.Edate.Name = "Edate";
            this.Edate.RightToLeftLayout = true;
            this.Edate.Size = new System.Drawing.Size(111, 20);
            this.Edate.TabIndex = 439;
            // 
            // Sdate
            // 
            this.Sdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Sdate.Location = new System.Drawing.Point(133, 109);
            this.Sdate.Name = "Sdate";
            this.Sdate.RightToLeftLayout = true;
            this.Sdate.Size = new System.Drawing.Size(111, 20);
            this.Sdate.TabIndex = 438;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(16, 111);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(108, 16);
            this.label1.TabIndex = 437;
            this.label1.Tag = "تاريخ بداية";
            this.label1.Text = "from";
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.Navy;
            this.label24.Location = new System.Drawing.Point(16, 51);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(108, 16);
            this.label24.TabIndex = 434;
            this.label24.Tag = "النوع";
            this.label24.Text = "type";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(16, 80);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(108, 16);
            this.label4.TabIndex = 433;
            this.label4.Tag = "وصف";
            this.label4.Text = "desc";
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.Navy;
            this.label17.Location = new System.Drawing.Point(16, 26);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(108, 16);
            this.label17.TabIndex = 431;
            this.label17.Tag = "رقم";
            this.label17.Text = "num";
            // 
            // label35
            // 
            this.label35.BackColor = System.Drawing.Color.Transparent;
            this.label35.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.ForeColor = System.Drawing.Color.Navy;
            this.label35.Location = new System.Drawing.Point(317, 111);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(108, 16);
            this.label35.TabIndex = 440;
            this.label35.Tag = "تاريخ إنتهاء";
            this.label35.Text = "to";
            // 
            // Reference
            // 
            this.Reference.Location = new System.Drawing.Point(132, 25);
            this.Reference.Name = "Reference";
            this.Reference.Size = new System.Drawing.Size(96, 20);
            this.Reference.TabIndex = 432;
            // 
            // Description
            // 
            this.Description.Location = new System.Drawing.Point(133, 78);
            this.Description.Name = "Description";
            this.Description.Size = new System.Drawing.Size(426, 20);
            this.Description.TabIndex = 430;
            // 
            // Ctype
            // 
            this.Ctype.BackColor = System.Drawing.Color.White;
            this.Ctype.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ctype.FormattingEnabled = true;
            this.Ctype.Location = new System.Drawing.Point(133, 50);
            this.Ctype.Name = "Ctype";
            this.Ctype.Size = new System.Drawing.Size(174, 21);
            this.Ctype.TabIndex = 435;
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.Lavender;
            this.button2.FlatAppearance.BorderColor = System.Drawing.Color.Green;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.ForeColor = System.Drawing.Color.Blue;
            this.button2.Location = new System.Drawing.Point(320, 50);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(24, 20);
            this.button2.TabIndex = 436;
            this.button2.Text = "+";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.Edate);
            this.panel1.Controls.Add(this.Sdate);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.label35);
            this.panel1.Controls.Add(this.Reference);
            this.panel1.Controls.Add(this.Description);
            this.panel1.Controls.Add(this.Ctype);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Location = new System.Drawing.Point(35, 100);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(579, 160);
            this.panel1.TabIndex = 441;
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.Controls.Add(this.Help);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Print);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Controls.Add(this.New);
            this.Cap.Controls.Add(this.Delete);
            this.Cap.Location = new System.Drawing.Point(32, 22);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(923, 56);
            this.Cap.TabIndex = 593;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.PowderBlue;
            this.Head.Location = new System.Drawing.Point(3, 1);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(240, 51);
            this.Head.TabIndex = 449;
            this.Head.Tag = "font";
            this.Head.Text = "projects";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Print
            // 
            this.Print.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Print.FlatAppearance.BorderSize = 0;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Print.ForeColor = System.Drawing.Color.White;
            this.Print.Location = new System.Drawing.Point(832, 5);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(83, 46);
            this.Print.TabIndex = 454;
            this.Print.Tag = "طباعة";
            this.Print.Text = "print";
            this.Print.UseVisualStyleBackColor = false;
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(664, 5);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 410;
            this.Save.Tag = "حفظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // New
            // 
            this.New.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.New.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.New.FlatAppearance.BorderSize = 0;
            this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.New.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.New.ForeColor = System.Drawing.Color.White;
            this.New.Location = new System.Drawing.Point(580, 5);
            this.New.Name = "New";
            this.New.Size = new System.Drawing.Size(83, 46);
            this.New.TabIndex = 409;
            this.New.Tag = "جديد";
            this.New.Text = "new";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new System.EventHandler(this.New_Click);
            // 
            // Delete
            // 
            this.Delete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Delete.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Delete.FlatAppearance.BorderSize = 0;
            this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Delete.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Delete.ForeColor = System.Drawing.Color.White;
            this.Delete.Location = new System.Drawing.Point(748, 5);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(83, 46);
            this.Delete.TabIndex = 411;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "delete";
            this.Delete.UseVisualStyleBackColor = false;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(963, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(31, 32);
            this.Cls.TabIndex = 594;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Tree1
            // 
            this.Tree1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Tree1.HideSelection = false;
            this.Tree1.Location = new System.Drawing.Point(37, 266);
            this.Tree1.Name = "Tree1";
            this.Tree1.Size = new System.Drawing.Size(575, 329);
            this.Tree1.TabIndex = 595;
            // 
            // label39
            // 
            this.label39.BackColor = System.Drawing.Color.Transparent;
            this.label39.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.ForeColor = System.Drawing.Color.Navy;
            this.label39.Location = new System.Drawing.Point(708, 85);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(100, 16);
            this.label39.TabIndex = 597;
            this.label39.Tag = "المشروعات";
            this.label39.Text = "projects";
            // 
            // Cproj
            // 
            this.Cproj.BackColor = System.Drawing.Color.White;
            this.Cproj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.Cproj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cproj.FormattingEnabled = true;
            this.Cproj.Location = new System.Drawing.Point(633, 114);
            this.Cproj.Name = "Cproj";
            this.Cproj.Size = new System.Drawing.Size(322, 489);
            this.Cproj.TabIndex = 596;
            this.Cproj.SelectedIndexChanged += new System.EventHandler(this.Cproj_SelectedIndexChanged);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.MidnightBlue;
            this.panel2.Controls.Add(this.linkLabel1);
            this.panel2.Controls.Add(this.SaveProj);
            this.panel2.Controls.Add(this.Bcode);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.Gridx);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.Parks);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.Bmeters);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.Bflours);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.Builds);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Location = new System.Drawing.Point(36, 266);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(579, 328);
            this.panel2.TabIndex = 604;
            this.panel2.Visible = false;
            // 
            // linkLabel1
            // 
            this.linkLabel1.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel1.LinkColor = System.Drawing.Color.White;
            this.linkLabel1.Location = new System.Drawing.Point(524, 9);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(31, 32);
            this.linkLabel1.TabIndex = 620;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "x";
            this.linkLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // SaveProj
            // 
            this.SaveProj.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.SaveProj.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.SaveProj.FlatAppearance.BorderSize = 0;
            this.SaveProj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SaveProj.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SaveProj.ForeColor = System.Drawing.Color.White;
            this.SaveProj.Location = new System.Drawing.Point(457, 257);
            this.SaveProj.Name = "SaveProj";
            this.SaveProj.Size = new System.Drawing.Size(88, 54);
            this.SaveProj.TabIndex = 619;
            this.SaveProj.Tag = "حفظ";
            this.SaveProj.Text = "save";
            this.SaveProj.UseVisualStyleBackColor = false;
            this.SaveProj.Click += new System.EventHandler(this.SaveProj_Click);
            // 
            // Bcode
            // 
            this.Bcode.Location = new System.Drawing.Point(379, 38);
            this.Bcode.Name = "Bcode";
            this.Bcode.Size = new System.Drawing.Size(95, 20);
            this.Bcode.TabIndex = 618;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(278, 40);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(82, 16);
            this.label10.TabIndex = 617;
            this.label10.Tag = "النوع";
            this.label10.Text = "code";
            // 
            // Gridx
            // 
            this.Gridx.AllowUserToAddRows = false;
            this.Gridx.BackgroundColor = System.Drawing.Color.White;
            this.Gridx.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Gridx.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Gridx.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Gridx.DefaultCellStyle = dataGridViewCellStyle2;
            this.Gridx.GridColor = System.Drawing.Color.Gainsboro;
            this.Gridx.Location = new System.Drawing.Point(22, 99);
            this.Gridx.Name = "Gridx";
            this.Gridx.RowHeadersVisible = false;
            this.Gridx.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Gridx.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Gridx.Size = new System.Drawing.Size(523, 144);
            this.Gridx.TabIndex = 615;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel3.Location = new System.Drawing.Point(23, 100);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(523, 144);
            this.panel3.TabIndex = 616;
            // 
            // Parks
            // 
            this.Parks.Location = new System.Drawing.Point(175, 255);
            this.Parks.Name = "Parks";
            this.Parks.Size = new System.Drawing.Size(95, 20);
            this.Parks.TabIndex = 614;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(20, 257);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(135, 16);
            this.label9.TabIndex = 613;
            this.label9.Tag = "النوع";
            this.label9.Text = "nopark";
            // 
            // Bmeters
            // 
            this.Bmeters.Location = new System.Drawing.Point(379, 65);
            this.Bmeters.Name = "Bmeters";
            this.Bmeters.Size = new System.Drawing.Size(95, 20);
            this.Bmeters.TabIndex = 612;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(278, 67);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(82, 16);
            this.label8.TabIndex = 611;
            this.label8.Tag = "النوع";
            this.label8.Text = "meters";
            // 
            // Bflours
            // 
            this.Bflours.Location = new System.Drawing.Point(175, 65);
            this.Bflours.Name = "Bflours";
            this.Bflours.Size = new System.Drawing.Size(95, 20);
            this.Bflours.TabIndex = 610;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(20, 67);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(135, 16);
            this.label7.TabIndex = 609;
            this.label7.Tag = "النوع";
            this.label7.Text = "noflours";
            // 
            // Builds
            // 
            this.Builds.Location = new System.Drawing.Point(174, 38);
            this.Builds.Name = "Builds";
            this.Builds.Size = new System.Drawing.Size(95, 20);
            this.Builds.TabIndex = 608;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(19, 40);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(135, 16);
            this.label6.TabIndex = 607;
            this.label6.Tag = "النوع";
            this.label6.Text = "nobuilding";
            // 
            // Help
            // 
            this.Help.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Help.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Help.FlatAppearance.BorderSize = 0;
            this.Help.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Help.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Help.ForeColor = System.Drawing.Color.White;
            this.Help.Location = new System.Drawing.Point(497, 5);
            this.Help.Name = "Help";
            this.Help.Size = new System.Drawing.Size(83, 46);
            this.Help.TabIndex = 455;
            this.Help.Tag = "جديد";
            this.Help.Text = "help";
            this.Help.UseVisualStyleBackColor = false;
            this.Help.Click += new System.EventHandler(this.Help_Click);
            // 
            // rprojects
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label39);
            this.Controls.Add(this.Cproj);
            this.Controls.Add(this.Tree1);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "rprojects";
            this.Text = "rprojects";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.Cap.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Gridx)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region declaration
        /// <summary>
        /// The Id field starts at "0" and is not assigned anywhere in this class, so every id
        /// filter and every id value written from it is 0.
        /// </summary>
        private string Id="0";
        #endregion

        #region SAVE
        /// <summary>
        /// Saves the header by deleting any projectd row with this reference and inserting a fresh
        /// one, then refreshes Cproj so the saved entry shows.
        /// </summary>
        public void SavRec()
        {
            string S;
            // An empty reference gets the next free number, max(ref)+1 for this id, or 1 when the
            // table has none.
            if (Reference.Text == "")
            {
                Reference.Text = "1";
                // The default "1" stays only when ExecVal returns an empty string; any other
                // result is parsed as an integer and incremented, so a max of 7 gives 8.
                S = QuaneNix.DataAccess.ExecVal("select max(ref) from projectd where id=" + Id,QuaneNix.App.DataName);
                if (S != "")
                    Reference.Text = (Int32.Parse(S) + 1).ToString();
                // DelRec here runs with the new number, so it removes a row only if one already
                // has that ref.
                DelRec();
            }

            // Type fills the curr column of the insert, while the selected Ctype value goes into
            // the type column.
            string Type = "0";

            // This delete ignores id, so a saved row replaces any projectd row with the same ref.
            QuaneNix.DataAccess.Exec("delete from projectd where ref=" + SqlNumber(Reference.Text), QuaneNix.App.DataName);
            string ComboTag = QuaneNix.DataBase.GetComboSelection(Ctype);
            if (ComboTag == "")
                ComboTag = "0";

            string Payee = "0";
            // The pickers' text is re-parsed with the current culture, then written in
            // App.DateFormat for the SQL.
            string SD = DateTime.Parse(Sdate.Text).ToString(QuaneNix.App.DateFormat);
            string Ed = DateTime.Parse(Edate.Text).ToString(QuaneNix.App.DateFormat);
            string Flag = "0";
            // Columns and values pair up in order: date gets the time of saving, pref a single
            // space, payee, status and flag 0, qdesc empty, qty 1, price and amount 0, rate 1, and
            // sdate and edate the picker dates.
            string SQL = "insert into projectd(id,ref,[date],descx,pref,type,payee,status,qdesc,qty,price,amount,curr,rate,sdate,edate,flag) values(" +
                        Id + "," + SqlNumber(Reference.Text) + ",'" + DateTime.Now.ToString(QuaneNix.App.DateFormat) + "','" + Description.Text.Replace("'", "''") + "',' ',"+ComboTag+"," + Payee +
                        ",0,'',1,0,0," + Type + ",1,'" + SD + "','" + Ed + "'," + Flag+ ")";
            QuaneNix.DataAccess.Exec(SQL, QuaneNix.App.DataName);
            // Cproj is rebuilt from scratch so that the saved description appears in the list.
            LoadProj();
        }
        /// <summary>
        /// DelRec deletes by both ref and the Id field.
        /// </summary>
        private void DelRec()
        {
            QuaneNix.DataAccess.Exec("delete from projectd where ref=" + SqlNumber(Reference.Text)+" and Id="+ Id, QuaneNix.App.DataName);
        }
        /// <summary>
        /// Deletes this reference's rows from projectd, projects and phased for the Id field; R is
        /// parsed once, so all three statements use the same number.
        /// </summary>
        private void DelAll()
        {
            string R = SqlNumber(Reference.Text);
            QuaneNix.DataAccess.Exec("delete from projectd where ref=" + R + " and Id=" + Id, QuaneNix.App.DataName);
            QuaneNix.DataAccess.Exec("delete from projects where ref=" + R + " and Id=" + Id, QuaneNix.App.DataName);
            QuaneNix.DataAccess.Exec("delete from phased where ref=" + R + " and Id=" + Id, QuaneNix.App.DataName);
        }
        /// <summary>
        /// Parsing with the invariant culture and Float style accepts only digits with a '.'
        /// decimal point and writes it back the same way, so "12.5" stays 12.5 in the SQL; empty
        /// text throws.
        /// </summary>
        private static string SqlNumber(string value)
        {
            return decimal.Parse(value.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }
        #endregion SAVE

        #region LOAD
        /// <summary>
        /// Rebuilds Ctype from projtype with one QuaneNix.Item per row, made from serial, serial
        /// again and descx; clearing first keeps a reload after button2 from duplicating entries.
        /// </summary>
        public void LoadTypes()
        {
            Ctype.Items.Clear();
            List<List<string>> X = QuaneNix.DataAccess.ExecQuary("select serial,descx " +
                       "from projtype", QuaneNix.App.DataName);
            // Row 0 of an ExecQuary result is skipped in every loop here, as it does not hold
            // data.
            for (int i = 1; i < X.Count; i++)
            {
                QuaneNix.Item Item = new QuaneNix.Item(X[i][0], X[i][0], X[i][1]);
                Ctype.Items.Add(Item);
            }
       }
       /// <summary>
       /// Lists every projectd row with no id filter, one Cproj item per row, built from ref, ref
       /// again and descx.
       /// </summary>
       public void LoadProj()
       {
            Cproj.Items.Clear();
            List<List<string>> X = QuaneNix.DataAccess.ExecQuary("select ref,descx from projectd", QuaneNix.App.DataName);
            for (int i = 1; i < X.Count; i++)
            {
                QuaneNix.Item Item = new QuaneNix.Item(X[i][0], X[i][0], X[i][1]);
                Cproj.Items.Add(Item);
            }
        }

        /// <summary>
        /// Resets only the header fields and sets both dates to the current time; Tree1, the panel2
        /// inputs and Gridx keep their contents.
        /// </summary>
        private void Clear()
        {
            Ctype.SelectedIndex = -1;
            Ctype.Text = "";
            Reference.Text = "";
            Description.Text = "";
            Sdate.Value = DateTime.Now;
            Edate.Value = DateTime.Now;

        }
        /// <summary>
        /// Loads the first matching projectd row into the header and rebuilds Tree1 from it; of the
        /// selected columns, only descx, type, sdate and edate (indexes 1, 2, 7 and 8) are used.
        /// </summary>
        public void GetRec(string Ref)
        {
            Clear();
            // SqlNumber checks Ref before the query runs, so a value that is not numeric throws
            // after Clear has already emptied the form.
            List<List<string>> X = QuaneNix.DataAccess.ExecQuary("select " +
                        "pref,descx,type,qty,qdesc,price,amount,sdate,edate,payee,curr,rate,flag from projectd where ref=" + SqlNumber(Ref) + " and id="+Id,
                       QuaneNix.App.DataName);
            // A count of 1 or less means no data row, and the form is left cleared with the old
            // tree still shown.
            if (X.Count > 1)
            {
                // Reference takes the Ref text as given, and LoadNodes then reads the tree by this
                // value.
                Reference.Text = Ref;
                QuaneNix.DataBase.SetComboSelection(Ctype,X[1][2]);
                Description.Text = X[1][1];
                // A date that fails to parse leaves the pickers at today's date from Clear, and
                // the error is not reported.
                try
                {
                    Sdate.Value = DateTime.Parse(X[1][7]);

                    Edate.Value = DateTime.Parse(X[1][8]);
                }
                catch (Exception)
                {
                }
                Tree1.Nodes.Clear();
                // This local Id holds the root caption and shadows the Id field used in the SQL,
                // which stays "0".
                string Id = QuaneNix.Dictionary.GetProgLabel("phases");
                // Only language 0 switches the tree to right-to-left layout; nothing here switches
                // it back for other languages.
                if (QuaneNix.App.Lang == 0)
                    this.Tree1.RightToLeftLayout = true;
                TreeNode TNode = new TreeNode();
                QuaneNix.DataItem Item = new QuaneNix.DataItem();
                Item.Description = Id;
                // The root code "0" is the pid LoadNodes looks for, so top-level buildings must be
                // saved with pid "0".
                Item.Code = "0";
                Item.Serial = "0";
                TNode.Tag = Item;
                TNode.Text = Id;
                LoadNodes(TNode);
                // LoadNodes fills the root before it is added, so the tree appears with its first
                // level already loaded.
                Tree1.Nodes.Add(TNode);
                // AfterExpand is subscribed again on every load, so after N loads each expand runs
                // NodeExpand N times.
                Tree1.AfterExpand += new TreeViewEventHandler(NodeExpand);
            }
        }

        #endregion LOAD

        #region Events
        /// <summary>
        /// New only calls Clear, so Tree1 still shows the last loaded project until another one is
        /// chosen.
        /// </summary>
        private void New_Click(object sender, System.EventArgs e)
        {
            Clear();
        }

        private void Save_Click(object sender, System.EventArgs e)
        {
            // Description is the only required field; an empty Reference is numbered in SavRec
            // rather than rejected.
            if (Description.Text != "")
            SavRec();
            else
                MessageBox.Show("enter description");
        }

        private void button2_Click(object sender, System.EventArgs e)
        {
            // The dialog is modal, centred on the screen, and works on the serial and descx
            // columns of projtype.
            QuaneNix.data Data = new QuaneNix.data("serial", "descx", "projtype", QuaneNix.App.DataName,1);
            Data.StartPosition=FormStartPosition.CenterScreen;
            Data.ShowDialog();
            // Types are reloaded after the dialog closes, so types added there show at once.
            LoadTypes();
        }

        private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Hiding panel2 keeps its values; the counts and the grid are still filled the next
            // time it opens.
            this.panel2.Visible = false;
        }

       /// <summary>
       /// Generates B buildings for the current reference, each with optional basements, repeated
       /// floors, an optional roof and an optional parking floor, writing every item through
       /// saveProjItem and then rebuilding Tree1.
       /// </summary>
       private void SaveProj_Click(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            // With no reference, nothing is saved, the panel stays open, and the wait cursor is
            // not reset.
            if (this.Reference.Text != "")
            {
                string R = this.Reference.Text;
                string Bid, Bf, Sid;
                // Both counts must be filled in and are parsed with Int32.Parse, so non-numeric
                // text throws before anything is saved.
                if (this.Builds.Text != "" & this.Bflours.Text != "")
                {
                    // B and F are read once before the loop; a B of zero or less makes no
                    // buildings, yet the panel still closes and the tree is rebuilt.
                    int B = Int32.Parse(this.Builds.Text);
                    int F = Int32.Parse(this.Bflours.Text);
                    // Every building gets the same floors, areas and parking; codes differ only by
                    // the building number after Bcode, such as 1/b1/2 for building 1, basement 1,
                    // apartment 2.
                    for (int i = 1; i <= B; i++)
                    {
                        //create building
                        Bid = saveProjItem(R, "0", QuaneNix.Dictionary.GetProgLabel("building") + " " + i.ToString(),
                                      this.Bcode.Text + i.ToString(), QuaneNix.Dictionary.GetProgLabel("building"),this.Bmeters.Text,"0","0","0");
                        //1 flours
                        int FL = 0;
                        // add baseflour 1
                        if (this.Gridx.Rows[0].Cells[1].Value != null)
                        {
                            // A basement is made only when its first area cell holds text, and its
                            // parent is the building, through the code held in Bid.
                            if (this.Gridx.Rows[0].Cells[1].Value.ToString() != "")
                            {
                                Bf = saveProjItem(R, Bid, QuaneNix.Dictionary.GetProgLabel("base") + " 1",
                                               this.Bcode.Text + i.ToString() + "/b1", QuaneNix.Dictionary.GetProgLabel("base"),this.Bmeters.Text,"0","0","0");
                                int j = 1;
                                // Columns.Count is 10 with ten columns, so area columns 1 to 9
                                // are read.
                                while (j < this.Gridx.Columns.Count)
                                {
                                    // Reading stops at the first empty cell, so an area after a
                                    // gap is ignored; with areas in columns 1,2,4 only two
                                    // apartments are made.
                                    if (this.Gridx.Rows[0].Cells[j].Value == null)
                                        break;
                                    if (this.Gridx.Rows[0].Cells[j].Value.ToString() == "")
                                        break;
                                    // S goes to saveProjItem as the meters value, so a cell that
                                    // is not a number throws after the earlier items are already
                                    // written.
                                    string S = this.Gridx.Rows[0].Cells[j].Value.ToString();
                                    Sid = saveProjItem(R, Bf, QuaneNix.Dictionary.GetProgLabel("apart") + " " + j.ToString(),
                                                    this.Bcode.Text + i.ToString() + "/b1/" + j.ToString(),QuaneNix.Dictionary.GetProgLabel("apart"),
                                                    S,"0","0","0");
                                    j++;
                                }
                                // FL counts the basements made, from 0 to 2, so that the repeated
                                // floors can fill the remaining levels.
                                FL++;
                            }
                        }
                        // add baseflour 2
                        if (this.Gridx.Rows[1].Cells[1].Value != null)
                        {
                            if (this.Gridx.Rows[1].Cells[1].Value.ToString() != "")
                            {
                                // Basement 2 is checked on its own, so it is made even when
                                // basement 1 is not, and it still gets the b2 code.
                                Bf = saveProjItem(R, Bid, QuaneNix.Dictionary.GetProgLabel("base") + " 2",
                                               this.Bcode.Text + i.ToString() + "/b2", QuaneNix.Dictionary.GetProgLabel("base"),this.Bmeters.Text,"0","0","0");
                                int j = 1;
                                while (j < this.Gridx.Columns.Count)
                                {
                                    if (this.Gridx.Rows[1].Cells[j].Value == null)
                                        break;
                                    if (this.Gridx.Rows[1].Cells[j].Value.ToString() == "")
                                        break;
                                    string S = this.Gridx.Rows[1].Cells[j].Value.ToString();
                                    Sid = saveProjItem(R, Bf, QuaneNix.Dictionary.GetProgLabel("apart") + " " + j.ToString(),
                                                    this.Bcode.Text + i.ToString() + "/b2/" + j.ToString(),QuaneNix.Dictionary.GetProgLabel("apart"),
                                                    S,"0","0","0");
                                    j++;
                                }
                                FL++;
                            }
                        }
                        //add repeat flours
                        for (int k = FL; k < F; k++)
                        {
                            // With F = 5 and one basement, k runs from 1 to 4 and k + 1 - FL
                            // numbers the floors 1 to 4; when F is not above FL, no floor is made.
                            Bf = saveProjItem(R, Bid, QuaneNix.Dictionary.GetProgLabel("floor") + " " + (k + 1 - FL).ToString(),
                                               this.Bcode.Text + i.ToString() + "/" + (k + 1 - FL).ToString(), QuaneNix.Dictionary.GetProgLabel("floor"),this.Bmeters.Text,"0","0","0");
                            // Every repeated floor gets the same apartments, read from grid row 2.
                            int j = 1;
                            while (j < this.Gridx.Columns.Count)
                            {
                                if (this.Gridx.Rows[2].Cells[j].Value == null)
                                    break;
                                if (this.Gridx.Rows[2].Cells[j].Value.ToString() == "")
                                    break;
                                string S = this.Gridx.Rows[2].Cells[j].Value.ToString();
                                Sid = saveProjItem(R, Bf, QuaneNix.Dictionary.GetProgLabel("apart") + " " + j.ToString(),
                                                    this.Bcode.Text + i.ToString() + "/" + (k + 1 - FL).ToString() + "/" + j.ToString(),QuaneNix.Dictionary.GetProgLabel("apart"),
                                                    S,"0","0","0");
                                j++;
                            }
                        }

                        // add roof
                        if (this.Gridx.Rows[3].Cells[1].Value != null)
                        {
                            if (this.Gridx.Rows[3].Cells[1].Value.ToString() != "")
                            {
                                // The roof is extra and does not count toward F, so it is added
                                // after all F levels whenever its first cell is filled.
                                Bf = saveProjItem(R, Bid, QuaneNix.Dictionary.GetProgLabel("roof") + " 1",
                                               this.Bcode.Text + i.ToString() + "/r1", QuaneNix.Dictionary.GetProgLabel("roof"),this.Bmeters.Text,"0","0","0");
                                int j = 1;
                                while (j < this.Gridx.Columns.Count)
                                {
                                    if (this.Gridx.Rows[3].Cells[j].Value == null)
                                        break;
                                    if (this.Gridx.Rows[3].Cells[j].Value.ToString() == "")
                                        break;
                                    string S = this.Gridx.Rows[3].Cells[j].Value.ToString();
                                    Sid = saveProjItem(R, Bf, QuaneNix.Dictionary.GetProgLabel("apart") + " " + j.ToString(),
                                                    this.Bcode.Text + i.ToString() + "/r1/" + j.ToString(),QuaneNix.Dictionary.GetProgLabel("apart"),
                                                    S,"0","0","0");
                                    j++;
                                }
                                // FL changes here after its last use, so it has no effect on the
                                // roof.
                                FL++;
                            }
                        }
                        
                        // add parks under roof
                        if (this.Parks.Text != "")
                        {
                            // Int32.Parse throws here when Parks is not numeric, after the levels
                            // of this building are already saved.
                            int P = Int32.Parse(this.Parks.Text);
                            // Pid for each child is the parent's code as returned by saveProjItem,
                            // not its serial.
                            string F2 = saveProjItem(R, Bid, QuaneNix.Dictionary.GetProgLabel("parkflour") + " ",
                                              this.Bcode.Text + i.ToString() + "/p1", QuaneNix.Dictionary.GetProgLabel("parkflour"),
                                              this.Bmeters.Text,"0","0","0");
                            // A count of zero still makes the parking floor, only with no spaces
                            // under it.
                            for (int j = 1; j <= P; j++)
                            {
                                // Parking spaces get "0" meters, and their codes run from p1/1 to
                                // p1/P after the building's code.
                                string Sid2 = saveProjItem(R, F2, QuaneNix.Dictionary.GetProgLabel("park") + " " + j.ToString(),
                                           this.Bcode.Text + i.ToString()+"/p1/"+j.ToString(),QuaneNix.Dictionary.GetProgLabel("park"),"0","0","0","0");
                            }

                        }

                    }
                }

                // The panel closes and the tree is rebuilt even when Builds or Bflours was empty
                // and nothing was generated.
                panel2.Visible = false;
                //Reload Tree
                this.Tree1.Nodes.Clear();
                // The root is rebuilt the same way as in GetRec, with code "0", so the new
                // buildings appear as its children.
                string Id = QuaneNix.Dictionary.GetProgLabel("phases");
                if (QuaneNix.App.Lang == 0)
                    this.Tree1.RightToLeftLayout = true;
                TreeNode TNode = new TreeNode();
                QuaneNix.DataItem Item = new QuaneNix.DataItem();
                Item.Description = Id;
                Item.Code = "0";
                Item.Serial = "0";
                TNode.Tag = Item;
                TNode.Text = Id;
                LoadNodes(TNode);
                Tree1.Nodes.Add(TNode);
                // Each call adds another AfterExpand handler, the same as in GetRec.
                Tree1.AfterExpand += new TreeViewEventHandler(NodeExpand);

                this.Cursor = Cursors.Default;
            }

        }
        /// <summary>
        /// Each item is written twice: a projects row with a new serial whose code comes back as
        /// the new id, and a matching phased row keyed by that serial.
        /// </summary>
        private string saveProjItem(string Ref, string Pid, string description,string uref,string type,string meters,string estimate,string actual,string price)
        {
            // All numeric arguments are parsed first, so a bad ref, meters, estimate, actual or
            // price throws before anything for this item is written.
            string Rn = SqlNumber(Ref), Mn = SqlNumber(meters), En = SqlNumber(estimate), An = SqlNumber(actual), Pn = SqlNumber(price);
            // S is the serial that SaveNewId returns; it keys the uref update, the phased row and
            // the final code lookup.
            string S = QuaneNix.Item.SaveNewId("0", Pid, description, "0", Ref, "projects", QuaneNix.App.DataName);
            // uref is stored after the insert, so projects rows briefly have no uref.
            QuaneNix.DataAccess.Exec("update projects set uref='" + uref.Replace("'", "''") + "',payee=0 where serial=" + S, QuaneNix.App.DataName);
            // The phased row stores id 0, the parent's code (or "0" for a building) as pid, and
            // the type label passed in as typed.
            string Q = "insert into phased(ref,pid,uref,id,serial,descx,typed,meters,estimate,actual,price,payee) values(" +
                       Rn + ",'" + Pid.Replace("'", "''") + "','" + uref.Replace("'", "''") + "',0," + S + ",'" + description.Replace("'", "''") + "','"+type.Replace("'", "''")+"'," +
                       Mn + "," + En + "," + An + "," + Pn + ",0)";
            QuaneNix.DataAccess.Exec(Q, QuaneNix.App.DataName);
            // The returned code is what callers pass as Pid for the next level down, and what
            // LoadNodes matches pid against.
            return QuaneNix.DataAccess.ExecVal("select code from projects where serial=" + S, QuaneNix.App.DataName);
        }


        #endregion Events

        #region Tree
        /// <summary>
        /// Replaces a node's children with the projects rows whose pid is that node's code, in code
        /// order, and gives each row that has children of its own a placeholder.
        /// </summary>
        public void LoadNodes(System.Windows.Forms.TreeNode Tr)
        {
            // Clearing first removes the placeholder or an earlier load, so a reload never doubles
            // the children.
            Tr.Nodes.Clear();
            QuaneNix.DataItem Itemk = (QuaneNix.DataItem)Tr.Tag;
            // Children are matched on pid equal to the parent's code and read from the "Data"
            // database, not App.DataName, so both must point at the same store.
            List<List<string>> Q = QuaneNix.DataAccess.ExecQuary("select code,ref,descx,type,serial from projects where id=" + Id + 
                                                                   " and ref="+SqlNumber(this.Reference.Text)+
                                                                   " and pid='" + Itemk.Code.Replace("'", "''") + "' order by code", "Data");
            for (int i = 1; i < Q.Count; i++)
            {

                TreeNode TNode = new TreeNode();
                QuaneNix.DataItem Item = new QuaneNix.DataItem();
                Item.Code = Q[i][0];
                Item.Reference = Q[i][1];
                Item.Description = Q[i][2];
                // Item.Type is left-padded to two characters, so "5" becomes "05"; a longer value
                // is kept as it is.
                Item.Type = Q[i][3];
                if (Item.Type.Length==1)
                    Item.Type = "0"+Item.Type;
                Item.Serial = Q[i][4];
                TNode.Tag = Item;
                TNode.Text = Item.Description;

                // This child count is not filtered by id or ref, so any projects row with a
                // matching pid adds the placeholder.
                string H = QuaneNix.DataAccess.ExecVal("select count(*) from projects where pid='" + Item.Code.Replace("'", "''") + "'", "Data");
                if (H != "0")
                {
                    // The "Loading" child only gives the node an expand glyph; LoadNodes replaces
                    // it with the real children on expand.
                    TreeNode TNodee = new TreeNode();
                    TNodee.Text = "Loading";
                    TNode.Nodes.Add(TNodee);
                }

                // The raw type column is tested here, not the padded Item.Type, so a type of "0"
                // keeps the default colour.
                if (Q[i][3]!="0")
                    TNode.ForeColor = Color.Sienna;

                Tr.Nodes.Add(TNode);
            }
            Tr.Expand();
        }
        /// <summary>
        /// This reloads the node that was expanded, e.Node.
        /// </summary>
        public void NodeExpand(object sender, TreeViewEventArgs e)
        {
            // The null check skips events that carry no node; otherwise the expanded node's
            // children are read again each time it opens.
            if (e.Node != null)
                LoadNodes(e.Node);

        }
        #endregion TREE

        /// <summary>
        /// Selecting a project loads its header and tree, and GetRec clears the form fields first.
        /// </summary>
        private void Cproj_SelectedIndexChanged(object sender, EventArgs e)
        {
            string S = QuaneNix.DataBase.GetComboSelection(Cproj);
            // "0" marks no selection; any other value is loaded as a reference.
            if (S!="0")
                GetRec(S);

        }

        private void Help_Click(object sender, EventArgs e)
        {
            // Opens the generator panel over Tree1; nothing is reset, so values from an earlier
            // use are still there.
            this.panel2.Visible = true;
        }

    }
}
