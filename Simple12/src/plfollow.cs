/*
 * Builds a follow-up report on production resources over a range of months, in one of two modes
 * chosen by radio buttons. In process mode, GetRes lists each phase of the chosen production line,
 * or of the lines in prodlined when none is chosen. For each phase it shows the hour capacity over
 * the range and the phase time used by running and by planned jobs, summed through GetNotesRes and
 * GetItemPhase. In materials mode, GetMat takes per-raw totals from GetNotesMaterial, which
 * expands grouped jobs through their recipes in GetItemRaw, then adds stock, open purchase
 * quantities and a resulting balance. ShapGrid must lay out the columns for the current mode
 * before RepGo_Click fills them, because both fill methods write by fixed cell index.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Globalization;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// The form has no border and draws its own caption bar, Cap, which holds the title and the go
    /// and print buttons.
    /// </summary>
    public class plfollow : Form
    {
        private Panel Rep;
        private Button RepPrint;
        private Button RepGo;
        private Label label1;
        private Label label4;
        /// <summary>
        /// The code reads SelectedIndex + 1 as the month number, so index 0 is month 1.
        /// </summary>
        public ComboBox Tmonth;
        /// <summary>
        /// Start of the month range; GetRes and both date builders use it together with Tmonth.
        /// </summary>
        public ComboBox Fmonth;
        private Label label6;
        /// <summary>
        /// Production line filter, read only in process mode; with no selection, GetRes lists
        /// phases from all rows of prodlined.
        /// </summary>
        public ComboBox Clines;
        private RadioButton Radio2;
        /// <summary>
        /// Process mode, checked at start; Radio2 switches to materials mode.
        /// </summary>
        private RadioButton Radio1;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        /// <summary>
        /// Read-only results grid; ShapGrid rebuilds its columns on every mode switch.
        /// </summary>
        private DataGridView Grid1;
        /// <summary>
        /// Sits behind Grid1 at the same size, shifted one pixel right and down, so its color shows
        /// as a thin edge along the grid's right and bottom.
        /// </summary>
        private Panel panel4;
        private System.ComponentModel.IContainer components = null;

        public plfollow()
        {
            InitializeComponent();
            App.Rtl(this);
            // Fills the line combo that GetRes later reads through DataBase.GetComboSelection.
            DataBase.FillType(Clines, "9");
            // Both month lists are filled the same way, so equal indexes mean the same month.
            App.FillMonth(Fmonth);
            App.FillMonth(Tmonth);
            // Builds the process columns first, matching Radio1 being checked in
            // InitializeComponent.
            ShapGrid();
            // A switch raises CheckedChanged on both buttons, so the grid is rebuilt twice and any
            // shown results are lost.
            Radio1.CheckedChanged += new EventHandler(Radio);
            Radio2.CheckedChanged += new EventHandler(Radio);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the filter panel Rep, the caption bar Cap and the grid; RepGo is the only
        /// control given a click handler here, and the radio handlers are attached in the
        /// constructor.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            this.Rep = new Panel();
            this.Radio2 = new RadioButton();
            this.Radio1 = new RadioButton();
            this.Tmonth = new ComboBox();
            this.Fmonth = new ComboBox();
            this.label6 = new Label();
            this.Clines = new ComboBox();
            this.label1 = new Label();
            this.label4 = new Label();
            this.RepPrint = new Button();
            this.RepGo = new Button();
            this.Cap = new Panel();
            this.Head = new Label();
            this.Cls = new LinkLabel();
            this.Grid1 = new DataGridView();
            this.panel4 = new Panel();
            this.Rep.SuspendLayout();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.Grid1).BeginInit();
            this.SuspendLayout();
            // Rep
            this.Rep.BackColor = Color.WhiteSmoke;
            this.Rep.Controls.Add(this.Radio2);
            this.Rep.Controls.Add(this.Radio1);
            this.Rep.Controls.Add(this.Tmonth);
            this.Rep.Controls.Add(this.Fmonth);
            this.Rep.Controls.Add(this.label6);
            this.Rep.Controls.Add(this.Clines);
            this.Rep.Controls.Add(this.label1);
            this.Rep.Controls.Add(this.label4);
            this.Rep.Location = new Point(26, 85);
            this.Rep.Name = "Rep";
            this.Rep.Size = new Size(930, 65);
            this.Rep.TabIndex = 367;
            // Radio2
            this.Radio2.ForeColor = Color.Maroon;
            this.Radio2.Location = new Point(664, 36);
            this.Radio2.Name = "Radio2";
            this.Radio2.Size = new Size(100, 18);
            this.Radio2.TabIndex = 461;
            this.Radio2.Tag = "خامات";
            this.Radio2.Text = "materials";
            this.Radio2.UseVisualStyleBackColor = true;
            // Radio1
            this.Radio1.Checked = true;
            this.Radio1.ForeColor = Color.Maroon;
            this.Radio1.Location = new Point(664, 5);
            this.Radio1.Name = "Radio1";
            this.Radio1.Size = new Size(100, 18);
            this.Radio1.TabIndex = 460;
            this.Radio1.TabStop = true;
            this.Radio1.Tag = "تشغيل";
            this.Radio1.Text = "process";
            this.Radio1.UseVisualStyleBackColor = true;
            // Tmonth
            this.Tmonth.BackColor = Color.White;
            this.Tmonth.FlatStyle = FlatStyle.Flat;
            this.Tmonth.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.Tmonth.FormattingEnabled = true;
            this.Tmonth.Location = new Point(454, 36);
            this.Tmonth.Name = "Tmonth";
            this.Tmonth.Size = new Size(111, 24);
            this.Tmonth.TabIndex = 459;
            // Fmonth
            this.Fmonth.BackColor = Color.White;
            this.Fmonth.FlatStyle = FlatStyle.Flat;
            this.Fmonth.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.Fmonth.FormattingEnabled = true;
            this.Fmonth.Location = new Point(453, 6);
            this.Fmonth.Name = "Fmonth";
            this.Fmonth.Size = new Size(111, 24);
            this.Fmonth.TabIndex = 458;
            // label6
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label6.ForeColor = Color.Navy;
            this.label6.Location = new Point(8, 10);
            this.label6.Name = "label6";
            this.label6.Size = new Size(145, 20);
            this.label6.TabIndex = 456;
            this.label6.Tag = "خط الإنتاج";
            this.label6.Text = "prodline";
            // Clines
            this.Clines.BackColor = Color.White;
            this.Clines.FlatStyle = FlatStyle.Flat;
            this.Clines.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.Clines.FormattingEnabled = true;
            this.Clines.Location = new Point(163, 7);
            this.Clines.Name = "Clines";
            this.Clines.Size = new Size(172, 24);
            this.Clines.TabIndex = 457;
            // label1
            this.label1.ForeColor = Color.Navy;
            this.label1.Location = new Point(348, 40);
            this.label1.Name = "label1";
            this.label1.Size = new Size(100, 16);
            this.label1.TabIndex = 212;
            this.label1.Tag = "إلي";
            this.label1.Text = "to";
            // label4
            this.label4.ForeColor = Color.Navy;
            this.label4.Location = new Point(348, 10);
            this.label4.Name = "label4";
            this.label4.Size = new Size(100, 16);
            this.label4.TabIndex = 210;
            this.label4.Tag = "من";
            this.label4.Text = "from";
            // RepPrint
            this.RepPrint.BackColor = Color.FromArgb(3, 94, 162);
            this.RepPrint.BackgroundImageLayout = ImageLayout.Stretch;
            this.RepPrint.FlatAppearance.BorderColor = Color.DimGray;
            this.RepPrint.FlatAppearance.BorderSize = 0;
            this.RepPrint.FlatAppearance.MouseOverBackColor = Color.Black;
            this.RepPrint.FlatStyle = FlatStyle.Flat;
            this.RepPrint.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.RepPrint.ForeColor = Color.White;
            this.RepPrint.Location = new Point(842, 6);
            this.RepPrint.Name = "RepPrint";
            this.RepPrint.Size = new Size(83, 46);
            this.RepPrint.TabIndex = 214;
            this.RepPrint.Tag = "طباعة";
            this.RepPrint.Text = "print";
            this.RepPrint.UseVisualStyleBackColor = false;
            // RepGo
            this.RepGo.BackColor = Color.FromArgb(3, 94, 162);
            this.RepGo.BackgroundImageLayout = ImageLayout.Stretch;
            this.RepGo.FlatAppearance.BorderColor = Color.DimGray;
            this.RepGo.FlatAppearance.BorderSize = 0;
            this.RepGo.FlatAppearance.MouseOverBackColor = Color.Black;
            this.RepGo.FlatStyle = FlatStyle.Flat;
            this.RepGo.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.RepGo.ForeColor = Color.White;
            this.RepGo.Location = new Point(757, 6);
            this.RepGo.Name = "RepGo";
            this.RepGo.Size = new Size(83, 46);
            this.RepGo.TabIndex = 213;
            this.RepGo.Tag = "موافق";
            this.RepGo.Text = "go";
            this.RepGo.UseVisualStyleBackColor = false;
            this.RepGo.Click += new EventHandler(this.RepGo_Click);
            // Cap
            this.Cap.BackColor = Color.FromArgb(0, 113, 197);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.RepPrint);
            this.Cap.Controls.Add(this.RepGo);
            this.Cap.Location = new Point(24, 23);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(932, 58);
            this.Cap.TabIndex = 592;
            // Head
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 15.75f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, (byte)0);
            this.Head.ForeColor = Color.PowderBlue;
            this.Head.Location = new Point(3, 1);
            this.Head.Name = "Head";
            this.Head.Size = new Size(240, 51);
            this.Head.TabIndex = 449;
            this.Head.Tag = "font";
            this.Head.Text = "resourcefollow";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // Cls
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.Maroon;
            this.Cls.Location = new Point(956, 1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(40, 33);
            this.Cls.TabIndex = 591;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // Grid1
            this.Grid1.BackgroundColor = Color.White;
            this.Grid1.BorderStyle = BorderStyle.None;
            this.Grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("Tahoma", 8f);
            cellStyle.ForeColor = Color.White;
            cellStyle.SelectionBackColor = Color.WhiteSmoke;
            cellStyle.SelectionForeColor = Color.Black;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = cellStyle;
            this.Grid1.GridColor = Color.Gainsboro;
            this.Grid1.Location = new Point(27, 154);
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            this.Grid1.Size = new Size(929, 416);
            this.Grid1.TabIndex = 593;
            // panel4
            this.panel4.BackColor = Color.FromArgb(0, 113, 197);
            this.panel4.Location = new Point(28, 155);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(929, 416);
            this.panel4.TabIndex = 594;
            // plfollow
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1000, 600);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Rep);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "plfollow";
            this.Text = "plfollow";
            this.Rep.ResumeLayout(false);
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.Grid1).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Shared by both radio buttons; it rebuilds the columns for whichever mode is now checked.
        /// </summary>
        private void Radio(object sender, EventArgs e)
        {
            ShapGrid();
        }

        /// <summary>
        /// Column order must match the cell indices used in GetRes and GetMat. Clearing the columns
        /// also removes every row.
        /// </summary>
        private void ShapGrid()
        {
            Grid1.Columns.Clear();
            int i;
            if (Radio1.Checked)
            {
                // Process columns are 0 line name, 1 phase, 2 capacity, 3 running use and 4
                // planned use, as GetRes fills them.
                i = Grid1.Columns.Add("", Dictionary.GetProgLabell("prodline"));
                Grid1.Columns[i].Width = 200;
                i = Grid1.Columns.Add("", Dictionary.GetProgLabell("phase"));
                Grid1.Columns[i].Width = 180;
                i = Grid1.Columns.Add("", Dictionary.GetProgLabell("power"));
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", Dictionary.GetProgLabell("work"));
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", Dictionary.GetProgLabell("plan"));
                Grid1.Columns[i].Width = 70;
            }
            else
            {
                // Material columns are 0 raw name, 1 stock, 2 running use, 3 planned use, 4 open
                // orders and 5 the balance worked out in GetMat.
                i = Grid1.Columns.Add("", Dictionary.GetProgLabell("raw"));
                Grid1.Columns[i].Width = 300;
                i = Grid1.Columns.Add("", Dictionary.GetProgLabell("bal"));
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", Dictionary.GetProgLabell("work"));
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", Dictionary.GetProgLabell("plan"));
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", Dictionary.GetProgLabell("orderd"));
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", Dictionary.GetProgLabell("pend"));
                Grid1.Columns[i].Width = 70;
            }
        }

        private void RepGo_Click(object sender, EventArgs e)
        {
            // Rows are cleared before the query, so a failure leaves an empty grid instead of
            // stale rows.
            Grid1.Rows.Clear();
            this.Cursor = Cursors.WaitCursor;
            // The mode is read again at click time; it matches the columns because ShapGrid ran on
            // the last switch.
            if (Radio1.Checked) GetRes(); else GetMat();
            this.Cursor = Cursors.Default;
        }

        private void GetMat()
        {
            // The list holds one entry per raw serial, with its running and planned use summed
            // over the date range.
            List<ItemRes> Items = GetNotesMaterial();
            for (int i = 0; i < Items.Count; i++)
            {
                int j = Grid1.Rows.Add();
                // Each row costs three more lookups: the name and open orders here, and the stock
                // through Item.GetBalA. The name comes from the App.DataName database, while open
                // orders come from App.TransName.
                Grid1.Rows[j].Cells[0].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + SqlNum(Items[i].Serial), App.DataName);
                // Stock comes from Item.GetBalA for the raw serial. Cell 4 is the sum of qty -
                // done - cqty over open purchase lines.
                Grid1.Rows[j].Cells[1].Value = Item.GetBalA(Items[i].Serial);
                // The format keeps up to four decimals and drops a leading zero, so 12.34567 shows
                // as 12.3457 and 0.5 as .5. The balance step below parses these texts back.
                Grid1.Rows[j].Cells[2].Value = Items[i].Work.ToString("######.####");
                Grid1.Rows[j].Cells[3].Value = Items[i].Plan.ToString("######.####");
                Grid1.Rows[j].Cells[4].Value = DataAccess.ExecVal("select sum(qty-done-cqty) from porderd where item=" + SqlNum(Items[i].Serial), App.TransName);
                // A null cell value or a text that doesn't parse ends here, and the balance cell
                // stays empty for that row.
                try
                {
                    double Bal = 0;
                    // The "######.####" format prints zero as an empty string, so each empty cell
                    // counts as zero. The balance is stock minus work minus plan plus open orders,
                    // for example 100 - 30 - 20 + 15 = 65.
                    if (Grid1.Rows[j].Cells[1].Value.ToString() != "") Bal = Convert.ToDouble(Grid1.Rows[j].Cells[1].Value.ToString());
                    if (Grid1.Rows[j].Cells[2].Value.ToString() != "") Bal = Bal - Convert.ToDouble(Grid1.Rows[j].Cells[2].Value.ToString());
                    if (Grid1.Rows[j].Cells[3].Value.ToString() != "") Bal = Bal - Convert.ToDouble(Grid1.Rows[j].Cells[3].Value.ToString());
                    if (Grid1.Rows[j].Cells[4].Value.ToString() != "") Bal = Bal + Convert.ToDouble(Grid1.Rows[j].Cells[4].Value.ToString());
                    // Written with the same format, so a balance of exactly zero shows as an empty
                    // cell.
                    Grid1.Rows[j].Cells[5].Value = Bal.ToString("######.####");
                }
                catch (Exception)
                {
                }
            }
        }

        private void GetRes()
        {
            // Counts months, not days. For example, from index 2 to index 4 gives 3, so a phase
            // with 8 hours shows 24. If the to-month is before the from-month, the result is zero
            // or negative.
            int Days = Tmonth.SelectedIndex - Fmonth.SelectedIndex + 1;
            string Filter = "";
            // With no line chosen, the filter stays empty and the query has no where clause.
            if (Clines.SelectedIndex != -1) Filter = " where serial=" + SqlNum(DataBase.GetComboSelection(Clines));
            // Sorted by line serial, then phase serial, so each line's phases appear together and
            // in order.
            List<List<string>> Phases = DataAccess.ExecQuary("select serial,serx,descx,hours from prodlined " + Filter + " order by serial,serx", App.DataName);
            // Starts at 1, so the first row returned by ExecQuary is never shown as a phase.
            for (int i = 1; i < Phases.Count; i++)
            {
                int j = Grid1.Rows.Add();
                // The line name is looked up again for every phase row.
                Grid1.Rows[j].Cells[0].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + SqlNum(Phases[i][0]), App.DataName);
                // Column 1 shows the phase description; the phase serial from the query goes to
                // GetNotesRes instead.
                Grid1.Rows[j].Cells[1].Value = Phases[i][2];
                // Capacity is left blank when the phase has no hours, so an empty cell here is
                // different from a zero.
                if (Phases[i][3] != "") Grid1.Rows[j].Cells[2].Value = (Convert.ToDouble(Phases[i][3]) * Days).ToString(App.Format);
                // Status "0" is the running use and "1" the planned use. Both sum the phase time
                // over jobs dated inside the chosen months.
                Grid1.Rows[j].Cells[3].Value = GetNotesRes(Phases[i][0], Phases[i][1], "0");
                Grid1.Rows[j].Cells[4].Value = GetNotesRes(Phases[i][0], Phases[i][1], "1");
            }
        }

        /// <summary>
        /// Called twice per phase row, once per status. Each call rebuilds the date range, reads
        /// every job in it again and returns the total formatted with App.Format.
        /// </summary>
        private string GetNotesRes(string line, string phase, string status)
        {
            double Tot = 0;
            // The date is written day first, then month, then App.TransName, and parsed as day
            // first. The range runs from day 1 of the from-month to the last day of the
            // to-month.
            DateTime Fdate = Convert.ToDateTime("1/" + (Fmonth.SelectedIndex + 1).ToString() + "/" + App.TransName, CultureInfo.GetCultureInfo("en-GB"));
            // App.PrepDate turns each bound into the text that goes into the query.
            string FDate = App.PrepDate(Fdate);
            Fdate = Convert.ToDateTime(App.GetMonthDays(Tmonth.SelectedIndex + 1) + "/" + (Tmonth.SelectedIndex + 1).ToString() + "/" + App.TransName, CultureInfo.GetCultureInfo("en-GB"));
            string TDate = App.PrepDate(Fdate);
            // The status goes into the query as given, and GetRes passes only "0" or "1". Jobs are
            // not filtered by line here; GetItemPhase adds nothing for jobs with no time on this
            // line and phase.
            List<List<string>> Rows = DataAccess.ExecQuary("select item,qty,formula from proddx where status=" + status + " and date>=" + FDate + " and date<=" + TDate, App.TransName);
            for (int j = 1; j < Rows.Count; j++)
                Tot = Tot + GetItemPhase(Rows[j][0], phase, Rows[j][1], Rows[j][2], line);
            return Tot.ToString(App.Format);
        }

        /// <summary>
        /// Returns the phase time for one job: time per unit from iphase times the job quantity.
        /// For example, 0.5 hours and 40 units give 20.
        /// </summary>
        private double GetItemPhase(string item, string phase, string qty, string formula, string line)
        {
            double Tot = 0;
            // The lookup matches item, line, phase and formula together, so the same item can have
            // a different time on another line or formula.
            string A = DataAccess.ExecVal("select time from iphase where serial=" + SqlNum(item) + " and line=" + SqlNum(line) + " and serx=" + SqlNum(phase) + " and ref=" + SqlNum(formula), App.DataName);
            // If there is no time row for this item, line, phase and formula, or the quantity is
            // empty, the job adds nothing.
            if (A != "" & qty != "") Tot = Tot + Convert.ToDouble(A) * Convert.ToDouble(qty);
            return Tot;
        }

        /// <summary>
        /// Collects raw usage over the month range for jobs of every status, with no line filter,
        /// and GetItemRaw splits it into Work and Plan.
        /// </summary>
        private List<ItemRes> GetNotesMaterial()
        {
            List<ItemRes> results = new List<ItemRes>();
            // Same date bounds as GetNotesRes, built from the same combos.
            DateTime Fdate = Convert.ToDateTime("1/" + (Fmonth.SelectedIndex + 1).ToString() + "/" + App.TransName, CultureInfo.GetCultureInfo("en-GB"));
            string FDate = App.PrepDate(Fdate);
            Fdate = Convert.ToDateTime(App.GetMonthDays(Tmonth.SelectedIndex + 1) + "/" + (Tmonth.SelectedIndex + 1).ToString() + "/" + App.TransName, CultureInfo.GetCultureInfo("en-GB"));
            string TDate = App.PrepDate(Fdate);
            // Rows are grouped by item, status and formula, so each recipe in irow is read once
            // per group, not once per job.
            List<List<string>> Rows = DataAccess.ExecQuary("select item,status,formula,sum(qty) from proddx where date>=" + FDate + " and date<=" + TDate + " group by item,status,formula", App.TransName);
            for (int j = 1; j < Rows.Count; j++)
                GetItemRaw(Rows[j][0], Rows[j][1], Rows[j][2], Rows[j][3], results);
            return results;
        }

        /// <summary>
        /// Only a number parsed with invariant culture goes into the SQL text. Anything else
        /// becomes null, so the comparison matches no rows.
        /// </summary>
        private static string SqlNum(string value)
        {
            // For example, "12" gives 12 and "1.5e2" gives 150. NumberStyles.Float allows a sign,
            // decimal point, exponent and surrounding spaces, but no thousands separators.
            decimal n;
            if (decimal.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out n))
                return n.ToString(CultureInfo.InvariantCulture);
            return "null";
        }

        /// <summary>
        /// Each raw serial appears at most once in Items. Usage is added onto the existing entry,
        /// or a new entry is made for it. A status of "0" adds to Work, and any other status adds
        /// to Plan.
        /// </summary>
        private void GetItemRaw(string item, string status, string formula, string qty, List<ItemRes> Items)
        {
            // Recipe lines for the item and formula, where serx is the raw serial and quantity is
            // its amount per unit of the item.
            List<List<string>> Raws = DataAccess.ExecQuary("select serx,quantity from irow where serial=" + SqlNum(item) + " and formula=" + SqlNum(formula), App.DataName);
            for (int i = 1; i < Raws.Count; i++)
            {
                // Ex becomes 1 once the raw serial is found in Items.
                int Ex = 0;
                // Linear search by serial text, so the same serial written differently becomes a
                // second entry.
                for (int j = 0; j < Items.Count; j++)
                {
                    if (Items[j].Serial == Raws[i][0])
                    {
                        Ex = 1;
                        // If parsing fails, this grouped row adds nothing, and the amounts already
                        // summed stay as they are.
                        try
                        {
                            // For example, a recipe amount of 2 and a grouped job quantity of 30
                            // add 60.
                            if (status == "0") Items[j].Work = Items[j].Work + Convert.ToDouble(Raws[i][1]) * Convert.ToDouble(qty);
                            else Items[j].Plan = Items[j].Plan + Convert.ToDouble(Raws[i][1]) * Convert.ToDouble(qty);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                if (Ex == 0)
                {
                    // A new entry for a raw serial not seen yet, filled from this row only.
                    ItemRes m = new ItemRes();
                    m.Serial = Raws[i][0];
                    try
                    {
                        if (status == "0") m.Work = Convert.ToDouble(Raws[i][1]) * Convert.ToDouble(qty);
                        else m.Plan = Convert.ToDouble(Raws[i][1]) * Convert.ToDouble(qty);
                        // The entry is added only after its amount parsed, so an unparsable first
                        // row leaves the serial out until a later row parses.
                        Items.Add(m);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }
    }
}
