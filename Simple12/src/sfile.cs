/*
 * Shows one student's record: the top labels come from the student row in App.SchoolName, and the
 * read-only grid lists, from App.TransName, the year's money totals followed by dated payments,
 * absences, activities and summed degrees per subject. Go_Click normalises the typed number with
 * Num and calls GetRec, which clears the labels and grid and refills them. Every grid row goes
 * through Line, so the three columns made in the constructor must stay in description, date, value
 * order. Names of the certificate, semister, activity and subject are looked up in App.SchoolName
 * with one query per value.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;
using System.Globalization;

namespace Simple12
{
    /// <summary>
    /// The file of one student: his data (student in App.SchoolName) and, for the year, what he owes (class
    /// fees, chosen subjects, bus) and has paid (feespay), his absences, activities and degrees.
    /// </summary>
    public class sfile : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private Label lStudent;
        private TextBox Student;
        private Label lSname;
        private Label Sname;
        private Label lScert;
        private Label Scert;
        private Label lSsem;
        private Label Ssem;
        private Label lSclass;
        private Label Sclass;
        private Label lSbdate;
        private Label Sbdate;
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
            this.lStudent = new Label();
            this.Student = new TextBox();
            this.lSname = new Label();
            this.Sname = new Label();
            this.lScert = new Label();
            this.Scert = new Label();
            this.lSsem = new Label();
            this.Ssem = new Label();
            this.lSclass = new Label();
            this.Sclass = new Label();
            this.lSbdate = new Label();
            this.Sbdate = new Label();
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
            this.Head.Text = "studentfile";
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
            // lStudent
            // 
            this.lStudent.BackColor = System.Drawing.Color.Transparent;
            this.lStudent.Location = new System.Drawing.Point(30, 99);
            this.lStudent.Name = "lStudent";
            this.lStudent.Size = new System.Drawing.Size(110, 20);
            this.lStudent.Text = "num";
            // 
            // Student
            // 
            this.Student.Location = new System.Drawing.Point(145, 96);
            this.Student.Name = "Student";
            this.Student.Size = new System.Drawing.Size(220, 21);
            this.Student.TabIndex = 1;
            this.Student.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // lSname
            // 
            this.lSname.BackColor = System.Drawing.Color.Transparent;
            this.lSname.Location = new System.Drawing.Point(400, 99);
            this.lSname.Name = "lSname";
            this.lSname.Size = new System.Drawing.Size(110, 20);
            this.lSname.Text = "name";
            // 
            // Sname
            // 
            this.Sname.Location = new System.Drawing.Point(515, 96);
            this.Sname.Name = "Sname";
            this.Sname.Size = new System.Drawing.Size(220, 21);
            this.Sname.TabIndex = 2;
            this.Sname.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // lScert
            // 
            this.lScert.BackColor = System.Drawing.Color.Transparent;
            this.lScert.Location = new System.Drawing.Point(30, 129);
            this.lScert.Name = "lScert";
            this.lScert.Size = new System.Drawing.Size(110, 20);
            this.lScert.Text = "certificate";
            // 
            // Scert
            // 
            this.Scert.Location = new System.Drawing.Point(145, 126);
            this.Scert.Name = "Scert";
            this.Scert.Size = new System.Drawing.Size(220, 21);
            this.Scert.TabIndex = 3;
            this.Scert.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // lSsem
            // 
            this.lSsem.BackColor = System.Drawing.Color.Transparent;
            this.lSsem.Location = new System.Drawing.Point(400, 129);
            this.lSsem.Name = "lSsem";
            this.lSsem.Size = new System.Drawing.Size(110, 20);
            this.lSsem.Text = "semister";
            // 
            // Ssem
            // 
            this.Ssem.Location = new System.Drawing.Point(515, 126);
            this.Ssem.Name = "Ssem";
            this.Ssem.Size = new System.Drawing.Size(220, 21);
            this.Ssem.TabIndex = 4;
            this.Ssem.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // lSclass
            // 
            this.lSclass.BackColor = System.Drawing.Color.Transparent;
            this.lSclass.Location = new System.Drawing.Point(30, 159);
            this.lSclass.Name = "lSclass";
            this.lSclass.Size = new System.Drawing.Size(110, 20);
            this.lSclass.Text = "class";
            // 
            // Sclass
            // 
            this.Sclass.Location = new System.Drawing.Point(145, 156);
            this.Sclass.Name = "Sclass";
            this.Sclass.Size = new System.Drawing.Size(220, 21);
            this.Sclass.TabIndex = 5;
            this.Sclass.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // lSbdate
            // 
            this.lSbdate.BackColor = System.Drawing.Color.Transparent;
            this.lSbdate.Location = new System.Drawing.Point(400, 159);
            this.lSbdate.Name = "lSbdate";
            this.lSbdate.Size = new System.Drawing.Size(110, 20);
            this.lSbdate.Text = "bdate";
            // 
            // Sbdate
            // 
            this.Sbdate.Location = new System.Drawing.Point(515, 156);
            this.Sbdate.Name = "Sbdate";
            this.Sbdate.Size = new System.Drawing.Size(220, 21);
            this.Sbdate.TabIndex = 6;
            this.Sbdate.BackColor = System.Drawing.Color.WhiteSmoke;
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
            // sfile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.lStudent);
            this.Controls.Add(this.Student);
            this.Controls.Add(this.lSname);
            this.Controls.Add(this.Sname);
            this.Controls.Add(this.lScert);
            this.Controls.Add(this.Scert);
            this.Controls.Add(this.lSsem);
            this.Controls.Add(this.Ssem);
            this.Controls.Add(this.lSclass);
            this.Controls.Add(this.Sclass);
            this.Controls.Add(this.lSbdate);
            this.Controls.Add(this.Sbdate);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.Go);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "sfile";
            this.Text = "sfile";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public sfile()
        {
            InitializeComponent();
            App.Rtl(this);
            // Line writes cells 0, 1 and 2 in this order, so adding or reordering columns here
            // shifts what each row shows.
            int c = Grid1.Columns.Add("", Dictionary.GetProgLabell("description"));
            Grid1.Columns[c].Width = 300;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("date"));
            Grid1.Columns[c].Width = 100;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("value"));
            Grid1.Columns[c].Width = 150;
        }

        /// <summary>
        /// Parses with the invariant culture and writes the number back in it, so " 0042 " becomes
        /// "42"; null or text that isn't a number gives "0".
        /// </summary>
        private static string Num(string s)
        {
            double d;
            if (s != null && double.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return d.ToString(CultureInfo.InvariantCulture);
            return "0";
        }
        /// <summary>
        /// Doubles each single quote for use inside a quoted SQL literal; null gives an empty
        /// string.
        /// </summary>
        private static string Quote(string s)
        {
            return s == null ? "" : s.Replace("'", "''");
        }
        /// <summary>
        /// Returns "0" when the combo has no selection, so a query still gets a number.
        /// </summary>
        private static string Sel(ComboBox c)
        {
            string s = DataBase.GetComboSelection(c);
            return s == "" ? "0" : s;
        }

        private void Line(string desc, string date, string value)
        {
            int r = Grid1.Rows.Add();
            Grid1.Rows[r].Cells[0].Value = desc;
            // The date goes through App.AdjustDate even when it is empty, as it is for the total
            // rows.
            Grid1.Rows[r].Cells[1].Value = App.AdjustDate(date);
            Grid1.Rows[r].Cells[2].Value = value;
        }
        private static double Dbl(string s)
        {
            double d;
            // Uses the current culture; a sum that comes back empty or can't be parsed counts as
            // 0.
            double.TryParse(s, out d);
            return d;
        }
        public void GetRec(string st)
        {
            Grid1.Rows.Clear();
            Sname.Text = ""; Scert.Text = ""; Ssem.Text = ""; Sclass.Text = ""; Sbdate.Text = "";
            // Every read here starts at row 1 and skips row 0, so fewer than two rows means no
            // such student and the form stays cleared.
            List<List<string>> rs = DataAccess.ExecQuary("select description,certificate,semister,class,bdate from student where reference=" + st, App.SchoolName);
            if (rs.Count < 2) return;
            Sname.Text = rs[1][0];
            Scert.Text = DataAccess.ExecVal("select description from certificates where reference=" + rs[1][1], App.SchoolName);
            Ssem.Text = DataAccess.ExecVal("select description from semisters where certificate=" + rs[1][1] + " and reference=" + rs[1][2], App.SchoolName);
            Sclass.Text = rs[1][3];
            Sbdate.Text = App.AdjustDate(rs[1][4]);
            // What the student owes, as the dashboard reckons it: class fees + chosen subjects + bus - paid.
            double fees = Dbl(DataAccess.ExecVal("select sum(amount) from fees where certificate=" + rs[1][1] + " and semister=" + rs[1][2] + " and class=" + Num(rs[1][3]), App.TransName));
            double subj = Dbl(DataAccess.ExecVal("select sum(amount) from subjadd where student=" + st, App.TransName));
            double bus = Dbl(DataAccess.ExecVal("select sum(amount) from bfees where student=" + st, App.TransName));
            double paid = Dbl(DataAccess.ExecVal("select sum(amount) from feespay where student=" + st, App.TransName));
            Line(Dictionary.GetProgLabel("fees"), "", fees.ToString(App.Format));
            Line(Dictionary.GetProgLabel("subjects"), "", subj.ToString(App.Format));
            Line(Dictionary.GetProgLabel("bus"), "", bus.ToString(App.Format));
            Line(Dictionary.GetProgLabel("paid"), "", paid.ToString(App.Format));
            // For example fees 1000, subjects 200, bus 300 and paid 600 give a due of 900; a
            // negative result means more was paid than owed.
            Line(Dictionary.GetProgLabel("due"), "", (fees + subj + bus - paid).ToString(App.Format));
            List<List<string>> ls = DataAccess.ExecQuary("select edate,amount,comment from feespay where student=" + st + " order by edate", App.TransName);
            // Each payment row is one part of the paid total above, with its comment appended to
            // the label.
            for (int i = 1; i < ls.Count; i++) Line(Dictionary.GetProgLabel("payments") + " " + ls[i][2], ls[i][0], ls[i][1]);
            ls = DataAccess.ExecQuary("select edate,comment from absence where reference=" + st + " order by edate", App.TransName);
            for (int i = 1; i < ls.Count; i++) Line(Dictionary.GetProgLabel("absence") + " " + ls[i][1], ls[i][0], "");
            ls = DataAccess.ExecQuary("select edate,activity,comments from activities where student=" + st + " order by edate", App.TransName);
            for (int i = 1; i < ls.Count; i++)
                Line(DataAccess.ExecVal("select description from activities where reference=" + ls[i][1], App.SchoolName) + " " + ls[i][2], ls[i][0], "");
            // Degrees are summed per subject over all rows, so several exams in one subject show
            // as one total with no date.
            ls = DataAccess.ExecQuary("select subject,sum(degree) from degrees where student=" + st + " group by subject", App.TransName);
            for (int i = 1; i < ls.Count; i++)
                Line(DataAccess.ExecVal("select description from subjects where reference=" + ls[i][0], App.SchoolName), "", ls[i][1]);
        }
        private void Go_Click(object sender, EventArgs e)
        {
            // Text that isn't a number becomes "0" through Num, so the query then looks for
            // reference 0.
            if (Student.Text != "") GetRec(Num(Student.Text));
        }
    }
}
