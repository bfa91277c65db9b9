/*
 * Shows one grid row per meetattend entry of the chosen meeting, with the owner's name, units,
 * summed meters, comment and date, and totals below the grid. The constructor builds the columns
 * and fills the meeting list. Selecting a meeting rebuilds the grid from the database, and the
 * Excel button hands the grid to App.ShowExcel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// Attendance of a meeting (meetattend): each owner registered with the units he holds and
    /// their area, his comment and the time he was registered, with the count of owners and the
    /// area they represent.
    /// </summary>
    public class meetrep : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private ComboBox Cmeet;
        private DataGridView Grid1;
        private Label label1;
        private Label Count;
        private Label label2;
        private Label Meters;
        private Button Excel;

        public meetrep()
        {
            InitializeComponent();
            App.Rtl(this);
            // Columns are added in the order in which the fill handler writes cells 0 to 4, so the
            // two must change together.
            int c = Grid1.Columns.Add("", Dictionary.GetProgLabell("name"));
            Grid1.Columns[c].Width = 220;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("units"));
            Grid1.Columns[c].Width = 180;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("meters"));
            Grid1.Columns[c].Width = 70;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("comment"));
            Grid1.Columns[c].Width = 200;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("date"));
            Grid1.Columns[c].Width = 90;
            // Meetings are listed newest first. Selecting index 0 raises
            // Cmeet_SelectedIndexChanged, which loads that meeting's attendance at once.
            List<List<string>> rs = DataAccess.ExecQuary("select ref,descx from meetings order by ref desc", App.DataName);
            for (int i = 1; i < rs.Count; i++)
                Cmeet.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][1]));
            if (Cmeet.Items.Count > 0) Cmeet.SelectedIndex = 0;
        }

        private void Cmeet_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The grid is cleared first, so an empty selection leaves it empty.
            Grid1.Rows.Clear();
            if (Cmeet.SelectedItem == null) return;
            string rf = ((Item)Cmeet.SelectedItem).Serial;
            double all = 0;
            // Attendees come in registration order. Each one costs two further queries, one for
            // the owner's name and one for the units.
            List<List<string>> rs = DataAccess.ExecQuary("select ownerd,comment,edate from meetattend where ref=" + rf + " order by edate", App.DataName);
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Cells[0].Value = DataAccess.ExecVal("select descx from custb where serial=" + rs[i][0], App.DataName);
                string units = "";
                double m = 0;
                List<List<string>> u = DataAccess.ExecQuary("select ref,meters from runits where owner=" + rs[i][0], App.DataName);
                for (int j = 1; j < u.Count; j++)
                {
                    // Unit refs are joined with single spaces, and meters that do not parse are
                    // left out of the sum. For example, units A1 (80) and A2 (x) give "A1 A2" and
                    // 80.
                    if (units != "") units += " ";
                    units += u[j][0];
                    double d;
                    if (double.TryParse(u[j][1], out d)) m += d;
                }
                Grid1.Rows[r].Cells[1].Value = units;
                Grid1.Rows[r].Cells[2].Value = m.ToString(App.Format);
                Grid1.Rows[r].Cells[3].Value = rs[i][1];
                Grid1.Rows[r].Cells[4].Value = App.AdjustDate(rs[i][2]);
                all += m;
            }
            // Count is the number of attendance rows, or 0 when the result holds only row 0.
            // Meters is the sum of every owner's meters.
            Count.Text = (rs.Count > 1 ? rs.Count - 1 : 0).ToString();
            Meters.Text = all.ToString(App.Format);
        }

        private void Excel_Click(object sender, EventArgs e)
        {
            App.ShowExcel(Grid1);
        }

        /// <summary>
        /// Disposes the designer components only on explicit disposal, then disposes the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the caption panel, meeting list, read-only grid without a new-row line, the
        /// count and meters totals and the Excel button. Cmeet's selection change and Excel's click
        /// are the handlers wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Cmeet = new System.Windows.Forms.ComboBox();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.Count = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Meters = new System.Windows.Forms.Label();
            this.Excel = new System.Windows.Forms.Button();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.DarkGray;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(12, 12);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(800, 52);
            this.Cap.TabIndex = 0;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(5, 6);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(300, 38);
            this.Head.TabIndex = 0;
            this.Head.Text = "attendance";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(818, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(30, 26);
            this.Cls.TabIndex = 1;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cmeet
            // 
            this.Cmeet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cmeet.FormattingEnabled = true;
            this.Cmeet.Location = new System.Drawing.Point(12, 76);
            this.Cmeet.Name = "Cmeet";
            this.Cmeet.Size = new System.Drawing.Size(400, 21);
            this.Cmeet.TabIndex = 2;
            this.Cmeet.SelectedIndexChanged += new System.EventHandler(this.Cmeet_SelectedIndexChanged);
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToAddRows = false;
            this.Grid1.BackgroundColor = System.Drawing.Color.White;
            this.Grid1.Location = new System.Drawing.Point(12, 106);
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            this.Grid1.Size = new System.Drawing.Size(800, 360);
            this.Grid1.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 478);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 20);
            this.label1.TabIndex = 4;
            this.label1.Text = "count";
            // 
            // Count
            // 
            this.Count.BackColor = System.Drawing.Color.White;
            this.Count.Location = new System.Drawing.Point(98, 478);
            this.Count.Name = "Count";
            this.Count.Size = new System.Drawing.Size(80, 20);
            this.Count.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(200, 478);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 20);
            this.label2.TabIndex = 6;
            this.label2.Text = "meters";
            // 
            // Meters
            // 
            this.Meters.BackColor = System.Drawing.Color.White;
            this.Meters.Location = new System.Drawing.Point(286, 478);
            this.Meters.Name = "Meters";
            this.Meters.Size = new System.Drawing.Size(100, 20);
            this.Meters.TabIndex = 7;
            // 
            // Excel
            // 
            this.Excel.BackColor = System.Drawing.Color.DimGray;
            this.Excel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Excel.ForeColor = System.Drawing.Color.White;
            this.Excel.Location = new System.Drawing.Point(729, 472);
            this.Excel.Name = "Excel";
            this.Excel.Size = new System.Drawing.Size(83, 46);
            this.Excel.TabIndex = 8;
            this.Excel.Text = "excel";
            this.Excel.UseVisualStyleBackColor = false;
            this.Excel.Click += new System.EventHandler(this.Excel_Click);
            // 
            // meetrep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(854, 530);
            this.Controls.Add(this.Excel);
            this.Controls.Add(this.Meters);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Count);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.Cmeet);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "meetrep";
            this.Text = "meetrep";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
