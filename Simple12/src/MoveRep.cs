/*
 * Shows a report of rows from the equips table whose asdate and aedate fall inside the Sdate–Edate
 * range, optionally narrowed to the value selected in Cmac. The constructor builds the six grid
 * columns and fills both combo boxes. Choosing a month in Cmonth snaps the two date pickers to
 * that month within Sdate's year. Go clears the grid, runs one query, then runs two lookups per
 * row to turn the proj and phase values into their descriptions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    public class MoveRep : Form
    {
        private Button Print;
        private Button Excel;
        public ComboBox Cmac;
        private Button Go;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label3;
        public ComboBox Cmonth;
        private DateTimePicker Edate;
        private DateTimePicker Sdate;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private DataGridView Grid1;
        private Panel panel4;
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, because ShapGrid and the fill calls use controls it
        /// creates.
        /// </summary>
        public MoveRep() {
            InitializeComponent();
            App.Rtl(this); 
            ShapGrid();
            App.FillMonth(Cmonth);
            DataBase.FillType(Cmac, "10"); 
        }

        void ShapGrid() {
            // Column order here must match the cell indexes 0 to 5 that Go_Click writes, so change
            // both together.
            int i=Grid1.Columns.Add("", Dictionary.GetProgLabell("num"));
            Grid1.Columns[i].Width = 70;

            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("date"));
            Grid1.Columns[i].Width = 90;

            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("machine"));
            Grid1.Columns[i].Width = 200;

            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("days"));
            Grid1.Columns[i].Width = 70;

            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("project"));
            Grid1.Columns[i].Width = 250;

            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("phase"));
            Grid1.Columns[i].Width = 250;
        }

        private void Cmonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An index of -1 means nothing is selected, which would otherwise give month 0.
            if (Cmonth.SelectedIndex == -1) return;
            try
            {
                // Index 0 maps to month 1. For example, index 1 gives M=2, so Sdate becomes the
                // 1st and Edate the 28th or 29th from DaysInMonth. An exception leaves both dates
                // unchanged.
                int M = Cmonth.SelectedIndex + 1;
                int Y = Sdate.Value.Year;
                Sdate.Value = new DateTime(Y, M, 1);
                Edate.Value = new DateTime(Y, M, DateTime.DaysInMonth(Y, M));
            }
            catch (Exception) { }
        }

        private void Go_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Grid1.Rows.Clear();
            string sr = "";
            // With no selection in Cmac the filter stays empty, so every serial is included.
            if (Cmac.SelectedIndex != -1) sr =" and serial="+ DataBase.GetComboSelection(Cmac); 
            List<List<string>> TY = DataAccess.ExecQuary("select ref,asdate,descx,days,proj,phase,aedate from equips where asdate>=" + App.PrepDate(Sdate.Value) + " and aedate<=" + App.PrepDate(Edate.Value) + sr, App.TransName);
            // Row 0 of the result is skipped, so data starts at index 1.
            for (int i = 1; i < TY.Count; i++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Cells[0].Value = TY[i][0];
                Grid1.Rows[r].Cells[1].Value = App.AdjustDate(TY[i][1]);
                Grid1.Rows[r].Cells[2].Value = TY[i][2];
                Grid1.Rows[r].Cells[3].Value = TY[i][3];
                // The main query uses App.TransName, but these lookups use App.DataName. proj is
                // matched on ref and phase on serial.
                Grid1.Rows[r].Cells[4].Value = DataAccess.ExecVal("select descx from projectd where ref=" + TY[i][4], App.DataName);
                Grid1.Rows[r].Cells[5].Value = DataAccess.ExecVal("select descx from projects where serial=" + TY[i][5], App.DataName);
            }
            this.Cursor = Cursors.Default;
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true, that is on an explicit Dispose
            // call.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle gridStyle = new DataGridViewCellStyle();
            this.Print = new Button();
            this.Excel = new Button();
            this.Cmac = new ComboBox();
            this.Go = new Button();
            this.label6 = new Label();
            this.label5 = new Label();
            this.label4 = new Label();
            this.label3 = new Label();
            this.Cmonth = new ComboBox();
            this.Edate = new DateTimePicker();
            this.Sdate = new DateTimePicker();
            this.Cap = new Panel();
            this.Head = new Label();
            this.Cls = new LinkLabel();
            this.Grid1 = new DataGridView();
            this.panel4 = new Panel();
            this.Cap.SuspendLayout();
            ((ISupportInitialize)this.Grid1).BeginInit();
            this.SuspendLayout();
            // 
            // Print
            // 
            this.Print.BackColor = Color.FromArgb(3, 94, 162);
            this.Print.BackgroundImageLayout = ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = Color.White;
            this.Print.FlatAppearance.BorderSize = 0;
            this.Print.FlatStyle = FlatStyle.Flat;
            this.Print.ForeColor = Color.White;
            this.Print.Location = new Point(752, 6);
            this.Print.Name = "Print";
            this.Print.Size = new Size(83, 46);
            this.Print.TabIndex = 451;
            this.Print.Tag = "طباعة";
            this.Print.Text = "print";
            this.Print.UseVisualStyleBackColor = false;
            // 
            // Excel
            // 
            this.Excel.BackColor = Color.FromArgb(3, 94, 162);
            this.Excel.BackgroundImageLayout = ImageLayout.Stretch;
            this.Excel.FlatAppearance.BorderColor = Color.White;
            this.Excel.FlatAppearance.BorderSize = 0;
            this.Excel.FlatStyle = FlatStyle.Flat;
            this.Excel.ForeColor = Color.White;
            this.Excel.Location = new Point(838, 6);
            this.Excel.Name = "Excel";
            this.Excel.Size = new Size(83, 46);
            this.Excel.TabIndex = 450;
            this.Excel.Tag = "أكسيل";
            this.Excel.Text = "excel";
            this.Excel.UseVisualStyleBackColor = false;
            // 
            // Cmac
            // 
            this.Cmac.FormattingEnabled = true;
            this.Cmac.Location = new Point(131, 121);
            this.Cmac.Name = "Cmac";
            this.Cmac.Size = new Size(136, 21);
            this.Cmac.TabIndex = 448;
            // 
            // Go
            // 
            this.Go.BackColor = Color.FromArgb(3, 94, 162);
            this.Go.BackgroundImageLayout = ImageLayout.Stretch;
            this.Go.FlatAppearance.BorderColor = Color.White;
            this.Go.FlatAppearance.BorderSize = 0;
            this.Go.FlatStyle = FlatStyle.Flat;
            this.Go.ForeColor = Color.White;
            this.Go.Location = new Point(666, 6);
            this.Go.Name = "Go";
            this.Go.Size = new Size(83, 46);
            this.Go.TabIndex = 452;
            this.Go.Tag = "موافق";
            this.Go.Text = "go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new EventHandler(this.Go_Click);
            // 
            // label6
            // 
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = Color.Navy;
            this.label6.Location = new Point(28, 125);
            this.label6.Name = "label6";
            this.label6.Size = new Size(100, 16);
            this.label6.TabIndex = 449;
            this.label6.Tag = "المعدة";
            this.label6.Text = "machine";
            // 
            // label5
            // 
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = Color.Navy;
            this.label5.Location = new Point(338, 98);
            this.label5.Name = "label5";
            this.label5.Size = new Size(100, 16);
            this.label5.TabIndex = 447;
            this.label5.Tag = "إلي";
            this.label5.Text = "to";
            // 
            // label4
            // 
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.Navy;
            this.label4.Location = new Point(28, 99);
            this.label4.Name = "label4";
            this.label4.Size = new Size(100, 16);
            this.label4.TabIndex = 446;
            this.label4.Tag = "من";
            this.label4.Text = "from";
            // 
            // label3
            // 
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.Navy;
            this.label3.Location = new Point(338, 123);
            this.label3.Name = "label3";
            this.label3.Size = new Size(100, 16);
            this.label3.TabIndex = 445;
            this.label3.Tag = "الشهر";
            this.label3.Text = "period";
            // 
            // Cmonth
            // 
            this.Cmonth.FormattingEnabled = true;
            this.Cmonth.Location = new Point(444, 123);
            this.Cmonth.Name = "Cmonth";
            this.Cmonth.Size = new Size(98, 21);
            this.Cmonth.TabIndex = 444;
            this.Cmonth.SelectedIndexChanged += new EventHandler(this.Cmonth_SelectedIndexChanged);
            // 
            // Edate
            // 
            this.Edate.Location = new Point(444, 96);
            this.Edate.Name = "Edate";
            this.Edate.Size = new Size(131, 20);
            this.Edate.TabIndex = 443;
            // 
            // Sdate
            // 
            this.Sdate.Location = new Point(131, 97);
            this.Sdate.Name = "Sdate";
            this.Sdate.Size = new Size(136, 20);
            this.Sdate.TabIndex = 442;
            // 
            // Cap
            // 
            this.Cap.BackColor = Color.FromArgb(0, 113, 197);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Go);
            this.Cap.Controls.Add(this.Print);
            this.Cap.Controls.Add(this.Excel);
            this.Cap.Location = new Point(24, 23);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(932, 58);
            this.Cap.TabIndex = 592;
            // 
            // Head
            // 
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 15.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = Color.PowderBlue;
            this.Head.Location = new Point(3, 1);
            this.Head.Name = "Head";
            this.Head.Size = new Size(240, 51);
            this.Head.TabIndex = 449;
            this.Head.Tag = "font";
            this.Head.Text = "macrep";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.Maroon;
            this.Cls.Location = new Point(956, 1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(40, 33);
            this.Cls.TabIndex = 591;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Grid1
            // 
            this.Grid1.BackgroundColor = Color.White;
            this.Grid1.BorderStyle = BorderStyle.None;
            this.Grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridStyle.BackColor = SystemColors.Window;
            gridStyle.Font = new Font("Tahoma", 8F);
            gridStyle.ForeColor = Color.White;
            gridStyle.SelectionBackColor = Color.WhiteSmoke;
            gridStyle.SelectionForeColor = Color.Black;
            gridStyle.WrapMode = DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = gridStyle;
            this.Grid1.GridColor = Color.Gainsboro;
            this.Grid1.Location = new Point(24, 152);
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            this.Grid1.Size = new Size(932, 417);
            this.Grid1.TabIndex = 593;
            // 
            // panel4
            // 
            this.panel4.BackColor = Color.FromArgb(0, 113, 197);
            this.panel4.Location = new Point(25, 153);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(932, 417);
            this.panel4.TabIndex = 594;
            // 
            // MoveRep
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1000, 600);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Cmac);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Cmonth);
            this.Controls.Add(this.Sdate);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.Edate);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "MoveRep";
            this.Text = "MoveRep";
            this.Cap.ResumeLayout(false);
            ((ISupportInitialize)this.Grid1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
