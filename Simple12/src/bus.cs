/*
 * Edits student bus-fee records in the bfees table of App.TransName. The list on the right shows
 * every record by reference, and selecting one loads it into the fields. Save rewrites the record
 * under its reference, and gives a new record the next free number. Delete removes a record after
 * a Wind.Assert() check. Typing a student number looks up the student's name, and on save the
 * student's certificate and semester, in App.SchoolName.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;
using System.Globalization;

namespace Simple12
{
    /// <summary>
    /// A student's bus subscription (bfees in App.TransName): his area (enterprise type 14), address
    /// (comment), fee and date. The bus allocation lists a bus area's subscribers with that address; the
    /// dashboard adds the fee to what the student owes.
    /// </summary>
    public class bus : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private Label lReference;
        private TextBox Reference;
        private Label lStudent;
        private TextBox Student;
        private Label lSname;
        private Label Sname;
        private Label lFarea;
        private ComboBox Farea;
        private Label lComment;
        private TextBox Comment;
        private Label lAmount;
        private TextBox Amount;
        private Label lEdate;
        private DateTimePicker Edate;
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
            this.lStudent = new Label();
            this.Student = new TextBox();
            this.lSname = new Label();
            this.Sname = new Label();
            this.lFarea = new Label();
            this.Farea = new ComboBox();
            this.lComment = new Label();
            this.Comment = new TextBox();
            this.lAmount = new Label();
            this.Amount = new TextBox();
            this.lEdate = new Label();
            this.Edate = new DateTimePicker();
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
            this.Head.Text = "bussubscribtion";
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
            // lStudent
            // 
            this.lStudent.BackColor = System.Drawing.Color.Transparent;
            this.lStudent.Location = new System.Drawing.Point(400, 99);
            this.lStudent.Name = "lStudent";
            this.lStudent.Size = new System.Drawing.Size(110, 20);
            this.lStudent.Text = "student";
            // 
            // Student
            // 
            this.Student.Location = new System.Drawing.Point(515, 96);
            this.Student.Name = "Student";
            this.Student.Size = new System.Drawing.Size(220, 21);
            this.Student.TabIndex = 2;
            this.Student.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // lSname
            // 
            this.lSname.BackColor = System.Drawing.Color.Transparent;
            this.lSname.Location = new System.Drawing.Point(30, 129);
            this.lSname.Name = "lSname";
            this.lSname.Size = new System.Drawing.Size(110, 20);
            this.lSname.Text = "name";
            // 
            // Sname
            // 
            this.Sname.Location = new System.Drawing.Point(145, 126);
            this.Sname.Name = "Sname";
            this.Sname.Size = new System.Drawing.Size(220, 21);
            this.Sname.TabIndex = 3;
            this.Sname.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // lFarea
            // 
            this.lFarea.BackColor = System.Drawing.Color.Transparent;
            this.lFarea.Location = new System.Drawing.Point(400, 129);
            this.lFarea.Name = "lFarea";
            this.lFarea.Size = new System.Drawing.Size(110, 20);
            this.lFarea.Text = "area";
            // 
            // Farea
            // 
            this.Farea.Location = new System.Drawing.Point(515, 126);
            this.Farea.Name = "Farea";
            this.Farea.Size = new System.Drawing.Size(220, 21);
            this.Farea.TabIndex = 4;
            this.Farea.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Farea.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Farea.FormattingEnabled = true;
            // 
            // lComment
            // 
            this.lComment.BackColor = System.Drawing.Color.Transparent;
            this.lComment.Location = new System.Drawing.Point(30, 159);
            this.lComment.Name = "lComment";
            this.lComment.Size = new System.Drawing.Size(110, 20);
            this.lComment.Text = "address";
            // 
            // Comment
            // 
            this.Comment.Location = new System.Drawing.Point(145, 156);
            this.Comment.Name = "Comment";
            this.Comment.Size = new System.Drawing.Size(220, 21);
            this.Comment.TabIndex = 5;
            this.Comment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // lAmount
            // 
            this.lAmount.BackColor = System.Drawing.Color.Transparent;
            this.lAmount.Location = new System.Drawing.Point(400, 159);
            this.lAmount.Name = "lAmount";
            this.lAmount.Size = new System.Drawing.Size(110, 20);
            this.lAmount.Text = "amount";
            // 
            // Amount
            // 
            this.Amount.Location = new System.Drawing.Point(515, 156);
            this.Amount.Name = "Amount";
            this.Amount.Size = new System.Drawing.Size(220, 21);
            this.Amount.TabIndex = 6;
            this.Amount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // lEdate
            // 
            this.lEdate.BackColor = System.Drawing.Color.Transparent;
            this.lEdate.Location = new System.Drawing.Point(30, 189);
            this.lEdate.Name = "lEdate";
            this.lEdate.Size = new System.Drawing.Size(110, 20);
            this.lEdate.Text = "date";
            // 
            // Edate
            // 
            this.Edate.Location = new System.Drawing.Point(145, 186);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(220, 21);
            this.Edate.TabIndex = 7;
            this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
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
            // bus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.lReference);
            this.Controls.Add(this.Reference);
            this.Controls.Add(this.lStudent);
            this.Controls.Add(this.Student);
            this.Controls.Add(this.lSname);
            this.Controls.Add(this.Sname);
            this.Controls.Add(this.lFarea);
            this.Controls.Add(this.Farea);
            this.Controls.Add(this.lComment);
            this.Controls.Add(this.Comment);
            this.Controls.Add(this.lAmount);
            this.Controls.Add(this.Amount);
            this.Controls.Add(this.lEdate);
            this.Controls.Add(this.Edate);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.New);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.Delete);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "bus";
            this.Text = "bus";
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public bus()
        {
            InitializeComponent();
            App.Rtl(this);
            DataBase.FillType(Farea, "14");
            Student.TextChanged += new EventHandler(Student_TextChanged);
            FillList();
        }

        /// <summary>
        /// Turns typed numbers into invariant SQL text; null or unparsable input becomes "0", so an
        /// empty amount is saved as 0.
        /// </summary>
        private static string Num(string s)
        {
            double d;
            if (s != null && double.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return d.ToString(CultureInfo.InvariantCulture);
            return "0";
        }
        /// <summary>
        /// Doubles single quotes so the address text can sit inside the quoted SQL literal built in
        /// SaveRec.
        /// </summary>
        private static string Quote(string s)
        {
            return s == null ? "" : s.Replace("'", "''");
        }
        /// <summary>
        /// An area that is not selected is saved as 0.
        /// </summary>
        private static string Sel(ComboBox c)
        {
            string s = DataBase.GetComboSelection(c);
            return s == "" ? "0" : s;
        }

        private void FillList()
        {
            // Rebuilds the list from every bfees record in reference order and skips row 0 of the
            // result; the selection handler reads the reference back through each Item's Ref.
            listBox1.Items.Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select reference,student from bfees order by reference", App.TransName);
            for (int i = 1; i < rs.Count; i++)
                listBox1.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][1]));
        }
        private void Clear()
        {
            Reference.Text = "";
            Student.Text = "";
            // Both are reset because a ComboBox can keep typed text even with no item selected.
            Farea.SelectedIndex = -1; Farea.Text = "";
            Comment.Text = "";
            Amount.Text = "";
            Edate.Value = DateTime.Now;
        }
        public void SaveRec()
        {
            // A blank reference marks a new record, which takes the highest reference plus one (41
            // gives 42), or 1 when the query returns empty.
            if (Reference.Text == "")
            {
                string mx = DataAccess.ExecVal("select max(reference)+1 from bfees", App.TransName);
                Reference.Text = mx == "" ? "1" : mx;
            }
            string R = Num(Reference.Text);
            List<string> sql = new List<string>();
            // Deleting and then inserting under the same reference lets one save path serve both
            // new and existing records; both statements are passed to DataAccess.Exec together.
            sql.Add("delete from bfees where reference=" + R);
            // Certificate and semester are copied from the student's record at save time, and curr
            // and rate are always written as 0 and 1.
            sql.Add("insert into bfees(reference,student,area,comment,amount,edate,certificate,semister,curr,rate) values(" + R + "," + Num(Student.Text) + "," + Sel(Farea) + "," + "'" + Quote(Comment.Text) + "'" + "," + Num(Amount.Text) + "," + "'" + Edate.Value.ToString(App.DateFormat) + "'" + "," + StudentOf("certificate") + "," + StudentOf("semister") + "," + "0" + "," + "1" + ")");
            DataAccess.Exec(sql, App.TransName);
            FillList();
        }
        public void GetRec(string rf)
        {
            // Clear runs first so a reference without a record leaves every field blank; setting
            // Student.Text below fires Student_TextChanged, which fills the name.
            Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select student,area,comment,amount,edate from bfees where reference=" + Num(rf), App.TransName);
            if (rs.Count > 1)
            {
                Reference.Text = rf;
                Student.Text = rs[1][0];
                DataBase.SetComboSelection(Farea, rs[1][1]);
                Comment.Text = rs[1][2];
                Amount.Text = rs[1][3];
                // An unparsable date keeps the current date that Clear set.
                try { Edate.Value = DateTime.Parse(rs[1][4]); } catch (Exception) { }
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
            // A student number is required before saving; the warning's language follows App.Lang.
            if (Student.Text != "") SaveRec(); else MessageBox.Show(App.Lang == 0 ? "يجب تحديد البيانات" : "Data Should Be Entered");
        }
        private void Delete_Click(object sender, EventArgs e)
        {
            // Deletes only when a reference is loaded and Wind.Assert() returns true, then clears
            // the fields and refreshes the list.
            if (Reference.Text != "" && Wind.Assert())
            {
                DataAccess.Exec("delete from bfees where reference=" + Num(Reference.Text), App.TransName);
                Reference.Text = "";
                Clear();
                FillList();
            }
        }

        private void Student_TextChanged(object sender, EventArgs e)
        {
            Sname.Text = "";
            // The name is looked up on every change, so each keystroke queries the school
            // database; an empty number only blanks the name.
            if (Student.Text != "") Sname.Text = DataAccess.ExecVal("select description from student where reference=" + Num(Student.Text), App.SchoolName);
        }
        private string StudentOf(string col)
        {
            // col goes into the SQL as written, so callers pass only column names; an unknown
            // student or empty value gives "0" so the insert still gets a number.
            string s = DataAccess.ExecVal("select " + col + " from student where reference=" + Num(Student.Text), App.SchoolName);
            return s == "" ? "0" : s;
        }
    }
}
