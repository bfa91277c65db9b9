/*
 * Shows a borderless report form that lists records from the auths table between two picked dates
 * in a read-only grid. The constructor builds six grid columns, and Go_Click fills them by
 * position, so the two must stay in the same order. Each row's type code and flag are turned into
 * fixed text. The employee cell is fetched with a separate query for each row. Excel_Click passes
 * the filled grid to App.ShowExcel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    public class Authsrep : System.Windows.Forms.Form
    {
        private CheckBox check1;
        private DateTimePicker Sdate;
        private Label label5;
        private DateTimePicker Edate;
        private Label label4;
        private DataGridView Grid1;
        private Panel panel4;
        private LinkLabel Cls;
        private Panel Cap;
        private Button Excel;
        private Button Print;
        private Button Go;
        private Label Head;
        private System.Windows.Forms.Panel panel6;

        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components is object))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            check1 = new System.Windows.Forms.CheckBox();
            Sdate = new System.Windows.Forms.DateTimePicker();
            label5 = new System.Windows.Forms.Label();
            Edate = new System.Windows.Forms.DateTimePicker();
            label4 = new System.Windows.Forms.Label();
            Grid1 = new System.Windows.Forms.DataGridView();
            panel4 = new System.Windows.Forms.Panel();
            Cls = new System.Windows.Forms.LinkLabel();
            Cap = new System.Windows.Forms.Panel();
            Excel = new System.Windows.Forms.Button();
            Print = new System.Windows.Forms.Button();
            Go = new System.Windows.Forms.Button();
            Head = new System.Windows.Forms.Label();
            panel6 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)Grid1).BeginInit();
            Cap.SuspendLayout();
            SuspendLayout();
            // 
            // check1
            // 
            check1.Location = new System.Drawing.Point(569, 96);
            check1.Name = "check1";
            check1.Size = new System.Drawing.Size(104, 24);
            check1.TabIndex = 598;
            check1.Text = "pend";
            check1.UseVisualStyleBackColor = true;
            // 
            // Sdate
            // 
            Sdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            Sdate.Location = new System.Drawing.Point(174, 95);
            Sdate.Name = "Sdate";
            Sdate.Size = new System.Drawing.Size(98, 20);
            Sdate.TabIndex = 594;
            // 
            // label5
            // 
            label5.BackColor = System.Drawing.Color.Transparent;
            label5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label5.ForeColor = System.Drawing.Color.Navy;
            label5.Location = new System.Drawing.Point(291, 98);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(100, 16);
            label5.TabIndex = 597;
            label5.Tag = "إلي";
            label5.Text = "to";
            // 
            // Edate
            // 
            Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            Edate.Location = new System.Drawing.Point(412, 95);
            Edate.Name = "Edate";
            Edate.Size = new System.Drawing.Size(98, 20);
            Edate.TabIndex = 595;
            // 
            // label4
            // 
            label4.BackColor = System.Drawing.Color.Transparent;
            label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label4.ForeColor = System.Drawing.Color.Navy;
            label4.Location = new System.Drawing.Point(52, 97);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(100, 16);
            label4.TabIndex = 596;
            label4.Tag = "من";
            label4.Text = "from";
            // 
            // Grid1
            // 
            Grid1.AllowUserToAddRows = false;
            Grid1.BackgroundColor = System.Drawing.Color.White;
            Grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            Grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            Grid1.DefaultCellStyle = dataGridViewCellStyle2;
            Grid1.GridColor = System.Drawing.Color.Gainsboro;
            Grid1.Location = new System.Drawing.Point(31, 125);
            Grid1.Name = "Grid1";
            Grid1.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            Grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            Grid1.RowHeadersVisible = false;
            Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            Grid1.Size = new System.Drawing.Size(918, 435);
            Grid1.TabIndex = 592;
            // 
            // panel4
            // 
            panel4.BackColor = System.Drawing.Color.FromArgb(0, 113, 197);
            panel4.Location = new System.Drawing.Point(32, 126);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(918, 435);
            panel4.TabIndex = 593;
            // 
            // Cls
            // 
            Cls.BackColor = System.Drawing.Color.Transparent;
            Cls.ForeColor = System.Drawing.Color.Maroon;
            Cls.LinkColor = System.Drawing.Color.Maroon;
            Cls.Location = new System.Drawing.Point(956, 5);
            Cls.Name = "Cls";
            Cls.Size = new System.Drawing.Size(36, 29);
            Cls.TabIndex = 591;
            Cls.TabStop = true;
            Cls.Text = "x";
            Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cap
            // 
            Cap.BackColor = System.Drawing.Color.MidnightBlue;
            Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Cap.Controls.Add(Excel);
            Cap.Controls.Add(Print);
            Cap.Controls.Add(Go);
            Cap.Controls.Add(Head);
            Cap.Controls.Add(panel6);
            Cap.Location = new System.Drawing.Point(29, 30);
            Cap.Name = "Cap";
            Cap.Size = new System.Drawing.Size(926, 57);
            Cap.TabIndex = 590;
            // 
            // Excel
            // 
            Excel.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            Excel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Excel.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            Excel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            Excel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Excel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Excel.ForeColor = System.Drawing.Color.White;
            Excel.Location = new System.Drawing.Point(840, 5);
            Excel.Name = "Excel";
            Excel.Size = new System.Drawing.Size(80, 46);
            Excel.TabIndex = 481;
            Excel.Tag = "إكسيل";
            Excel.Text = "excel";
            Excel.UseVisualStyleBackColor = false;
            Excel.Click += Excel_Click;
            // 
            // Print
            // 
            Print.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Print.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            Print.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Print.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Print.ForeColor = System.Drawing.Color.White;
            Print.Location = new System.Drawing.Point(756, 5);
            Print.Name = "Print";
            Print.Size = new System.Drawing.Size(80, 46);
            Print.TabIndex = 480;
            Print.Tag = "طباعة";
            Print.Text = "print";
            Print.UseVisualStyleBackColor = false;
            // 
            // Go
            // 
            Go.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            Go.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Go.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            Go.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Go.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Go.ForeColor = System.Drawing.Color.White;
            Go.Location = new System.Drawing.Point(672, 5);
            Go.Name = "Go";
            Go.Size = new System.Drawing.Size(80, 46);
            Go.TabIndex = 479;
            Go.Tag = "موافق";
            Go.Text = "go";
            Go.UseVisualStyleBackColor = false;
            Go.Click += Go_Click;
            // 
            // Head
            // 
            Head.BackColor = System.Drawing.Color.Transparent;
            Head.Font = new System.Drawing.Font("Tahoma", 15.75F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Head.ForeColor = System.Drawing.Color.PowderBlue;
            Head.Location = new System.Drawing.Point(3, 3);
            Head.Name = "Head";
            Head.Size = new System.Drawing.Size(240, 51);
            Head.TabIndex = 452;
            Head.Tag = "font";
            Head.Text = "authsrep";
            Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel6
            // 
            panel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            panel6.Location = new System.Drawing.Point(954, 5);
            panel6.Name = "panel6";
            panel6.Size = new System.Drawing.Size(32, 24);
            panel6.TabIndex = 13;
            // 
            // Authsrep
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1000, 600);
            Controls.Add(check1);
            Controls.Add(Sdate);
            Controls.Add(label5);
            Controls.Add(Edate);
            Controls.Add(label4);
            Controls.Add(Grid1);
            Controls.Add(panel4);
            Controls.Add(Cls);
            Controls.Add(Cap);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "Authsrep";
            Text = "Authsrep";
            ((System.ComponentModel.ISupportInitialize)Grid1).EndInit();
            Cap.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Columns are added after InitializeComponent, with headers from Dictionary.GetProgLabel;
        /// their indexes 0 to 5 are the cell indexes Go_Click writes to.
        /// </summary>
        public Authsrep()
        {
            InitializeComponent();
            App.Rtl(this);

            int index = Grid1.Columns.Add("", Dictionary.GetProgLabel("num"));
            Grid1.Columns[index].Width = 70;
            index = Grid1.Columns.Add("", Dictionary.GetProgLabel("date"));
            Grid1.Columns[index].Width = 90;
            index = Grid1.Columns.Add("", Dictionary.GetProgLabel("name"));
            Grid1.Columns[index].Width = 170;
            index = Grid1.Columns.Add("", Dictionary.GetProgLabel("desc"));
            Grid1.Columns[index].Width = 370;
            index = Grid1.Columns.Add("", Dictionary.GetProgLabel("employee"));
            Grid1.Columns[index].Width = 150;
            index = Grid1.Columns.Add("", Dictionary.GetProgLabel("status"));
            Grid1.Columns[index].Width = 90;
        }

        private void Go_Click(object sender, EventArgs e)
        {
            string cond = "";
            // When check1 is ticked, the query keeps only rows with flag=0, and those rows show
            // the first status text.
            if (check1.Checked)
                cond = " and flag=0";
            // Rows are cleared first, so each click replaces the grid's contents instead of adding
            // to them.
            Grid1.Rows.Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select serial,endate,descx,atype,flag,emp from auths where endate>=" + App.PrepDate(Sdate.Value) + " and edate<=" + App.PrepDate(Edate.Value) + cond + " order by edate", App.TransName);
            // The loop starts at 1, so the first row returned by ExecQuary is never shown; if that
            // is the only row, the grid stays empty.
            for (int i = 1; i < rs.Count; i++)
            {

                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Cells[0].Value = rs[i][0];
                Grid1.Rows[r].Cells[1].Value = App.AdjustDate(rs[i][1]);
                Grid1.Rows[r].Cells[2].Value = rs[i][2];
                string typer = "تصريح دخول عمالة / مواد / معدات";
                // atype codes 2, 3 and 4 get their own text; any other value, including 1 or an
                // empty string, keeps the default set just above.
                switch (rs[i][3])
                {
                    case "2":
                        typer = "تصريح خروج  مواد / معدات";
                        break;
                    case "3":
                        typer = "تصريح مبيت";
                        break;
                    case "4":
                        typer = "تصريح عمل فترة إضافية";
                        break;
                }
                Grid1.Rows[r].Cells[3].Value = typer;

                string ent = rs[i][5];
                // One extra lookup per row, against App.DataName rather than the App.TransName
                // used for the main query, turns the emp serial into a description, so 50 rows
                // cost 50 more queries.
                Grid1.Rows[r].Cells[4].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + ent, App.DataName);

                string st = "متبقي";
                // Only the exact string "1" selects the second status text; every other flag value
                // shows the first.
                if (rs[i][4] == "1")
                    st = "مصرح";
                Grid1.Rows[r].Cells[5].Value = st;
            }


        }
        private void Excel_Click(object sender, EventArgs e)
        {
            App.ShowExcel(Grid1);
        }
    }
}
