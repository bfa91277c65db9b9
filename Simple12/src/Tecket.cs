/*
 * Edits one ticket at a time and lists the open ones (flag 0, newest first). Picking a list entry
 * loads that ticket through GetRec, which puts its serial in the Serial label. That label is the
 * shared state: it decides whether SaveRec inserts a new ticket plus its tecketd row or updates
 * the stored one, and whether leaving Phone looks up a caller. New clears the form, so the next
 * save inserts.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;
using System.Globalization;

namespace Simple12
{
    /// <summary>
    /// A complaint ticket (tecket in App.TransName): the caller's phone, name and e-mail (filled from the
    /// registered callers, teckers), the unit, the subject (types of type 2), the complaint and the
    /// employee it goes to. Saving a new ticket hands it to that employee (a tecketd row), where his
    /// tickets, the pending tickets and the callers' screen find it. The list holds the open tickets.
    /// </summary>
    public class Tecket : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private Label lSerial;
        private Label Serial;
        private Label lPhone;
        private TextBox Phone;
        private Label lDescx;
        private TextBox Descx;
        private Label lEmail;
        private TextBox Email;
        private Label lUref;
        private TextBox Uref;
        private Label lCat;
        private ComboBox Cat;
        private Label lCemp;
        private ComboBox Cemp;
        private Label lDays;
        private TextBox Days;
        private Label lMemo;
        private TextBox Memo;
        private ListBox listBox1;
        private Button New;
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
            this.lSerial = new Label();
            this.Serial = new Label();
            this.lPhone = new Label();
            this.Phone = new TextBox();
            this.lDescx = new Label();
            this.Descx = new TextBox();
            this.lEmail = new Label();
            this.Email = new TextBox();
            this.lUref = new Label();
            this.Uref = new TextBox();
            this.lCat = new Label();
            this.Cat = new ComboBox();
            this.lCemp = new Label();
            this.Cemp = new ComboBox();
            this.lDays = new Label();
            this.Days = new TextBox();
            this.lMemo = new Label();
            this.Memo = new TextBox();
            this.listBox1 = new ListBox();
            this.New = new Button();
            this.Save = new Button();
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
            this.Head.Text = "teckets";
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
            // lSerial
            // 
            this.lSerial.BackColor = System.Drawing.Color.Transparent;
            this.lSerial.Location = new System.Drawing.Point(30, 99);
            this.lSerial.Name = "lSerial";
            this.lSerial.Size = new System.Drawing.Size(110, 20);
            this.lSerial.Text = "num";
            // 
            // Serial
            // 
            this.Serial.Location = new System.Drawing.Point(145, 96);
            this.Serial.Name = "Serial";
            this.Serial.Size = new System.Drawing.Size(220, 21);
            this.Serial.TabIndex = 1;
            this.Serial.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // lPhone
            // 
            this.lPhone.BackColor = System.Drawing.Color.Transparent;
            this.lPhone.Location = new System.Drawing.Point(400, 99);
            this.lPhone.Name = "lPhone";
            this.lPhone.Size = new System.Drawing.Size(110, 20);
            this.lPhone.Text = "phone";
            // 
            // Phone
            // 
            this.Phone.Location = new System.Drawing.Point(515, 96);
            this.Phone.Name = "Phone";
            this.Phone.Size = new System.Drawing.Size(220, 21);
            this.Phone.TabIndex = 2;
            this.Phone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // lDescx
            // 
            this.lDescx.BackColor = System.Drawing.Color.Transparent;
            this.lDescx.Location = new System.Drawing.Point(30, 129);
            this.lDescx.Name = "lDescx";
            this.lDescx.Size = new System.Drawing.Size(110, 20);
            this.lDescx.Text = "name";
            // 
            // Descx
            // 
            this.Descx.Location = new System.Drawing.Point(145, 126);
            this.Descx.Name = "Descx";
            this.Descx.Size = new System.Drawing.Size(220, 21);
            this.Descx.TabIndex = 3;
            this.Descx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // lEmail
            // 
            this.lEmail.BackColor = System.Drawing.Color.Transparent;
            this.lEmail.Location = new System.Drawing.Point(400, 129);
            this.lEmail.Name = "lEmail";
            this.lEmail.Size = new System.Drawing.Size(110, 20);
            this.lEmail.Text = "email";
            // 
            // Email
            // 
            this.Email.Location = new System.Drawing.Point(515, 126);
            this.Email.Name = "Email";
            this.Email.Size = new System.Drawing.Size(220, 21);
            this.Email.TabIndex = 4;
            this.Email.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // lUref
            // 
            this.lUref.BackColor = System.Drawing.Color.Transparent;
            this.lUref.Location = new System.Drawing.Point(30, 159);
            this.lUref.Name = "lUref";
            this.lUref.Size = new System.Drawing.Size(110, 20);
            this.lUref.Text = "unit";
            // 
            // Uref
            // 
            this.Uref.Location = new System.Drawing.Point(145, 156);
            this.Uref.Name = "Uref";
            this.Uref.Size = new System.Drawing.Size(220, 21);
            this.Uref.TabIndex = 5;
            this.Uref.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // lCat
            // 
            this.lCat.BackColor = System.Drawing.Color.Transparent;
            this.lCat.Location = new System.Drawing.Point(400, 159);
            this.lCat.Name = "lCat";
            this.lCat.Size = new System.Drawing.Size(110, 20);
            this.lCat.Text = "subject";
            // 
            // Cat
            // 
            this.Cat.Location = new System.Drawing.Point(515, 156);
            this.Cat.Name = "Cat";
            this.Cat.Size = new System.Drawing.Size(220, 21);
            this.Cat.TabIndex = 6;
            this.Cat.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cat.FormattingEnabled = true;
            // 
            // lCemp
            // 
            this.lCemp.BackColor = System.Drawing.Color.Transparent;
            this.lCemp.Location = new System.Drawing.Point(30, 189);
            this.lCemp.Name = "lCemp";
            this.lCemp.Size = new System.Drawing.Size(110, 20);
            this.lCemp.Text = "employee";
            // 
            // Cemp
            // 
            this.Cemp.Location = new System.Drawing.Point(145, 186);
            this.Cemp.Name = "Cemp";
            this.Cemp.Size = new System.Drawing.Size(220, 21);
            this.Cemp.TabIndex = 7;
            this.Cemp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cemp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cemp.FormattingEnabled = true;
            // 
            // lDays
            // 
            this.lDays.BackColor = System.Drawing.Color.Transparent;
            this.lDays.Location = new System.Drawing.Point(400, 189);
            this.lDays.Name = "lDays";
            this.lDays.Size = new System.Drawing.Size(110, 20);
            this.lDays.Text = "days";
            // 
            // Days
            // 
            this.Days.Location = new System.Drawing.Point(515, 186);
            this.Days.Name = "Days";
            this.Days.Size = new System.Drawing.Size(220, 21);
            this.Days.TabIndex = 8;
            this.Days.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // lMemo
            // 
            this.lMemo.BackColor = System.Drawing.Color.Transparent;
            this.lMemo.Location = new System.Drawing.Point(30, 219);
            this.lMemo.Name = "lMemo";
            this.lMemo.Size = new System.Drawing.Size(110, 20);
            this.lMemo.Text = "complain";
            // 
            // Memo
            // 
            this.Memo.Location = new System.Drawing.Point(145, 216);
            this.Memo.Name = "Memo";
            this.Memo.Size = new System.Drawing.Size(220, 21);
            this.Memo.TabIndex = 9;
            this.Memo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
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
            // Tecket
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.lSerial);
            this.Controls.Add(this.Serial);
            this.Controls.Add(this.lPhone);
            this.Controls.Add(this.Phone);
            this.Controls.Add(this.lDescx);
            this.Controls.Add(this.Descx);
            this.Controls.Add(this.lEmail);
            this.Controls.Add(this.Email);
            this.Controls.Add(this.lUref);
            this.Controls.Add(this.Uref);
            this.Controls.Add(this.lCat);
            this.Controls.Add(this.Cat);
            this.Controls.Add(this.lCemp);
            this.Controls.Add(this.Cemp);
            this.Controls.Add(this.lDays);
            this.Controls.Add(this.Days);
            this.Controls.Add(this.lMemo);
            this.Controls.Add(this.Memo);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.New);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Tecket";
            this.Text = "Tecket";
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public Tecket()
        {
            InitializeComponent();
            App.Rtl(this);
            Memo.Multiline = true;
            Memo.Height = 80;
            DataBase.FillData("ref", "descx", "types where type=2", App.DataName, Cat);
            DataBase.FillType(Cemp, "13");
            Phone.Leave += new EventHandler(Phone_Leave);
            FillList();
        }

        private static string Num(string s)
        {
            double d;
            // Parses with the invariant culture and writes back the parsed number, so only numeric
            // text reaches the SQL: " 3.5 " gives 3.5, while "1,000", "abc", "" or null give 0.
            if (s != null && double.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return d.ToString(CultureInfo.InvariantCulture);
            return "0";
        }
        private static string Quote(string s)
        {
            return s == null ? "" : s.Replace("'", "''");
        }
        private static string Sel(ComboBox c)
        {
            // An empty selection becomes 0 so the numeric column still gets a value.
            string s = DataBase.GetComboSelection(c);
            return s == "" ? "0" : s;
        }

        private void FillList()
        {
            listBox1.Items.Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select serial,descx from tecket where flag=0 order by serial desc", App.TransName);
            // Each entry shows serial and name; its Ref carries the serial that
            // listBox1_SelectedIndexChanged passes to GetRec.
            for (int i = 1; i < rs.Count; i++) listBox1.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][0] + " " + rs[i][1]));
        }
        private void Phone_Leave(object sender, EventArgs e)
        {
            // A registered caller brings his name and e-mail.
            if (Phone.Text == "" || Serial.Text != "") return;
            // The check above runs the lookup only for an unsaved ticket, so a loaded ticket's
            // caller fields are not overwritten. The first matching caller wins; no match leaves
            // the fields as typed.
            List<List<string>> rs = DataAccess.ExecQuary("select descx,email from teckers where phone='" + Quote(Phone.Text) + "'", App.DataName);
            if (rs.Count > 1)
            {
                Descx.Text = rs[1][0];
                Email.Text = rs[1][1];
            }
        }
        private void Clear()
        {
            Serial.Text = ""; Phone.Text = ""; Descx.Text = ""; Email.Text = ""; Uref.Text = ""; Days.Text = ""; Memo.Text = "";
            Cat.SelectedIndex = -1; Cat.Text = "";
            Cemp.SelectedIndex = -1; Cemp.Text = "";
        }
        public void SaveRec()
        {
            // One timestamp serves as edate and cdate of the ticket and as edate of its tecketd
            // row.
            string now = DateTime.Now.ToString(App.DateFormat);
            if (Serial.Text == "")
            {
                DataAccess.Exec("insert into tecket(edate,emp,phone,descx,ref,owner,renter,cat,memo,flag,cdate,days,email) values('" + now + "'," + Sel(Cemp) + ",'" + Quote(Phone.Text) + "','" +
                    Quote(Descx.Text) + "','" + Quote(Uref.Text) + "',0,0," + Sel(Cat) + ",'" + Quote(Memo.Text) + "',0,'" + now + "'," + Num(Days.Text) + ",'" + Quote(Email.Text) + "')", App.TransName);
                // The new serial is read back as max(serial) and kept in Serial, so the next save
                // updates this ticket instead of inserting it again.
                Serial.Text = DataAccess.ExecVal("select max(serial) from tecket", App.TransName);
                // Hands the ticket to the chosen employee under the same serial, phone and name.
                DataAccess.Exec("insert into tecketd(serial,edate,emp,phone,descx,flag) values(" + Serial.Text + ",'" + now + "'," + Sel(Cemp) + ",'" + Quote(Phone.Text) + "','" + Quote(Descx.Text) + "',0)", App.TransName);
            }
            else
                DataAccess.Exec("update tecket set phone='" + Quote(Phone.Text) + "',descx='" + Quote(Descx.Text) + "',ref='" + Quote(Uref.Text) + "',cat=" + Sel(Cat) + ",memo='" + Quote(Memo.Text) +
                    "',days=" + Num(Days.Text) + ",email='" + Quote(Email.Text) + "' where serial=" + Serial.Text, App.TransName);
            // An update writes caller, unit, subject, complaint, days and e-mail only; emp, the
            // dates, flag and the tecketd row keep their stored values. The list is refilled after
            // either path.
            FillList();
        }
        public void GetRec(string rf)
        {
            Clear();
            // Clear runs first, so a serial with no row leaves the form empty; Num keeps the
            // serial numeric in the query.
            List<List<string>> rs = DataAccess.ExecQuary("select phone,descx,email,ref,cat,emp,days,memo from tecket where serial=" + Num(rf), App.TransName);
            if (rs.Count < 2) return;
            Serial.Text = rf;
            Phone.Text = rs[1][0]; Descx.Text = rs[1][1]; Email.Text = rs[1][2]; Uref.Text = rs[1][3];
            DataBase.SetComboSelection(Cat, rs[1][4]);
            DataBase.SetComboSelection(Cemp, rs[1][5]);
            Days.Text = rs[1][6]; Memo.Text = rs[1][7];
        }
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Nothing is loaded when the selection is empty.
            if (listBox1.SelectedItem != null) GetRec(((Item)listBox1.SelectedItem).Ref);
        }
        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }
        private void Save_Click(object sender, EventArgs e)
        {
            // A save needs a phone, a complaint and an employee picked from the list. App.Lang 0
            // picks the first message, any other value the English one.
            if (Phone.Text != "" && Memo.Text != "" && Cemp.SelectedItem != null) SaveRec();
            else MessageBox.Show(App.Lang == 0 ? "يجب تحديد البيانات" : "Data Should Be Entered");
        }
    }
}
