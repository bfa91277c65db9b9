/*
 * Shows a borderless window that picks a meeting from the meetings table and edits the vote count
 * of each of its agenda items. The constructor builds the controls, applies App.Rtl, creates the
 * grid columns and fills the combo box. It then attaches the selection handler. Choosing a meeting
 * loads its attendance count and agenda rows into the grid, and Save writes the grid back to the
 * votes table. All SQL is built by string concatenation, with numbers passed through Num and the
 * meeting key through Sel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;
using System.Globalization;

namespace Simple12
{
    /// <summary>
    /// The votes of a meeting: for each item of its agenda (meetingsd) the count of votes it got (votes in
    /// App.DataName), beside the count of owners who attended (meetattend).
    /// </summary>
    public class Meeting : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private Label lCmeet;
        private ComboBox Cmeet;
        private Label lAttend;
        private Label Attend;
        private DataGridView Grid1;
        private Button Save;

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
            this.lCmeet = new Label();
            this.Cmeet = new ComboBox();
            this.lAttend = new Label();
            this.Attend = new Label();
            this.Grid1 = new DataGridView();
            this.Save = new Button();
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
            this.Head.Text = "meetings";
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
            // lCmeet
            // 
            this.lCmeet.BackColor = System.Drawing.Color.Transparent;
            this.lCmeet.Location = new System.Drawing.Point(30, 99);
            this.lCmeet.Name = "lCmeet";
            this.lCmeet.Size = new System.Drawing.Size(110, 20);
            this.lCmeet.Text = "meeting";
            // 
            // Cmeet
            // 
            this.Cmeet.Location = new System.Drawing.Point(145, 96);
            this.Cmeet.Name = "Cmeet";
            this.Cmeet.Size = new System.Drawing.Size(220, 21);
            this.Cmeet.TabIndex = 1;
            this.Cmeet.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cmeet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cmeet.FormattingEnabled = true;
            // 
            // lAttend
            // 
            this.lAttend.BackColor = System.Drawing.Color.Transparent;
            this.lAttend.Location = new System.Drawing.Point(400, 99);
            this.lAttend.Name = "lAttend";
            this.lAttend.Size = new System.Drawing.Size(110, 20);
            this.lAttend.Text = "attendance";
            // 
            // Attend
            // 
            this.Attend.Location = new System.Drawing.Point(515, 96);
            this.Attend.Name = "Attend";
            this.Attend.Size = new System.Drawing.Size(220, 21);
            this.Attend.TabIndex = 2;
            this.Attend.BackColor = System.Drawing.Color.WhiteSmoke;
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
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Location = new System.Drawing.Point(30, 558);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(90, 30);
            this.Save.TabIndex = 60;
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Meeting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.lCmeet);
            this.Controls.Add(this.Cmeet);
            this.Controls.Add(this.lAttend);
            this.Controls.Add(this.Attend);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Meeting";
            this.Text = "Meeting";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public Meeting()
        {
            InitializeComponent();
            App.Rtl(this);
            ShapGrid();
            Grid1.AllowUserToAddRows = false;
            List<List<string>> rs = DataAccess.ExecQuary("select ref,descx from meetings order by ref desc", App.DataName);
            // Starts at index 1, so the first row ExecQuary returns is never added, here or in the
            // agenda loop.
            for (int i = 1; i < rs.Count; i++) Cmeet.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][1]));
            Cmeet.SelectedIndexChanged += new EventHandler(Cmeet_SelectedIndexChanged);
        }

        private static string Num(string s)
        {
            double d;
            // Parses with the invariant culture and writes the number back the same way, so "
            // 12.50 " becomes "12.5", while null, "abc" or "1,5" all become "0".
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
            // An empty selection becomes "0" so that the where clauses and inserts still get a
            // number.
            return s == "" ? "0" : s;
        }
        private void ShapGrid()
        {
            int c;
            // Column order is relied on by position: cell 0 is the item number and cell 2 is the
            // vote, and SaveRec reads them that way. Only the votes column is editable.
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("num"));
            Grid1.Columns[c].Width = 60;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("agenda"));
            Grid1.Columns[c].Width = 500;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("votes"));
            Grid1.Columns[c].Width = 100;
        }
        private void Cmeet_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clears the grid before the null check, so losing the selection leaves an empty grid
            // and no attendance.
            Grid1.Rows.Clear();
            Attend.Text = "";
            if (Cmeet.SelectedItem == null) return;
            string m = Sel(Cmeet);
            Attend.Text = DataAccess.ExecVal("select count(*) from meetattend where ref=" + m, App.DataName);
            List<List<string>> rs = DataAccess.ExecQuary("select ser,descx from meetingsd where ref=" + m + " order by ser", App.DataName);
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Cells[0].Value = rs[i][0];
                Grid1.Rows[r].Cells[1].Value = rs[i][1];
                Grid1.Rows[r].Cells[2].Value = DataAccess.ExecVal("select vote from votes where ref=" + m + " and ser=" + rs[i][0], App.DataName);
            }
        }
        public void SaveRec()
        {
            string m = Sel(Cmeet);
            List<string> sql = new List<string>();
            // Deleting every vote of the meeting first makes the save a full replace, so rows
            // missing from the grid are removed. The delete and the inserts go to Exec as one
            // list.
            sql.Add("delete from votes where ref=" + m);
            for (int k = 0; k < Grid1.Rows.Count; k++)
                sql.Add("insert into votes(ref,ser,vote) values(" + m + "," + Num(Convert.ToString(Grid1.Rows[k].Cells[0].Value)) + "," + Num(Convert.ToString(Grid1.Rows[k].Cells[2].Value)) + ")");
            DataAccess.Exec(sql, App.DataName);
        }
        private void Save_Click(object sender, EventArgs e)
        {
            // Without a chosen meeting nothing is saved, since Sel would otherwise key the rows as
            // meeting 0.
            if (Cmeet.SelectedItem != null) SaveRec();
        }
    }
}
