/*
 * Shows a trial-balance style report of type-15 accounts. Grid1 is filled with a set of accounts
 * in one of several ways: by type or level in change, from a saved name list, by code range, by
 * letter key, by single account or by search. Go_Click then gives each row its opening, period and
 * closing debit and credit figures and appends a grand total row. Each account row keeps its code
 * in the row Tag, and Go_Click, Save_Click and the saved-list loader all rely on that. The
 * constructor also builds a dashboard of four account groups: each group is summed per account
 * into the shared Va list, sorted into Grid10 to Grid13 and drawn as pies by Show10. The options
 * panel Chop is collapsed and expanded in 2-pixel steps, and named account lists are stored in the
 * balance and balanced tables so they can be reloaded through Cnames.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuaneNix;
using printing;

namespace Simple12
{
    /// <summary>
    /// Borderless form whose controls are built in InitializeComponent and whose data is loaded in
    /// the constructor. Queries use App.DataName for account definitions, App.TransName for
    /// openings and journal rows, and App.UserName for saved account lists.
    /// </summary>
    public class balance : Form
    {
        private Panel Cap;
        private LinkLabel Cls;
        /// <summary>
        /// Options panel holding the filters. It is 200 pixels tall from the designer, is collapsed
        /// to 2 by Go_Click and button2_Click, and is toggled by Options_Click, which tests for a
        /// height of exactly 2.
        /// </summary>
        private Panel Chop;
        /// <summary>
        /// Main report grid with the eight columns added by ShapGrid. Every account row keeps its
        /// code in the row Tag; the total row from Go_Click is recognised by a Tag on its cell 1
        /// instead.
        /// </summary>
        private DataGridView Grid1;
        private Panel panel2;
        private Button Options;
        private Button Go;
        private Button Print;
        private Label label5;
        private Label label4;
        private Label label3;
        public ComboBox Cmonth;
        private DateTimePicker Edate;
        private DateTimePicker Sdate;
        private IContainer components = null;
        private Button Save;
        public ComboBox Cnames;
        private Label label11;
        private Label label9;
        private Label label8;
        public Label label7;
        private Label label6;
        private Label label2;
        private Label label1;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label16;
        private DataGridView Grid13;
        private DataGridView Grid12;
        private DataGridView Grid11;
        private DataGridView Grid10;
        private Panel Pie1;
        /// <summary>
        /// Dashboard holding the four pie panels, their captions label13 to label16 and the grids
        /// Grid10 to Grid13. It covers the same area as Chop and Grid1.
        /// </summary>
        private Panel Mpanel;
        private Panel Pie2;
        private Panel Pie4;
        private Panel Pie3;
        private Button Excel;
        private Label Head;
        /// <summary>
        /// Holds the saved-list name, Save and the single-account picker; change enables it only
        /// while Ctype index 3 is selected.
        /// </summary>
        private Panel panel6;
        /// <summary>
        /// When checked, button1_Click adds the chosen account together with every type-15 account
        /// whose code starts with its code.
        /// </summary>
        private CheckBox checkBox1;
        public ComboBox Caccount;
        private Label label10;
        private Label label12;
        private Button button1;
        /// <summary>
        /// Go_Click writes its selected index into the status filter, except for index 2, which
        /// applies no filter.
        /// </summary>
        public ComboBox Cstatus;
        public ComboBox Ccenter;
        /// <summary>
        /// Index 0 keeps closing debit and credit as separate gross totals; index 1 nets them onto
        /// one side (see Go_Click and button2_Click).
        /// </summary>
        public ComboBox Ccalc;
        /// <summary>
        /// Its items come from ShapGrid, and change maps each index to a way of listing accounts.
        /// </summary>
        public ComboBox Ctype;
        public ComboBox Unit;
        private Label label17;
        private Panel panel3;
        public ComboBox Ckey;
        private Label label24;
        private TextBox Ecode;
        private TextBox Scode;
        /// <summary>
        /// Checked by default. When checked, Go_Click sums each account together with every code
        /// that starts with it; otherwise it uses the exact code only.
        /// </summary>
        private CheckBox checkBox2;
        private Panel panel1;
        private Button button2;
        /// <summary>
        /// Work list shared by AddToGrid and Get10/Get10x, holding one Val per account code for the
        /// group being summed. Get10 and Get10x replace it with a new list between groups.
        /// </summary>
        private List<Val> Va = new List<Val>();

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: creates the controls, nests them in Cap, Chop, panel6, panel1 and
        /// Mpanel, and wires the Click and SelectedIndexChanged handlers used below. Layout is
        /// suspended while the controls are built and resumed at the end, and grids are wrapped in
        /// BeginInit/EndInit.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            Cap = new Panel();
            panel3 = new Panel();
            Ckey = new ComboBox();
            label24 = new Label();
            Options = new Button();
            Excel = new Button();
            Head = new Label();
            Go = new Button();
            Print = new Button();
            Cls = new LinkLabel();
            Chop = new Panel();
            button2 = new Button();
            Unit = new ComboBox();
            label17 = new Label();
            label4 = new Label();
            label5 = new Label();
            checkBox2 = new CheckBox();
            label3 = new Label();
            panel6 = new Panel();
            panel1 = new Panel();
            checkBox1 = new CheckBox();
            button1 = new Button();
            Caccount = new ComboBox();
            label10 = new Label();
            label12 = new Label();
            Save = new Button();
            Cnames = new ComboBox();
            label11 = new Label();
            Cmonth = new ComboBox();
            Edate = new DateTimePicker();
            label9 = new Label();
            Sdate = new DateTimePicker();
            Ecode = new TextBox();
            Scode = new TextBox();
            label8 = new Label();
            Ccalc = new ComboBox();
            label2 = new Label();
            Ccenter = new ComboBox();
            label1 = new Label();
            Cstatus = new ComboBox();
            label7 = new Label();
            Ctype = new ComboBox();
            label6 = new Label();
            Grid1 = new DataGridView();
            panel2 = new Panel();
            Pie1 = new Panel();
            Mpanel = new Panel();
            label16 = new Label();
            label15 = new Label();
            label14 = new Label();
            label13 = new Label();
            Grid13 = new DataGridView();
            Grid12 = new DataGridView();
            Grid11 = new DataGridView();
            Grid10 = new DataGridView();
            Pie4 = new Panel();
            Pie3 = new Panel();
            Pie2 = new Panel();
            Cap.SuspendLayout();
            panel3.SuspendLayout();
            Chop.SuspendLayout();
            panel6.SuspendLayout();
            panel1.SuspendLayout();
            ((ISupportInitialize)Grid1).BeginInit();
            Mpanel.SuspendLayout();
            ((ISupportInitialize)Grid13).BeginInit();
            ((ISupportInitialize)Grid12).BeginInit();
            ((ISupportInitialize)Grid11).BeginInit();
            ((ISupportInitialize)Grid10).BeginInit();
            SuspendLayout();
            // 
            // Cap
            // 
            Cap.BackColor = Color.FromArgb(0, 113, 197);
            Cap.BackgroundImageLayout = ImageLayout.Stretch;
            Cap.Controls.Add(panel3);
            Cap.Controls.Add(Options);
            Cap.Controls.Add(Excel);
            Cap.Controls.Add(Head);
            Cap.Controls.Add(Go);
            Cap.Controls.Add(Print);
            Cap.Location = new Point(20, 17);
            Cap.Name = "Cap";
            Cap.Size = new Size(942, 58);
            Cap.TabIndex = 0;
            // 
            // panel3
            // 
            panel3.Controls.Add(Ckey);
            panel3.Controls.Add(label24);
            panel3.Location = new Point(299, 4);
            panel3.Name = "panel3";
            panel3.Size = new Size(200, 49);
            panel3.TabIndex = 500;
            // 
            // Ckey
            // 
            Ckey.BackColor = Color.White;
            Ckey.FlatStyle = FlatStyle.Flat;
            Ckey.FormattingEnabled = true;
            Ckey.Location = new Point(99, 14);
            Ckey.Name = "Ckey";
            Ckey.Size = new Size(87, 21);
            Ckey.TabIndex = 381;
            Ckey.SelectedIndexChanged += new EventHandler(Ckey_SelectedIndexChanged);
            // 
            // label24
            // 
            label24.BackColor = Color.Transparent;
            label24.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label24.ForeColor = Color.Navy;
            label24.Location = new Point(6, 17);
            label24.Name = "label24";
            label24.Size = new Size(79, 16);
            label24.TabIndex = 380;
            label24.Tag = "اليومية";
            label24.Text = "type";
            // 
            // Options
            // 
            Options.BackColor = Color.FromArgb(3, 94, 162);
            Options.BackgroundImageLayout = ImageLayout.Stretch;
            Options.FlatAppearance.BorderColor = Color.DimGray;
            Options.FlatAppearance.MouseOverBackColor = Color.Black;
            Options.FlatStyle = FlatStyle.Flat;
            Options.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Options.ForeColor = Color.White;
            Options.Location = new Point(854, 6);
            Options.Name = "Options";
            Options.Size = new Size(80, 46);
            Options.TabIndex = 498;
            Options.Tag = "إختيار";
            Options.Text = "options";
            Options.UseVisualStyleBackColor = false;
            Options.Click += new EventHandler(Options_Click);
            // 
            // Excel
            // 
            Excel.BackColor = Color.FromArgb(3, 94, 162);
            Excel.BackgroundImageLayout = ImageLayout.Stretch;
            Excel.FlatAppearance.BorderColor = Color.Lavender;
            Excel.FlatAppearance.BorderSize = 0;
            Excel.FlatStyle = FlatStyle.Flat;
            Excel.ForeColor = Color.White;
            Excel.Location = new Point(770, 6);
            Excel.Name = "Excel";
            Excel.Size = new Size(83, 46);
            Excel.TabIndex = 469;
            Excel.Tag = "إكسيل";
            Excel.Text = "excel";
            Excel.UseVisualStyleBackColor = false;
            Excel.Click += new EventHandler(Excel_Click);
            // 
            // Head
            // 
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 15.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
            Head.ForeColor = Color.PowderBlue;
            Head.Location = new Point(3, 0);
            Head.Name = "Head";
            Head.Size = new Size(240, 51);
            Head.TabIndex = 468;
            Head.Tag = "font";
            Head.Text = "bsheet";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Go
            // 
            Go.BackColor = Color.FromArgb(3, 94, 162);
            Go.BackgroundImageLayout = ImageLayout.Stretch;
            Go.FlatAppearance.BorderColor = Color.Lavender;
            Go.FlatAppearance.BorderSize = 0;
            Go.FlatStyle = FlatStyle.Flat;
            Go.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Go.ForeColor = Color.White;
            Go.Location = new Point(602, 6);
            Go.Name = "Go";
            Go.Size = new Size(83, 46);
            Go.TabIndex = 353;
            Go.Tag = "موافق";
            Go.Text = "go";
            Go.UseVisualStyleBackColor = false;
            Go.Click += new EventHandler(Go_Click);
            // 
            // Print
            // 
            Print.BackColor = Color.FromArgb(3, 94, 162);
            Print.BackgroundImageLayout = ImageLayout.Stretch;
            Print.FlatAppearance.BorderColor = Color.Lavender;
            Print.FlatAppearance.BorderSize = 0;
            Print.FlatStyle = FlatStyle.Flat;
            Print.ForeColor = Color.White;
            Print.Location = new Point(686, 6);
            Print.Name = "Print";
            Print.Size = new Size(83, 46);
            Print.TabIndex = 355;
            Print.Tag = "طباعة";
            Print.Text = "print";
            Print.UseVisualStyleBackColor = false;
            Print.Click += new EventHandler(Print_Click);
            // 
            // Cls
            // 
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.Maroon;
            Cls.Location = new Point(966, 3);
            Cls.Name = "Cls";
            Cls.Size = new Size(30, 27);
            Cls.TabIndex = 285;
            Cls.TabStop = true;
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Chop
            // 
            Chop.BackColor = Color.WhiteSmoke;
            Chop.BackgroundImageLayout = ImageLayout.Stretch;
            Chop.Controls.Add(button2);
            Chop.Controls.Add(Unit);
            Chop.Controls.Add(label17);
            Chop.Controls.Add(label4);
            Chop.Controls.Add(label5);
            Chop.Controls.Add(checkBox2);
            Chop.Controls.Add(label3);
            Chop.Controls.Add(panel6);
            Chop.Controls.Add(Cmonth);
            Chop.Controls.Add(Edate);
            Chop.Controls.Add(label9);
            Chop.Controls.Add(Sdate);
            Chop.Controls.Add(Ecode);
            Chop.Controls.Add(Scode);
            Chop.Controls.Add(label8);
            Chop.Controls.Add(Ccalc);
            Chop.Controls.Add(label2);
            Chop.Controls.Add(Ccenter);
            Chop.Controls.Add(label1);
            Chop.Controls.Add(Cstatus);
            Chop.Controls.Add(label7);
            Chop.Controls.Add(Ctype);
            Chop.Controls.Add(label6);
            Chop.Location = new Point(20, 78);
            Chop.Name = "Chop";
            Chop.Size = new Size(942, 200);
            Chop.TabIndex = 345;
            // 
            // button2
            // 
            button2.BackColor = Color.DimGray;
            button2.BackgroundImageLayout = ImageLayout.Stretch;
            button2.FlatAppearance.BorderColor = Color.Lavender;
            button2.FlatAppearance.BorderSize = 0;
            button2.FlatStyle = FlatStyle.Flat;
            button2.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            button2.ForeColor = Color.Transparent;
            button2.Location = new Point(476, 133);
            button2.Name = "button2";
            button2.Size = new Size(110, 26);
            button2.TabIndex = 512;
            button2.Tag = "إضافة";
            button2.Text = "acc";
            button2.UseVisualStyleBackColor = false;
            button2.Click += new EventHandler(button2_Click);
            // 
            // Unit
            // 
            Unit.BackColor = Color.White;
            Unit.FlatStyle = FlatStyle.Flat;
            Unit.FormattingEnabled = true;
            Unit.Location = new Point(114, 124);
            Unit.Name = "Unit";
            Unit.Size = new Size(143, 21);
            Unit.TabIndex = 511;
            // 
            // label17
            // 
            label17.Font = new Font("Courier New", 9.75F);
            label17.ForeColor = Color.Navy;
            label17.Location = new Point(9, 125);
            label17.Name = "label17";
            label17.Size = new Size(100, 16);
            label17.TabIndex = 510;
            label17.Tag = "الوحدة";
            label17.Text = "unit";
            // 
            // label4
            // 
            label4.BackColor = Color.Transparent;
            label4.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label4.ForeColor = Color.Navy;
            label4.Location = new Point(274, 11);
            label4.Name = "label4";
            label4.Size = new Size(100, 16);
            label4.TabIndex = 7;
            label4.Tag = "من";
            label4.Text = "from";
            // 
            // label5
            // 
            label5.BackColor = Color.Transparent;
            label5.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label5.ForeColor = Color.Navy;
            label5.Location = new Point(271, 37);
            label5.Name = "label5";
            label5.Size = new Size(100, 16);
            label5.TabIndex = 8;
            label5.Tag = "إلي";
            label5.Text = "to";
            // 
            // checkBox2
            // 
            checkBox2.BackColor = Color.Transparent;
            checkBox2.Checked = true;
            checkBox2.CheckState = CheckState.Checked;
            checkBox2.ForeColor = Color.Navy;
            checkBox2.Location = new Point(299, 133);
            checkBox2.Name = "checkBox2";
            checkBox2.Size = new Size(138, 20);
            checkBox2.TabIndex = 368;
            checkBox2.Tag = "تجميع";
            checkBox2.Text = "consolidate";
            checkBox2.UseVisualStyleBackColor = false;
            // 
            // label3
            // 
            label3.BackColor = Color.Transparent;
            label3.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label3.ForeColor = Color.Navy;
            label3.Location = new Point(270, 63);
            label3.Name = "label3";
            label3.Size = new Size(100, 16);
            label3.TabIndex = 6;
            label3.Tag = "الشهر";
            label3.Text = "month";
            // 
            // panel6
            // 
            panel6.BackColor = Color.White;
            panel6.BackgroundImageLayout = ImageLayout.Stretch;
            panel6.Controls.Add(panel1);
            panel6.Controls.Add(label12);
            panel6.Controls.Add(Save);
            panel6.Controls.Add(Cnames);
            panel6.Controls.Add(label11);
            panel6.Enabled = false;
            panel6.Location = new Point(476, 9);
            panel6.Name = "panel6";
            panel6.Size = new Size(458, 118);
            panel6.TabIndex = 366;
            // 
            // panel1
            // 
            panel1.BackColor = Color.WhiteSmoke;
            panel1.Controls.Add(checkBox1);
            panel1.Controls.Add(button1);
            panel1.Controls.Add(Caccount);
            panel1.Controls.Add(label10);
            panel1.Location = new Point(14, 52);
            panel1.Name = "panel1";
            panel1.Size = new Size(432, 60);
            panel1.TabIndex = 360;
            // 
            // checkBox1
            // 
            checkBox1.ForeColor = Color.Navy;
            checkBox1.Location = new Point(115, 8);
            checkBox1.Name = "checkBox1";
            checkBox1.Size = new Size(100, 18);
            checkBox1.TabIndex = 355;
            checkBox1.Tag = "دليل";
            checkBox1.Text = "chart";
            checkBox1.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            button1.BackColor = Color.DimGray;
            button1.BackgroundImageLayout = ImageLayout.Stretch;
            button1.FlatAppearance.BorderColor = Color.Lavender;
            button1.FlatAppearance.BorderSize = 0;
            button1.FlatStyle = FlatStyle.Flat;
            button1.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            button1.ForeColor = Color.Transparent;
            button1.Location = new Point(261, 4);
            button1.Name = "button1";
            button1.Size = new Size(78, 26);
            button1.TabIndex = 354;
            button1.Tag = "إضافة";
            button1.Text = "add";
            button1.UseVisualStyleBackColor = false;
            button1.Click += new EventHandler(button1_Click);
            // 
            // Caccount
            // 
            Caccount.BackColor = Color.White;
            Caccount.FlatStyle = FlatStyle.Flat;
            Caccount.FormattingEnabled = true;
            Caccount.Location = new Point(115, 31);
            Caccount.Name = "Caccount";
            Caccount.Size = new Size(227, 21);
            Caccount.TabIndex = 193;
            // 
            // label10
            // 
            label10.BackColor = Color.Transparent;
            label10.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label10.ForeColor = Color.Navy;
            label10.Location = new Point(7, 34);
            label10.Name = "label10";
            label10.Size = new Size(100, 16);
            label10.TabIndex = 8;
            label10.Tag = "الحساب";
            label10.Text = "account";
            // 
            // label12
            // 
            label12.BackColor = Color.Transparent;
            label12.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label12.ForeColor = Color.Maroon;
            label12.Location = new Point(160, 4);
            label12.Name = "label12";
            label12.Size = new Size(133, 16);
            label12.TabIndex = 359;
            label12.Tag = "الحساب";
            label12.Text = "choosed";
            // 
            // Save
            // 
            Save.BackColor = Color.DimGray;
            Save.BackgroundImageLayout = ImageLayout.Stretch;
            Save.FlatAppearance.BorderColor = Color.DimGray;
            Save.FlatAppearance.BorderSize = 0;
            Save.FlatStyle = FlatStyle.Flat;
            Save.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Save.ForeColor = Color.Transparent;
            Save.Location = new Point(354, 9);
            Save.Name = "Save";
            Save.Size = new Size(91, 34);
            Save.TabIndex = 358;
            Save.Tag = "حفظ";
            Save.Text = "save";
            Save.UseVisualStyleBackColor = false;
            Save.Click += new EventHandler(Save_Click);
            // 
            // Cnames
            // 
            Cnames.BackColor = Color.WhiteSmoke;
            Cnames.FlatStyle = FlatStyle.Flat;
            Cnames.FormattingEnabled = true;
            Cnames.Location = new Point(119, 23);
            Cnames.Name = "Cnames";
            Cnames.Size = new Size(227, 21);
            Cnames.TabIndex = 357;
            Cnames.SelectedIndexChanged += new EventHandler(Cnames_SelectedIndexChanged);
            // 
            // label11
            // 
            label11.BackColor = Color.Transparent;
            label11.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label11.ForeColor = Color.Navy;
            label11.Location = new Point(11, 27);
            label11.Name = "label11";
            label11.Size = new Size(100, 16);
            label11.TabIndex = 356;
            label11.Tag = "الإسم";
            label11.Text = "name";
            // 
            // Cmonth
            // 
            Cmonth.FormattingEnabled = true;
            Cmonth.Location = new Point(376, 59);
            Cmonth.Name = "Cmonth";
            Cmonth.Size = new Size(95, 21);
            Cmonth.TabIndex = 5;
            Cmonth.SelectedIndexChanged += new EventHandler(Cmonth_SelectedIndexChanged);
            // 
            // Edate
            // 
            Edate.Format = DateTimePickerFormat.Short;
            Edate.Location = new Point(377, 35);
            Edate.Name = "Edate";
            Edate.Size = new Size(94, 20);
            Edate.TabIndex = 4;
            // 
            // label9
            // 
            label9.BackColor = Color.Transparent;
            label9.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label9.ForeColor = Color.Navy;
            label9.Location = new Point(270, 109);
            label9.Name = "label9";
            label9.Size = new Size(100, 16);
            label9.TabIndex = 364;
            label9.Tag = "إلي كود";
            label9.Text = "to";
            // 
            // Sdate
            // 
            Sdate.Format = DateTimePickerFormat.Short;
            Sdate.Location = new Point(377, 11);
            Sdate.Name = "Sdate";
            Sdate.Size = new Size(94, 20);
            Sdate.TabIndex = 3;
            // 
            // Ecode
            // 
            Ecode.Location = new Point(376, 108);
            Ecode.Name = "Ecode";
            Ecode.Size = new Size(95, 20);
            Ecode.TabIndex = 363;
            // 
            // Scode
            // 
            Scode.Location = new Point(376, 84);
            Scode.Name = "Scode";
            Scode.Size = new Size(95, 20);
            Scode.TabIndex = 361;
            // 
            // label8
            // 
            label8.BackColor = Color.Transparent;
            label8.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label8.ForeColor = Color.Navy;
            label8.Location = new Point(270, 85);
            label8.Name = "label8";
            label8.Size = new Size(100, 16);
            label8.TabIndex = 360;
            label8.Tag = "من كود";
            label8.Text = "from";
            // 
            // Ccalc
            // 
            Ccalc.BackColor = Color.White;
            Ccalc.FlatStyle = FlatStyle.Flat;
            Ccalc.FormattingEnabled = true;
            Ccalc.Location = new Point(114, 66);
            Ccalc.Name = "Ccalc";
            Ccalc.Size = new Size(143, 21);
            Ccalc.TabIndex = 359;
            // 
            // label2
            // 
            label2.BackColor = Color.Transparent;
            label2.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label2.ForeColor = Color.Navy;
            label2.Location = new Point(8, 67);
            label2.Name = "label2";
            label2.Size = new Size(100, 16);
            label2.TabIndex = 358;
            label2.Tag = "إحتساب";
            label2.Text = "calc";
            // 
            // Ccenter
            // 
            Ccenter.BackColor = Color.White;
            Ccenter.FlatStyle = FlatStyle.Flat;
            Ccenter.FormattingEnabled = true;
            Ccenter.Location = new Point(114, 37);
            Ccenter.Name = "Ccenter";
            Ccenter.Size = new Size(143, 21);
            Ccenter.TabIndex = 357;
            // 
            // label1
            // 
            label1.BackColor = Color.Transparent;
            label1.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.ForeColor = Color.Navy;
            label1.Location = new Point(8, 39);
            label1.Name = "label1";
            label1.Size = new Size(100, 16);
            label1.TabIndex = 356;
            label1.Tag = "المركز";
            label1.Text = "costcenter";
            // 
            // Cstatus
            // 
            Cstatus.BackColor = Color.White;
            Cstatus.FlatStyle = FlatStyle.Flat;
            Cstatus.FormattingEnabled = true;
            Cstatus.Location = new Point(114, 95);
            Cstatus.Name = "Cstatus";
            Cstatus.Size = new Size(143, 21);
            Cstatus.TabIndex = 192;
            // 
            // label7
            // 
            label7.BackColor = Color.Transparent;
            label7.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label7.ForeColor = Color.Navy;
            label7.Location = new Point(8, 96);
            label7.Name = "label7";
            label7.Size = new Size(100, 16);
            label7.TabIndex = 191;
            label7.Tag = "الحالة";
            label7.Text = "status";
            // 
            // Ctype
            // 
            Ctype.BackColor = Color.White;
            Ctype.FlatStyle = FlatStyle.Flat;
            Ctype.FormattingEnabled = true;
            Ctype.Location = new Point(114, 9);
            Ctype.Name = "Ctype";
            Ctype.Size = new Size(143, 21);
            Ctype.TabIndex = 190;
            Ctype.SelectedIndexChanged += new EventHandler(Ctype_SelectedIndexChanged);
            // 
            // label6
            // 
            label6.BackColor = Color.Transparent;
            label6.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label6.ForeColor = Color.Navy;
            label6.Location = new Point(8, 11);
            label6.Name = "label6";
            label6.Size = new Size(100, 16);
            label6.TabIndex = 189;
            label6.Tag = "النوع";
            label6.Text = "type";
            // 
            // Grid1
            // 
            Grid1.AllowUserToAddRows = false;
            Grid1.BackgroundColor = Color.White;
            Grid1.BorderStyle = BorderStyle.None;
            Grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = Color.White;
            dataGridViewCellStyle1.SelectionBackColor = Color.WhiteSmoke;
            dataGridViewCellStyle1.SelectionForeColor = Color.Black;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            Grid1.DefaultCellStyle = dataGridViewCellStyle1;
            Grid1.GridColor = Color.Gainsboro;
            Grid1.Location = new Point(23, 78);
            Grid1.Name = "Grid1";
            Grid1.ReadOnly = true;
            Grid1.RowHeadersVisible = false;
            Grid1.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            Grid1.SelectionMode = DataGridViewSelectionMode.CellSelect;
            Grid1.Size = new Size(939, 490);
            Grid1.TabIndex = 470;
            // 
            // panel2
            // 
            panel2.BackColor = Color.FromArgb(0, 113, 197);
            panel2.Location = new Point(24, 79);
            panel2.Name = "panel2";
            panel2.Size = new Size(939, 490);
            panel2.TabIndex = 471;
            // 
            // Pie1
            // 
            Pie1.BackColor = Color.White;
            Pie1.BackgroundImageLayout = ImageLayout.Center;
            Pie1.Location = new Point(17, 28);
            Pie1.Name = "Pie1";
            Pie1.Size = new Size(224, 197);
            Pie1.TabIndex = 518;
            // 
            // Mpanel
            // 
            Mpanel.BackgroundImageLayout = ImageLayout.Center;
            Mpanel.Controls.Add(label16);
            Mpanel.Controls.Add(label15);
            Mpanel.Controls.Add(label14);
            Mpanel.Controls.Add(label13);
            Mpanel.Controls.Add(Grid13);
            Mpanel.Controls.Add(Grid12);
            Mpanel.Controls.Add(Grid11);
            Mpanel.Controls.Add(Grid10);
            Mpanel.Controls.Add(Pie4);
            Mpanel.Controls.Add(Pie3);
            Mpanel.Controls.Add(Pie2);
            Mpanel.Controls.Add(Pie1);
            Mpanel.Location = new Point(20, 78);
            Mpanel.Name = "Mpanel";
            Mpanel.Size = new Size(943, 508);
            Mpanel.TabIndex = 519;
            // 
            // label16
            // 
            label16.Location = new Point(17, 3);
            label16.Name = "label16";
            label16.Size = new Size(224, 23);
            label16.TabIndex = 529;
            label16.Text = "label16";
            label16.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            label15.Location = new Point(246, 3);
            label15.Name = "label15";
            label15.Size = new Size(224, 23);
            label15.TabIndex = 528;
            label15.Text = "label15";
            label15.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            label14.Location = new Point(475, 3);
            label14.Name = "label14";
            label14.Size = new Size(224, 23);
            label14.TabIndex = 527;
            label14.Text = "label14";
            label14.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            label13.Location = new Point(704, 2);
            label13.Name = "label13";
            label13.Size = new Size(224, 23);
            label13.TabIndex = 526;
            label13.Text = "label13";
            label13.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Grid13
            // 
            Grid13.BackgroundColor = Color.White;
            Grid13.BorderStyle = BorderStyle.None;
            Grid13.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.SelectionBackColor = Color.WhiteSmoke;
            dataGridViewCellStyle2.SelectionForeColor = Color.Black;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            Grid13.DefaultCellStyle = dataGridViewCellStyle2;
            Grid13.GridColor = Color.Gainsboro;
            Grid13.Location = new Point(704, 231);
            Grid13.Name = "Grid13";
            Grid13.RowHeadersVisible = false;
            Grid13.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            Grid13.Size = new Size(224, 262);
            Grid13.TabIndex = 525;
            // 
            // Grid12
            // 
            Grid12.BackgroundColor = Color.White;
            Grid12.BorderStyle = BorderStyle.None;
            Grid12.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = Color.White;
            dataGridViewCellStyle3.SelectionBackColor = Color.WhiteSmoke;
            dataGridViewCellStyle3.SelectionForeColor = Color.Black;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            Grid12.DefaultCellStyle = dataGridViewCellStyle3;
            Grid12.GridColor = Color.Gainsboro;
            Grid12.Location = new Point(475, 231);
            Grid12.Name = "Grid12";
            Grid12.RowHeadersVisible = false;
            Grid12.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            Grid12.Size = new Size(224, 262);
            Grid12.TabIndex = 524;
            // 
            // Grid11
            // 
            Grid11.BackgroundColor = Color.White;
            Grid11.BorderStyle = BorderStyle.None;
            Grid11.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Window;
            dataGridViewCellStyle4.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle4.ForeColor = Color.White;
            dataGridViewCellStyle4.SelectionBackColor = Color.WhiteSmoke;
            dataGridViewCellStyle4.SelectionForeColor = Color.Black;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.False;
            Grid11.DefaultCellStyle = dataGridViewCellStyle4;
            Grid11.GridColor = Color.Gainsboro;
            Grid11.Location = new Point(246, 231);
            Grid11.Name = "Grid11";
            Grid11.RowHeadersVisible = false;
            Grid11.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            Grid11.Size = new Size(224, 262);
            Grid11.TabIndex = 523;
            // 
            // Grid10
            // 
            Grid10.BackgroundColor = Color.White;
            Grid10.BorderStyle = BorderStyle.None;
            Grid10.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = SystemColors.Window;
            dataGridViewCellStyle5.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle5.ForeColor = Color.White;
            dataGridViewCellStyle5.SelectionBackColor = Color.WhiteSmoke;
            dataGridViewCellStyle5.SelectionForeColor = Color.Black;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.False;
            Grid10.DefaultCellStyle = dataGridViewCellStyle5;
            Grid10.GridColor = Color.Gainsboro;
            Grid10.Location = new Point(17, 231);
            Grid10.Name = "Grid10";
            Grid10.RowHeadersVisible = false;
            Grid10.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            Grid10.Size = new Size(224, 262);
            Grid10.TabIndex = 522;
            // 
            // Pie4
            // 
            Pie4.BackColor = Color.White;
            Pie4.BackgroundImageLayout = ImageLayout.Center;
            Pie4.Location = new Point(704, 29);
            Pie4.Name = "Pie4";
            Pie4.Size = new Size(224, 197);
            Pie4.TabIndex = 521;
            // 
            // Pie3
            // 
            Pie3.BackColor = Color.White;
            Pie3.BackgroundImageLayout = ImageLayout.Center;
            Pie3.Location = new Point(475, 28);
            Pie3.Name = "Pie3";
            Pie3.Size = new Size(224, 197);
            Pie3.TabIndex = 521;
            // 
            // Pie2
            // 
            Pie2.BackColor = Color.White;
            Pie2.BackgroundImageLayout = ImageLayout.Center;
            Pie2.Location = new Point(246, 28);
            Pie2.Name = "Pie2";
            Pie2.Size = new Size(224, 197);
            Pie2.TabIndex = 520;
            // 
            // balance
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.WhiteSmoke;
            ClientSize = new Size(1000, 600);
            Controls.Add(Chop);
            Controls.Add(Mpanel);
            Controls.Add(Cls);
            Controls.Add(Cap);
            Controls.Add(Grid1);
            Controls.Add(panel2);
            FormBorderStyle = FormBorderStyle.None;
            Name = "balance";
            StartPosition = FormStartPosition.Manual;
            Text = "balance";
            Cap.ResumeLayout(false);
            panel3.ResumeLayout(false);
            Chop.ResumeLayout(false);
            Chop.PerformLayout();
            panel6.ResumeLayout(false);
            panel1.ResumeLayout(false);
            ((ISupportInitialize)Grid1).EndInit();
            Mpanel.ResumeLayout(false);
            ((ISupportInitialize)Grid13).EndInit();
            ((ISupportInitialize)Grid12).EndInit();
            ((ISupportInitialize)Grid11).EndInit();
            ((ISupportInitialize)Grid10).EndInit();
            ResumeLayout(false);
        }

        public balance()
        {
            InitializeComponent();
            // App.Rtl runs on the finished control tree, so it must come after
            // InitializeComponent.
            App.Rtl(this);
            Grid10.RowHeadersVisible = false;
            Grid11.RowHeadersVisible = false;
            Grid12.RowHeadersVisible = false;
            Grid13.RowHeadersVisible = false;
            // Fills the cost centre and unit lists; Go_Click later reads their selections as query
            // filters.
            DataBase.FillType(Ccenter, "25");
            DataBase.FillType(Unit, "56");
            // Every type-15 account becomes a DataItem in Caccount for button1_Click. The loop
            // starts at 1 because row 0 of an ExecQuary result is skipped everywhere in this form.
            List<List<string>> vs = DataAccess.ExecQuary("select serial,ref,code,descx from enterprise where type=15", App.DataName);
            for (int i = 1; i < vs.Count; i++)
            {
                DataItem d = new DataItem();
                d.Serial = vs[i][0];
                d.Reference = vs[i][1];
                d.Code = vs[i][2];
                d.Description = vs[i][3];
                Caccount.Items.Add(d);
            }
            // Saved list names come from the balance table. Each Item keeps the ref that
            // Cnames_SelectedIndexChanged queries with.
            vs = DataAccess.ExecQuary("select ref,descx from balance", App.UserName);
            for (int i = 1; i < vs.Count; i++)
            {
                Item d = new Item(vs[i][0], vs[i][0], vs[i][1]);
                Cnames.Items.Add(d);
            }
            // ShapGrid must run first because it adds the Ctype items and all grid columns.
            // Setting SelectedIndex on an empty combo box throws, and so does adding rows to a
            // DataGridView that has no columns.
            ShapGrid();
            App.FillMonth(Cmonth);
            // Enter in Scode moves the focus to Ecode, and Enter in Ecode loads the code range
            // (see Code).
            Scode.KeyPress += Code;
            Ecode.KeyPress += Code;
            // Selecting index 0 raises Ctype_SelectedIndexChanged, so change lists all type-15
            // accounts in Grid1 before the form is shown.
            Ctype.SelectedIndex = 0;
            // The letter-key picker is shown only when App.dailyf is not 0.
            if (App.dailyf == 0) panel3.Visible = false;
            // Adds the letters A through Y as choices; Ckey_SelectedIndexChanged looks accounts up
            // by these letters.
            for (int i = 'A'; i < 'Z'; i++)
            {
                Ckey.Items.Add((char)i);
            }
            // Get10x and Get10 differ only in the parent codes of their first two groups. Both
            // rely on Va being empty on entry, which holds here because the list is fresh from its
            // initializer.
            if (App.dailyf == 1) Get10x();
            else Get10();
            // Show10 reads the rows that Get10 or Get10x has just written, so it must run after
            // them.
            Show10();
            Grid1.KeyPress += gridk;
        }

        /// <summary>
        /// Ctrl+Z (character 26) in Grid1 deletes every row whose cells from column 2 onward are
        /// all null or empty. This removes rows not yet computed, and after Go_Click it also
        /// removes accounts whose amounts all formatted as empty text.
        /// </summary>
        public void gridk(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 26)
            {
                // Rows are walked from last to first so that RemoveAt does not shift rows that
                // have not been visited yet.
                for (int i = Grid1.Rows.Count - 1; i > -1; i--)
                {
                    // m becomes 1 at the first non-empty amount cell, and that row is kept.
                    int m = 0;
                    for (int j = 2; j < Grid1.ColumnCount; j++)
                    {
                        if (Grid1.Rows[i].Cells[j].Value != null)
                        {
                            if (Grid1.Rows[i].Cells[j].Value.ToString() != "")
                            {
                                m = 1;
                                break;
                            }
                        }
                    }
                    if (m == 0) Grid1.Rows.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Merges a balance string into Va. When the scan finds an entry with the same code, the
        /// amount is added to its Value; otherwise a new Val is created with the description looked
        /// up in enterprise. v goes through Double.Parse under the current culture, so it must be
        /// numeric text such as the sum returned by the daily query.
        /// </summary>
        public void AddToGrid(string v, string code)
        {
            int n = -1;
            for (int i = 0; i < Va.Count - 1; i++)
            {
                if (Va[i].Code == code)
                {
                    n = i;
                    break;
                }
            }
            if (n == -1)
            {
                // One extra lookup per new code, to fetch the description shown in the dashboard
                // grid.
                string desc = DataAccess.ExecVal("select descx from enterprise where code='" + code + "'", App.DataName);
                Va.Add(new Val(code, desc, Double.Parse(v)));
            }
            else
            {
                Va[n].Value = Va[n].Value + Double.Parse(v);
            }
        }

        /// <summary>
        /// Draws one pie per dashboard grid from column 1 of its rows. The bound Rows.Count - 1
        /// leaves out the empty new-row line, which exists because AllowUserToAddRows keeps its
        /// default for Grid10 to Grid13. Each pie panel is cleared first, so a grid with no data
        /// rows leaves its panel without an image.
        /// </summary>
        public void Show10()
        {
            List<GraphPoint> dp = new List<GraphPoint>();
            Pie1.BackgroundImage = null;
            for (int i = 0; i < Grid10.Rows.Count - 1; i++)
            {
                // Only rows 0 to 10 are charted, in the order Val.Sort gave them when the grid was
                // filled.
                if (i < 11)
                    dp.Add(new GraphPoint(float.Parse(Grid10.Rows[i].Cells[1].Value.ToString()), ""));
            }
            if (dp.Count > 0)
            {
                Bitmap bmp = Draw.DrawPie(180, 180, dp, 50);
                Pie1.BackgroundImage = bmp;
            }
            dp = new List<GraphPoint>();
            Pie2.BackgroundImage = null;
            for (int i = 0; i < Grid11.Rows.Count - 1; i++)
            {
                if (i < 11)
                    dp.Add(new GraphPoint(float.Parse(Grid11.Rows[i].Cells[1].Value.ToString()), ""));
            }
            if (dp.Count > 0)
            {
                Bitmap bmp = Draw.DrawPie(180, 180, dp, 100);
                Pie2.BackgroundImage = bmp;
            }
            dp = new List<GraphPoint>();
            Pie3.BackgroundImage = null;
            for (int i = 0; i < Grid12.Rows.Count - 1; i++)
            {
                if (i < 11)
                    dp.Add(new GraphPoint(float.Parse(Grid12.Rows[i].Cells[1].Value.ToString()), ""));
            }
            if (dp.Count > 0)
            {
                Bitmap bmp = Draw.DrawPie(180, 180, dp, 150);
                Pie3.BackgroundImage = bmp;
            }
            dp = new List<GraphPoint>();
            Pie4.BackgroundImage = null;
            for (int i = 0; i < Grid13.Rows.Count - 1; i++)
            {
                if (i < 11)
                    dp.Add(new GraphPoint(float.Parse(Grid13.Rows[i].Cells[1].Value.ToString()), ""));
            }
            if (dp.Count > 0)
            {
                Bitmap bmp = Draw.DrawPie(180, 180, dp, 250);
                Pie4.BackgroundImage = bmp;
            }
        }

        /// <summary>
        /// Fills Grid10 to Grid13 with one dashboard group each. For each group it lists the
        /// type-15 accounts whose pid starts with the group code and takes the caption from the
        /// group's own description. It then sums debit*rate minus credit*rate from daily per
        /// account, merges the sums into Va, sorts with Val.Sort and appends description and
        /// balance rows. The grids are never cleared here, so each one is meant to be filled once.
        /// </summary>
        public void Get10()
        {
            string code = "0001000900010001";
            List<List<string>> vs = DataAccess.ExecQuary("select code,descx from enterprise where pid like '" + code + "%' and type=15", App.DataName);
            label16.Text = DataAccess.ExecVal("select descx from enterprise where code='" + code + "'", App.DataName);
            for (int i = 1; i < vs.Count; i++)
            {
                // ExecVal gives an empty string when the account has no daily rows, and such
                // accounts are left out of the group.
                string balv = DataAccess.ExecVal("select sum(debit*rate)-sum(credit*rate) from daily where code='" + vs[i][0] + "'", App.TransName);
                if (balv != "")
                {
                    AddToGrid(balv, vs[i][0]);
                }
            }
            Val.Sort(Va);
            for (int i = 0; i < Va.Count; i++)
            {
                int m = Grid10.Rows.Add();
                Grid10.Rows[m].Cells[0].Value = Va[i].Desc;
                Grid10.Rows[m].Cells[1].Value = Va[i].Value;
            }
            // Starts the next group from an empty list so that balances do not carry over from
            // Grid10 into Grid11.
            Va = new List<Val>();
            code = "0001000900010002";
            List<List<string>> ws = DataAccess.ExecQuary("select code,descx from enterprise where pid like '" + code + "%' and type=15", App.DataName);
            label15.Text = DataAccess.ExecVal("select descx from enterprise where code='" + code + "'", App.DataName);
            for (int i = 1; i < ws.Count; i++)
            {
                string balv = DataAccess.ExecVal("select sum(debit*rate)-sum(credit*rate) from daily where code='" + ws[i][0] + "'", App.TransName);
                if (balv != "")
                {
                    AddToGrid(balv, ws[i][0]);
                }
            }
            Val.Sort(Va);
            for (int i = 0; i < Va.Count; i++)
            {
                int m = Grid11.Rows.Add();
                Grid11.Rows[m].Cells[0].Value = Va[i].Desc;
                Grid11.Rows[m].Cells[1].Value = Va[i].Value;
            }
            Va = new List<Val>();
            code = "000100090003";
            List<List<string>> xs = DataAccess.ExecQuary("select code,descx from enterprise where pid like '" + code + "%' and type=15", App.DataName);
            label14.Text = DataAccess.ExecVal("select descx from enterprise where code='" + code + "'", App.DataName);
            for (int i = 1; i < xs.Count; i++)
            {
                string balv = DataAccess.ExecVal("select sum(debit*rate)-sum(credit*rate) from daily where code='" + xs[i][0] + "'", App.TransName);
                if (balv != "")
                {
                    AddToGrid(balv, xs[i][0]);
                }
            }
            Val.Sort(Va);
            for (int i = 0; i < Va.Count; i++)
            {
                int m = Grid12.Rows.Add();
                Grid12.Rows[m].Cells[0].Value = Va[i].Desc;
                Grid12.Rows[m].Cells[1].Value = Va[i].Value;
            }
            Va = new List<Val>();
            code = "000100090004";
            List<List<string>> ys = DataAccess.ExecQuary("select code,descx from enterprise where pid like '" + code + "%' and type=15", App.DataName);
            label13.Text = DataAccess.ExecVal("select descx from enterprise where code='" + code + "'", App.DataName);
            for (int i = 1; i < ys.Count; i++)
            {
                string balv = DataAccess.ExecVal("select sum(debit*rate)-sum(credit*rate) from daily where code='" + ys[i][0] + "'", App.TransName);
                if (balv != "")
                {
                    AddToGrid(balv, ys[i][0]);
                }
            }
            Val.Sort(Va);
            for (int i = 0; i < Va.Count; i++)
            {
                int m = Grid13.Rows.Add();
                Grid13.Rows[m].Cells[0].Value = Va[i].Desc;
                Grid13.Rows[m].Cells[1].Value = Va[i].Value;
            }
        }

        /// <summary>
        /// Same four-group fill as Get10, used when App.dailyf is 1. The first two parent codes are
        /// shorter, so the pid prefix match takes in every account that Get10 would match and
        /// possibly more.
        /// </summary>
        public void Get10x()
        {
            string code = "000100090001";
            List<List<string>> vs = DataAccess.ExecQuary("select code,descx from enterprise where pid like '" + code + "%' and type=15", App.DataName);
            label16.Text = DataAccess.ExecVal("select descx from enterprise where code='" + code + "'", App.DataName);
            for (int i = 1; i < vs.Count; i++)
            {
                string balv = DataAccess.ExecVal("select sum(debit*rate)-sum(credit*rate) from daily where code='" + vs[i][0] + "'", App.TransName);
                if (balv != "")
                {
                    AddToGrid(balv, vs[i][0]);
                }
            }
            Val.Sort(Va);
            for (int i = 0; i < Va.Count; i++)
            {
                int m = Grid10.Rows.Add();
                Grid10.Rows[m].Cells[0].Value = Va[i].Desc;
                Grid10.Rows[m].Cells[1].Value = Va[i].Value;
            }
            Va = new List<Val>();
            code = "000100090002";
            List<List<string>> ws = DataAccess.ExecQuary("select code,descx from enterprise where pid like '" + code + "%' and type=15", App.DataName);
            label15.Text = DataAccess.ExecVal("select descx from enterprise where code='" + code + "'", App.DataName);
            for (int i = 1; i < ws.Count; i++)
            {
                string balv = DataAccess.ExecVal("select sum(debit*rate)-sum(credit*rate) from daily where code='" + ws[i][0] + "'", App.TransName);
                if (balv != "")
                {
                    AddToGrid(balv, ws[i][0]);
                }
            }
            Val.Sort(Va);
            for (int i = 0; i < Va.Count; i++)
            {
                int m = Grid11.Rows.Add();
                Grid11.Rows[m].Cells[0].Value = Va[i].Desc;
                Grid11.Rows[m].Cells[1].Value = Va[i].Value;
            }
            Va = new List<Val>();
            code = "000100090003";
            List<List<string>> xs = DataAccess.ExecQuary("select code,descx from enterprise where pid like '" + code + "%' and type=15", App.DataName);
            label14.Text = DataAccess.ExecVal("select descx from enterprise where code='" + code + "'", App.DataName);
            for (int i = 1; i < xs.Count; i++)
            {
                string balv = DataAccess.ExecVal("select sum(debit*rate)-sum(credit*rate) from daily where code='" + xs[i][0] + "'", App.TransName);
                if (balv != "")
                {
                    AddToGrid(balv, xs[i][0]);
                }
            }
            Val.Sort(Va);
            for (int i = 0; i < Va.Count; i++)
            {
                int m = Grid12.Rows.Add();
                Grid12.Rows[m].Cells[0].Value = Va[i].Desc;
                Grid12.Rows[m].Cells[1].Value = Va[i].Value;
            }
            Va = new List<Val>();
            code = "000100090004";
            List<List<string>> ys = DataAccess.ExecQuary("select code,descx from enterprise where pid like '" + code + "%' and type=15", App.DataName);
            label13.Text = DataAccess.ExecVal("select descx from enterprise where code='" + code + "'", App.DataName);
            for (int i = 1; i < ys.Count; i++)
            {
                string balv = DataAccess.ExecVal("select sum(debit*rate)-sum(credit*rate) from daily where code='" + ys[i][0] + "'", App.TransName);
                if (balv != "")
                {
                    AddToGrid(balv, ys[i][0]);
                }
            }
            Val.Sort(Va);
            for (int i = 0; i < Va.Count; i++)
            {
                int m = Grid13.Rows.Add();
                Grid13.Rows[m].Cells[0].Value = Va[i].Desc;
                Grid13.Rows[m].Cells[1].Value = Va[i].Value;
            }
        }

        /// <summary>
        /// KeyPress handler shared by Scode and Ecode. It tells them apart by control Name: Enter
        /// (13) in Scode moves the focus on, and Enter in any other sender runs PutCodes.
        /// </summary>
        private void Code(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                TextBox tb = (TextBox)sender;
                if (tb.Name == "Scode") Ecode.Focus();
                else PutCodes();
            }
        }

        /// <summary>
        /// Doubles single quotes so that a value can sit inside a quoted SQL literal; null becomes
        /// the empty string. Example: a'b becomes a''b.
        /// </summary>
        private static string Sql(string v)
        {
            return v == null ? "" : v.Replace("'", "''");
        }

        /// <summary>
        /// Appends to Grid1, without clearing it, every type-15 account whose ref lies between
        /// Scode and Ecode, in code order. Nothing happens unless both boxes hold text, and the
        /// range is compared on ref by the database. Rows take the same shape as in change: Tag is
        /// the code, cell 0 the ref and cell 1 the description.
        /// </summary>
        private void PutCodes()
        {
            if (Scode.Text != "" & Ecode.Text != "")
            {
                List<List<string>> ws = DataAccess.ExecQuary("select serial,code,ref,descx from enterprise where type=15 and ref>='"
                    + Sql(Scode.Text) + "' and ref<='" + Sql(Ecode.Text) + "' order by code", App.DataName);
                for (int i = 1; i < ws.Count; i++)
                {
                    int m = Grid1.Rows.Add();
                    Grid1.Rows[m].Tag = ws[i][1];
                    Grid1.Rows[m].Cells[0].Value = ws[i][2];
                    Grid1.Rows[m].Cells[1].Value = ws[i][3];
                }
            }
        }

        /// <summary>
        /// Adds the Ccalc and Ctype choices and the grid columns, and their order matters. change
        /// reads Ctype indexes 0 to 7 as all, general, details, choosed and levels 1 to 4. Go_Click
        /// and button2_Click write Grid1 cells 0 to 7 as code, name, opening debit and credit,
        /// period debit and credit, and closing debit and credit. Grid10 to Grid13 each get a name
        /// column and a balance column, addressed as cells 0 and 1.
        /// </summary>
        private void ShapGrid()
        {
            Ccalc.Items.Add(Dictionary.GetProgLabel("totals"));
            Ccalc.Items.Add(Dictionary.GetProgLabel("balance"));
            Ctype.Items.Add(Dictionary.GetProgLabel("all"));
            Ctype.Items.Add(Dictionary.GetProgLabel("general"));
            Ctype.Items.Add(Dictionary.GetProgLabel("details"));
            Ctype.Items.Add(Dictionary.GetProgLabel("choosed"));
            Ctype.Items.Add(Dictionary.GetProgLabel("level") + " " + "1");
            Ctype.Items.Add(Dictionary.GetProgLabel("level") + " " + "2");
            Ctype.Items.Add(Dictionary.GetProgLabel("level") + " " + "3");
            Ctype.Items.Add(Dictionary.GetProgLabel("level") + " " + "4");
            var s = Grid1.Columns.Add("", Dictionary.GetProgLabell("code"));
            Grid1.Columns[s].Width = 90;
            s = Grid1.Columns.Add("", Dictionary.GetProgLabell("name"));
            Grid1.Columns[s].Width = 250;
            s = Grid1.Columns.Add("", Dictionary.GetProgLabell("debitstart"));
            Grid1.Columns[s].Width = 90;
            s = Grid1.Columns.Add("", Dictionary.GetProgLabell("creditstart"));
            Grid1.Columns[s].Width = 90;
            s = Grid1.Columns.Add("", Dictionary.GetProgLabell("debittrans"));
            Grid1.Columns[s].Width = 90;
            s = Grid1.Columns.Add("", Dictionary.GetProgLabell("credittrans"));
            Grid1.Columns[s].Width = 90;
            s = Grid1.Columns.Add("", Dictionary.GetProgLabell("debitbal"));
            Grid1.Columns[s].Width = 90;
            s = Grid1.Columns.Add("", Dictionary.GetProgLabell("creditbal"));
            Grid1.Columns[s].Width = 90;
            s = Grid10.Columns.Add("", Dictionary.GetProgLabell("name"));
            Grid10.Columns[s].Width = 120;
            s = Grid10.Columns.Add("", Dictionary.GetProgLabell("balance"));
            Grid10.Columns[s].Width = 70;
            s = Grid11.Columns.Add("", Dictionary.GetProgLabell("name"));
            Grid11.Columns[s].Width = 120;
            s = Grid11.Columns.Add("", Dictionary.GetProgLabell("balance"));
            Grid11.Columns[s].Width = 70;
            s = Grid12.Columns.Add("", Dictionary.GetProgLabell("name"));
            Grid12.Columns[s].Width = 120;
            s = Grid12.Columns.Add("", Dictionary.GetProgLabell("balance"));
            Grid12.Columns[s].Width = 70;
            s = Grid13.Columns.Add("", Dictionary.GetProgLabell("name"));
            Grid13.Columns[s].Width = 120;
            s = Grid13.Columns.Add("", Dictionary.GetProgLabell("balance"));
            Grid13.Columns[s].Width = 70;
        }

        /// <summary>
        /// Computes the report for every row in Grid1. When neither a letter key nor a saved name
        /// is selected, change first rebuilds the rows from Ctype, which replaces rows added by
        /// PutCodes, button1_Click or button2_Click. Each row then gets opening, period and closing
        /// figures from bal and daily, filtered by cost centre, status, unit and the Sdate to Edate
        /// range, and a grand total row is appended. An empty grid gets no figures and no total
        /// row.
        /// </summary>
        private void Go_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (Ckey.Text == "" & Cnames.Text == "") change();
            Mpanel.Visible = false;
            // Collapses the options panel 2 pixels at a time, with DoEvents repainting between
            // steps. From the designer height of 200 it ends at exactly 2, the value Options_Click
            // tests for.
            while (Chop.Height > 2)
            {
                Chop.Height = Chop.Height - 2;
                Application.DoEvents();
            }
            App.SetStock();
            double db = 0, cr = 0, di = 0, ci = 0, da = 0, ca = 0;
            if (Grid1.Rows.Count > 0)
            {
                // Removes the total row left by an earlier run, found by the Tag on its cell 1.
                // Its row Tag is null, so Tag.ToString in the loop below would fail if the row
                // stayed.
                if (Grid1.Rows[Grid1.Rows.Count - 1].Cells[1].Tag != null)
                    Grid1.Rows.RemoveAt(Grid1.Rows.Count - 1);
                string scenter = "";
                if (Ccenter.SelectedIndex != -1)
                    scenter = " and center=" + DataBase.GetComboSelection(Ccenter);
                string sstatus = "";
                // No selection and index 2 both mean no status filter; otherwise the index itself
                // is the status value matched.
                if ((Cstatus.SelectedIndex != -1) & (Cstatus.SelectedIndex != 2))
                {
                    sstatus = " and status=" + Cstatus.SelectedIndex;
                }
                string ssunit = "";
                // An empty or "0" unit selection adds no unit condition (see sgr below).
                ssunit = DataBase.GetComboSelection(Unit);
                for (int i = 0; i < Grid1.Rows.Count; i++)
                {
                    // DoEvents lets the form process messages between rows, since each row runs
                    // several queries.
                    Application.DoEvents();
                    // Every row reaching this point must carry the account code in its row Tag.
                    // All the fill paths set it, including button2_Click.
                    string code = Grid1.Rows[i].Tag.ToString();
                    double bc = 0, br = 0, bt = 0, ct = 0, da1 = 0, ca1 = 0, bal = 0;
                    string bs;
                    // With consolidation, the LIKE prefix makes the figures include every account
                    // whose code starts with this code.
                    if (checkBox2.Checked)
                    {
                        bs = DataAccess.ExecVal("select sum(start) from bal where code like '" + code + "%'", App.TransName);
                    }
                    else
                    {
                        bs = DataAccess.ExecVal("select sum(start) from bal where code='" + code + "'", App.TransName);
                    }
                    string sgr = "";
                    if (ssunit != "" && ssunit != "0") sgr = " and id =" + ssunit;
                    // The opening from bal is signed: a positive sum opens on the debit side (bc),
                    // and a negative one opens on the credit side as its absolute value (br).
                    if (bs != "" & bs != "0") bal = Double.Parse(bs);
                    if (bal < 0) br = -bal;
                    else bc = bal;
                    List<List<string>> b;
                    if (checkBox2.Checked)
                    {
                        // Movements dated before Sdate are added to the opening sides, so the
                        // opening columns show the position at Sdate.
                        b = DataAccess.ExecQuary("select sum(debit*rate),sum(credit*rate) from daily where code like '" + code + "%' and date<" + App.PrepDate(Sdate.Value) + scenter + sstatus + sgr, App.TransName);
                    }
                    else
                    {
                        b = DataAccess.ExecQuary("select sum(debit*rate),sum(credit*rate) from daily where code='" + code + "' and date<" + App.PrepDate(Sdate.Value) + scenter + sstatus + sgr, App.TransName);
                    }
                    // Row 1 holds the two sums, and an empty string means there were no matching
                    // rows.
                    if (b.Count > 1)
                    {
                        if (b[1][0] != "") bc = bc + Double.Parse(b[1][0]);
                        if (b[1][1] != "") br = br + Double.Parse(b[1][1]);
                    }
                    List<List<string>> c;
                    if (checkBox2.Checked)
                    {
                        c = DataAccess.ExecQuary("select sum(debit*rate),sum(credit*rate) from daily where code like '" + code + "%' and date>=" + App.PrepDate(Sdate.Value) + " and date<=" + App.PrepDate(Edate.Value) + scenter + sstatus + sgr, App.TransName);
                    }
                    else
                    {
                        c = DataAccess.ExecQuary("select sum(debit*rate),sum(credit*rate) from daily where code='" + code + "' and date>=" + App.PrepDate(Sdate.Value) + " and date<=" + App.PrepDate(Edate.Value) + scenter + sstatus + sgr, App.TransName);
                    }
                    if (c.Count > 1)
                    {
                        if (c[1][0] != "" & c[1][0] != "0") da1 = Double.Parse(c[1][0]);
                        if (c[1][1] != "" & c[1][1] != "0") ca1 = Double.Parse(c[1][1]);
                    }
                    // Closing sides are opening plus period movements. Example with Ccalc index 1:
                    // bc 100, br 0, da1 50 and ca1 200 give bt 150 and ct 200, which net to ct 50
                    // and bt 0. With index 0 both values stay as they are.
                    bt = bc + da1;
                    ct = br + ca1;
                    // The "#,###,###.##" pattern turns a zero into an empty string, which is what
                    // gridk looks for.
                    Grid1.Rows[i].Cells[2].Value = bc.ToString("#,###,###.##");
                    Grid1.Rows[i].Cells[3].Value = br.ToString("#,###,###.##");
                    Grid1.Rows[i].Cells[4].Value = da1.ToString("#,###,###.##");
                    Grid1.Rows[i].Cells[5].Value = ca1.ToString("#,###,###.##");
                    if (Ccalc.SelectedIndex == 1)
                    {
                        if (bt > ct)
                        {
                            bt = bt - ct;
                            ct = 0;
                        }
                        else
                        {
                            ct = ct - bt;
                            bt = 0;
                        }
                    }
                    Grid1.Rows[i].Cells[6].Value = bt.ToString("#,###,###.##");
                    Grid1.Rows[i].Cells[7].Value = ct.ToString("#,###,###.##");
                }
                // The grand totals are queried over the whole bal and daily tables instead of
                // being summed from the rows above. They take no centre, status or unit filter and
                // no consolidation setting.
                string ss = DataAccess.ExecVal("select sum(start) from bal where typed=15 and start>0", App.TransName);
                // Positive type-15 openings count as debit; below, negative ones count as credit
                // after their sign is flipped.
                if (ss != "") db = db + Double.Parse(ss);
                // These totals apply the same rate multiplier as the per-row queries.
                ss = DataAccess.ExecVal("select sum(debit*rate) from daily where date<" + App.PrepDate(Sdate.Value), App.TransName);
                if (ss != "") db = db + Double.Parse(ss);
                ss = DataAccess.ExecVal("select sum(start) from bal where typed=15 and start<0", App.TransName);
                if (ss != "") cr = cr + -1 * Double.Parse(ss);
                ss = DataAccess.ExecVal("select sum(credit*rate) from daily where date<" + App.PrepDate(Sdate.Value), App.TransName);
                if (ss != "") cr = cr + Double.Parse(ss);
                ss = DataAccess.ExecVal("select sum(debit*rate) from daily where date>=" + App.PrepDate(Sdate.Value) + " and date<=" + App.PrepDate(Edate.Value), App.TransName);
                if (ss != "") di = Double.Parse(ss);
                ss = DataAccess.ExecVal("select sum(credit*rate) from daily where date>=" + App.PrepDate(Sdate.Value) + " and date<=" + App.PrepDate(Edate.Value), App.TransName);
                if (ss != "") ci = Double.Parse(ss);
                // Closing totals stay gross on both sides, because Ccalc netting is not applied to
                // the total row.
                da = db + di;
                ca = cr + ci;
                // The Tag "1" on cell 1 marks the total row, which the next run removes.
                // Save_Click skips it because its row Tag is null.
                int k = Grid1.Rows.Add();
                Grid1.Rows[k].Cells[1].Tag = "1";
                Grid1.Rows[k].Cells[1].Value = Dictionary.GetProgLabel("total");
                Grid1.Rows[k].Cells[2].Value = db.ToString(App.Format);
                Grid1.Rows[k].Cells[3].Value = cr.ToString(App.Format);
                Grid1.Rows[k].Cells[4].Value = di.ToString(App.Format);
                Grid1.Rows[k].Cells[5].Value = ci.ToString(App.Format);
                Grid1.Rows[k].Cells[6].Value = da.ToString(App.Format);
                Grid1.Rows[k].Cells[7].Value = ca.ToString(App.Format);
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Any change of type rebuilds Grid1 through change.
        /// </summary>
        private void Ctype_SelectedIndexChanged(object sender, EventArgs e)
        {
            change();
        }

        /// <summary>
        /// Clears Grid1 and lists type-15 accounts for the selected Ctype index. Index 3 lists
        /// nothing and only enables panel6 for saved lists and single accounts; every other index
        /// disables panel6. Each row stores the code in its Tag, the ref in cell 0 and the
        /// description in cell 1.
        /// </summary>
        private void change()
        {
            Grid1.Rows.Clear();
            if (Ctype.SelectedIndex != -1)
            {
                if (Ctype.SelectedIndex == 3) panel6.Enabled = true;
                else panel6.Enabled = false;
                if (Ctype.SelectedIndex > 3)
                {
                    int d = Ctype.SelectedIndex - 3;
                    // Level d selects codes of length 8 + 4d. Example: level 1 gives 12
                    // characters, level 2 gives 16 and level 4 gives 24.
                    int j = 8 + ((d) * 4);
                    // This query has no order by, so level rows come in whatever order the
                    // database returns them.
                    List<List<string>> vs = DataAccess.ExecQuary("select serial,code,ref,descx from enterprise where type=15 and code like '" + DataItem.GetTypeCode("15") + "%'", App.DataName);
                    for (int i = 1; i < vs.Count; i++)
                    {
                        if (vs[i][1].Length == j)
                        {
                            int m = Grid1.Rows.Add();
                            Grid1.Rows[m].Tag = vs[i][1];
                            Grid1.Rows[m].Cells[0].Value = vs[i][2];
                            Grid1.Rows[m].Cells[1].Value = vs[i][3];
                        }
                    }
                }
                else
                {
                    List<List<string>> vs = new List<List<string>>();
                    List<List<string>> ws = new List<List<string>>();
                    switch (Ctype.SelectedIndex)
                    {
                        // All accounts under the type code, in code order.
                        case 0:
                            ws = DataAccess.ExecQuary("select serial,code,ref,descx from enterprise where type=15 and code like '" + DataItem.GetTypeCode("15") + "%' order by code", App.DataName);
                            break;
                        case 1:
                            vs = DataAccess.ExecQuary("select serial,code,ref,descx from enterprise where type=15 and code like '" + DataItem.GetTypeCode("15") + "%' order by code", App.DataName);
                            for (int i = 1; i < vs.Count; i++)
                            {
                                // An account counts as general when some other type-15 code starts
                                // with its code, that is, when it has descendants. One count query
                                // is made per account.
                                string cs = DataAccess.ExecVal("select count(*) from enterprise where type=15 and code<>'" + vs[i][1] + "' and code like '" + vs[i][1] + "%'", App.DataName);
                                if (cs != "0") ws.Add(vs[i]);
                            }
                            break;
                        case 2:
                            vs = DataAccess.ExecQuary("select serial,code,ref,descx from enterprise where type=15 and code like '" + DataItem.GetTypeCode("15") + "%' order by code", App.DataName);
                            for (int i = 1; i < vs.Count; i++)
                            {
                                string cs = DataAccess.ExecVal("select count(*) from enterprise where type=15 and code<>'" + vs[i][1] + "' and code like '" + vs[i][1] + "%'", App.DataName);
                                // Details are the accounts with no such descendant.
                                if (cs == "0") ws.Add(vs[i]);
                            }
                            break;
                    }

                    // Case 0 starts at 1 because row 0 of an ExecQuary result is skipped
                    // throughout. In cases 1 and 2 ws holds only data rows, so they start at 0.
                    for (int i = Ctype.SelectedIndex == 0 ? 1 : 0; i < ws.Count; i++)
                    {
                        int m = Grid1.Rows.Add();
                        Grid1.Rows[m].Tag = ws[i][1];
                        Grid1.Rows[m].Cells[0].Value = ws[i][2];
                        Grid1.Rows[m].Cells[1].Value = ws[i][3];
                    }
                }
            }
        }

        /// <summary>
        /// Stores the account codes of Grid1 under the name typed or chosen in Cnames. An existing
        /// name keeps its ref; a new name gets the highest ref plus one, or 1 when there is no
        /// maximum or it is 0. All balanced rows for that ref are then deleted, and one row is
        /// inserted per Grid1 row that has a Tag, passed to Exec as one list. This means the total
        /// row is never saved.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (Cnames.Text != "")
            {
                string s = DataAccess.ExecVal("select ref from balance where descx='" + Sql(Cnames.Text) + "'", App.UserName);
                if (s == "")
                {
                    s = DataAccess.ExecVal("select max(ref) from balance", App.UserName);
                    if (s != "" & s != "0")
                    {
                        // int.Parse expects the maximum ref to be a whole number. Example: a
                        // maximum of 7 gives ref 8.
                        int i = int.Parse(s) + 1;
                        s = i.ToString();
                    }
                    else s = "1";
                    DataAccess.Exec("insert into balance(ref,descx) values(" + s + ",'" + Sql(Cnames.Text) + "')", App.UserName);
                }
                DataAccess.Exec("delete from balanced where ref=" + s, App.UserName);
                List<string> vs = new List<string>();
                for (int i = 0; i < Grid1.Rows.Count; i++)
                {
                    if (Grid1.Rows[i].Tag != null)
                    {
                        string v = "insert into balanced(ref,acc,descx) values(" + s + ",'" + Sql(Grid1.Rows[i].Tag.ToString()) + "','" + Sql(Grid1.Rows[i].Cells[1].Value.ToString()) + "')"; vs.Add(v);
                    }
                }
                DataAccess.Exec(vs, App.UserName);
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Appends the account picked in Caccount to Grid1 without clearing the grid. With
        /// checkBox1 checked, the LIKE prefix matches the account itself and every type-15 account
        /// below it. Adding the same account twice gives two rows.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (Caccount.SelectedItem != null)
            {
                DataItem d = (DataItem)Caccount.SelectedItem;
                if (checkBox1.Checked)
                {
                    List<List<string>> vs = DataAccess.ExecQuary("select code,ref,descx from enterprise where type=15 and code like '" + d.Code + "%'", App.DataName);
                    for (int i = 1; i < vs.Count; i++)
                    {
                        int m = Grid1.Rows.Add();
                        Grid1.Rows[m].Tag = vs[i][0];
                        Grid1.Rows[m].Cells[0].Value = vs[i][1];
                        Grid1.Rows[m].Cells[1].Value = vs[i][2];
                    }
                }
                else
                {
                    int m = Grid1.Rows.Add();
                    Grid1.Rows[m].Tag = d.Code;
                    Grid1.Rows[m].Cells[0].Value = d.Reference;
                    Grid1.Rows[m].Cells[1].Value = d.Description;
                }
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Sets Sdate and Edate to the first and last day of the chosen month, in the year Sdate
        /// currently shows. Example: index 1 gives month 2, and DaysInMonth returns 28 or 29
        /// depending on that year. Any exception is ignored.
        /// </summary>
        private void Cmonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Cmonth.SelectedIndex != -1)
            {
                try
                {
                    int m = Cmonth.SelectedIndex + 1; int y = Sdate.Value.Year;
                    // The dates are built from year, month and day, independent of the current
                    // culture.
                    Sdate.Value = new DateTime(y, m, 1);
                    Edate.Value = new DateTime(y, m, DateTime.DaysInMonth(y, m));
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// Reloads Grid1 from a saved list. It reads the account codes stored under the selected
        /// Item's Ref and looks each one up in enterprise, skipping codes that are no longer found.
        /// The grid is cleared first, so the list replaces whatever was shown.
        /// </summary>
        private void Cnames_SelectedIndexChanged(object sender, EventArgs e)
        {
            Grid1.Rows.Clear();
            Item d = (Item)Cnames.SelectedItem;
            List<List<string>> vs = DataAccess.ExecQuary("select acc from balanced where ref=" + d.Ref, App.UserName);
            for (int i = 1; i < vs.Count; i++)
            {
                List<List<string>> ws = DataAccess.ExecQuary("select serial,code,ref,descx from enterprise where code='" + vs[i][0] + "'", App.DataName);
                if (ws.Count > 1)
                {
                    int m = Grid1.Rows.Add();
                    Grid1.Rows[m].Tag = ws[1][1];
                    Grid1.Rows[m].Cells[0].Value = ws[1][2];
                    Grid1.Rows[m].Cells[1].Value = ws[1][3];
                }
            }
        }

        /// <summary>
        /// Opens the print form as an MDI child of this form's parent. It uses the ebalance.xml
        /// layout when App.RtlFlag is 0 and abalance.xml otherwise, and passes Prep as the callback
        /// that fills the report.
        /// </summary>
        private void Print_Click(object sender, EventArgs e)
        {
            string s = "abalance.xml";
            if (App.RtlFlag == 0) s = "ebalance.xml";
            prnt pf = new prnt(s, Prep);
            pf.MdiParent = MdiParent;
            pf.Show();
        }

        /// <summary>
        /// Fills the header fields, then one list of cell strings per Grid1 row (empty strings for
        /// null cells), then the footer. Every row is passed, including the total row, so the
        /// printout matches what the grid shows.
        /// </summary>
        private void Prep(PrintReport pr)
        {
            string typeName = Ctype.Text + " " + Cstatus.Text;
            pr.SetVal("RepHeader", "Payee", typeName);
            pr.SetVal("RepHeader", "Sdate", Sdate.Value.ToShortDateString());
            pr.SetVal("RepHeader", "Edate", Edate.Value.ToShortDateString());
            pr.SetVal("RepHeader", "Company", App.Company);
            pr.SetVal("RepHeader", "Title", App.Title);
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                List<string> data = new List<string>();
                for (int j = 0; j < Grid1.Columns.Count; j++)
                {
                    if (Grid1.Rows[i].Cells[j].Value != null)
                        data.Add(Grid1.Rows[i].Cells[j].Value.ToString());
                    else data.Add("");
                }
                pr.Dvalues.Add(data);
            }
            pr.SetVal("Footer", "Address1", App.Add1);
            pr.SetVal("Footer", "Address2", App.Add2);
            pr.SetVal("Footer", "Phone", App.Phone);
        }

        /// <summary>
        /// Toggles the options panel; only a height of exactly 2 counts as collapsed. It then grows
        /// in 2-pixel steps while it is below 175, so from 2 it stops at 176. Any other height
        /// collapses it to 2.
        /// </summary>
        private void Options_Click(object sender, EventArgs e)
        {
            Mpanel.Visible = false;
            if (Chop.Height == 2)
            {
                while (Chop.Height < (175))
                {
                    Chop.Height = Chop.Height + 2;
                    Application.DoEvents();
                }
            }
            else
            {
                while (Chop.Height > 2)
                {
                    Chop.Height = Chop.Height - 2;
                    Application.DoEvents();
                }
            }
        }

        /// <summary>
        /// Lists the account whose ref is the chosen letter, then the accounts whose ref is the
        /// letter followed by 1 up to 1499, such as A1 or A25. This costs one query per number,
        /// 1500 in all, and keeps only the first match of each. Mpanel is hidden and Grid1 cleared
        /// first.
        /// </summary>
        private void Ckey_SelectedIndexChanged(object sender, EventArgs e)
        {
            Mpanel.Visible = false;
            Grid1.Rows.Clear();
            List<List<string>> vs = DataAccess.ExecQuary("select code,descx from enterprise where ref='" + Sql(Ckey.Text) + "'", App.DataName);
            if (vs.Count > 1)
            {
                int m = Grid1.Rows.Add();
                Grid1.Rows[m].Tag = vs[1][0];
                // For the bare letter, the ref cell shows the letter itself.
                Grid1.Rows[m].Cells[0].Value = Ckey.Text;
                Grid1.Rows[m].Cells[1].Value = vs[1][1];
            }
            for (int i = 1; i < 1500; i++)
            {
                List<List<string>> ws = DataAccess.ExecQuary("select code,ref,descx from enterprise where ref='" + Sql(Ckey.Text) + i + "'", App.DataName);
                if (ws.Count > 1)
                {
                    int m = Grid1.Rows.Add();
                    Grid1.Rows[m].Tag = ws[1][0];
                    Grid1.Rows[m].Cells[0].Value = ws[1][1];
                    Grid1.Rows[m].Cells[1].Value = ws[1][2];
                }
            }
        }

        /// <summary>
        /// Exports Grid1 as shown, including the total row if there is one.
        /// </summary>
        private void Excel_Click(object sender, EventArgs e)
        {
            App.ShowExcel(Grid1);
        }

        /// <summary>
        /// Opens SearchObj and, if App.Choices has an entry after the dialog closes, uses the first
        /// one. It lists that account and every account whose code starts with its code, and fills
        /// all eight columns here without going through Go_Click. Period figures add every daily
        /// row for the prefix, with no date, centre, status or unit limit. Rows keep their code in
        /// the Tag, so a later Go_Click can recompute them.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            SearchObj o = new SearchObj(SearchObj.Checker.acc);
            o.ShowDialog();
            if (App.Choices.Count > 0)
            {
                Mpanel.Visible = false;
                while (Chop.Height > 2)
                {
                    Chop.Height = Chop.Height - 2;
                    Application.DoEvents();
                }
                Grid1.Rows.Clear();
                string s = DataAccess.ExecVal("select code from enterprise where serial=" + App.Choices[0].Serial, App.DataName);
                List<List<string>> vs = DataAccess.ExecQuary("select ref,descx,code from enterprise where code like '" + s + "%'", App.DataName);
                for (int i = 1; i < vs.Count; i++)
                {
                    double db = 0, cr = 0, di = 0, ci = 0;
                    int m = Grid1.Rows.Add();
                    Grid1.Rows[m].Tag = vs[i][2];
                    Grid1.Rows[m].Cells[0].Value = vs[i][0];
                    Grid1.Rows[m].Cells[1].Value = vs[i][1];
                    List<List<string>> ws = DataAccess.ExecQuary("select start from bal where code like '" + vs[i][2] + "%'", App.TransName);
                    // Each bal start value that matches the prefix is added on its own: positive
                    // values go to debit, and negative ones go to credit as their absolute value.
                    for (int j = 1; j < ws.Count; j++)
                    {
                        if (ws[j][0] != "")
                        {
                            double xc = Double.Parse(ws[j][0]);
                            if (xc > 0) db = db + xc;
                            else cr = cr + -1 * xc;
                        }
                    }
                    Grid1.Rows[m].Cells[2].Value = db.ToString(App.Format);
                    Grid1.Rows[m].Cells[3].Value = cr.ToString(App.Format);
                    ws = DataAccess.ExecQuary("select debit*rate,credit*rate from daily where code like '" + vs[i][2] + "%'", App.TransName);
                    for (int j = 1; j < ws.Count; j++)
                    {
                        if (ws[j][0] != "") di = di + Double.Parse(ws[j][0]);
                        if (ws[j][1] != "") ci = ci + Double.Parse(ws[j][1]);
                    }
                    Grid1.Rows[m].Cells[4].Value = di.ToString(App.Format);
                    Grid1.Rows[m].Cells[5].Value = ci.ToString(App.Format);
                    // Index 0 shows both gross closing sides; otherwise the net goes to one side
                    // only. Example: 300 debit against 120 credit writes 180 to cell 6 and leaves
                    // cell 7 unset, while a net of exactly 0 goes to cell 7.
                    if (Ccalc.SelectedIndex == 0)
                    {
                        Grid1.Rows[m].Cells[6].Value = (db + di).ToString(App.Format);
                        Grid1.Rows[m].Cells[7].Value = (cr + ci).ToString(App.Format);
                    }
                    else
                    {
                        double x = (db + di) - (cr + ci);
                        if (x > 0) Grid1.Rows[m].Cells[6].Value = x.ToString(App.Format);
                        else Grid1.Rows[m].Cells[7].Value = (-1 * x).ToString(App.Format);
                    }
                }
            }
        }
    }
}
