/*
 * Shows a daily fuel stock ledger for one tank in a borderless WinForms form. The constructor lays
 * out the controls, fills the month list and loads one Item per tank serial into Cfuel. Choosing a
 * month sets the From and To pickers to that month's first and last day. Go_Click computes an
 * opening balance from all receipts and pump sales before From. It then walks each day up to To,
 * adding a row per receipt and one per day with nonzero sales, each row showing the running
 * balance.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using QuaneNix;

namespace Simple12 {
    public class FuelStat : Form    {
        Panel Cap;
        public System.Windows.Forms.Label Head;
        private Button Excel;
        private Button Go;
        private Button Print;
        private DataGridView Grid1;
        private Panel panel4;
        private DataGridView RepGridx;
        public ComboBox Cmonth;
        private Label label5;
        public Label label4;
        private DateTimePicker Sdate;
        private DateTimePicker Edate;
        public Label label2;
        private ComboBox Cfuel;
        public Label label1;
        private LinkLabel Cls;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Grid1, panel4 and RepGridx share nearly the same bounds. Controls added earlier sit in
        /// front, so Grid1 is drawn over the other two. Go.Click and Cmonth.SelectedIndexChanged
        /// are the only events wired here.
        /// </summary>
        private void InitializeComponent() {
            DataGridViewCellStyle gridStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle repGridStyle = new DataGridViewCellStyle();
            Cap = new Panel();
            Head = new Label();
            Excel = new Button();
            Go = new Button();
            Print = new Button();
            Grid1 = new DataGridView();
            panel4 = new Panel();
            RepGridx = new DataGridView();
            Cmonth = new ComboBox();
            label5 = new Label();
            label4 = new Label();
            Sdate = new DateTimePicker();
            Edate = new DateTimePicker();
            label2 = new Label();
            Cfuel = new ComboBox();
            label1 = new Label();
            Cls = new LinkLabel();
            Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Grid1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RepGridx).BeginInit();
            this.SuspendLayout();
            // Cap
            Cap.BackColor = Color.FromArgb(0, 113, 197);
            Cap.BackgroundImageLayout = ImageLayout.Stretch;
            Cap.Controls.Add(Excel);
            Cap.Controls.Add(Go);
            Cap.Controls.Add(Print);
            Cap.Controls.Add(Head);
            Cap.Location = new Point(21, 20);
            Cap.Name = "Cap";
            Cap.Size = new Size(933, 52);
            Cap.TabIndex = 381;
            // Head
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            Head.ForeColor = Color.White;
            Head.Location = new Point(6, 4);
            Head.Name = "Head";
            Head.Size = new Size(207, 35);
            Head.TabIndex = 283;
            Head.Tag = "بيانات الوقود";
            Head.Text = "fuelstat";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            // Excel
            Excel.BackColor = Color.FromArgb(3, 94, 162);
            Excel.BackgroundImageLayout = ImageLayout.Stretch;
            Excel.FlatAppearance.BorderColor = Color.DimGray;
            Excel.FlatAppearance.MouseOverBackColor = Color.Black;
            Excel.FlatStyle = FlatStyle.Flat;
            Excel.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            Excel.ForeColor = Color.White;
            Excel.Location = new Point(848, 3);
            Excel.Name = "Excel";
            Excel.Size = new Size(80, 46);
            Excel.TabIndex = 482;
            Excel.Tag = "إكسيل";
            Excel.Text = "excel";
            Excel.UseVisualStyleBackColor = false;
            // Go
            Go.BackColor = Color.Navy;
            Go.FlatAppearance.BorderColor = Color.White;
            Go.FlatAppearance.BorderSize = 0;
            Go.FlatStyle = FlatStyle.Popup;
            Go.ForeColor = Color.White;
            Go.Location = new Point(677, 3);
            Go.Name = "Go";
            Go.Size = new Size(83, 46);
            Go.TabIndex = 481;
            Go.Tag = "موافق";
            Go.Text = "go";
            Go.UseVisualStyleBackColor = false;
            Go.Click += new EventHandler(Go_Click);
            // Print
            Print.BackColor = Color.Navy;
            Print.FlatAppearance.BorderColor = Color.White;
            Print.FlatAppearance.BorderSize = 0;
            Print.FlatStyle = FlatStyle.Popup;
            Print.ForeColor = Color.White;
            Print.Location = new Point(763, 3);
            Print.Name = "Print";
            Print.Size = new Size(83, 46);
            Print.TabIndex = 480;
            Print.Tag = "طباعة";
            Print.Text = "print";
            Print.UseVisualStyleBackColor = false;
            // Grid1
            Grid1.AllowUserToAddRows = false;
            Grid1.BackgroundColor = Color.White;
            Grid1.BorderStyle = BorderStyle.None;
            Grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridStyle.BackColor = SystemColors.Window;
            gridStyle.Font = new Font("Tahoma", 8f);
            gridStyle.ForeColor = Color.White;
            gridStyle.SelectionBackColor = Color.WhiteSmoke;
            gridStyle.SelectionForeColor = Color.Black;
            gridStyle.WrapMode = DataGridViewTriState.False;
            Grid1.DefaultCellStyle = gridStyle;
            Grid1.GridColor = Color.Gainsboro;
            Grid1.Location = new Point(21, 125);
            Grid1.MultiSelect = false;
            Grid1.Name = "Grid1";
            Grid1.ReadOnly = true;
            Grid1.RowHeadersVisible = false;
            Grid1.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            Grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid1.Size = new Size(929, 430);
            Grid1.TabIndex = 515;
            // panel4
            panel4.BackColor = Color.FromArgb(0, 113, 197);
            panel4.Location = new Point(22, 126);
            panel4.Name = "panel4";
            panel4.Size = new Size(929, 430);
            panel4.TabIndex = 516;
            // RepGridx
            RepGridx.BackgroundColor = Color.White;
            RepGridx.BorderStyle = BorderStyle.None;
            RepGridx.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            repGridStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            repGridStyle.BackColor = SystemColors.Window;
            repGridStyle.Font = new Font("Tahoma", 8f);
            repGridStyle.ForeColor = Color.White;
            repGridStyle.SelectionBackColor = SystemColors.Highlight;
            repGridStyle.SelectionForeColor = SystemColors.HighlightText;
            repGridStyle.WrapMode = DataGridViewTriState.False;
            RepGridx.DefaultCellStyle = repGridStyle;
            RepGridx.GridColor = Color.Gainsboro;
            RepGridx.Location = new Point(21, 125);
            RepGridx.Name = "RepGridx";
            RepGridx.RowHeadersVisible = false;
            RepGridx.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            RepGridx.Size = new Size(929, 430);
            RepGridx.TabIndex = 517;
            // Cmonth
            Cmonth.FormattingEnabled = true;
            Cmonth.Location = new Point(762, 98);
            Cmonth.Name = "Cmonth";
            Cmonth.Size = new Size(98, 21);
            Cmonth.TabIndex = 521;
            Cmonth.SelectedIndexChanged += new EventHandler(Cmonth_SelectedIndexChanged);
            // label5
            label5.BackColor = Color.Transparent;
            label5.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label5.ForeColor = Color.MidnightBlue;
            label5.Location = new Point(645, 101);
            label5.Name = "label5";
            label5.Size = new Size(100, 16);
            label5.TabIndex = 522;
            label5.Tag = "الشهر";
            label5.Text = "period";
            // label4
            label4.BackColor = Color.Transparent;
            label4.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label4.ForeColor = Color.MidnightBlue;
            label4.Location = new Point(396, 77);
            label4.Name = "label4";
            label4.Size = new Size(100, 16);
            label4.TabIndex = 519;
            label4.Tag = "من تاريخ";
            label4.Text = "from";
            label4.TextAlign = ContentAlignment.MiddleLeft;
            // Sdate
            Sdate.Location = new Point(502, 76);
            Sdate.Name = "Sdate";
            Sdate.Size = new Size(127, 20);
            Sdate.TabIndex = 520;
            // Edate
            Edate.Location = new Point(502, 99);
            Edate.Name = "Edate";
            Edate.Size = new Size(127, 20);
            Edate.TabIndex = 518;
            // label2
            label2.BackColor = Color.Transparent;
            label2.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label2.ForeColor = Color.Navy;
            label2.Location = new Point(27, 96);
            label2.Name = "label2";
            label2.Size = new Size(94, 16);
            label2.TabIndex = 523;
            label2.Tag = "الوردية";
            label2.Text = "fuel";
            label2.TextAlign = ContentAlignment.MiddleLeft;
            // Cfuel
            Cfuel.FormattingEnabled = true;
            Cfuel.Location = new Point(131, 96);
            Cfuel.Name = "Cfuel";
            Cfuel.Size = new Size(207, 21);
            Cfuel.TabIndex = 524;
            // label1
            label1.BackColor = Color.Transparent;
            label1.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label1.ForeColor = Color.MidnightBlue;
            label1.Location = new Point(396, 106);
            label1.Name = "label1";
            label1.Size = new Size(100, 16);
            label1.TabIndex = 525;
            label1.Tag = "إلي تاريخ";
            label1.Text = "to";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            // Cls
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.Maroon;
            Cls.Location = new Point(964, 6);
            Cls.Name = "Cls";
            Cls.Size = new Size(29, 25);
            Cls.TabIndex = 526;
            Cls.TabStop = true;
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            // FuelStat
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1000, 600);
            this.Controls.Add(Cls);
            this.Controls.Add(label1);
            this.Controls.Add(label2);
            this.Controls.Add(Cfuel);
            this.Controls.Add(Cmonth);
            this.Controls.Add(label5);
            this.Controls.Add(label4);
            this.Controls.Add(Sdate);
            this.Controls.Add(Edate);
            this.Controls.Add(Grid1);
            this.Controls.Add(panel4);
            this.Controls.Add(RepGridx);
            this.Controls.Add(Cap);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FuelStat";
            this.Text = "FuelStat";
            Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)Grid1).EndInit();
            ((System.ComponentModel.ISupportInitialize)RepGridx).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Tank rows with an empty serial are skipped. Each Item gets the serial, the tank id
        /// looked up by that serial and the enterprise description. ShapGrid must run before
        /// Go_Click, which fills cells by column index.
        /// </summary>
        public FuelStat() {
            InitializeComponent();
            App.Rtl(this);
            App.FillMonth(Cmonth);
            List<List<string>> tanks = DataAccess.ExecQuary("select distinct serial from tankd", App.DataName);
            for (int k = 1; k < tanks.Count; k++) {
                if (tanks[k][0] != "") {
                    string name = DataAccess.ExecVal("select descx from enterprise where serial=" + tanks[k][0], App.DataName);
                    string id = DataAccess.ExecVal("select id from tankd where serial=" + tanks[k][0], App.DataName);
                    Item item = new Item(tanks[k][0], id, name);
                    Cfuel.Items.Add(item);
                }
            }
            ShapGrid();
        }
        /// <summary>
        /// Column order fixes the indexes Go_Click writes to: 0 balance, 1 received, 2 delivered, 3
        /// date, 4 comment.
        /// </summary>
        void ShapGrid() {
            int col = Grid1.Columns.Add("", Dictionary.GetProgLabell("bal"));
            Grid1.Columns[col].Width = 70;
            col = Grid1.Columns.Add("", Dictionary.GetProgLabell("recieved"));
            Grid1.Columns[col].Width = 70;
            col = Grid1.Columns.Add("", Dictionary.GetProgLabell("deliverd"));
            Grid1.Columns[col].Width = 70;
            col = Grid1.Columns.Add("", Dictionary.GetProgLabell("date"));
            Grid1.Columns[col].Width = 90;
            col = Grid1.Columns.Add("", Dictionary.GetProgLabell("comment"));
            Grid1.Columns[col].Width = 270;
        }

        private void Cmonth_SelectedIndexChanged(object sender, EventArgs e) {
            if (Cmonth.SelectedIndex != -1) {
                try {
                    // The year comes from the current From date. Example: index 1 gives month 2,
                    // and in a leap year To becomes day 29. An exception is swallowed, leaving any
                    // picker not yet assigned unchanged.
                    int month = Cmonth.SelectedIndex + 1;
                    int year = Sdate.Value.Year;
                    Sdate.Value = new DateTime(year, month, 1);
                    Edate.Value = new DateTime(year, month, DateTime.DaysInMonth(year, month));
                }
                catch (Exception) {
                }
            }
        }
        private void Go_Click(object sender, EventArgs e) {
            if (Cfuel.SelectedItem != null) {
                double balance = 0;
                Item fuel = (Item)Cfuel.SelectedItem;
                Grid1.Rows.Clear();
                // The opening balance is receipts minus sales strictly before From, and an empty
                // sum leaves its term out. Example: 500 received and 380 sold before From give
                // 120.
                string val = DataAccess.ExecVal("select sum(qty) from pinvd where item=" + fuel.Serial + " and date<" + App.PrepDate(Sdate.Value), App.TransName);
                if (val != "") balance = double.Parse(val);
                val = DataAccess.ExecVal("select sum(sales) from pumbs where ref=" + fuel.Ref + " and edate<" + App.PrepDate(Sdate.Value), App.TransName);
                if (val != "") balance -= double.Parse(val);
                int row = Grid1.Rows.Add();
                Grid1.Rows[row].Cells[0].Value = balance.ToString(App.Format);
                Grid1.Rows[row].Cells[4].Value = Dictionary.GetProgLabel("startbal");
                // Every day from From to To, both included (a month's To is its last day at midnight).
                for (DateTime day = Sdate.Value.Date; day <= Edate.Value.Date; day = day.AddDays(1)) {
                    List<List<string>> rows = DataAccess.ExecQuary("select payee,qty from pinvd where item=" + fuel.Serial + " and date=" + App.PrepDate(day), App.TransName);
                    // Each receipt raises the balance before its row is written, so column 0 shows
                    // the balance after that receipt.
                    for (int k = 1; k < rows.Count; k++) {
                        if (rows[k][1] != "") balance += double.Parse(rows[k][1]);
                        row = Grid1.Rows.Add();
                        Grid1.Rows[row].Cells[0].Value = balance.ToString(App.Format);
                        Grid1.Rows[row].Cells[1].Value = rows[k][1];
                        Grid1.Rows[row].Cells[3].Value = day.ToShortDateString();
                        Grid1.Rows[row].Cells[4].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + rows[k][0], App.DataName);
                    }
                    // Sales are posted after the day's receipts as one total row, and a day whose
                    // sum is empty or "0" adds no row. Continuing the example, a receipt of 50
                    // gives 170, and sales of 30 then give 140.
                    string sales = DataAccess.ExecVal("select sum(sales) from pumbs where ref=" + fuel.Ref + " and edate=" + App.PrepDate(day), App.TransName);
                    if (sales != "" & sales != "0") {
                        balance -= double.Parse(sales);
                        row = Grid1.Rows.Add();
                        Grid1.Rows[row].Cells[0].Value = balance.ToString(App.Format);
                        Grid1.Rows[row].Cells[2].Value = sales;
                        Grid1.Rows[row].Cells[3].Value = day.ToShortDateString();
                        Grid1.Rows[row].Cells[4].Value = Dictionary.GetProgLabel("sals");
                    }
                }
            }
        }
    }
}
