/*
 * Builds a ranked results table for one term from degrees in App.TransName. The constructor fills
 * the term combo and stores each term's semister and certificate in its Item. Go then calls
 * GetRec, which rebuilds the columns as number, name, one per distinct subject found, total and
 * rank. Students are summed and sorted by total, highest first. Each subject cell comes from a
 * separate sum query per student and subject, and names are read from App.SchoolName.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;
using System.Globalization;

namespace Simple12
{
    /// <summary>
    /// General results of a term: each student of the term's certificate and semister (room optional) with
    /// his degrees per subject summed from degrees (App.TransName), his total and his rank.
    /// </summary>
    public class result : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private Label lCterm;
        private ComboBox Cterm;
        private Label lRoom;
        private TextBox Room;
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
            this.lCterm = new Label();
            this.Cterm = new ComboBox();
            this.lRoom = new Label();
            this.Room = new TextBox();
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
            this.Head.Text = "generalresults";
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
            // lCterm
            // 
            this.lCterm.BackColor = System.Drawing.Color.Transparent;
            this.lCterm.Location = new System.Drawing.Point(30, 99);
            this.lCterm.Name = "lCterm";
            this.lCterm.Size = new System.Drawing.Size(110, 20);
            this.lCterm.Text = "term";
            // 
            // Cterm
            // 
            this.Cterm.Location = new System.Drawing.Point(145, 96);
            this.Cterm.Name = "Cterm";
            this.Cterm.Size = new System.Drawing.Size(220, 21);
            this.Cterm.TabIndex = 1;
            this.Cterm.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cterm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cterm.FormattingEnabled = true;
            // 
            // lRoom
            // 
            this.lRoom.BackColor = System.Drawing.Color.Transparent;
            this.lRoom.Location = new System.Drawing.Point(400, 99);
            this.lRoom.Name = "lRoom";
            this.lRoom.Size = new System.Drawing.Size(110, 20);
            this.lRoom.Text = "room";
            // 
            // Room
            // 
            this.Room.Location = new System.Drawing.Point(515, 96);
            this.Room.Name = "Room";
            this.Room.Size = new System.Drawing.Size(220, 21);
            this.Room.TabIndex = 2;
            this.Room.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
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
            // result
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.lCterm);
            this.Controls.Add(this.Cterm);
            this.Controls.Add(this.lRoom);
            this.Controls.Add(this.Room);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.Go);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "result";
            this.Text = "result";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public result()
        {
            InitializeComponent();
            App.Rtl(this);
            FillTerms(Cterm);
        }

        private static string Num(string s)
        {
            double d;
            // Here it keeps a typed room numeric in the filter, so a room of "A" filters on
            // room=0.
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

        // The terms of the year: Ref the term, Serial its semister, Price its certificate (as examd reads them).
        private void FillTerms(ComboBox c)
        {
            List<List<string>> rs = DataAccess.ExecQuary("select reference,description,semister,certificate from terms order by reference", App.TransName);
            for (int i = 1; i < rs.Count; i++)
            {
                Item it = new Item(rs[i][2], rs[i][0], rs[i][1]);
                // Price carries the certificate, which GetRec compares with degrees.certificate.
                it.Price = rs[i][3];
                c.Items.Add(it);
            }
        }
        private static double Dbl(string s)
        {
            double d;
            // Uses the current culture, unlike Num, and returns 0 when parsing fails.
            double.TryParse(s, out d);
            return d;
        }
        public void GetRec()
        {
            // The cast needs a selected Item, which Go_Click checks for.
            Item t = (Item)Cterm.SelectedItem;
            Grid1.Rows.Clear();
            // Columns are rebuilt on each run because the set of subjects changes with the term
            // and the room.
            Grid1.Columns.Clear();
            int c = Grid1.Columns.Add("", Dictionary.GetProgLabell("num"));
            Grid1.Columns[c].Width = 70;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("name"));
            Grid1.Columns[c].Width = 200;
            // The same filter narrows both the subject list and every sum below, so the columns
            // and the totals cover the same degrees.
            string w = " where term=" + t.Ref + " and certificate=" + t.Price + " and semister=" + t.Serial;
            // An empty room box drops the room condition and reports the whole term.
            if (Room.Text != "") w += " and room=" + Num(Room.Text);
            List<List<string>> subs = DataAccess.ExecQuary("select distinct subject from degrees" + w, App.TransName);
            for (int i = 1; i < subs.Count; i++)
            {
                c = Grid1.Columns.Add("", DataAccess.ExecVal("select description from subjects where reference=" + subs[i][0], App.SchoolName));
                Grid1.Columns[c].Width = 80;
            }
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("total"));
            Grid1.Columns[c].Width = 80;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("rank"));
            Grid1.Columns[c].Width = 60;
            // Sorted by total, highest first, so the row position i becomes the rank; equal totals
            // still get different ranks, following the query order.
            List<List<string>> st = DataAccess.ExecQuary("select student,sum(degree) from degrees" + w + " group by student order by sum(degree) desc", App.TransName);
            for (int i = 1; i < st.Count; i++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Cells[0].Value = st[i][0];
                Grid1.Rows[r].Cells[1].Value = DataAccess.ExecVal("select description from student where reference=" + st[i][0], App.SchoolName);
                for (int j = 1; j < subs.Count; j++)
                    Grid1.Rows[r].Cells[1 + j].Value = DataAccess.ExecVal("select sum(degree) from degrees" + w + " and student=" + st[i][0] + " and subject=" + subs[j][0], App.TransName);
                // With three subjects, subs.Count is 4, the subject columns are 2 to 4, the total
                // goes to column 5 and the rank to column 6.
                Grid1.Rows[r].Cells[subs.Count + 1].Value = Dbl(st[i][1]).ToString(App.Format);
                Grid1.Rows[r].Cells[subs.Count + 2].Value = i.ToString();
            }
        }
        private void Go_Click(object sender, EventArgs e)
        {
            // With no term selected there are no filter values, so nothing runs.
            if (Cterm.SelectedItem != null) GetRec();
        }
    }
}
