/*
 * A borderless form that edits rows of the auths table in the App.DataName database. The list on
 * the right shows serial and descx for each row, and picking a row loads its fields into the text
 * boxes through GetRec. Save writes the boxes back through SaveRec, which replaces the row under
 * its serial and then reloads the list so the list matches the table. Text values pass through
 * Quote and numbers through Num before being joined into SQL.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;
using System.Globalization;

namespace Simple12
{
    /// <summary>
    /// The people who ask for entry permits (auths in App.DataName): name, company, title, kind (1 service
    /// provider, 2 contractor, 3 renter, 4 owner), phone, e-mail and password; the permits screen prints
    /// them on each permit.
    /// </summary>
    public class Authers : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private Label lReference;
        private TextBox Reference;
        private Label lDescription;
        private TextBox Description;
        private Label lCompany;
        private TextBox Company;
        private Label lTitle;
        private TextBox Title;
        private Label lAtype;
        private ComboBox Atype;
        private Label lPhone;
        private TextBox Phone;
        private Label lEmail;
        private TextBox Email;
        private Label lPass;
        private TextBox Pass;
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
            this.lCompany = new Label();
            this.Company = new TextBox();
            this.lTitle = new Label();
            this.Title = new TextBox();
            this.lAtype = new Label();
            this.Atype = new ComboBox();
            this.lPhone = new Label();
            this.Phone = new TextBox();
            this.lEmail = new Label();
            this.Email = new TextBox();
            this.lPass = new Label();
            this.Pass = new TextBox();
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
            this.Head.Text = "authdata";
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
            // lCompany
            // 
            this.lCompany.BackColor = System.Drawing.Color.Transparent;
            this.lCompany.Location = new System.Drawing.Point(30, 129);
            this.lCompany.Name = "lCompany";
            this.lCompany.Size = new System.Drawing.Size(110, 20);
            this.lCompany.Text = "company";
            // 
            // Company
            // 
            this.Company.Location = new System.Drawing.Point(145, 126);
            this.Company.Name = "Company";
            this.Company.Size = new System.Drawing.Size(220, 21);
            this.Company.TabIndex = 3;
            this.Company.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // lTitle
            // 
            this.lTitle.BackColor = System.Drawing.Color.Transparent;
            this.lTitle.Location = new System.Drawing.Point(400, 129);
            this.lTitle.Name = "lTitle";
            this.lTitle.Size = new System.Drawing.Size(110, 20);
            this.lTitle.Text = "title";
            // 
            // Title
            // 
            this.Title.Location = new System.Drawing.Point(515, 126);
            this.Title.Name = "Title";
            this.Title.Size = new System.Drawing.Size(220, 21);
            this.Title.TabIndex = 4;
            this.Title.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // lAtype
            // 
            this.lAtype.BackColor = System.Drawing.Color.Transparent;
            this.lAtype.Location = new System.Drawing.Point(30, 159);
            this.lAtype.Name = "lAtype";
            this.lAtype.Size = new System.Drawing.Size(110, 20);
            this.lAtype.Text = "type";
            // 
            // Atype
            // 
            this.Atype.Location = new System.Drawing.Point(145, 156);
            this.Atype.Name = "Atype";
            this.Atype.Size = new System.Drawing.Size(220, 21);
            this.Atype.TabIndex = 5;
            this.Atype.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Atype.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Atype.FormattingEnabled = true;
            // 
            // lPhone
            // 
            this.lPhone.BackColor = System.Drawing.Color.Transparent;
            this.lPhone.Location = new System.Drawing.Point(400, 159);
            this.lPhone.Name = "lPhone";
            this.lPhone.Size = new System.Drawing.Size(110, 20);
            this.lPhone.Text = "phone";
            // 
            // Phone
            // 
            this.Phone.Location = new System.Drawing.Point(515, 156);
            this.Phone.Name = "Phone";
            this.Phone.Size = new System.Drawing.Size(220, 21);
            this.Phone.TabIndex = 6;
            this.Phone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // lEmail
            // 
            this.lEmail.BackColor = System.Drawing.Color.Transparent;
            this.lEmail.Location = new System.Drawing.Point(30, 189);
            this.lEmail.Name = "lEmail";
            this.lEmail.Size = new System.Drawing.Size(110, 20);
            this.lEmail.Text = "email";
            // 
            // Email
            // 
            this.Email.Location = new System.Drawing.Point(145, 186);
            this.Email.Name = "Email";
            this.Email.Size = new System.Drawing.Size(220, 21);
            this.Email.TabIndex = 7;
            this.Email.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // lPass
            // 
            this.lPass.BackColor = System.Drawing.Color.Transparent;
            this.lPass.Location = new System.Drawing.Point(400, 189);
            this.lPass.Name = "lPass";
            this.lPass.Size = new System.Drawing.Size(110, 20);
            this.lPass.Text = "password";
            // 
            // Pass
            // 
            this.Pass.Location = new System.Drawing.Point(515, 186);
            this.Pass.Name = "Pass";
            this.Pass.Size = new System.Drawing.Size(220, 21);
            this.Pass.TabIndex = 8;
            this.Pass.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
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
            // Authers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.lReference);
            this.Controls.Add(this.Reference);
            this.Controls.Add(this.lDescription);
            this.Controls.Add(this.Description);
            this.Controls.Add(this.lCompany);
            this.Controls.Add(this.Company);
            this.Controls.Add(this.lTitle);
            this.Controls.Add(this.Title);
            this.Controls.Add(this.lAtype);
            this.Controls.Add(this.Atype);
            this.Controls.Add(this.lPhone);
            this.Controls.Add(this.Phone);
            this.Controls.Add(this.lEmail);
            this.Controls.Add(this.Email);
            this.Controls.Add(this.lPass);
            this.Controls.Add(this.Pass);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.New);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.Delete);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Authers";
            this.Text = "Authers";
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public Authers()
        {
            InitializeComponent();
            App.Rtl(this);
            // This fixed list gives the four kinds, and the drop-down shows them in this order.
            Atype.Items.Add(new Item("1", "1", "مقدم خدمة"));
            Atype.Items.Add(new Item("2", "2", "مقاول"));
            Atype.Items.Add(new Item("3", "3", "مستأجر"));
            Atype.Items.Add(new Item("4", "4", "مالك"));
            FillList();
        }

        /// <summary>
        /// Turns text into an invariant-culture number for SQL, so "12.50" gives "12.5" and " 7 "
        /// gives "7". Null, empty or non-numeric text gives "0", so the serial queries then look
        /// for serial 0.
        /// </summary>
        private static string Num(string s)
        {
            double d;
            if (s != null && double.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return d.ToString(CultureInfo.InvariantCulture);
            return "0";
        }
        /// <summary>
        /// Doubles single quotes so that it's becomes it''s inside a SQL string literal, and turns
        /// null into an empty string.
        /// </summary>
        private static string Quote(string s)
        {
            return s == null ? "" : s.Replace("'", "''");
        }
        /// <summary>
        /// An empty combo selection is written as 0, so the atype value in the insert is never
        /// blank.
        /// </summary>
        private static string Sel(ComboBox c)
        {
            string s = DataBase.GetComboSelection(c);
            return s == "" ? "0" : s;
        }

        private void FillList()
        {
            listBox1.Items.Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select serial,descx from auths order by serial", App.DataName);
            // The loop skips the first row of the result and reads data from index 1. Column 0 is
            // serial and column 1 is descx. GetRec reads rs[1] in the same way.
            for (int i = 1; i < rs.Count; i++)
                listBox1.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][1]));
        }
        private void Clear()
        {
            Reference.Text = "";
            Description.Text = "";
            Company.Text = "";
            Title.Text = "";
            // Both steps are needed because Atype is editable: resetting the index alone could
            // leave typed text in the box.
            Atype.SelectedIndex = -1; Atype.Text = "";
            Phone.Text = "";
            Email.Text = "";
            Pass.Text = "";
        }
        public void SaveRec()
        {
            // An empty reference marks a new record. It takes max(serial)+1, so serials 1, 2, 5
            // give 6. When the query returns an empty string, as on an empty table, it takes "1".
            if (Reference.Text == "")
            {
                string mx = DataAccess.ExecVal("select max(serial)+1 from auths", App.DataName);
                Reference.Text = mx == "" ? "1" : mx;
            }
            string R = Num(Reference.Text);
            List<string> sql = new List<string>();
            // Deleting first and then inserting under the same serial lets one path serve both new
            // and existing rows. Both statements go to DataAccess.Exec together, in this order.
            sql.Add("delete from auths where serial=" + R);
            // The password box is stored in the zip column, and GetRec reads it back from there.
            sql.Add("insert into auths(serial,descx,company,title,atype,phone,email,zip) values(" + R + "," + "'" + Quote(Description.Text) + "'" + "," + "'" + Quote(Company.Text) + "'" + "," + "'" + Quote(Title.Text) + "'" + "," + Sel(Atype) + "," + "'" + Quote(Phone.Text) + "'" + "," + "'" + Quote(Email.Text) + "'" + "," + "'" + Quote(Pass.Text) + "'" + ")");
            DataAccess.Exec(sql, App.DataName);
            FillList();
        }
        public void GetRec(string rf)
        {
            Clear();
            // Clear runs first, so when no row matches (Count of 1 or less) the form stays empty
            // instead of keeping the previous record.
            List<List<string>> rs = DataAccess.ExecQuary("select descx,company,title,atype,phone,email,zip from auths where serial=" + Num(rf), App.DataName);
            if (rs.Count > 1)
            {
                // Reference keeps rf exactly as given, so a later SaveRec reuses this serial
                // rather than making a new one.
                Reference.Text = rf;
                Description.Text = rs[1][0];
                Company.Text = rs[1][1];
                Title.Text = rs[1][2];
                DataBase.SetComboSelection(Atype, rs[1][3]);
                Phone.Text = rs[1][4];
                Email.Text = rs[1][5];
                Pass.Text = rs[1][6];
            }
        }
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox1.SelectedItem != null) GetRec(((Item)listBox1.SelectedItem).Ref);
        }
        private void New_Click(object sender, EventArgs e)
        {
            Reference.Text = "";
            Clear();
        }
        private void Save_Click(object sender, EventArgs e)
        {
            // The name box is the only field that must be filled before saving.
            if (Description.Text != "") SaveRec(); else MessageBox.Show(App.Lang == 0 ? "يجب تحديد البيانات" : "Data Should Be Entered");
        }
        private void Delete_Click(object sender, EventArgs e)
        {
            // Nothing happens when Reference is empty or Wind.Assert returns false.
            if (Reference.Text != "" && Wind.Assert())
            {
                DataAccess.Exec("delete from auths where serial=" + Num(Reference.Text), App.DataName);
                Reference.Text = "";
                Clear();
                FillList();
            }
        }
    }
}
