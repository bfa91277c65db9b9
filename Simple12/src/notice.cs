using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;
using System.Globalization;

namespace Simple12
{
    /// <summary>
    /// Report of the teachers' class notices (notice in App.SchoolName) between two dates, for one teacher
    /// or all: date, teacher, certificate, semister, room and the notice.
    /// </summary>
    public class notice : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private Label lSdate;
        private DateTimePicker Sdate;
        private Label lEdate;
        private DateTimePicker Edate;
        private Label lCteacher;
        private ComboBox Cteacher;
        private DataGridView Grid1;
        private Button Go;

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
            this.Cap = new Panel();
            this.Head = new Label();
            this.Cls = new LinkLabel();
            this.lSdate = new Label();
            this.Sdate = new DateTimePicker();
            this.lEdate = new Label();
            this.Edate = new DateTimePicker();
            this.lCteacher = new Label();
            this.Cteacher = new ComboBox();
            this.Grid1 = new DataGridView();
            this.Go = new Button();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(26, 24);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(932, 56);
            this.Cap.TabIndex = 0;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.Head.ForeColor = System.Drawing.Color.PowderBlue;
            this.Head.Location = new System.Drawing.Point(3, 1);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(400, 51);
            this.Head.Tag = "font";
            this.Head.Text = "noticereport";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(958, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(40, 33);
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lSdate
            // 
            this.lSdate.BackColor = System.Drawing.Color.Transparent;
            this.lSdate.Location = new System.Drawing.Point(30, 99);
            this.lSdate.Name = "lSdate";
            this.lSdate.Size = new System.Drawing.Size(110, 20);
            this.lSdate.Text = "from";
            // 
            // Sdate
            // 
            this.Sdate.Location = new System.Drawing.Point(145, 96);
            this.Sdate.Name = "Sdate";
            this.Sdate.Size = new System.Drawing.Size(220, 21);
            this.Sdate.TabIndex = 1;
            this.Sdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lEdate
            // 
            this.lEdate.BackColor = System.Drawing.Color.Transparent;
            this.lEdate.Location = new System.Drawing.Point(400, 99);
            this.lEdate.Name = "lEdate";
            this.lEdate.Size = new System.Drawing.Size(110, 20);
            this.lEdate.Text = "to";
            // 
            // Edate
            // 
            this.Edate.Location = new System.Drawing.Point(515, 96);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(220, 21);
            this.Edate.TabIndex = 2;
            this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lCteacher
            // 
            this.lCteacher.BackColor = System.Drawing.Color.Transparent;
            this.lCteacher.Location = new System.Drawing.Point(30, 129);
            this.lCteacher.Name = "lCteacher";
            this.lCteacher.Size = new System.Drawing.Size(110, 20);
            this.lCteacher.Text = "teacher";
            // 
            // Cteacher
            // 
            this.Cteacher.Location = new System.Drawing.Point(145, 126);
            this.Cteacher.Name = "Cteacher";
            this.Cteacher.Size = new System.Drawing.Size(220, 21);
            this.Cteacher.TabIndex = 3;
            this.Cteacher.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cteacher.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cteacher.FormattingEnabled = true;
            // 
            // Grid1
            // 
            this.Grid1.BackgroundColor = System.Drawing.Color.White;
            this.Grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid1.Location = new System.Drawing.Point(30, 166);
            this.Grid1.Name = "Grid1";
            this.Grid1.Size = new System.Drawing.Size(930, 379);
            this.Grid1.TabIndex = 50;
            this.Grid1.AllowUserToAddRows = false;
            this.Grid1.ReadOnly = true;
            // 
            // Go
            // 
            this.Go.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Go.Location = new System.Drawing.Point(30, 558);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(90, 30);
            this.Go.TabIndex = 60;
            this.Go.Text = "go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new System.EventHandler(this.Go_Click);
            // 
            // notice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.lSdate);
            this.Controls.Add(this.Sdate);
            this.Controls.Add(this.lEdate);
            this.Controls.Add(this.Edate);
            this.Controls.Add(this.lCteacher);
            this.Controls.Add(this.Cteacher);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.Go);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "notice";
            this.Text = "notice";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public notice()
        {
            InitializeComponent();
            App.Rtl(this);
            ShapGrid();
            App.FillCombo(Cteacher, "teachers", App.SchoolName);
        }

        private static string Num(string s)
        {
            double d;
            if (s != null && double.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return d.ToString(CultureInfo.InvariantCulture);
            return "0";
        }
        private static string Quote(string s)
        {
            return s == null ? "" : s.Replace("'", "''");
        }
        private static string Sel(ComboBox c)
        {
            string s = DataBase.GetComboSelection(c);
            return s == "" ? "0" : s;
        }
        private void ShapGrid()
        {
            int c;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("date"));
            Grid1.Columns[c].Width = 100;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("teacher"));
            Grid1.Columns[c].Width = 180;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("certificate"));
            Grid1.Columns[c].Width = 150;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("semister"));
            Grid1.Columns[c].Width = 150;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("room"));
            Grid1.Columns[c].Width = 60;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("notice"));
            Grid1.Columns[c].Width = 250;
            Grid1.Columns[c].ReadOnly = true;
        }
        public void GetRec()
        {
            Grid1.Rows.Clear();
            string w = " where edate>=" + App.PrepDate(Sdate.Value.Date) + " and edate<=" + App.PrepDate(Edate.Value.Date);
            if (Cteacher.SelectedItem != null) w += " and teacher=" + Sel(Cteacher);
            List<List<string>> rs = DataAccess.ExecQuary("select edate,teacher,certificate,semister,room,notice from notice" + w + " order by edate", App.SchoolName);
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Cells[0].Value = App.AdjustDate(rs[i][0]);
                Grid1.Rows[r].Cells[1].Value = DataAccess.ExecVal("select description from teachers where reference=" + rs[i][1], App.SchoolName);
                Grid1.Rows[r].Cells[2].Value = DataAccess.ExecVal("select description from certificates where reference=" + Num(rs[i][2]), App.SchoolName);
                Grid1.Rows[r].Cells[3].Value = DataAccess.ExecVal("select description from semisters where certificate=" + Num(rs[i][2]) + " and reference=" + Num(rs[i][3]), App.SchoolName);
                Grid1.Rows[r].Cells[4].Value = rs[i][4];
                Grid1.Rows[r].Cells[5].Value = rs[i][5];
            }
        }
        private void Go_Click(object sender, EventArgs e)
        {
            GetRec();
        }
    }
}
