/*
 * Lists the mall units in runits together with their renters from unitr, filtered by floor and
 * kind, and counts how many units have a renter. The constructor builds eight fixed grid columns
 * and fills the two filter combos from the distinct values in runits. Nothing goes into the grid
 * until Go is pressed. GetRec then rebuilds the grid from scratch, runs one unitr query per unit,
 * and shades the units that have no unitr row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;
using System.Globalization;

namespace Simple12
{
    /// <summary>
    /// Preview of the shops of the mall by floor: each unit (runits in App.DataName) with its kind, area
    /// and owner, and its renter, activity and rent (unitr), vacant ones shaded; with the count of units
    /// and of those rented.
    /// </summary>
    public class MallPrev : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private Label lCfloor;
        private ComboBox Cfloor;
        private Label lCtype;
        private ComboBox Ctype;
        private Label lCount;
        private Label Count;
        private Label lRented;
        private Label Rented;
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
            this.lCfloor = new Label();
            this.Cfloor = new ComboBox();
            this.lCtype = new Label();
            this.Ctype = new ComboBox();
            this.lCount = new Label();
            this.Count = new Label();
            this.lRented = new Label();
            this.Rented = new Label();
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
            this.Head.Text = "shopspreview";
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
            // lCfloor
            // 
            this.lCfloor.BackColor = System.Drawing.Color.Transparent;
            this.lCfloor.Location = new System.Drawing.Point(30, 99);
            this.lCfloor.Name = "lCfloor";
            this.lCfloor.Size = new System.Drawing.Size(110, 20);
            this.lCfloor.Text = "floor";
            // 
            // Cfloor
            // 
            this.Cfloor.Location = new System.Drawing.Point(145, 96);
            this.Cfloor.Name = "Cfloor";
            this.Cfloor.Size = new System.Drawing.Size(220, 21);
            this.Cfloor.TabIndex = 1;
            this.Cfloor.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cfloor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cfloor.FormattingEnabled = true;
            // 
            // lCtype
            // 
            this.lCtype.BackColor = System.Drawing.Color.Transparent;
            this.lCtype.Location = new System.Drawing.Point(400, 99);
            this.lCtype.Name = "lCtype";
            this.lCtype.Size = new System.Drawing.Size(110, 20);
            this.lCtype.Text = "type";
            // 
            // Ctype
            // 
            this.Ctype.Location = new System.Drawing.Point(515, 96);
            this.Ctype.Name = "Ctype";
            this.Ctype.Size = new System.Drawing.Size(220, 21);
            this.Ctype.TabIndex = 2;
            this.Ctype.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Ctype.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ctype.FormattingEnabled = true;
            // 
            // lCount
            // 
            this.lCount.BackColor = System.Drawing.Color.Transparent;
            this.lCount.Location = new System.Drawing.Point(30, 129);
            this.lCount.Name = "lCount";
            this.lCount.Size = new System.Drawing.Size(110, 20);
            this.lCount.Text = "count";
            // 
            // Count
            // 
            this.Count.Location = new System.Drawing.Point(145, 126);
            this.Count.Name = "Count";
            this.Count.Size = new System.Drawing.Size(220, 21);
            this.Count.TabIndex = 3;
            this.Count.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // lRented
            // 
            this.lRented.BackColor = System.Drawing.Color.Transparent;
            this.lRented.Location = new System.Drawing.Point(400, 129);
            this.lRented.Name = "lRented";
            this.lRented.Size = new System.Drawing.Size(110, 20);
            this.lRented.Text = "rented";
            // 
            // Rented
            // 
            this.Rented.Location = new System.Drawing.Point(515, 126);
            this.Rented.Name = "Rented";
            this.Rented.Size = new System.Drawing.Size(220, 21);
            this.Rented.TabIndex = 4;
            this.Rented.BackColor = System.Drawing.Color.WhiteSmoke;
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
            // MallPrev
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.lCfloor);
            this.Controls.Add(this.Cfloor);
            this.Controls.Add(this.lCtype);
            this.Controls.Add(this.Ctype);
            this.Controls.Add(this.lCount);
            this.Controls.Add(this.Count);
            this.Controls.Add(this.lRented);
            this.Controls.Add(this.Rented);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.Go);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "MallPrev";
            this.Text = "MallPrev";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public MallPrev()
        {
            InitializeComponent();
            App.Rtl(this);
            ShapGrid();
            // Every loop here starts at index 1, treating row 0 of an ExecQuary result as a header
            // row, and the counts in GetRec rely on the same layout.
            List<List<string>> rs = DataAccess.ExecQuary("select distinct floor from runits", App.DataName);
            for (int i = 1; i < rs.Count; i++) Cfloor.Items.Add(rs[i][0]);
            rs = DataAccess.ExecQuary("select distinct typed from runits", App.DataName);
            for (int i = 1; i < rs.Count; i++) Ctype.Items.Add(rs[i][0]);
        }

        /// <summary>
        /// Trims the text and parses it in the invariant culture, so " 12.50 " becomes "12.5";
        /// null, or text that does not parse, gives "0".
        /// </summary>
        private static string Num(string s)
        {
            double d;
            if (s != null && double.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return d.ToString(CultureInfo.InvariantCulture);
            return "0";
        }
        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal, so shop's
        /// becomes shop''s; null gives an empty string.
        /// </summary>
        private static string Quote(string s)
        {
            return s == null ? "" : s.Replace("'", "''");
        }
        /// <summary>
        /// An empty combo selection is turned into "0".
        /// </summary>
        private static string Sel(ComboBox c)
        {
            string s = DataBase.GetComboSelection(c);
            return s == "" ? "0" : s;
        }
        /// <summary>
        /// The order of the columns fixes the indexes that GetRec writes to: columns 0 to 4 take
        /// ref, floor, typed, meters and descx from runits, and columns 5 to 7 take descx, actd and
        /// amount from unitr. Each header is looked up by key through Dictionary.GetProgLabell.
        /// </summary>
        private void ShapGrid()
        {
            int c;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("code"));
            Grid1.Columns[c].Width = 90;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("floor"));
            Grid1.Columns[c].Width = 90;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("type"));
            Grid1.Columns[c].Width = 100;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("meters"));
            Grid1.Columns[c].Width = 70;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("owner"));
            Grid1.Columns[c].Width = 180;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("renter"));
            Grid1.Columns[c].Width = 180;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("activity"));
            Grid1.Columns[c].Width = 120;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("rent"));
            Grid1.Columns[c].Width = 80;
            Grid1.Columns[c].ReadOnly = true;
        }
        public void GetRec()
        {
            Grid1.Rows.Clear();
            // The always-true start lets each filter be added with " and". An empty combo text
            // means no filter on that field, so floor "1" with no type gives " where 1=1 and
            // floor='1'".
            string w = " where 1=1";
            if (Cfloor.Text != "") w += " and floor='" + Quote(Cfloor.Text) + "'";
            if (Ctype.Text != "") w += " and typed='" + Quote(Ctype.Text) + "'";
            List<List<string>> rs = DataAccess.ExecQuary("select ref,floor,typed,meters,descx from runits" + w + " order by floor,ref", App.DataName);
            int rented = 0;
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                // The first five query columns go unchanged into the first five grid columns.
                for (int c = 0; c < 5; c++) Grid1.Rows[r].Cells[c].Value = rs[i][c];
                List<List<string>> u = DataAccess.ExecQuary("select descx,actd,amount from unitr where ref='" + Quote(rs[i][0]) + "'", App.DataName);
                // When a ref has several unitr rows, only the first is shown, and the unit still
                // adds just 1 to the rented count.
                if (u.Count > 1)
                {
                    rented++;
                    Grid1.Rows[r].Cells[5].Value = u[1][0];
                    Grid1.Rows[r].Cells[6].Value = u[1][1];
                    Grid1.Rows[r].Cells[7].Value = u[1][2];
                }
                else Grid1.Rows[r].DefaultCellStyle.BackColor = System.Drawing.Color.LightYellow;
            }
            // This is the number of data rows: 12 units return 13 rows, which shows "12". Max
            // keeps the result at 0 if a result comes back with no header row.
            Count.Text = Math.Max(rs.Count - 1, 0).ToString();
            Rented.Text = rented.ToString();
        }
        private void Go_Click(object sender, EventArgs e)
        {
            GetRec();
        }
    }
}
