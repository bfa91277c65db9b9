/*
 * Edits the list of students assigned to an activity, kept in the aassign table of App.TransName.
 * Picking an activity loads its rows into the grid. Picking a certificate refills Semister, and
 * picking a semister refills Cstudent from the student table of App.SchoolName. Add_Click appends
 * the chosen student unless already listed, and SaveRec replaces every stored row of the activity
 * with the grid contents; Num, Quote and Sel shape the values put into the SQL text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;
using System.Globalization;

namespace Simple12
{
    /// <summary>
    /// Students assigned to an activity (aassign in App.TransName: student number, name and a comment),
    /// from whom the activity notices pick.
    /// </summary>
    public class aassign : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private Label lActivity;
        private ComboBox Activity;
        private Label lCertificate;
        private ComboBox Certificate;
        private Label lSemister;
        private ComboBox Semister;
        private Label lCstudent;
        private ComboBox Cstudent;
        private DataGridView Grid1;
        private Button Add;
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
        /// Only Add and Save get click handlers here; the combo handlers are attached in the
        /// constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Cap = new Panel();
            this.Head = new Label();
            this.Cls = new LinkLabel();
            this.lActivity = new Label();
            this.Activity = new ComboBox();
            this.lCertificate = new Label();
            this.Certificate = new ComboBox();
            this.lSemister = new Label();
            this.Semister = new ComboBox();
            this.lCstudent = new Label();
            this.Cstudent = new ComboBox();
            this.Grid1 = new DataGridView();
            this.Add = new Button();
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
            this.Head.Text = "actassign";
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
            // lActivity
            // 
            this.lActivity.BackColor = System.Drawing.Color.Transparent;
            this.lActivity.Location = new System.Drawing.Point(30, 99);
            this.lActivity.Name = "lActivity";
            this.lActivity.Size = new System.Drawing.Size(110, 20);
            this.lActivity.Text = "activity";
            // 
            // Activity
            // 
            this.Activity.Location = new System.Drawing.Point(145, 96);
            this.Activity.Name = "Activity";
            this.Activity.Size = new System.Drawing.Size(220, 21);
            this.Activity.TabIndex = 1;
            this.Activity.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Activity.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Activity.FormattingEnabled = true;
            // 
            // lCertificate
            // 
            this.lCertificate.BackColor = System.Drawing.Color.Transparent;
            this.lCertificate.Location = new System.Drawing.Point(400, 99);
            this.lCertificate.Name = "lCertificate";
            this.lCertificate.Size = new System.Drawing.Size(110, 20);
            this.lCertificate.Text = "certificate";
            // 
            // Certificate
            // 
            this.Certificate.Location = new System.Drawing.Point(515, 96);
            this.Certificate.Name = "Certificate";
            this.Certificate.Size = new System.Drawing.Size(220, 21);
            this.Certificate.TabIndex = 2;
            this.Certificate.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Certificate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Certificate.FormattingEnabled = true;
            // 
            // lSemister
            // 
            this.lSemister.BackColor = System.Drawing.Color.Transparent;
            this.lSemister.Location = new System.Drawing.Point(30, 129);
            this.lSemister.Name = "lSemister";
            this.lSemister.Size = new System.Drawing.Size(110, 20);
            this.lSemister.Text = "semister";
            // 
            // Semister
            // 
            this.Semister.Location = new System.Drawing.Point(145, 126);
            this.Semister.Name = "Semister";
            this.Semister.Size = new System.Drawing.Size(220, 21);
            this.Semister.TabIndex = 3;
            this.Semister.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Semister.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Semister.FormattingEnabled = true;
            // 
            // lCstudent
            // 
            this.lCstudent.BackColor = System.Drawing.Color.Transparent;
            this.lCstudent.Location = new System.Drawing.Point(400, 129);
            this.lCstudent.Name = "lCstudent";
            this.lCstudent.Size = new System.Drawing.Size(110, 20);
            this.lCstudent.Text = "student";
            // 
            // Cstudent
            // 
            this.Cstudent.Location = new System.Drawing.Point(515, 126);
            this.Cstudent.Name = "Cstudent";
            this.Cstudent.Size = new System.Drawing.Size(220, 21);
            this.Cstudent.TabIndex = 4;
            this.Cstudent.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cstudent.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cstudent.FormattingEnabled = true;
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
            // 
            // Add
            // 
            this.Add.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Add.Location = new System.Drawing.Point(30, 558);
            this.Add.Name = "Add";
            this.Add.Size = new System.Drawing.Size(90, 30);
            this.Add.TabIndex = 60;
            this.Add.Text = "add";
            this.Add.UseVisualStyleBackColor = false;
            this.Add.Click += new System.EventHandler(this.Add_Click);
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
            // aassign
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.lActivity);
            this.Controls.Add(this.Activity);
            this.Controls.Add(this.lCertificate);
            this.Controls.Add(this.Certificate);
            this.Controls.Add(this.lSemister);
            this.Controls.Add(this.Semister);
            this.Controls.Add(this.lCstudent);
            this.Controls.Add(this.Cstudent);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.Add);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "aassign";
            this.Text = "aassign";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public aassign()
        {
            InitializeComponent();
            App.Rtl(this);
            ShapGrid();
            // Each combo handler is attached after its FillCombo call, so any selection change
            // made while filling does not reach it.
            App.FillCombo(Activity, "Activities", App.SchoolName);
            Activity.SelectedIndexChanged += new EventHandler(Activity_SelectedIndexChanged);
            App.FillCombo(Certificate, "certificates", App.SchoolName);
            Certificate.SelectedIndexChanged += new EventHandler(Certificate_SelectedIndexChanged);
            Semister.SelectedIndexChanged += new EventHandler(Semister_SelectedIndexChanged);
        }

        /// <summary>
        /// Parses and prints with the invariant culture, so the decimal point stays "." whatever
        /// the user's locale; " 12 " gives "12", while null or "abc" gives "0".
        /// </summary>
        private static string Num(string s)
        {
            double d;
            if (s != null && double.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return d.ToString(CultureInfo.InvariantCulture);
            return "0";
        }
        /// <summary>
        /// Doubles single quotes so the text fits inside a quoted SQL literal, e.g. it's becomes
        /// it''s; null becomes empty.
        /// </summary>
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

        private void Certificate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the list leaves no semister selected; Semister_SelectedIndexChanged empties
            // Cstudent and returns early in that state.
            Semister.Items.Clear();
            Semister.Text = "";
            if (Certificate.SelectedItem != null)
                App.FillCombo(Semister, "semisters", App.SchoolName, " where certificate=" + Sel(Certificate));
        }private void ShapGrid()
        {
            int c;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("num"));
            Grid1.Columns[c].Width = 80;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("name"));
            Grid1.Columns[c].Width = 250;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("comments"));
            Grid1.Columns[c].Width = 300;
        }
        private void Semister_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cstudent.Items.Clear();
            Cstudent.Text = "";
            if (Semister.SelectedItem == null) return;
            // Students must match both the certificate and the semister; each becomes an Item
            // whose Ref and Descx Add_Click later reads.
            List<List<string>> rs = DataAccess.ExecQuary("select reference,description from student where certificate=" + Sel(Certificate) + " and semister=" + Sel(Semister) + " order by reference", App.SchoolName);
            for (int i = 1; i < rs.Count; i++) Cstudent.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][1]));
        }
        private void Activity_SelectedIndexChanged(object sender, EventArgs e)
        {
            Grid1.Rows.Clear();
            if (Activity.SelectedItem == null) return;
            // Rows.Clear above drops any unsaved grid edits made for the previously selected
            // activity.
            List<List<string>> rs = DataAccess.ExecQuary("select reference,description,comments from aassign where activity=" + Sel(Activity), App.TransName);
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Cells[0].Value = rs[i][0];
                Grid1.Rows[r].Cells[1].Value = rs[i][1];
                Grid1.Rows[r].Cells[2].Value = rs[i][2];
            }
        }
        private void Add_Click(object sender, EventArgs e)
        {
            if (Cstudent.SelectedItem == null) return;
            Item s = (Item)Cstudent.SelectedItem;
            // Compares the text in column 0 with the student's Ref; a match returns without adding
            // a duplicate.
            for (int k = 0; k < Grid1.Rows.Count; k++)
                if (Convert.ToString(Grid1.Rows[k].Cells[0].Value) == s.Ref) return;
            int r = Grid1.Rows.Add();
            Grid1.Rows[r].Cells[0].Value = s.Ref;
            Grid1.Rows[r].Cells[1].Value = s.Descx;
        }
        /// <summary>
        /// Deletes every aassign row of the activity, then queues one insert per grid row, and
        /// sends all the statements in a single DataAccess.Exec call. Rows removed from the grid
        /// are therefore gone after saving, and the new-row placeholder and rows with an empty
        /// number are skipped.
        /// </summary>
        public void SaveRec()
        {
            List<string> sql = new List<string>();
            sql.Add("delete from aassign where activity=" + Sel(Activity));
            for (int k = 0; k < Grid1.Rows.Count; k++)
            {
                DataGridViewRow row = Grid1.Rows[k];
                if (row.IsNewRow || Convert.ToString(row.Cells[0].Value) == "") continue;
                // The number passes through Num, so text that isn't a number is stored as 0; name
                // and comment pass through Quote.
                sql.Add("insert into aassign(activity,reference,description,comments) values(" + Sel(Activity) + "," + Num(Convert.ToString(row.Cells[0].Value)) + ",'" +
                    Quote(Convert.ToString(row.Cells[1].Value)) + "','" + Quote(Convert.ToString(row.Cells[2].Value)) + "')");
            }
            DataAccess.Exec(sql, App.TransName);
        }
        private void Save_Click(object sender, EventArgs e)
        {
            // Without an activity, Sel would give "0", so saving is refused and a message is shown
            // in the current language.
            if (Activity.SelectedItem != null) SaveRec(); else MessageBox.Show(App.Lang == 0 ? "يجب تحديد النشاط" : "Activity Should Be Defined");
        }
    }
}
