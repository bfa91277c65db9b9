/*
 * Moves single lectures of a teacher's timetable to another teacher. Go_Click loads that teacher's
 * flag=0 rows from lects in App.TransName into a read-only grid, and each grid row is tagged with
 * its raw record. Selecting a row refills Cnew with the other teachers that teachsubj links to the
 * lecture's subject. Save_Click, once a row and a new teacher are picked, calls SaveRec, which
 * rewrites the matching lects rows to the new teacher and name and then reloads the grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;
using System.Globalization;

namespace Simple12
{
    /// <summary>
    /// Schedule change: a teacher's lectures in the timetable (lects in App.TransName); a lecture picked in
    /// the grid is handed to another teacher of its subject (teachsubj), and lects keeps the new teacher
    /// and his name.
    /// </summary>
    public class actde : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private Label lCteacher;
        private ComboBox Cteacher;
        private Label lCnew;
        private ComboBox Cnew;
        private DataGridView Grid1;
        private Button Go;
        private Button Save;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is read-only and users cannot add rows, so every row comes from GetRec and
        /// carries a Tag.
        /// </summary>
        private void InitializeComponent()
        {
            this.Cap = new Panel();
            this.Head = new Label();
            this.Cls = new LinkLabel();
            this.lCteacher = new Label();
            this.Cteacher = new ComboBox();
            this.lCnew = new Label();
            this.Cnew = new ComboBox();
            this.Grid1 = new DataGridView();
            this.Go = new Button();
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
            this.Head.Text = "schedualchg";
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
            // lCnew
            // 
            this.lCnew.BackColor = System.Drawing.Color.Transparent;
            this.lCnew.Location = new System.Drawing.Point(400, 99);
            this.lCnew.Name = "lCnew";
            this.lCnew.Size = new System.Drawing.Size(110, 20);
            this.lCnew.Text = "newteacher";
            // 
            // Cnew
            // 
            this.Cnew.Location = new System.Drawing.Point(515, 96);
            this.Cnew.Name = "Cnew";
            this.Cnew.Size = new System.Drawing.Size(220, 21);
            this.Cnew.TabIndex = 2;
            this.Cnew.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cnew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cnew.FormattingEnabled = true;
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
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Location = new System.Drawing.Point(130, 558);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(90, 30);
            this.Save.TabIndex = 61;
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // actde
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.lCteacher);
            this.Controls.Add(this.Cteacher);
            this.Controls.Add(this.lCnew);
            this.Controls.Add(this.Cnew);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.Go);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "actde";
            this.Text = "actde";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Full-row selection makes the current row stand for one whole lecture, and
        /// SelectionChanged keeps Cnew in step with it.
        /// </summary>
        public actde()
        {
            InitializeComponent();
            App.Rtl(this);
            ShapGrid();
            App.FillCombo(Cteacher, "teachers", App.SchoolName);
            Grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid1.SelectionChanged += new EventHandler(Grid1_SelectionChanged);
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
        /// Falls back to "0" when nothing is picked, so the query still gets a number.
        /// </summary>
        private static string Sel(ComboBox c)
        {
            string s = DataBase.GetComboSelection(c);
            return s == "" ? "0" : s;
        }
        /// <summary>
        /// GetRec fills cells 0 to 5 in this column order: day, lecture, subject, certificate,
        /// semister, room.
        /// </summary>
        private void ShapGrid()
        {
            int c;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("day"));
            Grid1.Columns[c].Width = 90;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("lecture"));
            Grid1.Columns[c].Width = 60;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("subject"));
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
        }
        public void GetRec()
        {
            Grid1.Rows.Clear();
            List<string> days = Dictionary.GetWeekDays();
            // The record indices used later are 0 serial, 1 term, 2 certificate, 3 semister, 4
            // room, 5 wday, 6 lect, 7 subject and 8 sdesc; rows are sorted by day, then by
            // lecture.
            List<List<string>> rs = DataAccess.ExecQuary("select serial,term,certificate,semister,room,wday,lect,subject,sdesc from lects where flag=0 and teacher=" + Sel(Cteacher) + " order by wday,lect", App.TransName);
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                // The row keeps what names its lecture: term, certificate, semister, room, day, lecture and subject.
                Grid1.Rows[r].Tag = rs[i];
                int d;
                // A wday from 1 to days.Count is shown as a day name, e.g. 3 gives days[2]; a
                // failed parse leaves d at 0, so the raw text is shown instead.
                int.TryParse(rs[i][5], out d);
                Grid1.Rows[r].Cells[0].Value = d >= 1 && d <= days.Count ? days[d - 1] : rs[i][5];
                Grid1.Rows[r].Cells[1].Value = rs[i][6];
                Grid1.Rows[r].Cells[2].Value = rs[i][8];
                Grid1.Rows[r].Cells[3].Value = DataAccess.ExecVal("select description from certificates where reference=" + rs[i][2], App.SchoolName);
                // A semister is found by certificate and reference together.
                Grid1.Rows[r].Cells[4].Value = DataAccess.ExecVal("select description from semisters where certificate=" + rs[i][2] + " and reference=" + rs[i][3], App.SchoolName);
                Grid1.Rows[r].Cells[5].Value = rs[i][4];
            }
        }
        private void Grid1_SelectionChanged(object sender, EventArgs e)
        {
            // Cnew is emptied first, so a teacher picked for the previous row can't be saved
            // against the new one.
            Cnew.Items.Clear();
            Cnew.Text = "";
            if (Grid1.CurrentRow == null || Grid1.CurrentRow.Tag == null) return;
            List<string> l = (List<string>)Grid1.CurrentRow.Tag;
            // l[7] is the lecture's subject; the current teacher is left out by comparing each
            // reference with Sel(Cteacher).
            List<List<string>> rs = DataAccess.ExecQuary("select distinct reference from teachsubj where include=1 and subject=" + l[7], App.SchoolName);
            for (int i = 1; i < rs.Count; i++)
                if (rs[i][0] != Sel(Cteacher))
                    Cnew.Items.Add(new Item(rs[i][0], rs[i][0], DataAccess.ExecVal("select description from teachers where reference=" + rs[i][0], App.SchoolName)));
        }
        public void SaveRec()
        {
            // Relies on the current row's Tag and on Cnew's selection, which Save_Click checks
            // before calling.
            List<string> l = (List<string>)Grid1.CurrentRow.Tag;
            Item t = (Item)Cnew.SelectedItem;
            // Matches on the old teacher, term, certificate, semister, room, day and lecture
            // rather than on serial, and every lects row meeting all of these gets the new teacher
            // and name.
            DataAccess.Exec("update lects set teacher=" + t.Serial + ",tdesc='" + Quote(t.Descx) + "' where teacher=" + Sel(Cteacher) + " and term=" + l[1] + " and certificate=" + l[2] +
                " and semister=" + l[3] + " and room=" + l[4] + " and wday=" + l[5] + " and lect=" + l[6], App.TransName);
            // After reloading, the moved lecture no longer belongs to Cteacher, so it drops out of
            // the grid.
            GetRec();
        }
        private void Go_Click(object sender, EventArgs e)
        {
            // Without a selected teacher, nothing is loaded.
            if (Cteacher.SelectedItem != null) GetRec();
        }
        private void Save_Click(object sender, EventArgs e)
        {
            if (Grid1.CurrentRow != null && Grid1.CurrentRow.Tag != null && Cnew.SelectedItem != null) SaveRec();
            else MessageBox.Show(App.Lang == 0 ? "يجب تحديد البيانات" : "Data Should Be Entered");
        }
    }
}
