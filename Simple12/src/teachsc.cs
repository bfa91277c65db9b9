/*
 * Shows one teacher's week as a grid, with lectures down the side and week days across, filled
 * from the lects table. Go calls GetRec, which first sizes the grid with ShapWeek from the
 * teacher's highest lecture number. It then puts each lecture in its day and lecture cell, with
 * the semister description looked up in App.SchoolName, and sets the lecture count.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;
using System.Globalization;

namespace Simple12
{
    /// <summary>
    /// A teacher's week: his lectures in the timetable (lects in App.TransName) by day and lecture, each
    /// with its subject, certificate, semister and room, and his count of lectures.
    /// </summary>
    public class teachsc : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private Label lCteacher;
        private ComboBox Cteacher;
        private Label lCount;
        private Label Count;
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
            this.lCteacher = new Label();
            this.Cteacher = new ComboBox();
            this.lCount = new Label();
            this.Count = new Label();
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
            this.Head.Text = "teacherschedual";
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
            // lCteacher
            // 
            this.lCteacher.BackColor = System.Drawing.Color.Transparent;
            this.lCteacher.Location = new System.Drawing.Point(30, 99);
            this.lCteacher.Name = "lCteacher";
            this.lCteacher.Size = new System.Drawing.Size(110, 20);
            this.lCteacher.Text = "teacher";
            // 
            // Cteacher
            // 
            this.Cteacher.Location = new System.Drawing.Point(145, 96);
            this.Cteacher.Name = "Cteacher";
            this.Cteacher.Size = new System.Drawing.Size(220, 21);
            this.Cteacher.TabIndex = 1;
            this.Cteacher.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cteacher.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cteacher.FormattingEnabled = true;
            // 
            // lCount
            // 
            this.lCount.BackColor = System.Drawing.Color.Transparent;
            this.lCount.Location = new System.Drawing.Point(400, 99);
            this.lCount.Name = "lCount";
            this.lCount.Size = new System.Drawing.Size(110, 20);
            this.lCount.Text = "lectures";
            // 
            // Count
            // 
            this.Count.Location = new System.Drawing.Point(515, 96);
            this.Count.Name = "Count";
            this.Count.Size = new System.Drawing.Size(220, 21);
            this.Count.TabIndex = 2;
            this.Count.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // Grid1
            // 
            this.Grid1.BackgroundColor = System.Drawing.Color.White;
            this.Grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid1.Location = new System.Drawing.Point(30, 136);
            this.Grid1.Name = "Grid1";
            this.Grid1.Size = new System.Drawing.Size(930, 409);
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
            // teachsc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.lCteacher);
            this.Controls.Add(this.Cteacher);
            this.Controls.Add(this.lCount);
            this.Controls.Add(this.Count);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.Go);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "teachsc";
            this.Text = "teachsc";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public teachsc()
        {
            InitializeComponent();
            App.Rtl(this);
            App.FillCombo(Cteacher, "teachers", App.SchoolName);
        }

        /// <summary>
        /// Parses with the invariant culture and writes the number back the same way, so " 3.50 "
        /// gives "3.5"; null or non-numeric text gives "0".
        /// </summary>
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
        /// <summary>
        /// Falls back to "0" when the combo's selection comes back empty, so the id put into the
        /// queries is never blank.
        /// </summary>
        private static string Sel(ComboBox c)
        {
            string s = DataBase.GetComboSelection(c);
            return s == "" ? "0" : s;
        }

        // Rows are the lectures of the day, columns the week days (wday 1 = Sunday), as the timetable lays them out.
        private void ShapWeek(int lects)
        {
            // Clears the columns as well as the rows because each call rebuilds the whole layout;
            // column 0 holds the lecture number, so day i of the list lands in column i + 1.
            Grid1.Rows.Clear();
            Grid1.Columns.Clear();
            int c = Grid1.Columns.Add("", Dictionary.GetProgLabell("lecture"));
            Grid1.Columns[c].Width = 60;
            List<string> days = Dictionary.GetWeekDays();
            for (int i = 0; i < days.Count; i++)
            {
                c = Grid1.Columns.Add("", days[i]);
                Grid1.Columns[c].Width = 120;
            }
            for (int l = 1; l <= lects; l++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Cells[0].Value = l.ToString();
                Grid1.Rows[r].Height = 40;
            }
            Grid1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
        }
        public void GetRec()
        {
            // n is the teacher's highest lecture number over all his rows, whatever their flag; if
            // nothing parseable comes back, n stays 0, the grid gets no rows and every record
            // below is skipped.
            string mx = DataAccess.ExecVal("select max(lect) from lects where teacher=" + Sel(Cteacher), App.TransName);
            int n = 0;
            int.TryParse(mx, out n);
            ShapWeek(n);
            List<List<string>> rs = DataAccess.ExecQuary("select wday,lect,sdesc,certificate,semister,room from lects where flag=0 and teacher=" + Sel(Cteacher), App.TransName);
            // Starts at 1, skipping the first row of the result.
            for (int i = 1; i < rs.Count; i++)
            {
                int d, l;
                // Skips records whose day or lecture is not a number or falls outside the grid;
                // day d goes straight to column d and lecture l to row l - 1, so lecture 3 on day
                // 2 fills row 2, column 2. A later record for the same cell overwrites the earlier
                // one.
                if (!int.TryParse(rs[i][0], out d) || !int.TryParse(rs[i][1], out l) || d < 1 || d >= Grid1.Columns.Count || l < 1 || l > n) continue;
                string sem = DataAccess.ExecVal("select description from semisters where certificate=" + rs[i][3] + " and reference=" + rs[i][4], App.SchoolName);
                Grid1.Rows[l - 1].Cells[d].Value = rs[i][2] + "\r\n" + sem + " / " + rs[i][5];
            }
            // Counts every returned row after the first, including ones skipped above; Math.Max
            // keeps it at 0 when the result is empty.
            Count.Text = Math.Max(rs.Count - 1, 0).ToString();
        }
        private void Go_Click(object sender, EventArgs e)
        {
            if (Cteacher.SelectedItem != null) GetRec();
        }
    }
}
