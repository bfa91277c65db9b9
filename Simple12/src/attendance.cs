/*
 * Shows a student's absence records in a grid, either one student's dated absences or absence
 * counts per student over a date range. The constructor wires the buttons and fills the month and
 * certificate lists. Picking a month sets both date pickers, and picking a certificate refills the
 * grade list. Go rebuilds the grid's columns for one of two layouts and fills rows from queries.
 * Print and Excel read the grid as Go last left it, so they export whatever was shown and run no
 * query of their own.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12 
{
    public class attendance : Form
    {
        private Label label5;
        private Label label4;
        private Label label3;
        public ComboBox Cmonth;
        private DateTimePicker Edate;
        private DateTimePicker Sdate;
        private Label label2;
        /// <summary>
        /// Holds the student reference, typed or set by the search button. Any text here switches
        /// Go to the single-student layout.
        /// </summary>
        private TextBox Payee;
        private Button Go;
        private Button Excel;
        private Button Print;
        private Label label1;
        private Button button1;
        private Label label6;
        private ComboBox Certificate;
        private Label label7;
        private ComboBox Semister;
        private LinkLabel Cls;
        private Panel Cap;
        private Label Head;
        private Panel panel6;
        private DataGridView grid1;
        private Panel panel4;
        private IContainer components = null;

        public attendance()
        {
            // Must run first: the controls used on the following lines are created inside
            // InitializeComponent.
            InitializeComponent();
            App.Rtl(this);
            Go.Click += new EventHandler(Go_Click);
            Print.Click += new EventHandler(Print_Click);
            Excel.Click += new EventHandler(Excel_Click);
            App.FillMonth(Cmonth);
            // Only certificates are loaded here. The grade list stays empty until a certificate is
            // chosen, because Certificate_SelectedIndexChanged fills it.
            App.FillCombo(this.Certificate, "certificates", App.SchoolName);
        }
        /// <summary>
        /// Column layout for one student: running number, date and comment. Clearing the columns
        /// first means the totals layout never leaves columns behind, and Prep prints these same
        /// headers.
        /// </summary>
        void ShapGrid()
        {
            grid1.Rows.Clear();
            grid1.Columns.Clear();
            int i = grid1.Columns.Add("", Dictionary.GetProgLabell("num"));
            grid1.Columns[i].Width = 70;
            i = grid1.Columns.Add("", Dictionary.GetProgLabell("date"));
            grid1.Columns[i].Width = 80;
            i = grid1.Columns.Add("", Dictionary.GetProgLabell("comments"));
            grid1.Columns[i].Width = 160;
        }
        /// <summary>
        /// Column layout for the totals. Although column 0 is labelled with the number caption,
        /// Go_Click fills it with the student reference; the other two columns hold the name and
        /// the absence count.
        /// </summary>
        void ShapTot()
        {
            grid1.Rows.Clear();
            grid1.Columns.Clear();
            int i = grid1.Columns.Add("", Dictionary.GetProgLabell("num"));
            grid1.Columns[i].Width = 70;
            i = grid1.Columns.Add("", Dictionary.GetProgLabell("name"));
            grid1.Columns[i].Width = 260;
            i = grid1.Columns.Add("", Dictionary.GetProgLabell("absent"));
            grid1.Columns[i].Width = 80;
        }
        private void Cmonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The list is expected to hold the months in calendar order, so index 0 is January.
            int myMonth = Cmonth.SelectedIndex + 1;
            int myYear = Sdate.Value.Year;
            // The date is built from its year, month and day parts, so it does not depend on the
            // current culture. Only the month comes from the combo; the year
            // is kept from Sdate.
            Sdate.Value = new DateTime(myYear, myMonth, 1);
            // The end date is the last day of that month, e.g. month 2 of 2024 gives 29, so the
            // range runs from the 1st to the 29th.
            Edate.Value = new DateTime(myYear, myMonth, DateTime.DaysInMonth(myYear, myMonth));
        }
        private void Go_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            int Row;
            // A non-empty student box takes priority: the month, date range, certificate and grade
            // filters are then ignored. Text that isn't a number leaves the grid shaped but empty.
            if (Payee.Text != "")
            {
                ShapGrid();
                long reference;
                if (long.TryParse(Payee.Text.Trim(), out reference))
                {
                    // The reference in the query is rebuilt from the parsed long, so surrounding
                    // spaces and leading zeros in the box do not reach it.
                    List<List<string>> S = DataAccess.ExecQuary("select edate,description,comment "
                        + "from absence where reference=" + reference.ToString(), App.TransName);
                    // Starts at 1, not 0: row 0 of the result is skipped, as the list holds the
                    // column names there. Of the three columns read, only edate and comment are
                    // shown.
                    for (int j = 1; j < S.Count; j++)
                    {
                        Row = grid1.Rows.Add();
                        // The shown number is the grid index plus one, so the first data row reads
                        // "1".
                        grid1.Rows[Row].Cells[0].Value = (Row + 1).ToString();
                        grid1.Rows[Row].Cells[1].Value = App.AdjustDate(S[j][0]);
                        grid1.Rows[Row].Cells[2].Value = S[j][2];
                    }
                }
            }
            else
            {
                string myCer="";
                // Each filter is added only when an item is selected; with none selected, every
                // certificate and grade is counted.
                if(Certificate.SelectedItem!=null) myCer=" and certificate="+DataBase.GetComboSelection(Certificate);
                string mySem="";
                if(Semister.SelectedItem!=null) mySem=" and semister="+DataBase.GetComboSelection(Semister);
                // Shaping comes before the query, so an empty result still leaves the three
                // headers in place.
                ShapTot();
                // Both ends of the range are inclusive.
                List<List<string>> S = DataAccess.ExecQuary("select count(*),reference from absence where edate>=" 
                    + App.PrepDate(Sdate.Value) + " and edate<=" + App.PrepDate(this.Edate.Value) +myCer+mySem + " group by reference", App.TransName);
                // Row 0 is the header here too. Each data row is count first, then reference, so
                // the order of the columns is swapped for display.
                for (int j = 1; j < S.Count; j++)
                {
                    Row = grid1.Rows.Add();
                    grid1.Rows[Row].Cells[0].Value = S[j][1];
                    // One extra lookup per student, read from the school store, while the counts
                    // come from the transaction store.
                    grid1.Rows[Row].Cells[1].Value = DataAccess.ExecVal("select description from student where reference=" + S[j][1],App.SchoolName);
                    grid1.Rows[Row].Cells[2].Value = S[j][0];
                }
            }
            this.Cursor = Cursors.Default;
        }
        void Word_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            this.Cursor = Cursors.Default;
        }
        void Excel_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Exports the grid's current contents as they are. Nothing is queried again, so Go
            // must run first for the export to hold data.
            App.ShowExcel(grid1);
            this.Cursor = Cursors.Default;
        }
        void Print_Click(object sender, EventArgs e)
        {
            string fi = "aattendance.xml";
            // The layout file follows the direction flag. A value of 0 picks the "e" file, and any
            // other value keeps the "a" file.
            if (App.RtlFlag == 0) fi = "eattendance.xml";
            // Prep is handed over as a callback, so the report reads the form's state when the
            // print window asks for it. The window opens non-modal under the same MDI parent.
            prnt prt = new prnt(fi, new adddata(Prep));
            prt.MdiParent = MdiParent;
            prt.Show();
        }
        void Prep(printing.PrintReport pr)
        {
            pr.SetVal("RepHeader", "RepHead", Head.Text);
            // Joins the reference with the name label. In the totals mode both are usually empty,
            // which leaves just a space.
            pr.SetVal("RepHeader", "Student", Payee.Text + " " + label2.Text);
            pr.SetVal("RepHeader", "Sdate", Sdate.Text);
            pr.SetVal("RepHeader", "Edate", Edate.Text);
            pr.SetVal("RepHeader", "Certificate", Certificate.Text);
            pr.SetVal("RepHeader", "Semister", Semister.Text);
            pr.SetVal("RepHeader", "Company", App.Company);
            pr.SetVal("RepHeader", "Title", App.Title);
            // One student's absences and the totals per student have different columns, so the
            // print heads are the grid's own.
            for (int j = 0; j < grid1.Columns.Count; j++)
                pr.SetVal("Header", "C" + j, grid1.Columns[j].HeaderText);
            // Rows are added after the headers C0, C1 and so on, which match the grid's column
            // indexes.
            pr.AddRows(grid1);
            pr.SetVal("Footer", "Address1", App.Add1);
            pr.SetVal("Footer", "Address2", App.Add2);
            pr.SetVal("Footer", "Phone", App.Phone);
        }
        private void Certificate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The grade list is emptied before being refilled, so grades from the last certificate
            // never remain.
            Semister.Items.Clear();
            App.FillCombo(this.Semister,"semisters", App.SchoolName," where certificate="+DataBase.GetComboSelection(Certificate));
        }
        private void button1_Click(object sender, EventArgs e)
        {
            // The list is reset before the dialog opens, so a choice left from an earlier search
            // is never reused. Only the first choice is taken.
            App.Choices = new List<Item>();
            // The dialog is modal, so App.Choices is read only after it closes. Setting Payee.Text
            // then fires Payee_TextChanged, which fills in the name.
            dbro fNew = new dbro("student", App.SchoolName);
            fNew.ShowDialog();
            if (App.Choices.Count > 0)
            {
                Payee.Text = App.Choices[0].Ref;
            }
        }
        private void Payee_TextChanged(object sender, EventArgs e)
        {
            // The name is cleared first, so text that isn't a number leaves it blank.
            label2.Text = "";
            long reference;
            // Runs on every change to the text, so each keystroke that leaves a number costs one
            // lookup query.
            if (long.TryParse(Payee.Text.Trim(), out reference))
                label2.Text = DataAccess.ExecVal("select description from student where reference=" + reference.ToString(),App.SchoolName);
        }
        protected override void Dispose(bool disposing)
        {
            // Frees the designer's component container, then lets the base form dispose of the
            // controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates and places every control. The grid is added before panel4, so the grid sits on
        /// top. Panel4 is the same size but one pixel lower and to the right, so it shows only as a
        /// one-pixel coloured edge on the grid's right and bottom sides.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            this.label5 = new Label();
            this.label4 = new Label();
            this.label3 = new Label();
            this.Cmonth = new ComboBox();
            this.Edate = new DateTimePicker();
            this.Sdate = new DateTimePicker();
            this.label2 = new Label();
            this.Payee = new TextBox();
            this.Go = new Button();
            this.Excel = new Button();
            this.Print = new Button();
            this.label1 = new Label();
            this.label6 = new Label();
            this.Certificate = new ComboBox();
            this.label7 = new Label();
            this.Semister = new ComboBox();
            this.Cls = new LinkLabel();
            this.button1 = new Button();
            this.Cap = new Panel();
            this.Head = new Label();
            this.panel6 = new Panel();
            this.grid1 = new DataGridView();
            this.panel4 = new Panel();
            this.Cap.SuspendLayout();
            ((ISupportInitialize)(this.grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = Color.Navy;
            this.label5.Location = new Point(591, 97);
            this.label5.Name = "label5";
            this.label5.Size = new Size(90, 16);
            this.label5.TabIndex = 8;
            this.label5.Tag = "إلي";
            this.label5.Text = "to";
            // 
            // label4
            // 
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.Navy;
            this.label4.Location = new Point(394, 97);
            this.label4.Name = "label4";
            this.label4.Size = new Size(90, 16);
            this.label4.TabIndex = 7;
            this.label4.Tag = "من";
            this.label4.Text = "from";
            // 
            // label3
            // 
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.Navy;
            this.label3.Location = new Point(797, 95);
            this.label3.Name = "label3";
            this.label3.Size = new Size(90, 16);
            this.label3.TabIndex = 6;
            this.label3.Tag = "الشهر";
            this.label3.Text = "month";
            // 
            // Cmonth
            // 
            this.Cmonth.FormattingEnabled = true;
            this.Cmonth.Location = new Point(890, 93);
            this.Cmonth.Name = "Cmonth";
            this.Cmonth.Size = new Size(73, 21);
            this.Cmonth.TabIndex = 5;
            this.Cmonth.SelectedIndexChanged += new EventHandler(this.Cmonth_SelectedIndexChanged);
            // 
            // Edate
            // 
            this.Edate.Location = new Point(687, 95);
            this.Edate.Name = "Edate";
            this.Edate.Size = new Size(95, 20);
            this.Edate.TabIndex = 4;
            // 
            // Sdate
            // 
            this.Sdate.Location = new Point(487, 95);
            this.Sdate.Name = "Sdate";
            this.Sdate.Size = new Size(95, 20);
            this.Sdate.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.BackColor = Color.White;
            this.label2.BorderStyle = BorderStyle.FixedSingle;
            this.label2.Location = new Point(136, 123);
            this.label2.Name = "label2";
            this.label2.Size = new Size(236, 20);
            this.label2.TabIndex = 175;
            // 
            // Payee
            // 
            this.Payee.Location = new Point(136, 100);
            this.Payee.Name = "Payee";
            this.Payee.Size = new Size(60, 20);
            this.Payee.TabIndex = 174;
            this.Payee.TextChanged += new EventHandler(this.Payee_TextChanged);
            // 
            // Go
            // 
            this.Go.BackColor = Color.FromArgb(3, 94, 162);
            this.Go.BackgroundImageLayout = ImageLayout.Stretch;
            this.Go.FlatAppearance.BorderColor = Color.Olive;
            this.Go.FlatAppearance.BorderSize = 0;
            this.Go.FlatStyle = FlatStyle.Flat;
            this.Go.ForeColor = Color.White;
            this.Go.Location = new Point(676, 6);
            this.Go.Name = "Go";
            this.Go.Size = new Size(83, 46);
            this.Go.TabIndex = 178;
            this.Go.Tag = "موافق";
            this.Go.Text = "go";
            this.Go.UseVisualStyleBackColor = false;
            // 
            // Excel
            // 
            this.Excel.BackColor = Color.FromArgb(3, 94, 162);
            this.Excel.FlatAppearance.BorderColor = Color.Olive;
            this.Excel.FlatAppearance.BorderSize = 0;
            this.Excel.FlatStyle = FlatStyle.Flat;
            this.Excel.ForeColor = Color.White;
            this.Excel.Location = new Point(848, 6);
            this.Excel.Name = "Excel";
            this.Excel.Size = new Size(83, 46);
            this.Excel.TabIndex = 181;
            this.Excel.Tag = "أكسيل";
            this.Excel.Text = "excel";
            this.Excel.UseVisualStyleBackColor = false;
            // 
            // Print
            // 
            this.Print.BackColor = Color.FromArgb(3, 94, 162);
            this.Print.FlatAppearance.BorderColor = Color.Olive;
            this.Print.FlatAppearance.BorderSize = 0;
            this.Print.FlatStyle = FlatStyle.Flat;
            this.Print.ForeColor = Color.White;
            this.Print.Location = new Point(763, 6);
            this.Print.Name = "Print";
            this.Print.Size = new Size(83, 46);
            this.Print.TabIndex = 180;
            this.Print.Tag = "طباعة";
            this.Print.Text = "print";
            this.Print.UseVisualStyleBackColor = false;
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.Navy;
            this.label1.Location = new Point(30, 104);
            this.label1.Name = "label1";
            this.label1.Size = new Size(100, 16);
            this.label1.TabIndex = 173;
            this.label1.Tag = "كود";
            this.label1.Text = "student";
            // 
            // label6
            // 
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = Color.Navy;
            this.label6.Location = new Point(391, 127);
            this.label6.Name = "label6";
            this.label6.Size = new Size(100, 16);
            this.label6.TabIndex = 333;
            this.label6.Tag = "الشهادة";
            this.label6.Text = "certificate";
            // 
            // Certificate
            // 
            this.Certificate.BackColor = Color.WhiteSmoke;
            this.Certificate.FlatStyle = FlatStyle.Flat;
            this.Certificate.FormattingEnabled = true;
            this.Certificate.Location = new Point(508, 127);
            this.Certificate.Name = "Certificate";
            this.Certificate.Size = new Size(169, 21);
            this.Certificate.TabIndex = 334;
            this.Certificate.Tag = "";
            this.Certificate.SelectedIndexChanged += new EventHandler(this.Certificate_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.BackColor = Color.Transparent;
            this.label7.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = Color.Navy;
            this.label7.Location = new Point(686, 132);
            this.label7.Name = "label7";
            this.label7.Size = new Size(100, 16);
            this.label7.TabIndex = 331;
            this.label7.Tag = "الصف";
            this.label7.Text = "grade";
            // 
            // Semister
            // 
            this.Semister.BackColor = Color.WhiteSmoke;
            this.Semister.FlatStyle = FlatStyle.Flat;
            this.Semister.FormattingEnabled = true;
            this.Semister.Location = new Point(792, 127);
            this.Semister.Name = "Semister";
            this.Semister.Size = new Size(171, 21);
            this.Semister.TabIndex = 332;
            this.Semister.Tag = "";
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.Maroon;
            this.Cls.Location = new Point(960, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(37, 30);
            this.Cls.TabIndex = 285;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // button1
            // 
            this.button1.BackColor = Color.DimGray;
            this.button1.FlatAppearance.BorderColor = Color.SteelBlue;
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = Color.White;
            this.button1.Location = new Point(286, 91);
            this.button1.Name = "button1";
            this.button1.Size = new Size(86, 29);
            this.button1.TabIndex = 182;
            this.button1.Tag = "";
            this.button1.Text = "search";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // Cap
            // 
            this.Cap.BackColor = Color.FromArgb(0, 113, 197);
            this.Cap.BackgroundImageLayout = ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.panel6);
            this.Cap.Controls.Add(this.Go);
            this.Cap.Controls.Add(this.Print);
            this.Cap.Controls.Add(this.Excel);
            this.Cap.Location = new Point(25, 25);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(938, 57);
            this.Cap.TabIndex = 597;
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
            this.Head.Text = "attendance";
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
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("Tahoma", 8F);
            cellStyle.ForeColor = Color.Navy;
            cellStyle.SelectionBackColor = Color.WhiteSmoke;
            cellStyle.SelectionForeColor = Color.Black;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = cellStyle;
            this.grid1.GridColor = Color.Gainsboro;
            this.grid1.Location = new Point(25, 166);
            this.grid1.Name = "grid1";
            this.grid1.RowHeadersVisible = false;
            this.grid1.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            this.grid1.Size = new Size(931, 407);
            this.grid1.TabIndex = 602;
            // 
            // panel4
            // 
            this.panel4.BackColor = Color.FromArgb(0, 113, 197);
            this.panel4.Location = new Point(26, 167);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(931, 407);
            this.panel4.TabIndex = 603;
            // 
            // attendance
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1000, 600);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.Cmonth);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Edate);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.Sdate);
            this.Controls.Add(this.Payee);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Certificate);
            this.Controls.Add(this.Semister);
            this.Controls.Add(this.label2);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "attendance";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Attendance Report";
            this.Cap.ResumeLayout(false);
            ((ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
