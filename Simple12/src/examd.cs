/*
 * A borderless WinForms screen for recording exam degrees per student. Choosing a term fills the
 * room and subject lists. Choosing a subject fills its sections and the term's exams for that
 * subject. Choosing an exam, room or section rebuilds the grid and loads students with their
 * stored degrees. The grid has either code, name and a single degree column, or one degree column
 * per subject part tagged with the part's serial, and a column count of 3 selects between these
 * layouts in GetRec and Save. label6.Tag carries the exam's maximum degree from GetRec to the edit
 * check and to Save, which replaces the stored degrees for the selection with the grid's values.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Simple12
{
    public class examd : Form
    {
        private Label label1;
        private Label label2;
        /// <summary>
        /// Holds the numbers 1 up to the term's room count; its text is the room used to find
        /// students and written into saved rows.
        /// </summary>
        private ComboBox Rooms;
        private ComboBox Term;
        private Label label3;
        private ComboBox Subject;
        private Label label5;
        private ComboBox Exam;
        private ComboBox Sections;
        private Label label8;
        private Button Print;
        private Button Excel;
        private Button Save;
        private LinkLabel Cls;
        private Panel Cap;
        private Label Head;
        private DataGridView grid1;
        private Panel panel4;
        /// <summary>
        /// Shows the maximum degree; its Tag holds the raw maxd text, or null while no exam limits
        /// are loaded, and gride and Save read that Tag.
        /// </summary>
        private Label label6;
        /// <summary>
        /// Shows the minimum degree loaded with the maximum; nothing in this form reads it back.
        /// </summary>
        private Label label7;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the controls. grid1 disallows the new-row line, so Rows.Count in Save counts only
        /// loaded students. Save's Click is wired here, while Print's and Excel's are wired in the
        /// constructor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Rooms = new System.Windows.Forms.ComboBox();
            this.Term = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Subject = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Exam = new System.Windows.Forms.ComboBox();
            this.Sections = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.Print = new System.Windows.Forms.Button();
            this.Excel = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.grid1 = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(796, 120);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 16);
            this.label1.TabIndex = 202;
            this.label1.Tag = "الغرفة";
            this.label1.Text = "room";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(24, 94);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(117, 16);
            this.label2.TabIndex = 200;
            this.label2.Tag = "الفصل الدراسي";
            this.label2.Text = "term";
            // 
            // Rooms
            // 
            this.Rooms.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Rooms.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Rooms.FormattingEnabled = true;
            this.Rooms.Location = new System.Drawing.Point(855, 118);
            this.Rooms.Name = "Rooms";
            this.Rooms.Size = new System.Drawing.Size(45, 21);
            this.Rooms.TabIndex = 203;
            this.Rooms.SelectedIndexChanged += new System.EventHandler(this.Rooms_SelectedIndexChanged);
            // 
            // Term
            // 
            this.Term.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Term.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Term.FormattingEnabled = true;
            this.Term.Location = new System.Drawing.Point(147, 93);
            this.Term.Name = "Term";
            this.Term.Size = new System.Drawing.Size(266, 21);
            this.Term.TabIndex = 198;
            this.Term.SelectedIndexChanged += new System.EventHandler(this.Term_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(24, 125);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(117, 16);
            this.label3.TabIndex = 204;
            this.label3.Tag = "الإمتحان";
            this.label3.Text = "exam";
            // 
            // Subject
            // 
            this.Subject.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Subject.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Subject.FormattingEnabled = true;
            this.Subject.Location = new System.Drawing.Point(544, 94);
            this.Subject.Name = "Subject";
            this.Subject.Size = new System.Drawing.Size(157, 21);
            this.Subject.TabIndex = 205;
            this.Subject.SelectedIndexChanged += new System.EventHandler(this.Subject_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(423, 96);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(117, 16);
            this.label5.TabIndex = 206;
            this.label5.Tag = "المادة";
            this.label5.Text = "subject";
            // 
            // Exam
            // 
            this.Exam.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Exam.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Exam.FormattingEnabled = true;
            this.Exam.Location = new System.Drawing.Point(147, 123);
            this.Exam.Name = "Exam";
            this.Exam.Size = new System.Drawing.Size(266, 21);
            this.Exam.TabIndex = 207;
            this.Exam.SelectedIndexChanged += new System.EventHandler(this.Exam_SelectedIndexChanged);
            // 
            // Sections
            // 
            this.Sections.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Sections.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Sections.FormattingEnabled = true;
            this.Sections.Location = new System.Drawing.Point(544, 121);
            this.Sections.Name = "Sections";
            this.Sections.Size = new System.Drawing.Size(157, 21);
            this.Sections.TabIndex = 392;
            this.Sections.SelectedIndexChanged += new System.EventHandler(this.Sections_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(423, 123);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(117, 16);
            this.label8.TabIndex = 391;
            this.label8.Tag = "القسم";
            this.label8.Text = "section";
            // 
            // Print
            // 
            this.Print.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Print.FlatAppearance.BorderSize = 0;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Print.ForeColor = System.Drawing.Color.White;
            this.Print.Location = new System.Drawing.Point(759, 6);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(83, 46);
            this.Print.TabIndex = 395;
            this.Print.Tag = "طباعة";
            this.Print.Text = "print";
            this.Print.UseVisualStyleBackColor = false;
            // 
            // Excel
            // 
            this.Excel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Excel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Excel.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Excel.FlatAppearance.BorderSize = 0;
            this.Excel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Excel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Excel.ForeColor = System.Drawing.Color.White;
            this.Excel.Location = new System.Drawing.Point(844, 6);
            this.Excel.Name = "Excel";
            this.Excel.Size = new System.Drawing.Size(83, 46);
            this.Excel.TabIndex = 394;
            this.Excel.Tag = "إكسيل";
            this.Excel.Text = "excel";
            this.Excel.UseVisualStyleBackColor = false;
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(674, 6);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 393;
            this.Save.Tag = "حفظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(959, 0);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(38, 29);
            this.Cls.TabIndex = 285;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.Controls.Add(this.Print);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Excel);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Location = new System.Drawing.Point(20, 16);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(934, 58);
            this.Cap.TabIndex = 590;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, ((System.Drawing.FontStyle) ((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.PowderBlue;
            this.Head.Location = new System.Drawing.Point(3, 1);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(240, 51);
            this.Head.TabIndex = 449;
            this.Head.Tag = "font";
            this.Head.Text = "examdegree";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            this.grid1.BackgroundColor = System.Drawing.Color.White;
            this.grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.grid1.Location = new System.Drawing.Point(26, 159);
            this.grid1.Name = "grid1";
            this.grid1.RowHeadersVisible = false;
            this.grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.grid1.Size = new System.Drawing.Size(873, 403);
            this.grid1.TabIndex = 598;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel4.Location = new System.Drawing.Point(27, 160);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(873, 403);
            this.panel4.TabIndex = 599;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label6.ForeColor = System.Drawing.Color.Maroon;
            this.label6.Location = new System.Drawing.Point(710, 95);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(120, 20);
            this.label6.TabIndex = 600;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label7.ForeColor = System.Drawing.Color.Maroon;
            this.label7.Location = new System.Drawing.Point(834, 95);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(120, 20);
            this.label7.TabIndex = 601;
            // 
            // examd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Rooms);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Sections);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Exam);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.Subject);
            this.Controls.Add(this.Term);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "examd";
            this.Tag = "تسجيل درجات";
            this.Text = "Exams Degrees";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// InitializeComponent adds nothing to this container, so Dispose's null check leaves it
        /// untouched.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public examd()
        {
            InitializeComponent();
            // Runs after InitializeComponent so every control exists, and before the form's Tag is
            // cleared, so Rtl still sees the Tag values set there.
            QuaneNix.App.Rtl(this);
            Print.Click += new EventHandler(Print_Click);
            Excel.Click += new EventHandler(Excel_Click);
            // Fills the term list once; every other list is filled only after a term is chosen.
            FillTerms();
            grid1.CellEndEdit += new DataGridViewCellEventHandler(gride);
            this.Tag = null;
        }
        /// <summary>
        /// Parses with the current culture and prints with the invariant one, so a value can be put
        /// into SQL text as it stands. For example, "12,5" under a comma-decimal culture becomes
        /// "12.5", and empty or non-numeric text becomes "0".
        /// </summary>
        private static string SqlNumber(string value)
        {
            double d;
            if (double.TryParse(value, out d))
                return d.ToString(System.Globalization.CultureInfo.InvariantCulture);
            return "0";
        }
        private void gride(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
          // Only column index 2 is checked, and only after GetRec has stored a maximum in
          // label6.Tag.
          if (e.ColumnIndex == 2 & label6.Tag != null)
          {
            if (grid1.CurrentCell.Value != null)
            {
              if (grid1.CurrentCell.Value.ToString() != "")
              {
                // The Tag is the maxd text from termexams, and double.Parse throws if it is not a
                // number in the current culture.
                double MaxDeg = double.Parse(label6.Tag.ToString());
                double MyDeg;
                // Text that is not a number stays in the cell unchanged; Save later writes it as 0
                // through SqlNumber.
                if (!double.TryParse(grid1.CurrentCell.Value.ToString(), out MyDeg))
                  return;
                // With maxd 50, an entry of 62 shows the message and the cell becomes "50"; an
                // entry of exactly 50 is kept.
                if (MyDeg > MaxDeg)
                {
                  string s = "Bigger Than Maximum Score";
                  MessageBox.Show(s);
                  grid1.CurrentCell.Value = MaxDeg.ToString();
                }

              }
            }


          }
        }
        /// <summary>
        /// Each term row becomes an Item whose fields are reused: Ref is the term reference, Descx
        /// the description, Serial the semester, Type the typed flag, Price the certificate and Qty
        /// the room count. Later queries read these fields back under the same meanings.
        /// </summary>
        private void FillTerms()
        {
            List<List<string>> lis = QuaneNix.DataAccess.ExecQuary("select reference,description,semister,certificate,typed from terms", QuaneNix.App.TransName);
            for (int i = 1; i < lis.Count; i++)
            {
                QuaneNix.Item itm = new QuaneNix.Item();
                itm.Ref = lis[i][0];
                itm.Descx = lis[i][1];
                itm.Serial = lis[i][2];
                itm.Type = lis[i][4];
                itm.Price = lis[i][3];
                // Qty is looked up per term from the semester's rooms; Term_SelectedIndexChanged
                // parses it as an int.
                itm.Qty = QuaneNix.DataAccess.ExecVal("select rooms from semisters where certificate="
                    + lis[i][3] + " and reference=" + lis[i][2], QuaneNix.App.SchoolName);

              

                Term.Items.Add(itm);
            }
        }
        /// <summary>
        /// Always starts from code, name and degree columns, then looks up the selected subject's
        /// parts to decide the final layout.
        /// </summary>
        private void ShapGrid()
        {
            grid1.Columns.Clear();
            int r = grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabel("code"));
            grid1.Columns[r].Width = 60;
            r = grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabel("name"));
            grid1.Columns[r].Width = 200;
            r = grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabel("degree"));
            grid1.Columns[r].Width = 60;
            List<List<string>> l = QuaneNix.DataAccess.ExecQuary("select serial,description from subjectsd where reference="
                + QuaneNix.DataBase.GetComboSelection(Subject) + " order by serial", QuaneNix.App.DataName);
            // A subject with parts drops the single degree column. For example, two parts give
            // code, name, part1 and part2, which is four columns, and GetRec and Save treat that
            // as the per-part layout.
            if (l.Count > 1) grid1.Columns.RemoveAt(2);
            for (int i = 1; i < l.Count; i++)
            {
                r = grid1.Columns.Add("", l[i][1]);
                grid1.Columns[r].Width = 80;
                // The part serial kept in Tag is the secd value used to read and write that
                // column's degrees.
                grid1.Columns[r].Tag = l[i][0];
            }
        }
        private void Word_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            QuaneNix.App.ShowWord(grid1);
            this.Cursor = Cursors.Default;
        }
        private void Excel_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            QuaneNix.App.ShowExcel(grid1);
            this.Cursor = Cursors.Default;
        }
        private void Print_Click(object sender, EventArgs e)
        {
            // RtlFlag 0 selects the eexamd.xml layout; any other value keeps aexamd.xml.
            string fi = "aexamd.xml";
            if (QuaneNix.App.RtlFlag == 0) fi = "eexamd.xml";
            QuaneNix.prnt prt = new QuaneNix.prnt(fi, new QuaneNix.adddata(Prep));
            // The preview opens as an MDI child of this form's parent and calls Prep to fill
            // itself.
            prt.MdiParent = MdiParent;
            prt.Show();
        }
        private void Prep(printing.PrintReport pr)
        {
            // Header fields come from the combos' current text, so the report shows whatever
            // selection is on screen.
            pr.SetVal("RepHeader", "RepHead", Head.Text);
            pr.SetVal("RepHeader", "Term", Term.Text);
            pr.SetVal("RepHeader", "Subject", Subject.Text);
            pr.SetVal("RepHeader", "Exam", Exam.Text);
            pr.SetVal("RepHeader", "Sections", Sections.Text);
            pr.SetVal("RepHeader", "Rooms", Rooms.Text);
            pr.SetVal("RepHeader", "Company", QuaneNix.App.Company);
            pr.SetVal("RepHeader", "Title", QuaneNix.App.Title);
            // The subject's parts add their own columns, so the print heads are the grid's own and
            // only its columns print.
            for (int j = 0; j < grid1.Columns.Count; j++)
                pr.SetVal("Header", "C" + j, grid1.Columns[j].HeaderText);
            while (pr.Details.Count > grid1.Columns.Count) pr.Details.RemoveAt(pr.Details.Count - 1);
            // Rows are taken from the grid as shown, including edited values not yet saved.
            pr.AddRows(grid1);
            pr.SetVal("Footer", "Address1", QuaneNix.App.Add1);
            pr.SetVal("Footer", "Address2", QuaneNix.App.Add2);
            pr.SetVal("Footer", "Phone", QuaneNix.App.Phone);
        }
      
        /// <summary>
        /// Clears every dependent list and the grid first, so a stale subject, exam or room never
        /// outlives a term change.
        /// </summary>
        private void Term_SelectedIndexChanged(object sender, EventArgs e)
        {
            grid1.Rows.Clear();
            Subject.Items.Clear();
            Exam.Items.Clear();
            Rooms.Items.Clear();
            if (Term.SelectedItem != null)
            {
                Subject.Items.Clear();
                QuaneNix.Item itm = (QuaneNix.Item)Term.SelectedItem;

                Rooms.Items.Clear();
                // int.Parse throws if Qty is empty or not a whole number; a count of 0 adds no
                // rooms.
                for (int i = 1; i <= int.Parse(itm.Qty); i++)
                {
                    Rooms.Items.Add(i.ToString());
                }

                // Subjects are those listed for the term's reference and type, and each
                // description costs one extra query.
                List<List<string>> l = QuaneNix.DataAccess.ExecQuary("select subject from termsd where reference=" + itm.Ref + " and typed=" + itm.Type, QuaneNix.App.TransName);
                for (int i = 1; i < l.Count; i++)
                {
                    itm = new QuaneNix.Item(l[i][0], l[i][0],QuaneNix.DataAccess.ExecVal("select description from subjects where reference=" + l[i][0], QuaneNix.App.SchoolName));
                    Subject.Items.Add(itm);
                }
            }
        }
        /// <summary>
        /// Resets exams, grid and limit labels, then rebuilds sections and exams for the new
        /// subject.
        /// </summary>
        private void Subject_SelectedIndexChanged(object sender, EventArgs e)
        { 
            grid1.Rows.Clear();
            Exam.Text = "";
            Sections.Text = "";
            Exam.Items.Clear();
            label6.Text = "";
            label7.Text = "";
            label6.Tag = null;
            if (Term.SelectedItem != null & Subject.SelectedItem != null)
            {
                Exam.Items.Clear();
                Sections.Items.Clear();
                QuaneNix.Item itmTerm = (QuaneNix.Item)Term.SelectedItem;
                List<List<string>> lis = QuaneNix.DataAccess.ExecQuary("select description,serial from subjectsd where reference=" +
                    QuaneNix.DataBase.GetComboSelection(Subject),QuaneNix.App.SchoolName);
                for (int i = 1; i < lis.Count; i++)
                {
                    QuaneNix.Item itmx = new QuaneNix.Item();
                    itmx.Serial = lis[i][1];
                    itmx.Descx = lis[i][0];
                    Sections.Items.Add(itmx);
                }
                // Selecting the first section raises Sections_SelectedIndexChanged while Exam is
                // still empty, so that GetRec only reshapes the grid.
                if (Sections.Items.Count > 0)
                  Sections.SelectedIndex = 0;

                // With a section selected, exams are filtered by secd as well; without one, all of
                // the subject's exams in the term are listed.
                if (Sections.SelectedIndex != -1)
                {
                    lis = QuaneNix.DataAccess.ExecQuary("select exam,serial,comment from termexams where reference=" + itmTerm.Ref
                      + " and certificate=" + itmTerm.Price + " and semister=" + itmTerm.Serial + " and subject=" +
                        QuaneNix.DataBase.GetComboSelection(Subject) + " and secd=" +
                        QuaneNix.DataBase.GetComboSelection(Sections), QuaneNix.App.TransName);
                    for (int i = 1; i < lis.Count; i++)
                    {
                        QuaneNix.Item itmx = new QuaneNix.Item();
                        itmx.Serial = lis[i][0];
                        itmx.Ref = lis[i][1];
                        // The shown text joins the exam description and the term exam's comment
                        // with an underscore; for example, Final and A give Final_A. Serial keeps
                        // the exam reference and Ref the termexams serial.
                        itmx.Descx = QuaneNix.DataAccess.ExecVal("select description from exams where reference=" + lis[i][0], QuaneNix.App.SchoolName) + "_"
                          + lis[i][2];
                        Exam.Items.Add(itmx);
                    }
                  
                
                }
                else
                {
                    lis = QuaneNix.DataAccess.ExecQuary("select exam,serial,comment from termexams where reference=" + itmTerm.Ref
                      + " and certificate=" + itmTerm.Price + " and semister=" + itmTerm.Serial + " and subject=" +
                        QuaneNix.DataBase.GetComboSelection(Subject), QuaneNix.App.TransName);
                    for (int i = 1; i < lis.Count; i++)
                    {
                        QuaneNix.Item itmx = new QuaneNix.Item();
                        itmx.Serial = lis[i][0];
                        itmx.Ref = lis[i][1];
                        itmx.Descx = QuaneNix.DataAccess.ExecVal("select description from exams where reference=" + lis[i][0], QuaneNix.App.SchoolName) + "_"
                          + lis[i][2];
                        Exam.Items.Add(itmx);
                    }
                
                }
            }
        }
        /// <summary>
        /// GetRec reshapes the grid itself, so the columns are built twice per exam change.
        /// </summary>
        private void Exam_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShapGrid(); GetRec();
        }
        /// <summary>
        /// Needs a room text and at least one exam. It loads the limits into label6 and label7,
        /// then fills one row per student with stored degrees in the current column layout.
        /// </summary>
        private void GetRec()
        {
            ShapGrid();
            label6.Text = "";
            label7.Text = ""; label6.Tag = null;
            if (Rooms.Text != "" & Exam.Items.Count > 0)
            {
                // Setting SelectedIndex raises Exam_SelectedIndexChanged, which runs GetRec once
                // more before this call carries on.
                if (Exam.SelectedIndex == -1)
                    Exam.SelectedIndex = 0;
                int nRow;
                QuaneNix.Item itm = (QuaneNix.Item)Exam.SelectedItem;
                QuaneNix.Item itmTerm = (QuaneNix.Item)Term.SelectedItem;
                string dpSecd="";
                if (Sections.SelectedItem != null)
                {
                    dpSecd = " and secd=" + QuaneNix.DataBase.GetComboSelection(Sections);
                
                }

                // The limits are matched without a secd filter. If no row matches, the labels stay
                // blank and label6.Tag stays null.
                List<List<string>> lix = QuaneNix.DataAccess.ExecQuary("select maxd,mind from termexams where reference="
                 + itmTerm.Ref + " and certificate=" + itmTerm.Price + " and semister=" + itmTerm.Serial + " and exam=" + itm.Serial
                 + " and serial=" + itm.Ref + " and subject=" + QuaneNix.DataBase.GetComboSelection(Subject), QuaneNix.App.TransName);
                if (lix.Count > 1)
                {
                    label6.Tag = lix[1][0];
                    label6.Text = QuaneNix.Dictionary.GetProgLabel("max") + " : " + lix[1][0];
                    label7.Text = QuaneNix.Dictionary.GetProgLabel("min") + " : " + lix[1][1];

                }

                grid1.Rows.Clear();
                // For type "0" terms, students come from assign for the chosen room; for other
                // types they come from subjadd for the term and subject, with no room.
                if (itmTerm.Type == "0")
                {
                    List<List<string>> l = QuaneNix.DataAccess.ExecQuary("select reference,description from assign where semister=" + itmTerm.Serial + " and room="
                        + SqlNumber(Rooms.Text) + " and certificate=" + itmTerm.Price, QuaneNix.App.TransName);
                    for (int i = 1; i < l.Count; i++)
                    {
                        nRow = grid1.Rows.Add();
                        grid1.Rows[nRow].Cells[0].Value = l[i][0];
                        grid1.Rows[nRow].Cells[1].Value = l[i][1];
                        // Three columns means the subject has no parts: one degree per student,
                        // filtered by the section when one is selected.
                        if (grid1.Columns.Count == 3)
                        {
                            DataGridViewCell c = grid1.Rows[nRow].Cells[2];
                            c.Value = QuaneNix.DataAccess.ExecVal("select degree from degrees where student=" + l[i][0] + " and exam=" + itm.Serial
                                + " and serial=" + itm.Ref + " and term=" + itmTerm.Ref +
                            " and certificate=" + itmTerm.Price + " and semister=" + itmTerm.Serial + " and subject=" +
                                QuaneNix.DataBase.GetComboSelection(Subject) +dpSecd, QuaneNix.App.TransName);
                        }
                        else
                        {
                            // In the per-part layout, each part column gets its own lookup with
                            // the column's Tag as secd; for example, 30 students and 2 parts make
                            // 60 queries.
                            for (int j = 2; j < grid1.Columns.Count; j++)
                            {
                                DataGridViewCell c = grid1.Rows[nRow].Cells[j];
                                c.Value = QuaneNix.DataAccess.ExecVal("select degree from degrees where student="
                                    + l[i][0] + " and exam=" + itm.Serial
                                    + " and serial=" + itm.Ref + " and term=" + itmTerm.Ref +
                                " and certificate=" + itmTerm.Price + " and semister=" + itmTerm.Serial + " and subject=" +
                                    QuaneNix.DataBase.GetComboSelection(Subject)+" and secd="+grid1.Columns[j].Tag.ToString(), QuaneNix.App.TransName);
 

                            }
                        
                        }
                    }

                }
                else
                {
                    // In this branch only Cells[2] is filled and no secd filter is applied,
                    // whatever the column layout.
                    List<List<string>> l = QuaneNix.DataAccess.ExecQuary("select student from subjadd where term=" + itmTerm.Ref +
                        " and subject=" +
                                QuaneNix.DataBase.GetComboSelection(Subject), QuaneNix.App.TransName);
                    for (int i = 1; i < l.Count; i++)
                    {
                        nRow = grid1.Rows.Add();
                        grid1.Rows[nRow].Cells[0].Value = l[i][0];
                        grid1.Rows[nRow].Cells[1].Value = QuaneNix.DataAccess.ExecVal("select description from student where reference="
                            + l[i][0],QuaneNix.App.SchoolName);
                        DataGridViewCell c = grid1.Rows[nRow].Cells[2];
                        c.Value = QuaneNix.DataAccess.ExecVal("select degree from degrees where student=" + l[i][0] + " and exam=" + itm.Serial
                            + " and serial=" + itm.Ref + " and term=" + itmTerm.Ref +
                            " and certificate=" + itmTerm.Price + " and semister=" + itmTerm.Serial + " and subject=" +
                                QuaneNix.DataBase.GetComboSelection(Subject), QuaneNix.App.TransName);
 

                    }
                
                }




            }

        }

        /// <summary>
        /// Reloads degrees under the new section; the Exam list is not rebuilt here.
        /// </summary>
        private void Sections_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetRec();
        }

        /// <summary>
        /// Replaces the stored degrees for the current selection with the grid's contents. It
        /// returns without change when no term or exam is chosen.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            if (Term.SelectedItem == null || Exam.SelectedItem == null)
                return;
            this.Cursor = Cursors.WaitCursor;
            QuaneNix.Item itmTerm = (QuaneNix.Item)Term.SelectedItem;
            QuaneNix.Item itm = (QuaneNix.Item)Exam.SelectedItem;
            // The exam's own date is used when termexams has one; otherwise today's date is
            // formatted with App.DateFormat.
            string dat = QuaneNix.DataAccess.ExecVal("select exdate from termexams where reference="
              + itmTerm.Ref + " and certificate=" + itmTerm.Price + " and semister=" + itmTerm.Serial
              + " and exam=" + itm.Serial + " and serial=" + itm.Ref + " and subject=" + QuaneNix.DataBase.GetComboSelection(Subject), QuaneNix.App.TransName);
            if (dat == "")
                dat = DateTime.Now.ToString(QuaneNix.App.DateFormat);

            string subj = QuaneNix.DataBase.GetComboSelection(Subject);
            // When no section is selected, secd is written as 0.
            string sections = "0";
            if (Sections.SelectedIndex != -1)
            sections = QuaneNix.DataBase.GetComboSelection(Sections);
            
            string rom = SqlNumber(Rooms.Text);
            List<string> lst = new List<string>();
            // Existing rows for this certificate, semester, term, room, exam, serial and subject
            // are deleted first. They are narrowed by secd only in the three-column layout, since
            // per-part inserts carry each column's own secd.
            lst.Add("delete from Degrees where certificate=" + itmTerm.Price + " and semister=" + itmTerm.Serial +
              " and term=" + itmTerm.Ref + " and room=" + rom + " and exam=" + itm.Serial +
              " and serial=" + itm.Ref + " and subject=" + subj + (grid1.Columns.Count == 3 ? " and secd=" + sections : ""));

            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                if (grid1.Columns.Count == 3)
                {
                    // A missing or blank cell is written back as "0" in the grid, so every listed
                    // student gets a stored degree.
                    if (grid1.Rows[i].Cells[2].Value == null)
                        grid1.Rows[i].Cells[2].Value = "0";
                    if (grid1.Rows[i].Cells[2].Value.ToString() == "")
                        grid1.Rows[i].Cells[2].Value = "0";
                    // label6.Tag.ToString() relies on GetRec having loaded a maximum; the student
                    // code and degree both pass through SqlNumber.
                    lst.Add("insert into degrees(edate,term,typed,certificate,semister,room,exam,subject,secd,serial,student,degree,maxd) values('" + dat + "'," +
                    itmTerm.Ref + "," + itmTerm.Type + "," + itmTerm.Price +
                    "," + itmTerm.Serial + "," + rom + "," + itm.Serial + "," + subj + "," + sections +  "," + itm.Ref + "," + SqlNumber(grid1.Rows[i].Cells[0].Value.ToString())
                    + "," + SqlNumber(grid1.Rows[i].Cells[2].Value.ToString())+","+label6.Tag.ToString()+")");
                }
                else
                {
                    // Writes one insert per student per part column, with the column Tag as secd;
                    // 30 students and 2 parts give 60 inserts after the single delete.
                    for (int j = 2; j < grid1.Columns.Count; j++)
                    {
                        if (grid1.Rows[i].Cells[j].Value == null)
                            grid1.Rows[i].Cells[j].Value = "0";
                        if (grid1.Rows[i].Cells[j].Value.ToString() == "")
                            grid1.Rows[i].Cells[j].Value = "0";
                        lst.Add("insert into degrees(edate,term,typed,certificate,semister,room,exam,serial,subject,student,degree,secd,maxd) values('" + dat + "'," +
                        itmTerm.Ref + "," + itmTerm.Type + "," + itmTerm.Price +
                        "," + itmTerm.Serial + "," + rom + "," + itm.Serial + "," + itm.Ref + "," + subj + "," + SqlNumber(grid1.Rows[i].Cells[0].Value.ToString())
                        + "," + SqlNumber(grid1.Rows[i].Cells[j].Value.ToString()) +","+grid1.Columns[j].Tag.ToString()+"," + label6.Tag.ToString() + ")");

                    }
                
                }
            }
            // The delete and the inserts go to Exec together in list order, so the delete comes
            // before the rows it would otherwise remove.
            QuaneNix.DataAccess.Exec(lst, QuaneNix.App.TransName);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// A room change reloads students for the new room; GetRec reshapes the grid again itself.
        /// </summary>
        private void Rooms_SelectedIndexChanged(object sender, EventArgs e)
        {
          ShapGrid();
            GetRec();
        }


    }
}
