/*
 * Provides a borderless Windows Forms screen for maintaining asset records in the enterprise
 * table. Each record has a group, a purchase price and date, a supplier, an account, depreciation
 * and tax values, and a grid of additions. The list box and the Search dialog both lead to GetRec,
 * which clears the form, reads the enterprise row, selects the matching group and then calls
 * GetAssetDets for the asset details. Save writes the enterprise row first, so Serial holds a key
 * before SaveAssetDets stores the details under it. Serial.Text and Reference.Text mark the loaded
 * record, and Add, the grid double-click, Delete and Archive check them before acting.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Simple12
{
    public class Assetd : Form
    {
        private Panel Cap;
        private LinkLabel Cls;
        private Label label9;
        private TextBox Dep;
        private Label label1;
        private TextBox Price;
        private Label label8;
        private Label label3;
        private TextBox Description;
        private TextBox Reference;
        private Label label2;
        private Label label4;
        private ComboBox Cgroup;
        private Button Search;
        private Button Delete;
        private Button New;
        private Button Print;
        private Button Save;
        private CheckBox checkBox1;
        private Label Code;
        private Button button1;
        private ListBox listBox1;
        private Button button2;
        private Label Head;
        private Panel panel1;
        private DataGridView asgrid;
        private Panel panel4;
        private DataGridView RepGridx;
        private Label Serial;
        private DateTimePicker Edate;
        private Button Add;
        private Button Psearch;
        private TextBox Pdescription;
        private Label label19;
        public TextBox Pcode;
        private ComboBox Cacc;
        private Label label5;
        private TextBox Comment;
        private Label label6;
        private Label label7;
        public TextBox Dtax;
        private Button Arcb;

        /// <summary>
        /// Copied from QuaneNix.App.CurId in the constructor and passed on only to the Archive
        /// dialog.
        /// </summary>
        public string CurId;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Used as the item type for new records, as the SearchObj filter (parsed to int) and,
        /// through GetTypeCode, as the code prefix for groups; the list box fill passes a literal
        /// "24", so changing this field alone leaves the list unchanged.
        /// </summary>
        public string Type = "24";
        /// <summary>
        /// Never reassigned in this class, so AssetDet, ProcessPurInv and Archive always receive
        /// "0".
        /// </summary>
        string Id = "0";
       
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Delete = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.Print = new System.Windows.Forms.Button();
            this.New = new System.Windows.Forms.Button();
            this.Search = new System.Windows.Forms.Button();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.button2 = new System.Windows.Forms.Button();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.Dep = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Price = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.Description = new System.Windows.Forms.TextBox();
            this.Reference = new System.Windows.Forms.TextBox();
            this.Cgroup = new System.Windows.Forms.ComboBox();
            this.Code = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.asgrid = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.RepGridx = new System.Windows.Forms.DataGridView();
            this.Serial = new System.Windows.Forms.Label();
            this.Edate = new System.Windows.Forms.DateTimePicker();
            this.Add = new System.Windows.Forms.Button();
            this.Psearch = new System.Windows.Forms.Button();
            this.Pdescription = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.Pcode = new System.Windows.Forms.TextBox();
            this.Cacc = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Comment = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.Dtax = new System.Windows.Forms.TextBox();
            this.Arcb = new System.Windows.Forms.Button();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.asgrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepGridx)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Arcb);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Delete);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Controls.Add(this.Print);
            this.Cap.Controls.Add(this.New);
            this.Cap.Controls.Add(this.Search);
            this.Cap.Location = new System.Drawing.Point(20, 19);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(940, 57);
            this.Cap.TabIndex = 206;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
            this.Head.ForeColor = System.Drawing.Color.PowderBlue;
            this.Head.Location = new System.Drawing.Point(102, 3);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(211, 51);
            this.Head.TabIndex = 452;
            this.Head.Tag = "font";
            this.Head.Text = "assets";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Delete
            // 
            this.Delete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Delete.FlatAppearance.BorderSize = 0;
            this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Delete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.Delete.ForeColor = System.Drawing.Color.White;
            this.Delete.Location = new System.Drawing.Point(849, 5);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(83, 46);
            this.Delete.TabIndex = 538;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(590, 5);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 535;
            this.Save.Tag = "حغظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Print
            // 
            this.Print.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Print.FlatAppearance.BorderSize = 0;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.Print.ForeColor = System.Drawing.Color.White;
            this.Print.Location = new System.Drawing.Point(677, 5);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(83, 46);
            this.Print.TabIndex = 536;
            this.Print.Tag = "طباعة";
            this.Print.Text = "print";
            this.Print.UseVisualStyleBackColor = false;
            this.Print.Click += new System.EventHandler(this.Print_Click);
            // 
            // New
            // 
            this.New.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.New.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.New.FlatAppearance.BorderSize = 0;
            this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.New.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.New.ForeColor = System.Drawing.Color.White;
            this.New.Location = new System.Drawing.Point(503, 5);
            this.New.Name = "New";
            this.New.Size = new System.Drawing.Size(83, 46);
            this.New.TabIndex = 537;
            this.New.Tag = "جديد";
            this.New.Text = "new";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new System.EventHandler(this.New_Click);
            // 
            // Search
            // 
            this.Search.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Search.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Search.FlatAppearance.BorderSize = 0;
            this.Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Search.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.Search.ForeColor = System.Drawing.Color.White;
            this.Search.Location = new System.Drawing.Point(763, 5);
            this.Search.Name = "Search";
            this.Search.Size = new System.Drawing.Size(83, 46);
            this.Search.TabIndex = 539;
            this.Search.Tag = "بحث";
            this.Search.Text = "search";
            this.Search.UseVisualStyleBackColor = false;
            this.Search.Click += new System.EventHandler(this.Search_Click);
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(961, 4);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(35, 27);
            this.Cls.TabIndex = 281;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.DimGray;
            this.button2.ForeColor = System.Drawing.Color.White;
            this.button2.Location = new System.Drawing.Point(372, 151);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(31, 26);
            this.button2.TabIndex = 544;
            this.button2.Tag = "X";
            this.button2.Text = "X";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(696, 83);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(262, 485);
            this.listBox1.TabIndex = 542;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label2.Location = new System.Drawing.Point(20, 126);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 16);
            this.label2.TabIndex = 215;
            this.label2.Tag = "الإسم";
            this.label2.Text = "name";
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label3.Location = new System.Drawing.Point(21, 156);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 16);
            this.label3.TabIndex = 217;
            this.label3.Tag = "المجموعة";
            this.label3.Text = "group";
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label4.Location = new System.Drawing.Point(20, 101);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 16);
            this.label4.TabIndex = 214;
            this.label4.Tag = "الكود";
            this.label4.Text = "code";
            // 
            // checkBox1
            // 
            this.checkBox1.ForeColor = System.Drawing.Color.Maroon;
            this.checkBox1.Location = new System.Drawing.Point(456, 99);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(100, 18);
            this.checkBox1.TabIndex = 541;
            this.checkBox1.Tag = "متوقف";
            this.checkBox1.Text = "stoped";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(235, 218);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 16);
            this.label9.TabIndex = 226;
            this.label9.Tag = "تاريخ شراء";
            this.label9.Text = "pdate";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Dep
            // 
            this.Dep.Location = new System.Drawing.Point(127, 244);
            this.Dep.Name = "Dep";
            this.Dep.Size = new System.Drawing.Size(96, 20);
            this.Dep.TabIndex = 223;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(21, 245);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.TabIndex = 222;
            this.label1.Tag = "إهلاك";
            this.label1.Text = "depreciation";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Price
            // 
            this.Price.Location = new System.Drawing.Point(127, 218);
            this.Price.Name = "Price";
            this.Price.Size = new System.Drawing.Size(97, 20);
            this.Price.TabIndex = 221;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(21, 220);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 16);
            this.label8.TabIndex = 220;
            this.label8.Tag = "شراء";
            this.label8.Text = "pprice";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Description
            // 
            this.Description.Location = new System.Drawing.Point(127, 124);
            this.Description.Name = "Description";
            this.Description.Size = new System.Drawing.Size(278, 20);
            this.Description.TabIndex = 213;
            // 
            // Reference
            // 
            this.Reference.Location = new System.Drawing.Point(127, 99);
            this.Reference.Name = "Reference";
            this.Reference.Size = new System.Drawing.Size(93, 20);
            this.Reference.TabIndex = 216;
            // 
            // Cgroup
            // 
            this.Cgroup.FormattingEnabled = true;
            this.Cgroup.Location = new System.Drawing.Point(127, 153);
            this.Cgroup.Name = "Cgroup";
            this.Cgroup.Size = new System.Drawing.Size(207, 21);
            this.Cgroup.TabIndex = 218;
            // 
            // Code
            // 
            this.Code.BackColor = System.Drawing.Color.DarkGray;
            this.Code.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Code.Location = new System.Drawing.Point(417, 151);
            this.Code.Name = "Code";
            this.Code.Size = new System.Drawing.Size(129, 22);
            this.Code.TabIndex = 542;
            this.Code.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Code.Visible = false;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.DimGray;
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(340, 151);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(32, 26);
            this.button1.TabIndex = 543;
            this.button1.Text = "+";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.MidnightBlue;
            this.panel1.Location = new System.Drawing.Point(697, 84);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(262, 485);
            this.panel1.TabIndex = 543;
            // 
            // asgrid
            // 
            this.asgrid.BackgroundColor = System.Drawing.Color.White;
            this.asgrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.asgrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.asgrid.DefaultCellStyle = dataGridViewCellStyle1;
            this.asgrid.GridColor = System.Drawing.Color.Gainsboro;
            this.asgrid.Location = new System.Drawing.Point(24, 302);
            this.asgrid.MultiSelect = false;
            this.asgrid.Name = "asgrid";
            this.asgrid.ReadOnly = true;
            this.asgrid.RowHeadersVisible = false;
            this.asgrid.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.asgrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.asgrid.Size = new System.Drawing.Size(608, 218);
            this.asgrid.TabIndex = 545;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel4.Location = new System.Drawing.Point(25, 303);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(608, 218);
            this.panel4.TabIndex = 546;
            // 
            // RepGridx
            // 
            this.RepGridx.BackgroundColor = System.Drawing.Color.White;
            this.RepGridx.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.RepGridx.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.RepGridx.DefaultCellStyle = dataGridViewCellStyle2;
            this.RepGridx.GridColor = System.Drawing.Color.Gainsboro;
            this.RepGridx.Location = new System.Drawing.Point(24, 302);
            this.RepGridx.Name = "RepGridx";
            this.RepGridx.RowHeadersVisible = false;
            this.RepGridx.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.RepGridx.Size = new System.Drawing.Size(608, 218);
            this.RepGridx.TabIndex = 547;
            // 
            // Serial
            // 
            this.Serial.ForeColor = System.Drawing.Color.White;
            this.Serial.Location = new System.Drawing.Point(295, 99);
            this.Serial.Name = "Serial";
            this.Serial.Size = new System.Drawing.Size(108, 17);
            this.Serial.TabIndex = 548;
            this.Serial.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edate
            // 
            this.Edate.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Edate.Location = new System.Drawing.Point(332, 216);
            this.Edate.Name = "Edate";
            this.Edate.RightToLeftLayout = true;
            this.Edate.Size = new System.Drawing.Size(119, 22);
            this.Edate.TabIndex = 549;
            // 
            // Add
            // 
            this.Add.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Add.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Add.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Add.FlatAppearance.BorderSize = 0;
            this.Add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Add.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.Add.ForeColor = System.Drawing.Color.White;
            this.Add.Location = new System.Drawing.Point(523, 529);
            this.Add.Name = "Add";
            this.Add.Size = new System.Drawing.Size(111, 46);
            this.Add.TabIndex = 550;
            this.Add.Tag = "جديد";
            this.Add.Text = "add";
            this.Add.UseVisualStyleBackColor = false;
            this.Add.Click += new System.EventHandler(this.Add_Click);
            // 
            // Psearch
            // 
            this.Psearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Psearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Psearch.FlatAppearance.BorderColor = System.Drawing.Color.MediumAquamarine;
            this.Psearch.FlatAppearance.BorderSize = 0;
            this.Psearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Psearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Psearch.ForeColor = System.Drawing.Color.White;
            this.Psearch.Location = new System.Drawing.Point(573, 181);
            this.Psearch.Name = "Psearch";
            this.Psearch.Size = new System.Drawing.Size(59, 25);
            this.Psearch.TabIndex = 554;
            this.Psearch.Tag = "بحث";
            this.Psearch.Text = "search";
            this.Psearch.UseVisualStyleBackColor = false;
            this.Psearch.Click += new System.EventHandler(this.Psearch_Click);
            // 
            // Pdescription
            // 
            this.Pdescription.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.Pdescription.Location = new System.Drawing.Point(206, 182);
            this.Pdescription.Name = "Pdescription";
            this.Pdescription.Size = new System.Drawing.Size(358, 22);
            this.Pdescription.TabIndex = 553;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label19.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label19.Location = new System.Drawing.Point(21, 185);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(100, 16);
            this.label19.TabIndex = 552;
            this.label19.Tag = "";
            this.label19.Text = "supp";
            // 
            // Pcode
            // 
            this.Pcode.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.Pcode.Location = new System.Drawing.Point(127, 182);
            this.Pcode.Name = "Pcode";
            this.Pcode.Size = new System.Drawing.Size(73, 22);
            this.Pcode.TabIndex = 551;
            this.Pcode.TextChanged += new System.EventHandler(this.Pcode_TextChanged);
            // 
            // Cacc
            // 
            this.Cacc.FormattingEnabled = true;
            this.Cacc.Location = new System.Drawing.Point(332, 243);
            this.Cacc.Name = "Cacc";
            this.Cacc.Size = new System.Drawing.Size(302, 21);
            this.Cacc.TabIndex = 556;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label5.Location = new System.Drawing.Point(235, 246);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 16);
            this.label5.TabIndex = 555;
            this.label5.Tag = "";
            this.label5.Text = "account";
            // 
            // Comment
            // 
            this.Comment.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.Comment.Location = new System.Drawing.Point(127, 270);
            this.Comment.Name = "Comment";
            this.Comment.Size = new System.Drawing.Size(508, 22);
            this.Comment.TabIndex = 558;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label6.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label6.Location = new System.Drawing.Point(21, 273);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 16);
            this.label6.TabIndex = 557;
            this.label6.Tag = "";
            this.label6.Text = "comment";
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label7.Location = new System.Drawing.Point(460, 217);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 16);
            this.label7.TabIndex = 559;
            this.label7.Tag = "";
            this.label7.Text = "dtax";
            // 
            // Dtax
            // 
            this.Dtax.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.Dtax.Location = new System.Drawing.Point(560, 213);
            this.Dtax.Name = "Dtax";
            this.Dtax.Size = new System.Drawing.Size(73, 22);
            this.Dtax.TabIndex = 560;
            // 
            // Arcb
            // 
            this.Arcb.BackColor = System.Drawing.Color.Transparent;
            this.Arcb.BackgroundImage = global::Simple12.Properties.Resources.archive;
            this.Arcb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Arcb.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Arcb.FlatAppearance.BorderSize = 0;
            this.Arcb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Arcb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.Arcb.ForeColor = System.Drawing.Color.White;
            this.Arcb.Location = new System.Drawing.Point(11, 11);
            this.Arcb.Name = "Arcb";
            this.Arcb.Size = new System.Drawing.Size(51, 34);
            this.Arcb.TabIndex = 677;
            this.Arcb.Tag = "";
            this.Arcb.UseVisualStyleBackColor = false;
            this.Arcb.Click += new System.EventHandler(this.Arcb_Click);
            // 
            // Assetd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Dtax);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.Comment);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.Cacc);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Psearch);
            this.Controls.Add(this.Pdescription);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.Pcode);
            this.Controls.Add(this.Add);
            this.Controls.Add(this.Edate);
            this.Controls.Add(this.Serial);
            this.Controls.Add(this.asgrid);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.RepGridx);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.Dep);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Code);
            this.Controls.Add(this.Price);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cgroup);
            this.Controls.Add(this.Description);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.Reference);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Assetd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Assetd";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.asgrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepGridx)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public Assetd()
        {
            InitializeComponent();

            // Runs after InitializeComponent so that every control already exists when the layout
            // is applied.
            QuaneNix.App.Rtl(this);

            // Columns must exist before any record is loaded, because GetAssetDets writes into
            // cells 0 to 3.
            ShapGrid();

            LoadGroup();

            QuaneNix.DataBase.FillType(listBox1, "24");
            // The list box gets type "24" items (cast to QuaneNix.Item on selection) and the
            // account combo gets type "15" items.
            QuaneNix.DataBase.FillType(Cacc, "15");
            asgrid.DoubleClick += new EventHandler(gridclick);
            CurId = QuaneNix.App.CurId;
        }
        /// <summary>
        /// Opens AssetDet for one existing addition, passing the Serx that GetAssetDets stored in
        /// the row Tag, then reloads the record by its reference so the grid shows any changes made
        /// in the dialog.
        /// </summary>
        void gridclick(object sender, EventArgs e)
        {
            // Only rows added by GetAssetDets carry a Tag, and an empty Reference means nothing is
            // loaded, so both cases do nothing.
            if (asgrid.CurrentRow != null && asgrid.CurrentRow.Tag != null & Reference.Text != "")
            {
                string lastref = Reference.Text;
                AssetDet cp = new AssetDet(Id, Description.Text, Serial.Text,
                    asgrid.CurrentRow.Tag.ToString(), QuaneNix.DataBase.GetComboSelection(Cacc));

                cp.ShowDialog();
                GetRec(lastref);
            }
        }
        /// <summary>
        /// Adds four unbound columns (description, value, date, supplier); GetAssetDets fills them
        /// by index, and Prep copies every column, so adding a column changes both.
        /// </summary>
        void ShapGrid()
        {
            int w = asgrid.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("desc"));
            asgrid.Columns[w].Width = 280;

            w = asgrid.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("value"));
            asgrid.Columns[w].Width = 80;

            w = asgrid.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("date"));
            asgrid.Columns[w].Width = 90;

            w = asgrid.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("supp"));
            asgrid.Columns[w].Width = 220;

        }

        /// <summary>
        /// Guarded fields (price, depreciation, tax, supplier) keep whatever value the Asset loaded
        /// from Serial when their box is empty, while the date, account, comment and Typed ("0")
        /// are always overwritten.
        /// </summary>
        void SaveAssetDets()
        {
            QuaneNix.Asset ast = new QuaneNix.Asset(Serial.Text);
            ast.Adds.Clear();

            if (Price.Text != "") ast.Price = Price.Text;
            ast.Date = Edate.Value.ToString(QuaneNix.App.DateFormat);
            if (Pcode.Tag != null) ast.Supp = Pcode.Tag.ToString();
            if (Dep.Text != "") ast.Dep = Dep.Text;
            ast.Acc = QuaneNix.DataBase.GetComboSelection(Cacc);
            ast.Comment = Comment.Text;
            ast.Typed = "0";
            if (Dtax.Text != "") ast.Dtax = Dtax.Text;
            ast.Save();
        }
        /// <summary>
        /// Loads the Asset for the current Serial into the detail boxes and appends one grid row
        /// per addition.
        /// </summary>
        void GetAssetDets()
        {
            QuaneNix.Asset ast = new QuaneNix.Asset(Serial.Text);
            // An exception in any assignment skips the remaining assignments without a message,
            // but the grid loop below still runs.
            try
            {
                Price.Text = ast.Price;
                // The date is parsed only when its text is longer than 10 characters, so a
                // 10-character value leaves Edate at the value Clear set.
                if (ast.Date.Length > 10) Edate.Value = Convert.ToDateTime(ast.Date);
                Dep.Text = ast.Dep;
                QuaneNix.DataBase.SetComboSelection(Cacc, ast.Acc);
                // Setting Pcode.Text fires Pcode_TextChanged, which looks the reference up again
                // and restores Pcode.Tag and Pdescription.
                Pcode.Text = QuaneNix.DataAccess.ExecVal("select ref from enterprise where serial=" + ast.Supp, QuaneNix.App.DataName);
                Comment.Text = ast.Comment;
                Dtax.Text = ast.Dtax;
            }
            catch (Exception )
            {

            }

            // A record with at least one addition has Save and Delete disabled; only Clear enables
            // them again.
            for (int x = 0; x < ast.Adds.Count; x++)
            {
                Save.Enabled = false;
                Delete.Enabled = false;
                int i = asgrid.Rows.Add();
                asgrid.Rows[i].Tag = ast.Adds[x].Serx;

                asgrid.Rows[i].Cells[0].Value = ast.Adds[x].Desc;
                asgrid.Rows[i].Cells[1].Value = ast.Adds[x].Amount;

                if (ast.Adds[x].Date.Length > 10) asgrid.Rows[i].Cells[2].Value = QuaneNix.App.AdjustDate(ast.Adds[x].Date);
                // The supplier column shows descx looked up from the addition's supplier serial.
                asgrid.Rows[i].Cells[3].Value = QuaneNix.DataAccess.ExecVal("select descx from enterprise where serial=" + ast.Adds[x].Supp, QuaneNix.App.DataName);


            }

        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }
        /// <summary>
        /// Resets the record fields but leaves the Code label and the group selection unchanged;
        /// setting Pcode.Text to empty also fires Pcode_TextChanged, which nulls the Tag.
        /// </summary>
        void Clear()
        {
            Serial.Text = "";
            Reference.Text = "";
            Description.Text = "";
            Comment.Text = "";
            Price.Text = "";
            Dtax.Text = "";
            Edate.Value = DateTime.Now;
            Dep.Text = "";
            Save.Enabled = true;
            Delete.Enabled = true;
            Pcode.Text = "";
            Pcode.Tag = null;
            Pdescription.Text = "";
            asgrid.Rows.Clear();
            Cacc.SelectedIndex = -1;
            Cacc.Text = "";
            checkBox1.Checked = false;
        }

        /// <summary>
        /// Needs a description, a price and a chosen account, otherwise shows "Complete Data" and
        /// writes nothing.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (Description.Text != "" & Price.Text != "" & Cacc.SelectedIndex != -1)
            {

                // Falls back to the first group, which requires at least one group in Cgroup.
                if (Cgroup.SelectedIndex == -1) Cgroup.SelectedIndex = 0;
                if (Cacc.SelectedIndex == -1) Cacc.SelectedIndex = 0;
                QuaneNix.DataItem gitem = (QuaneNix.DataItem)Cgroup.SelectedItem;
                // A new record gets its serial from SaveNew, and its reference is then read back
                // from the table; the stopped checkbox is written only in the update branch.
                if (Serial.Text == "")
                {
                    Serial.Text = QuaneNix.Item.SaveNew(gitem.Code, Description.Text, Type, Reference.Text, "enterprise", QuaneNix.App.DataName);
                    Reference.Text = QuaneNix.DataAccess.ExecVal("select ref from enterprise where serial=" + Serial.Text, QuaneNix.App.DataName);
                }
                else
                {

                    string stoped = "0";

                    if (checkBox1.Checked) stoped = "1";
                    QuaneNix.DataAccess.Exec("update enterprise set pid='" + gitem.Code.Replace("'", "''") + "',status=" + stoped + ",descx='" + Description.Text.Replace("'", "''") + "' where serial=" + Serial.Text, QuaneNix.App.DataName);

                }

                SaveAssetDets();

                // Purchase processing runs only when the purchase year, as text, equals
                // QuaneNix.App.TransName.
                if (Edate.Value.Year.ToString() == QuaneNix.App.TransName) QuaneNix.Business.ProcessPurInv(Id, Serial.Text, "0");
                listBox1.Items.Clear();
                QuaneNix.DataBase.FillType(listBox1, "24");
            }
            else MessageBox.Show("Complete Data");
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Loads the first selected result, if any, from QuaneNix.App.Choices.
        /// </summary>
        private void Search_Click(object sender, EventArgs e)
        {
            QuaneNix.SearchObj sfrm = new QuaneNix.SearchObj(Convert.ToInt32(Type));
            sfrm.ShowDialog();

            if (QuaneNix.App.Choices.Count > 0)
            {
                GetRec(QuaneNix.App.Choices[0].Ref);
            }
        }
        /// <summary>
        /// The query result holds data from index 1 onward, so Count &gt; 1 means the row was
        /// found; if no group Code matches pid, Cgroup keeps its previous selection, because Clear
        /// does not reset it.
        /// </summary>
        public void GetRec(string rf)
        {
            Clear();
            QuaneNix.DataItem il = QuaneNix.DataItem.GetByRef(rf);
            Reference.Text = il.Reference;
            Description.Text = il.Description;
            Serial.Text = il.Serial;
            Code.Text = il.Code;

            string cd = "";
            List<List<string>> trans = QuaneNix.DataAccess.ExecQuary("select pid,edate,profile,status from enterprise where serial=" + il.Serial, QuaneNix.App.DataName);
            if (trans.Count > 1)
            {
                cd = trans[1][0];
                checkBox1.Checked = trans[1][3].Trim() == "1";

            }
            for (int i = 0; i < Cgroup.Items.Count; i++)
            {
                QuaneNix.DataItem vl = (QuaneNix.DataItem)Cgroup.Items[i];
                if (vl.Code == cd)
                {
                    Cgroup.SelectedIndex = i;
                    break;
                }
            }

            GetAssetDets();
        }
        /// <summary>
        /// Rebuilds the group combo from type 0 rows whose code starts with the type code, ordered
        /// by code, reading data from index 1.
        /// </summary>
        void LoadGroup()
        {
            Cgroup.Items.Clear();

            List<List<string>> trans = QuaneNix.DataAccess.ExecQuary("select code,ref,descx,type,serial from enterprise where type=0 and code like '"
                + QuaneNix.DataItem.GetTypeCode(Type) + "%' order by code", QuaneNix.App.DataName);
            for (int i = 1; i < trans.Count; i++)
            {
                QuaneNix.DataItem it = new QuaneNix.DataItem();
                it.Code = trans[i][0];
                it.Reference = trans[i][1];
                it.Description = trans[i][2];
                it.Type = trans[i][3];
                it.Serial = trans[i][4];

                Cgroup.Items.Add(it);
            }
        }
        /// <summary>
        /// The input dialog writes into a throwaway TextBox; empty text cancels, otherwise a type
        /// "0" group is saved under the type code and the combo is reloaded.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            TextBox cb = new TextBox();
            QuaneNix.input ip = new QuaneNix.input(cb);

            ip.ShowDialog();
            if (cb.Text != "")
            {
                QuaneNix.Item.SaveNew(QuaneNix.DataItem.GetTypeCode(Type), cb.Text, "0", "", "enterprise", QuaneNix.App.DataName);
                LoadGroup();
            }

        }

        /// <summary>
        /// Needs QuaneNix.Wind.Assert to pass and a loaded Serial; rows are removed from both
        /// enterprise and asset.
        /// </summary>
        private void Delete_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if ((QuaneNix.Wind.Assert()) & (Serial.Text != ""))
            {
                DialogResult dr = MessageBox.Show("Are You Sure", "Delete", MessageBoxButtons.YesNo);
                if (dr.ToString() == "Yes")
                {
                    QuaneNix.DataAccess.Exec("delete from enterprise where serial=" + Serial.Text, QuaneNix.App.DataName);
                    QuaneNix.DataAccess.Exec("delete from asset where serial=" + Serial.Text, QuaneNix.App.DataName);
                    // Runs before Clear because Clear resets Edate and Serial, which this call
                    // reads.
                    if (Edate.Value.Year.ToString() == QuaneNix.App.TransName) QuaneNix.Business.ProcessPurInv(Id, Serial.Text, "0");

                    Clear();
                }
                // The list is refilled even when the user answers No.
                listBox1.Items.Clear();
                QuaneNix.DataBase.FillType(listBox1, "24");
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Clears first so that a null selection leaves an empty form; GetRec then clears again
        /// before loading.
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            Clear();
            if (listBox1.SelectedItem != null)
            {
                QuaneNix.Item cd = (QuaneNix.Item)listBox1.SelectedItem;
                GetRec(cd.Ref);
            }
        }

        /// <summary>
        /// Deletes the selected group's enterprise row by serial after Wind.Assert passes, then
        /// reloads the combo.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (QuaneNix.Wind.Assert())
            {
                if (Cgroup.SelectedItem != null)
                {
                    QuaneNix.DataItem gt = (QuaneNix.DataItem)Cgroup.SelectedItem;
                    QuaneNix.DataAccess.Exec("delete from enterprise where serial=" + gt.Serial, QuaneNix.App.DataName);
                    LoadGroup();
                }
            }
        }

        /// <summary>
        /// Runs on every change; only an exact reference match sets Tag to the supplier serial and
        /// shows its description, and the first matching row wins.
        /// </summary>
        private void Pcode_TextChanged(object sender, EventArgs e)
        {
            Pcode.Tag = null;
            Pdescription.Text = "";
            if (Pcode.Text != "")
            {
                List<List<string>> trans = QuaneNix.DataAccess.ExecQuary("select serial,descx from enterprise where ref='" + Pcode.Text.Replace("'", "''") + "'", QuaneNix.App.DataName);
                if (trans.Count > 1)
                {
                    Pcode.Tag = trans[1][0];
                    Pdescription.Text = trans[1][1];
                }
            }
        }

        private void Psearch_Click(object sender, EventArgs e)
        {
            // Cleared first, so a search that returns no choice leaves the supplier empty.
            Pcode.Text = "";
            QuaneNix.SearchObj Frmn = new QuaneNix.SearchObj(0);
            Frmn.ShowDialog();
            if (QuaneNix.App.Choices.Count > 0)
                Pcode.Text = QuaneNix.App.Choices[0].Ref;
        }

        /// <summary>
        /// Needs a saved record; it passes an empty addition key where gridclick passes the row's
        /// Serx, then reloads by the captured reference.
        /// </summary>
        private void Add_Click(object sender, EventArgs e)
        {
            if (Serial.Text != "")
            {
                string lastref = Reference.Text;
                AssetDet cp = new AssetDet(Id, Description.Text, Serial.Text, "", QuaneNix.DataBase.GetComboSelection(Cacc));

                cp.ShowDialog();
                GetRec(lastref);
            }
        }

        private void Print_Click(object sender, EventArgs e)
        {
            // The template depends on QuaneNix.App.RtlFlag, and Prep is handed over as the
            // callback that fills the report.
            string fname = "aassetd.xml";
            if (QuaneNix.App.RtlFlag == 0) fname = "eassetd.xml";
            QuaneNix.prnt Frm = new QuaneNix.prnt(fname, new QuaneNix.adddata(Prep));
            Frm.MdiParent = MdiParent;
            Frm.Show();
        }
        /// <summary>
        /// Fills header fields from the form, adds one list of column strings per grid row (with ""
        /// for null cells), then adds the footer values from QuaneNix.App.
        /// </summary>
        void Prep(printing.PrintReport pr)
        {
            pr.SetVal("RepHeader", "RepHeader", Head.Text);
            pr.SetVal("RepHeader", "Ref", Reference.Text);
            pr.SetVal("RepHeader", "Desc", Description.Text);
            pr.SetVal("RepHeader", "Group", Cgroup.Text);
            pr.SetVal("RepHeader", "Pdate", Edate.Value.ToShortDateString());
            pr.SetVal("RepHeader", "Pprice", Price.Text);
            pr.SetVal("RepHeader", "Dep", Dep.Text);
            pr.SetVal("RepHeader", "Dtax", Dtax.Text);
            pr.SetVal("RepHeader", "Type", Cacc.Text);
            pr.SetVal("RepHeader", "Comment", Comment.Text);
            pr.SetVal("RepHeader", "Supp", Pdescription.Text);

            int p = 0;

            for (p = 0; p < asgrid.Rows.Count; p++)
            {
                // An exception while reading a row skips only that row.
                try
                {
                    List<string> ls = new List<string>();
                    for (int x = 0; x < asgrid.Columns.Count; x++)
                    {
                        if (asgrid.Rows[p].Cells[x].Value != null) ls.Add(asgrid.Rows[p].Cells[x].Value.ToString());
                        else ls.Add("");
                    }

                    pr.Dvalues.Add(ls);
                }
                catch (Exception )
                {

                }
            }

            pr.SetVal("Footer", "Address1", QuaneNix.App.Add1);
            pr.SetVal("Footer", "Address2", QuaneNix.App.Add2);
            pr.SetVal("Footer", "Phone", QuaneNix.App.Phone);

        }

        /// <summary>
        /// Opens the archive dialog only when a record reference is loaded.
        /// </summary>
        private void Arcb_Click(object sender, EventArgs e)
        {
            if (Reference.Text != "")
            {
                QuaneNix.Archive arcf = new QuaneNix.Archive(Reference.Text, Id, Head.Text, CurId);
                arcf.ShowDialog();
            }
        }

    }
}
