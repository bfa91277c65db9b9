/*
 * A Windows Forms report that lists customer invoices with their age in days, amounts paid and
 * open balances, and ends the list with a weighted totals row. The constructor builds the two grid
 * layouts, fills the status, rep and month combos and wires the grid events. Go_Click loads
 * invoices through CustAge, either for every customer with invoices in the year or for the one
 * customer chosen through Pcode, filters them and fills Grid1. Values stored in row and cell Tags
 * let the double-click context menu open the invoice, the statement or the payments list. Print
 * and Excel read the finished grid, so Go must run first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using QuaneNix;

namespace Simple12
{
    public class ages : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Edate is the end date for both the customer query and CustAge. Sdate only hides earlier
        /// rows after loading.
        /// </summary>
        public System.Windows.Forms.DateTimePicker Edate;
        public System.Windows.Forms.DateTimePicker Sdate;
        private System.Windows.Forms.Button Search;
        private System.Windows.Forms.TextBox Pdescription;
       
        private System.Windows.Forms.TextBox Pcode;
        private System.Windows.Forms.Button Print;
        private System.Windows.Forms.Button Go;
        private System.Windows.Forms.Button Excel;
        /// <summary>
        /// The rep filter. With nothing selected, Go_Click keeps "0" and skips the rep check.
        /// </summary>
        public System.Windows.Forms.ComboBox csales;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Tx and Fx hold the upper and lower bounds, in whole days, of the age filter in Go_Click.
        /// </summary>
        private System.Windows.Forms.TextBox Tx;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox Fx;
        /// <summary>
        /// checkBox1, checkBox2 and checkBox3 become the 0/1 flags s, c and curr passed to every
        /// CustAge built in Go_Click.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox3;
        /// <summary>
        /// Ctype's index picks the status filter in Go_Click: 0, 1 or 2, in the order the
        /// constructor adds them.
        /// </summary>
        public System.Windows.Forms.ComboBox Ctype;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Cmonth's selected index plus one is compared with each invoice's month.
        /// </summary>
        public System.Windows.Forms.ComboBox Cmonth;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.DataGridView Grid1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.DataGridView grid2;
        private System.Windows.Forms.Panel panel1;

        /// <summary>
        /// Releases the component container when it exists, then lets the base form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
        /// Builds and places every control. grid2 is added to Controls before Grid1, so it sits
        /// above Grid1 in z-order when ShowPay makes it visible. Each grid has a panel of the same
        /// size one pixel behind it.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label7 = new System.Windows.Forms.Label();
            this.Cmonth = new System.Windows.Forms.ComboBox();
            this.Excel = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.Print = new System.Windows.Forms.Button();
            this.Ctype = new System.Windows.Forms.ComboBox();
            this.Go = new System.Windows.Forms.Button();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.Pdescription = new System.Windows.Forms.TextBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Tx = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Fx = new System.Windows.Forms.TextBox();
            this.csales = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Sdate = new System.Windows.Forms.DateTimePicker();
            this.Edate = new System.Windows.Forms.DateTimePicker();
            this.Search = new System.Windows.Forms.Button();
            this.Pcode = new System.Windows.Forms.TextBox();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.grid2 = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid2)).BeginInit();
            this.SuspendLayout();
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(757, 142);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 16);
            this.label7.TabIndex = 463;
            this.label7.Tag = "الشهر";
            this.label7.Text = "month";
            // 
            // Cmonth
            // 
            this.Cmonth.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cmonth.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cmonth.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cmonth.FormattingEnabled = true;
            this.Cmonth.Location = new System.Drawing.Point(863, 138);
            this.Cmonth.Name = "Cmonth";
            this.Cmonth.Size = new System.Drawing.Size(90, 24);
            this.Cmonth.TabIndex = 462;
            // 
            // Excel
            // 
            this.Excel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Excel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Excel.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Excel.FlatAppearance.BorderSize = 0;
            this.Excel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Excel.ForeColor = System.Drawing.Color.White;
            this.Excel.Location = new System.Drawing.Point(840, 5);
            this.Excel.Name = "Excel";
            this.Excel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Excel.Size = new System.Drawing.Size(83, 46);
            this.Excel.TabIndex = 454;
            this.Excel.Tag = "إكسيل";
            this.Excel.Text = "excel";
            this.Excel.UseVisualStyleBackColor = false;
            this.Excel.Click += new System.EventHandler(this.Excell_Click);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(552, 138);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 16);
            this.label6.TabIndex = 461;
            this.label6.Tag = "النوع";
            this.label6.Text = "type";
            // 
            // Print
            // 
            this.Print.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Print.FlatAppearance.BorderSize = 0;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print.ForeColor = System.Drawing.Color.White;
            this.Print.Location = new System.Drawing.Point(755, 5);
            this.Print.Name = "Print";
            this.Print.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Print.Size = new System.Drawing.Size(83, 46);
            this.Print.TabIndex = 452;
            this.Print.Tag = "طباعة";
            this.Print.Text = "print";
            this.Print.UseVisualStyleBackColor = false;
            this.Print.Click += new System.EventHandler(this.Print_Click);
            // 
            // Ctype
            // 
            this.Ctype.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Ctype.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ctype.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ctype.FormattingEnabled = true;
            this.Ctype.Location = new System.Drawing.Point(658, 134);
            this.Ctype.Name = "Ctype";
            this.Ctype.Size = new System.Drawing.Size(73, 24);
            this.Ctype.TabIndex = 460;
            // 
            // Go
            // 
            this.Go.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Go.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Go.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Go.FlatAppearance.BorderSize = 0;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Go.ForeColor = System.Drawing.Color.White;
            this.Go.Location = new System.Drawing.Point(670, 5);
            this.Go.Name = "Go";
            this.Go.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Go.Size = new System.Drawing.Size(83, 46);
            this.Go.TabIndex = 451;
            this.Go.Tag = "موافق";
            this.Go.Text = "go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new System.EventHandler(this.Go_Click);
            // 
            // checkBox3
            // 
            this.checkBox3.Checked = true;
            this.checkBox3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox3.Location = new System.Drawing.Point(427, 138);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(100, 18);
            this.checkBox3.TabIndex = 459;
            this.checkBox3.Tag = "عملة";
            this.checkBox3.Text = "Currency";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            this.checkBox2.Checked = true;
            this.checkBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox2.Location = new System.Drawing.Point(427, 112);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(100, 18);
            this.checkBox2.TabIndex = 458;
            this.checkBox2.Tag = "نقدي";
            this.checkBox2.Text = "Cash";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // Pdescription
            // 
            this.Pdescription.Location = new System.Drawing.Point(136, 111);
            this.Pdescription.Name = "Pdescription";
            this.Pdescription.Size = new System.Drawing.Size(259, 20);
            this.Pdescription.TabIndex = 448;
            // 
            // checkBox1
            // 
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Location = new System.Drawing.Point(427, 87);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(100, 18);
            this.checkBox1.TabIndex = 457;
            this.checkBox1.Tag = "المشتريات";
            this.checkBox1.Text = "Purchases";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(552, 110);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 16);
            this.label3.TabIndex = 455;
            this.label3.Tag = "إلي";
            this.label3.Text = "to";
            // 
            // Tx
            // 
            this.Tx.Location = new System.Drawing.Point(658, 107);
            this.Tx.Name = "Tx";
            this.Tx.Size = new System.Drawing.Size(51, 20);
            this.Tx.TabIndex = 456;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(552, 87);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 16);
            this.label2.TabIndex = 453;
            this.label2.Tag = "من";
            this.label2.Text = "from";
            // 
            // Fx
            // 
            this.Fx.Location = new System.Drawing.Point(658, 84);
            this.Fx.Name = "Fx";
            this.Fx.Size = new System.Drawing.Size(51, 20);
            this.Fx.TabIndex = 454;
            // 
            // csales
            // 
            this.csales.BackColor = System.Drawing.Color.WhiteSmoke;
            this.csales.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.csales.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.csales.FormattingEnabled = true;
            this.csales.Location = new System.Drawing.Point(136, 136);
            this.csales.Name = "csales";
            this.csales.Size = new System.Drawing.Size(181, 24);
            this.csales.TabIndex = 451;
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.Navy;
            this.label20.Location = new System.Drawing.Point(27, 139);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(100, 16);
            this.label20.TabIndex = 452;
            this.label20.Tag = "المندوب";
            this.label20.Text = "sales";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(759, 115);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 16);
            this.label5.TabIndex = 446;
            this.label5.Tag = "إلي";
            this.label5.Text = "to";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(759, 91);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 16);
            this.label4.TabIndex = 445;
            this.label4.Tag = "من";
            this.label4.Text = "from";
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(27, 89);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.TabIndex = 442;
            this.label1.Tag = "العميل";
            this.label1.Text = "client";
            // 
            // Sdate
            // 
            this.Sdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Sdate.Location = new System.Drawing.Point(863, 89);
            this.Sdate.Name = "Sdate";
            this.Sdate.Size = new System.Drawing.Size(91, 20);
            this.Sdate.TabIndex = 443;
            // 
            // Edate
            // 
            this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Edate.Location = new System.Drawing.Point(863, 114);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(91, 20);
            this.Edate.TabIndex = 444;
            // 
            // Search
            // 
            this.Search.BackColor = System.Drawing.Color.DimGray;
            this.Search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Search.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Search.FlatAppearance.BorderSize = 0;
            this.Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Search.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Search.ForeColor = System.Drawing.Color.White;
            this.Search.Location = new System.Drawing.Point(206, 83);
            this.Search.Name = "Search";
            this.Search.Size = new System.Drawing.Size(68, 25);
            this.Search.TabIndex = 449;
            this.Search.Tag = "بحث";
            this.Search.Text = "search";
            this.Search.UseVisualStyleBackColor = false;
            this.Search.Click += new System.EventHandler(this.Search_Click);
            // 
            // Pcode
            // 
            this.Pcode.Location = new System.Drawing.Point(136, 87);
            this.Pcode.Name = "Pcode";
            this.Pcode.Size = new System.Drawing.Size(64, 20);
            this.Pcode.TabIndex = 447;
            this.Pcode.TextChanged += new System.EventHandler(this.Pcode_TextChanged);
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(965, 4);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(33, 25);
            this.Cls.TabIndex = 350;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.panel6);
            this.Cap.Controls.Add(this.Excel);
            this.Cap.Controls.Add(this.Go);
            this.Cap.Controls.Add(this.Print);
            this.Cap.Location = new System.Drawing.Point(24, 21);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(930, 58);
            this.Cap.TabIndex = 351;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.LightCyan;
            this.Head.Location = new System.Drawing.Point(7, 4);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(240, 51);
            this.Head.TabIndex = 338;
            this.Head.Tag = "font";
            this.Head.Text = "dueages";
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
            this.Grid1.Location = new System.Drawing.Point(26, 168);
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid1.Size = new System.Drawing.Size(928, 405);
            this.Grid1.TabIndex = 532;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel4.Location = new System.Drawing.Point(27, 169);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(928, 405);
            this.panel4.TabIndex = 533;
            // 
            // grid2
            // 
            this.grid2.AllowUserToAddRows = false;
            this.grid2.BackgroundColor = System.Drawing.Color.White;
            this.grid2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grid2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid2.DefaultCellStyle = dataGridViewCellStyle4;
            this.grid2.GridColor = System.Drawing.Color.Gainsboro;
            this.grid2.Location = new System.Drawing.Point(496, 170);
            this.grid2.Name = "grid2";
            this.grid2.RowHeadersVisible = false;
            this.grid2.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.grid2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid2.Size = new System.Drawing.Size(457, 329);
            this.grid2.TabIndex = 534;
            this.grid2.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel1.Location = new System.Drawing.Point(497, 171);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(457, 329);
            this.panel1.TabIndex = 535;
            this.panel1.Visible = false;
            // 
            // ages
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.grid2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cmonth);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.Ctype);
            this.Controls.Add(this.Edate);
            this.Controls.Add(this.checkBox3);
            this.Controls.Add(this.Sdate);
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.Pdescription);
            this.Controls.Add(this.csales);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Fx);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Search);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Tx);
            this.Controls.Add(this.Pcode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ages";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "ages";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Holds disposable components for Dispose. It stays null unless something assigns it.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// The menu opened on a double-click of Grid1. The constructor adds its three items.
        /// </summary>
        private ContextMenu ctm = new ContextMenu();
        /// <summary>
        /// The last mouse position over Grid1, written by gridm and read by gridclick.
        /// </summary>
        private System.Drawing.Point ps = new System.Drawing.Point();
        public ages()
        {
            // Must run first, because every later step uses the controls it creates.
            InitializeComponent();
            App.Rtl(this);
            // Columns are added before any row is written, since Go_Click addresses cells by
            // index.
            ShapGrid();
            // A double-click opens the context menu. A single click hides the payments grid.
            Grid1.DoubleClick += new EventHandler(gridclick);
            Grid1.Click += new EventHandler(gridfocus);
            // App.TransName is used as the year of the default start date here, and as the second
            // argument to each query. The "01/01/" prefix parses the same whether the culture
            // reads day or month first.
            Sdate.Value = DateTime.Parse("01/01/" + App.TransName);
            // Fills the rep combo that Go_Click reads through GetComboSelection.
            DataBase.FillType(csales, "13");
            MenuItem m;
            // Both branches add the same three status entries, unpaid, paid and all, whose indexes
            // 0, 1 and 2 Go_Click tests. They also add the same three menu items.
            if (App.Lang == 0)
            {
                Ctype.Items.Add(Dictionary.GetProgLabel("unpaid"));
                Ctype.Items.Add(Dictionary.GetProgLabel("paid"));
                Ctype.Items.Add(Dictionary.GetProgLabel("all"));
                m = new MenuItem(Dictionary.GetProgLabel("invoice"), new EventHandler(ShowInv));
                ctm.MenuItems.Add(m);
                m = new MenuItem(Dictionary.GetProgLabel("statement"), new EventHandler(ShowStat));
                ctm.MenuItems.Add(m);
                m = new MenuItem(Dictionary.GetProgLabel("payments"), new EventHandler(ShowPay));
                ctm.MenuItems.Add(m);
            }
            else
            {
                Ctype.Items.Add(Dictionary.GetProgLabel("unpaid"));
                Ctype.Items.Add(Dictionary.GetProgLabel("paid"));
                Ctype.Items.Add(Dictionary.GetProgLabel("all"));
                m = new MenuItem(Dictionary.GetProgLabel("invoice"), new EventHandler(ShowInv));
                ctm.MenuItems.Add(m);
                m = new MenuItem(Dictionary.GetProgLabel("statement"), new EventHandler(ShowStat));
                ctm.MenuItems.Add(m);
                m = new MenuItem(Dictionary.GetProgLabel("payments"), new EventHandler(ShowPay));
                ctm.MenuItems.Add(m);
            }
            // Tracking the mouse keeps ps current, so the menu opens where the double-click
            // happened.
            Grid1.MouseMove += new MouseEventHandler(gridm);
            // Month entries must begin with January for the index-plus-one match in Go_Click.
            App.FillMonth(Cmonth);
        }
        private void gridm(object sender, MouseEventArgs e)
        {
            // The mouse position is kept relative to Grid1 because the context menu is shown on
            // Grid1 at this point when the grid is double-clicked.
            ps.X = e.X;
            ps.Y = e.Y;
        }
        /// <summary>
        /// Opens the selected invoice. Cell 0's Tag holds the invoice id and goes to the
        /// constructor, while cell 0's Value holds the ref and goes to GetRec. The totals row has
        /// no Tag on cell 0, so nothing opens for it.
        /// </summary>
        private void ShowInv(Object sender, EventArgs e)
        {
            if (Grid1.CurrentRow != null && Grid1.CurrentRow.Cells[0].Tag != null)
            {
                invd ivd = new invd(3, 0, Grid1.CurrentRow.Cells[0].Tag.ToString());
                ivd.GetRec(Grid1.CurrentRow.Cells[0].Value.ToString());
                ivd.ShowDialog();
            }
        }
        /// <summary>
        /// Opens a customer statement for the row's customer ref, stored in cell 9's Tag. The
        /// totals row has no such Tag and is skipped.
        /// </summary>
        private void ShowStat(Object sender, EventArgs e)
        {
            if (Grid1.CurrentRow != null && Grid1.CurrentRow.Cells[9].Tag != null)
            {
                // The statement is opened only for the "99999" user or when Adminf is 1.
                if ((App.CurUser.Serial == "99999" | App.Adminf == 1))
                {
                    Cursor = Cursors.WaitCursor;
                    // RepGo_Click is called before ShowForm, so the statement is already filled
                    // for the customer when it appears.
                    Stat stat = new Stat("5");
                    stat.Sdate.Text = "01/01/" + App.TransName;
                    stat.Payee.Text = Grid1.CurrentRow.Cells[9].Tag.ToString();
                    stat.RepGo_Click(stat.Go, new EventArgs());
                    Base.ShowForm(stat, "statement");
                    Cursor = Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Shows the payments behind one invoice in grid2. The totals row has a null row Tag, so it
        /// opens nothing.
        /// </summary>
        private void ShowPay(Object sender, EventArgs e)
        {
            if (Grid1.CurrentRow != null)
            {
                if (Grid1.CurrentRow.Tag != null)
                {
                    // The payments grid is cleared first so it lists only the current row's
                    // payments: ref, date, days and amount.
                    grid2.Rows.Clear();
                    List<CustPay> pays = (List<CustPay>)Grid1.CurrentRow.Tag;
                    for (int i = 0; i < pays.Count; i++)
                    {
                        int r = grid2.Rows.Add();
                        grid2.Rows[r].Cells[0].Value = pays[i].Ref;
                        grid2.Rows[r].Cells[1].Value = pays[i].Date;
                        grid2.Rows[r].Cells[2].Value = pays[i].Days;
                        grid2.Rows[r].Cells[3].Value = pays[i].Amount;
                    }
                    grid2.Visible = true;
                }
            }
        }
        private void gridfocus(Object sender, EventArgs e)
        {
            // A click on the main grid hides the payments panel that ShowPay opened.
            grid2.Visible = false;
        }
        /// <summary>
        /// Opens the context menu at the position gridm last stored, in Grid1 coordinates.
        /// </summary>
        private void gridclick(Object sender, EventArgs e)
        {
            ctm.Show(Grid1, ps);
        }
        /// <summary>
        /// The column order here is fixed by the index-based writes in Go_Click, ShowPay and Prep.
        /// Adding or moving a column shifts every one of those indexes.
        /// </summary>
        private void ShapGrid()
        {
            // Each column is added with an empty name and a header from GetProgLabell. Go_Click
            // refers to it only by the index that Add returns.
            int r = Grid1.Columns.Add("", Dictionary.GetProgLabell("ref"));
            Grid1.Columns[r].Width = 70;
            r = Grid1.Columns.Add("", Dictionary.GetProgLabell("date"));
            Grid1.Columns[r].Width = 90;
            r = Grid1.Columns.Add("", Dictionary.GetProgLabell("credit"));
            Grid1.Columns[r].Width = 50;
            r = Grid1.Columns.Add("", Dictionary.GetProgLabell("value"));
            Grid1.Columns[r].Width = 70;
            r = Grid1.Columns.Add("", Dictionary.GetProgLabell("paid"));
            Grid1.Columns[r].Width = 70;
            r = Grid1.Columns.Add("", Dictionary.GetProgLabell("age"));
            Grid1.Columns[r].Width = 70;
            r = Grid1.Columns.Add("", Dictionary.GetProgLabell("stand"));
            Grid1.Columns[r].Width = 60;
            r = Grid1.Columns.Add("", Dictionary.GetProgLabell("average"));
            Grid1.Columns[r].Width = 50;
            r = Grid1.Columns.Add("", Dictionary.GetProgLabell("dueperiod"));
            Grid1.Columns[r].Width = 50;
            r = Grid1.Columns.Add("", Dictionary.GetProgLabell("name"));
            Grid1.Columns[r].Width = 180;
            Grid1.Columns[r].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            r = Grid1.Columns.Add("", Dictionary.GetProgLabell("due"));
            Grid1.Columns[r].Width = 70;
            for (int i = 0; i < Grid1.ColumnCount; i++)
            {
                Grid1.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            Grid1.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // grid2 gets four columns for the four values ShowPay writes per payment.
            r = grid2.Columns.Add("", Dictionary.GetProgLabell("ref"));
            grid2.Columns[r].Width = 70;
            r = grid2.Columns.Add("", Dictionary.GetProgLabell("date"));
            grid2.Columns[r].Width = 90;
            r = grid2.Columns.Add("", Dictionary.GetProgLabell("credit"));
            grid2.Columns[r].Width = 50;
            r = grid2.Columns.Add("", Dictionary.GetProgLabell("value"));
            grid2.Columns[r].Width = 60;
        }
        /// <summary>
        /// Rebuilds Grid1 from scratch. It loads invoices from 1 January to Edate, filters them,
        /// writes one row per kept invoice and builds up the sums for the totals row. Filter checks
        /// run from cheapest to costliest, and the age count runs only for invoices that pass them.
        /// </summary>
        private void Go_Click(object sender, System.EventArgs e)
        {
            Grid1.Rows.Clear();
            Cursor = Cursors.WaitCursor;
            // Loading always starts on 1 January of the App.TransName year, whatever Sdate holds,
            // so CustAge sees the full year's invoices.
            DateTime start = DateTime.Parse("01/01/" + App.TransName);
            int i;
            int curr = 0;
            if (checkBox3.Checked) curr = 1;
            double paidi = 0, aveps = 0, amym = 0, duam = 0, duamd = 0;
            string sales = "0";
            int s = 0;
            int c = 0;
            int f = 0; if (Fx.Text != "") f = int.Parse(Fx.Text);
            int t = 0; if (Tx.Text != "") t = int.Parse(Tx.Text);
            if (checkBox1.Checked) s = 1;
            if (checkBox2.Checked) c = 1;
            // "0" means no rep filter. Any other value must equal an invoice's Sales exactly to
            // keep that invoice.
            if (csales.SelectedItem != null) sales = DataBase.GetComboSelection(csales);

            if (Pcode.Tag == null)
            {
                // A progress window is shown only in the all-customers branch and closed after the
                // loop.
                Monitor mn = new Monitor();
                mn.Show();
                mn.TopMost = true;
                // The query picks each customer that has an invoice between 1 January and the end
                // date. Per-invoice filtering then happens in the loop.
                var cds = DataAccess.ExecQuary("select distinct payee from sinv where date>=" + App.PrepDate(start) + " and date<=" + App.PrepDate(Edate.Value), App.TransName);
                // The loop starts at index 1, so the query result's entry at index 0 is not
                // processed.
                for (i = 1; i < cds.Count; i++)
                {
                    mn.label1.Text = "Processing " + i.ToString() + "/" + cds.Count.ToString();
                    mn.Refresh();
                    // One CustAge is built per payee. It is given the year start, the end date and
                    // the three checkbox flags.
                    CustAge ct = new CustAge(cds[i][0], start, Edate.Value, s, c, curr);
                    // Application.DoEvents runs after each invoice so the form and the progress
                    // window keep repainting during a long run.
                    for (int j = 0; j < ct.Invs.Count; Application.DoEvents(), j++)
                    {
                        // Combo index 0 is matched to month 1, so Cmonth must list the months
                        // starting at January.
                        if (Cmonth.SelectedIndex != -1 && Cmonth.SelectedIndex + 1 != ct.Invs[j].Date.Month) continue;
                        // Each invoice's rep must match the selected rep whenever a rep is chosen.
                        if (sales != "0" & sales != ct.Invs[j].Sales) continue;
                        // Invoices are loaded from 1 January, and Sdate only limits which rows are
                        // shown.
                        if (ct.Invs[j].Date < Sdate.Value) continue;
                        // Status 0 keeps balances of at least 1 and status 1 keeps balances of at
                        // most 1, so a balance of exactly 1 shows under both. Status 2 or no
                        // selection keeps every invoice.
                        if (Ctype.SelectedIndex == 0 && ct.Invs[j].Amount - ct.Invs[j].Paid < 1) continue;
                        if (Ctype.SelectedIndex == 1 && ct.Invs[j].Amount - ct.Invs[j].Paid > 1) continue;
                        // Only the "99999" user sees every rep's invoices. Any other user sees
                        // only invoices whose Sales equals their own serial.
                        if (App.CurUser.Serial != "99999" & App.CurUser.Serial != ct.Invs[j].Sales) continue;
                        // stand is the invoice's age in days, used by the age filter, cell 6 and
                        // the weighted totals.
                        int stand = 0;
                        DateTime dnow = ct.Invs[j].Date;
                        // The loop counts whole days from the invoice date up to now, so any part
                        // of a day counts as a full day. An invoice dated 00:00 three days ago and
                        // run at 10:00 today gives stand = 4.
                        while (dnow < DateTime.Now)
                        {
                            dnow = dnow.AddDays(1);
                            stand++;
                        }
                        // The age range applies only when either box holds a non-zero number. Both
                        // bounds are inclusive, and invoices with no balance are dropped.
                        // int.Parse above throws on text that is not a whole number.
                        if ((f + t) != 0)
                        {
                            if (ct.Invs[j].Amount - ct.Invs[j].Paid <= 0) continue;
                            if (stand < f) continue;
                            if (Tx.Text != "" && stand > t) continue;
                        }
                        int r = Grid1.Rows.Add();
                        // Other handlers read values stored on the row by position. The row Tag
                        // holds the payment list for ShowPay, the cell 0 Tag holds the invoice id
                        // for ShowInv, and the cell 9 Tag holds the customer ref for ShowStat.
                        Grid1.Rows[r].Tag = ct.Invs[j].Pays;

                        //Set values
                        Grid1.Rows[r].Cells[0].Value = ct.Invs[j].Ref;
                        // The invoice id goes on cell 0's Tag, where ShowInv reads it.
                        Grid1.Rows[r].Cells[0].Tag = ct.Invs[j].Id;
                        Grid1.Rows[r].Cells[1].Value = ct.Invs[j].Date.ToShortDateString();
                        Grid1.Rows[r].Cells[2].Value = ct.Invs[j].Credit;
                        Grid1.Rows[r].Cells[3].Value = ct.Invs[j].Amount.ToString(App.Format);
                        Grid1.Rows[r].Cells[4].Value = ct.Invs[j].Paid.ToString(App.Format);
                        Grid1.Rows[r].Cells[5].Value = (ct.Invs[j].Amount - ct.Invs[j].Paid).ToString(App.Format);
                        // paidi and amym add up every shown row, including fully paid ones. Only
                        // rows with a positive balance feed duam and duamd.
                        paidi += ct.Invs[j].Paid;
                        amym += ct.Invs[j].Amount - ct.Invs[j].Paid;
                        // Only invoices with a positive balance fill the age and overdue cells and
                        // feed duam and duamd. Fully paid rows leave cells 6 and 8 empty and add
                        // nothing to those totals.
                        if (ct.Invs[j].Amount - ct.Invs[j].Paid > 0)
                        {
                            Grid1.Rows[r].Cells[6].Value = stand.ToString();
                            Grid1.Rows[r].Cells[8].Value = (stand - ct.Invs[j].Credit).ToString();
                            // Cell 8 is the age minus the credit days. An invoice 40 days old with
                            // 30 credit days is 10 days overdue, and a negative value means it is
                            // not yet due. Both products are weighted by the open balance.
                            duam += (stand - ct.Invs[j].Credit) * (ct.Invs[j].Amount - ct.Invs[j].Paid);
                            duamd += stand * (ct.Invs[j].Amount - ct.Invs[j].Paid);
                        }
                        // Average is formatted with App.Format before the leading-zero adjustment
                        // below.
                        string Ave = ct.Invs[j].Average.ToString(App.Format);
                        // Averages strictly between 0 and 1 get a "0" put in front of their
                        // formatted text.
                        if (ct.Invs[j].Average < 1 & ct.Invs[j].Average > 0) Ave = "0" + Ave;
                        Grid1.Rows[r].Cells[7].Value = Ave;
                        Grid1.Rows[r].Cells[9].Value = ct.Name;
                        Grid1.Rows[r].Cells[9].Tag = ct.Ref;
                        // Cell 10 holds the customer's balance from Item.GetBal, so it repeats on
                        // every row of that customer.
                        Grid1.Rows[r].Cells[10].Value = Item.GetBal(ct.Serial);
                        // Each invoice's average is weighted by the amount paid on it, so the
                        // totals row can divide by paidi.
                        aveps += ct.Invs[j].Average * ct.Invs[j].Paid;
                    }
                }
                // The progress window closes only after every customer has been processed.
                mn.Close();
            }
            else
            {
                {
                    // Unlike the all-customers branch, only the date, status and age filters apply
                    // here. The month, rep and user checks are not applied.
                    CustAge ct = new CustAge(Pcode.Tag.ToString(), start, Edate.Value, s, c, curr);
                    // One CustAge is built for the serial that Pcode_TextChanged stored in the
                    // Tag.
                    for (int j = 0; j < ct.Invs.Count; Application.DoEvents(), j++)
                    {
                        if (ct.Invs[j].Date < Sdate.Value) continue;
                        if (Ctype.SelectedIndex == 0 && ct.Invs[j].Amount - ct.Invs[j].Paid < 1) continue;
                        if (Ctype.SelectedIndex == 1 && ct.Invs[j].Amount - ct.Invs[j].Paid > 1) continue;
                        int stand = 0;
                        DateTime dnow = ct.Invs[j].Date;
                        while (dnow < DateTime.Now)
                        {
                            dnow = dnow.AddDays(1);
                            stand++;
                        }
                        if ((f + t) != 0)
                        {
                            if (ct.Invs[j].Amount - ct.Invs[j].Paid <= 0) continue;
                            if (stand < f) continue;
                            if (Tx.Text != "" && stand > t) continue;
                        }

                        int r = Grid1.Rows.Add();
                        Grid1.Rows[r].Tag = ct.Invs[j].Pays;
                        Grid1.Rows[r].Cells[0].Tag = ct.Invs[j].Id;

                        //Set values
                        Grid1.Rows[r].Cells[0].Value = ct.Invs[j].Ref;
                        Grid1.Rows[r].Cells[1].Value = ct.Invs[j].Date.ToShortDateString();
                        Grid1.Rows[r].Cells[2].Value = ct.Invs[j].Credit;
                        Grid1.Rows[r].Cells[3].Value = ct.Invs[j].Amount.ToString(App.Format);
                        Grid1.Rows[r].Cells[4].Value = ct.Invs[j].Paid.ToString(App.Format);
                        Grid1.Rows[r].Cells[5].Value = (ct.Invs[j].Amount - ct.Invs[j].Paid).ToString(App.Format);
                        paidi += ct.Invs[j].Paid;
                        amym += ct.Invs[j].Amount - ct.Invs[j].Paid;
                        if (ct.Invs[j].Amount - ct.Invs[j].Paid > 0)
                        {
                            Grid1.Rows[r].Cells[6].Value = stand.ToString();
                            Grid1.Rows[r].Cells[8].Value = (stand - ct.Invs[j].Credit).ToString();
                            duam += (stand - ct.Invs[j].Credit) * (ct.Invs[j].Amount - ct.Invs[j].Paid);
                            duamd += stand * (ct.Invs[j].Amount - ct.Invs[j].Paid);
                        }
                        string Ave = ct.Invs[j].Average.ToString(App.Format);
                        if (ct.Invs[j].Average < 1 & ct.Invs[j].Average > 0) Ave = "0" + Ave;
                        // Only this branch pads averages below -1. It swaps "-" for "-0", so the
                        // text "-2.5" becomes "-02.5".
                        if (Ave.StartsWith("-") & ct.Invs[j].Average < -1) Ave = Ave.Replace("-", "-0");
                        Grid1.Rows[r].Cells[7].Value = Ave;
                        Grid1.Rows[r].Cells[9].Value = ct.Name;
                        Grid1.Rows[r].Cells[9].Tag = ct.Ref;
                        Grid1.Rows[r].Cells[10].Value = Item.GetBal(ct.Serial);
                        aveps += ct.Invs[j].Average * ct.Invs[j].Paid;
                    }
                }
            }
            // The totals row is always added last. Prep relies on this when it leaves out the
            // final row from its sum.
            int k = Grid1.Rows.Add();
            //Set totals
            Grid1.Rows[k].Cells[4].Value = paidi.ToString(App.Format);
            // Cell 5 of the totals row is the sum of the open balances of all shown rows.
            Grid1.Rows[k].Cells[5].Value = amym.ToString(App.Format);
            // Both day totals are averages weighted by balance: duamd and duam hold days ×
            // balance, divided here by the total balance. Balances of 100 at 10 days and 300 at 30
            // days give (1000 + 9000) / 400 = 25. If no row has a balance, amym is 0 and the
            // double division gives NaN or infinity instead of throwing.
            Grid1.Rows[k].Cells[6].Value = (duamd / amym).ToString(App.Format);
            // The average payment time is weighted by the amount paid, not by balance. With
            // nothing paid, paidi is 0 and the result is NaN.
            Grid1.Rows[k].Cells[7].Value = (aveps / paidi).ToString(App.Format);
            // The weighted overdue days use the same balance-weighted division as cell 6.
            Grid1.Rows[k].Cells[8].Value = (duam / amym).ToString(App.Format);
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Runs on every edit of Pcode, including the text set by Search_Click. Each change looks
        /// up the customer by ref and shows its description.
        /// </summary>
        private void Pcode_TextChanged(object sender, System.EventArgs e)
        {
            // Go_Click treats a null Tag as "all customers", so the Tag is cleared before the
            // lookup and then set to the found customer's serial.
            Pcode.Tag = null;
            Item br = Item.GetByRef(Pcode.Text,0);
            Pcode.Tag = br.Serial;
            Pdescription.Text = br.Descx;
        }
        /// <summary>
        /// Opens the search dialog and copies the first selected ref into Pcode. This fires
        /// Pcode_TextChanged, which sets the Tag Go_Click reads.
        /// </summary>
        private void Search_Click(object sender, System.EventArgs e)
        {
            SearchObj ser = new SearchObj(5);
            ser.ShowDialog();
            if (App.Choices.Count > 0)
            {
                Pcode.Text = App.Choices[0].Ref;
            }
        }
        /// <summary>
        /// Hands Grid1, as currently filled, to App.ShowExcel. An export before Go has only column
        /// headers.
        /// </summary>
        private void Excell_Click(object sender, System.EventArgs e)
        {
            QuaneNix.App.ShowExcel(Grid1);
        }
        private void Print_Click(object sender, System.EventArgs e)
        {
            string fi = "aage.xml";
            // The layout file is chosen by text direction, with "eage.xml" used when RtlFlag is 0.
            if (QuaneNix.App.RtlFlag == 0) fi = "eage.xml";
            // Prep is passed as the adddata callback, so the report data comes from Grid1 as it
            // stands when printing.
            prnt prt = new prnt(fi, new adddata(Prep));
            prt.MdiParent = MdiParent;
            prt.Show();
        }
        /// <summary>
        /// Fills the report header from the filter controls, adds one value list per grid row and
        /// sets the balance total in both the summary and the footer sections.
        /// </summary>
        private void Prep(printing.PrintReport pr)
        {
            // The report heading is the status text chosen in Ctype, which is empty if none is
            // selected.
            pr.SetVal("RepHeader", "RepHead", Ctype.Text);
            // The header shows the customer description and the selected rep run together.
            pr.SetVal("RepHeader", "Payee", Pdescription.Text + csales.Text);
            pr.SetVal("RepHeader", "Sdate", Sdate.Text);
            pr.SetVal("RepHeader", "Edate", Edate.Text);
            pr.SetVal("RepHeader", "Company", QuaneNix.App.Company);
            pr.SetVal("RepHeader", "Title", QuaneNix.App.Title);
            // This loop runs over every row, so the totals row is printed as the last data row.
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                List<string> values = new List<string>();
                // The last column, the customer balance, is left out of the printed rows.
                for (int j = 0; j < Grid1.Columns.Count - 1; j++)
                {
                    // Empty cells become empty strings, so every list has the same length as the
                    // printed columns.
                    if (Grid1.Rows[i].Cells[j].Value != null) values.Add(Grid1.Rows[i].Cells[j].Value.ToString()); else values.Add("");
                }
                pr.Dvalues.Add(values);
            }
            double am = 0;
            // The loop stops before the last row so the totals row is not counted twice. Rows
            // whose balance cell is empty or does not parse are skipped by the catch.
            for (int i = 0; i < Grid1.Rows.Count - 1; i++)
                try
                {
                    // Cell 5 holds the balance text formatted with App.Format. Double.Parse reads
                    // it back in the current culture.
                    am += Double.Parse(Grid1.Rows[i].Cells[5].Value.ToString());
                }
                catch (Exception)
                {
                }
            // The same total is written to the summary and to the footer.
            pr.SetVal("Sumery", "Total", am.ToString(App.Format));
            pr.SetVal("Footer", "Total", am.ToString(App.Format));
            pr.SetVal("Footer", "Address1", App.Add1);
            pr.SetVal("Footer", "Address2", App.Add2);
            pr.SetVal("Footer", "Phone", App.Phone);
        }
    }
}
