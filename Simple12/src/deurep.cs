/*
 * Reports the instalments in apartchk of the DataName database whose ddate falls between two
 * picked dates, either for one project or for all of them. Each row shows amount, paid and
 * remaining, and the form shows their sums. The constructor lays out seven read-only grid columns
 * and fills the project combo. The query runs only when Go is pressed, so the grid starts empty.
 * Every shown amount is formatted with App.Format.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;
using System.Globalization;

namespace Simple12
{
    /// <summary>
    /// Instalments due between two dates (apartchk in App.DataName), for one project or all, with what is
    /// paid of each and what remains, and the sums.
    /// </summary>
    public class deurep : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private Label lSdate;
        private DateTimePicker Sdate;
        private Label lEdate;
        private DateTimePicker Edate;
        private Label lCproj;
        private ComboBox Cproj;
        private Label lTotal;
        /// <summary>
        /// Total, Paid and Rest show the sums over the rows GetRec lists.
        /// </summary>
        private Label Total;
        private Label lPaid;
        private Label Paid;
        private Label lRest;
        private Label Rest;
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
            this.lCproj = new Label();
            this.Cproj = new ComboBox();
            this.lTotal = new Label();
            this.Total = new Label();
            this.lPaid = new Label();
            this.Paid = new Label();
            this.lRest = new Label();
            this.Rest = new Label();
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
            this.Head.Text = "duerep";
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
            // lCproj
            // 
            this.lCproj.BackColor = System.Drawing.Color.Transparent;
            this.lCproj.Location = new System.Drawing.Point(30, 129);
            this.lCproj.Name = "lCproj";
            this.lCproj.Size = new System.Drawing.Size(110, 20);
            this.lCproj.Text = "project";
            // 
            // Cproj
            // 
            this.Cproj.Location = new System.Drawing.Point(145, 126);
            this.Cproj.Name = "Cproj";
            this.Cproj.Size = new System.Drawing.Size(220, 21);
            this.Cproj.TabIndex = 3;
            this.Cproj.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cproj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cproj.FormattingEnabled = true;
            // 
            // lTotal
            // 
            this.lTotal.BackColor = System.Drawing.Color.Transparent;
            this.lTotal.Location = new System.Drawing.Point(400, 129);
            this.lTotal.Name = "lTotal";
            this.lTotal.Size = new System.Drawing.Size(110, 20);
            this.lTotal.Text = "total";
            // 
            // Total
            // 
            this.Total.Location = new System.Drawing.Point(515, 126);
            this.Total.Name = "Total";
            this.Total.Size = new System.Drawing.Size(220, 21);
            this.Total.TabIndex = 4;
            this.Total.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // lPaid
            // 
            this.lPaid.BackColor = System.Drawing.Color.Transparent;
            this.lPaid.Location = new System.Drawing.Point(30, 159);
            this.lPaid.Name = "lPaid";
            this.lPaid.Size = new System.Drawing.Size(110, 20);
            this.lPaid.Text = "paid";
            // 
            // Paid
            // 
            this.Paid.Location = new System.Drawing.Point(145, 156);
            this.Paid.Name = "Paid";
            this.Paid.Size = new System.Drawing.Size(220, 21);
            this.Paid.TabIndex = 5;
            this.Paid.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // lRest
            // 
            this.lRest.BackColor = System.Drawing.Color.Transparent;
            this.lRest.Location = new System.Drawing.Point(400, 159);
            this.lRest.Name = "lRest";
            this.lRest.Size = new System.Drawing.Size(110, 20);
            this.lRest.Text = "remaining";
            // 
            // Rest
            // 
            this.Rest.Location = new System.Drawing.Point(515, 156);
            this.Rest.Name = "Rest";
            this.Rest.Size = new System.Drawing.Size(220, 21);
            this.Rest.TabIndex = 6;
            this.Rest.BackColor = System.Drawing.Color.WhiteSmoke;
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
            // deurep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.lSdate);
            this.Controls.Add(this.Sdate);
            this.Controls.Add(this.lEdate);
            this.Controls.Add(this.Edate);
            this.Controls.Add(this.lCproj);
            this.Controls.Add(this.Cproj);
            this.Controls.Add(this.lTotal);
            this.Controls.Add(this.Total);
            this.Controls.Add(this.lPaid);
            this.Controls.Add(this.Paid);
            this.Controls.Add(this.lRest);
            this.Controls.Add(this.Rest);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.Go);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "deurep";
            this.Text = "deurep";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public deurep()
        {
            InitializeComponent();
            App.Rtl(this);
            // ShapGrid must run before GetRec, which writes cells 0 to 6 by position.
            ShapGrid();
            FillProj(Cproj);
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
        /// <summary>
        /// An empty combo selection becomes "0" for the SQL.
        /// </summary>
        private static string Sel(ComboBox c)
        {
            string s = DataBase.GetComboSelection(c);
            return s == "" ? "0" : s;
        }

        /// <summary>
        /// Parses in the current culture; on failure d is 0, so an unreadable amount counts as
        /// zero.
        /// </summary>
        private static double Dbl(string s)
        {
            double d;
            double.TryParse(s, out d);
            return d;
        }
        private void FillProj(ComboBox c)
        {
            // Only projectd rows with id 0 are listed, each as an Item with the ref twice and the
            // description.
            List<List<string>> rs = DataAccess.ExecQuary("select ref,descx from projectd where id=0 order by ref", App.DataName);
            for (int i = 1; i < rs.Count; i++) c.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][1]));
        }
        // The units that the project screen made for sale: its apartments and parking places (phased rows).
        private string UnitsOf(string proj)
        {
            return " where ref=" + proj + " and (typed='" + Quote(Dictionary.GetProgLabel("apart")) + "' or typed='" + Quote(Dictionary.GetProgLabel("park")) + "')";
        }private void ShapGrid()
        {
            // The seven columns follow the select order of GetRec: client, unit, date, chkno,
            // amount, paid, remaining.
            int c;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("client"));
            Grid1.Columns[c].Width = 200;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("unit"));
            Grid1.Columns[c].Width = 120;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("date"));
            Grid1.Columns[c].Width = 100;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("chkno"));
            Grid1.Columns[c].Width = 120;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("amount"));
            Grid1.Columns[c].Width = 90;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("paid"));
            Grid1.Columns[c].Width = 90;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("remaining"));
            Grid1.Columns[c].Width = 90;
            Grid1.Columns[c].ReadOnly = true;
        }
        public void GetRec()
        {
            Grid1.Rows.Clear();
            double t = 0, p = 0;
            // Only the date parts are compared, with >= and <=, so both picked days are included.
            string w = " where ddate>=" + App.PrepDate(Sdate.Value.Date) + " and ddate<=" + App.PrepDate(Edate.Value.Date);
            // With no project chosen, every project is reported.
            if (Cproj.SelectedItem != null) w += " and proj=" + Sel(Cproj);
            List<List<string>> rs = DataAccess.ExecQuary("select pdescx,uref,ddate,chkno,amount,payamt from apartchk" + w + " order by ddate", App.DataName);
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                // The first four columns are copied as returned, then the date cell is rewritten
                // through App.AdjustDate.
                for (int c = 0; c < 4; c++) Grid1.Rows[r].Cells[c].Value = rs[i][c];
                Grid1.Rows[r].Cells[2].Value = App.AdjustDate(rs[i][2]);
                double a = Dbl(rs[i][4]), b = Dbl(rs[i][5]);
                Grid1.Rows[r].Cells[4].Value = a.ToString(App.Format);
                Grid1.Rows[r].Cells[5].Value = b.ToString(App.Format);
                // Remaining per row is amount minus paid; for example, 1000 and 400 give 600.
                Grid1.Rows[r].Cells[6].Value = (a - b).ToString(App.Format);
                t += a; p += b;
            }
            Total.Text = t.ToString(App.Format);
            Paid.Text = p.ToString(App.Format);
            // Rest equals the sum of the remaining column; with no rows, all three show a
            // formatted zero.
            Rest.Text = (t - p).ToString(App.Format);
        }
        private void Go_Click(object sender, EventArgs e)
        {
            // Reads the filters again on each press and clears the previous rows first.
            GetRec();
        }
    }
}
