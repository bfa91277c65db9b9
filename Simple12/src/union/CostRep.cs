/*
 * Borderless WinForms report that compares each planned expense item with its recorded payments
 * over a chosen month range. The constructor fills the group combo, builds the grid columns with
 * ShapDue and sets both month/year selectors to the current month. A hidden panel, toggled by
 * Config, lets the user pick a group and then an expense item, loads that item's itemplan row into
 * the inputs, and Save writes it back by insert or update. Go runs GoDue, which rebuilds the grid
 * from the itemplan rows whose sdate/edate span the range, fills due, checks, cash, paid and
 * pending columns, and puts the sum of pending values in Total.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Simple12.union
{
    public class CostRep : System.Windows.Forms.Form
    {
        #region Designer

        private System.Windows.Forms.Label Total;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// GoDue adds 1 to this combo's SelectedIndex to get the month number, so index 0 is taken
        /// as January.
        /// </summary>
        public System.Windows.Forms.ComboBox Mto;
        public System.Windows.Forms.ComboBox Mfrom;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView Grid1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Button Go;
        private System.Windows.Forms.Button Excel;
        private System.Windows.Forms.Button Print;
        /// <summary>
        /// Selecting a group here reloads Cexpenses with that group's items.
        /// </summary>
        public System.Windows.Forms.ComboBox Cgroub;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Configuration panel; starts hidden and is shown or hidden by Config_Click and hidden
        /// again by linkLabel1.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton Year;
        private System.Windows.Forms.RadioButton Quarter;
        private System.Windows.Forms.RadioButton Half;
        private System.Windows.Forms.RadioButton Month;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Planned amount per month; Save stores it as itemplan.months, and GoDue multiplies it by
        /// the month count.
        /// </summary>
        private System.Windows.Forms.TextBox Monthly;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker Edate;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DateTimePicker Sdate;
        public System.Windows.Forms.ComboBox Cexpenses;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.Button Config;
        /// <summary>
        /// Year text for the end of the range; GoDue parses it into a date, so non-numeric text
        /// makes Go fail.
        /// </summary>
        private System.Windows.Forms.TextBox Yeart;
        private System.Windows.Forms.TextBox Yearf;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Total = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Mto = new System.Windows.Forms.ComboBox();
            this.Mfrom = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.Go = new System.Windows.Forms.Button();
            this.Excel = new System.Windows.Forms.Button();
            this.Print = new System.Windows.Forms.Button();
            this.Cgroub = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Year = new System.Windows.Forms.RadioButton();
            this.Quarter = new System.Windows.Forms.RadioButton();
            this.Half = new System.Windows.Forms.RadioButton();
            this.Month = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.Monthly = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Edate = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.Sdate = new System.Windows.Forms.DateTimePicker();
            this.Cexpenses = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.Save = new System.Windows.Forms.Button();
            this.Config = new System.Windows.Forms.Button();
            this.Yeart = new System.Windows.Forms.TextBox();
            this.Yearf = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.Cap.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Total
            // 
            this.Total.BackColor = System.Drawing.Color.White;
            this.Total.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Total.ForeColor = System.Drawing.Color.Navy;
            this.Total.Location = new System.Drawing.Point(852, 562);
            this.Total.Name = "Total";
            this.Total.Size = new System.Drawing.Size(100, 16);
            this.Total.TabIndex = 499;
            this.Total.Tag = "كود";
            this.Total.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(725, 562);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 16);
            this.label3.TabIndex = 498;
            this.label3.Tag = "كود";
            this.label3.Text = "total";
            // 
            // Mto
            // 
            this.Mto.BackColor = System.Drawing.Color.White;
            this.Mto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Mto.FormattingEnabled = true;
            this.Mto.Location = new System.Drawing.Point(373, 96);
            this.Mto.Name = "Mto";
            this.Mto.Size = new System.Drawing.Size(96, 21);
            this.Mto.TabIndex = 486;
            // 
            // Mfrom
            // 
            this.Mfrom.BackColor = System.Drawing.Color.White;
            this.Mfrom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Mfrom.FormattingEnabled = true;
            this.Mfrom.Location = new System.Drawing.Point(95, 96);
            this.Mfrom.Name = "Mfrom";
            this.Mfrom.Size = new System.Drawing.Size(96, 21);
            this.Mfrom.TabIndex = 485;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(298, 98);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 16);
            this.label1.TabIndex = 484;
            this.label1.Tag = "إلي";
            this.label1.Text = "to";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(18, 99);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 16);
            this.label2.TabIndex = 483;
            this.label2.Tag = "من";
            this.label2.Text = "from";
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToAddRows = false;
            this.Grid1.BackgroundColor = System.Drawing.Color.White;
            this.Grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle7;
            this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid1.Location = new System.Drawing.Point(17, 151);
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.Size = new System.Drawing.Size(935, 395);
            this.Grid1.TabIndex = 495;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel4.Location = new System.Drawing.Point(18, 152);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(935, 395);
            this.panel4.TabIndex = 496;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(955, 5);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(36, 30);
            this.Cls.TabIndex = 487;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Config);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.panel6);
            this.Cap.Controls.Add(this.Go);
            this.Cap.Controls.Add(this.Excel);
            this.Cap.Controls.Add(this.Print);
            this.Cap.Location = new System.Drawing.Point(13, 24);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(939, 58);
            this.Cap.TabIndex = 486;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.LightCyan;
            this.Head.Location = new System.Drawing.Point(7, 4);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(240, 51);
            this.Head.TabIndex = 338;
            this.Head.Tag = "font";
            this.Head.Text = "expenses";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel6
            // 
            this.panel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel6.Location = new System.Drawing.Point(954, 5);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(32, 24);
            this.panel6.TabIndex = 13;
            // 
            // Go
            // 
            this.Go.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Go.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Go.FlatAppearance.BorderColor = System.Drawing.Color.Honeydew;
            this.Go.FlatAppearance.BorderSize = 0;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Go.ForeColor = System.Drawing.Color.White;
            this.Go.Location = new System.Drawing.Point(542, 6);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(83, 46);
            this.Go.TabIndex = 355;
            this.Go.Tag = "موافق";
            this.Go.Text = "go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new System.EventHandler(this.Go_Click);
            // 
            // Excel
            // 
            this.Excel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Excel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Excel.FlatAppearance.BorderColor = System.Drawing.Color.Honeydew;
            this.Excel.FlatAppearance.BorderSize = 0;
            this.Excel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Excel.ForeColor = System.Drawing.Color.White;
            this.Excel.Location = new System.Drawing.Point(713, 6);
            this.Excel.Name = "Excel";
            this.Excel.Size = new System.Drawing.Size(83, 46);
            this.Excel.TabIndex = 353;
            this.Excel.Tag = "أكسيل";
            this.Excel.Text = "excel";
            this.Excel.UseVisualStyleBackColor = false;
            this.Excel.Click += new System.EventHandler(this.Excel_Click);
            // 
            // Print
            // 
            this.Print.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.Honeydew;
            this.Print.FlatAppearance.BorderSize = 0;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print.ForeColor = System.Drawing.Color.White;
            this.Print.Location = new System.Drawing.Point(628, 6);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(83, 46);
            this.Print.TabIndex = 354;
            this.Print.Tag = "طباعة";
            this.Print.Text = "print";
            this.Print.UseVisualStyleBackColor = false;
            // 
            // Cgroub
            // 
            this.Cgroub.BackColor = System.Drawing.Color.White;
            this.Cgroub.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cgroub.FormattingEnabled = true;
            this.Cgroub.Location = new System.Drawing.Point(153, 21);
            this.Cgroub.Name = "Cgroub";
            this.Cgroub.Size = new System.Drawing.Size(232, 21);
            this.Cgroub.TabIndex = 501;
            this.Cgroub.SelectedIndexChanged += new System.EventHandler(this.Cgroub_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(31, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(69, 16);
            this.label4.TabIndex = 500;
            this.label4.Tag = "من";
            this.label4.Text = "group";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Save);
            this.panel1.Controls.Add(this.linkLabel1);
            this.panel1.Controls.Add(this.Cexpenses);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.Cgroub);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.Monthly);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.Edate);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.Sdate);
            this.panel1.Location = new System.Drawing.Point(192, 204);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(628, 278);
            this.panel1.TabIndex = 502;
            this.panel1.Visible = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.Controls.Add(this.Year);
            this.panel2.Controls.Add(this.Quarter);
            this.panel2.Controls.Add(this.Half);
            this.panel2.Controls.Add(this.Month);
            this.panel2.Location = new System.Drawing.Point(153, 165);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(443, 29);
            this.panel2.TabIndex = 706;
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
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(31, 142);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(114, 16);
            this.label6.TabIndex = 704;
            this.label6.Tag = "";
            this.label6.Text = "monthly";
            // 
            // Monthly
            // 
            this.Monthly.Location = new System.Drawing.Point(154, 139);
            this.Monthly.Name = "Monthly";
            this.Monthly.Size = new System.Drawing.Size(94, 20);
            this.Monthly.TabIndex = 705;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(371, 114);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 16);
            this.label5.TabIndex = 702;
            this.label5.Tag = "تاريخ";
            this.label5.Text = "to";
            // 
            // Edate
            // 
            this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Edate.Location = new System.Drawing.Point(498, 111);
            this.Edate.Name = "Edate";
            this.Edate.RightToLeftLayout = true;
            this.Edate.Size = new System.Drawing.Size(96, 20);
            this.Edate.TabIndex = 703;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(31, 113);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(107, 16);
            this.label7.TabIndex = 700;
            this.label7.Tag = "تاريخ";
            this.label7.Text = "from";
            // 
            // Sdate
            // 
            this.Sdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Sdate.Location = new System.Drawing.Point(153, 110);
            this.Sdate.Name = "Sdate";
            this.Sdate.RightToLeftLayout = true;
            this.Sdate.Size = new System.Drawing.Size(96, 20);
            this.Sdate.TabIndex = 701;
            // 
            // Cexpenses
            // 
            this.Cexpenses.BackColor = System.Drawing.Color.White;
            this.Cexpenses.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cexpenses.FormattingEnabled = true;
            this.Cexpenses.Location = new System.Drawing.Point(154, 52);
            this.Cexpenses.Name = "Cexpenses";
            this.Cexpenses.Size = new System.Drawing.Size(232, 21);
            this.Cexpenses.TabIndex = 708;
            this.Cexpenses.SelectedIndexChanged += new System.EventHandler(this.Cexpenses_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(31, 54);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(112, 16);
            this.label8.TabIndex = 707;
            this.label8.Tag = "من";
            this.label8.Text = "expense";
            // 
            // linkLabel1
            // 
            this.linkLabel1.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel1.LinkColor = System.Drawing.Color.Maroon;
            this.linkLabel1.Location = new System.Drawing.Point(586, 2);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(36, 30);
            this.linkLabel1.TabIndex = 709;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "x";
            this.linkLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(511, 213);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 710;
            this.Save.Tag = "حفظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Config
            // 
            this.Config.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Config.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Config.FlatAppearance.BorderColor = System.Drawing.Color.Honeydew;
            this.Config.FlatAppearance.BorderSize = 0;
            this.Config.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Config.ForeColor = System.Drawing.Color.White;
            this.Config.Location = new System.Drawing.Point(799, 4);
            this.Config.Name = "Config";
            this.Config.Size = new System.Drawing.Size(133, 46);
            this.Config.TabIndex = 503;
            this.Config.Tag = "أكسيل";
            this.Config.Text = "configure";
            this.Config.UseVisualStyleBackColor = false;
            this.Config.Click += new System.EventHandler(this.Config_Click);
            // 
            // Yeart
            // 
            this.Yeart.Location = new System.Drawing.Point(475, 98);
            this.Yeart.Name = "Yeart";
            this.Yeart.Size = new System.Drawing.Size(69, 20);
            this.Yeart.TabIndex = 504;
            // 
            // Yearf
            // 
            this.Yearf.Location = new System.Drawing.Point(203, 97);
            this.Yearf.Name = "Yearf";
            this.Yearf.Size = new System.Drawing.Size(69, 20);
            this.Yearf.TabIndex = 503;
            // 
            // CostRep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Yeart);
            this.Controls.Add(this.Yearf);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Mto);
            this.Controls.Add(this.Mfrom);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Total);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "CostRep";
            this.Text = "CostRep";
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.Cap.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Columns are built before the month combos are filled so the grid already has its seven
        /// columns before the first Go.
        /// </summary>
        public CostRep()
        {
            InitializeComponent();
            QuaneNix.App.Rtl(this);
            List<QuaneNix.Item> Items = QuaneNix.DataBase.GetItemGroups("7");
            for (int i = 0; i < Items.Count; i++)
                this.Cgroub.Items.Add(Items[i]);

            ShapDue();

            QuaneNix.App.FillMonth(this.Mfrom);
            QuaneNix.App.FillMonth(this.Mto);
            // The current month is turned into a zero-based index, e.g. March gives index 2; this
            // relies on FillMonth adding months in calendar order.
            Mfrom.SelectedIndex = DateTime.Now.Month - 1;
            Mto.SelectedIndex = DateTime.Now.Month - 1;
            Yearf.Text = DateTime.Now.Year.ToString();
            Yeart.Text = DateTime.Now.Year.ToString();
        }

        private void Cgroub_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cleared before the null check so deselecting a group also empties the expense list.
            this.Cexpenses.Items.Clear();
            if (Cgroub.SelectedItem != null)
            {
                QuaneNix.Item Italt = (QuaneNix.Item)Cgroub.SelectedItem;
                List<List<string>> xx = QuaneNix.DataAccess.ExecQuary("select serial,descx from enterprise where pid='" + Italt.Ref + "'", QuaneNix.App.DataName);
                // Row 0 of an ExecQuary result is skipped here and in every other loop in this
                // class; data rows start at index 1.
                for (int i = 1; i < xx.Count; i++)
                {
                    this.Cexpenses.Items.Add(new QuaneNix.Item(xx[i][0],xx[i][0],xx[i][1]));
                }
            }
        }

        private void Cexpenses_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Inputs are reset first so an item with no plan row shows an empty amount, a whole
            // year of TransName and the monthly option.
            this.Monthly.Text = "";
            Sdate.Value = DateTime.Parse("01/01/" + QuaneNix.App.TransName);
            Edate.Value = DateTime.Parse("31/12/" + QuaneNix.App.TransName);
            Month.Checked = true;
            if (Cexpenses.SelectedItem != null)
            {
                QuaneNix.Item Italt = (QuaneNix.Item)Cexpenses.SelectedItem;
                List<List<string>> xx = QuaneNix.DataAccess.ExecQuary("select months,sdate,edate,ptype from itemplan where serial="+Italt.Serial, QuaneNix.App.TransName);
                // A count above 1 means at least one data row after row 0.
                if (xx.Count > 1)
                {
                    this.Monthly.Text = xx[1][0];
                    Sdate.Value = DateTime.Parse(xx[1][1]);
                    Edate.Value = DateTime.Parse(xx[1][2]);
                    // ptype codes 0 to 3 select monthly, quarterly, half-yearly and yearly; any
                    // other code leaves monthly checked from the reset above.
                    if (xx[1][3] == "0")
                        Month.Checked = true;
                    if (xx[1][3] == "1")
                        Quarter.Checked = true;
                    if (xx[1][3] == "2")
                        Half.Checked = true;
                    if (xx[1][3] == "3")
                        Year.Checked = true;
                }
            }
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.panel1.Visible = false;
        }

        /// <summary>
        /// An empty amount is stored as 0, while text that does not parse as a number returns
        /// without saving anything.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            if (this.Monthly.Text == "")
                this.Monthly.Text = "0";
            double months;
            if (!double.TryParse(this.Monthly.Text, out months))
                return;
            // Invariant culture keeps a point as the decimal separator inside the SQL text, e.g.
            // 12.5 rather than 12,5.
            string monthsText = months.ToString(CultureInfo.InvariantCulture);
            string ptype = "0";
            // Only one radio button in panel2 can be checked, so at most one of these assignments
            // changes ptype from the monthly default.
            if (Quarter.Checked)
                ptype = "1";
            if (Half.Checked)
                ptype = "2";
            if (Year.Checked)
                ptype = "3";
            if (Cexpenses.SelectedItem != null)
            {

                QuaneNix.Item Italt = (QuaneNix.Item)Cexpenses.SelectedItem;
                string xx = QuaneNix.DataAccess.ExecVal("select count(*) from itemplan where serial=" + Italt.Serial, QuaneNix.App.TransName);
                // A count of zero, or an empty result, inserts a new plan row; any other count
                // updates the existing row for that serial.
                if (xx == "" || xx == "0")
                    QuaneNix.DataAccess.Exec("insert into itemplan(serial,months,sdate,edate,ptype) values(" + Italt.Serial + "," + monthsText + ",'" + Sdate.Value.ToString(QuaneNix.App.DateFormat) + "','" + Edate.Value.ToString(QuaneNix.App.DateFormat) + "'," + ptype + ")", QuaneNix.App.TransName);
                else
                    QuaneNix.DataAccess.Exec("update itemplan set months=" + monthsText + ",sdate='" + Sdate.Value.ToString(QuaneNix.App.DateFormat) + "',edate='" + Edate.Value.ToString(QuaneNix.App.DateFormat) + "',ptype=" + ptype + " where serial=" + Italt.Serial, QuaneNix.App.TransName);
                
            }

        }

        private void Excel_Click(object sender, EventArgs e)
        {
            QuaneNix.App.ShowExcel(Grid1);
        }

        private void Config_Click(object sender, EventArgs e)
        {
            if (this.panel1.Visible)
                this.panel1.Visible = false;
            else
                this.panel1.Visible = true;
        }

        /// <summary>
        /// Rows and columns are rebuilt on every run, so repeated clicks on Go do not add to
        /// earlier results.
        /// </summary>
        private void GoDue()
        {
            ShapDue();
            string fil = "";
            this.Grid1.Rows.Clear();


            // f is the first day of the start month; t starts as the first day of the end month.
            DateTime f = DateTime.Parse("1/" + (Mfrom.SelectedIndex + 1) + "/" + Yearf.Text);
            DateTime t = DateTime.Parse("1/" + (Mto.SelectedIndex + 1) + "/" + Yeart.Text);
            // Steps t forward one day at a time until the month changes, and the next line steps
            // back one day to the month's last day; e.g. February 2024 reaches 1 March, then
            // becomes 29 February.
            for (; t.Month == Mto.SelectedIndex + 1; t = t.AddDays(1)) ;
            t = t.AddDays(-1);
            double total = 0;
            // Only plans whose sdate is on or before f and whose edate is on or after t are
            // listed.
            List<List<string>> xx = QuaneNix.DataAccess.ExecQuary("select serial,months from itemplan where sdate<=" + QuaneNix.App.PrepDate(f) + " and edate>=" + QuaneNix.App.PrepDate(t) + fil, QuaneNix.App.TransName);
            for (int i = 1; i < xx.Count; i++)
            {
                int ir = this.Grid1.Rows.Add();
                Grid1.Rows[ir].Cells[0].Value = xx[i][0];
                Grid1.Rows[ir].Cells[1].Value = QuaneNix.DataAccess.ExecVal("select descx from enterprise where serial="+xx[i][0], QuaneNix.App.DataName);
                double amount = 0;
                // Inclusive month count, e.g. November 2023 (index 10) to February 2024 (index 1)
                // gives 12 + 1 - 10 + 1 = 4.
                int ms = (t.Year - f.Year) * 12 + Mto.SelectedIndex - Mfrom.SelectedIndex + 1;
                // An empty months value leaves the due amount at 0.
                if(xx[i][1] != "")
                    amount = double.Parse(xx[i][1]) * ms;
                Grid1.Rows[ir].Cells[2].Value = amount.ToString();
                string val = QuaneNix.DataAccess.ExecVal("select sum(amount) from papout where date>=" + QuaneNix.App.PrepDate(f) + " and date<=" + QuaneNix.App.PrepDate(t) + " and payee=" + xx[i][0], QuaneNix.App.TransName);
                Grid1.Rows[ir].Cells[3].Value = val;
                val = QuaneNix.DataAccess.ExecVal("select sum(amount) from cashout where ptype=0 and date>=" + QuaneNix.App.PrepDate(f) + " and date<=" + QuaneNix.App.PrepDate(t) + " and payee=" + xx[i][0], QuaneNix.App.TransName);
                Grid1.Rows[ir].Cells[4].Value = val;
                val = QuaneNix.DataAccess.ExecVal("select sum(amount) from papout where amount=payed and date>=" + QuaneNix.App.PrepDate(f) + " and date<=" + QuaneNix.App.PrepDate(t) + " and payee=" + xx[i][0], QuaneNix.App.TransName);
                Grid1.Rows[ir].Cells[5].Value = val;
                // Pending starts from the checks sum, is replaced by the due amount when that is
                // nonzero, then cash is added and fully paid checks are subtracted; e.g. due 400,
                // checks 150, cash 50, paid 100 gives 400 + 50 - 100 = 350.
                double imp = 0;
                if (Grid1.Rows[ir].Cells[3].Value.ToString() != "")
                    imp += double.Parse(Grid1.Rows[ir].Cells[3].Value.ToString());
                if (amount != 0)
                    imp = amount;
                if (Grid1.Rows[ir].Cells[4].Value.ToString() != "")
                    imp += double.Parse(Grid1.Rows[ir].Cells[4].Value.ToString());
                if (Grid1.Rows[ir].Cells[5].Value.ToString() != "")
                    imp -= double.Parse(Grid1.Rows[ir].Cells[5].Value.ToString());
                string imps = imp.ToString();
                if (imps == "")
                    imps = "0";
                Grid1.Rows[ir].Cells[6].Value = imps;
                total += imp;
            }
            this.Total.Text = total.ToString();
        }


        /// <summary>
        /// GoDue writes cells by index 0 to 6, so these seven columns must stay in this order:
        /// number, description, due, checks, cash, paid, pending.
        /// </summary>
        private void ShapDue()
        {
            {
                this.Grid1.Columns.Clear();
                int l = this.Grid1.Columns.Add("", (QuaneNix.Dictionary.GetProgLabel("num")));
                this.Grid1.Columns[l].Width = 70;
                l = this.Grid1.Columns.Add("", (QuaneNix.Dictionary.GetProgLabel("desc")));
                this.Grid1.Columns[l].Width = 250;
                l = this.Grid1.Columns.Add("", (QuaneNix.Dictionary.GetProgLabel("due")));
                this.Grid1.Columns[l].Width = 80;
                l = this.Grid1.Columns.Add("", (QuaneNix.Dictionary.GetProgLabel("checks")));
                this.Grid1.Columns[l].Width = 70;
                l = this.Grid1.Columns.Add("", (QuaneNix.Dictionary.GetProgLabel("cash")));
                this.Grid1.Columns[l].Width = 70;
                l = this.Grid1.Columns.Add("", (QuaneNix.Dictionary.GetProgLabel("paid")));
                this.Grid1.Columns[l].Width = 70;
                l = this.Grid1.Columns.Add("", (QuaneNix.Dictionary.GetProgLabel("pend")));
                this.Grid1.Columns[l].Width = 70;
                

            }

        }


        /// <summary>
        /// Recomputes the whole report from the current month and year selectors.
        /// </summary>
        private void Go_Click(object sender, EventArgs e)
        {
            GoDue();
        }

      }
}
