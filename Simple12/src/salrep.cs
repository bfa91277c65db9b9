/*
 * A payroll report form: the user picks an organisational unit, a month and a year, and Go_Click
 * lists each person employed in that month with a salary breakdown computed by Salary, plus
 * running totals in the labels under the grid. The constructor must call Payroll.Init before
 * ShapGrid, because Grid1's middle columns come from Payroll.Allows and Payroll.Deds, and Go_Click
 * writes cells in that same column order. Att and Ign hold the state of the two check boxes and
 * are passed to every Salary and to payslip. Other buttons print the grid through a prnt template
 * with Prep as the filler, export it to Excel, set loan flags for the month, or open the hidden
 * panel2 to edit each person's stime and etime.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;
using printing;
using System.Drawing;

namespace Simple12
{
    public class salrep : Form
    {
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.ComboBox Cunit;
        private System.Windows.Forms.Label label24;
        public System.Windows.Forms.ComboBox Cmonth;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button Print;
        private System.Windows.Forms.Button Go;
        public System.Windows.Forms.ComboBox Cyear;
        private System.Windows.Forms.Button Config;
        private System.Windows.Forms.Button Slips;
        private System.Windows.Forms.Button Uloans;
        private System.Windows.Forms.Button Cloans;
        private System.Windows.Forms.Button Excel;
        /// <summary>
        /// Checking or unchecking this sets Att to 1 or 0 through check.
        /// </summary>
        private System.Windows.Forms.CheckBox Check1;
        /// <summary>
        /// Checking or unchecking this sets Ign to 1 or 0 through check.
        /// </summary>
        private System.Windows.Forms.CheckBox Check2;
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.LinkLabel Cls;
        /// <summary>
        /// Columns are built in ShapGrid and rows in Go_Click; Prep and Excel_Click read whatever
        /// it holds at that moment.
        /// </summary>
        private System.Windows.Forms.DataGridView Grid1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label Stotal;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label Total;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label Tax;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label Insure;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label Loanv;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Starts hidden; Timeb shows it and linkLabel1 hides it again. It is added to the form
        /// first, so it sits above Grid1 when visible.
        /// </summary>
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.DataGridView Grid2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button Gox;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.Button Timeb;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides its Text, each caption control also stores a second caption in Tag. In WinForms
        /// the control added first is frontmost, so Grid1 covers panel4 (and Grid2 covers panel3),
        /// which is placed one pixel lower and to the right and shows as a coloured edge.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Check2 = new System.Windows.Forms.CheckBox();
            this.Check1 = new System.Windows.Forms.CheckBox();
            this.Cyear = new System.Windows.Forms.ComboBox();
            this.Cmonth = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Cunit = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.Excel = new System.Windows.Forms.Button();
            this.Cloans = new System.Windows.Forms.Button();
            this.Uloans = new System.Windows.Forms.Button();
            this.Slips = new System.Windows.Forms.Button();
            this.Config = new System.Windows.Forms.Button();
            this.Print = new System.Windows.Forms.Button();
            this.Go = new System.Windows.Forms.Button();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Stotal = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.Total = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Tax = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.Insure = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.Loanv = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Gox = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.Grid2 = new System.Windows.Forms.DataGridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.Timeb = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid2)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.Timeb);
            this.panel1.Controls.Add(this.Check2);
            this.panel1.Controls.Add(this.Check1);
            this.panel1.Controls.Add(this.Cyear);
            this.panel1.Controls.Add(this.Cmonth);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.Cunit);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Location = new System.Drawing.Point(15, 81);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(941, 58);
            this.panel1.TabIndex = 553;
            // 
            // Check2
            // 
            this.Check2.ForeColor = System.Drawing.Color.Maroon;
            this.Check2.Location = new System.Drawing.Point(832, 7);
            this.Check2.Name = "Check2";
            this.Check2.Size = new System.Drawing.Size(102, 18);
            this.Check2.TabIndex = 565;
            this.Check2.Tag = "الدقائق";
            this.Check2.Text = "minutes";
            this.Check2.UseVisualStyleBackColor = true;
            // 
            // Check1
            // 
            this.Check1.ForeColor = System.Drawing.Color.Maroon;
            this.Check1.Location = new System.Drawing.Point(832, 32);
            this.Check1.Name = "Check1";
            this.Check1.Size = new System.Drawing.Size(102, 18);
            this.Check1.TabIndex = 564;
            this.Check1.Tag = "حضور وأنصراف";
            this.Check1.Text = "attendance";
            this.Check1.UseVisualStyleBackColor = true;
            // 
            // Cyear
            // 
            this.Cyear.BackColor = System.Drawing.Color.White;
            this.Cyear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cyear.FormattingEnabled = true;
            this.Cyear.Location = new System.Drawing.Point(301, 32);
            this.Cyear.Name = "Cyear";
            this.Cyear.Size = new System.Drawing.Size(74, 21);
            this.Cyear.TabIndex = 558;
            // 
            // Cmonth
            // 
            this.Cmonth.BackColor = System.Drawing.Color.White;
            this.Cmonth.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cmonth.FormattingEnabled = true;
            this.Cmonth.Location = new System.Drawing.Point(188, 32);
            this.Cmonth.Name = "Cmonth";
            this.Cmonth.Size = new System.Drawing.Size(105, 21);
            this.Cmonth.TabIndex = 557;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(9, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(169, 16);
            this.label1.TabIndex = 556;
            this.label1.Tag = "مرتبات عن شهر";
            this.label1.Text = "salaryformonth";
            // 
            // Cunit
            // 
            this.Cunit.BackColor = System.Drawing.Color.White;
            this.Cunit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cunit.FormattingEnabled = true;
            this.Cunit.Location = new System.Drawing.Point(188, 5);
            this.Cunit.Name = "Cunit";
            this.Cunit.Size = new System.Drawing.Size(187, 21);
            this.Cunit.TabIndex = 403;
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.Navy;
            this.label24.Location = new System.Drawing.Point(9, 7);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(169, 16);
            this.label24.TabIndex = 402;
            this.label24.Tag = "الوحدة الوظيفية";
            this.label24.Text = "orgunit";
            // 
            // Excel
            // 
            this.Excel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Excel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Excel.FlatAppearance.BorderColor = System.Drawing.Color.LightBlue;
            this.Excel.FlatAppearance.BorderSize = 0;
            this.Excel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Excel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Excel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Excel.ForeColor = System.Drawing.Color.White;
            this.Excel.Location = new System.Drawing.Point(851, 5);
            this.Excel.Name = "Excel";
            this.Excel.Size = new System.Drawing.Size(83, 46);
            this.Excel.TabIndex = 563;
            this.Excel.Tag = "إكسيل";
            this.Excel.Text = "excel";
            this.Excel.UseVisualStyleBackColor = false;
            this.Excel.Click += new System.EventHandler(this.Excel_Click);
            // 
            // Cloans
            // 
            this.Cloans.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Cloans.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cloans.FlatAppearance.BorderColor = System.Drawing.Color.LightBlue;
            this.Cloans.FlatAppearance.BorderSize = 0;
            this.Cloans.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Cloans.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cloans.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cloans.ForeColor = System.Drawing.Color.White;
            this.Cloans.Location = new System.Drawing.Point(765, 6);
            this.Cloans.Name = "Cloans";
            this.Cloans.Size = new System.Drawing.Size(83, 46);
            this.Cloans.TabIndex = 562;
            this.Cloans.Tag = "إلغاء السلف";
            this.Cloans.Text = "cancelloan";
            this.Cloans.UseVisualStyleBackColor = false;
            this.Cloans.Click += new System.EventHandler(this.Cloans_Click);
            // 
            // Uloans
            // 
            this.Uloans.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Uloans.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Uloans.FlatAppearance.BorderColor = System.Drawing.Color.LightBlue;
            this.Uloans.FlatAppearance.BorderSize = 0;
            this.Uloans.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Uloans.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Uloans.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Uloans.ForeColor = System.Drawing.Color.White;
            this.Uloans.Location = new System.Drawing.Point(679, 6);
            this.Uloans.Name = "Uloans";
            this.Uloans.Size = new System.Drawing.Size(83, 46);
            this.Uloans.TabIndex = 561;
            this.Uloans.Tag = "خصم السلف";
            this.Uloans.Text = "updateloan";
            this.Uloans.UseVisualStyleBackColor = false;
            this.Uloans.Click += new System.EventHandler(this.Uloans_Click);
            // 
            // Slips
            // 
            this.Slips.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Slips.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Slips.FlatAppearance.BorderColor = System.Drawing.Color.LightBlue;
            this.Slips.FlatAppearance.BorderSize = 0;
            this.Slips.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Slips.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Slips.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Slips.ForeColor = System.Drawing.Color.White;
            this.Slips.Location = new System.Drawing.Point(593, 6);
            this.Slips.Name = "Slips";
            this.Slips.Size = new System.Drawing.Size(83, 46);
            this.Slips.TabIndex = 560;
            this.Slips.Tag = "إيصالات";
            this.Slips.Text = "payslip";
            this.Slips.UseVisualStyleBackColor = false;
            this.Slips.Click += new System.EventHandler(this.Slips_Click);
            // 
            // Config
            // 
            this.Config.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Config.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Config.FlatAppearance.BorderColor = System.Drawing.Color.LightBlue;
            this.Config.FlatAppearance.BorderSize = 0;
            this.Config.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Config.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Config.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Config.ForeColor = System.Drawing.Color.White;
            this.Config.Location = new System.Drawing.Point(507, 6);
            this.Config.Name = "Config";
            this.Config.Size = new System.Drawing.Size(83, 46);
            this.Config.TabIndex = 559;
            this.Config.Tag = "توصيف";
            this.Config.Text = "configure";
            this.Config.UseVisualStyleBackColor = false;
            this.Config.Click += new System.EventHandler(this.Config_Click);
            // 
            // Print
            // 
            this.Print.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.LightBlue;
            this.Print.FlatAppearance.BorderSize = 0;
            this.Print.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Print.ForeColor = System.Drawing.Color.White;
            this.Print.Location = new System.Drawing.Point(421, 6);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(83, 46);
            this.Print.TabIndex = 555;
            this.Print.Tag = "طباعة";
            this.Print.Text = "print";
            this.Print.UseVisualStyleBackColor = false;
            this.Print.Click += new System.EventHandler(this.Print_Click);
            // 
            // Go
            // 
            this.Go.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Go.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Go.FlatAppearance.BorderColor = System.Drawing.Color.LightBlue;
            this.Go.FlatAppearance.BorderSize = 0;
            this.Go.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Go.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Go.ForeColor = System.Drawing.Color.White;
            this.Go.Location = new System.Drawing.Point(334, 6);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(83, 46);
            this.Go.TabIndex = 554;
            this.Go.Tag = "موافق";
            this.Go.Text = "go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new System.EventHandler(this.Go_Click);
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.panel6);
            this.Cap.Controls.Add(this.Cloans);
            this.Cap.Controls.Add(this.Uloans);
            this.Cap.Controls.Add(this.Excel);
            this.Cap.Controls.Add(this.Slips);
            this.Cap.Controls.Add(this.Go);
            this.Cap.Controls.Add(this.Config);
            this.Cap.Controls.Add(this.Print);
            this.Cap.Location = new System.Drawing.Point(15, 17);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(942, 58);
            this.Cap.TabIndex = 555;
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
            this.Head.Text = "payroll";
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
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.ForeColor = System.Drawing.Color.Maroon;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(963, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(31, 28);
            this.Cls.TabIndex = 554;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToAddRows = false;
            this.Grid1.BackgroundColor = System.Drawing.Color.White;
            this.Grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle2;
            this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid1.Location = new System.Drawing.Point(15, 145);
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid1.Size = new System.Drawing.Size(942, 401);
            this.Grid1.TabIndex = 556;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel4.Location = new System.Drawing.Point(16, 146);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(942, 401);
            this.panel4.TabIndex = 557;
            // 
            // Stotal
            // 
            this.Stotal.BackColor = System.Drawing.Color.White;
            this.Stotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Stotal.ForeColor = System.Drawing.Color.Black;
            this.Stotal.Location = new System.Drawing.Point(97, 559);
            this.Stotal.Name = "Stotal";
            this.Stotal.Size = new System.Drawing.Size(93, 21);
            this.Stotal.TabIndex = 611;
            this.Stotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(17, 561);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(74, 16);
            this.label11.TabIndex = 610;
            this.label11.Tag = "المجموع";
            this.label11.Text = "stotal";
            // 
            // Total
            // 
            this.Total.BackColor = System.Drawing.Color.White;
            this.Total.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Total.ForeColor = System.Drawing.Color.Black;
            this.Total.Location = new System.Drawing.Point(292, 559);
            this.Total.Name = "Total";
            this.Total.Size = new System.Drawing.Size(93, 21);
            this.Total.TabIndex = 613;
            this.Total.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(205, 561);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 16);
            this.label3.TabIndex = 612;
            this.label3.Tag = "المجموع";
            this.label3.Text = "total";
            // 
            // Tax
            // 
            this.Tax.BackColor = System.Drawing.Color.White;
            this.Tax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Tax.ForeColor = System.Drawing.Color.Black;
            this.Tax.Location = new System.Drawing.Point(481, 560);
            this.Tax.Name = "Tax";
            this.Tax.Size = new System.Drawing.Size(93, 21);
            this.Tax.TabIndex = 615;
            this.Tax.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(394, 562);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(81, 16);
            this.label5.TabIndex = 614;
            this.label5.Tag = "المجموع";
            this.label5.Text = "tax";
            // 
            // Insure
            // 
            this.Insure.BackColor = System.Drawing.Color.White;
            this.Insure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Insure.ForeColor = System.Drawing.Color.Black;
            this.Insure.Location = new System.Drawing.Point(672, 560);
            this.Insure.Name = "Insure";
            this.Insure.Size = new System.Drawing.Size(93, 21);
            this.Insure.TabIndex = 617;
            this.Insure.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(585, 562);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(81, 16);
            this.label7.TabIndex = 616;
            this.label7.Tag = "المجموع";
            this.label7.Text = "insure";
            // 
            // Loanv
            // 
            this.Loanv.BackColor = System.Drawing.Color.White;
            this.Loanv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Loanv.ForeColor = System.Drawing.Color.Black;
            this.Loanv.Location = new System.Drawing.Point(864, 561);
            this.Loanv.Name = "Loanv";
            this.Loanv.Size = new System.Drawing.Size(93, 21);
            this.Loanv.TabIndex = 619;
            this.Loanv.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(777, 563);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(81, 16);
            this.label4.TabIndex = 618;
            this.label4.Tag = "المجموع";
            this.label4.Text = "loans";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Gainsboro;
            this.panel2.Controls.Add(this.Gox);
            this.panel2.Controls.Add(this.Save);
            this.panel2.Controls.Add(this.linkLabel1);
            this.panel2.Controls.Add(this.Grid2);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Location = new System.Drawing.Point(70, 146);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(777, 439);
            this.panel2.TabIndex = 620;
            this.panel2.Visible = false;
            // 
            // Gox
            // 
            this.Gox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Gox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gox.FlatAppearance.BorderColor = System.Drawing.Color.LightBlue;
            this.Gox.FlatAppearance.BorderSize = 0;
            this.Gox.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Gox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gox.ForeColor = System.Drawing.Color.White;
            this.Gox.Location = new System.Drawing.Point(563, 7);
            this.Gox.Name = "Gox";
            this.Gox.Size = new System.Drawing.Size(83, 46);
            this.Gox.TabIndex = 561;
            this.Gox.Tag = "موافق";
            this.Gox.Text = "go";
            this.Gox.UseVisualStyleBackColor = false;
            this.Gox.Click += new System.EventHandler(this.Gox_Click);
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.LightBlue;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(650, 7);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 562;
            this.Save.Tag = "طباعة";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // linkLabel1
            // 
            this.linkLabel1.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel1.ForeColor = System.Drawing.Color.Maroon;
            this.linkLabel1.LinkColor = System.Drawing.Color.Maroon;
            this.linkLabel1.Location = new System.Drawing.Point(739, 5);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(31, 28);
            this.linkLabel1.TabIndex = 560;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "x";
            this.linkLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // Grid2
            // 
            this.Grid2.AllowUserToAddRows = false;
            this.Grid2.BackgroundColor = System.Drawing.Color.White;
            this.Grid2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.Grid2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid2.DefaultCellStyle = dataGridViewCellStyle4;
            this.Grid2.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid2.Location = new System.Drawing.Point(11, 59);
            this.Grid2.Name = "Grid2";
            this.Grid2.RowHeadersVisible = false;
            this.Grid2.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid2.Size = new System.Drawing.Size(720, 370);
            this.Grid2.TabIndex = 558;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel3.Location = new System.Drawing.Point(12, 60);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(720, 370);
            this.panel3.TabIndex = 559;
            // 
            // Timeb
            // 
            this.Timeb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Timeb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Timeb.FlatAppearance.BorderColor = System.Drawing.Color.LightBlue;
            this.Timeb.FlatAppearance.BorderSize = 0;
            this.Timeb.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Timeb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Timeb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Timeb.ForeColor = System.Drawing.Color.White;
            this.Timeb.Location = new System.Drawing.Point(723, 6);
            this.Timeb.Name = "Timeb";
            this.Timeb.Size = new System.Drawing.Size(83, 46);
            this.Timeb.TabIndex = 566;
            this.Timeb.Tag = "إكسيل";
            this.Timeb.Text = "tmie";
            this.Timeb.UseVisualStyleBackColor = false;
            this.Timeb.Click += new System.EventHandler(this.Timeb_Click);
            // 
            // salrep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.Loanv);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Insure);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.Tax);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Total);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Stotal);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "salrep";
            this.Text = "salrep";
            this.panel1.ResumeLayout(false);
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid2)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Nothing here assigns it, so Dispose skips it while it stays null.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// 1 when Check1 is checked, else 0; passed to Salary and payslip.
        /// </summary>
        int Att = 0;
        /// <summary>
        /// 1 when Check2 is checked, else 0; passed to Salary and payslip.
        /// </summary>
        int Ign = 0;
        public salrep()
        {
            InitializeComponent();
            App.Rtl(this);
            DataBase.FillType(Cunit, "27");
            App.FillMonth(Cmonth);
            // The index is the month minus one, matching the +1 applied when Go_Click and the loan
            // buttons read it back.
            Cmonth.SelectedIndex = System.DateTime.Now.Month - 1;
            // Offers years 2000 through 2029; Cyear.Text is then set to the current year as free
            // text, so it is used even outside that list.
            for (int i = 2000; i < 2030; i++)
                Cyear.Items.Add(i.ToString());
            Cyear.Text = System.DateTime.Now.Year.ToString();
            // Must run before ShapGrid, whose loops read Payroll.Allows and Payroll.Deds.
            Payroll.Init();
            ShapGrid();
            // Both boxes share one handler that recomputes both flags, so the order of changes
            // does not matter.
            this.Check1.CheckedChanged += new EventHandler(check);
            this.Check2.CheckedChanged += new EventHandler(check);
        }
        void check(object sender, EventArgs e)
        {
            Att = 0;
            Ign = 0;
            if (Check1.Checked)
                Att = 1;
            if (Check2.Checked)
                Ign = 1;
        }
        /// <summary>
        /// Grid1 gets 5 fixed columns, then one per allowance and one per deduction, then 9
        /// trailing columns. For example, with 3 allowances and 2 deductions it has 19 columns and
        /// overtime is at index 18. Go_Click fills from index 5 using the Salary lists, so their
        /// counts must equal Payroll's or the later cells shift.
        /// </summary>
        void ShapGrid()
        {
            int x = Grid2.Columns.Add("", Dictionary.GetProgLabell("code"));
            Grid2.Columns[x].Width = 70;
            x = Grid2.Columns.Add("", Dictionary.GetProgLabell("name"));
            Grid2.Columns[x].Width = 200;
            x = Grid2.Columns.Add("", Dictionary.GetProgLabell("from"));
            Grid2.Columns[x].Width = 60;
            x = Grid2.Columns.Add("", Dictionary.GetProgLabell("to"));
            Grid2.Columns[x].Width = 60;

            x = Grid1.Columns.Add("", Dictionary.GetProgLabell("code"));
            Grid1.Columns[x].Width = 70;
            x = Grid1.Columns.Add("", Dictionary.GetProgLabell("name"));
            Grid1.Columns[x].Width = 200;
            x = Grid1.Columns.Add("", Dictionary.GetProgLabell("hdate"));
            Grid1.Columns[x].Width = 90;
            x = Grid1.Columns.Add("", Dictionary.GetProgLabell("job"));
            Grid1.Columns[x].Width = 150;
            x = Grid1.Columns.Add("", Dictionary.GetProgLabell("salary"));
            Grid1.Columns[x].Width = 70;
            for (int i = 0; i < Payroll.Allows.Count; i++)
            {
                x = Grid1.Columns.Add("", Payroll.Allows[i].Descx);
                Grid1.Columns[x].Width = 60;
            }
            for (int i = 0; i < Payroll.Deds.Count; i++)
            {
                x = Grid1.Columns.Add("", Payroll.Deds[i].Descx);
                Grid1.Columns[x].Width = 60;
            }
                x = Grid1.Columns.Add("", Dictionary.GetProgLabell("compinsur"));
                Grid1.Columns[x].Width = 60;
                x = Grid1.Columns.Add("", Dictionary.GetProgLabell("total"));
                Grid1.Columns[x].Width = 70;
                x = Grid1.Columns.Add("", Dictionary.GetProgLabell("empinsur"));
                Grid1.Columns[x].Width = 60;
                x = Grid1.Columns.Add("", Dictionary.GetProgLabell("tax"));
                Grid1.Columns[x].Width = 60;
                x = Grid1.Columns.Add("", Dictionary.GetProgLabell("pended"));
                Grid1.Columns[x].Width = 60;
                x = Grid1.Columns.Add("", Dictionary.GetProgLabell("absence"));
                Grid1.Columns[x].Width = 60;
                x = Grid1.Columns.Add("", Dictionary.GetProgLabell("loans"));
                Grid1.Columns[x].Width = 60;
                x = Grid1.Columns.Add("", Dictionary.GetProgLabell("net"));
                Grid1.Columns[x].Width = 70;
                x = Grid1.Columns.Add("", Dictionary.GetProgLabell("overtime"));
                Grid1.Columns[x].Width = 70;
        }
        private void Config_Click(object sender, EventArgs e)
        {
            payroll p = new payroll();
            p.Show();
        }
        /// <summary>
        /// Each click clears Grid1 and rebuilds every row and total, so the labels always match the
        /// grid's last fill.
        /// </summary>
        private void Go_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            double total = 0;
            double net = 0;
            double tax = 0;
            double insure = 0;
            double loans = 0;
            Grid1.Rows.Clear();
            List<List<string>> DS;
            // With no unit selected, every person with ptype 1 is listed.
            if (Cunit.SelectedIndex != -1)
            {
                Item dep = (Item)Cunit.SelectedItem;
                DS = DataAccess.ExecQuary("select serial,code,descx,sdate,job,edate from person where ptype=1 and dep=" + dep.Serial, App.UserName);
            }
            else
            {
                DS = DataAccess.ExecQuary("select serial,code,descx,sdate,job,edate from person where ptype=1", App.UserName);
            }
            // Starts at 1, so the first row returned by ExecQuary is skipped. Columns 0 to 5 are
            // serial, code, descx, sdate, job and edate.
            for (int i = 1; i < DS.Count; i++)
            {
                DateTime hdate = new DateTime();
                int flag = 0;
                // A person is dropped if their end date (edate) falls before the selected month.
                // For March 2024, an edate of 2024-02-10 gives m=2<3 with y=2024, so flag is 1.
                // Any edate in March 2024 or later keeps the row.
                if (DS[i][5] != "")
                {
                    int m = DateTime.Parse(DS[i][5]).Month;
                    int y = DateTime.Parse(DS[i][5]).Year;
                    if (y < int.Parse(Cyear.Text))
                        flag = 1;
                    if (m < Cmonth.SelectedIndex + 1 & y == int.Parse(Cyear.Text))
                        flag = 1;
                }
                // An empty sdate always excludes the row; hdate then keeps its default, but flag
                // is already set.
                if(DS[i][3]=="")
                    flag=1;
                else
                    hdate = DateTime.Parse(DS[i][3]);
                // A person is also dropped if their start date (sdate) falls after the selected
                // month. For March 2024, an sdate of 2024-04-01 is excluded, while one of
                // 2023-12-15 is kept.
                if (hdate.Year > int.Parse(Cyear.Text))
                    flag = 1;
                if (hdate.Month > Cmonth.SelectedIndex + 1 & hdate.Year == int.Parse(Cyear.Text))
                    flag = 1;
                if (flag == 0)
                {
                    int m = Grid1.Rows.Add();
                    // The row Tag keeps the person's serial.
                    Grid1.Rows[m].Tag = DS[i][0];
                    Grid1.Rows[m].Cells[0].Value = DS[i][1];
                    Grid1.Rows[m].Cells[1].Value = DS[i][2];
                    Grid1.Rows[m].Cells[2].Value = App.AdjustDate(DS[i][3]);
                    // The job name is looked up per row against App.DataName, while the person
                    // query uses App.UserName.
                    Grid1.Rows[m].Cells[3].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + DS[i][4], App.DataName);
                    // The month is passed 1-based as a string, together with the year text and
                    // both check-box flags.
                    Salary salary = new Salary(DS[i][0], (Cmonth.SelectedIndex + 1).ToString(), Cyear.Text,Att,Ign);
                    // The same salary.Total also appears later in the "total" column.
                    Grid1.Rows[m].Cells[4].Value = salary.Total.ToString(App.Format);
                    int col = 5;
                    for (int j = 0; j < salary.Allows.Count; j++)
                    {
                        Grid1.Rows[m].Cells[col].Value = salary.Allows[j].ToString(App.Format);
                        col++;
                    }
                    for (int j = 0; j < salary.Deducts.Count; j++)
                    {
                        Grid1.Rows[m].Cells[col].Value = salary.Deducts[j].ToString(App.Format);
                        col++;
                    }

                        // The order here must match the trailing columns added in ShapGrid:
                        // compinsur, total, empinsur, tax, pended, absence, loans, net, overtime.
                        Grid1.Rows[m].Cells[col].Value = salary.Cinsure.ToString(App.Format);
                        col++;
                        Grid1.Rows[m].Cells[col].Value = salary.Total.ToString(App.Format);
                        total += salary.Total;
                        col++;
                        Grid1.Rows[m].Cells[col].Value = salary.Einsure.ToString(App.Format);
                        insure += salary.Einsure;
                        col++;
                        Grid1.Rows[m].Cells[col].Value = salary.Tax.ToString(App.Format);
                        tax += salary.Tax;
                        col++;
                        Grid1.Rows[m].Cells[col].Value = salary.Penality.ToString(App.Format);
                        col++;
                        Grid1.Rows[m].Cells[col].Value = salary.Absval.ToString(App.Format);
                        col++;
                        Grid1.Rows[m].Cells[col].Value = salary.Loan.ToString(App.Format);
                        loans += salary.Loan;
                        col++;
                        Grid1.Rows[m].Cells[col].Value = salary.Net.ToString(App.Format);
                        net += salary.Net;
                        col++;
                        Grid1.Rows[m].Cells[col].Value = salary.OverTime.ToString(App.Format);
                }
            }
            // Stotal shows the summed gross totals, while the label named Total shows the summed
            // net.
            Stotal.Text = total.ToString(App.Format);
            Total.Text = net.ToString(App.Format);
            Tax.Text = tax.ToString(App.Format);
            Insure.Text = insure.ToString(App.Format);
            Loanv.Text = loans.ToString(App.Format);
            Cursor = Cursors.Default;
        }

        private void Slips_Click(object sender, EventArgs e)
        {
            // Shown modally with the current flags, so slips follow the same check-box choices as
            // the grid.
            payslip p = new payslip(Att, Ign);
            p.StartPosition = FormStartPosition.CenterScreen;
            p.ShowDialog();
        }

        private void Uloans_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // Sets flag=1 on every rentd row for the selected month. The year is not in the WHERE
            // clause; it goes as Exec's second argument.
            DataAccess.Exec("update rentd set flag=1 where month=" + (Cmonth.SelectedIndex + 1).ToString(), Cyear.Text);
            Cursor = Cursors.Default;
        }

        private void Cloans_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // The reverse of Uloans_Click: it sets flag back to 0 for the same month rows.
            DataAccess.Exec("update rentd set flag=0 where month=" + (Cmonth.SelectedIndex + 1).ToString(), Cyear.Text);
            Cursor = Cursors.Default;
        }

        private void Excel_Click(object sender, EventArgs e)
        {
            App.ShowExcel(Grid1);
        }

        private void Print_Click(object sender, EventArgs e)
        {
            // Uses asalary.xml unless App.RtlFlag is 0, in which case it uses esalary.xml.
            string f = "asalary.xml";
            if (App.RtlFlag == 0)
                f = "esalary.xml";
            // Prep is handed to prnt as the delegate that fills the report.
            prnt p = new prnt(f, Prep);
            p.MdiParent = this.MdiParent;
            p.Show();
        }
        /// <summary>
        /// Copies header values, then one string list per Grid1 row with null cells as "", then the
        /// summary labels. It prints what the last Go_Click showed, not fresh data.
        /// </summary>
        private void Prep(printing.PrintReport pr)
        {
            pr.SetVal("RepHeader", "Company", App.Company);
            pr.SetVal("RepHeader", "Title", App.Title);
            pr.SetVal("RepHeader", "Month", Cmonth.Text);
            pr.SetVal("RepHeader", "Unit", Cunit.Text);
            int i = 0;
            for (i = 0; i < Grid1.Rows.Count; i++)
            {
                // If building a row throws, only that row is left out of the report, without any
                // message.
                try
                {
                    List<string> D = new List<string>();
                    for (int j = 0; j < Grid1.Columns.Count; j++)
                    {
                        if (Grid1.Rows[i].Cells[j].Value != null)
                            D.Add(Grid1.Rows[i].Cells[j].Value.ToString());
                        else
                            D.Add("");
                    }
                    pr.Dvalues.Add(D);
                }
                catch(Exception)
                {
                }
            }
            pr.SetVal("Sumery", "Total", Stotal.Text);
            // Net takes the label named Total, which holds the summed net (see Go_Click).
            pr.SetVal("Sumery", "Net", Total.Text);
            pr.SetVal("Sumery", "Tax", Tax.Text);
            pr.SetVal("Sumery", "Insure", Insure.Text);
            pr.SetVal("Sumery", "Loan", Loanv.Text);
            pr.SetVal("Footer", "Address1", App.Add1);
            pr.SetVal("Footer", "Address2", App.Add2);
            pr.SetVal("Footer", "Phone", App.Phone);
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            panel2.Visible = false;
        }

        /// <summary>
        /// Lists every person whose dep matches the unit selection, with no ptype filter, showing
        /// ref, name, stime and etime. The row Tag keeps the serial for Save_Click.
        /// </summary>
        private void Gox_Click(object sender, EventArgs e)
        {
            Grid2.Rows.Clear();
            List<List<string>> DS;
            DS = DataAccess.ExecQuary("select serial,ref,descx,stime,etime from person where dep=" + DataBase.GetComboSelection(Cunit), App.UserName);
            // Starts at 1, so the first row from ExecQuary is skipped, as in Go_Click.
            for (int i = 1; i < DS.Count; i++)
            {
                int m = Grid2.Rows.Add();
                Grid2.Rows[m].Tag = DS[i][0];
                Grid2.Rows[m].Cells[0].Value = DS[i][1];
                Grid2.Rows[m].Cells[1].Value = DS[i][2];
                Grid2.Rows[m].Cells[2].Value = DS[i][3];
                Grid2.Rows[m].Cells[3].Value = DS[i][4];
            }
        }
        /// <summary>
        /// Updates one person per row that has a Tag, leaving untagged rows alone.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            for (int i = 0; i < Grid2.Rows.Count; i++)
            {
                if (Grid2.Rows[i].Tag != null)
                {
                    // An empty cell is written back as "0", and that value then stays visible in
                    // the grid.
                    if (Grid2.Rows[i].Cells[2].Value == null)
                        Grid2.Rows[i].Cells[2].Value = "0";
                    if (Grid2.Rows[i].Cells[3].Value == null)
                        Grid2.Rows[i].Cells[3].Value = "0";
                    string t1 = Grid2.Rows[i].Cells[2].Value.ToString();
                    string t2 = Grid2.Rows[i].Cells[3].Value.ToString();
                    double v1, v2;
                    // Both values are parsed with the invariant culture, so "8.5" works, but "8,5"
                    // fails and the whole row is skipped without a message.
                    if (!double.TryParse(t1, NumberStyles.Float, CultureInfo.InvariantCulture, out v1) ||
                        !double.TryParse(t2, NumberStyles.Float, CultureInfo.InvariantCulture, out v2))
                        continue;
                    // Numbers are formatted invariantly so the SQL always uses '.' as the decimal
                    // point.
                    DataAccess.Exec("update person set stime=" + v1.ToString(CultureInfo.InvariantCulture) + ",etime=" + v2.ToString(CultureInfo.InvariantCulture) + " where serial=" +
                        Grid2.Rows[i].Tag.ToString(), App.UserName);
                }
            }
            Cursor = Cursors.Default;
        }
        private void Timeb_Click(object sender, EventArgs e)
        {
            // Shows the editing panel; Gox must be pressed to load its rows.
            panel2.Visible = true;
        }
    }
}
