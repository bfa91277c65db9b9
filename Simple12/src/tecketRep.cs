/*
 * Lists the tickets opened in a date range, optionally narrowed by subject and by state, and
 * counts how many of them are open and how many closed. The constructor lays out the nine fixed
 * grid columns once and fills the subject and state combos. GetRec, run from Go, clears only the
 * rows and queries tecket in App.TransName. It adds one row per ticket, looking up the subject and
 * employee names in App.DataName.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;
using System.Globalization;

namespace Simple12
{
    /// <summary>
    /// Tickets report: the tickets (tecket in App.TransName) opened between two dates, by subject and state
    /// (open or closed), with the employee, the date closed and the days it took; with the counts open and
    /// closed.
    /// </summary>
    public class tecketRep : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private Label lSdate;
        private DateTimePicker Sdate;
        private Label lEdate;
        private DateTimePicker Edate;
        private Label lCat;
        private ComboBox Cat;
        private Label lCflag;
        private ComboBox Cflag;
        private Label lOpen;
        private Label Open;
        private Label lClosed;
        private Label Closed;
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
            this.lCat = new Label();
            this.Cat = new ComboBox();
            this.lCflag = new Label();
            this.Cflag = new ComboBox();
            this.lOpen = new Label();
            this.Open = new Label();
            this.lClosed = new Label();
            this.Closed = new Label();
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
            this.Head.Text = "tecketsreport";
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
            // lCat
            // 
            this.lCat.BackColor = System.Drawing.Color.Transparent;
            this.lCat.Location = new System.Drawing.Point(30, 129);
            this.lCat.Name = "lCat";
            this.lCat.Size = new System.Drawing.Size(110, 20);
            this.lCat.Text = "subject";
            // 
            // Cat
            // 
            this.Cat.Location = new System.Drawing.Point(145, 126);
            this.Cat.Name = "Cat";
            this.Cat.Size = new System.Drawing.Size(220, 21);
            this.Cat.TabIndex = 3;
            this.Cat.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cat.FormattingEnabled = true;
            // 
            // lCflag
            // 
            this.lCflag.BackColor = System.Drawing.Color.Transparent;
            this.lCflag.Location = new System.Drawing.Point(400, 129);
            this.lCflag.Name = "lCflag";
            this.lCflag.Size = new System.Drawing.Size(110, 20);
            this.lCflag.Text = "status";
            // 
            // Cflag
            // 
            this.Cflag.Location = new System.Drawing.Point(515, 126);
            this.Cflag.Name = "Cflag";
            this.Cflag.Size = new System.Drawing.Size(220, 21);
            this.Cflag.TabIndex = 4;
            this.Cflag.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cflag.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cflag.FormattingEnabled = true;
            // 
            // lOpen
            // 
            this.lOpen.BackColor = System.Drawing.Color.Transparent;
            this.lOpen.Location = new System.Drawing.Point(30, 159);
            this.lOpen.Name = "lOpen";
            this.lOpen.Size = new System.Drawing.Size(110, 20);
            this.lOpen.Text = "open";
            // 
            // Open
            // 
            this.Open.Location = new System.Drawing.Point(145, 156);
            this.Open.Name = "Open";
            this.Open.Size = new System.Drawing.Size(220, 21);
            this.Open.TabIndex = 5;
            this.Open.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // lClosed
            // 
            this.lClosed.BackColor = System.Drawing.Color.Transparent;
            this.lClosed.Location = new System.Drawing.Point(400, 159);
            this.lClosed.Name = "lClosed";
            this.lClosed.Size = new System.Drawing.Size(110, 20);
            this.lClosed.Text = "closed";
            // 
            // Closed
            // 
            this.Closed.Location = new System.Drawing.Point(515, 156);
            this.Closed.Name = "Closed";
            this.Closed.Size = new System.Drawing.Size(220, 21);
            this.Closed.TabIndex = 6;
            this.Closed.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // Grid1
            // 
            this.Grid1.BackgroundColor = System.Drawing.Color.White;
            this.Grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid1.Location = new System.Drawing.Point(30, 196);
            this.Grid1.Name = "Grid1";
            this.Grid1.Size = new System.Drawing.Size(930, 349);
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
            // tecketRep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.lSdate);
            this.Controls.Add(this.Sdate);
            this.Controls.Add(this.lEdate);
            this.Controls.Add(this.Edate);
            this.Controls.Add(this.lCat);
            this.Controls.Add(this.Cat);
            this.Controls.Add(this.lCflag);
            this.Controls.Add(this.Cflag);
            this.Controls.Add(this.lOpen);
            this.Controls.Add(this.Open);
            this.Controls.Add(this.lClosed);
            this.Controls.Add(this.Closed);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.Go);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "tecketRep";
            this.Text = "tecketRep";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public tecketRep()
        {
            InitializeComponent();
            App.Rtl(this);
            ShapGrid();
            DataBase.FillData("ref", "descx", "types where type=2", App.DataName, Cat);
            // The two entries are built with 0 and 1, the flag values GetRec reads, where 1 means
            // closed.
            Cflag.Items.Add(new Item("0", "0", Dictionary.GetProgLabel("open")));
            Cflag.Items.Add(new Item("1", "1", Dictionary.GetProgLabel("closed")));
        }

        /// <summary>
        /// Turns an id into invariant-culture number text, or "0" for null or non-numeric input, so
        /// the lookups in GetRec always get a number; " 7 " gives "7".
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
        /// Gives "0" when the combo's selection comes back empty, so the filter value is never
        /// blank.
        /// </summary>
        private static string Sel(ComboBox c)
        {
            string s = DataBase.GetComboSelection(c);
            return s == "" ? "0" : s;
        }
        /// <summary>
        /// The column order here is the cell order GetRec writes: 0 number, 1 opened date, 2 phone,
        /// 3 name, 4 subject, 5 employee, 6 state, 7 closed date, 8 days.
        /// </summary>
        private void ShapGrid()
        {
            int c;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("num"));
            Grid1.Columns[c].Width = 60;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("date"));
            Grid1.Columns[c].Width = 90;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("phone"));
            Grid1.Columns[c].Width = 100;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("name"));
            Grid1.Columns[c].Width = 150;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("subject"));
            Grid1.Columns[c].Width = 120;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("employee"));
            Grid1.Columns[c].Width = 150;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("status"));
            Grid1.Columns[c].Width = 70;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("closed"));
            Grid1.Columns[c].Width = 90;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("days"));
            Grid1.Columns[c].Width = 50;
            Grid1.Columns[c].ReadOnly = true;
        }
        public void GetRec()
        {
            Grid1.Rows.Clear();
            int open = 0, closed = 0;
            // The end date is moved one day on and compared with <, so tickets from any time on
            // the last chosen day are included, while the time of day on both pickers is dropped
            // by Date.
            string w = " where edate>=" + App.PrepDate(Sdate.Value.Date) + " and edate<" + App.PrepDate(Edate.Value.Date.AddDays(1));
            // The subject and state filters are added only when something is chosen; otherwise all
            // subjects and both states are listed.
            if (Cat.SelectedItem != null) w += " and cat=" + Sel(Cat);
            if (Cflag.SelectedItem != null) w += " and flag=" + Sel(Cflag);
            List<List<string>> rs = DataAccess.ExecQuary("select serial,edate,phone,descx,cat,emp,flag,rdate from tecket" + w + " order by edate", App.TransName);
            // Starts at 1, skipping the first row of the result.
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Cells[0].Value = rs[i][0];
                Grid1.Rows[r].Cells[1].Value = App.AdjustDate(rs[i][1]);
                Grid1.Rows[r].Cells[2].Value = rs[i][2];
                Grid1.Rows[r].Cells[3].Value = rs[i][3];
                // The subject name comes from types with type 2, the same list the constructor
                // loads into Cat.
                Grid1.Rows[r].Cells[4].Value = DataAccess.ExecVal("select descx from types where type=2 and ref=" + Num(rs[i][4]), App.DataName);
                Grid1.Rows[r].Cells[5].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + Num(rs[i][5]), App.DataName);
                // Only "1" counts as closed; any other flag, empty included, counts as open and
                // leaves the closed date and days cells blank.
                if (rs[i][6] == "1")
                {
                    closed++;
                    Grid1.Rows[r].Cells[6].Value = Dictionary.GetProgLabel("closed");
                    Grid1.Rows[r].Cells[7].Value = App.AdjustDate(rs[i][7]);
                    DateTime a, b;
                    // Counts days between the date parts only, so a ticket opened late in the day
                    // and closed the next morning shows 1; if either value fails to parse, the
                    // cell stays empty.
                    if (DateTime.TryParse(rs[i][1], out a) && DateTime.TryParse(rs[i][7], out b)) Grid1.Rows[r].Cells[8].Value = (b.Date - a.Date).Days.ToString();
                }
                else
                {
                    open++;
                    Grid1.Rows[r].Cells[6].Value = Dictionary.GetProgLabel("open");
                }
            }
            // The counts cover only the tickets listed under the current filters.
            Open.Text = open.ToString();
            Closed.Text = closed.ToString();
        }
        private void Go_Click(object sender, EventArgs e)
        {
            GetRec();
        }
    }
}
