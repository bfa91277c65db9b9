/*
 * Builds a purchase-terms report for a range chosen as month and year. For each term dated in that
 * range, it shows three payee sums from a second database, a pending figure for the row and a
 * grand total. The constructor lays out the controls, sets the range to the current month and
 * fills the grid once. Go clears the rows and fills again. Excel and Print read only what is
 * already in the grid. Print hands Prep to the print form, which calls it back to copy every cell
 * and recompute the total.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    public class PurDueRep : Form
    {
        #region Define

        private LinkLabel Cls;
        private Panel panel4;
        private DataGridView Grid1;
        /// <summary>
        /// GoDue reads SelectedIndex + 1 as the month number, so the item at index 0 stands for
        /// month 1.
        /// </summary>
        public ComboBox Mto;
        public ComboBox Mfrom;
        private Label label1;
        private Label label2;
        private Label Total;
        private Label label3;
        /// <summary>
        /// Parsed as an invariant integer and accepted only from 1 to 9999. Yearf works the same
        /// way for the start year.
        /// </summary>
        private TextBox Yeart;
        private TextBox Yearf;
        private Panel Cap;
        private Label Head;
        private Panel panel6;
        private Button Go;
        private Button Excel;
        private Button Print;
        private System.ComponentModel.IContainer components = null;

        #endregion
        #region Init

        /// <summary>
        /// constructor
        /// </summary>
        public PurDueRep()
        {
            // Must run first, since every later step touches controls it creates.
            InitializeComponent();
            App.Rtl(this);
            ShapDue();
            App.FillMonth(Mfrom);
            App.FillMonth(Mto);
            Yearf.Text = DateTime.Now.Year.ToString();
            Yeart.Text = DateTime.Now.Year.ToString();
            // Both combos need at least twelve items after FillMonth for this to work. In July,
            // for example, the index is 6.
            Mfrom.SelectedIndex = DateTime.Now.Month - 1;
            Mto.SelectedIndex = DateTime.Now.Month - 1;
            // Fills the grid at construction, so the current month shows before Go is pressed.
            GoDue();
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
        /// Grid1 is read-only, has no add row and hides row headers. It sits over panel4 at almost
        /// the same place and size.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.Go = new System.Windows.Forms.Button();
            this.Excel = new System.Windows.Forms.Button();
            this.Print = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Mto = new System.Windows.Forms.ComboBox();
            this.Mfrom = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.Total = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Yeart = new System.Windows.Forms.TextBox();
            this.Yearf = new System.Windows.Forms.TextBox();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            this.Cap.BackColor = System.Drawing.Color.FromArgb( System.Convert.ToInt32(System.Convert.ToByte(0)), System.Convert.ToInt32(System.Convert.ToByte(113)), System.Convert.ToInt32(System.Convert.ToByte(197)));
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.panel6);
            this.Cap.Controls.Add(this.Go);
            this.Cap.Controls.Add(this.Excel);
            this.Cap.Controls.Add(this.Print);
            this.Cap.Location = new System.Drawing.Point(18, 22);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(939, 58);
            this.Cap.TabIndex = 519;
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.LightCyan;
            this.Head.Location = new System.Drawing.Point(7, 4);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(240, 51);
            this.Head.TabIndex = 338;
            this.Head.Tag = "font";
            this.Head.Text = "purchase";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.panel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel6.Location = new System.Drawing.Point(954, 5);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(32, 24);
            this.panel6.TabIndex = 13;
            this.Go.BackColor = System.Drawing.Color.FromArgb( System.Convert.ToInt32(System.Convert.ToByte(3)), System.Convert.ToInt32(System.Convert.ToByte(94)), System.Convert.ToInt32(System.Convert.ToByte(162)));
            this.Go.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Go.FlatAppearance.BorderColor = System.Drawing.Color.Honeydew;
            this.Go.FlatAppearance.BorderSize = 0;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Go.ForeColor = System.Drawing.Color.White;
            this.Go.Location = new System.Drawing.Point(673, 6);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(83, 46);
            this.Go.TabIndex = 355;
            this.Go.Tag = "موافق";
            this.Go.Text = "go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new System.EventHandler(this.Go_Click);
            this.Excel.BackColor = System.Drawing.Color.FromArgb( System.Convert.ToInt32(System.Convert.ToByte(3)), System.Convert.ToInt32(System.Convert.ToByte(94)), System.Convert.ToInt32(System.Convert.ToByte(162)));
            this.Excel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Excel.FlatAppearance.BorderColor = System.Drawing.Color.Honeydew;
            this.Excel.FlatAppearance.BorderSize = 0;
            this.Excel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Excel.ForeColor = System.Drawing.Color.White;
            this.Excel.Location = new System.Drawing.Point(844, 6);
            this.Excel.Name = "Excel";
            this.Excel.Size = new System.Drawing.Size(83, 46);
            this.Excel.TabIndex = 353;
            this.Excel.Tag = "أكسيل";
            this.Excel.Text = "excel";
            this.Excel.UseVisualStyleBackColor = false;
            this.Excel.Click += new System.EventHandler(this.Excel_Click);
            this.Print.BackColor = System.Drawing.Color.FromArgb( System.Convert.ToInt32(System.Convert.ToByte(3)), System.Convert.ToInt32(System.Convert.ToByte(94)), System.Convert.ToInt32(System.Convert.ToByte(162)));
            this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.Honeydew;
            this.Print.FlatAppearance.BorderSize = 0;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print.ForeColor = System.Drawing.Color.White;
            this.Print.Location = new System.Drawing.Point(759, 6);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(83, 46);
            this.Print.TabIndex = 354;
            this.Print.Tag = "طباعة";
            this.Print.Text = "print";
            this.Print.UseVisualStyleBackColor = false;
            this.Print.Click += new System.EventHandler(this.Print_Click);
            this.panel4.BackColor = System.Drawing.Color.FromArgb( System.Convert.ToInt32(System.Convert.ToByte(0)), System.Convert.ToInt32(System.Convert.ToByte(113)), System.Convert.ToInt32(System.Convert.ToByte(197)));
            this.panel4.Location = new System.Drawing.Point(23, 150);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(935, 380);
            this.panel4.TabIndex = 523;
            this.Mto.BackColor = System.Drawing.Color.White;
            this.Mto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Mto.FormattingEnabled = true;
            this.Mto.Location = new System.Drawing.Point(397, 96);
            this.Mto.Name = "Mto";
            this.Mto.Size = new System.Drawing.Size(96, 21);
            this.Mto.TabIndex = 520;
            this.Mfrom.BackColor = System.Drawing.Color.White;
            this.Mfrom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Mfrom.FormattingEnabled = true;
            this.Mfrom.Location = new System.Drawing.Point(100, 94);
            this.Mfrom.Name = "Mfrom";
            this.Mfrom.Size = new System.Drawing.Size(96, 21);
            this.Mfrom.TabIndex = 518;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(23, 97);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 16);
            this.label2.TabIndex = 516;
            this.label2.Tag = "من";
            this.label2.Text = "from";
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(960, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(36, 30);
            this.Cls.TabIndex = 521;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Grid1.AllowUserToAddRows = false;
            this.Grid1.BackgroundColor = System.Drawing.Color.White;
            this.Grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle20.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle20;
            this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid1.Location = new System.Drawing.Point(22, 149);
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle21;
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.Size = new System.Drawing.Size(935, 380);
            this.Grid1.TabIndex = 522;
            this.Total.BackColor = System.Drawing.Color.White;
            this.Total.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Total.ForeColor = System.Drawing.Color.Navy;
            this.Total.Location = new System.Drawing.Point(859, 542);
            this.Total.Name = "Total";
            this.Total.Size = new System.Drawing.Size(100, 16);
            this.Total.TabIndex = 525;
            this.Total.Tag = "كود";
            this.Total.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(795, 542);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 16);
            this.label3.TabIndex = 524;
            this.label3.Tag = "كود";
            this.label3.Text = "total";
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(322, 98);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 16);
            this.label1.TabIndex = 517;
            this.label1.Tag = "إلي";
            this.label1.Text = "to";
            this.Yeart.Location = new System.Drawing.Point(506, 96);
            this.Yeart.Name = "Yeart";
            this.Yeart.Size = new System.Drawing.Size(69, 20);
            this.Yeart.TabIndex = 527;
            this.Yearf.Location = new System.Drawing.Point(203, 96);
            this.Yearf.Name = "Yearf";
            this.Yearf.Size = new System.Drawing.Size(69, 20);
            this.Yearf.TabIndex = 526;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Yeart);
            this.Controls.Add(this.Yearf);
            this.Controls.Add(this.Mto);
            this.Controls.Add(this.Mfrom);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Total);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PurDueRep";
            this.Text = "PurDueRep";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        #region Proc
        /// <summary>
        /// clear the grid
        /// </summary>
        private void Clear()
        {
            // Removes only rows; the columns stay until ShapDue rebuilds them.
            Grid1.Rows.Clear();
        }
        /// <summary>
        /// prepare
        /// </summary>
        private void GoDue()
        {
            ShapDue();
            // The date is built from the year box and the month index directly, so the machine's
            // date format plays no part; a year that is not a valid number leaves the grid empty.
            int yf, yt;
            if (!int.TryParse(Yearf.Text, NumberStyles.Integer, CultureInfo.InvariantCulture, out yf) ||
                !int.TryParse(Yeart.Text, NumberStyles.Integer, CultureInfo.InvariantCulture, out yt) ||
                yf < 1 || yf > 9999 || yt < 1 || yt > 9999)
                return;
            // Each combo needs a selection, since SelectedIndex -1 gives month 0 and DateTime
            // rejects it. A "from" date later than the "to" date is not checked; the query then
            // simply matches no terms.
            DateTime df = new DateTime(yf, Mfrom.SelectedIndex + 1, 1);
            DateTime dt = new DateTime(yt, Mto.SelectedIndex + 1, 1);
            // Walks day by day to the first day of the next month, then steps back one, so dt ends
            // on the last day of the "to" month. For February 2024 this stops at March 1 and
            // yields February 29.
            while (dt.Month == Mto.SelectedIndex + 1)
                dt = dt.AddDays(1);
            dt = dt.AddDays(-1);
            double total = 0;
            // Terms come from App.DataName, while the payee sums below come from App.TransName.
            // The result columns are read by position: 0 ref, 1 pdesc, 2 descx, 3 amount, 4 payee,
            // 5 edate, 6 ptype, 7 serial.
            var li = DataAccess.ExecQuary("select ref,pdesc,descx,amount,payee,edate," +
                                          "ptype,serial from pterms where edate>=" +
                                          App.PrepDate(df) + " and edate<=" + App.PrepDate(dt), App.DataName);
            // Starts at 1 because row 0 of the result is skipped; the data rows follow it.
            for (int j = 1; j < li.Count; j++)
            {
                // Rows.Add returns the new row's index, which all the cell writes below use.
                int xr = Grid1.Rows.Add();
                // The row tag keeps the raw payee value and cell 0's tag keeps the serial, so both
                // travel with the row without taking up a visible column.
                Grid1.Rows[xr].Tag = li[j][4];
                Grid1.Rows[xr].Cells[0].Tag = li[j][7];
                Grid1.Rows[xr].Cells[0].Value = li[j][0];
                Grid1.Rows[xr].Cells[1].Value = li[j][1];
                Grid1.Rows[xr].Cells[2].Value = li[j][2];
                // Column 3 shows edate after App.AdjustDate. Column 4 shows the term amount as
                // text.
                Grid1.Rows[xr].Cells[3].Value = App.AdjustDate(li[j][5]);
                Grid1.Rows[xr].Cells[4].Value = li[j][3];
                long payeeId;
                // The payee is parsed as an integer before it is put into the SQL text; when it
                // does not parse, the three sums below are left empty instead of queried.
                bool validPayee = long.TryParse(li[j][4], NumberStyles.Integer,
                    CultureInfo.InvariantCulture, out payeeId);
                // When the parse fails, payeeId is 0, but validPayee keeps it out of every query.
                string payee = payeeId.ToString(CultureInfo.InvariantCulture);
                // Cheque sums (ptype=1) for this payee over the whole chosen range, not just this
                // term's date, so several terms with one payee repeat the same figures.
                string paym = !validPayee ? "" : DataAccess.ExecVal(
                    "select sum(amount) from cashin where ptype=1 and date>=" +
                    App.PrepDate(df) + " and date<=" + App.PrepDate(dt) + " and payee=" + payee,
                    App.TransName);
                Grid1.Rows[xr].Cells[5].Value = paym;
                // Same range and payee as the cheque sum, but for ptype=0 rows.
                string cash = !validPayee ? "" : DataAccess.ExecVal(
                    "select sum(amount) from cashin where ptype=0 and date>=" +
                    App.PrepDate(df) + " and date<=" + App.PrepDate(dt) + " and payee=" + payee,
                    App.TransName);
                Grid1.Rows[xr].Cells[6].Value = cash;
                // Counts only papout rows whose amount equals payed, for this payee within the
                // range.
                string paid = !validPayee ? "" : DataAccess.ExecVal(
                    "select sum(amount) from papout where amount=payed and date>=" +
                    App.PrepDate(df) + " and date<=" + App.PrepDate(dt) + " and payee=" + payee,
                    App.TransName);
                Grid1.Rows[xr].Cells[7].Value = paid;
                double sd = 0;
                // Order matters: a nonzero term amount replaces the cheque sum added here, so
                // cheques only count when the amount is zero. Example: cheques 200, amount 500,
                // cash 50, paid 100 gives 500 + 50 - 100 = 450.
                if (paym != "")
                    sd += double.Parse(paym);
                // This parse throws on an empty or non-numeric amount, which stops filling the
                // rest of the grid.
                if (double.Parse(li[j][3]) != 0)
                    sd = double.Parse(li[j][3]);
                if (cash != "")
                    sd += double.Parse(cash);
                if (paid != "")
                    sd -= double.Parse(paid);
                // Formatted with the current culture, so the decimal separator follows the
                // machine's settings.
                string xor = sd.ToString();
                if (xor == "")
                    xor = "0";
                Grid1.Rows[xr].Cells[8].Value = xor;
                // The running total adds each row's pending value, so Total always matches the sum
                // of column 8.
                total += sd;
                // Only durations 1, 3, 6 and 12 get a label and colour; any other value leaves
                // column 9 empty and the row unshaded.
                switch (int.Parse(li[j][6]))
                {
                    case 1:
                        Grid1.Rows[xr].Cells[9].Tag = li[j][6];
                        Grid1.Rows[xr].Cells[9].Value =
                            Dictionary.GetProgLabel("monthly");
                        break;
                    case 3:
                        Grid1.Rows[xr].DefaultCellStyle.BackColor = Color.AliceBlue;
                        Grid1.Rows[xr].Cells[9].Tag = li[j][6];
                        Grid1.Rows[xr].Cells[9].Value =
                            Dictionary.GetProgLabel("3month");
                        break;
                    case 6:
                        Grid1.Rows[xr].DefaultCellStyle.BackColor = Color.LightSlateGray;
                        Grid1.Rows[xr].Cells[9].Tag = li[j][6];
                        Grid1.Rows[xr].Cells[9].Value =
                            Dictionary.GetProgLabel("6month");
                        break;
                    case 12:
                        Grid1.Rows[xr].DefaultCellStyle.BackColor = Color.LightYellow;
                        Grid1.Rows[xr].Cells[9].Tag = li[j][6];
                        Grid1.Rows[xr].Cells[9].Value =
                            Dictionary.GetProgLabel("yearly");
                        break;
                }
            }
            // Set after the loop, so it shows the sum for every row added before the loop ended.
            Total.Text = total.ToString();
        }
        /// <summary>
        /// shap
        /// </summary>
        private void ShapDue()
        {
            // Columns are rebuilt from scratch on every run so the cell indexes 0 to 9 used when
            // filling rows always line up with these headers.
            Grid1.Columns.Clear();

            // Columns get empty names and localized headers, so code reaches them only by index.
            // The ten widths total 1050.
            int xc = Grid1.Columns.Add("", Dictionary.GetProgLabel("num"));
            Grid1.Columns[xc].Width = 70;
            xc = Grid1.Columns.Add("", Dictionary.GetProgLabel("name"));
            Grid1.Columns[xc].Width = 220;
            xc = Grid1.Columns.Add("", Dictionary.GetProgLabel("desc"));
            Grid1.Columns[xc].Width = 250;
            xc = Grid1.Columns.Add("", Dictionary.GetProgLabel("date"));
            Grid1.Columns[xc].Width = 80;
            xc = Grid1.Columns.Add("", Dictionary.GetProgLabel("due"));
            Grid1.Columns[xc].Width = 80;
            xc = Grid1.Columns.Add("", Dictionary.GetProgLabel("checks"));
            Grid1.Columns[xc].Width = 70;
            xc = Grid1.Columns.Add("", Dictionary.GetProgLabel("cash"));
            Grid1.Columns[xc].Width = 70;
            xc = Grid1.Columns.Add("", Dictionary.GetProgLabel("paid"));
            Grid1.Columns[xc].Width = 70;
            xc = Grid1.Columns.Add("", Dictionary.GetProgLabel("pend"));
            Grid1.Columns[xc].Width = 70;
            xc = Grid1.Columns.Add("", Dictionary.GetProgLabel("duration"));
            Grid1.Columns[xc].Width = 70;
        }
        #endregion
        #region Events
        /// <summary>
        /// go
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Go_Click(object sender, EventArgs e)
        {
            // Rows are cleared first because GoDue appends rows.
            Clear();
            GoDue();
        }
        /// <summary>
        /// Exports the grid exactly as filled, so the rows match the last Go or constructor run.
        /// </summary>
        private void Excel_Click(object sender, EventArgs e)
        {
            App.ShowExcel(Grid1);
        }
        /// <summary>
        /// run print
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Print_Click(object sender, EventArgs e)
        {
            // The print layout is read from this file, and Prep is passed in to fill its values
            // when the print form asks for them.
            string xfile = "unitrep.xml";
            // The print form shares this form's MDI parent. Prep runs only when that form calls it
            // back.
            prnt obj = new prnt(xfile, Prep);
            obj.MdiParent = this.MdiParent;
            obj.Show();
        }

        /// <summary>
        /// prepare print
        /// </summary>
        /// <param name="pr"></param>
        private void Prep(printing.PrintReport pr)
        {
            // The header shows only the month names, not the years typed in the year boxes.
            pr.SetVal("RepHeader", "Sdate", Mfrom.Text);
            pr.SetVal("RepHeader", "Edate", Mto.Text);
            pr.SetVal("Header", "RepHead", Head.Text);
            double xtot = 0;
            // AllowUserToAddRows is false, so every row counted here holds report data and there
            // is no blank new row.
            for (int j = 0; j < Grid1.Rows.Count; j++)
            {
                var cols = new List<string>();
                for (int k = 0; k < Grid1.ColumnCount; k++)
                {
                    // Writing "" for null cells gives each printed row exactly ColumnCount
                    // entries, keeping the columns aligned.
                    if (Grid1.Rows[j].Cells[k].Value != null)
                        cols.Add(Grid1.Rows[j].Cells[k].Value.ToString());
                    else
                        cols.Add("");
                }
                try
                {
                    // A pending cell that is missing or not a number is skipped, so such a row
                    // adds nothing to the printed total.
                    xtot += double.Parse(Grid1.Rows[j].Cells[8].Value.ToString());
                }
                catch (Exception)
                {
                }
                // Rows are added in grid order, so the print lists them in the same order the
                // screen shows.
                pr.Dvalues.Add(cols);
            }
            // The footer and summary get the same total, recomputed from the grid rather than
            // taken from the Total label.
            pr.SetVal("Footer", "Total", xtot.ToString());
            pr.SetVal("Sumery", "Total", xtot.ToString());
        }
        #endregion
    }
}
