/*
 * A borderless WinForms report screen lists employee data for one organisational unit or for all
 * units: current salary parts, vacation balances by month, loans with paid and pending sums, or
 * penalties in a date range. Choosing an entry in Ctype rebuilds the grid columns through a Shap
 * method. Clicking Go stores the unit in Dep, clears the rows and runs the matching Do method,
 * which queries the database and writes cells by fixed index. The grid is the shared state: Excel
 * export and Print both read whatever columns and rows it holds at that moment. Print opens a prnt
 * window whose callback, Prep, copies the header fields, every grid row as strings, and the footer
 * into the report.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace QuaneNix
{
    /// <summary>
    /// The form keeps no data model of its own. The rows shown in Grid1 are the only result, and
    /// they are rebuilt on each Go.
    /// </summary>
    public class emprep : Form
    {
        /// <summary>
        /// Cyear is read only by DoVac, where a chosen year limits the monthly day counts. An
        /// unselected year adds no year filter.
        /// </summary>
        public ComboBox Cyear;
        public ComboBox Cunit;
        Label label24;
        Button Go;
        Button Print;
        public ComboBox Ctype;
        Label label1;
        Label label2;
        Label label5;
        Label label4;
        /// <summary>
        /// Edate and Sdate bound the penalty and loan queries inclusively, and their text is
        /// printed in the report header.
        /// </summary>
        DateTimePicker Edate;
        DateTimePicker Sdate;
        Panel Cap;
        Label Head;
        Panel panel6;
        LinkLabel Cls;
        DataGridView Grid1;
        Panel panel4;
        Button Excel;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The layout is built between SuspendLayout and ResumeLayout, and Grid1's BeginInit and
        /// EndInit are paired. panel4 has the same size as Grid1, offset by one pixel and added
        /// after it, so it sits behind the grid as a blue edge on the right and bottom.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle gridCellStyle = new DataGridViewCellStyle();
            Cyear = new ComboBox();
            Cunit = new ComboBox();
            label24 = new Label();
            label5 = new Label();
            label4 = new Label();
            label1 = new Label();
            label2 = new Label();
            Go = new Button();
            Print = new Button();
            Ctype = new ComboBox();
            Edate = new DateTimePicker();
            Sdate = new DateTimePicker();
            Cap = new Panel();
            Excel = new Button();
            Head = new Label();
            panel6 = new Panel();
            Cls = new LinkLabel();
            Grid1 = new DataGridView();
            panel4 = new Panel();
            Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(Grid1)).BeginInit();
            SuspendLayout();
            // 
            // Cyear
            // 
            Cyear.BackColor = Color.WhiteSmoke;
            Cyear.FlatStyle = FlatStyle.Flat;
            Cyear.FormattingEnabled = true;
            Cyear.Location = new Point(791, 110);
            Cyear.Name = "Cyear";
            Cyear.Size = new Size(76, 21);
            Cyear.TabIndex = 571;
            // 
            // Cunit
            // 
            Cunit.BackColor = Color.WhiteSmoke;
            Cunit.FlatStyle = FlatStyle.Flat;
            Cunit.FormattingEnabled = true;
            Cunit.Location = new Point(210, 84);
            Cunit.Name = "Cunit";
            Cunit.Size = new Size(417, 21);
            Cunit.TabIndex = 570;
            // 
            // label24
            // 
            label24.BackColor = Color.Transparent;
            label24.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label24.ForeColor = Color.Navy;
            label24.Location = new Point(25, 86);
            label24.Name = "label24";
            label24.Size = new Size(169, 16);
            label24.TabIndex = 569;
            label24.Tag = "الوحدة الوظيفية";
            label24.Text = "orgunit";
            // 
            // label5
            // 
            label5.BackColor = Color.Transparent;
            label5.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label5.ForeColor = Color.Navy;
            label5.Location = new Point(367, 114);
            label5.Name = "label5";
            label5.Size = new Size(100, 16);
            label5.TabIndex = 578;
            label5.Tag = "إلي";
            label5.Text = "to";
            // 
            // label4
            // 
            label4.BackColor = Color.Transparent;
            label4.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label4.ForeColor = Color.Navy;
            label4.Location = new Point(30, 116);
            label4.Name = "label4";
            label4.Size = new Size(100, 16);
            label4.TabIndex = 577;
            label4.Tag = "من";
            label4.Text = "from";
            // 
            // label1
            // 
            label1.BackColor = Color.Transparent;
            label1.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = Color.Navy;
            label1.Location = new Point(690, 85);
            label1.Name = "label1";
            label1.Size = new Size(100, 16);
            label1.TabIndex = 572;
            label1.Tag = "النوع";
            label1.Text = "type";
            // 
            // label2
            // 
            label2.BackColor = Color.Transparent;
            label2.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label2.ForeColor = Color.Navy;
            label2.Location = new Point(690, 115);
            label2.Name = "label2";
            label2.Size = new Size(100, 16);
            label2.TabIndex = 574;
            label2.Tag = "السنة";
            label2.Text = "year";
            // 
            // Go
            // 
            Go.BackColor = Color.FromArgb(3, 94, 162);
            Go.FlatAppearance.BorderColor = Color.LightGray;
            Go.FlatAppearance.BorderSize = 0;
            Go.FlatStyle = FlatStyle.Flat;
            Go.ForeColor = Color.White;
            Go.Location = new Point(677, 5);
            Go.Name = "Go";
            Go.Size = new Size(83, 46);
            Go.TabIndex = 563;
            Go.Tag = "موافق";
            Go.Text = "go";
            Go.UseVisualStyleBackColor = false;
            Go.Click += new EventHandler(Go_Click);
            // 
            // Print
            // 
            Print.BackColor = Color.FromArgb(3, 94, 162);
            Print.FlatAppearance.BorderColor = Color.LightGray;
            Print.FlatAppearance.BorderSize = 0;
            Print.FlatStyle = FlatStyle.Flat;
            Print.ForeColor = Color.White;
            Print.Location = new Point(763, 5);
            Print.Name = "Print";
            Print.Size = new Size(83, 46);
            Print.TabIndex = 562;
            Print.Tag = "طباعة";
            Print.Text = "print";
            Print.UseVisualStyleBackColor = false;
            Print.Click += new EventHandler(Print_Click);
            // 
            // Ctype
            // 
            Ctype.BackColor = Color.WhiteSmoke;
            Ctype.FlatStyle = FlatStyle.Flat;
            Ctype.FormattingEnabled = true;
            Ctype.Location = new Point(791, 83);
            Ctype.Name = "Ctype";
            Ctype.Size = new Size(158, 21);
            Ctype.TabIndex = 573;
            Ctype.SelectedIndexChanged += new EventHandler(Ctype_SelectedIndexChanged);
            // 
            // Edate
            // 
            Edate.Location = new Point(494, 112);
            Edate.Name = "Edate";
            Edate.Size = new Size(133, 20);
            Edate.TabIndex = 576;
            // 
            // Sdate
            // 
            Sdate.Location = new Point(210, 111);
            Sdate.Name = "Sdate";
            Sdate.Size = new Size(133, 20);
            Sdate.TabIndex = 575;
            // 
            // Cap
            // 
            Cap.BackColor = Color.FromArgb(0, 113, 197);
            Cap.BackgroundImageLayout = ImageLayout.Stretch;
            Cap.Controls.Add(Excel);
            Cap.Controls.Add(Head);
            Cap.Controls.Add(panel6);
            Cap.Controls.Add(Go);
            Cap.Controls.Add(Print);
            Cap.Location = new Point(21, 16);
            Cap.Name = "Cap";
            Cap.Size = new Size(939, 58);
            Cap.TabIndex = 580;
            // 
            // Excel
            // 
            Excel.BackColor = Color.FromArgb(3, 94, 162);
            Excel.BackgroundImageLayout = ImageLayout.Stretch;
            Excel.FlatAppearance.BorderColor = Color.White;
            Excel.FlatAppearance.BorderSize = 0;
            Excel.FlatStyle = FlatStyle.Flat;
            Excel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Excel.ForeColor = Color.White;
            Excel.Location = new Point(850, 5);
            Excel.Name = "Excel";
            Excel.Size = new Size(83, 46);
            Excel.TabIndex = 603;
            Excel.Tag = "أكسيل";
            Excel.Text = "excel";
            Excel.UseVisualStyleBackColor = false;
            Excel.Click += new EventHandler(Excel_Click);
            // 
            // Head
            // 
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 15.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            Head.ForeColor = Color.LightCyan;
            Head.Location = new Point(7, 4);
            Head.Name = "Head";
            Head.Size = new Size(240, 51);
            Head.TabIndex = 338;
            Head.Tag = "font";
            Head.Text = "emprep";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel6
            // 
            panel6.BackgroundImageLayout = ImageLayout.Stretch;
            panel6.Location = new Point(954, 5);
            panel6.Name = "panel6";
            panel6.Size = new Size(32, 24);
            panel6.TabIndex = 13;
            // 
            // Cls
            // 
            Cls.BackColor = Color.Transparent;
            Cls.ForeColor = Color.Maroon;
            Cls.LinkColor = Color.Maroon;
            Cls.Location = new Point(966, 1);
            Cls.Name = "Cls";
            Cls.Size = new Size(31, 28);
            Cls.TabIndex = 579;
            Cls.TabStop = true;
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Grid1
            // 
            Grid1.BackgroundColor = Color.White;
            Grid1.BorderStyle = BorderStyle.None;
            Grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridCellStyle.BackColor = SystemColors.Window;
            gridCellStyle.Font = new Font("Tahoma", 8F);
            gridCellStyle.ForeColor = Color.White;
            gridCellStyle.SelectionBackColor = Color.WhiteSmoke;
            gridCellStyle.SelectionForeColor = Color.Black;
            gridCellStyle.WrapMode = DataGridViewTriState.False;
            Grid1.DefaultCellStyle = gridCellStyle;
            Grid1.GridColor = Color.Gainsboro;
            Grid1.Location = new Point(21, 139);
            Grid1.Name = "Grid1";
            Grid1.RowHeadersVisible = false;
            Grid1.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            Grid1.Size = new Size(939, 407);
            Grid1.TabIndex = 608;
            // 
            // panel4
            // 
            panel4.BackColor = Color.FromArgb(0, 113, 197);
            panel4.Location = new Point(22, 140);
            panel4.Name = "panel4";
            panel4.Size = new Size(939, 407);
            panel4.TabIndex = 609;
            // 
            // emprep
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(1000, 600);
            Controls.Add(Grid1);
            Controls.Add(panel4);
            Controls.Add(Cap);
            Controls.Add(Cls);
            Controls.Add(label5);
            Controls.Add(Edate);
            Controls.Add(Sdate);
            Controls.Add(label4);
            Controls.Add(Ctype);
            Controls.Add(Cunit);
            Controls.Add(label24);
            Controls.Add(label1);
            Controls.Add(Cyear);
            Controls.Add(label2);
            FormBorderStyle = FormBorderStyle.None;
            Name = "emprep";
            Text = "emprep";
            Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(Grid1)).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Dep holds the unit key chosen at the last Go, and "0" stands for all units. The value is
        /// put straight into SQL text by DoEmp and DoVac, and compared with the person's dep column
        /// by DoLoan and DoPen.
        /// </summary>
        public string Dep = "";
        public emprep()
        {
            // The controls must exist before App.Rtl and the list fills below can reach them.
            InitializeComponent();
            App.Rtl(this);

            // The unit list is filled from the type table with the key "27"; GetComboSelection
            // later turns the chosen item into Dep.
            DataBase.FillType(Cunit, "27");

            // The year list covers 2000 through 2029.
            for (int i = 2000; i < 2030; i++)
                Cyear.Items.Add(i.ToString());

            // The order of these items is the index used by both switches. Index 0 is salary, 1
            // vacations, 2 loans, 3 penalties and 4 evaluation, which has no layout or loader.
            Ctype.Items.Add(Dictionary.GetProgLabel("employee"));
            Ctype.Items.Add(Dictionary.GetProgLabel("vacations"));
            Ctype.Items.Add(Dictionary.GetProgLabel("loans"));
            Ctype.Items.Add(Dictionary.GetProgLabel("penalities"));
            Ctype.Items.Add(Dictionary.GetProgLabel("evaluation"));

            // Setting the index here fires Ctype_SelectedIndexChanged, which builds the salary
            // columns before the first Go.
            Ctype.SelectedIndex = 0;

            // Payroll is initialised before any Salary is built in DoEmp.
            Payroll.Init();
        }
        /// <summary>
        /// This builds six columns whose order matches cells 0 to 5 written by DoPen: code, name,
        /// number, date, value and type.
        /// </summary>
        void ShapPen()
        {
            int i = Grid1.Columns.Add("", Dictionary.GetProgLabell("code"));
            Grid1.Columns[i].Width = 70;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("name"));
            Grid1.Columns[i].Width = 200;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("num"));
            Grid1.Columns[i].Width = 70;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("date"));
            Grid1.Columns[i].Width = 70;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("value"));
            Grid1.Columns[i].Width = 70;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("type"));
            Grid1.Columns[i].Width = 70;
        }
        /// <summary>
        /// DoPen lists rows from the penalty table dated between Sdate and Edate, then filters them
        /// by unit in code rather than in SQL. Each row costs one extra person query through
        /// GetBySerial.
        /// </summary>
        public void DoPen()
        {
            List<List<string>> s = DataAccess.ExecQuary("select person,ref,date,value,type from penalty where date>=" + App.PrepDate(Sdate.Value) + " and date<=" + App.PrepDate(Edate.Value), App.TransName);

            // Row 0 of every ExecQuary result is skipped, so data rows start at index 1; an empty
            // result gives no rows.
            for (int i = 1; i < s.Count; i++)
            {
                // When the person serial has no match, the returned Item keeps its defaults, so
                // with a unit selected the row is dropped because Type no longer equals Dep.
                Item I = GetBySerial(s[i][0]);

                // G acts as a drop flag: 0 keeps the row and 1 skips it.
                int G = 0;
                // A Dep of "0" means every unit; any other value keeps only penalties whose person
                // belongs to that unit.
                if (Dep != "0")
                {
                    if (Dep != I.Type)
                        G = 1;
                }
                if (G == 0)
                {
                    int j = Grid1.Rows.Add();
                    Grid1.Rows[j].Cells[0].Value = I.Ref;
                    Grid1.Rows[j].Cells[1].Value = I.Descx;
                    Grid1.Rows[j].Cells[2].Value = s[i][1];
                    Grid1.Rows[j].Cells[3].Value = s[i][2];
                    Grid1.Rows[j].Cells[4].Value = s[i][3];
                    // A type of "0" is shown as a day penalty, and every other value as a money
                    // penalty.
                    if (s[i][4] == "0")
                    {
                        Grid1.Rows[j].Cells[5].Value = Dictionary.GetProgLabel("day");
                    }
                    else
                    {
                        Grid1.Rows[j].Cells[5].Value = Dictionary.GetProgLabel("mony");
                    }


                }
            }
        }
        /// <summary>
        /// This builds seven columns for DoLoan; the last two, paid and pending, are computed
        /// rather than read from the query.
        /// </summary>
        void ShapLoan()
        {
            int i = Grid1.Columns.Add("", Dictionary.GetProgLabell("code"));
            Grid1.Columns[i].Width = 70;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("name"));
            Grid1.Columns[i].Width = 200;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("num"));
            Grid1.Columns[i].Width = 70;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("date"));
            Grid1.Columns[i].Width = 70;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("value"));
            Grid1.Columns[i].Width = 70;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("paid"));
            Grid1.Columns[i].Width = 70;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("pend"));
            Grid1.Columns[i].Width = 70;
        }
        /// <summary>
        /// DoLoan reads rent rows in the date range and filters them by unit the same way DoPen
        /// does. Each kept row makes two more queries, one for the person and one for the paid sum.
        /// </summary>
        public void DoLoan()
        {
            List<List<string>> s = DataAccess.ExecQuary("select person,ref,date,amount from rent where date>=" + App.PrepDate(Sdate.Value) + " and date<=" + App.PrepDate(Edate.Value), App.TransName);

            for (int i = 1; i < s.Count; i++)
            {
                Item I = GetBySerial(s[i][0]);

                int G = 0;
                if (Dep != "0")
                {
                    if (Dep != I.Type)
                        G = 1;
                }
                if (G == 0)
                {
                    int j = Grid1.Rows.Add();
                    Grid1.Rows[j].Cells[0].Value = I.Ref;
                    Grid1.Rows[j].Cells[1].Value = I.Descx;
                    Grid1.Rows[j].Cells[2].Value = s[i][1];
                    Grid1.Rows[j].Cells[3].Value = s[i][2];
                    Grid1.Rows[j].Cells[4].Value = s[i][3];

                    // The amount column must parse as a number, or double.Parse throws and the
                    // rest of the list is not filled.
                    double m = double.Parse(s[i][3]);


                    // Only rentd rows with flag=1 count toward the paid total, matched on the loan
                    // ref.
                    string mm = DataAccess.ExecVal("select sum(amount) from rentd where flag=1 and ref=" + s[i][1], App.TransName);
                    double pd = 0;
                    // An empty or "0" sum leaves paid at zero, so pending equals the full amount;
                    // a loan of 500 with 200 paid shows 200 paid and 300 pending.
                    if (mm != "" & mm != "0")
                        pd = double.Parse(mm);

                    // Both computed figures use App.Format, while the raw amount in cell 4 is
                    // shown exactly as the query returned it.
                    Grid1.Rows[j].Cells[5].Value = pd.ToString(App.Format);
                    Grid1.Rows[j].Cells[6].Value = (m - pd).ToString(App.Format);

                }
            }
        }
        /// <summary>
        /// This builds nine columns in the order DoEmp fills cells 0 to 8.
        /// </summary>
        void ShapEmp()
        {
            int i = Grid1.Columns.Add("", Dictionary.GetProgLabell("num"));
            Grid1.Columns[i].Width = 70;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("name"));
            Grid1.Columns[i].Width = 200;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("salary"));
            Grid1.Columns[i].Width = 70;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("increases"));
            Grid1.Columns[i].Width = 70;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("allowances"));
            Grid1.Columns[i].Width = 70;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("deductions"));
            Grid1.Columns[i].Width = 70;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("penalities"));
            Grid1.Columns[i].Width = 70;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("loans"));
            Grid1.Columns[i].Width = 70;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("vactions"));
            Grid1.Columns[i].Width = 70;
        }
        /// <summary>
        /// DoEmp uses the unit filter only; Sdate, Edate and Cyear have no effect on this view.
        /// </summary>
        public void DoEmp()
        {
            List<List<string>> s = new List<List<string>>();
            if (Dep == "0")
                s = DataAccess.ExecQuary("select serial,code,descx from person", App.UserName);
            else
                s = DataAccess.ExecQuary("select serial,code,descx from person where dep=" + Dep, App.UserName);

            for (int i = 1; i < s.Count; i++)
            {
                int j = Grid1.Rows.Add();
                // The row Tag keeps the person serial, while cell 0 shows the code.
                Grid1.Rows[j].Tag = s[i][0];
                Grid1.Rows[j].Cells[0].Value = s[i][1];
                Grid1.Rows[j].Cells[1].Value = s[i][2];
                // The salary figures always come from the current month and year, not from the
                // chosen period or year combo.
                Salary Sal = new Salary(s[i][0], DateTime.Now.Month.ToString(), DateTime.Now.Year.ToString(), 0, 0);

                // Each figure comes from the Salary object built for this person, so one Salary is
                // built per listed person.
                Grid1.Rows[j].Cells[2].Value = Sal.Basic.ToString(App.Format);
                Grid1.Rows[j].Cells[3].Value = Sal.Adds.ToString(App.Format);
                Grid1.Rows[j].Cells[4].Value = Sal.AllowValue.ToString(App.Format);
                Grid1.Rows[j].Cells[5].Value = Sal.DeductValue.ToString(App.Format);
                Grid1.Rows[j].Cells[6].Value = Sal.Penality.ToString(App.Format);
                Grid1.Rows[j].Cells[7].Value = Sal.Loan.ToString(App.Format);

                // This total covers every vacation day recorded for the person, with no date
                // filter.
                Grid1.Rows[j].Cells[8].Value = DataAccess.ExecVal("select sum(days) from vac where person=" + s[i][0], App.TransName);
            }
        }
        /// <summary>
        /// Five fixed columns are followed by one column for each month, named 1 to 12, so month m
        /// lands in cell m + 4.
        /// </summary>
        void ShapVac()
        {
            int i = Grid1.Columns.Add("", Dictionary.GetProgLabell("num"));
            Grid1.Columns[i].Width = 70;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("name"));
            Grid1.Columns[i].Width = 200;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("vacation"));
            Grid1.Columns[i].Width = 70;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("consumed"));
            Grid1.Columns[i].Width = 70;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("pending"));
            Grid1.Columns[i].Width = 70;

            for (int j = 1; j <= 12; j++)
            {
                i = Grid1.Columns.Add("", j.ToString());
                Grid1.Columns[i].Width = 50;
            }
        }
        /// <summary>
        /// DoVac lists people by unit and shows each one's allowance, days used, balance and days
        /// per month.
        /// </summary>
        void DoVac()
        {
            List<List<string>> s = new List<List<string>>();
            if (Dep == "0")
                s = DataAccess.ExecQuary("select serial,code,descx from person", App.UserName);
            else
                s = DataAccess.ExecQuary("select serial,code,descx from person where dep=" + Dep, App.UserName);

            for (int i = 1; i < s.Count; i++)
            {
                int j = Grid1.Rows.Add();
                Grid1.Rows[j].Tag = s[i][0];
                Grid1.Rows[j].Cells[0].Value = s[i][1];
                Grid1.Rows[j].Cells[1].Value = s[i][2];
                // The allowance is the sum of the vac and vacx columns, read from insure by
                // serial.
                string W = DataAccess.ExecVal("select vac+vacx from insure where serial=" + s[i][0], App.UserName);
                // The allowance must parse as a whole number. For example, vac 21 and vacx 5 give
                // 26; with 30 days consumed, pending then shows -4.
                int v = 0;
                if (W != "" & W != "0")
                    v = int.Parse(W);
                Grid1.Rows[j].Cells[2].Value = v.ToString();
                W = DataAccess.ExecVal("select sum(days) from vac where person=" + s[i][0], App.UserName);
                int c = 0;
                // Consumed days count every vac row for the person, whatever the year, while the
                // month columns below honour the chosen year.
                if (W != "" & W != "0")
                    c = int.Parse(W);
                Grid1.Rows[j].Cells[3].Value = c.ToString();

                // Pending is left blank when the allowance is zero, so a person with no allowance
                // shows no negative balance.
                if (v != 0)
                {
                    Grid1.Rows[j].Cells[4].Value = (v - c).ToString();
                }

                // Month columns start at cell 5, after the five fixed columns; when a year is
                // chosen, only days from that year are counted in each month.
                string yf = Cyear.SelectedIndex >= 0 ? " and year(date)=" + Cyear.SelectedItem.ToString() : "";
                for (int m = 1; m <= 12; m++)
                {
                    // Each month needs its own query, so a list of n people makes 12n of these
                    // calls on top of the two per person above.
                    Grid1.Rows[j].Cells[m + 4].Value = DataAccess.ExecVal("select sum(days) from vac where person=" + s[i][0] + " and month(date)=" + m.ToString() + yf, App.UserName);
                }
            }
        }
        /// <summary>
        /// The handler runs from the constructor as well as on user change, so the grid always has
        /// the columns of the current entry before Go is pressed.
        /// </summary>
        private void Ctype_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The columns are rebuilt for the chosen view; the Do methods write cells by index and
            // rely on these layouts: 9 columns for salary, 17 for vacation, 7 for loans and 6 for
            // penalties.
            Grid1.Columns.Clear();
            // Index 4 matches no case, so it leaves the grid with no columns.
            switch (Ctype.SelectedIndex)
            {
                case 0:
                    ShapEmp();
                    break;
                case 1:
                    ShapVac();
                    break;
                case 2:
                    ShapLoan();
                    break;
                case 3:
                    ShapPen();
                    break;
            }
        }
        /// <summary>
        /// GetBySerial looks up a person's code, name, unit and job by serial. On no match it
        /// returns a fresh Item whose fields are left at their defaults.
        /// </summary>
        Item GetBySerial(string ser)
        {
            Item I = new Item();
            // Only the first matching row is used; l[1] is the first data row after row 0.
            List<List<string>> l = DataAccess.ExecQuary("select code,descx,dep,job from person where serial=" + ser, App.UserName);

            if (l.Count > 1)
            {
                // Type takes the dep column, which is what DoLoan and DoPen compare with Dep.
                I.Serial = ser;
                I.Ref = l[1][0];
                I.Descx = l[1][1];
                I.Type = l[1][2];
                I.Way = l[1][3];

            }
            return I;
        }

        /// <summary>
        /// Pressing Go reruns the whole set of queries, so a large unit in the vacation view makes
        /// many database calls per click.
        /// </summary>
        private void Go_Click(object sender, EventArgs e)
        {
            // Dep is read when Go is clicked, so the Do methods filter by the unit chosen at that
            // moment.
            Dep = DataBase.GetComboSelection(Cunit);
            // Old rows are cleared, but the columns stay as the last type change left them; the Do
            // methods expect the layout built for the current Ctype.
            Grid1.Rows.Clear();

            // Index 4 matches no case here either, so no rows are loaded for it.
            switch (Ctype.SelectedIndex)
            {
                case 0:
                    DoEmp();
                    break;
                case 1:
                    DoVac();
                    break;
                case 2:
                    DoLoan();
                    break;
                case 3:
                    DoPen();
                    break;
            }
        }

        private void Excel_Click(object sender, EventArgs e)
        {
            // The export receives the grid itself, so it holds the current view's columns and any
            // rows the last Go produced.
            App.ShowExcel(Grid1);
        }

        private void Print_Click(object sender, EventArgs e)
        {
            string Rp = "asalary.xml";

            // The Arabic layout file is the default, and the English one is used only when RtlFlag
            // is 0.
            if (App.RtlFlag == 0)
                Rp = "esalary.xml";

            // prnt gets the layout file and the Prep callback. The report window joins the same
            // MDI parent as this form.
            prnt pr = new prnt(Rp, new adddata(Prep));
            pr.MdiParent = MdiParent;
            pr.Show();
        }
        /// <summary>
        /// Called by prnt to fill the report, with header values first, then one string list per
        /// grid row, then the footer.
        /// </summary>
        void Prep(printing.PrintReport pr)
        {
            // Type and Unit print the visible combo text, not the stored Dep key, so they show
            // what the user sees even if Go has not been pressed since a change.
            pr.SetVal("RepHeader", "Company", App.Company);
            pr.SetVal("RepHeader", "Title", App.Title);
            pr.SetVal("RepHeader", "Type", Ctype.Text);
            pr.SetVal("RepHeader", "Unit", Cunit.Text);

            pr.SetVal("RepHeader", "From", Sdate.Text);
            pr.SetVal("RepHeader", "To", Edate.Text);
            // Rows.Count includes the grid's new-row placeholder, since adding rows is not turned
            // off. That row's cells are null, so it reaches the report as a list of empty strings.
            int j = 0;
            for (j = 0; j < Grid1.Rows.Count; j++)
            {
                // A row that throws while being read is skipped, so the printed list can hold
                // fewer rows than the grid.
                try
                {
                    List<string> l = new List<string>();
                    for (int x = 0; x < Grid1.Columns.Count; x++)
                    {
                        // Empty cells are sent as "", so every row list keeps one entry for each
                        // column.
                        if (Grid1.Rows[j].Cells[x].Value != null)
                            l.Add(Grid1.Rows[j].Cells[x].Value.ToString());
                        else
                            l.Add("");
                    }
                    pr.Dvalues.Add(l);
                }
                catch (Exception)
                {

                }
            }
            // The footer values are written after all row lists have been added.
            pr.SetVal("Footer", "Address1", App.Add1);
            pr.SetVal("Footer", "Address2", App.Add2);
            pr.SetVal("Footer", "Phone", App.Phone);

        }

    }
}
