/*
 * Edits one row at a time of either the applicant table in App.TransName or, with flag 1, the
 * student table in App.SchoolName. The Table and DbName fields pick the table and database, and
 * every query in the class reads them. The list box holds every reference, and selecting an entry
 * loads that row into the fields. Saving deletes and then re-inserts the row under the same
 * reference, and it assigns the next free number when the reference is empty. Changing the
 * certificate refills the semester choices for that certificate.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;
using System.Globalization;

namespace Simple12
{
    /// <summary>
    /// One applicant (flag 0: applicant in App.TransName) or one student (flag 1: student in
    /// App.SchoolName): number, name, birth date, certificate, semister, gender (mtype 1 male, 0 female)
    /// and class, the columns the assignment, attendance, exams, buses and dashboard read.
    /// </summary>
    public class applicant : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private Label lReference;
        private TextBox Reference;
        private Label lDescription;
        private TextBox Description;
        private Label lBdate;
        private DateTimePicker Bdate;
        private Label lMtype;
        private ComboBox Mtype;
        private Label lCertificate;
        private ComboBox Certificate;
        private Label lSemister;
        private ComboBox Semister;
        private Label lCclass;
        private TextBox Cclass;
        private ListBox listBox1;
        private Button New;
        private Button Save;
        private Button Delete;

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
            this.lReference = new Label();
            this.Reference = new TextBox();
            this.lDescription = new Label();
            this.Description = new TextBox();
            this.lBdate = new Label();
            this.Bdate = new DateTimePicker();
            this.lMtype = new Label();
            this.Mtype = new ComboBox();
            this.lCertificate = new Label();
            this.Certificate = new ComboBox();
            this.lSemister = new Label();
            this.Semister = new ComboBox();
            this.lCclass = new Label();
            this.Cclass = new TextBox();
            this.listBox1 = new ListBox();
            this.New = new Button();
            this.Save = new Button();
            this.Delete = new Button();
            this.Cap.SuspendLayout();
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
            this.Head.Text = "applicants";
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
            // lReference
            // 
            this.lReference.BackColor = System.Drawing.Color.Transparent;
            this.lReference.Location = new System.Drawing.Point(30, 99);
            this.lReference.Name = "lReference";
            this.lReference.Size = new System.Drawing.Size(110, 20);
            this.lReference.Text = "num";
            // 
            // Reference
            // 
            this.Reference.Location = new System.Drawing.Point(145, 96);
            this.Reference.Name = "Reference";
            this.Reference.Size = new System.Drawing.Size(220, 21);
            this.Reference.TabIndex = 1;
            this.Reference.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // lDescription
            // 
            this.lDescription.BackColor = System.Drawing.Color.Transparent;
            this.lDescription.Location = new System.Drawing.Point(400, 99);
            this.lDescription.Name = "lDescription";
            this.lDescription.Size = new System.Drawing.Size(110, 20);
            this.lDescription.Text = "name";
            // 
            // Description
            // 
            this.Description.Location = new System.Drawing.Point(515, 96);
            this.Description.Name = "Description";
            this.Description.Size = new System.Drawing.Size(220, 21);
            this.Description.TabIndex = 2;
            this.Description.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // lBdate
            // 
            this.lBdate.BackColor = System.Drawing.Color.Transparent;
            this.lBdate.Location = new System.Drawing.Point(30, 129);
            this.lBdate.Name = "lBdate";
            this.lBdate.Size = new System.Drawing.Size(110, 20);
            this.lBdate.Text = "bdate";
            // 
            // Bdate
            // 
            this.Bdate.Location = new System.Drawing.Point(145, 126);
            this.Bdate.Name = "Bdate";
            this.Bdate.Size = new System.Drawing.Size(220, 21);
            this.Bdate.TabIndex = 3;
            this.Bdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lMtype
            // 
            this.lMtype.BackColor = System.Drawing.Color.Transparent;
            this.lMtype.Location = new System.Drawing.Point(400, 129);
            this.lMtype.Name = "lMtype";
            this.lMtype.Size = new System.Drawing.Size(110, 20);
            this.lMtype.Text = "gender";
            // 
            // Mtype
            // 
            this.Mtype.Location = new System.Drawing.Point(515, 126);
            this.Mtype.Name = "Mtype";
            this.Mtype.Size = new System.Drawing.Size(220, 21);
            this.Mtype.TabIndex = 4;
            this.Mtype.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Mtype.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Mtype.FormattingEnabled = true;
            // 
            // lCertificate
            // 
            this.lCertificate.BackColor = System.Drawing.Color.Transparent;
            this.lCertificate.Location = new System.Drawing.Point(30, 159);
            this.lCertificate.Name = "lCertificate";
            this.lCertificate.Size = new System.Drawing.Size(110, 20);
            this.lCertificate.Text = "certificate";
            // 
            // Certificate
            // 
            this.Certificate.Location = new System.Drawing.Point(145, 156);
            this.Certificate.Name = "Certificate";
            this.Certificate.Size = new System.Drawing.Size(220, 21);
            this.Certificate.TabIndex = 5;
            this.Certificate.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Certificate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Certificate.FormattingEnabled = true;
            // 
            // lSemister
            // 
            this.lSemister.BackColor = System.Drawing.Color.Transparent;
            this.lSemister.Location = new System.Drawing.Point(400, 159);
            this.lSemister.Name = "lSemister";
            this.lSemister.Size = new System.Drawing.Size(110, 20);
            this.lSemister.Text = "semister";
            // 
            // Semister
            // 
            this.Semister.Location = new System.Drawing.Point(515, 156);
            this.Semister.Name = "Semister";
            this.Semister.Size = new System.Drawing.Size(220, 21);
            this.Semister.TabIndex = 6;
            this.Semister.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Semister.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Semister.FormattingEnabled = true;
            // 
            // lCclass
            // 
            this.lCclass.BackColor = System.Drawing.Color.Transparent;
            this.lCclass.Location = new System.Drawing.Point(30, 189);
            this.lCclass.Name = "lCclass";
            this.lCclass.Size = new System.Drawing.Size(110, 20);
            this.lCclass.Text = "class";
            // 
            // Cclass
            // 
            this.Cclass.Location = new System.Drawing.Point(145, 186);
            this.Cclass.Name = "Cclass";
            this.Cclass.Size = new System.Drawing.Size(220, 21);
            this.Cclass.TabIndex = 7;
            this.Cclass.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // listBox1
            // 
            this.listBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(760, 96);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(200, 450);
            this.listBox1.TabIndex = 51;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // New
            // 
            this.New.BackColor = System.Drawing.Color.WhiteSmoke;
            this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.New.Location = new System.Drawing.Point(30, 558);
            this.New.Name = "New";
            this.New.Size = new System.Drawing.Size(90, 30);
            this.New.TabIndex = 60;
            this.New.Text = "new";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new System.EventHandler(this.New_Click);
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
            // Delete
            // 
            this.Delete.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Delete.Location = new System.Drawing.Point(230, 558);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(90, 30);
            this.Delete.TabIndex = 62;
            this.Delete.Text = "delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // applicant
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.lReference);
            this.Controls.Add(this.Reference);
            this.Controls.Add(this.lDescription);
            this.Controls.Add(this.Description);
            this.Controls.Add(this.lBdate);
            this.Controls.Add(this.Bdate);
            this.Controls.Add(this.lMtype);
            this.Controls.Add(this.Mtype);
            this.Controls.Add(this.lCertificate);
            this.Controls.Add(this.Certificate);
            this.Controls.Add(this.lSemister);
            this.Controls.Add(this.Semister);
            this.Controls.Add(this.lCclass);
            this.Controls.Add(this.Cclass);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.New);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.Delete);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "applicant";
            this.Text = "applicant";
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Defaults used when flag is anything other than 1.
        /// </summary>
        public string Table = "applicant";
        public string DbName = App.TransName;

        public applicant(int flag)
        {
            // Table and DbName must be set before FillList runs below, or the list would be read
            // from the applicant table.
            if (flag == 1) { Table = "student"; DbName = App.SchoolName; }
            InitializeComponent();
            App.Rtl(this);
            if (flag == 1) Head.Text = Dictionary.GetProgLabel("students");
            Mtype.Items.Add(new Item("1", "1", Dictionary.GetProgLabel("male")));
            Mtype.Items.Add(new Item("0", "0", Dictionary.GetProgLabel("female")));
            App.FillCombo(Certificate, "certificates", App.SchoolName);
            // The handler is attached after the certificates are filled, so it responds only to
            // later selection changes.
            Certificate.SelectedIndexChanged += new EventHandler(Certificate_SelectedIndexChanged);
            FillList();
        }

        /// <summary>
        /// Parses with the invariant culture and returns "0" for null or unparseable text, e.g. "
        /// 3.50 " gives "3.5" and "3a" gives "0".
        /// </summary>
        private static string Num(string s)
        {
            double d;
            if (s != null && double.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return d.ToString(CultureInfo.InvariantCulture);
            return "0";
        }
        /// <summary>
        /// Doubles single quotes for SQL string literals, e.g. O'Neil becomes O''Neil; null becomes
        /// an empty string.
        /// </summary>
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
        /// Rows start at index 1, skipping rs[0]. The reference is stored as the item's Ref, which
        /// listBox1_SelectedIndexChanged passes to GetRec.
        /// </summary>
        private void FillList()
        {
            listBox1.Items.Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select reference,description from " + Table + " order by reference", DbName);
            for (int i = 1; i < rs.Count; i++)
                listBox1.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][1]));
        }
        /// <summary>
        /// Setting SelectedIndex to -1 alone can leave typed text in the combo, so Text is emptied
        /// too.
        /// </summary>
        private void Clear()
        {
            Reference.Text = "";
            Description.Text = "";
            Bdate.Value = DateTime.Now;
            Mtype.SelectedIndex = -1; Mtype.Text = "";
            Certificate.SelectedIndex = -1; Certificate.Text = "";
            Semister.SelectedIndex = -1; Semister.Text = "";
            Cclass.Text = "";
        }
        public void SaveRec()
        {
            if (Reference.Text == "")
            {
                // This takes the highest reference plus one, e.g. 41 gives 42; an empty result
                // starts numbering at 1.
                string mx = DataAccess.ExecVal("select max(reference)+1 from " + Table + "", DbName);
                Reference.Text = mx == "" ? "1" : mx;
            }
            string R = Num(Reference.Text);
            List<string> sql = new List<string>();
            // The delete before the insert makes saving an existing reference replace its row
            // instead of adding a second one.
            sql.Add("delete from " + Table + " where reference=" + R);
            // The class field goes through Num, so non-numeric text is stored as 0, and flag is
            // always written as 0.
            sql.Add("insert into " + Table + "(reference,description,bdate,mtype,certificate,semister,class,flag) values(" + R + "," + "'" + Quote(Description.Text) + "'" + "," + "'" + Bdate.Value.ToString(App.DateFormat) + "'" + "," + Sel(Mtype) + "," + Sel(Certificate) + "," + Sel(Semister) + "," + Num(Cclass.Text) + "," + "0" + ")");
            DataAccess.Exec(sql, DbName);
            FillList();
        }
        public void GetRec(string rf)
        {
            // If no row matches, the form is left cleared, including Reference.
            Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select description,bdate,mtype,certificate,semister,class from " + Table + " where reference=" + Num(rf), DbName);
            if (rs.Count > 1)
            {
                Reference.Text = rf;
                Description.Text = rs[1][0];
                // An unparseable date keeps the current date that Clear set.
                try { Bdate.Value = DateTime.Parse(rs[1][1]); } catch (Exception) { }
                DataBase.SetComboSelection(Mtype, rs[1][2]);
                DataBase.SetComboSelection(Certificate, rs[1][3]);
                // Semister is set after Certificate: if a certificate change fires
                // Certificate_SelectedIndexChanged, that handler clears and refills Semister
                // first.
                DataBase.SetComboSelection(Semister, rs[1][4]);
                Cclass.Text = rs[1][5];
            }
        }
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox1.SelectedItem != null) GetRec(((Item)listBox1.SelectedItem).Ref);
        }
        private void New_Click(object sender, EventArgs e)
        {
            // With an empty reference, the next save allocates a new number instead of overwriting
            // the last record loaded.
            Reference.Text = "";
            Clear();
        }
        private void Save_Click(object sender, EventArgs e)
        {
            // Only the name is required; the other fields fall back to 0 through Num and Sel.
            if (Description.Text != "") SaveRec(); else MessageBox.Show(App.Lang == 0 ? "يجب تحديد البيانات" : "Data Should Be Entered");
        }
        private void Delete_Click(object sender, EventArgs e)
        {
            // Nothing is deleted unless a reference is loaded and Wind.Assert() returns true.
            if (Reference.Text != "" && Wind.Assert())
            {
                DataAccess.Exec("delete from " + Table + " where reference=" + Num(Reference.Text), DbName);
                Reference.Text = "";
                Clear();
                FillList();
            }
        }

        private void Certificate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Old semesters are removed first, so deselecting the certificate leaves the semester
            // list empty.
            Semister.Items.Clear();
            Semister.Text = "";
            if (Certificate.SelectedItem != null)
                App.FillCombo(Semister, "semisters", App.SchoolName, " where certificate=" + Sel(Certificate));
        }
    }
}
