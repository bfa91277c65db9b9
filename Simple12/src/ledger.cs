/*
 * Shows either a daily journal listing or an account ledger over a date range, picked by the
 * number passed to the constructor and kept in Ledg. The constructor fills the account, currency,
 * month, cost center and unit lists and builds the Grid1 columns for that view. Go_Click clears
 * the results and runs ShowDaily or ShowLedger. ShowLedger then calls Show10, which totals the
 * other accounts on the same entries into Va and Grid10 through AddToGrid, and Get10, which draws
 * a pie from Grid10. CheckFlag keeps the Code box and the account list in step without loops, and
 * Print_Click hands Prep to the print form so it can copy Grid1 and the totals into a report.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;
using System.Collections.Generic;
using QuaneNix;


namespace Simple12
{
    public class ledger : System.Windows.Forms.Form
    {
		private Panel Cap;
		public ComboBox Caccount;
        private Label label10;
        private Panel panel5;
		private Label label5;
        private Label label4;
        private Label label3;
        public ComboBox Cmonth;
        private DateTimePicker Edate;
        private DateTimePicker Sdate;
        private Label label1;
        public ComboBox Curr;
        private Button Print;
        private Button Go;
        private LinkLabel Cls;
        private Label label2;
        private Label Debit;
        private Label Credit;
        private Label label8;
        private Label Net;
        private Label label11;
        private Label label24;
        public ComboBox ctype;
        private Label label6;
        private TextBox Code;
        public ComboBox Ccenter;
        private Label label7;
        private Button Excel;
        private Label Head;
		private DataGridView Grid1;
		private Panel panel4;
		private DataGridView Grid10;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Set by the constructor and read by Go_Click, gridclick and Print_Click to pick between
        /// the ledger (1) and the daily view (any other value).
        /// </summary>
        public int Ledg = 0;
        /// <summary>
        /// Zero when idle and 1 while Code_TextChanged or Caccount_SelectedIndexChanged is changing
        /// the other control.
        /// </summary>
        public int CheckFlag = 0;
        private Panel Pie;
        private Button button4;
        public ComboBox Unit;
        private Label label17;
        /// <summary>
        /// Counter-account totals, one Val per account code. Show10 replaces the list on each run
        /// and AddToGrid adds to it.
        /// </summary>
        List<Val> Va = new List<Val>();

        /// <summary>
        /// Disposes the designer container only when disposing is true and the container exists,
        /// then leaves the rest of the release to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a header panel with the Go, Print and Excel buttons and a filter panel with
        /// code, account, cost center, unit, type, currency and date fields. It places Grid1 over a
        /// colored panel that is offset by one pixel, puts Grid10 and the Pie panel to the right,
        /// and adds the three total labels at the bottom. Grid1 does not allow user-added rows, so
        /// its row count equals the rows the code adds. Grid10 keeps the default new row. The whole
        /// block runs between Suspend/ResumeLayout so layout is computed once.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle gridStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle gridStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Excel = new System.Windows.Forms.Button();
            this.Print = new System.Windows.Forms.Button();
            this.Go = new System.Windows.Forms.Button();
            this.Ccenter = new System.Windows.Forms.ComboBox();
            this.ctype = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.Caccount = new System.Windows.Forms.ComboBox();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Curr = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.button4 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.Code = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Cmonth = new System.Windows.Forms.ComboBox();
            this.Edate = new System.Windows.Forms.DateTimePicker();
            this.Sdate = new System.Windows.Forms.DateTimePicker();
            this.Debit = new System.Windows.Forms.Label();
            this.Credit = new System.Windows.Forms.Label();
            this.Net = new System.Windows.Forms.Label();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Grid10 = new System.Windows.Forms.DataGridView();
            this.Pie = new System.Windows.Forms.Panel();
            this.Unit = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.Cap.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid10)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(0, 113, 197);
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Excel);
            this.Cap.Controls.Add(this.Print);
            this.Cap.Controls.Add(this.Go);
            this.Cap.Location = new System.Drawing.Point(20, 19);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(942, 58);
            this.Cap.TabIndex = 0;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.LightCyan;
            this.Head.Location = new System.Drawing.Point(9, 4);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(240, 51);
            this.Head.TabIndex = 384;
            this.Head.Tag = "font";
            this.Head.Text = "ledger";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Excel
            // 
            this.Excel.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Excel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Excel.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
            this.Excel.FlatAppearance.BorderSize = 0;
            this.Excel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Excel.ForeColor = System.Drawing.Color.White;
            this.Excel.Location = new System.Drawing.Point(850, 5);
            this.Excel.Name = "Excel";
            this.Excel.Size = new System.Drawing.Size(83, 46);
            this.Excel.TabIndex = 383;
            this.Excel.Tag = "إكسيل";
            this.Excel.Text = "excel";
            this.Excel.UseVisualStyleBackColor = false;
            this.Excel.Click += new System.EventHandler(this.Excel_Click);
            // 
            // Print
            // 
            this.Print.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
            this.Print.FlatAppearance.BorderSize = 0;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print.ForeColor = System.Drawing.Color.White;
            this.Print.Location = new System.Drawing.Point(765, 5);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(83, 46);
            this.Print.TabIndex = 371;
            this.Print.Tag = "طباعة";
            this.Print.Text = "print";
            this.Print.UseVisualStyleBackColor = false;
            this.Print.Click += new System.EventHandler(this.Print_Click);
            // 
            // Go
            // 
            this.Go.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Go.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Go.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
            this.Go.FlatAppearance.BorderSize = 0;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Go.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Go.ForeColor = System.Drawing.Color.White;
            this.Go.Location = new System.Drawing.Point(680, 5);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(83, 46);
            this.Go.TabIndex = 370;
            this.Go.Tag = "موافق";
            this.Go.Text = "go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new System.EventHandler(this.Go_Click);
            // 
            // Ccenter
            // 
            this.Ccenter.BackColor = System.Drawing.Color.White;
            this.Ccenter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ccenter.FormattingEnabled = true;
            this.Ccenter.Location = new System.Drawing.Point(114, 52);
            this.Ccenter.Name = "Ccenter";
            this.Ccenter.Size = new System.Drawing.Size(226, 21);
            this.Ccenter.Sorted = true;
            this.Ccenter.TabIndex = 382;
            // 
            // ctype
            // 
            this.ctype.BackColor = System.Drawing.Color.White;
            this.ctype.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ctype.FormattingEnabled = true;
            this.ctype.Location = new System.Drawing.Point(518, 29);
            this.ctype.Name = "ctype";
            this.ctype.Size = new System.Drawing.Size(143, 21);
            this.ctype.TabIndex = 379;
            this.ctype.Visible = false;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(7, 55);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 16);
            this.label7.TabIndex = 381;
            this.label7.Tag = "مركز التكلفة";
            this.label7.Text = "costcenter";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(8, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 16);
            this.label6.TabIndex = 380;
            this.label6.Tag = "رقم";
            this.label6.Text = "code";
            // 
            // Caccount
            // 
            this.Caccount.BackColor = System.Drawing.Color.White;
            this.Caccount.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Caccount.FormattingEnabled = true;
            this.Caccount.Location = new System.Drawing.Point(114, 27);
            this.Caccount.Name = "Caccount";
            this.Caccount.Size = new System.Drawing.Size(226, 21);
            this.Caccount.Sorted = true;
            this.Caccount.TabIndex = 366;
            this.Caccount.SelectedIndexChanged += new System.EventHandler(this.Caccount_SelectedIndexChanged);
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(963, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(35, 29);
            this.Cls.TabIndex = 285;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Curr
            // 
            this.Curr.FormattingEnabled = true;
            this.Curr.Location = new System.Drawing.Point(518, 54);
            this.Curr.Name = "Curr";
            this.Curr.Size = new System.Drawing.Size(143, 21);
            this.Curr.TabIndex = 368;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(492, 551);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(100, 16);
            this.label11.TabIndex = 376;
            this.label11.Tag = "صافي";
            this.label11.Text = "net";
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.Navy;
            this.label24.Location = new System.Drawing.Point(395, 31);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(100, 16);
            this.label24.TabIndex = 378;
            this.label24.Tag = "اليومية";
            this.label24.Text = "type";
            this.label24.Visible = false;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(8, 30);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 16);
            this.label10.TabIndex = 365;
            this.label10.Tag = "الحساب";
            this.label10.Text = "account";
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(250, 551);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 16);
            this.label8.TabIndex = 374;
            this.label8.Tag = "إجمالي دائن";
            this.label8.Text = "credit";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(395, 56);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.TabIndex = 369;
            this.label1.Tag = "العملة";
            this.label1.Text = "curr";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(26, 551);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 16);
            this.label2.TabIndex = 372;
            this.label2.Tag = "إجمالي مدين";
            this.label2.Text = "debit";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel5.Controls.Add(this.Unit);
            this.panel5.Controls.Add(this.label17);
            this.panel5.Controls.Add(this.button4);
            this.panel5.Controls.Add(this.Ccenter);
            this.panel5.Controls.Add(this.ctype);
            this.panel5.Controls.Add(this.label5);
            this.panel5.Controls.Add(this.label7);
            this.panel5.Controls.Add(this.Code);
            this.panel5.Controls.Add(this.label4);
            this.panel5.Controls.Add(this.Caccount);
            this.panel5.Controls.Add(this.label6);
            this.panel5.Controls.Add(this.label3);
            this.panel5.Controls.Add(this.Curr);
            this.panel5.Controls.Add(this.label24);
            this.panel5.Controls.Add(this.Cmonth);
            this.panel5.Controls.Add(this.label1);
            this.panel5.Controls.Add(this.Edate);
            this.panel5.Controls.Add(this.Sdate);
            this.panel5.Controls.Add(this.label10);
            this.panel5.Location = new System.Drawing.Point(20, 83);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(942, 79);
            this.panel5.TabIndex = 367;
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.DimGray;
            this.button4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button4.FlatAppearance.BorderColor = System.Drawing.Color.MediumAquamarine;
            this.button4.FlatAppearance.BorderSize = 0;
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button4.ForeColor = System.Drawing.Color.White;
            this.button4.Location = new System.Drawing.Point(270, 2);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(70, 23);
            this.button4.TabIndex = 602;
            this.button4.Tag = "بحث";
            this.button4.Text = "search";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(713, 31);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 16);
            this.label5.TabIndex = 8;
            this.label5.Tag = "إلي";
            this.label5.Text = "to";
            // 
            // Code
            // 
            this.Code.Location = new System.Drawing.Point(113, 4);
            this.Code.Name = "Code";
            this.Code.Size = new System.Drawing.Size(112, 20);
            this.Code.TabIndex = 0;
            this.Code.TextChanged += new System.EventHandler(this.Code_TextChanged);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(713, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 16);
            this.label4.TabIndex = 7;
            this.label4.Tag = "من";
            this.label4.Text = "from";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(713, 53);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 16);
            this.label3.TabIndex = 6;
            this.label3.Tag = "الشهر";
            this.label3.Text = "month";
            // 
            // Cmonth
            // 
            this.Cmonth.FormattingEnabled = true;
            this.Cmonth.Location = new System.Drawing.Point(819, 51);
            this.Cmonth.Name = "Cmonth";
            this.Cmonth.Size = new System.Drawing.Size(114, 21);
            this.Cmonth.TabIndex = 5;
            this.Cmonth.SelectedIndexChanged += new System.EventHandler(this.Cmonth_SelectedIndexChanged);
            // 
            // Edate
            // 
            this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Edate.Location = new System.Drawing.Point(819, 28);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(114, 20);
            this.Edate.TabIndex = 4;
            // 
            // Sdate
            // 
            this.Sdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Sdate.Location = new System.Drawing.Point(819, 4);
            this.Sdate.Name = "Sdate";
            this.Sdate.Size = new System.Drawing.Size(114, 20);
            this.Sdate.TabIndex = 3;
            // 
            // Debit
            // 
            this.Debit.BackColor = System.Drawing.Color.White;
            this.Debit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Debit.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Debit.Location = new System.Drawing.Point(132, 549);
            this.Debit.Name = "Debit";
            this.Debit.Size = new System.Drawing.Size(95, 22);
            this.Debit.TabIndex = 373;
            // 
            // Credit
            // 
            this.Credit.BackColor = System.Drawing.Color.White;
            this.Credit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Credit.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Credit.Location = new System.Drawing.Point(364, 551);
            this.Credit.Name = "Credit";
            this.Credit.Size = new System.Drawing.Size(95, 22);
            this.Credit.TabIndex = 375;
            // 
            // Net
            // 
            this.Net.BackColor = System.Drawing.Color.White;
            this.Net.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Net.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Net.Location = new System.Drawing.Point(605, 550);
            this.Net.Name = "Net";
            this.Net.Size = new System.Drawing.Size(95, 22);
            this.Net.TabIndex = 377;
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToAddRows = false;
            this.Grid1.BackgroundColor = System.Drawing.Color.White;
            this.Grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            gridStyle1.BackColor = System.Drawing.SystemColors.Window;
            gridStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            gridStyle1.ForeColor = System.Drawing.Color.White;
            gridStyle1.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            gridStyle1.SelectionForeColor = System.Drawing.Color.Black;
            gridStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = gridStyle1;
            this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid1.Location = new System.Drawing.Point(20, 168);
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.Size = new System.Drawing.Size(661, 368);
            this.Grid1.TabIndex = 459;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(0, 113, 197);
            this.panel4.Location = new System.Drawing.Point(21, 169);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(661, 368);
            this.panel4.TabIndex = 460;
            // 
            // Grid10
            // 
            this.Grid10.BackgroundColor = System.Drawing.Color.White;
            this.Grid10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid10.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            gridStyle10.BackColor = System.Drawing.SystemColors.Window;
            gridStyle10.Font = new System.Drawing.Font("Tahoma", 8F);
            gridStyle10.ForeColor = System.Drawing.Color.White;
            gridStyle10.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            gridStyle10.SelectionForeColor = System.Drawing.Color.Black;
            gridStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid10.DefaultCellStyle = gridStyle10;
            this.Grid10.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid10.Location = new System.Drawing.Point(687, 350);
            this.Grid10.Name = "Grid10";
            this.Grid10.ReadOnly = true;
            this.Grid10.RowHeadersVisible = false;
            this.Grid10.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid10.Size = new System.Drawing.Size(271, 182);
            this.Grid10.TabIndex = 461;
            // 
            // Pie
            // 
            this.Pie.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Pie.Location = new System.Drawing.Point(687, 168);
            this.Pie.Name = "Pie";
            this.Pie.Size = new System.Drawing.Size(271, 176);
            this.Pie.TabIndex = 517;
            // 
            // Unit
            // 
            this.Unit.BackColor = System.Drawing.Color.White;
            this.Unit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Unit.FormattingEnabled = true;
            this.Unit.Location = new System.Drawing.Point(518, 6);
            this.Unit.Name = "Unit";
            this.Unit.Size = new System.Drawing.Size(143, 21);
            this.Unit.TabIndex = 604;
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.label17.ForeColor = System.Drawing.Color.Navy;
            this.label17.Location = new System.Drawing.Point(395, 8);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(100, 16);
            this.label17.TabIndex = 603;
            this.label17.Tag = "الوحدة";
            this.label17.Text = "unit";
            // 
            // ledger
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Pie);
            this.Controls.Add(this.Grid10);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.Net);
            this.Controls.Add(this.Credit);
            this.Controls.Add(this.Debit);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label11);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ledger";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "ledger";
            this.Cap.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid10)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Ledg 0 opens the daily journal view and shows the journal type filter; Ledg 1 opens the
        /// account ledger.
        /// </summary>
        public ledger(int ledg)
        {
            Ledg=ledg;
            InitializeComponent();
            // Runs after InitializeComponent so every control already exists when the form is
            // handed over.
            App.Rtl(this);
            if (Ledg == 0)
            {
                label24.Visible = true;
                ctype.Visible = true;
                // Only the daily view needs the journal type list, so the ledger view leaves ctype
                // empty and hidden.
                FillDaily();
            }
            // Row 0 of every ExecQuary result is skipped by the loops here, so data rows start at
            // index 1; only type 15 enterprise rows are offered as accounts.
            List<List<string>> V = DataAccess.ExecQuary("select serial,ref,code,descx from enterprise where type=15", App.DataName);
            for (int i = 1; i < V.Count; i++)
            {
                DataItem DI = new DataItem();
                DI.Serial = V[i][0];
                DI.Reference = V[i][1];
                DI.Code = V[i][2];
                DI.Description = V[i][3];
                // Caccount is sorted, so item positions follow the items' display order and not
                // the query order. Code_TextChanged therefore matches on Serial rather than on
                // index.
                Caccount.Items.Add(DI);
            }
            // Ledg 1 builds the ledger columns, any other value the daily columns; column indexes
            // used later in ShowLedger, ShowDaily, gridclick and Show10 depend on this order.
            if (Ledg == 1) ShapLedger();
            else ShapDaily();
            // Curr and Cmonth are filled after the grid columns. Nothing is selected here, so the
            // currency filter stays off until the user picks one.
            DataBase.FillCurr(Curr);
            App.FillMonth(Cmonth);
            if (App.dailyf == 1)
            {
                // With dailyf set, TransName is read as a year and the range runs 1 July of that
                // year to 30 June of the next, e.g. TransName 2023 gives 01/07/2023 to 30/06/2024.
                Sdate.Value = new DateTime(int.Parse(App.TransName), 7, 1);
                Edate.Value = new DateTime(int.Parse(App.TransName) + 1, 6, 30);
            }
            // The title depends on both the view and App.Lang. Lang 0 selects the first-language
            // text and any other value selects English.
            string S = "";
            if (ledg == 0)
            {
                if (App.Lang == 0) S = "قبود اليومية";
                else S = "Daily Report";
            }
            else
            {
                if (App.Lang == 0) S = "دفتر الأستاذ";
                else S = "Ledger";
            }
            Head.Text = S;
            // The double-click handler is wired here and not in InitializeComponent. gridclick
            // relies on the column layout chosen above.
            Grid1.DoubleClick += new EventHandler(gridclick);
            // Ccenter and Unit are filled by type code. Their filters in ShowLedger and ShowDaily
            // apply only once an item is selected.
            DataBase.FillType(Ccenter, "25");
            // Each time the form is activated, focus returns to the Code box so a code can be
            // typed at once.
            this.Activated += new EventHandler(this.Act);
            DataBase.FillType(Unit, "56");
        }

        void Act(Object sender, EventArgs e)
        {
            Code.Focus();
        }

		void gridclick(Object sender,EventArgs e) 
		{
			// Rows without a Tag, such as the opening balance row in the ledger view, open
			// nothing.
			if (Grid1.CurrentRow != null && Grid1.CurrentRow.Tag!=null) 
			{
				// The row Tag, which is the entry id, goes to the daily form's constructor, and
				// the ref from the grid goes to GetRec.
				daily dly = new daily(Grid1.CurrentRow.Tag.ToString());
				dly.StartPosition=FormStartPosition.CenterScreen;
				dly.BackColor=Color.WhiteSmoke;
				// The journal reference sits in column 0 in the daily layout and in column 4 in
				// the ledger layout.
				if (Ledg == 0)
					dly.GetRec(Grid1.CurrentRow.Cells[0].Value.ToString());
				else 
					dly.GetRec(Grid1.CurrentRow.Cells[4].Value.ToString());
				// Shown without a dialog, so several entries can be opened from one report.
				dly.Show();
			    
			}
		}

        /// <summary>
        /// Ledger layout of Grid1: 0 debit balance, 1 credit balance, 2 debit, 3 credit, 4 num
        /// (ref), 5 date, 6 description, 7 check number. Grid10 gets name and balance columns.
        /// </summary>
        private void ShapLedger()
        {
           
            int i = Grid1.Columns.Add("", Dictionary.GetProgLabell("debitbal"));
            Grid1.Columns[i].Width = 70;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("creditbal"));
            Grid1.Columns[i].Width = 70;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("debit"));
            Grid1.Columns[i].Width = 80;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("credit"));
            Grid1.Columns[i].Width = 80;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("num"));
            Grid1.Columns[i].Width = 60;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("date"));
            Grid1.Columns[i].Width = 90;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("desc"));
            Grid1.Columns[i].Width = 180;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("chkno"));
            Grid1.Columns[i].Width = 120;
           
            i = Grid10.Columns.Add("", Dictionary.GetProgLabell("name"));
            Grid10.Columns[i].Width = 120;
            i = Grid10.Columns.Add("", Dictionary.GetProgLabell("balance"));
            Grid10.Columns[i].Width = 70;
            
        }

        /// <summary>
        /// Rebuilds the journal type list from the daily table. Clearing first keeps repeated calls
        /// from adding the same items twice.
        /// </summary>
        private void FillDaily()
        {
            ctype.Items.Clear();
            List<List<string>> V = DataAccess.ExecQuary("select ref,descx from daily", App.DataName);
            for (int i = 1; i < V.Count; i++)
            {
                // The ref is passed as both of the first two Item arguments, with descx as the
                // third.
                Item I = new Item(V[i][0], V[i][0], V[i][1]);
                ctype.Items.Add(I);
            }
        }

         /// <summary>
         /// Daily layout of Grid1: 0 num (ref), 1 code, 2 name, 3 date, 4 debit, 5 credit, 6
         /// description. Grid10 gets the same two columns as in the ledger view, but only
         /// ShowLedger fills them.
         /// </summary>
         private void ShapDaily()
        {
          
            int i = Grid1.Columns.Add("", Dictionary.GetProgLabell("num"));
            Grid1.Columns[i].Width = 70;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("code"));
            Grid1.Columns[i].Width = 70;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("name"));
            Grid1.Columns[i].Width = 180;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("date"));
            Grid1.Columns[i].Width = 90;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("debit"));
            Grid1.Columns[i].Width = 70;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("credit"));
            Grid1.Columns[i].Width = 70;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("desc"));
            Grid1.Columns[i].Width = 170;
            
            i = Grid10.Columns.Add("", Dictionary.GetProgLabell("name"));
            Grid10.Columns[i].Width = 120;
            i = Grid10.Columns.Add("", Dictionary.GetProgLabell("balance"));
            Grid10.Columns[i].Width = 70;
           
        }

        
        /// <summary>
        /// Builds the ledger for the selected account: an opening row, then one row per entry with
        /// a running balance, then the counter-account table and pie.
        /// </summary>
        public void ShowLedger()
        {
            double Start=0;
            string currencys = "";
            // A selected currency adds a curr clause that both the opening-balance query and the
            // entry query use.
            if (Curr.SelectedIndex != -1)
                currencys = " and curr=" + DataBase.GetComboSelection(Curr);
            // Go_Click calls this only when an account is selected, so the cast has an item to
            // work on.
            DataItem d = (DataItem)Caccount.SelectedItem;
            // Opening balance is the stored start value plus the net of all entries dated before
            // Sdate, so changing Sdate moves earlier movement into the opening row.
            string V = DataAccess.ExecVal("select start from bal where serial=" + d.Serial, App.TransName);
            // An empty result means the account has no row in bal, so the stored start counts as
            // 0.
            if (V != "")
                Start = double.Parse(V);
            // With no currency chosen, amounts are converted by multiplying by rate; with a
            // currency chosen, raw amounts in that currency are summed instead.
            if (currencys == "")
                V = DataAccess.ExecVal("select sum(debit*rate-credit*rate) from daily where code='" + d.Code + "' and " + App.PrepGdates(Sdate.Value, "<" + currencys),App.TransName);
            else
                V = DataAccess.ExecVal("select sum(debit-credit) from daily where code='" + d.Code + "' and " + App.PrepGdates(Sdate.Value, "<" + currencys),App.TransName);
            if (V != "")
                Start += double.Parse(V);
            double DD=0;
            double DC=0;
            // The opening row is always added, even when the balance is 0 and its amount cells
            // stay empty.
            int j = Grid1.Rows.Add();
            // A positive opening balance is shown on the debit side, a negative one as its
            // absolute value on the credit side, and zero leaves both empty. It is counted into
            // the totals after rounding to two decimals, e.g. 1234.567 becomes 1,234.57
            // and is added as 1234.57.
            if (Start > 0)
            {
                DD += Math.Round(Start, 2, MidpointRounding.AwayFromZero);
                // The custom format prints 0 as an empty string and drops a leading zero, so 0.5
                // appears as ".5".
                Grid1.Rows[j].Cells[0].Value = Start.ToString("#,###,###.##");
                Grid1.Rows[j].Cells[2].Value = Start.ToString("#,###,###.##");
            }
            else if (Start != 0)
            {
                DC += Math.Round(-Start, 2, MidpointRounding.AwayFromZero);
                Grid1.Rows[j].Cells[1].Value = (-Start).ToString("#,###,###.##");
                Grid1.Rows[j].Cells[3].Value = (-Start).ToString("#,###,###.##");
            }
            // The opening row has no Tag, which keeps gridclick from opening it.
            string S = "Start Balance";
            if (App.Lang == 0) S = "رصيد إفتتاح";
            Grid1.Rows[j].Cells[6].Value = S;

            List<List<string>> L = new List<List<string>>();
            string cs = "";
            if (Ccenter.SelectedItem != null) 
            {
                // Cost center and unit filters are appended only when an item is selected. The
                // unit value is compared with the id column.
                cs = " and center=" + DataBase.GetComboSelection(Ccenter);
            }
            string us = "";
            if (Unit.SelectedItem != null) us = " and id=" + DataBase.GetComboSelection(Unit);
            // Fields arrive as debit, credit, id, ref, date, comment, chkno, descx, which are the
            // indexes the loop below reads. Ordering by date and then check number sets the order
            // in which the running balance builds up.
            if (currencys == "")
                L = DataAccess.ExecQuary("select debit*rate,credit*rate,id,ref,date,comment,chkno,descx from daily where code='"+d.Code+"'"+cs+" and " +App.PrepGdate(Sdate.Value, Edate.Value) + currencys + us + " order by date,chkno",App.TransName);
            else
                L = DataAccess.ExecQuary("select debit,credit,id,ref,date,comment,chkno,descx from daily where code='" + d.Code + "'"+cs+" and " + App.PrepGdate(Sdate.Value, Edate.Value) + currencys + us + " order by date,chkno",App.TransName);
            
            for (int i = 1; i < L.Count; i++)
            {
                // Running balance: each row adds its debit and subtracts its credit, e.g. opening
                // 100, debit 50, credit 30 gives 150 then 120. A non-negative balance goes to
                // column 0 and a negative one to column 1 as its absolute value.
                Start = Start + double.Parse(L[i][0]) - double.Parse(L[i][1]);
                j = Grid1.Rows.Add();
                if (Start >= 0)
                {
                    Grid1.Rows[j].Cells[0].Value = Start.ToString("#,###,###.##");
                }
                else
                {
                    Grid1.Rows[j].Cells[1].Value = (-Start).ToString("#,###,###.##");
                }
                // Zero amounts are left blank so only the side that was used shows a value.
                if (L[i][0] != "0")
                    Grid1.Rows[j].Cells[2].Value = L[i][0];
                if (L[i][1] != "0")
                    Grid1.Rows[j].Cells[3].Value = L[i][1];
                // The Tag holds the entry id and column 4 holds the ref; Show10 uses both to find
                // the other lines of the same entry.
                Grid1.Rows[j].Tag = L[i][2];
                Grid1.Rows[j].Cells[4].Value = L[i][3];
                Grid1.Rows[j].Cells[5].Value = App.AdjustDate(L[i][4]);
                // The description column shows descx followed by the comment, separated by a
                // space.
                S = L[i][7];
                S = S + " " + L[i][5];
                Grid1.Rows[j].Cells[6].Value = S;
                Grid1.Rows[j].Cells[7].Value = L[i][6];
                // Totals include the opening amount, so Net matches the closing balance. For
                // example, opening 100, debit 50 and credit 30 give DD 150, DC 30 and Net 120.
                if (L[i][0] != "" & L[i][0] != "0")
                    DD += double.Parse(L[i][0]);
                if (L[i][1] != "" & L[i][1] != "0")
                    DC += double.Parse(L[i][1]);
            }
           
            Debit.Text = DD.ToString("#,###,###.##");
            Credit.Text = DC.ToString("#,###,###.##");
            Net.Text = (DD - DC).ToString("#,###,###.##");
            // Show10 reads the Tags and refs that the loop above stored in Grid1, and Get10 reads
            // what Show10 put into Grid10, so these two calls must run in this order and after the
            // rows are built.
            Show10();
            Get10();

        }

        /// <summary>
        /// Draws the pie from at most the first 11 rows of Grid10; the chart is left empty when the
        /// first row has no value.
        /// </summary>
        public void Get10()
        {
            // Grid10 allows user-added rows, so it always has at least the new row and index 0
            // exists even with no data.
            if (Grid10.Rows[0].Cells[1].Value != null)
            {
                List<GraphPoint> P = new List<GraphPoint>();
                // The old chart is cleared before a new one is drawn, so a run with no points
                // leaves the panel blank.
                Pie.BackgroundImage = null;

                for (int i = 0; i < Grid10.Rows.Count; i++)
                {
                    if (Grid10.Rows[i].Cells[1].Value != null)
                    {
                        if(i <11)
                            P.Add(new GraphPoint(float.Parse(Grid10.Rows[i].Cells[1].Value.ToString()), ""));
                    }
                }
                if (P.Count > 0)
                {
                    // The bitmap from Draw.DrawPie becomes the panel background, which is centered
                    // by the panel's layout setting.
                    Bitmap bt = Draw.DrawPie(180, 180, P, 250);
                    Pie.BackgroundImage = bt;
                }
                
            }
            
        }

        /// <summary>
        /// Adds an amount to the running total of a counter-account, looking up its description
        /// once on first use. Empty amounts are ignored.
        /// </summary>
        public void AddToGrid(string v,string code)
        {
            if (v != "")
            {
                // Linear search by code, so each account keeps a single entry in Va.
                int s = -1;
                for (int i = 0; i < Va.Count; i++)
                {
                    if (Va[i].Code == code)
                    {
                        s = i;
                        break;
                    }
                }
                if (s == -1)
                {
                    // The description comes from the enterprise table in App.DataName and is
                    // stored once, when the code is first seen.
                    string d=DataAccess.ExecVal("select descx from enterprise where code='"+code.Replace("'", "''")+"'",App.DataName);
                    // The amount is the formatted text from Show10; double.Parse reads it with its
                    // group separators under the current culture.
                    Va.Add(new Val(code,d, double.Parse(v)));
                }
                else
                {
                    // Later amounts for the same code only add to the value. The description is
                    // not looked up again.
                    Va[s].Value = Va[s].Value + double.Parse(v);
                }
            }
        }

        /// <summary>
        /// Collects, for each ledger row after the opening row, the other account lines of the same
        /// entry and totals them by account code. Only the size of each line counts, not its side:
        /// debit 30 and credit 80 count as 50.
        /// </summary>
        public void Show10()
        {
            
            DataItem d = (DataItem)Caccount.SelectedItem;
            
            List<List<string>> L = new List<List<string>>();
       
            // A new list on each run keeps totals from a previous Go click out of the new result.
            Va = new List<Val>();
            // Starting at 1 skips the opening balance row, which has no Tag and would fail
            // Tag.ToString().
            for (int i = 1; i < Grid1.Rows.Count; i++)
            {
                // The other lines of an entry are matched on the entry id from the row Tag and the
                // ref in column 4, and the account being viewed is left out.
                L = DataAccess.ExecQuary("select code,debit,credit from daily where id=" + Grid1.Rows[i].Tag.ToString() + " and ref=" + Grid1.Rows[i].Cells[4].Value.ToString() + " and code <>'" + d.Code + "'", App.TransName);
                for (int j = 1; j < L.Count; j++)
                {
                    double dd = double.Parse(L[j][1]);
                    double dc = double.Parse(L[j][2]);
                    // When debit equals credit the difference is 0, which formats to an empty
                    // string, so AddToGrid skips that line. For example, debit 40 and credit 40
                    // add nothing.
                    string v = (dd - dc).ToString("#,###,###.##");
                    if (dc > dd)
                        v = (dc - dd).ToString("#,###,###.##");
                    AddToGrid(v, L[j][0]);
                }
            }
            // Val.Sort sets the order of Grid10 and so which accounts make up the first 11 pie
            // slices.
            Val.Sort(Va);
            for (int i = 0; i < Va.Count; i++)
            {
                int j = Grid10.Rows.Add();
                Grid10.Rows[j].Cells[0].Value = Va[i].Desc;
                // The value is stored as a double. Get10 turns it back into text and parses it as
                // a float.
                Grid10.Rows[j].Cells[1].Value = Va[i].Value;
            }
           
        }

		/// <summary>
		/// Builds the daily journal rows. Each filter that is set adds an and clause; account and
		/// cost center both go into accountFilter.
		/// </summary>
		public void ShowDaily()
		{
            string typeFilter="";
            if (ctype.SelectedIndex != -1)
                typeFilter = " and type=" + DataBase.GetComboSelection(ctype);
            string currFilter = "";
            if (Curr.SelectedIndex != -1)
                currFilter = " and curr=" + DataBase.GetComboSelection(Curr);
            string accountFilter = "";
            if (Caccount.SelectedItem != null)
            {
                DataItem d = (DataItem)Caccount.SelectedItem;
                accountFilter = " and code='" + d.Code+"'";
            }
            if (Ccenter.SelectedItem != null)
            {
                Item d = (Item)Ccenter.SelectedItem;
                accountFilter = accountFilter+" and center=" + DataBase.GetComboSelection(Ccenter);
            }
            string unitFilter = "";
            // Fields arrive as id, ref, serial, date, debit, credit, comment, descx. Without a
            // currency filter, amounts are multiplied by rate as in ShowLedger.
            if (Unit.SelectedItem != null) unitFilter = " and id=" + DataBase.GetComboSelection(Unit);
            List<List<string>> L;
            if (currFilter == "")
                L = DataAccess.ExecQuary("select id,ref,serial,date,debit*rate,credit*rate,comment,descx from daily where " + App.PrepGdate(Sdate.Value, Edate.Value) + accountFilter + typeFilter + currFilter+unitFilter+" order by date", App.TransName);
            else
                L = DataAccess.ExecQuary("select id,ref,serial,date,debit,credit,comment,descx from daily where " + App.PrepGdate(Sdate.Value, Edate.Value) + accountFilter + typeFilter + currFilter+ unitFilter + " order by date", App.TransName);
			double debitTotal=0;
			double creditTotal=0;
			for (int i=1; i<L.Count; i++) 
			{
				int j = Grid1.Rows.Add();
				// The id goes into the Tag and the ref into column 0, which are the two values
				// gridclick reads in this view.
				Grid1.Rows[j].Tag = L[i][0];
				Grid1.Rows[j].Cells[0].Value = L[i][1];
                // The account code and name shown come from Item.GetBySerial using the line's
                // serial, not from the daily row itself.
                Item Ic=Item.GetBySerial(L[i][2]);
                Grid1.Rows[j].Cells[1].Value = Ic.Ref;
                Grid1.Rows[j].Cells[2].Value = Ic.Descx;
				Grid1.Rows[j].Cells[3].Value=App.AdjustDate(L[i][3]);
				Grid1.Rows[j].Cells[4].Value=L[i][4];
				Grid1.Rows[j].Cells[5].Value=L[i][5];
                string s=L[i][7];
                // The comment is added to the description only when a park.txt file exists in the
                // working directory.
                if (File.Exists("park.txt"))
                    s= s+" "+L[i][6];
                Grid1.Rows[j].Cells[6].Value = s;
				// Empty and "0" amounts are left out of the totals. The grid cell still shows the
				// text as it came back.
				if (L[i][4] != "" & L[i][4] != "0" )
					debitTotal += double.Parse(L[i][4]);
				if (L[i][5] != "" & L[i][5] != "0")
					creditTotal += double.Parse(L[i][5]);
				

			}
			// Net is debit total minus credit total. A zero result shows as an empty label because
			// of the format.
			Debit.Text=debitTotal.ToString("#,###,###.##");
			Credit.Text=creditTotal.ToString("#,###,###.##");
			Net.Text=(debitTotal-creditTotal).ToString("#,###,###.##");		
			

		}

		/// <summary>
		/// Both grids and the pie are cleared first so a new run never adds rows to the previous
		/// results.
		/// </summary>
		private void Go_Click(object sender, System.EventArgs e)
		{
            // The wait cursor covers the database queries, and the default cursor is restored at
            // the end of the method.
            this.Cursor=Cursors.WaitCursor;
            Grid1.Rows.Clear();
            Grid10.Rows.Clear();
            Pie.BackgroundImage = null;
            if (Ledg == 1)
            {
                string S = "Choose Account";
                if (App.Lang == 0) S = "إختار حساب";
                // Without a selected account the ledger is not built and a message asks for one.
                // The daily view has no such check because the account filter there is optional.
                if (Caccount.SelectedIndex != -1)
                    ShowLedger();
                else
                    MessageBox.Show(S);
            }
            else
                ShowDaily();
            this.Cursor = Cursors.Default;
		}
        /// <summary>
        /// Picking a month sets the range to the whole month in the year of Sdate, e.g. index 1 in
        /// 2024 gives 1/2/2024 to 29/2/2024. Errors are silently ignored and leave the dates
        /// unchanged.
        /// </summary>
        private void Cmonth_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (Cmonth.SelectedIndex != -1)
            {
                try
                {
                    // The month comes from the list position, one-based, and the year from the
                    // current Sdate, so the year stays the same when the month changes.
                    int m = Cmonth.SelectedIndex + 1;
                    int y = Sdate.Value.Year;
                    Sdate.Value = new DateTime(y, m, 1);
                    Edate.Value = new DateTime(y, m, DateTime.DaysInMonth(y, m));
                }
                catch (Exception)
                { }

            }
        }

        /// <summary>
        /// CheckFlag keeps Code and Caccount from updating each other in a loop. Typing a code
        /// clears the selection and then selects the account whose ref matches, if there is one.
        /// </summary>
        private void Code_TextChanged(object sender, EventArgs e)
        {
            if (CheckFlag == 0)
            {
                CheckFlag = 1;
                // Clearing the selection fires Caccount_SelectedIndexChanged, which does nothing
                // because CheckFlag is already 1.
                Caccount.SelectedIndex = -1;
                if (Code.Text != "")
                {
                    // The ref is looked up among all enterprise rows, but a match is selected only
                    // if its serial is among the type 15 accounts loaded into Caccount. Otherwise
                    // the list stays empty.
                    string s = DataAccess.ExecVal("select serial from enterprise where ref='" + Code.Text.Replace("'", "''") + "'", App.DataName);
                    if (s != "")
                    {
                        for (int i = 0; i < Caccount.Items.Count; i++)
                        {
                            DataItem d = (DataItem)Caccount.Items[i];
                            if (d.Serial ==s)
                            {
                                Caccount.SelectedIndex = i;
                                break;
                            }
                        }
                    }
                }
                // The flag is reset after the search, so later changes by the user are handled
                // again.
                CheckFlag = 0;
            }

        }

        private void Excel_Click(object sender, EventArgs e)
        {
            // Only Grid1 is exported. The counter-account table and the totals labels are not
            // included.
            App.ShowExcel(Grid1);
        }

        /// <summary>
        /// The report layout depends on view and direction: a prefix for right to left, e for left
        /// to right.
        /// </summary>
        private void Print_Click(object sender, EventArgs e)
        {
            string s = "";
            if (Ledg == 1)
            {
                s = "aledger.xml";
                if (App.RtlFlag == 0)
                    s = "eledger.xml";
            }
            else
            {
                s = "adrep.xml";
                if (App.RtlFlag == 0)
                    s = "edrep.xml";
            }
               
            // Prep is handed to the print form as its adddata callback, which fills the chosen
            // report layout.
            prnt pr = new prnt(s, new adddata(Prep));
            // The print form joins the same MDI parent as this form.
            pr.MdiParent = this.MdiParent;
            pr.Show();
        }
        /// <summary>
        /// Fills the print report with the header fields, every Grid1 cell as text (null cells
        /// become empty strings), and the totals in both the summary and the footer.
        /// </summary>
        private void Prep(printing.PrintReport pr)
        {
            // The payee line combines the typed code with the account list's text.
            string payee = Code.Text+" "+Caccount.Text;
            pr.SetVal("RepHeader", "Payee", payee);
            pr.SetVal("RepHeader", "Sdate", Sdate.Value.ToShortDateString());
            pr.SetVal("RepHeader", "Edate", Edate.Value.ToShortDateString());
            pr.SetVal("RepHeader", "Currency", Curr.Text);
            pr.SetVal("RepHeader", "Company", App.Company);
            pr.SetVal("RepHeader", "Title", App.Title);
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                List<string> V = new List<string>();
                for (int j = 0; j < Grid1.Columns.Count; j++)
                {
                    if (Grid1.Rows[i].Cells[j].Value !=null)
                        V.Add(Grid1.Rows[i].Cells[j].Value.ToString());
                    else
                        V.Add("");
                }
                // Each row becomes a list of strings in column order, so the report follows the
                // ledger or daily column layout currently in Grid1.
                pr.Dvalues.Add(V);
            }
            pr.SetVal("Sumery", "Debit", Debit.Text);
            pr.SetVal("Sumery", "Credit", Credit.Text);
            pr.SetVal("Sumery", "Balance", Net.Text);

            pr.SetVal("Footer", "Debit", Debit.Text);
            pr.SetVal("Footer", "Credit", Credit.Text);
            pr.SetVal("Footer", "Balance", Net.Text);
            pr.SetVal("Footer", "Address1", App.Add1);
            pr.SetVal("Footer", "Address2", App.Add2);
            pr.SetVal("Footer", "Phone", App.Phone);

        }

        private void Caccount_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changes made while Code_TextChanged is running are skipped through CheckFlag, so the
            // typed code is not overwritten.
            if (CheckFlag == 0 & Caccount.SelectedIndex != -1)
            {
                this.CheckFlag = 1;
                DataItem d = (DataItem)Caccount.SelectedItem;
                // Setting Code.Text raises Code_TextChanged, which returns at once because
                // CheckFlag is 1.
                Code.Text = d.Reference;
                CheckFlag = 0;
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {
            // The search runs as a modal dialog for accounts, so App.Choices is read only after
            // the dialog closes.
            SearchObj ss = new SearchObj(SearchObj.Checker.acc);
            ss.ShowDialog();
            // The search dialog returns its result through App.Choices; setting Code.Text then
            // selects the account through Code_TextChanged.
            if (App.Choices.Count > 0)
            {
                // Only the first choice is used. If nothing was chosen, the code and account stay
                // as they were.
                Code.Text = App.Choices[0].Ref;
            }
        }
    }
}
