/*
 * A borderless form that records which student took part in which activity, keyed by a numeric
 * reference, with a date and a comment. The constructor routes the New, Save, Delete and Search
 * buttons to one dispatcher, cmdclick, then loads the activity choices and the sorted list of
 * saved records. Choosing an activity reloads the student choices from the aassign rows for that
 * activity. Choosing a list entry or searching loads a record through GetRec. SaveRec replaces a
 * record in place and refreshes the list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Simple12
{
	public class activities : Form
	{
        #region sinfo Code

        private TextBox Reference;
        private Label label2;
        private Label label11;
        private TextBox Comment;
        private DateTimePicker Edate;
        private Label label7;
        private ComboBox Activity;
        private Label label1;
        private LinkLabel Cls;
        private Button Print;
        private Button Search;
        private Button Save;
        private Button New;
        private Button Delete;
        private Label label3;
        private ComboBox listBox1;
        private Label label4;
        private ComboBox Cstudent;
        private Panel Cap;
        private Label Head;
        private Panel panel6;
        protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
            this.Reference = new TextBox();
            this.label2 = new Label();
            this.label11 = new Label();
            this.Comment = new TextBox();
            this.Edate = new DateTimePicker();
            this.label7 = new Label();
            this.Activity = new ComboBox();
            this.label1 = new Label();
            this.Cls = new LinkLabel();
            this.label4 = new Label();
            this.label3 = new Label();
            this.Cstudent = new ComboBox();
            this.Print = new Button();
            this.Search = new Button();
            this.Save = new Button();
            this.New = new Button();
            this.Delete = new Button();
            this.listBox1 = new ComboBox();
            this.Cap = new Panel();
            this.Head = new Label();
            this.panel6 = new Panel();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // Reference
            // 
            this.Reference.Location = new System.Drawing.Point(171, 135);
            this.Reference.Name = "Reference";
            this.Reference.Size = new System.Drawing.Size(110, 20);
            this.Reference.TabIndex = 404;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(27, 138);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 16);
            this.label2.TabIndex = 403;
            this.label2.Tag = "رقم";
            this.label2.Text = "num";
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(28, 236);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(100, 16);
            this.label11.TabIndex = 402;
            this.label11.Tag = "ملاحظات";
            this.label11.Text = "comments";
            // 
            // Comment
            // 
            this.Comment.Location = new System.Drawing.Point(171, 235);
            this.Comment.Name = "Comment";
            this.Comment.Size = new System.Drawing.Size(364, 20);
            this.Comment.TabIndex = 401;
            // 
            // Edate
            // 
            this.Edate.Location = new System.Drawing.Point(171, 164);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(110, 20);
            this.Edate.TabIndex = 400;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(27, 166);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 16);
            this.label7.TabIndex = 399;
            this.label7.Tag = "بتاريخ";
            this.label7.Text = "date";
            // 
            // Activity
            // 
            this.Activity.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Activity.FlatStyle = FlatStyle.Flat;
            this.Activity.FormattingEnabled = true;
            this.Activity.Location = new System.Drawing.Point(171, 108);
            this.Activity.Name = "Activity";
            this.Activity.Size = new System.Drawing.Size(295, 21);
            this.Activity.TabIndex = 418;
            this.Activity.SelectedIndexChanged += new EventHandler(this.Activity_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(27, 108);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.TabIndex = 419;
            this.label1.Tag = "النشاط";
            this.label1.Text = "activity";
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(962, 1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(37, 30);
            this.Cls.TabIndex = 285;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(28, 209);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 16);
            this.label4.TabIndex = 421;
            this.label4.Tag = "الطالب";
            this.label4.Text = "student";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Maroon;
            this.label3.Location = new System.Drawing.Point(583, 112);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(91, 16);
            this.label3.TabIndex = 429;
            this.label3.Tag = "قائمة الأنشطة";
            this.label3.Text = "activities";
            // 
            // Cstudent
            // 
            this.Cstudent.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cstudent.FlatStyle = FlatStyle.Flat;
            this.Cstudent.FormattingEnabled = true;
            this.Cstudent.Location = new System.Drawing.Point(171, 206);
            this.Cstudent.Name = "Cstudent";
            this.Cstudent.Size = new System.Drawing.Size(295, 21);
            this.Cstudent.TabIndex = 420;
            // 
            // Print
            // 
            this.Print.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Print.BackgroundImageLayout = ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Print.FlatAppearance.BorderSize = 0;
            this.Print.FlatStyle = FlatStyle.Flat;
            this.Print.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Print.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.Print.Location = new System.Drawing.Point(857, 5);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(83, 46);
            this.Print.TabIndex = 427;
            this.Print.Tag = "طباعة";
            this.Print.Text = "print";
            this.Print.UseVisualStyleBackColor = false;
            // 
            // Search
            // 
            this.Search.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Search.BackgroundImageLayout = ImageLayout.Stretch;
            this.Search.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Search.FlatAppearance.BorderSize = 0;
            this.Search.FlatStyle = FlatStyle.Flat;
            this.Search.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Search.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.Search.Location = new System.Drawing.Point(772, 5);
            this.Search.Name = "Search";
            this.Search.Size = new System.Drawing.Size(83, 46);
            this.Search.TabIndex = 426;
            this.Search.Tag = "بخث";
            this.Search.Text = "search";
            this.Search.UseVisualStyleBackColor = false;
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Save.BackgroundImageLayout = ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.Save.Location = new System.Drawing.Point(602, 5);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 424;
            this.Save.Tag = "حفظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            // 
            // New
            // 
            this.New.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.New.BackgroundImageLayout = ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.New.FlatAppearance.BorderSize = 0;
            this.New.FlatStyle = FlatStyle.Flat;
            this.New.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.New.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.New.Location = new System.Drawing.Point(517, 5);
            this.New.Name = "New";
            this.New.Size = new System.Drawing.Size(83, 46);
            this.New.TabIndex = 423;
            this.New.Tag = "جديد";
            this.New.Text = "new";
            this.New.UseVisualStyleBackColor = false;
            // 
            // Delete
            // 
            this.Delete.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Delete.BackgroundImageLayout = ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Delete.FlatAppearance.BorderSize = 0;
            this.Delete.FlatStyle = FlatStyle.Flat;
            this.Delete.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Delete.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.Delete.Location = new System.Drawing.Point(687, 5);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(83, 46);
            this.Delete.TabIndex = 425;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "delete";
            this.Delete.UseVisualStyleBackColor = false;
            // 
            // listBox1
            // 
            this.listBox1.BackColor = System.Drawing.Color.White;
            this.listBox1.DropDownStyle = ComboBoxStyle.Simple;
            this.listBox1.FlatStyle = FlatStyle.Flat;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(576, 135);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(393, 432);
            this.listBox1.Sorted = true;
            this.listBox1.TabIndex = 465;
            this.listBox1.SelectedIndexChanged += new EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(0, 113, 197);
            this.Cap.BackgroundImageLayout = ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.panel6);
            this.Cap.Controls.Add(this.Print);
            this.Cap.Controls.Add(this.Delete);
            this.Cap.Controls.Add(this.Search);
            this.Cap.Controls.Add(this.New);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Location = new System.Drawing.Point(22, 19);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(947, 57);
            this.Cap.TabIndex = 588;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.PowderBlue;
            this.Head.Location = new System.Drawing.Point(3, 3);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(240, 51);
            this.Head.TabIndex = 452;
            this.Head.Tag = "font";
            this.Head.Text = "activitynotice";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel6
            // 
            this.panel6.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel6.Location = new System.Drawing.Point(954, 5);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(32, 24);
            this.panel6.TabIndex = 13;
            // 
            // activities
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Cstudent);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Activity);
            this.Controls.Add(this.Reference);
            this.Controls.Add(this.Comment);
            this.Controls.Add(this.Edate);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "activities";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "activities";
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.ComponentModel.IContainer components = null;

		#endregion

		public string Table = "activities";
		public string DbName = QuaneNix.App.TransName;
		public activities()
		{
			InitializeComponent();
			QuaneNix.App.Rtl(this);
			New.Click += cmdclick;
			Save.Click += cmdclick;
			Delete.Click += cmdclick;
			Search.Click += cmdclick;
			QuaneNix.App.FillCombo(Activity, "Activities", QuaneNix.App.SchoolName);
			FillAll();
		}
		#region activities Code
		/// <summary>
		/// Accepts any text that parses as a long, such as "12". An empty string or "abc" counts as
		/// no reference, and then Save assigns a new one.
		/// </summary>
		static bool IsReference(string s)
		{
			long n;
			return long.TryParse(s, out n);
		}

		public void SaveRec()
		{
			string Sqlq = "";
			string S;
			if (!IsReference(Reference.Text))
			{
				// Takes the next reference after the highest one stored, so a highest reference of
				// 7 yields 8. An empty result falls back to 1.
				Sqlq = "select max(reference)+1 from " + Table;
				S = QuaneNix.DataAccess.ExecVal(Sqlq, DbName);
				if (S != "") Reference.Text = S; else Reference.Text = "1";
			}
			string S1 = QuaneNix.DataBase.GetComboSelection(Cstudent);
			string S2 = QuaneNix.DataBase.GetComboSelection(Activity);
			// Any existing row with this reference is deleted first, so the insert below acts as
			// an update rather than adding a duplicate.
			QuaneNix.DataAccess.Exec("delete from " + Table + " where reference=" + Reference.Text, QuaneNix.App.TransName);
			Sqlq = "insert into " + Table + "(reference,student,edate,activity,comments) values(";
			// Apostrophes in the comment are doubled so they stay inside the SQL string literal.
			Sqlq += Reference.Text + "," + S1 + ",'" + Edate.Value.ToShortDateString() + "'," + S2 + ",'" + Comment.Text.Replace("'", "''") + "')";
			QuaneNix.DataAccess.Exec(Sqlq, DbName);
			FillAll();
		}

		public void DelRec()
		{
			string S = "";
			if (IsReference(Reference.Text))
			{
				DialogResult Msg = MessageBox.Show(QuaneNix.Dictionary.GetProgLabel("Are You Sure"), "", MessageBoxButtons.YesNo);
				// The dialog result is compared by its enum name.
				if (Msg.ToString() == "Yes")
				{
					S = "delete from " + Table + " where reference=" + Reference.Text;
					QuaneNix.DataAccess.Exec(S, DbName);
					Clear();
					// Clear does not touch the reference box, so the reference is reset here.
					Reference.Text = "";
					FillAll();
				}
			}

		}

		void Clear()
		{
			Cstudent.Text = "";
			// Emptying the student choices means they reload only once an activity is picked
			// again.
			Cstudent.Items.Clear();
			listBox1.Text = "";
			Edate.Value = DateTime.Now;
			Activity.SelectedIndex = -1;
			Comment.Text = "";
		}

		public void GetRec(string rf)
		{
			Clear();
			string S = "";
			if (IsReference(rf))
			{
				S = "select student,edate,activity,comments from " + Table + " where reference=" + rf;
				List<List<string>> L = QuaneNix.DataAccess.ExecQuary(S, DbName);
				// Row 0 is skipped as in the other queries, so a match needs at least two rows.
				if (L.Count > 1)
				{
					Reference.Text = rf;
					// Activity is set before the student because its change handler rebuilds the
					// student choices that the next line selects from.
					QuaneNix.DataBase.SetComboSelection(Activity, L[1][2]);
					QuaneNix.DataBase.SetComboSelection(Cstudent, L[1][0]);
					Edate.Value = DateTime.Parse(L[1][1]);
					Comment.Text = L[1][3];
				}
			}
		}

		public void cmdclick(Object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			Button Bt = (Button)sender;
			switch (Bt.Name.ToString())
			{
				case "New":
					Reference.Text = "";
					Clear();
					break;
				case "Save":
					// Saving needs both a student and an activity chosen.
					if (Cstudent.SelectedIndex == -1 || Activity.SelectedIndex == -1)
					{ if (QuaneNix.App.Lang == 0) MessageBox.Show("يجب تحديد البيانات"); else MessageBox.Show("Data Should Be Entered"); }
					else SaveRec();
					break;
				case "Delete":
					DelRec();
					break;
				case "Search":
					{
						// The input dialog writes its answer into this unseen TextBox. An empty
						// answer skips the lookup.
						TextBox tb = new TextBox();
						QuaneNix.input f = new QuaneNix.input(tb);
						f.ShowDialog();
						if (tb.Text != "") GetRec(tb.Text);
						break;
					}
				case "Details":
					break;
			}
			this.Cursor = Cursors.Default;
		}

		private void Activity_SelectedIndexChanged(object sender, EventArgs e)
		{
			Cstudent.Items.Clear();
			if (Activity.SelectedIndex != -1)
			{
				// Each aassign row becomes a choice whose reference is column 0 and whose text is
				// the description.
				List<List<string>> L = QuaneNix.DataAccess.ExecQuary("select reference,description,comments from aassign where activity=" + QuaneNix.DataBase.GetComboSelection(Activity), QuaneNix.App.TransName);
				for (int i = 1; i < L.Count; i++)
				{
					QuaneNix.Item It = new QuaneNix.Item(L[i][0], L[i][0], L[i][1]);
					Cstudent.Items.Add(It);
				}
			}
		}

		void FillAll()
		{
			listBox1.Items.Clear();
			List<List<string>> L0 = QuaneNix.DataAccess.ExecQuary("select reference,student from " + Table, DbName);
			for (int i = 1; i < L0.Count; i++)
			{
				// Runs one extra query per record to fetch the student's description from the
				// school database.
				QuaneNix.Item It = new QuaneNix.Item(L0[i][0], L0[i][0], QuaneNix.DataAccess.ExecVal("select description from student where reference=" + L0[i][1], QuaneNix.App.SchoolName));
				listBox1.Items.Add(It);
			}
		}
		#endregion

		private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
		{

			if (listBox1.SelectedItem != null)
			{
				QuaneNix.Item X = (QuaneNix.Item)listBox1.SelectedItem;
				GetRec(X.Ref);
			}
		}
	}
}
