/*
 * Produces monthly attendance reports for one employee or for every person in a unit, and can
 * print them. The constructor loads the unit and employee lists, turns the weekly day-off flags
 * into vacdays, and reads the saved shift and lateness values from payroll. RepGo_Click rebuilds
 * Grid1 through ShapGrid and then calls GetEmp, GetUnit or GetAll. Each of these walks the dates
 * of the chosen month and skips weekly days off, gvac dates and vac leave. Clock-ins become late
 * minutes through one shared hour.fraction conversion. RepPrint_Click opens a prnt window and
 * passes it Prep, which copies the grid and summary labels as they currently stand, while
 * Save_Click writes the shift boxes back to payroll.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace QuaneNix {
    public class AttRep : Form {
        private Panel panel1;
        private ComboBox Cemp;
        private ComboBox Cunit;
        private Label label2;
        private Label label1;
        /// <summary>
        /// Public, like Ctype. The report methods use SelectedIndex + 1 as the month number, so
        /// some month must be selected before a run.
        /// </summary>
        public ComboBox Cmonth;
        private Label label3;
        private Label label4;
        public ComboBox Ctype;
        private Panel panel2;
        private Label label5;
        /// <summary>
        /// Allowed lateness in minutes. A converted lateness must be strictly greater than this
        /// value before a day counts as late.
        /// </summary>
        private TextBox Late;
        private Button Save;
        private Panel panel3;
        private Button RepPrint;
        private Button RepGo;
        /// <summary>
        /// Shift end box. It is read only by Save_Click and by the empty-text default in
        /// RepGo_Click; no report method uses it.
        /// </summary>
        private TextBox s1e;
        private Label label7;
        /// <summary>
        /// Shift start as an hour.fraction number, for example 9 or 9.30. The report methods
        /// subtract it from each clock-in unless the person has a stored stime.
        /// </summary>
        private TextBox s1s;
        private Label label6;
        /// <summary>
        /// Total late minutes. GetEmp and GetUnit fill this label and the five beside it, but
        /// GetAll sets none of them, so after a summary run they still hold the previous daily
        /// run's values.
        /// </summary>
        private Label Latvtxt;
        private Label label13;
        private Label Lattxt;
        private Label label11;
        private Label Abstxt;
        private Label label8;
        private Label Vactxt;
        private Label label15;
        private Label Days;
        private Label label10;
        private Label Wday;
        private Label label12;
        private Panel panel4;
        private Panel Cap;
        private Label Head;
        private Panel panel6;
        private LinkLabel Cls;
        /// <summary>
        /// Always holds the six columns that ShapGrid builds, and the Get methods write Cells[0] to
        /// Cells[5] by position.
        /// </summary>
        private DataGridView Grid1;
        private Panel panel5;
        /// <summary>
        /// Selects the logger table instead of timed as the source of clock-in and leave times in
        /// GetEmp and GetUnit. GetAll always reads timed.s1.
        /// </summary>
        private CheckBox Check1;
        private Button Gps;
        /// <summary>
        /// Designer container, released in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places every control. panel5 matches Grid1 in size but is offset by one
        /// pixel, and Grid1 is added first so it sits in front; this leaves a one-pixel blue edge
        /// showing at the right and bottom.
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel3 = new System.Windows.Forms.Panel();
            this.Wday = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.Days = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.Vactxt = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.Latvtxt = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.Lattxt = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.Abstxt = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Late = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.s1e = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.s1s = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Save = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.Ctype = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Cmonth = new System.Windows.Forms.ComboBox();
            this.Cemp = new System.Windows.Forms.ComboBox();
            this.Cunit = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.RepPrint = new System.Windows.Forms.Button();
            this.RepGo = new System.Windows.Forms.Button();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel5 = new System.Windows.Forms.Panel();
            this.Check1 = new System.Windows.Forms.CheckBox();
            this.Gps = new System.Windows.Forms.Button();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.Wday);
            this.panel3.Controls.Add(this.label12);
            this.panel3.Controls.Add(this.Days);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Controls.Add(this.Vactxt);
            this.panel3.Controls.Add(this.label15);
            this.panel3.Controls.Add(this.Latvtxt);
            this.panel3.Controls.Add(this.label13);
            this.panel3.Controls.Add(this.Lattxt);
            this.panel3.Controls.Add(this.label11);
            this.panel3.Controls.Add(this.Abstxt);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Location = new System.Drawing.Point(742, 348);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(219, 218);
            this.panel3.TabIndex = 568;
            // 
            // Wday
            // 
            this.Wday.BackColor = System.Drawing.Color.White;
            this.Wday.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Wday.ForeColor = System.Drawing.Color.Black;
            this.Wday.Location = new System.Drawing.Point(122, 165);
            this.Wday.Name = "Wday";
            this.Wday.Size = new System.Drawing.Size(80, 20);
            this.Wday.TabIndex = 608;
            this.Wday.Tag = "";
            this.Wday.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(16, 167);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 16);
            this.label12.TabIndex = 607;
            this.label12.Tag = "أيام عمل";
            this.label12.Text = "workdays";
            // 
            // Days
            // 
            this.Days.BackColor = System.Drawing.Color.White;
            this.Days.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Days.ForeColor = System.Drawing.Color.Black;
            this.Days.Location = new System.Drawing.Point(122, 142);
            this.Days.Name = "Days";
            this.Days.Size = new System.Drawing.Size(80, 20);
            this.Days.TabIndex = 606;
            this.Days.Tag = "";
            this.Days.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(16, 144);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 16);
            this.label10.TabIndex = 605;
            this.label10.Tag = "عدد ألأيام";
            this.label10.Text = "alldays";
            // 
            // Vactxt
            // 
            this.Vactxt.BackColor = System.Drawing.Color.White;
            this.Vactxt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Vactxt.ForeColor = System.Drawing.Color.Black;
            this.Vactxt.Location = new System.Drawing.Point(122, 112);
            this.Vactxt.Name = "Vactxt";
            this.Vactxt.Size = new System.Drawing.Size(80, 20);
            this.Vactxt.TabIndex = 604;
            this.Vactxt.Tag = "";
            this.Vactxt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.ForeColor = System.Drawing.Color.Navy;
            this.label15.Location = new System.Drawing.Point(16, 114);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(100, 16);
            this.label15.TabIndex = 603;
            this.label15.Tag = "أجازات";
            this.label15.Text = "vacation";
            // 
            // Latvtxt
            // 
            this.Latvtxt.BackColor = System.Drawing.Color.White;
            this.Latvtxt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Latvtxt.ForeColor = System.Drawing.Color.Black;
            this.Latvtxt.Location = new System.Drawing.Point(122, 70);
            this.Latvtxt.Name = "Latvtxt";
            this.Latvtxt.Size = new System.Drawing.Size(80, 20);
            this.Latvtxt.TabIndex = 602;
            this.Latvtxt.Tag = "";
            this.Latvtxt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.ForeColor = System.Drawing.Color.Navy;
            this.label13.Location = new System.Drawing.Point(16, 72);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(100, 16);
            this.label13.TabIndex = 601;
            this.label13.Tag = "دقائق";
            this.label13.Text = "minutes";
            // 
            // Lattxt
            // 
            this.Lattxt.BackColor = System.Drawing.Color.White;
            this.Lattxt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Lattxt.ForeColor = System.Drawing.Color.Black;
            this.Lattxt.Location = new System.Drawing.Point(122, 47);
            this.Lattxt.Name = "Lattxt";
            this.Lattxt.Size = new System.Drawing.Size(80, 20);
            this.Lattxt.TabIndex = 600;
            this.Lattxt.Tag = "";
            this.Lattxt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(16, 49);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(100, 16);
            this.label11.TabIndex = 599;
            this.label11.Tag = "تأخير";
            this.label11.Text = "late";
            // 
            // Abstxt
            // 
            this.Abstxt.BackColor = System.Drawing.Color.White;
            this.Abstxt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Abstxt.ForeColor = System.Drawing.Color.Black;
            this.Abstxt.Location = new System.Drawing.Point(122, 13);
            this.Abstxt.Name = "Abstxt";
            this.Abstxt.Size = new System.Drawing.Size(80, 20);
            this.Abstxt.TabIndex = 598;
            this.Abstxt.Tag = "";
            this.Abstxt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(16, 15);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 16);
            this.label8.TabIndex = 597;
            this.label8.Tag = "غياب";
            this.label8.Text = "absence";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.s1e);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.s1s);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.Save);
            this.panel2.Location = new System.Drawing.Point(742, 143);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(219, 199);
            this.panel2.TabIndex = 567;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.Late);
            this.panel4.Controls.Add(this.label5);
            this.panel4.Location = new System.Drawing.Point(9, 7);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(199, 58);
            this.panel4.TabIndex = 603;
            // 
            // Late
            // 
            this.Late.Location = new System.Drawing.Point(53, 26);
            this.Late.Name = "Late";
            this.Late.Size = new System.Drawing.Size(83, 20);
            this.Late.TabIndex = 597;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(9, 5);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(168, 16);
            this.label5.TabIndex = 596;
            this.label5.Tag = "دقائق مسموحة";
            this.label5.Text = "allowd";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // s1e
            // 
            this.s1e.Location = new System.Drawing.Point(118, 113);
            this.s1e.Name = "s1e";
            this.s1e.Size = new System.Drawing.Size(83, 20);
            this.s1e.TabIndex = 602;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(10, 115);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 16);
            this.label7.TabIndex = 601;
            this.label7.Tag = "إنصراف";
            this.label7.Text = "to";
            // 
            // s1s
            // 
            this.s1s.Location = new System.Drawing.Point(118, 90);
            this.s1s.Name = "s1s";
            this.s1s.Size = new System.Drawing.Size(83, 20);
            this.s1s.TabIndex = 600;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(10, 92);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 16);
            this.label6.TabIndex = 599;
            this.label6.Tag = "حضور";
            this.label6.Text = "from";
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.DimGray;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(118, 141);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(82, 48);
            this.Save.TabIndex = 598;
            this.Save.Tag = "حفظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.Check1);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.Ctype);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.Cmonth);
            this.panel1.Controls.Add(this.Cemp);
            this.panel1.Controls.Add(this.Cunit);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(20, 79);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(939, 57);
            this.panel1.TabIndex = 566;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(420, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 16);
            this.label4.TabIndex = 595;
            this.label4.Tag = "النوع";
            this.label4.Text = "type";
            // 
            // Ctype
            // 
            this.Ctype.FormattingEnabled = true;
            this.Ctype.Location = new System.Drawing.Point(540, 5);
            this.Ctype.Name = "Ctype";
            this.Ctype.Size = new System.Drawing.Size(98, 21);
            this.Ctype.TabIndex = 594;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(420, 31);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 16);
            this.label3.TabIndex = 593;
            this.label3.Tag = "الشهر";
            this.label3.Text = "month";
            // 
            // Cmonth
            // 
            this.Cmonth.FormattingEnabled = true;
            this.Cmonth.Location = new System.Drawing.Point(540, 29);
            this.Cmonth.Name = "Cmonth";
            this.Cmonth.Size = new System.Drawing.Size(98, 21);
            this.Cmonth.TabIndex = 592;
            // 
            // Cemp
            // 
            this.Cemp.FormattingEnabled = true;
            this.Cemp.Location = new System.Drawing.Point(114, 29);
            this.Cemp.Name = "Cemp";
            this.Cemp.Size = new System.Drawing.Size(204, 21);
            this.Cemp.Sorted = true;
            this.Cemp.TabIndex = 591;
            // 
            // Cunit
            // 
            this.Cunit.FormattingEnabled = true;
            this.Cunit.Location = new System.Drawing.Point(114, 5);
            this.Cunit.Name = "Cunit";
            this.Cunit.Size = new System.Drawing.Size(204, 21);
            this.Cunit.Sorted = true;
            this.Cunit.TabIndex = 591;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(8, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 16);
            this.label2.TabIndex = 590;
            this.label2.Tag = "الموظف";
            this.label2.Text = "employee";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.TabIndex = 590;
            this.label1.Tag = "الوحدة";
            this.label1.Text = "unit";
            // 
            // RepPrint
            // 
            this.RepPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.RepPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.RepPrint.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.RepPrint.FlatAppearance.BorderSize = 0;
            this.RepPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.RepPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RepPrint.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RepPrint.ForeColor = System.Drawing.Color.White;
            this.RepPrint.Location = new System.Drawing.Point(764, 7);
            this.RepPrint.Name = "RepPrint";
            this.RepPrint.Size = new System.Drawing.Size(83, 46);
            this.RepPrint.TabIndex = 597;
            this.RepPrint.Tag = "طباعة";
            this.RepPrint.Text = "print";
            this.RepPrint.UseVisualStyleBackColor = false;
            this.RepPrint.Click += new System.EventHandler(this.RepPrint_Click);
            // 
            // RepGo
            // 
            this.RepGo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.RepGo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.RepGo.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.RepGo.FlatAppearance.BorderSize = 0;
            this.RepGo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.RepGo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RepGo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RepGo.ForeColor = System.Drawing.Color.White;
            this.RepGo.Location = new System.Drawing.Point(678, 7);
            this.RepGo.Name = "RepGo";
            this.RepGo.Size = new System.Drawing.Size(83, 46);
            this.RepGo.TabIndex = 596;
            this.RepGo.Tag = "موافق";
            this.RepGo.Text = "go";
            this.RepGo.UseVisualStyleBackColor = false;
            this.RepGo.Click += new System.EventHandler(this.RepGo_Click);
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Gps);
            this.Cap.Controls.Add(this.RepPrint);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.RepGo);
            this.Cap.Controls.Add(this.panel6);
            this.Cap.Location = new System.Drawing.Point(20, 18);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(939, 58);
            this.Cap.TabIndex = 570;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.LightCyan;
            this.Head.Location = new System.Drawing.Point(7, 4);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(240, 51);
            this.Head.TabIndex = 338;
            this.Head.Tag = "font";
            this.Head.Text = "attrep";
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
            this.Cls.Location = new System.Drawing.Point(965, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(31, 28);
            this.Cls.TabIndex = 569;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Grid1
            // 
            this.Grid1.BackgroundColor = System.Drawing.Color.White;
            this.Grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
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
            this.Grid1.Location = new System.Drawing.Point(20, 142);
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.Size = new System.Drawing.Size(714, 424);
            this.Grid1.TabIndex = 576;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel5.Location = new System.Drawing.Point(21, 143);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(714, 424);
            this.panel5.TabIndex = 577;
            // 
            // Check1
            // 
            this.Check1.AutoSize = true;
            this.Check1.Location = new System.Drawing.Point(721, 29);
            this.Check1.Name = "Check1";
            this.Check1.Size = new System.Drawing.Size(44, 17);
            this.Check1.TabIndex = 596;
            this.Check1.Text = "Gps";
            this.Check1.UseVisualStyleBackColor = true;
            this.Check1.CheckedChanged += new System.EventHandler(this.Check1_CheckedChanged);
            // 
            // Gps
            // 
            this.Gps.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Gps.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gps.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Gps.FlatAppearance.BorderSize = 0;
            this.Gps.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Gps.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gps.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gps.ForeColor = System.Drawing.Color.White;
            this.Gps.Location = new System.Drawing.Point(848, 6);
            this.Gps.Name = "Gps";
            this.Gps.Size = new System.Drawing.Size(83, 46);
            this.Gps.TabIndex = 598;
            this.Gps.Tag = "موافق";
            this.Gps.Text = "Gps";
            this.Gps.UseVisualStyleBackColor = false;
            this.Gps.Click += new System.EventHandler(this.Gps_Click);
            // 
            // AttRep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "AttRep";
            this.Text = "AttRep";
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Concatenated English DayOfWeek names of the weekly days off, for example
        /// "FridaySaturday". It stays empty when gvac has no serial 0 value, and then no weekday is
        /// skipped.
        /// </summary>
        private string vacdays = "";

        public AttRep() {
            InitializeComponent();
            // Runs only after InitializeComponent, because it works on the controls that already
            // exist on the form.
            App.Rtl(this);
            // DataBase.GetComboSelection later turns the selected unit or employee back into the
            // key that the report queries compare against dep and serial.
            DataBase.FillType(Cunit, "27");
            DataBase.FillType(Cemp, "13");
            // Ctype has no selection yet at this point, so this first call builds the daily
            // six-column layout.
            ShapGrid();
            string sl = DataAccess.ExecVal("select descx from gvac where serial=0", App.TransName);
            // gvac serial 0 holds seven flags in order Saturday through Friday, where '1' marks a
            // weekly day off. The matching day names are joined into one string, and the loops
            // test each date's DayOfWeek name against it with Contains. Any non-empty value needs
            // at least seven characters.
            if (sl != "") {
                if (sl[0] == '1') vacdays += "Saturday";
                if (sl[1] == '1') vacdays += "Sunday";
                if (sl[2] == '1') vacdays += "Monday";
                if (sl[3] == '1') vacdays += "Tuesday";
                if (sl[4] == '1') vacdays += "Wednesday";
                if (sl[5] == '1') vacdays += "Thursday";
                if (sl[6] == '1') vacdays += "Friday";
            }
            // Row 0 of an ExecQuary result is skipped throughout this form, and data starts at
            // index 1. Without a second row the shift text boxes stay empty, and RepGo_Click later
            // fills them with defaults.
            List<List<string>> dt = DataAccess.ExecQuary("select s1s,s1e from payroll", App.UserName);
            if (dt.Count > 1) {
                s1s.Text = dt[1][0];
                s1e.Text = dt[1][1];
            }
            // If this returns empty text, RepGo_Click replaces it with 0 before the Get methods
            // parse it.
            Late.Text = DataAccess.ExecVal("select late from payroll", App.UserName);
            // The items must be in calendar order starting with January, because index 0 becomes
            // month 1 in every report method.
            App.FillMonth(Cmonth);
            // The order of these items fixes the meaning of Ctype.SelectedIndex everywhere: 0
            // absence, 1 late, 2 all, 3 summary.
            Ctype.Items.Add(Dictionary.GetProgLabel("absence"));
            Ctype.Items.Add(Dictionary.GetProgLabel("late"));
            Ctype.Items.Add(Dictionary.GetProgLabel("all"));
            Ctype.Items.Add(Dictionary.GetProgLabel("summery"));
            // Ctype has no change handler, so the grid keeps its daily layout until the next
            // RepGo_Click calls ShapGrid again.
            Ctype.SelectedIndex = 0;
        }

        /// <summary>
        /// Builds the six grid columns for the current report type. Summary (index 3) gets name,
        /// absence, late count, minutes, work and leave. All other types get name, date, come,
        /// leave, late and day, and Cells[0..5] in the Get methods rely on these positions.
        /// </summary>
        private void ShapGrid() {
            // Clearing the columns also removes every row, so the grid is always empty after this
            // call.
            Grid1.Columns.Clear();
            if (Ctype.SelectedIndex == 3) {
                // Columns.Add returns the new column's index, and that index is used at once to
                // set the width.
                int id = Grid1.Columns.Add("", Dictionary.GetProgLabel("name"));
                Grid1.Columns[id].Width = 120;
                id = Grid1.Columns.Add("", Dictionary.GetProgLabel("absence"));
                Grid1.Columns[id].Width = 70;
                id = Grid1.Columns.Add("", Dictionary.GetProgLabel("late"));
                Grid1.Columns[id].Width = 70;
                id = Grid1.Columns.Add("", Dictionary.GetProgLabel("minutes"));
                Grid1.Columns[id].Width = 70;
                id = Grid1.Columns.Add("", Dictionary.GetProgLabel("work"));
                Grid1.Columns[id].Width = 70;
                id = Grid1.Columns.Add("", Dictionary.GetProgLabel("vac"));
                Grid1.Columns[id].Width = 70;
            } else {
                // Cells[5] holds the DayOfWeek value in this layout, and Cells[4] holds late
                // minutes only on late rows.
                int id = Grid1.Columns.Add("", Dictionary.GetProgLabel("name"));
                Grid1.Columns[id].Width = 90;
                id = Grid1.Columns.Add("", Dictionary.GetProgLabel("date"));
                Grid1.Columns[id].Width = 90;
                id = Grid1.Columns.Add("", Dictionary.GetProgLabel("come"));
                Grid1.Columns[id].Width = 60;
                id = Grid1.Columns.Add("", Dictionary.GetProgLabel("leave"));
                Grid1.Columns[id].Width = 60;
                id = Grid1.Columns.Add("", Dictionary.GetProgLabel("late"));
                Grid1.Columns[id].Width = 60;
                id = Grid1.Columns.Add("", Dictionary.GetProgLabel("day"));
                Grid1.Columns[id].Width = 90;
            }
        }

        /// <summary>
        /// The grid is rebuilt before every run, so switching to or from the summary type changes
        /// the columns. Empty inputs get defaults before the Get methods call double.Parse on them.
        /// An employee selection takes precedence over a unit selection, and with neither selected
        /// nothing is listed.
        /// </summary>
        private void RepGo_Click(object sender, EventArgs e) {
            this.Cursor = Cursors.WaitCursor;
            // Runs before the defaults and the dispatch, so the columns match Ctype even when no
            // report method runs.
            ShapGrid();
            if (Late.Text == "") Late.Text = "0";
            // The defaults are read as hours, so "9" is a 9.00 start. s1e gets its default only so
            // that a later save has a value to write.
            if (s1s.Text == "") s1s.Text = "9";
            if (s1e.Text == "") s1e.Text = "5";
            // The summary type applies only with a unit and no employee; with an employee
            // selected, GetEmp runs for every type.
            if (Cemp.SelectedItem != null)
                GetEmp();
            else if (Cunit.SelectedItem != null) {
                if (Ctype.SelectedIndex == 3) GetAll(); else GetUnit();
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Builds one summary row per person in the selected unit. Each row counts absences, late
        /// days, late minutes and on-time days over the month's dates that are neither weekly days
        /// off nor listed in gvac, and leave days are summed from vac at the end. The leave branch
        /// increments days, which is never shown.
        /// </summary>
        private void GetAll() {
            double days = 0;
            double ldays = 0;
            double wdays = 0;
            string empser = "";
            // Index 0 (January) becomes month 1. With no month selected this is 0, and
            // DateTime.Parse cannot build a date from it.
            int month = Cmonth.SelectedIndex + 1;
            Grid1.Rows.Clear();
            // The string is built as day/month/App.TransName and parsed with the current culture,
            // so the first two parts are read in whatever order that culture uses for dates.
            // Ssdate and Sedate span the whole chosen month: for month 2 they are the 1st and the
            // last day of February.
            DateTime Ssdate = DateTime.Parse("01/" + month + "/" + App.TransName);
            DateTime Sedate = Ssdate.AddMonths(1);
            // One month ahead minus one day gives the last date of the chosen month, so in a leap
            // year February ends on the 29th.
            Sedate = Sedate.AddDays(-1);
            // Each result row is serial then descx. Row 0 is skipped by the loop below, as
            // elsewhere in this form.
            List<List<string>> dt = DataAccess.ExecQuary("select serial,descx from person where dep=" + DataBase.GetComboSelection(Cunit), App.UserName);
            // The counters are reset per person so each row holds only that person's totals.
            for (int i1 = 1; i1 < dt.Count; i1++) {
                double ad = 0;
                double lat = 0;
                double lattime = 0;
                wdays = 0;
                empser = dt[i1][0];
                // The loop stops as soon as adding a day moves into the next month, so it visits
                // 28 to 31 dates.
                for (DateTime Sdate = DateTime.Parse("01/" + month + "/" + App.TransName); Sdate.Month == month; Sdate = Sdate.AddDays(1)) {
                    // Weekly days off and dates listed in gvac are neither counted as working days
                    // nor checked for attendance.
                    if (!vacdays.Contains(Sdate.DayOfWeek.ToString())) {
                        // Any non-empty gvac description for the date marks it as a holiday.
                        string DayDesc = DataAccess.ExecVal("select descx from gvac where date=" + App.PrepDate(Sdate), App.TransName);
                        if (DayDesc == "") {
                            ldays++;
                            // A vac record covers the date when sdate <= date <= edate, and such a
                            // date counts as leave, not absence.
                            DayDesc = DataAccess.ExecVal("select ref from vac where person=" + empser + " and sdate<=" + App.PrepDate(Sdate) + " and edate>=" + App.PrepDate(Sdate), App.TransName);
                            if (DayDesc != "") days++;
                            else {
                                string clockIn = DataAccess.ExecVal("select s1 from timed where serial=" + empser + " and date=" + App.PrepDate(Sdate), App.TransName);
                                // A stored 0 (no clock-in) counts as no record, as in the other reports.
                                if (clockIn == "0") clockIn = "";
                                // Absence is counted for every type except late, and lateness for
                                // every type except absence, so type 2 counts both.
                                if (clockIn == "" & Ctype.SelectedIndex != 1)
                                    ad++;
                                if (clockIn != "" & Ctype.SelectedIndex != 0) {
                                    // The clock-in is reformatted with App.Format, so the
                                    // subtraction below uses the value as displayed.
                                    clockIn = double.Parse(clockIn).ToString(App.Format);
                                    double Sts = double.Parse(s1s.Text);
                                    // The stored start time is looked up again for every date of
                                    // every person.
                                    string CSts = DataAccess.ExecVal("select stime from person where serial=" + empser, App.UserName);
                                    // A stored per-person start time overrides the shift start
                                    // box, unless it is empty or "0".
                                    if (CSts != "" & CSts != "0") Sts = double.Parse(CSts);
                                    // Lateness is the clock-in value minus the shift start, both
                                    // read as hour.fraction numbers. A negative result is clamped
                                    // to zero so that early arrivals count as zero minutes.
                                    string TLate = (double.Parse(clockIn) - Sts).ToString("0.00", CultureInfo.InvariantCulture);
                                    if (TLate.StartsWith("-")) TLate = "0";
                                    // The text is split at '.' into whole hours times 60 plus the
                                    // fraction digits times 60/100, with integer division. With a
                                    // two-decimal format, 9.30 minus 9 gives "0.30", which is 0*60
                                    // + 30*60/100 = 18 minutes.
                                    string[] lateParts = TLate.Split(char.Parse("."));
                                    double ltime = 0;
                                    // Whole hours become 60 minutes each. Clamped values are "0",
                                    // with no '.', so only this part applies to them.
                                    if (lateParts[0] != "") ltime += ((int.Parse(lateParts[0])) * 60);
                                    if (lateParts.Length > 1) {
                                        // The "0.00" format always gives two fraction digits. For
                                        // example, 10.75 minus 9 is "1.75", which gives 60 +
                                        // 75*60/100 = 105 minutes.
                                        if (lateParts[1] != "") ltime += ((int.Parse(lateParts[1])) * 60 / 100);
                                    }
                                    // A day counts as late only when the minutes are strictly
                                    // greater than the allowed lateness. Equal or smaller values
                                    // count as a working day.
                                    if (ltime > double.Parse(Late.Text)) {
                                        lat++;
                                        lattime += ltime;
                                    } else
                                        wdays++;
                                }
                            }
                        }
                    }
                }
                // A row is added for every person, including one with no attendance data, whose
                // counts are then all zero.
                int rc = Grid1.Rows.Add();
                Grid1.Rows[rc].Cells[0].Value = dt[i1][1];
                Grid1.Rows[rc].Cells[1].Value = ad.ToString(App.Format);
                Grid1.Rows[rc].Cells[2].Value = lat.ToString(App.Format);
                Grid1.Rows[rc].Cells[3].Value = lattime.ToString(App.Format);
                Grid1.Rows[rc].Cells[4].Value = wdays.ToString(App.Format);
                // This sums only leave records that lie entirely inside the month.
                Grid1.Rows[rc].Cells[5].Value = DataAccess.ExecVal("select sum(days) from vac where person=" + empser + " and sdate>=" + App.PrepDate(Ssdate) + " and edate<=" + App.PrepDate(Sedate), App.TransName);
            }
        }

        /// <summary>
        /// Lists one employee's days for the month. Pink rows are absences, LightSteelBlue rows are
        /// late arrivals, and plain rows are on-time days, which are shown only for type 2. The
        /// summary labels are filled from the counters at the end.
        /// </summary>
        private void GetEmp() {
            // These counters feed the labels at the end: days to Abstxt, latdays to Lattxt,
            // latdtime to Latvtxt, ldd to Vactxt, ldays to Days and wdays to Wday.
            double days = 0;
            double ldays = 0;
            double latdays = 0;
            double latdtime = 0;
            double ldd = 0;
            double wdays = 0;
            // The employee key used in every query below; GetEmp runs only when Cemp has a
            // selection.
            string empser = DataBase.GetComboSelection(Cemp);
            int month = Cmonth.SelectedIndex + 1;
            Grid1.Rows.Clear();
            for (DateTime Sdate = DateTime.Parse("01/" + month + "/" + App.TransName); Sdate.Month == month; Sdate = Sdate.AddDays(1)) {
                if (!vacdays.Contains(Sdate.DayOfWeek.ToString())) {
                    string DayDesc = DataAccess.ExecVal("select descx from gvac where date=" + App.PrepDate(Sdate), App.TransName);
                    if (DayDesc == "") {
                        // Counts every date that is not a weekly day off and not in gvac, whether
                        // or not the person was on leave that day.
                        ldays++;
                        DayDesc = DataAccess.ExecVal("select ref from vac where serial=" + empser + " and sdate<=" + App.PrepDate(Sdate) + " and edate>=" + App.PrepDate(Sdate), App.TransName);
                        // A leave date adds to ldd and gets no grid row.
                        if (DayDesc != "") ldd++;
                        else {
                            string clockIn = "";
                            // With Check1 ticked, clock-in comes from the logger table (typed=0)
                            // instead of timed.s1. A value of "0" is treated the same as no
                            // record.
                            if (Check1.Checked) {
                                // The rows are in ascending etime order, so the earliest typed=0
                                // entry is used; the leave time below takes the latest typed=1
                                // entry with descending order.
                                clockIn = DataAccess.ExecVal("select etime from logger where typed=0 and serial=" + empser + " and edate=" + App.PrepDate(Sdate) + "order by etime ", App.TransName);
                            } else clockIn = DataAccess.ExecVal("select s1 from timed where serial=" + empser + " and date=" + App.PrepDate(Sdate), App.TransName);
                            if (clockIn == "0") clockIn = "";
                            // Absence rows leave the clock-in, leave-time and late cells empty.
                            if (clockIn == "" & Ctype.SelectedIndex != 1) {
                                int id = Grid1.Rows.Add();
                                Grid1.Rows[id].DefaultCellStyle.BackColor = Color.Pink;
                                Grid1.Rows[id].Cells[0].Value = Cemp.Text;
                                Grid1.Rows[id].Cells[1].Value = Sdate.ToShortDateString();
                                // The DayOfWeek enum value shows in the grid as its English name.
                                Grid1.Rows[id].Cells[5].Value = Sdate.DayOfWeek;
                                days++;
                            }
                            if (clockIn != "" & Ctype.SelectedIndex != 0) {
                                // The reformatted clock-in is also the text shown in Cells[2].
                                clockIn = double.Parse(clockIn).ToString(App.Format);
                                double Sts = double.Parse(s1s.Text);
                                string CSts = DataAccess.ExecVal("select stime from person where serial=" + empser, App.UserName);
                                if (CSts != "" & CSts != "0") Sts = double.Parse(CSts);
                                // This follows the same hour.fraction conversion as GetAll: with a
                                // two-decimal format, 9.30 minus 9 gives "0.30", which becomes 18
                                // minutes.
                                string TLate = (double.Parse(clockIn) - Sts).ToString("0.00", CultureInfo.InvariantCulture);
                                if (TLate.StartsWith("-")) TLate = "0";
                                string[] lateParts = TLate.Split(char.Parse("."));
                                double ltime = 0;
                                if (lateParts[0] != "") ltime += ((int.Parse(lateParts[0])) * 60);
                                if (lateParts.Length > 1) {
                                    if (lateParts[1] != "") ltime += ((int.Parse(lateParts[1])) * 60 / 100);
                                }
                                // Type 0 never reaches this block, so wdays counts on-time days
                                // only for types 1 and 2.
                                if (ltime > double.Parse(Late.Text)) {
                                    int id = Grid1.Rows.Add();
                                    Grid1.Rows[id].DefaultCellStyle.BackColor = Color.LightSteelBlue;
                                    Grid1.Rows[id].Cells[0].Value = Cemp.Text;
                                    Grid1.Rows[id].Cells[1].Value = Sdate.ToShortDateString();
                                    Grid1.Rows[id].Cells[2].Value = clockIn;
                                    // The leave time comes from timed.e1 and is shown as stored,
                                    // without conversion.
                                    Grid1.Rows[id].Cells[3].Value = DataAccess.ExecVal("select e1 from timed where serial=" + empser + " and date=" + App.PrepDate(Sdate), App.TransName);
                                    // With Check1 ticked, the leave time read from timed just
                                    // above is replaced by the latest logger entry with typed=1.
                                    if (Check1.Checked) Grid1.Rows[id].Cells[3].Value = DataAccess.ExecVal("select etime from logger where typed=1 and serial=" + empser + " and edate=" + App.PrepDate(Sdate) + "order by etime desc", App.TransName);
                                    // Late minutes are formatted with App.Format here and also in
                                    // Latvtxt at the end.
                                    Grid1.Rows[id].Cells[4].Value = ltime.ToString(App.Format);
                                    Grid1.Rows[id].Cells[5].Value = Sdate.DayOfWeek;
                                    latdays++;
                                    // The total adds the converted minutes, so Latvtxt is in
                                    // minutes, as for a department.
                                    latdtime += ltime;
                                } else {
                                    // An on-time day counts toward Wday for types 1 and 2, but
                                    // gets a row only when the type is 2.
                                    wdays++;
                                    // On-time rows have no background colour and leave Cells[4]
                                    // empty.
                                    if (Ctype.SelectedIndex == 2) {
                                        int id = Grid1.Rows.Add();
                                        Grid1.Rows[id].Cells[0].Value = Cemp.Text;
                                        Grid1.Rows[id].Cells[1].Value = Sdate.ToShortDateString();
                                        Grid1.Rows[id].Cells[2].Value = clockIn;
                                        Grid1.Rows[id].Cells[3].Value = DataAccess.ExecVal("select e1 from timed where serial=" + empser + " and date=" + App.PrepDate(Sdate), App.TransName);
                                        if (Check1.Checked) Grid1.Rows[id].Cells[3].Value = DataAccess.ExecVal("select etime from logger where typed=1 and serial=" + empser + " and edate=" + App.PrepDate(Sdate) + "order by etime desc", App.TransName);
                                        Grid1.Rows[id].Cells[5].Value = Sdate.DayOfWeek;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The counts are shown with default formatting, but the minute total uses App.Format.
            Abstxt.Text = days.ToString();
            Lattxt.Text = latdays.ToString();
            Latvtxt.Text = latdtime.ToString(App.Format);
            Vactxt.Text = ldd.ToString();
            Days.Text = ldays.ToString();
            Wday.Text = wdays.ToString();
        }

        /// <summary>
        /// Works like GetEmp for every person of the selected unit, looping day first and then
        /// person. The rows are therefore grouped by date, and every counter is a total across the
        /// whole unit.
        /// </summary>
        private void GetUnit() {
            // Same counter-to-label mapping as GetEmp, but each counter except ldays is summed
            // over every person in the unit.
            double days = 0;
            double ldays = 0;
            double latdays = 0;
            double latdtime = 0;
            double ldd = 0;
            double wdays = 0;
            string empser = "";
            int month = Cmonth.SelectedIndex + 1;
            Grid1.Rows.Clear();
            // The outer loop goes over dates, so the grid lists all people for one date before
            // moving to the next date.
            for (DateTime Sdate = DateTime.Parse("01/" + month + "/" + App.TransName); Sdate.Month == month; Sdate = Sdate.AddDays(1)) {
                if (!vacdays.Contains(Sdate.DayOfWeek.ToString())) {
                    string DayDesc = DataAccess.ExecVal("select descx from gvac where date=" + App.PrepDate(Sdate), App.TransName);
                    if (DayDesc == "") {
                        // ldays goes up once per date, not once per person, so Days shows the
                        // month's working dates while the other labels hold totals for the whole
                        // unit.
                        ldays++;
                        // The person list is fetched again for each counted date.
                        List<List<string>> dt = DataAccess.ExecQuary("select serial,descx from person where dep=" + DataBase.GetComboSelection(Cunit), App.UserName);
                        for (int i1 = 1; i1 < dt.Count; i1++) {
                            empser = dt[i1][0];
                            // Leave is checked by the person column of vac, as in GetAll.
                            DayDesc = DataAccess.ExecVal("select ref from vac where person=" + empser + " and sdate<=" + App.PrepDate(Sdate) + " and edate>=" + App.PrepDate(Sdate), App.TransName);
                            if (DayDesc != "") ldd++;
                            else {
                                string clockIn = "";
                                if (Check1.Checked) {
                                    clockIn = DataAccess.ExecVal("select etime from logger where typed=0 and serial=" + empser + " and edate=" + App.PrepDate(Sdate) + "order by etime ", App.TransName);
                                } else
                                    clockIn = DataAccess.ExecVal("select s1 from timed where serial=" + empser + " and date=" + App.PrepDate(Sdate), App.TransName);
                                if (clockIn == "0") clockIn = "";
                                // The unit version repeats the GetEmp row logic, with the person
                                // name taken from dt instead of Cemp.Text.
                                if (clockIn == "" & Ctype.SelectedIndex != 1) {
                                    int id = Grid1.Rows.Add();
                                    Grid1.Rows[id].DefaultCellStyle.BackColor = Color.Pink;
                                    // The name comes from the person query's descx column.
                                    Grid1.Rows[id].Cells[0].Value = dt[i1][1];
                                    Grid1.Rows[id].Cells[1].Value = Sdate.ToShortDateString();
                                    Grid1.Rows[id].Cells[5].Value = Sdate.DayOfWeek;
                                    days++;
                                }
                                if (clockIn != "" & Ctype.SelectedIndex != 0) {
                                    clockIn = double.Parse(clockIn).ToString(App.Format);
                                    double Sts = double.Parse(s1s.Text);
                                    string CSts = DataAccess.ExecVal("select stime from person where serial=" + empser, App.UserName);
                                    if (CSts != "" & CSts != "0") Sts = double.Parse(CSts);
                                    string TLate = (double.Parse(clockIn) - Sts).ToString("0.00", CultureInfo.InvariantCulture);
                                    if (TLate.StartsWith("-")) TLate = "0";
                                    string[] lateParts = TLate.Split(char.Parse("."));
                                    double ltime = 0;
                                    if (lateParts[0] != "") ltime += ((int.Parse(lateParts[0])) * 60);
                                    if (lateParts.Length > 1) {
                                        if (lateParts[1] != "") ltime += ((int.Parse(lateParts[1])) * 60 / 100);
                                    }
                                    if (ltime > double.Parse(Late.Text)) {
                                        int id = Grid1.Rows.Add();
                                        Grid1.Rows[id].DefaultCellStyle.BackColor = Color.LightSteelBlue;
                                        Grid1.Rows[id].Cells[0].Value = dt[i1][1];
                                        Grid1.Rows[id].Cells[1].Value = Sdate.ToShortDateString();
                                        Grid1.Rows[id].Cells[2].Value = clockIn;
                                        Grid1.Rows[id].Cells[3].Value = DataAccess.ExecVal("select e1 from timed where serial=" + empser + " and date=" + App.PrepDate(Sdate), App.TransName);
                                        if (Check1.Checked) Grid1.Rows[id].Cells[3].Value = DataAccess.ExecVal("select etime from logger where typed=1 and serial=" + empser + " and edate=" + App.PrepDate(Sdate) + "order by etime desc", App.TransName);
                                        Grid1.Rows[id].Cells[4].Value = ltime.ToString(App.Format);
                                        Grid1.Rows[id].Cells[5].Value = Sdate.DayOfWeek;
                                        latdays++;
                                        // For a department the total adds converted minutes, so
                                        // Latvtxt is in minutes here.
                                        latdtime += ltime;
                                    } else {
                                        wdays++;
                                        if (Ctype.SelectedIndex == 2) {
                                            int id = Grid1.Rows.Add();
                                            Grid1.Rows[id].Cells[0].Value = dt[i1][1];
                                            Grid1.Rows[id].Cells[1].Value = Sdate.ToShortDateString();
                                            Grid1.Rows[id].Cells[2].Value = clockIn;
                                            Grid1.Rows[id].Cells[3].Value = DataAccess.ExecVal("select e1 from timed where serial=" + empser + " and date=" + App.PrepDate(Sdate), App.TransName);
                                            if (Check1.Checked) Grid1.Rows[id].Cells[3].Value = DataAccess.ExecVal("select etime from logger where typed=1 and serial=" + empser + " and edate=" + App.PrepDate(Sdate) + "order by etime desc", App.TransName);
                                            Grid1.Rows[id].Cells[5].Value = Sdate.DayOfWeek;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // After a unit run, Abstxt, Lattxt, Vactxt and Wday count person-days, not dates.
            Abstxt.Text = days.ToString();
            Lattxt.Text = latdays.ToString();
            Latvtxt.Text = latdtime.ToString(App.Format);
            Vactxt.Text = ldd.ToString();
            Days.Text = ldays.ToString();
            Wday.Text = wdays.ToString();
        }

        /// <summary>
        /// Any text that does not parse under the current culture becomes 0. The result is written
        /// with the invariant culture, so the SQL always has '.' as the decimal separator.
        /// </summary>
        private static string SqlNumber(string text) {
            double value;
            if (!double.TryParse(text, out value)) value = 0;
            // For example, 8.25 is always written as "8.25", and a value such as "abc" is written
            // as "0".
            return value.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Stores the shift start, shift end and allowed lateness.
        /// </summary>
        private void Save_Click(object sender, EventArgs e) {
            // These two statements add the late column to payroll.
            DataAccess.Exec("alter table payroll add late double", App.UserName);
            DataAccess.Exec("alter table payroll add late float", App.UserName);
            // Empty text becomes "0" in the box as well, so the form shows what was saved.
            if (Late.Text == "") Late.Text = "0";
            // The row count chooses between updating the existing payroll rows and inserting the
            // first one.
            string cnt = DataAccess.ExecVal("select count(*) from payroll", App.UserName);
            // The update has no WHERE clause, so it writes these values into every payroll row.
            if (cnt != "" & cnt != "0")
                DataAccess.Exec("update payroll set s1s=" + SqlNumber(s1s.Text) + ",s1e=" + SqlNumber(s1e.Text) + ",late=" + SqlNumber(Late.Text), App.UserName);
            else {
                // The first save creates the row; the fixed values fill the other payroll columns.
                string strg = "insert into payroll(s1s,s1e,hpm,[day],cfi,cdi,pfi,pdi,late) values(";
                // The literal values fill hpm, [day], cfi, cdi, pfi and pdi in that order. The
                // brackets quote the day column name.
                strg += SqlNumber(s1s.Text) + "," + SqlNumber(s1e.Text) + ",200,28,.26,.24,.14,.11," + SqlNumber(Late.Text) + ")";
                DataAccess.Exec(strg, App.UserName);
            }
        }

        /// <summary>
        /// The report layout is picked by text direction (RtlFlag 0 uses the e-prefixed file) and
        /// by summary versus daily type.
        /// </summary>
        private void RepPrint_Click(object sender, EventArgs e) {
            // The a-prefixed daily template is the default; the e-prefixed one is used when
            // App.RtlFlag is 0.
            string Filename = "aattend.xml";
            if (App.RtlFlag == 0) Filename = "eattend.xml";
            if (Ctype.SelectedIndex == 3) {
                Filename = "aattendx.xml";
                if (App.RtlFlag == 0) Filename = "eattendx.xml";
            }
            // prnt gets the layout file name and Prep wrapped as an adddata callback, which fills
            // the data into the chosen layout.
            prnt frm = new prnt(Filename, new adddata(this.Prep));
            // Shares this form's MDI parent, so the print window opens in the same container.
            frm.MdiParent = MdiParent;
            // Show is not modal, so this form stays usable while the print window is open.
            frm.Show();
        }

        /// <summary>
        /// Fills the print template from the screen as it currently stands, so run the report
        /// before printing.
        /// </summary>
        private void Prep(printing.PrintReport pr) {
            // The header values are the combo box texts, so an empty employee box prints as empty
            // text.
            pr.SetVal("RepHeader", "Company", App.Company);
            pr.SetVal("RepHeader", "Title", App.Title);
            pr.SetVal("RepHeader", "Unit", Cunit.Text);
            pr.SetVal("RepHeader", "Employee", Cemp.Text);
            pr.SetVal("RepHeader", "Type", Ctype.Text);
            pr.SetVal("RepHeader", "Month", Cmonth.Text);
            // Rows are copied in grid order, which for a unit run means grouped by date.
            int i = 0;
            // Each grid row becomes one list with one string per column, and null cells become "".
            // A row that throws is left out of the printout.
            for (i = 0; i < Grid1.Rows.Count; i++) {
                try {
                    List<string> li = new List<string>();
                    for (int ii = 0; ii < Grid1.Columns.Count; ii++) {
                        // Cells are read by column index up to Grid1.Columns.Count, so the summary
                        // layout gives six values and so does the daily one.
                        if (Grid1.Rows[i].Cells[ii].Value != null) li.Add(Grid1.Rows[i].Cells[ii].Value.ToString()); else li.Add("");
                    }
                    pr.Dvalues.Add(li);
                } catch (Exception) { }
            }
            // For a summary run these labels still hold the values from the last daily run,
            // because GetAll does not set them.
            pr.SetVal("Sumery", "Absense", Abstxt.Text);
            pr.SetVal("Sumery", "Late", Lattxt.Text);
            pr.SetVal("Sumery", "Minutes", Latvtxt.Text);
            pr.SetVal("Sumery", "Vac", Vactxt.Text);
            pr.SetVal("Sumery", "AllDays", Days.Text);
            pr.SetVal("Sumery", "Wdays", Wday.Text);
            // The footer values come from App and do not depend on the report.
            pr.SetVal("Footer", "Address1", App.Add1);
            pr.SetVal("Footer", "Address2", App.Add2);
            pr.SetVal("Footer", "Phone", App.Phone);
        }

        /// <summary>
        /// Check1 is read directly whenever a report runs, so toggling it changes nothing until the
        /// next run.
        /// </summary>
        private void Check1_CheckedChanged(object sender, EventArgs e) {
        }

        /// <summary>
        /// Shows Gpsd modally, so this form waits until that dialog closes.
        /// </summary>
        private void Gps_Click(object sender, EventArgs e) {
            Gpsd frm = new Gpsd();
            frm.ShowDialog();
        }
    }
}
