/*
 * Lists the approved permits that cover the date chosen in the picker. GetRec reads the permits
 * from the auths table in App.TransName, looks up each one's name and company in the auths table
 * in App.DataName, and writes eight cells per row into the grid that ShapGrid lays out. The count
 * label shows how many permits were found. The constructor loads the list for the picker's initial
 * date, and the go button reloads it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;
using System.Globalization;

namespace Simple12
{
    /// <summary>
    /// The permits in force on a day: the approved permits (auths in App.TransName, flag 1) whose period
    /// holds that day, with their kind, the one who asked (auths in App.DataName), the unit, the period and
    /// what they allow.
    /// </summary>
    public class CurAuth : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private Label lEdate;
        private DateTimePicker Edate;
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
            this.lEdate = new Label();
            this.Edate = new DateTimePicker();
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
            this.Head.Text = "curauth";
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
            // lEdate
            // 
            this.lEdate.BackColor = System.Drawing.Color.Transparent;
            this.lEdate.Location = new System.Drawing.Point(30, 99);
            this.lEdate.Name = "lEdate";
            this.lEdate.Size = new System.Drawing.Size(110, 20);
            this.lEdate.Text = "date";
            // 
            // Edate
            // 
            this.Edate.Location = new System.Drawing.Point(145, 96);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(220, 21);
            this.Edate.TabIndex = 1;
            this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lCount
            // 
            this.lCount.BackColor = System.Drawing.Color.Transparent;
            this.lCount.Location = new System.Drawing.Point(400, 99);
            this.lCount.Name = "lCount";
            this.lCount.Size = new System.Drawing.Size(110, 20);
            this.lCount.Text = "count";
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
            // CurAuth
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.lEdate);
            this.Controls.Add(this.Edate);
            this.Controls.Add(this.lCount);
            this.Controls.Add(this.Count);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.Go);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "CurAuth";
            this.Text = "CurAuth";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public CurAuth()
        {
            InitializeComponent();
            App.Rtl(this);
            // ShapGrid has to come before GetRec, since GetRec writes into cells 0 to 7 of each
            // new row.
            ShapGrid();
            GetRec();
        }

        /// <summary>
        /// Gives an invariant-culture number literal, or "0" for null or unparsable text, so an
        /// authid that does not parse makes the lookup use serial 0.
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
        private static string Sel(ComboBox c)
        {
            string s = DataBase.GetComboSelection(c);
            return s == "" ? "0" : s;
        }
        /// <summary>
        /// Adds eight read-only columns in the order of the cell indices GetRec uses, with headers
        /// from Dictionary.GetProgLabell by key. The widths add up to 1020, more than the grid's
        /// 930, so the last columns are reached by scrolling.
        /// </summary>
        private void ShapGrid()
        {
            int c;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("num"));
            Grid1.Columns[c].Width = 60;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("type"));
            Grid1.Columns[c].Width = 150;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("name"));
            Grid1.Columns[c].Width = 150;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("company"));
            Grid1.Columns[c].Width = 150;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("unit"));
            Grid1.Columns[c].Width = 80;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("from"));
            Grid1.Columns[c].Width = 90;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("to"));
            Grid1.Columns[c].Width = 90;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("description"));
            Grid1.Columns[c].Width = 250;
            Grid1.Columns[c].ReadOnly = true;
        }
        /// <summary>
        /// Maps atype to a display label: 2, 3 and 4 each have their own, and any other value, 1 or
        /// null included, falls through to the default label.
        /// </summary>
        private static string Kind(string atype)
        {
            switch (atype)
            {
                case "2": return "تصريح خروج  مواد / معدات";
                case "3": return "تصريح مبيت";
                case "4": return "تصريح عمل فترة إضافية";
            }
            return "تصريح دخول عمالة / مواد / معدات";
        }
        public void GetRec()
        {
            Grid1.Rows.Clear();
            // Only the date part of the picker is used, and PrepDate's result goes into the query
            // as it is.
            string d = App.PrepDate(Edate.Value.Date);
            // Both bounds are inclusive, so a permit running from the 1st to the 5th shows on
            // either end day. Only rows with flag 1 are taken, earliest start first.
            List<List<string>> rs = DataAccess.ExecQuary("select serial,atype,authid,unit,sdate,edate,descx from auths where flag=1 and sdate<=" + d + " and edate>=" + d + " order by sdate", App.TransName);
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Cells[0].Value = rs[i][0];
                Grid1.Rows[r].Cells[1].Value = Kind(rs[i][1]);
                // One extra query per permit fetches name and company by serial = authid; with no
                // match those two cells stay empty.
                List<List<string>> a = DataAccess.ExecQuary("select descx,company from auths where serial=" + Num(rs[i][2]), App.DataName);
                if (a.Count > 1)
                {
                    Grid1.Rows[r].Cells[2].Value = a[1][0];
                    Grid1.Rows[r].Cells[3].Value = a[1][1];
                }
                Grid1.Rows[r].Cells[4].Value = rs[i][3];
                Grid1.Rows[r].Cells[5].Value = App.AdjustDate(rs[i][4]);
                Grid1.Rows[r].Cells[6].Value = App.AdjustDate(rs[i][5]);
                Grid1.Rows[r].Cells[7].Value = rs[i][6];
            }
            // The first entry of the result is not a permit, so 4 entries mean 3 permits, and Max
            // keeps an empty result at 0.
            Count.Text = Math.Max(rs.Count - 1, 0).ToString();
        }
        private void Go_Click(object sender, EventArgs e)
        {
            // Re-reads for the date now in the picker, since changing the date alone does not
            // refresh the grid.
            GetRec();
        }
    }
}
