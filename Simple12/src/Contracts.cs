/*
 * Edits contracts on one Windows Forms screen. Each contract has a header with ref, payee, date,
 * amount, period and account, item lines in Grid1, and a schedule of due amounts in Grid2. These
 * are stored in three tables keyed by ref: contracts, contractsd and contractDue. The constructor
 * builds the grid columns and fills the currency, payee and account combos. Choosing a payee in
 * Csupp lists that payee's contracts in listBox1, and picking one calls GetRec, which clears the
 * form and reloads all three tables into the controls. Save_Click checks the required fields and
 * calls SaveRec, which numbers a new contract, builds every insert as text, then hands the deletes
 * and inserts together to DataAccess.Exec. button2 generates due rows from Sdate, Edate and the
 * period radio buttons, and gridclick lets a due row take a currency and rate.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Globalization;
using System.Windows.Forms;

using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// The form has no separate record object; the controls hold the loaded contract. Payee.Tag
    /// holds the payee serial, Grid1 row Tags hold item serials, and Grid2 currency-cell Tags hold
    /// currency codes, and SaveRec reads each of these back.
    /// </summary>
    public class Contracts : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Button Arcb;
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.Button Delete;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.Button Search;
        private System.Windows.Forms.Button Print;
        private System.Windows.Forms.Button New;
        private System.Windows.Forms.LinkLabel Cls;
        /// <summary>
        /// Item lines, with columns built by ShapGrid; SaveRec and GetRec address cells 0 to 6 by
        /// position.
        /// </summary>
        public System.Windows.Forms.DataGridView Grid1;
        private System.Windows.Forms.Panel panel4;
        public System.Windows.Forms.TextBox Rate;
        private System.Windows.Forms.TextBox Amount;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox Reference;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.ComboBox Curr;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Button Psearch;
        private System.Windows.Forms.TextBox Pdescription;
        private System.Windows.Forms.TextBox Payee;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker Date;
        private System.Windows.Forms.TextBox Description;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker Sdate;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker Edate;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton Year;
        private System.Windows.Forms.RadioButton Quarter;
        private System.Windows.Forms.RadioButton Half;
        private System.Windows.Forms.RadioButton Month;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox Monthly;
        /// <summary>
        /// Due schedule: 0 date, 1 value, 2 duration in months, 3 currency name with the code in
        /// Tag, 4 rate. Its columns are added in the constructor.
        /// </summary>
        public System.Windows.Forms.DataGridView Grid2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button ClearGrd;
        public System.Windows.Forms.ComboBox Csupp;
        public System.Windows.Forms.ComboBox Cacc;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Copied from App.CurId in the constructor and only passed on to the Archive dialog.
        /// </summary>
        public string CurId;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Written as the id column of every row SaveRec inserts and passed to Archive; this form
        /// never changes it from "0".
        /// </summary>
        public string Id = "0";

        public Contracts()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Runs after InitializeComponent, so every control already exists when it is called.
            App.Rtl(this);

            // Columns must exist before GetRec or the user can add rows to Grid1.
            ShapGrid();

            CurId=App.CurId;

            // Column order is fixed, because gridclick, SaveRec, GetRec and button2 all use cell
            // indexes 0 to 4 rather than names.
            int index = Grid2.Columns.Add("", Dictionary.GetProgLabel("date"));
            Grid2.Columns[index].Width = 100;
            index = Grid2.Columns.Add("", Dictionary.GetProgLabel("value"));
            Grid2.Columns[index].Width = 100;
            index = Grid2.Columns.Add("", Dictionary.GetProgLabel("duration"));
            Grid2.Columns[index].Width = 100;

            index = Grid2.Columns.Add("", Dictionary.GetProgLabel("curr"));
            Grid2.Columns[index].Width = 170;
            index = Grid2.Columns.Add("", Dictionary.GetProgLabel("rate"));
            Grid2.Columns[index].Width = 70;
            Grid2.DoubleClick += new System.EventHandler(gridclick);
            // index still points at the last column added, so only the rate column is read-only;
            // its value comes from the curr table through gridclick.
            Grid2.Columns[index].ReadOnly = true;

            // Curr stays hidden, but it is the list shown by the bigcombo picker in gridclick, and
            // its selection is the currency written on every item line.
            DataBase.FillCurr(Curr);

            // Row 0 of the result is skipped; data rows start at index 1.
            var l = DataAccess.ExecQuary("select distinct payee,pdesc from contracts", App.DataName);
            for (int i = 1; i < l.Count; i++)
            {
                // The query is distinct on both payee and description, so a payee saved under two
                // different descriptions appears twice. Csupp is Sorted, so entries do not keep
                // query order.
                Csupp.Items.Add(new Item(l[i][0], l[i][0], l[i][1]));
            }
            // Cacc is hidden, but its selection still feeds the acc column in SaveRec, and GetRec
            // restores it.
            DataBase.FillType(Cacc, "15");    
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cap = new System.Windows.Forms.Panel();
            this.Arcb = new System.Windows.Forms.Button();
            this.Head = new System.Windows.Forms.Label();
            this.Delete = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.Search = new System.Windows.Forms.Button();
            this.Print = new System.Windows.Forms.Button();
            this.New = new System.Windows.Forms.Button();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Rate = new System.Windows.Forms.TextBox();
            this.Amount = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.Reference = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Curr = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.Psearch = new System.Windows.Forms.Button();
            this.Pdescription = new System.Windows.Forms.TextBox();
            this.Payee = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Date = new System.Windows.Forms.DateTimePicker();
            this.Description = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Sdate = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.Edate = new System.Windows.Forms.DateTimePicker();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Year = new System.Windows.Forms.RadioButton();
            this.Quarter = new System.Windows.Forms.RadioButton();
            this.Half = new System.Windows.Forms.RadioButton();
            this.Month = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.Monthly = new System.Windows.Forms.TextBox();
            this.Grid2 = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.ClearGrd = new System.Windows.Forms.Button();
            this.Csupp = new System.Windows.Forms.ComboBox();
            this.Cacc = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid2)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(0, 113, 197);
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Arcb);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Delete);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Controls.Add(this.Search);
            this.Cap.Controls.Add(this.Print);
            this.Cap.Controls.Add(this.New);
            this.Cap.Location = new System.Drawing.Point(24, 21);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(928, 60);
            this.Cap.TabIndex = 441;
            // 
            // Arcb
            // 
            this.Arcb.BackColor = System.Drawing.Color.Transparent;
            this.Arcb.BackgroundImage = global::Simple12.Properties.Resources.archive;
            this.Arcb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Arcb.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Arcb.FlatAppearance.BorderSize = 0;
            this.Arcb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Arcb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Arcb.ForeColor = System.Drawing.Color.White;
            this.Arcb.Location = new System.Drawing.Point(9, 7);
            this.Arcb.Name = "Arcb";
            this.Arcb.Size = new System.Drawing.Size(71, 46);
            this.Arcb.TabIndex = 676;
            this.Arcb.Tag = "";
            this.Arcb.UseVisualStyleBackColor = false;
            this.Arcb.Click += new System.EventHandler(this.Arcb_Click);
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.PowderBlue;
            this.Head.Location = new System.Drawing.Point(92, 4);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(220, 51);
            this.Head.TabIndex = 13;
            this.Head.Tag = "font";
            this.Head.Text = "contracts";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Delete
            // 
            this.Delete.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Delete.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
            this.Delete.FlatAppearance.BorderSize = 0;
            this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Delete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Delete.ForeColor = System.Drawing.Color.White;
            this.Delete.Location = new System.Drawing.Point(836, 8);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(83, 46);
            this.Delete.TabIndex = 434;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(578, 8);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 431;
            this.Save.Tag = "حفظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Search
            // 
            this.Search.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Search.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
            this.Search.FlatAppearance.BorderSize = 0;
            this.Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Search.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Search.ForeColor = System.Drawing.Color.White;
            this.Search.Location = new System.Drawing.Point(750, 8);
            this.Search.Name = "Search";
            this.Search.Size = new System.Drawing.Size(83, 46);
            this.Search.TabIndex = 433;
            this.Search.Tag = "بحث";
            this.Search.Text = "search";
            this.Search.UseVisualStyleBackColor = false;
            this.Search.Click += new System.EventHandler(this.Search_Click);
            // 
            // Print
            // 
            this.Print.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
            this.Print.FlatAppearance.BorderSize = 0;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Print.ForeColor = System.Drawing.Color.White;
            this.Print.Location = new System.Drawing.Point(664, 8);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(83, 46);
            this.Print.TabIndex = 432;
            this.Print.Tag = "طباعة";
            this.Print.Text = "print";
            this.Print.UseVisualStyleBackColor = false;
            // 
            // New
            // 
            this.New.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.New.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
            this.New.FlatAppearance.BorderSize = 0;
            this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.New.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.New.ForeColor = System.Drawing.Color.White;
            this.New.Location = new System.Drawing.Point(492, 8);
            this.New.Margin = new System.Windows.Forms.Padding(0);
            this.New.Name = "New";
            this.New.Size = new System.Drawing.Size(83, 46);
            this.New.TabIndex = 430;
            this.New.Tag = "جديد";
            this.New.Text = "new";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new System.EventHandler(this.New_Click);
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(957, 6);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(36, 30);
            this.Cls.TabIndex = 442;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Grid1
            // 
            this.Grid1.BackgroundColor = System.Drawing.Color.White;
            this.Grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid1.Location = new System.Drawing.Point(29, 439);
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.Size = new System.Drawing.Size(634, 123);
            this.Grid1.TabIndex = 471;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(0, 113, 197);
            this.panel4.Location = new System.Drawing.Point(30, 440);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(634, 123);
            this.panel4.TabIndex = 472;
            // 
            // Rate
            // 
            this.Rate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Rate.Location = new System.Drawing.Point(566, 188);
            this.Rate.Name = "Rate";
            this.Rate.Size = new System.Drawing.Size(98, 20);
            this.Rate.TabIndex = 468;
            this.Rate.Visible = false;
            // 
            // Amount
            // 
            this.Amount.Location = new System.Drawing.Point(157, 189);
            this.Amount.Name = "Amount";
            this.Amount.Size = new System.Drawing.Size(96, 20);
            this.Amount.TabIndex = 461;
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(34, 89);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(120, 20);
            this.label17.TabIndex = 462;
            this.label17.Tag = "";
            this.label17.Text = "num";
            // 
            // Reference
            // 
            this.Reference.Enabled = false;
            this.Reference.Location = new System.Drawing.Point(157, 87);
            this.Reference.Name = "Reference";
            this.Reference.Size = new System.Drawing.Size(96, 20);
            this.Reference.TabIndex = 463;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(29, 189);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 20);
            this.label2.TabIndex = 464;
            this.label2.Tag = "";
            this.label2.Text = "value";
            // 
            // Curr
            // 
            this.Curr.BackColor = System.Drawing.Color.White;
            this.Curr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Curr.FormattingEnabled = true;
            this.Curr.Location = new System.Drawing.Point(356, 189);
            this.Curr.Name = "Curr";
            this.Curr.Size = new System.Drawing.Size(96, 21);
            this.Curr.TabIndex = 465;
            this.Curr.Visible = false;
            this.Curr.SelectedIndexChanged += new System.EventHandler(this.Curr_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(273, 190);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(80, 20);
            this.label15.TabIndex = 466;
            this.label15.Tag = "";
            this.label15.Text = "curr";
            this.label15.Visible = false;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(483, 189);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(80, 20);
            this.label11.TabIndex = 467;
            this.label11.Tag = "";
            this.label11.Text = "rate";
            this.label11.Visible = false;
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(692, 131);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(259, 433);
            this.listBox1.TabIndex = 473;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // Psearch
            // 
            this.Psearch.BackColor = System.Drawing.Color.DimGray;
            this.Psearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Psearch.FlatAppearance.BorderColor = System.Drawing.Color.Snow;
            this.Psearch.FlatAppearance.BorderSize = 0;
            this.Psearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Psearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Psearch.ForeColor = System.Drawing.Color.White;
            this.Psearch.Location = new System.Drawing.Point(378, 108);
            this.Psearch.Name = "Psearch";
            this.Psearch.Size = new System.Drawing.Size(74, 26);
            this.Psearch.TabIndex = 477;
            this.Psearch.Tag = "بحث";
            this.Psearch.Text = "search";
            this.Psearch.UseVisualStyleBackColor = false;
            this.Psearch.Click += new System.EventHandler(this.Psearch_Click);
            // 
            // Pdescription
            // 
            this.Pdescription.Location = new System.Drawing.Point(158, 137);
            this.Pdescription.Name = "Pdescription";
            this.Pdescription.Size = new System.Drawing.Size(294, 20);
            this.Pdescription.TabIndex = 476;
            // 
            // Payee
            // 
            this.Payee.Location = new System.Drawing.Point(157, 113);
            this.Payee.Name = "Payee";
            this.Payee.Size = new System.Drawing.Size(96, 20);
            this.Payee.TabIndex = 475;
            this.Payee.TextChanged += new System.EventHandler(this.Payee_TextChanged);
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(30, 115);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 16);
            this.label7.TabIndex = 474;
            this.label7.Tag = "كود";
            this.label7.Text = "payee";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(477, 139);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 16);
            this.label1.TabIndex = 478;
            this.label1.Tag = "تاريخ";
            this.label1.Text = "date";
            // 
            // Date
            // 
            this.Date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Date.Location = new System.Drawing.Point(569, 136);
            this.Date.Name = "Date";
            this.Date.RightToLeftLayout = true;
            this.Date.Size = new System.Drawing.Size(96, 20);
            this.Date.TabIndex = 479;
            // 
            // Description
            // 
            this.Description.Location = new System.Drawing.Point(157, 162);
            this.Description.Name = "Description";
            this.Description.Size = new System.Drawing.Size(508, 20);
            this.Description.TabIndex = 481;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(30, 164);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 16);
            this.label3.TabIndex = 480;
            this.label3.Tag = "كود";
            this.label3.Text = "desc";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(30, 222);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 16);
            this.label4.TabIndex = 482;
            this.label4.Tag = "تاريخ";
            this.label4.Text = "from";
            // 
            // Sdate
            // 
            this.Sdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Sdate.Location = new System.Drawing.Point(157, 219);
            this.Sdate.Name = "Sdate";
            this.Sdate.RightToLeftLayout = true;
            this.Sdate.Size = new System.Drawing.Size(96, 20);
            this.Sdate.TabIndex = 483;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(31, 248);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 16);
            this.label5.TabIndex = 484;
            this.label5.Tag = "تاريخ";
            this.label5.Text = "to";
            // 
            // Edate
            // 
            this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Edate.Location = new System.Drawing.Point(157, 245);
            this.Edate.Name = "Edate";
            this.Edate.RightToLeftLayout = true;
            this.Edate.Size = new System.Drawing.Size(96, 20);
            this.Edate.TabIndex = 485;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.Controls.Add(this.Year);
            this.panel2.Controls.Add(this.Quarter);
            this.panel2.Controls.Add(this.Half);
            this.panel2.Controls.Add(this.Month);
            this.panel2.Location = new System.Drawing.Point(255, 271);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(430, 29);
            this.panel2.TabIndex = 699;
            // 
            // Year
            // 
            this.Year.ForeColor = System.Drawing.Color.Maroon;
            this.Year.Location = new System.Drawing.Point(325, 6);
            this.Year.Name = "Year";
            this.Year.Size = new System.Drawing.Size(100, 17);
            this.Year.TabIndex = 651;
            this.Year.Tag = "دخول";
            this.Year.Text = "yearly";
            this.Year.UseVisualStyleBackColor = true;
            // 
            // Quarter
            // 
            this.Quarter.ForeColor = System.Drawing.Color.Maroon;
            this.Quarter.Location = new System.Drawing.Point(115, 6);
            this.Quarter.Name = "Quarter";
            this.Quarter.Size = new System.Drawing.Size(100, 17);
            this.Quarter.TabIndex = 649;
            this.Quarter.Tag = "دخول";
            this.Quarter.Text = "3month";
            this.Quarter.UseVisualStyleBackColor = true;
            // 
            // Half
            // 
            this.Half.ForeColor = System.Drawing.Color.Maroon;
            this.Half.Location = new System.Drawing.Point(221, 6);
            this.Half.Name = "Half";
            this.Half.Size = new System.Drawing.Size(100, 17);
            this.Half.TabIndex = 650;
            this.Half.Tag = "إتصال";
            this.Half.Text = "6month";
            this.Half.UseVisualStyleBackColor = true;
            // 
            // Month
            // 
            this.Month.Checked = true;
            this.Month.ForeColor = System.Drawing.Color.Maroon;
            this.Month.Location = new System.Drawing.Point(9, 6);
            this.Month.Name = "Month";
            this.Month.Size = new System.Drawing.Size(100, 17);
            this.Month.TabIndex = 648;
            this.Month.TabStop = true;
            this.Month.Tag = "إتصال";
            this.Month.Text = "monthly";
            this.Month.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(34, 277);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(114, 16);
            this.label6.TabIndex = 697;
            this.label6.Tag = "";
            this.label6.Text = "monthly";
            // 
            // Monthly
            // 
            this.Monthly.Location = new System.Drawing.Point(157, 274);
            this.Monthly.Name = "Monthly";
            this.Monthly.Size = new System.Drawing.Size(94, 20);
            this.Monthly.TabIndex = 698;
            // 
            // Grid2
            // 
            this.Grid2.BackgroundColor = System.Drawing.Color.White;
            this.Grid2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid2.DefaultCellStyle = dataGridViewCellStyle2;
            this.Grid2.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid2.Location = new System.Drawing.Point(29, 308);
            this.Grid2.Name = "Grid2";
            this.Grid2.RowHeadersVisible = false;
            this.Grid2.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid2.Size = new System.Drawing.Size(634, 125);
            this.Grid2.TabIndex = 700;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(0, 113, 197);
            this.panel1.Location = new System.Drawing.Point(30, 308);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(634, 125);
            this.panel1.TabIndex = 701;
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button2.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.ForeColor = System.Drawing.Color.White;
            this.button2.Location = new System.Drawing.Point(264, 219);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(72, 45);
            this.button2.TabIndex = 702;
            this.button2.Tag = "جديد";
            this.button2.Text = "+";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // ClearGrd
            // 
            this.ClearGrd.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.ClearGrd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClearGrd.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.ClearGrd.FlatAppearance.BorderSize = 0;
            this.ClearGrd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ClearGrd.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ClearGrd.ForeColor = System.Drawing.Color.White;
            this.ClearGrd.Location = new System.Drawing.Point(607, 308);
            this.ClearGrd.Name = "ClearGrd";
            this.ClearGrd.Size = new System.Drawing.Size(56, 21);
            this.ClearGrd.TabIndex = 695;
            this.ClearGrd.Tag = "جديد";
            this.ClearGrd.Text = "clear";
            this.ClearGrd.UseVisualStyleBackColor = false;
            this.ClearGrd.Click += new System.EventHandler(this.ClearGrd_Click);
            // 
            // Csupp
            // 
            this.Csupp.BackColor = System.Drawing.Color.White;
            this.Csupp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Csupp.FormattingEnabled = true;
            this.Csupp.Location = new System.Drawing.Point(692, 104);
            this.Csupp.Name = "Csupp";
            this.Csupp.Size = new System.Drawing.Size(261, 21);
            this.Csupp.Sorted = true;
            this.Csupp.TabIndex = 703;
            this.Csupp.SelectedIndexChanged += new System.EventHandler(this.Csupp_SelectedIndexChanged);
            // 
            // Cacc
            // 
            this.Cacc.BackColor = System.Drawing.Color.White;
            this.Cacc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cacc.FormattingEnabled = true;
            this.Cacc.Location = new System.Drawing.Point(441, 237);
            this.Cacc.Name = "Cacc";
            this.Cacc.Size = new System.Drawing.Size(218, 21);
            this.Cacc.Sorted = true;
            this.Cacc.TabIndex = 704;
            this.Cacc.Visible = false;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(358, 238);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(80, 20);
            this.label8.TabIndex = 705;
            this.label8.Tag = "";
            this.label8.Text = "account";
            this.label8.Visible = false;
            // 
            // Contracts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Cacc);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.Csupp);
            this.Controls.Add(this.ClearGrd);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.Monthly);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Edate);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Sdate);
            this.Controls.Add(this.Description);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Date);
            this.Controls.Add(this.Psearch);
            this.Controls.Add(this.Pdescription);
            this.Controls.Add(this.Payee);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.Rate);
            this.Controls.Add(this.Amount);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.Reference);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Curr);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Grid2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Contracts";
            this.Text = "Contracts";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Double-clicking the currency column opens a picker. It sets the currency code in the
        /// cell Tag, its name as the value, and its rate in column 4, defaulting to code 0 and rate
        /// 1 when empty.
        /// </summary>
        private void gridclick(object sender, System.EventArgs e)
        {
              // Only the currency column reacts; a double-click on any other cell does nothing.
              if (Grid2.CurrentCell.ColumnIndex == 3)
                    {
                        bigcombo xx = new bigcombo(Curr);
                        xx.ShowDialog();
                        // A cancelled pick leaves the row unchanged.
                        if (Curr.SelectedIndex == -1) return;
                        // The code goes into Tag because SaveRec writes the Tag, not the displayed
                        // name, into contractDue.
                        Grid2.CurrentRow.Cells[3].Tag = DataBase.GetComboSelection(Curr);
                        Grid2.CurrentRow.Cells[3].Value = Curr.Text;
                        Grid2.CurrentRow.Cells[4].Value = DataAccess.ExecVal("select rate from curr where code=" + DataBase.GetComboSelection(Curr), App.DataName);
                        if (Grid2.CurrentRow.Cells[3].Tag.ToString() == "") Grid2.CurrentRow.Cells[3].Tag = "0";
                        if (Grid2.CurrentRow.Cells[4].Value.ToString() == "") Grid2.CurrentRow.Cells[4].Value = "1";               
                    }
        }
         /// <summary>
         /// Called after a payee is picked, after a save and after a delete. It always clears the
         /// list first, so with no payee selected the list stays empty.
         /// </summary>
         private void LoadAll()
        {
            listBox1.Items.Clear();
            if (Csupp.SelectedItem != null)
            {
                // Lists contracts for the payee chosen in Csupp, built in the constructor from
                // distinct payees in the contracts table.
                var l = DataAccess.ExecQuary("select ref,descx from contracts where payee="+DataBase.GetComboSelection(Csupp), App.DataName);
                for (int i = 1; i < l.Count; i++)
                {
                    // listBox1_SelectedIndexChanged later passes this entry's Ref to GetRec.
                    listBox1.Items.Add(new Item(l[i][0],l[i][0],l[i][1]));
                }
            }

        }
     
        /// <summary>
        /// Nothing on this form computes one column from another, so total is saved exactly as
        /// typed, not as qty times price.
        /// </summary>
        private void ShapGrid()
        {  
            int index;
            index = Grid1.Columns.Add("", Dictionary.GetProgLabel("code"));
            Grid1.Columns[index].Width = 70;
            index = Grid1.Columns.Add("", Dictionary.GetProgLabel("desc"));
            Grid1.Columns[index].Width = 270;
            index = Grid1.Columns.Add("", Dictionary.GetProgLabel("qty"));
            Grid1.Columns[index].Width = 70;
            index = Grid1.Columns.Add("", Dictionary.GetProgLabel("price"));
            Grid1.Columns[index].Width = 70;
            index = Grid1.Columns.Add("", Dictionary.GetProgLabel("labour"));
            Grid1.Columns[index].Width = 70;
            index = Grid1.Columns.Add("", Dictionary.GetProgLabel("total"));
            Grid1.Columns[index].Width = 70;

            index = Grid1.Columns.Add("", Dictionary.GetProgLabel("executed"));
            Grid1.Columns[index].Width = 70;
           
        }

        /// <summary>
        /// Only the first choice is used. Setting Payee.Text fires Payee_TextChanged, which
        /// resolves the description and serial. With no choices the payee is left as it was.
        /// </summary>
        private void Psearch_Click(object sender, System.EventArgs e)
        {
            SearchObj xx = new SearchObj(4);
            xx.ShowDialog();
            if (App.Choices.Count > 0)
                Payee.Text = App.Choices[0].Ref;
        }

        /// <summary>
        /// The Tag is reset first, so a ref that does not resolve cannot keep the previous payee's
        /// serial.
        /// </summary>
        private void Payee_TextChanged(object sender, System.EventArgs e)
        {
            Payee.Tag = null;
            Item rst = Item.GetByRef(Payee.Text, 0);
            Pdescription.Text = rst.Descx;
            Payee.Tag = rst.Serial;
        }

        /// <summary>
        /// Reference is emptied, so the next save numbers a new contract. Save and Delete are
        /// re-enabled here because GetRec may have disabled them. Sdate and Edate are not reset.
        /// </summary>
        private void Clear()
        {
            Reference.Text = "";
            Payee.Text = ""; Payee.Tag = null;  Pdescription.Text = ""; 
            Date.Value = DateTime.Now;
            Amount.Text = "";
            // An empty currency list leaves Curr with no selection rather than throwing.
            if (Curr.Items.Count > 0)
            Curr.SelectedIndex = 0;
            // Setting Curr above may already have filled Rate through Curr_SelectedIndexChanged;
            // this line then forces it to 1.
            Rate.Text = "1";
            Description.Text = "";
            Grid1.Rows.Clear();
            Grid2.Rows.Clear();

            // The period defaults to monthly to match the designer's initial state.
            Monthly.Text = ""; Month.Checked=true;

            Save.Enabled = true;
            Delete.Enabled = true;

        }

        private void New_Click(object sender, System.EventArgs e)
        {
            Clear();
        }

        /// <summary>
        /// Requires a non-null Payee.Tag, which Save_Click checks before calling. Every value is
        /// read straight from the controls, and any FormatException leaves the database untouched
        /// because nothing runs until the final Exec.
        /// </summary>
        private void SaveRec()
        {
            
            // A blank rate is stored as 1, so the header and item lines are written as if in the
            // base currency rather than failing the numeric check in Num.
            if (Rate.Text == "") Rate.Text = "1";

            // A new contract takes the next number after the highest existing ref, e.g. max 41
            // gives 42; an empty table gives 1. A non-numeric max ref makes int.Parse throw a
            // FormatException, which Save_Click shows as incomplete data.
            if (Reference.Text == "")
            {
                string maxRef = DataAccess.ExecVal("select max(ref) from contracts", App.DataName);
                if (maxRef != "") Reference.Text = (int.Parse(maxRef) + 1).ToString(); else Reference.Text = "1";
            }
            
            // The period is stored as a code: 0 monthly, 1 quarterly, 2 half-yearly, 3 yearly.
            // GetRec reads the same codes back, so both must change together.
            string fls = "0";  if (Quarter.Checked) fls = "1";
            if (Half.Checked) fls = "2";  if (Year.Checked) fls = "3";
            // An empty period amount is saved as 0.
            if (Monthly.Text == "") Monthly.Text = "0"; 

            // Every number is passed through Num before it goes into SQL text. Any value that is
            // not an invariant-culture number throws FormatException, so the save stops before
            // anything is deleted.
            string refNo = Num(Reference.Text);
            string amount = Num(Amount.Text);
            string months = Num(Monthly.Text);
            string rate = Num(Rate.Text);
            // An empty combo selection becomes 0 so the SQL still has a value in that position.
            string acc = DataBase.GetComboSelection(Cacc);
            if (acc == "") acc = "0";
            string curr = DataBase.GetComboSelection(Curr);
            if (curr == "") curr = "0";

            // The header insert below writes amount into both total and amount, fixes the discount
            // and tax columns at 0, and stores currency 0 with rate 1. The item lines carry the
            // selected Curr and Rate instead.
            List<string> Qur = new List<string>();
            List<string> Qurs = new List<string>();

            // The header and item inserts are collected in Qur and the due-date inserts in Qurs.
            // They run only after the old rows for this ref are deleted, so a save always replaces
            // the whole contract.
            Qur.Add("insert into contracts(id,ref,descx,[date],payee,pdesc,total,amount,discv,curr,rate,staxv,ataxv,dtaxv,months,sdate,edate,ptype,acc) values(" +
                  Id + "," +  refNo + ",'" + Description.Text.Replace("'", "''") + "','" + Date.Value.ToString(App.DateFormat) + "'," +
                  Payee.Tag.ToString() + ",'" + Pdescription.Text.Replace("'", "''") + "',"+
                 amount + "," + amount + ",0,0,1,0,0,0,"+ months + ",'" + Sdate.Value.ToString(App.DateFormat) + "','" + Edate.Value.ToString(App.DateFormat)+"',"+fls+","+acc+")");
             
            // Count - 1 skips the grid's trailing new-row placeholder. If AllowUserToAddRows is
            // ever turned off, this would drop the last real row.
            for (int J = 0; J < Grid2.Rows.Count - 1; J++)
            {
                string c = "0";
                string Rt = "1";
                // A due row with no currency picked is saved with currency 0 and rate 1.
                if (Grid2.Rows[J].Cells[3].Tag != null) c = Grid2.Rows[J].Cells[3].Tag.ToString();
                if (Grid2.Rows[J].Cells[4].Value != null) Rt  = Grid2.Rows[J].Cells[4].Value.ToString();

                // The date cell is parsed with DateTime.Parse in the current culture and rewritten
                // with App.DateFormat. An empty date cell becomes "" through Convert.ToString and
                // throws FormatException. An empty value or duration cell fails in Num the same
                // way, so the whole save stops.
                Qurs.Add("insert into contractDue(id,ref,descx,payee,pdesc,amount,edate,ptype,curr,rate,flag) values(" + Id+ "," + refNo + ",'" + Description.Text.Replace("'", "''") + "'," +
                         Payee.Tag.ToString() +
                       ",'" + Pdescription.Text.Replace("'", "''") + "'," + Num(Convert.ToString(Grid2.Rows[J].Cells[1].Value)) +
                       ",'" + DateTime.Parse(Convert.ToString(Grid2.Rows[J].Cells[0].Value)).ToString(App.DateFormat) + "'," +
                        Num(Convert.ToString(Grid2.Rows[J].Cells[2].Value))+","+Num(c)+","+Num(Rt)+",0)");
            }
            // Same trailing-row rule as the Grid2 loop above.
            for (int J = 0; J < Grid1.Rows.Count - 1; J++)
            {
                // Item lines with an empty description are not saved.
                if (Grid1.Rows[J].Cells[1].Value != null)
                if (Grid1.Rows[J].Cells[1].Value.ToString() != "")
                {
                    // A Num failure here reaches the FormatException handler in Save_Click before
                    // anything is deleted. A line that throws any other exception while being built
                    // is skipped silently and the rest of the contract still saves.
                    try
                    {
                        string serial = "0";

                        // The row Tag is the serial GetRec loaded. Rows typed by the user have no
                        // Tag and are saved with serial 0.
                        if (Grid1.Rows[J].Tag != null) serial = Grid1.Rows[J].Tag.ToString();

                        string x = ""; if (Grid1.Rows[J].Cells[0].Value != null) x = Grid1.Rows[J].Cells[0].Value.ToString();
                        string y = ""; if (Grid1.Rows[J].Cells[1].Value != null) y = Grid1.Rows[J].Cells[1].Value.ToString();
                        string u = ""; if (Grid1.Rows[J].Cells[2].Value != null) u = Grid1.Rows[J].Cells[2].Value.ToString();
                        string v = ""; if (Grid1.Rows[J].Cells[3].Value != null) v = Grid1.Rows[J].Cells[3].Value.ToString();
                        string w = ""; if (Grid1.Rows[J].Cells[4].Value != null) w = Grid1.Rows[J].Cells[4].Value.ToString();
                        string z = ""; if (Grid1.Rows[J].Cells[5].Value != null) z = Grid1.Rows[J].Cells[5].Value.ToString();
                        string xe = ""; if (Grid1.Rows[J].Cells[6].Value != null) xe = Grid1.Rows[J].Cells[6].Value.ToString();

                        // Blank cells get defaults: quantity 1, price 1, labour 0, total 1,
                        // executed 0.
                        if (serial == "") serial = "0";
                        if (u == "") u = "1"; 
                        if (v == "") v = "1";
                        if (w == "") w = "0";
                        if (z == "") z = "1";
                        if (xe == "") xe = "0";
                        Qur.Add("insert into contractsd(id,ref,[date],payee,curr,rate,serial,iref,idesc,qty,price,labour,total,done) values(" +
                             Id+","+ refNo + ",'" + Date.Value.ToString(App.DateFormat) + "'," +
                           Payee.Tag.ToString() + "," + curr + "," + rate + "," +
                         Num(serial) + ",'" + x.Replace("'", "''") + "','" + y.Replace("'", "''") + "'," + Num(u) + "," + Num(v) + "," + Num(w) + "," + Num(z) + "," + Num(xe) + ")");
                    }
                    catch (FormatException)
                    {
                        throw;
                    }
                    catch (Exception)
                    {

                    }
                }
            }
           
            // The old rows are deleted before the new ones are inserted, all in one transaction:
            // if an insert fails, nothing is deleted and the saved contract stays as it was.
            Qur.Insert(0, "delete from contracts where ref=" + refNo);
            Qur.Insert(1, "delete from contractsd where ref=" + refNo);
            Qur.Insert(2, "delete from contractDue where ref=" + refNo);

            // Final order of statements: delete contracts, delete contractsd, delete contractDue,
            // header insert, item inserts, then due inserts.
            Qur.AddRange(Qurs);
            DataAccess.Exec(Qur, App.DataName);
        }

        /// <summary>
        /// Accepts only invariant-culture numbers, such as "1234.5" but not "1,234.5" or "1.234,5".
        /// It returns the normalised text, e.g. "007.50" becomes "7.50". It throws FormatException
        /// rather than returning a default.
        /// </summary>
        private static string Num(string s)
        {
            decimal d;
            // NumberStyles.Float allows surrounding spaces, a sign, a decimal point and an
            // exponent, but no thousands separator. So " 5 " gives "5", "1e3" gives "1000", and ""
            // or null throws.
            if (!decimal.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                throw new FormatException(s);
            return d.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Also fires when Clear, GetRec or the gridclick picker change Curr's selection, and each
        /// time it overwrites Rate with that currency's rate.
        /// </summary>
        private void Curr_SelectedIndexChanged(object sender, System.EventArgs e)
        {
           
         
            Rate.Text = DataBase.GetCurrRate(Curr);
            if (Rate.Text == "") Rate.Text = "1";
        }

        private void Save_Click(object sender, System.EventArgs e)
        {
            // A payee must resolve to a serial (Payee.Tag) and an amount must be entered.
            // Otherwise nothing is written.
            if (Payee.Tag == null || Amount.Text =="") MessageBox.Show("Data InComplete");
            
            else
            {
                try
                {
                    SaveRec();
                }
                catch (FormatException)
                {
                    MessageBox.Show("Data InComplete");
                    // Returning here skips LoadAll, so the list is reloaded only after a save that
                    // ran.
                    return;
                }
                // The contract list for the selected payee is reloaded so a newly numbered
                // contract shows up.
                LoadAll();
            }
        }

        private void Search_Click(object sender, System.EventArgs e)
        {
            // The input dialog writes into txt. Empty input does nothing; GetRec handles a value
            // that is not a number.
            TextBox txt = new TextBox();
            input xx = new input(txt);
            xx.ShowDialog();
            if (txt.Text != "")  GetRec(txt.Text);
        }
      
        /// <summary>
        /// Loads contract rf into the form. A non-integer ref leaves the form cleared. The ref is
        /// re-emitted from the parsed long before it is put into SQL text.
        /// </summary>
        public void GetRec(string rf)
        {
            Clear();            
            long refNo;
            if (!long.TryParse(rf, NumberStyles.Integer, CultureInfo.InvariantCulture, out refNo)) return;
            rf = refNo.ToString(CultureInfo.InvariantCulture);
            var rline = DataAccess.ExecQuary("select descx,date,payee,amount,curr,rate,months,sdate,edate,ptype,acc from contracts where ref=" + rf, App.DataName);
            // Row 0 of an ExecQuary result is skipped by every loop here, so data starts at index
            // 1.
            if (rline.Count > 1)
            {
                Reference.Text = rf;
                Description.Text = rline[1][0];
                // Parsed in the current culture; a stored date in another format throws here.
                Date.Value = DateTime.Parse(rline[1][1]);
                // Contracts dated outside the year in App.TransName are shown read-only: Save and
                // Delete are disabled.
                if (Date.Value.Year.ToString() != App.TransName) { Save.Enabled = false; Delete.Enabled = false; }
                // Setting Payee.Text fires Payee_TextChanged, which fills Pdescription and
                // Payee.Tag from the payee ref.
                Payee.Text = DataAccess.ExecVal("select ref from enterprise where serial=" + rline[1][2], App.DataName);
                Amount.Text = rline[1][3];
                DataBase.SetComboSelection(Curr, rline[1][4]);
                // Rate is set after SetComboSelection, so the stored rate replaces the one
                // Curr_SelectedIndexChanged filled in.
                Rate.Text = rline[1][5];
                Monthly.Text = rline[1][6];
                // Clear does not reset Sdate or Edate, so an empty stored date leaves that picker
                // at its previous value.
                if (rline[1][7] != "") Sdate.Value = DateTime.Parse(rline[1][7]);
                if (rline[1][8] != "") Edate.Value = DateTime.Parse(rline[1][8]);
                // Uses the same 0 to 3 codes SaveRec writes. Any other value leaves Month checked
                // from Clear.
                if (rline[1][9] == "0") Month.Checked = true;
                if (rline[1][9] == "1") Quarter.Checked = true;
                if (rline[1][9] == "2") Half.Checked = true;
                if (rline[1][9] == "3") Year.Checked = true;
                DataBase.SetComboSelection(Cacc, rline[1][10]);

                
                rline = DataAccess.ExecQuary("select serial,iref,idesc,qty,price,labour,total,done from contractsd where ref=" + rf,App.DataName);
              
                for (int I = 1; I < rline.Count; I++)
                {
                    
                    int ro = Grid1.Rows.Add();
                    // An empty serial leaves Tag null, so SaveRec saves that line with serial 0.
                    if (rline[I][0] != "")
                        Grid1.Rows[ro].Tag = rline[I][0];

                    Grid1.Rows[ro].Cells[0].Value = rline[I][1];
                    Grid1.Rows[ro].Cells[1].Value = rline[I][2];
                    Grid1.Rows[ro].Cells[2].Value = rline[I][3];
                    Grid1.Rows[ro].Cells[3].Value = rline[I][4];
                    Grid1.Rows[ro].Cells[4].Value = rline[I][5];
                    Grid1.Rows[ro].Cells[5].Value = rline[I][6];
                    Grid1.Rows[ro].Cells[6].Value = rline[I][7];

                }
            }

            // Due rows are loaded even when no header row exists for rf.
            var l = DataAccess.ExecQuary("select edate,amount,ptype,curr,rate from contractDue where ref=" + rf, App.DataName);

            for (int i = 1; i < l.Count; i++)
            {
                int ro = Grid2.Rows.Add();
                Grid2.Rows[ro].Cells[0].Value =App.AdjustDate(l[i][0]);
                Grid2.Rows[ro].Cells[1].Value =l[i][1];
                // The code goes into Tag as SaveRec expects; the name is looked up per row, one
                // query each.
                Grid2.Rows[ro].Cells[3].Tag =l[i][3];
                Grid2.Rows[ro].Cells[3].Value = DataAccess.ExecVal("select descx from curr where code="+l[i][3], App.DataName);
                Grid2.Rows[ro].Cells[4].Value =l[i][4];

            // An empty ptype leaves the duration cell blank. Num in SaveRec rejects a blank
            // duration, so the cell must be filled before this contract can be saved again.
            if (l[i][2] != "")
                {
                    // ptype in contractDue holds the period length in months (1, 3, 6 or 12), not
                    // the 0–3 code in the header. Other values leave the duration cell empty.
                    switch (int.Parse(l[i][2]))
                    {
                        // Monthly rows keep the default colour.
                        case 1:
                            Grid2.Rows[ro].Cells[2].Value = l[i][2];break;
                        case 3:
                            Grid2.Rows[ro].DefaultCellStyle.BackColor = Color.AliceBlue;
                            Grid2.Rows[ro].Cells[2].Value = l[i][2]; break;
                        case 6:
                            Grid2.Rows[ro].DefaultCellStyle.BackColor = Color.LightSlateGray;
                            Grid2.Rows[ro].Cells[2].Value = l[i][2]; break;
                        case 12:
                            Grid2.Rows[ro].DefaultCellStyle.BackColor = Color.LightYellow;
                            Grid2.Rows[ro].Cells[2].Value = l[i][2]; break;
                    }
                }
            }
            
        }

        private void listBox1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Clearing first means an empty selection leaves a blank form.
            Clear();
            if (listBox1.SelectedItem != null)
            {
               Item v = (Item)listBox1.SelectedItem;
               GetRec(v.Ref);
            }
        }

        private void Delete_Click(object sender, System.EventArgs e)
        {
            // Runs only when a ref is loaded or typed and Wind.Assert returns true.
            if (Reference.Text != "" && Wind.Assert())
            {
                // The ref goes through Num as in SaveRec, so the deletes match rows written with
                // the same normalised ref.
                string refNo = Num(Reference.Text);
                // Three separate Exec calls, unlike SaveRec, which passes all its statements in
                // one list.
                DataAccess.Exec("delete from contracts where ref=" + refNo, App.DataName);
                DataAccess.Exec("delete from contractsd where ref=" + refNo, App.DataName);
                DataAccess.Exec("delete from contractDue where ref=" + refNo, App.DataName);
                // Clearing then reloading removes the deleted contract from both the form and
                // listBox1.
                Clear();
                LoadAll();
            }
           }

        private void Arcb_Click(object sender, EventArgs e)
        {
           // Does nothing until the form has a ref. The dialog gets the ref, Id, the header label
           // text and CurId.
           if (Reference.Text != "")
            {
                Archive run = new Archive(Reference.Text, this.Id, this.Head.Text, CurId);
                run.ShowDialog();                
            }
        }


        /// <summary>
        /// Appends due rows from Sdate, stepping by the chosen period while the date is before
        /// Edate. Edate itself is never included. For example, 1 Jan to 1 Jul quarterly gives 1 Jan
        /// and 1 Apr. Existing rows are kept, so pressing it twice duplicates the schedule.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // r is the step in months and is also stored as each row's duration, e.g. Half gives
            // 6.
            int r= 1;
            if (Quarter.Checked) r = 3;
            else if (Half.Checked) r = 6;
            else if (Year.Checked) r = 12;

            DateTime dd = Sdate.Value;
            // If Sdate is on or after Edate, no rows are added.
            while (dd < Edate.Value)
            {
                               
                int ro = Grid2.Rows.Add();
                // Written in the current culture's short format, which SaveRec parses back with
                // DateTime.Parse in the same culture.
                Grid2.Rows[ro].Cells[0].Value = dd.ToShortDateString();
                // Monthly.Text is copied unchanged, so an empty box gives empty value cells that
                // Num rejects when saving.
                Grid2.Rows[ro].Cells[1].Value =Monthly.Text;
                Grid2.Rows[ro].Cells[2].Value = r;
                switch (r)
                {
                    case 3: Grid2.Rows[ro].DefaultCellStyle.BackColor = Color.AliceBlue; break;
                    case 6: Grid2.Rows[ro].DefaultCellStyle.BackColor = Color.LightSlateGray; break;
                    case 12: Grid2.Rows[ro].DefaultCellStyle.BackColor = Color.LightYellow; break;
                }

                // AddMonths clamps to the month's end, so 31 Jan monthly gives 29 Feb (leap year)
                // or 28 Feb, then 29 or 28 Mar. The day does not return to 31.
                dd = dd.AddMonths(r);
            }
        }

        /// <summary>
        /// Clears only the on-screen schedule; the saved rows stay until the next save replaces
        /// them.
        /// </summary>
        private void ClearGrd_Click(object sender, EventArgs e)
        {
            Grid2.Rows.Clear();
        }

        /// <summary>
        /// Every payee change reloads the contract list for that payee.
        /// </summary>
        private void Csupp_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadAll();
        }
    }
}
