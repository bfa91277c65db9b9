/*
 * Plans the exams of one term and subject, optionally narrowed to a section, as grid rows of exam,
 * maximum, pass mark, final mark, date and comment. Exams_Load fills Term from terms, picking a
 * term fills Subject from termsd, and picking a subject fills Sections from subjectsd. Each of
 * these steps ends in GetRec, which loads the totals from termsd and the rows from Table. Edits
 * pass through gride and Calc, which keep Max equal to the sum of finals and Min equal to half of
 * it. SavRec writes the totals and replaces the stored rows, while named templates in examt can be
 * loaded into the grid or saved from it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;
namespace Simple12
{
    public class Exams : Form
    {
        private IContainer components = null;

        /// <summary>
        /// Names the table that GetRec reads and SavRec rewrites; assigning another name before a
        /// term and subject are chosen points both methods at it.
        /// </summary>
        public string Table = "termexams";

        private ComboBox Subject;
        private Label label1;
        private Label label2;
        private TextBox Max;
        private TextBox Min;
        private Label label4;
        private Button Save;
        private Label label5;
        private ComboBox Term;
        private Button button1;
        private ComboBox Sections;
        private Label label8;
        private LinkLabel Cls;
        private Panel panel1;
        private Button xSaveTemplate;
        private ComboBox Tname;
        private Panel Cap;
        private Label Head;
        private Panel panel6;
        public string DbName;
        private DataGridView grid1;
        private Panel panel4;
        /// <summary>
        /// The grid columns are created before any handler is attached, and the handlers for Term
        /// and the grid are wired here rather than in InitializeComponent; LoadNames fills the
        /// template list while the form is built.
        /// </summary>
        public Exams()
        {
            this.InitializeComponent();
            App.Rtl(this);
            ShapGrid();
            Term.SelectedIndexChanged += new EventHandler(Term_SelectedIndexChanged);
            DbName = App.TransName;
            grid1.DoubleClick += new EventHandler(gridclick);
            grid1.CellEndEdit += new DataGridViewCellEventHandler(gride);
            LoadNames();
            // Tag is cleared after InitializeComponent has set it, and after App.Rtl has run.
            Tag = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the controls and wires the Subject, Sections, Tname, button and Load handlers;
        /// each label and button keeps one text in Text and another in Tag, and Sections starts
        /// hidden together with its label.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.Subject = new ComboBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.Max = new TextBox();
            this.Min = new TextBox();
            this.label4 = new Label();
            this.Save = new Button();
            this.label5 = new Label();
            this.Term = new ComboBox();
            this.button1 = new Button();
            this.Sections = new ComboBox();
            this.label8 = new Label();
            this.panel1 = new Panel();
            this.Tname = new ComboBox();
            this.xSaveTemplate = new Button();
            this.Cls = new LinkLabel();
            this.Cap = new Panel();
            this.Head = new Label();
            this.panel6 = new Panel();
            this.grid1 = new DataGridView();
            this.panel4 = new Panel();
            this.panel1.SuspendLayout();
            this.Cap.SuspendLayout();
            ((ISupportInitialize)(this.grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Subject
            // 
            this.Subject.BackColor = Color.WhiteSmoke;
            this.Subject.FlatStyle = FlatStyle.Flat;
            this.Subject.FormattingEnabled = true;
            this.Subject.Location = new Point(508, 108);
            this.Subject.Name = "Subject";
            this.Subject.Size = new Size(206, 21);
            this.Subject.TabIndex = 125;
            this.Subject.SelectedIndexChanged += new EventHandler(this.Subject_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.Navy;
            this.label1.Location = new Point(402, 110);
            this.label1.Name = "label1";
            this.label1.Size = new Size(100, 16);
            this.label1.TabIndex = 124;
            this.label1.Tag = "المادة";
            this.label1.Text = "subject";
            // 
            // label2
            // 
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.Navy;
            this.label2.Location = new Point(24, 138);
            this.label2.Name = "label2";
            this.label2.Size = new Size(100, 16);
            this.label2.TabIndex = 127;
            this.label2.Tag = "العظمي";
            this.label2.Text = "max";
            // 
            // Max
            // 
            this.Max.Location = new Point(130, 136);
            this.Max.Name = "Max";
            this.Max.Size = new Size(78, 20);
            this.Max.TabIndex = 128;
            // 
            // Min
            // 
            this.Min.Location = new Point(130, 162);
            this.Min.Name = "Min";
            this.Min.Size = new Size(78, 20);
            this.Min.TabIndex = 130;
            // 
            // label4
            // 
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.Navy;
            this.label4.Location = new Point(24, 164);
            this.label4.Name = "label4";
            this.label4.Size = new Size(100, 16);
            this.label4.TabIndex = 129;
            this.label4.Tag = "الصغري";
            this.label4.Text = "min";
            // 
            // Save
            // 
            this.Save.BackColor = Color.FromArgb(3, 94, 162);
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = FlatStyle.Flat;
            this.Save.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = Color.White;
            this.Save.Location = new Point(817, 538);
            this.Save.Name = "Save";
            this.Save.Size = new Size(83, 46);
            this.Save.TabIndex = 131;
            this.Save.Tag = "حفظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new EventHandler(this.Save_Click);
            // 
            // label5
            // 
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = Color.Navy;
            this.label5.Location = new Point(24, 110);
            this.label5.Name = "label5";
            this.label5.Size = new Size(100, 16);
            this.label5.TabIndex = 137;
            this.label5.Tag = "الفصل الدراسي";
            this.label5.Text = "term";
            // 
            // Term
            // 
            this.Term.BackColor = Color.WhiteSmoke;
            this.Term.FlatStyle = FlatStyle.Flat;
            this.Term.FormattingEnabled = true;
            this.Term.Location = new Point(130, 108);
            this.Term.Name = "Term";
            this.Term.Size = new Size(213, 21);
            this.Term.TabIndex = 138;
            // 
            // button1
            // 
            this.button1.BackColor = Color.FromArgb(3, 94, 162);
            this.button1.BackgroundImageLayout = ImageLayout.Stretch;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = Color.White;
            this.button1.Location = new Point(783, 120);
            this.button1.Name = "button1";
            this.button1.Size = new Size(117, 39);
            this.button1.TabIndex = 139;
            this.button1.Tag = "جميع الإمتحانات";
            this.button1.Text = "allexams";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // Sections
            // 
            this.Sections.BackColor = Color.WhiteSmoke;
            this.Sections.FlatStyle = FlatStyle.Flat;
            this.Sections.FormattingEnabled = true;
            this.Sections.Location = new Point(508, 138);
            this.Sections.Name = "Sections";
            this.Sections.Size = new Size(206, 21);
            this.Sections.TabIndex = 394;
            this.Sections.Visible = false;
            this.Sections.SelectedIndexChanged += new EventHandler(this.Sections_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.BackColor = Color.Transparent;
            this.label8.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = Color.Navy;
            this.label8.Location = new Point(402, 143);
            this.label8.Name = "label8";
            this.label8.Size = new Size(100, 16);
            this.label8.TabIndex = 393;
            this.label8.Tag = "القسم";
            this.label8.Text = "section";
            this.label8.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(0, 113, 197);
            this.panel1.Controls.Add(this.Tname);
            this.panel1.Controls.Add(this.xSaveTemplate);
            this.panel1.Location = new Point(147, 538);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(390, 50);
            this.panel1.TabIndex = 394;
            // 
            // Tname
            // 
            this.Tname.FormattingEnabled = true;
            this.Tname.Location = new Point(180, 15);
            this.Tname.Name = "Tname";
            this.Tname.Size = new Size(195, 21);
            this.Tname.TabIndex = 133;
            this.Tname.SelectedIndexChanged += new EventHandler(this.Tname_SelectedIndexChanged);
            // 
            // xSaveTemplate
            // 
            this.xSaveTemplate.BackColor = Color.FromArgb(3, 94, 162);
            this.xSaveTemplate.FlatAppearance.BorderSize = 0;
            this.xSaveTemplate.FlatStyle = FlatStyle.Flat;
            this.xSaveTemplate.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.xSaveTemplate.ForeColor = Color.White;
            this.xSaveTemplate.Location = new Point(8, 5);
            this.xSaveTemplate.Name = "xSaveTemplate";
            this.xSaveTemplate.Size = new Size(165, 38);
            this.xSaveTemplate.TabIndex = 132;
            this.xSaveTemplate.Tag = "حفظ بإسم";
            this.xSaveTemplate.Text = "saveas";
            this.xSaveTemplate.UseVisualStyleBackColor = false;
            this.xSaveTemplate.Click += new EventHandler(this.SaveTemplate_Click);
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.Maroon;
            this.Cls.Location = new Point(958, 1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(42, 31);
            this.Cls.TabIndex = 285;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Cap
            // 
            this.Cap.BackColor = Color.FromArgb(0, 113, 197);
            this.Cap.BackgroundImageLayout = ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.panel6);
            this.Cap.Location = new Point(21, 20);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(938, 57);
            this.Cap.TabIndex = 404;
            // 
            // Head
            // 
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 15.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = Color.PowderBlue;
            this.Head.Location = new Point(3, 3);
            this.Head.Name = "Head";
            this.Head.Size = new Size(240, 51);
            this.Head.TabIndex = 452;
            this.Head.Tag = "font";
            this.Head.Text = "examplanner";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel6
            // 
            this.panel6.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel6.Location = new Point(954, 5);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(32, 24);
            this.panel6.TabIndex = 13;
            // 
            // grid1
            // 
            this.grid1.BackgroundColor = Color.White;
            this.grid1.BorderStyle = BorderStyle.None;
            this.grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = Color.Navy;
            dataGridViewCellStyle1.SelectionBackColor = Color.WhiteSmoke;
            dataGridViewCellStyle1.SelectionForeColor = Color.Black;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.GridColor = Color.Gainsboro;
            this.grid1.Location = new Point(27, 197);
            this.grid1.Name = "grid1";
            this.grid1.RowHeadersVisible = false;
            this.grid1.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            this.grid1.Size = new Size(873, 318);
            this.grid1.TabIndex = 600;
            // 
            // panel4
            // 
            this.panel4.BackColor = Color.FromArgb(0, 113, 197);
            this.panel4.Location = new Point(28, 198);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(873, 318);
            this.panel4.TabIndex = 601;
            // 
            // Exams
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1000, 600);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Sections);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Term);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.Subject);
            this.Controls.Add(this.Min);
            this.Controls.Add(this.Max);
            this.ForeColor = Color.Navy;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Exams";
            this.StartPosition = FormStartPosition.Manual;
            this.Tag = "الإمتحانات";
            this.Text = "Exames";
            this.Load += new EventHandler(this.Exams_Load);
            this.panel1.ResumeLayout(false);
            this.Cap.ResumeLayout(false);
            ((ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Applied to exam descriptions, dates, comments and template names before they are placed
        /// between quotes.
        /// </summary>
        static string Quote(string value)
        {
            // Doubles single quotes so the value can sit inside a SQL string literal; null becomes
            // an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Text that parses is returned unchanged rather than reformatted, so "1e2" is written into
        /// the SQL as 1e2.
        /// </summary>
        static string Num(string value)
        {
            // Any text that does not parse as an invariant-culture number is written as 0, so a
            // comma decimal such as "12,5" is saved as 0.
            double d;
            return double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? value : "0";
        }

        /// <summary>
        /// Runs after each cell edit; when DataBase.AfterNewRow returns true the method stops
        /// there, skipping the mark reset and Calc.
        /// </summary>
        void gride(object sender, EventArgs e)
        {
            if (DataBase.AfterNewRow(grid1, (DataGridViewCellEventArgs)e, gride)) return;
            // A blank or non-numeric max (read in the current culture) leaves pass and final as
            // they are.
            Double f;
            if (grid1.CurrentCell.ColumnIndex == 1 && Double.TryParse(Convert.ToString(grid1.CurrentCell.Value), out f))
            {
                // Changing the max (column 1) resets pass to half and final to the full max, e.g.
                // max 40 gives pass 20 and final 40, overwriting any values typed earlier.
                grid1.CurrentRow.Cells[2].Value = (f / 2).ToString();
                grid1.CurrentRow.Cells[3].Value = f.ToString();
            }
            Calc();
        }
        /// <summary>
        /// Called after every edit and after a template loads; it overwrites Max and Min, so totals
        /// typed by hand last only until the next edit.
        /// </summary>
        void Calc()
        {
                Double f = 0;
                // Count - 1 skips the new-row placeholder at the bottom of the grid. Rows whose
                // final cell is empty or unparsable add nothing, because the catch swallows the
                // error.
                for (int i = 0; i < grid1.Rows.Count - 1; i++)
                {
                    try
                    {
                        Double x = Double.Parse(grid1.Rows[i].Cells[3].Value.ToString());
                        f += x;
                    }
                    catch (Exception) { }
                }
                // The form's totals come from the final column only: finals of 40 and 60 give max
                // 100 and min 50, replacing the values loaded from termsd.
                Max.Text = f.ToString();
                Min.Text = (f / 2).ToString();
        }
        void gridclick(object sender, EventArgs e)
        {
            if (grid1.CurrentCell != null)
            {
                // A double-click in the exam column opens the dbro picker on the exams list of
                // App.SchoolName and then reads the picks from App.Choices; the new rows carry
                // only the description, which SavRec maps back to a reference.
                if (grid1.CurrentCell.ColumnIndex == 0)
                {
                    dbro hh = new dbro("exams", App.SchoolName);
                    hh.ShowDialog();
                    // Adds one row per entry in App.Choices after the picker closes, appending
                    // rather than replacing the existing rows.
                    for (int i = 0; i < App.Choices.Count; i++)
                    {
                        int h = grid1.Rows.Add();
                        grid1.Rows[h].Cells[0].Value = App.Choices[i].Descx;
                    }
                }
            }
            // The date column is read-only, so dates are entered only through the calendar dialog
            // opened by a double-click.
            if (grid1.CurrentCell != null && grid1.CurrentCell.ColumnIndex == 4)
            {
                Calender cs = new Calender(grid1);
                cs.ShowDialog();
            }
        }
        /// <summary>
        /// Every other method addresses cells by index, so this order is fixed: 0 exam description,
        /// 1 maxd, 2 mind (pass), 3 per (labelled final), 4 exdate, 5 comment.
        /// </summary>
        public void ShapGrid()
        {
            int i = 0;
            i = grid1.Columns.Add("", Dictionary.GetProgLabell("exam")); grid1.Columns[i].Width = 180;
            i = grid1.Columns.Add("", Dictionary.GetProgLabell("max")); grid1.Columns[i].Width = 60;
            i = grid1.Columns.Add("", Dictionary.GetProgLabell("min")); grid1.Columns[i].Width = 60;
            i = grid1.Columns.Add("", Dictionary.GetProgLabell("final")); grid1.Columns[i].Width = 60;
            i = grid1.Columns.Add("", Dictionary.GetProgLabell("date")); grid1.Columns[i].Width = 90; grid1.Columns[i].ReadOnly = true;
            i = grid1.Columns.Add("", Dictionary.GetProgLabell("comment")); grid1.Columns[i].Width = 200;
        }
        private void Exams_Load(object sender, EventArgs e)
        {
            // Terms come in reference order, and each becomes one Term item whose fields later
            // build the termsd and Table queries.
            List<List<string>> a = DataAccess.ExecQuary("select reference,description,semister,certificate,typed from terms order by reference", App.TransName);
            // Row 0 of every ExecQuary result is skipped here and in the other loops, so the first
            // row returned is treated as a header.
            for (int i = 1; i < a.Count; i++)
            {
                Item ii= new Item();
                ii.Ref = a[i][0];
                ii.Descx = a[i][1];
                // Item fields are reused for term data: Serial holds the semester, Type the
                // certificate and Price the typed column; later queries read them under those
                // names.
                ii.Serial= a[i][2];
                ii.Type= a[i][3];
                ii.Price= a[i][4];
                Term.Items.Add(ii);
            }
        }

        private void Term_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Term.SelectedItem != null)
            {
                // Clearing Subject drops its selection, so the GetRec call at the end finds no
                // subject and only empties the grid and totals until a subject is chosen.
                Subject.Text = ""; Subject.Items.Clear();
                Item iz = (Item)Term.SelectedItem;
                // Subjects for a term are filtered by both the term reference and its typed value,
                // held in Price.
                List<List<string>> a = DataAccess.ExecQuary("select subject from termsd where reference=" + iz.Ref + " and typed=" + iz.Price, App.TransName);
                for (int i = 1; i < a.Count; i++)
                {
                    // Ref and Descx both take the subject reference; only the third argument
                    // queries the description.
                    iz = new Item(a[i][0], a[i][0], DataAccess.ExecVal("select description from subjects where reference=" + a[i][0], App.SchoolName));
                    Subject.Items.Add(iz);
                }
            }
            // Runs even with no term selected, which simply clears the grid and totals.
            GetRec();
        }
        /// <summary>
        /// Clears the grid and totals before loading, so unsaved edits are discarded whenever the
        /// term, subject or section changes.
        /// </summary>
        void GetRec()
        {
            Cursor = Cursors.WaitCursor;
            Max.Text = ""; Min.Text = "";
            grid1.Rows.Clear();
            // Section 0 stands for "no section"; loading and saving must use the same value or
            // rows saved without a section will not reload.
            string sec = "0";
            if (Sections.SelectedIndex!=-1)
                sec=DataBase.GetComboSelection(Sections);

            // The non-short-circuit & evaluates both operands; both casts below run only when both
            // items are set.
            if (Term.SelectedItem != null & Subject.SelectedItem != null)
            {
                Item iz = (Item)Term.SelectedItem;
                Item iu = (Item)Subject.SelectedItem;
                // Term totals come from termsd keyed on reference and subject only, while exam
                // rows below are also keyed by certificate, semester and section.
                List<List<string>> a = DataAccess.ExecQuary("select maxd,mind from termsd where reference=" + iz.Ref + " and subject=" + iu.Ref, App.TransName);
                if (a.Count > 1)
                {
                    // When termsd has no row for this term and subject, Max and Min stay blank.
                    Max.Text = a[1][0];
                    Min.Text = a[1][1];
                }
                a = DataAccess.ExecQuary("select exam,maxd,mind,per,exdate,comment from "+Table+" where reference=" + iz.Ref + " and certificate=" + iz.Type + " and semister=" + iz.Serial + " and subject=" + iu.Ref+" and secd="+sec, App.TransName);
                int row = 0;
                for (int i = 1; i < a.Count; i++)
                {
                    row = grid1.Rows.Add();
                    // Each stored exam reference is looked up in the exams table to show its
                    // description, and per fills the final column.
                    grid1.Rows[row].Cells[0].Value = DataAccess.ExecVal("select description from exams where reference=" + a[i][0], App.SchoolName);
                    grid1.Rows[row].Cells[1].Value = a[i][1];
                    grid1.Rows[row].Cells[2].Value = a[i][2];
                    grid1.Rows[row].Cells[3].Value = a[i][3];
                    grid1.Rows[row].Cells[4].Value = App.AdjustDate(a[i][4]);
                    grid1.Rows[row].Cells[5].Value = a[i][5];
                }

            }
            Cursor = Cursors.Default;

        }
        /// <summary>
        /// Writes Max and Min to termsd first and then deletes and reinserts the rows; blank totals
        /// are set to 0 in the text boxes themselves before saving.
        /// </summary>
        void SavRec()
        {
            Cursor = Cursors.WaitCursor;
            if (Max.Text == "") Max.Text = "0";
            if (Min.Text == "") Min.Text = "0";
            string sec = "0";
            if (Sections.SelectedIndex != -1)
                sec = DataBase.GetComboSelection(Sections);
            if (Term.SelectedItem != null & Subject.SelectedItem != null)
            {
                Item iz = (Item)Term.SelectedItem;
                Item iu = (Item)Subject.SelectedItem;
                // Num turns a non-numeric total into 0 here as well, so a Max of "abc" is stored
                // as 0 while the box still shows abc.
                DataAccess.Exec("update termsd set maxd="+Num(Max.Text)+",mind="+Num(Min.Text)+" where reference=" + iz.Ref + " and subject=" + iu.Ref, App.TransName);
                // The plan is replaced wholesale: every row for this term, semester, certificate,
                // subject and section is deleted and the grid is inserted again in display order.
                DataAccess.Exec("delete from "+Table+" where reference=" + iz.Ref + " and semister=" + iz.Serial + " and certificate=" + iz.Type + " and subject=" + iu.Ref + " and secd="+sec, App.TransName);
                // As in Calc, Count - 1 leaves out the new-row placeholder.
                for (int i = 0; i < grid1.Rows.Count - 1; i++)
                {
                    // Rows with an exam are filled with defaults; a row whose exam cell is empty is
                    // not saved.
                    if (Convert.ToString(grid1.Rows[i].Cells[0].Value) != "")
                    {
                        // The defaults are written back into the grid cells, so after saving an
                        // exam with nothing typed the row shows max 0, pass 0, final 1, today's
                        // short date and a single space as comment.
                        if (grid1.Rows[i].Cells[1].Value == null) grid1.Rows[i].Cells[1].Value = "0";
                        if (grid1.Rows[i].Cells[2].Value == null) grid1.Rows[i].Cells[2].Value = "0";
                        if (grid1.Rows[i].Cells[4].Value == null) grid1.Rows[i].Cells[4].Value = DateTime.Now.ToShortDateString();
                        if (grid1.Rows[i].Cells[3].Value == null) grid1.Rows[i].Cells[3].Value = "1";
                        if (grid1.Rows[i].Cells[5].Value == null) grid1.Rows[i].Cells[5].Value = " ";
                    }
                    else continue;
                    // The exam reference is found by matching the displayed description in exams;
                    // serial is the 1-based grid position, so the third row gets serial 3 even
                    // when an earlier row was skipped, and sec matches the value used in the
                    // delete above.
                    string aa = "insert into " + Table + "(reference,typed,certificate,semister,subject,exam,maxd,mind,per,exdate,comment,serial,secd) values("
                        + iz.Ref + "," + iz.Price + "," + iz.Type + "," + iz.Serial + "," + iu.Ref + "," +
                        DataAccess.ExecVal("select reference from exams where description='" + Quote(grid1.Rows[i].Cells[0].Value.ToString()) + "'", App.SchoolName) +
                        "," + Num(grid1.Rows[i].Cells[1].Value.ToString()) + "," + Num(grid1.Rows[i].Cells[2].Value.ToString()) + "," + Num(grid1.Rows[i].Cells[3].Value.ToString()) +
                        ",'" + Quote(grid1.Rows[i].Cells[4].Value.ToString()) + "','" + Quote(grid1.Rows[i].Cells[5].Value.ToString()) + "'," + (i+1).ToString()+","+sec+ ")";
                        DataAccess.Exec(aa, App.TransName);
                }

            }
            Cursor = Cursors.Default;
        }

        private void Subject_SelectedIndexChanged(object sender, EventArgs e)
        {
            Sections.Items.Clear();Sections.Text="";
            // Sections for the chosen subject come from subjectsd; each item keeps the section
            // serial in Serial and its description in Descx.
            List<List<string>> a = DataAccess.ExecQuary("select description,serial from subjectsd where reference=" + DataBase.GetComboSelection(Subject), App.SchoolName);
            for (int i = 1; i < a.Count; i++)
            {
                Item ii = new Item();
                ii.Serial = a[i][1];
                ii.Descx = a[i][0];
                Sections.Items.Add(ii);
            }
            // Selecting the first section fires Sections_SelectedIndexChanged, which loads the
            // records; the GetRec below then loads them a second time.
            if (Sections.Items.Count > 0) Sections.SelectedIndex = 0;
            GetRec();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            SavRec();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Fills the grid with every exam description and leaves the marks and dates empty for
            // the user to enter.
            grid1.Rows.Clear();
            // Exams come in reference order; Calc is not called, so Max and Min keep their earlier
            // values until a cell is edited.
            List<List<string>> a = DataAccess.ExecQuary("select description from exams order by reference", App.SchoolName);
            for (int i = 1; i < a.Count; i++)
            {
                int h = grid1.Rows.Add();
                grid1.Rows[h].Cells[0].Value = a[i][0];
            }

        }

        private void Sections_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The newly selected section becomes the secd value that GetRec filters on.
            GetRec();
        }

        private void LoadNames()
        {
            // Called from the constructor and after each template save; clearing Text leaves no
            // template selected.
            Tname.Items.Clear();Tname.Text="";
            // Template names come from distinct examt rows; a template exists only as long as it
            // has at least one row.
            List<List<string>> a = DataAccess.ExecQuary("select distinct name from examt", App.SchoolName);
            for (int i = 1; i < a.Count; i++)
            {
                Tname.Items.Add(a[i][0]);
            }
        }

        private void Tname_SelectedIndexChanged(object sender, EventArgs e)
        {
            grid1.Rows.Clear();
                // Template rows are read in serial order, which is the grid order at save time.
                List<List<string>> a = DataAccess.ExecQuary("select exam,maxd,mind,per,exdate,comment,serial from examt where name='" + Quote(Tname.Text)+ "' order by serial", App.SchoolName);
                int row = 0;
                for (int i = 1; i < a.Count; i++)
                {
                    row = grid1.Rows.Add();
                    // Stored exam references are shown as descriptions, as in GetRec.
                    grid1.Rows[row].Cells[0].Value = DataAccess.ExecVal("select description from exams where reference=" + a[i][0], App.SchoolName);
                    grid1.Rows[row].Cells[1].Value = a[i][1];
                    grid1.Rows[row].Cells[2].Value = a[i][2];
                    grid1.Rows[row].Cells[3].Value = a[i][3];
                    grid1.Rows[row].Cells[4].Value = App.AdjustDate(a[i][4]);
                    grid1.Rows[row].Cells[5].Value = a[i][5];
                }
            // Loading a template replaces the grid and recalculates totals from its final marks;
            // nothing is written to the term plan until Save.
            Calc();
        }

        /// <summary>
        /// Templates live in App.SchoolName and carry no term, subject or section, so one template
        /// can be loaded under any of them; saving a template leaves termsd and Table untouched.
        /// </summary>
        private void SaveTemplate_Click(object sender, EventArgs e)
        {
            if (Tname.Text == "")
            {
                MessageBox.Show("You Should Define a Name For Template");
                return;
            }
            // Saving under an existing name overwrites that template entirely.
            DataAccess.Exec("delete from examt where name='" + Quote(Tname.Text) + "'", App.SchoolName);
            for (int i = 0; i < grid1.Rows.Count - 1; i++)
            {
                // Rows get the same defaults as in SavRec, written back into the grid, and rows
                // with an empty exam are skipped.
                if (Convert.ToString(grid1.Rows[i].Cells[0].Value) != "")
                {
                    if (grid1.Rows[i].Cells[1].Value == null) grid1.Rows[i].Cells[1].Value = "0";
                    if (grid1.Rows[i].Cells[2].Value == null) grid1.Rows[i].Cells[2].Value = "0";
                    if (grid1.Rows[i].Cells[4].Value == null) grid1.Rows[i].Cells[4].Value = DateTime.Now.ToShortDateString();
                    if (grid1.Rows[i].Cells[3].Value == null) grid1.Rows[i].Cells[3].Value = "1";
                    if (grid1.Rows[i].Cells[5].Value == null) grid1.Rows[i].Cells[5].Value = " ";
                }
                else continue;
                string aa = "insert into examt(name,exam,maxd,mind,per,exdate,comment,serial) values('"+Quote(Tname.Text)+"'," +
                    DataAccess.ExecVal("select reference from exams where description='" + Quote(grid1.Rows[i].Cells[0].Value.ToString()) + "'", App.SchoolName) +
                    "," + Num(grid1.Rows[i].Cells[1].Value.ToString()) + "," + Num(grid1.Rows[i].Cells[2].Value.ToString()) + "," + Num(grid1.Rows[i].Cells[3].Value.ToString()) +
                    ",'" + Quote(grid1.Rows[i].Cells[4].Value.ToString()) + "','" + Quote(grid1.Rows[i].Cells[5].Value.ToString()) + "'," + (i + 1).ToString() + ")";
                DataAccess.Exec(aa, App.SchoolName);
            }
            // The name list is reloaded so a new template name becomes selectable at once.
            LoadNames();
        }
    }
}
