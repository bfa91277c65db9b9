/*
 * Shows a report of rental installments due over a range of months and builds follow-up notices
 * from it. Pressing Go clears the grid and fills it from one of two schedule tables, chosen by
 * DbName. Each row's pending amount is the due amount minus three payment sums taken over the same
 * date range, and the pending amounts add up to the total. Double-clicking a row copies its
 * details and the payee's contact data into the bottom panel. The printed request, mail and SMS
 * buttons then read from that panel, while Save writes one debit record per grid row.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuaneNix;
using Excel = Microsoft.Office.Interop.Excel;
using System.Collections.Generic;

namespace Simple12.union
{
    /// <summary>
    /// Borderless form whose grid layout is fixed by ShapDue; every other method addresses grid
    /// cells by the column positions it creates.
    /// </summary>
    public class Rentrep : Form
    {
        /// <summary>
        /// Month pickers filled by App.FillMonth; code elsewhere turns SelectedIndex + 1 into the
        /// month number.
        /// </summary>
        public ComboBox Mto;
        public ComboBox Mfrom;
        private Label label1;
        private Label label2;
        private Label Total;
        private Label label3;
        private DataGridView Grid1;
        private Panel panel4;
        private LinkLabel Cls;
        private Panel Cap;
        private Label Head;
        private Panel panel6;
        private Button Go;
        private Button Excel;
        private Button Print;
        private TextBox Yeart;
        private TextBox Yearf;
        private Panel panel1;
        private TextBox mail;
        private TextBox name;
        private Label label4;
        private Label label5;
        private TextBox value;
        private Label label6;
        private TextBox mobile1;
        private Label label7;
        private Button SendSms;
        private Button SendMail;
        private Button PrintReq;
        /// <summary>
        /// Hidden labels from here down to cdate carry values from gridclick to Prep for the
        /// printed request.
        /// </summary>
        private Label rdate;
        private Label contact;
        private Label rdesc;
        private Label ptype;
        private Label cdate;
        private Button Save;
        private TextBox mobile2;

        /// <summary>
        /// Releases the designer container when disposing; the null check covers a form with no
        /// container components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The grid's default cell style sets white text, but the row template
        /// overrides it with black, so data rows show black text on white.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            Mto = new ComboBox();
            Mfrom = new ComboBox();
            label1 = new Label();
            label2 = new Label();
            Total = new Label();
            label3 = new Label();
            Grid1 = new DataGridView();
            panel4 = new Panel();
            Cls = new LinkLabel();
            Cap = new Panel();
            Head = new Label();
            panel6 = new Panel();
            Go = new Button();
            Excel = new Button();
            Print = new Button();
            Yeart = new TextBox();
            Yearf = new TextBox();
            panel1 = new Panel();
            mobile2 = new TextBox();
            Save = new Button();
            cdate = new Label();
            ptype = new Label();
            rdesc = new Label();
            contact = new Label();
            rdate = new Label();
            PrintReq = new Button();
            SendSms = new Button();
            mobile1 = new TextBox();
            label7 = new Label();
            value = new TextBox();
            label6 = new Label();
            SendMail = new Button();
            mail = new TextBox();
            name = new TextBox();
            label4 = new Label();
            label5 = new Label();
            ((ISupportInitialize)Grid1).BeginInit();
            Cap.SuspendLayout();
            panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Mto
            // 
            Mto.BackColor = Color.White;
            Mto.FlatStyle = FlatStyle.Flat;
            Mto.FormattingEnabled = true;
            Mto.Location = new Point(396, 97);
            Mto.Name = "Mto";
            Mto.Size = new Size(96, 21);
            Mto.TabIndex = 507;
            // 
            // Mfrom
            // 
            Mfrom.BackColor = Color.White;
            Mfrom.FlatStyle = FlatStyle.Flat;
            Mfrom.FormattingEnabled = true;
            Mfrom.Location = new Point(99, 95);
            Mfrom.Name = "Mfrom";
            Mfrom.Size = new Size(96, 21);
            Mfrom.TabIndex = 505;
            // 
            // label1
            // 
            label1.BackColor = Color.Transparent;
            label1.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label1.ForeColor = Color.Navy;
            label1.Location = new Point(321, 99);
            label1.Name = "label1";
            label1.Size = new Size(69, 16);
            label1.TabIndex = 504;
            label1.Tag = "إلي";
            label1.Text = "to";
            // 
            // label2
            // 
            label2.BackColor = Color.Transparent;
            label2.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label2.ForeColor = Color.Navy;
            label2.Location = new Point(22, 98);
            label2.Name = "label2";
            label2.Size = new Size(69, 16);
            label2.TabIndex = 503;
            label2.Tag = "من";
            label2.Text = "from";
            // 
            // Total
            // 
            Total.BackColor = Color.White;
            Total.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            Total.ForeColor = Color.Navy;
            Total.Location = new Point(858, 505);
            Total.Name = "Total";
            Total.Size = new Size(100, 16);
            Total.TabIndex = 512;
            Total.Tag = "كود";
            Total.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            label3.BackColor = Color.Transparent;
            label3.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label3.ForeColor = Color.Navy;
            label3.Location = new Point(794, 505);
            label3.Name = "label3";
            label3.Size = new Size(100, 16);
            label3.TabIndex = 511;
            label3.Tag = "كود";
            label3.Text = "total";
            // 
            // Grid1
            // 
            Grid1.AllowUserToAddRows = false;
            Grid1.BackgroundColor = Color.White;
            Grid1.BorderStyle = BorderStyle.None;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            Grid1.ColumnHeadersDefaultCellStyle = headerStyle;
            Grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("Tahoma", 8f);
            cellStyle.ForeColor = Color.White;
            cellStyle.SelectionBackColor = Color.WhiteSmoke;
            cellStyle.SelectionForeColor = Color.Black;
            cellStyle.WrapMode = DataGridViewTriState.False;
            Grid1.DefaultCellStyle = cellStyle;
            Grid1.GridColor = Color.Gainsboro;
            Grid1.Location = new Point(21, 150);
            Grid1.Name = "Grid1";
            Grid1.ReadOnly = true;
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = SystemColors.Control;
            rowHeaderStyle.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            rowHeaderStyle.ForeColor = SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            Grid1.RowHeadersDefaultCellStyle = rowHeaderStyle;
            Grid1.RowHeadersVisible = false;
            Grid1.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            Grid1.Size = new Size(935, 350);
            Grid1.TabIndex = 509;
            // 
            // panel4
            // 
            panel4.BackColor = Color.FromArgb(0, 113, 197);
            panel4.Location = new Point(22, 151);
            panel4.Name = "panel4";
            panel4.Size = new Size(935, 350);
            panel4.TabIndex = 510;
            // 
            // Cls
            // 
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.Maroon;
            Cls.Location = new Point(959, 4);
            Cls.Name = "Cls";
            Cls.Size = new Size(36, 30);
            Cls.TabIndex = 508;
            Cls.TabStop = true;
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Cap
            // 
            Cap.BackColor = Color.FromArgb(0, 113, 197);
            Cap.BackgroundImageLayout = ImageLayout.Stretch;
            Cap.Controls.Add(Head);
            Cap.Controls.Add(panel6);
            Cap.Controls.Add(Go);
            Cap.Controls.Add(Excel);
            Cap.Controls.Add(Print);
            Cap.Location = new Point(17, 23);
            Cap.Name = "Cap";
            Cap.Size = new Size(939, 58);
            Cap.TabIndex = 506;
            // 
            // Head
            // 
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 15.75f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, (byte)0);
            Head.ForeColor = Color.LightCyan;
            Head.Location = new Point(7, 4);
            Head.Name = "Head";
            Head.Size = new Size(240, 51);
            Head.TabIndex = 338;
            Head.Tag = "font";
            Head.Text = "rentrep";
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
            // Go
            // 
            Go.BackColor = Color.FromArgb(3, 94, 162);
            Go.BackgroundImageLayout = ImageLayout.Stretch;
            Go.FlatAppearance.BorderColor = Color.Honeydew;
            Go.FlatAppearance.BorderSize = 0;
            Go.FlatStyle = FlatStyle.Flat;
            Go.ForeColor = Color.White;
            Go.Location = new Point(673, 6);
            Go.Name = "Go";
            Go.Size = new Size(83, 46);
            Go.TabIndex = 355;
            Go.Tag = "موافق";
            Go.Text = "go";
            Go.UseVisualStyleBackColor = false;
            Go.Click += new EventHandler(Go_Click);
            // 
            // Excel
            // 
            Excel.BackColor = Color.FromArgb(3, 94, 162);
            Excel.BackgroundImageLayout = ImageLayout.Stretch;
            Excel.FlatAppearance.BorderColor = Color.Honeydew;
            Excel.FlatAppearance.BorderSize = 0;
            Excel.FlatStyle = FlatStyle.Flat;
            Excel.ForeColor = Color.White;
            Excel.Location = new Point(844, 6);
            Excel.Name = "Excel";
            Excel.Size = new Size(83, 46);
            Excel.TabIndex = 353;
            Excel.Tag = "أكسيل";
            Excel.Text = "excel";
            Excel.UseVisualStyleBackColor = false;
            Excel.Click += new EventHandler(Excel_Click);
            // 
            // Print
            // 
            Print.BackColor = Color.FromArgb(3, 94, 162);
            Print.BackgroundImageLayout = ImageLayout.Stretch;
            Print.FlatAppearance.BorderColor = Color.Honeydew;
            Print.FlatAppearance.BorderSize = 0;
            Print.FlatStyle = FlatStyle.Flat;
            Print.ForeColor = Color.White;
            Print.Location = new Point(759, 6);
            Print.Name = "Print";
            Print.Size = new Size(83, 46);
            Print.TabIndex = 354;
            Print.Tag = "طباعة";
            Print.Text = "print";
            Print.UseVisualStyleBackColor = false;
            Print.Click += new EventHandler(Print_Click);
            // 
            // Yeart
            // 
            Yeart.Location = new Point(505, 97);
            Yeart.Name = "Yeart";
            Yeart.Size = new Size(69, 20);
            Yeart.TabIndex = 514;
            // 
            // Yearf
            // 
            Yearf.Location = new Point(202, 97);
            Yearf.Name = "Yearf";
            Yearf.Size = new Size(69, 20);
            Yearf.TabIndex = 513;
            // 
            // panel1
            // 
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(mobile2);
            panel1.Controls.Add(Save);
            panel1.Controls.Add(cdate);
            panel1.Controls.Add(ptype);
            panel1.Controls.Add(rdesc);
            panel1.Controls.Add(contact);
            panel1.Controls.Add(rdate);
            panel1.Controls.Add(PrintReq);
            panel1.Controls.Add(SendSms);
            panel1.Controls.Add(mobile1);
            panel1.Controls.Add(label7);
            panel1.Controls.Add(value);
            panel1.Controls.Add(label6);
            panel1.Controls.Add(SendMail);
            panel1.Controls.Add(mail);
            panel1.Controls.Add(name);
            panel1.Controls.Add(label4);
            panel1.Controls.Add(label5);
            panel1.Location = new Point(29, 526);
            panel1.Name = "panel1";
            panel1.Size = new Size(929, 62);
            panel1.TabIndex = 515;
            // 
            // mobile2
            // 
            mobile2.Location = new Point(440, 8);
            mobile2.Name = "mobile2";
            mobile2.Size = new Size(86, 20);
            mobile2.TabIndex = 529;
            // 
            // Save
            // 
            Save.BackColor = Color.DimGray;
            Save.BackgroundImageLayout = ImageLayout.Stretch;
            Save.FlatAppearance.BorderColor = Color.Snow;
            Save.FlatAppearance.BorderSize = 0;
            Save.FlatStyle = FlatStyle.Flat;
            Save.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            Save.ForeColor = Color.White;
            Save.Location = new Point(836, 7);
            Save.Name = "Save";
            Save.Size = new Size(74, 44);
            Save.TabIndex = 528;
            Save.Tag = "بحث";
            Save.Text = "save";
            Save.UseVisualStyleBackColor = false;
            Save.Visible = false;
            Save.Click += new EventHandler(Save_Click);
            // 
            // cdate
            // 
            cdate.BackColor = Color.Transparent;
            cdate.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            cdate.ForeColor = Color.Navy;
            cdate.Location = new Point(443, 35);
            cdate.Name = "cdate";
            cdate.Size = new Size(81, 16);
            cdate.TabIndex = 527;
            cdate.Tag = "";
            cdate.Visible = false;
            // 
            // ptype
            // 
            ptype.BackColor = Color.Transparent;
            ptype.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            ptype.ForeColor = Color.Navy;
            ptype.Location = new Point(443, 34);
            ptype.Name = "ptype";
            ptype.Size = new Size(69, 16);
            ptype.TabIndex = 526;
            ptype.Tag = "";
            ptype.Visible = false;
            // 
            // rdesc
            // 
            rdesc.BackColor = Color.Transparent;
            rdesc.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            rdesc.ForeColor = Color.Navy;
            rdesc.Location = new Point(443, 34);
            rdesc.Name = "rdesc";
            rdesc.Size = new Size(69, 16);
            rdesc.TabIndex = 525;
            rdesc.Tag = "";
            rdesc.Visible = false;
            // 
            // contact
            // 
            contact.BackColor = Color.Transparent;
            contact.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            contact.ForeColor = Color.Navy;
            contact.Location = new Point(443, 34);
            contact.Name = "contact";
            contact.Size = new Size(69, 16);
            contact.TabIndex = 524;
            contact.Tag = "";
            contact.Visible = false;
            // 
            // rdate
            // 
            rdate.BackColor = Color.Transparent;
            rdate.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            rdate.ForeColor = Color.Navy;
            rdate.Location = new Point(443, 34);
            rdate.Name = "rdate";
            rdate.Size = new Size(69, 16);
            rdate.TabIndex = 523;
            rdate.Tag = "";
            rdate.Visible = false;
            // 
            // PrintReq
            // 
            PrintReq.BackColor = Color.DimGray;
            PrintReq.BackgroundImageLayout = ImageLayout.Stretch;
            PrintReq.FlatAppearance.BorderColor = Color.Snow;
            PrintReq.FlatAppearance.BorderSize = 0;
            PrintReq.FlatStyle = FlatStyle.Flat;
            PrintReq.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            PrintReq.ForeColor = Color.White;
            PrintReq.Location = new Point(755, 7);
            PrintReq.Name = "PrintReq";
            PrintReq.Size = new Size(74, 44);
            PrintReq.TabIndex = 522;
            PrintReq.Tag = "بحث";
            PrintReq.Text = "print";
            PrintReq.UseVisualStyleBackColor = false;
            PrintReq.Click += new EventHandler(PrintReq_Click);
            // 
            // SendSms
            // 
            SendSms.BackColor = Color.DimGray;
            SendSms.BackgroundImageLayout = ImageLayout.Stretch;
            SendSms.FlatAppearance.BorderColor = Color.Snow;
            SendSms.FlatAppearance.BorderSize = 0;
            SendSms.FlatStyle = FlatStyle.Flat;
            SendSms.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            SendSms.ForeColor = Color.White;
            SendSms.Location = new Point(678, 7);
            SendSms.Name = "SendSms";
            SendSms.Size = new Size(74, 44);
            SendSms.TabIndex = 521;
            SendSms.Tag = "بحث";
            SendSms.Text = "sendsms";
            SendSms.UseVisualStyleBackColor = false;
            SendSms.Visible = false;
            SendSms.Click += new EventHandler(button1_Click);
            // 
            // mobile1
            // 
            mobile1.Location = new Point(348, 8);
            mobile1.Name = "mobile1";
            mobile1.Size = new Size(86, 20);
            mobile1.TabIndex = 520;
            // 
            // label7
            // 
            label7.BackColor = Color.Transparent;
            label7.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label7.ForeColor = Color.Navy;
            label7.Location = new Point(275, 7);
            label7.Name = "label7";
            label7.Size = new Size(69, 16);
            label7.TabIndex = 519;
            label7.Tag = "من";
            label7.Text = "phone";
            // 
            // value
            // 
            value.Location = new Point(348, 32);
            value.Name = "value";
            value.Size = new Size(89, 20);
            value.TabIndex = 518;
            // 
            // label6
            // 
            label6.BackColor = Color.Transparent;
            label6.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label6.ForeColor = Color.Navy;
            label6.Location = new Point(275, 32);
            label6.Name = "label6";
            label6.Size = new Size(69, 16);
            label6.TabIndex = 517;
            label6.Tag = "من";
            label6.Text = "value";
            // 
            // SendMail
            // 
            SendMail.BackColor = Color.DimGray;
            SendMail.BackgroundImageLayout = ImageLayout.Stretch;
            SendMail.FlatAppearance.BorderColor = Color.Snow;
            SendMail.FlatAppearance.BorderSize = 0;
            SendMail.FlatStyle = FlatStyle.Flat;
            SendMail.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            SendMail.ForeColor = Color.White;
            SendMail.Location = new Point(601, 7);
            SendMail.Name = "SendMail";
            SendMail.Size = new Size(74, 44);
            SendMail.TabIndex = 516;
            SendMail.Tag = "بحث";
            SendMail.Text = "sendmail";
            SendMail.UseVisualStyleBackColor = false;
            SendMail.Visible = false;
            SendMail.Click += new EventHandler(SendMail_Click);
            // 
            // mail
            // 
            mail.Location = new Point(92, 32);
            mail.Name = "mail";
            mail.Size = new Size(175, 20);
            mail.TabIndex = 488;
            // 
            // name
            // 
            name.Location = new Point(92, 8);
            name.Name = "name";
            name.Size = new Size(175, 20);
            name.TabIndex = 487;
            // 
            // label4
            // 
            label4.BackColor = Color.Transparent;
            label4.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label4.ForeColor = Color.Navy;
            label4.Location = new Point(17, 36);
            label4.Name = "label4";
            label4.Size = new Size(69, 16);
            label4.TabIndex = 484;
            label4.Tag = "إلي";
            label4.Text = "mail";
            // 
            // label5
            // 
            label5.BackColor = Color.Transparent;
            label5.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label5.ForeColor = Color.Navy;
            label5.Location = new Point(17, 7);
            label5.Name = "label5";
            label5.Size = new Size(69, 16);
            label5.TabIndex = 483;
            label5.Tag = "من";
            label5.Text = "name";
            // 
            // Rentrep
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1000, 600);
            this.Controls.Add(panel1);
            this.Controls.Add(Yeart);
            this.Controls.Add(Yearf);
            this.Controls.Add(Mto);
            this.Controls.Add(Mfrom);
            this.Controls.Add(label1);
            this.Controls.Add(label2);
            this.Controls.Add(Total);
            this.Controls.Add(label3);
            this.Controls.Add(Grid1);
            this.Controls.Add(panel4);
            this.Controls.Add(Cls);
            this.Controls.Add(Cap);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Rentrep";
            this.Text = "Rentrep";
            ((ISupportInitialize)Grid1).EndInit();
            Cap.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Stays null unless designer components are added; Dispose checks for that.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Replaced by the constructor argument; Go_Click compares it with App.DataName to pick the
        /// source table.
        /// </summary>
        public String DbName = App.TransName;
        /// <summary>
        /// InitializeComponent must run first so the controls exist. ShapDue then gives the grid
        /// its columns before any row is added. Both month pickers start on the current month
        /// (month 3 selects index 2) and both years on the current year, so a first Go covers only
        /// the current month.
        /// </summary>
        public Rentrep(string dbname)
        {
            InitializeComponent();
            App.Rtl(this);
            ShapDue();
            DbName = dbname;
            App.FillMonth(Mfrom);
            App.FillMonth(Mto);
            Mfrom.SelectedIndex = DateTime.Now.Month - 1;
            Mto.SelectedIndex = DateTime.Now.Month - 1;
            Yearf.Text = DateTime.Now.Year.ToString();
            Yeart.Text = DateTime.Now.Year.ToString();
            Grid1.DoubleClick += new EventHandler(gridclick);
            Mfrom.SelectedIndex = DateTime.Now.Month - 1;
            Mto.SelectedIndex = DateTime.Now.Month - 1;
        }
        /// <summary>
        /// Copies the current row into the bottom panel. It relies on cells 1, 2 and 4 having
        /// values, which both fill methods always set. The row Tag holds the payee key used to look
        /// up contact data.
        /// </summary>
        void gridclick(object sender, EventArgs e)
        {
            if (Grid1.CurrentRow != null)
            {
                name.Text = Grid1.CurrentRow.Cells[1].Value.ToString();
                value.Text = Grid1.CurrentRow.Cells[4].Value.ToString();
                rdesc.Text = Grid1.CurrentRow.Cells[2].Value.ToString();
                // Uses cell 0 as the rents key; GoDue puts ref there and GoDued puts serial there.
                rdate.Text = DataAccess.ExecVal("select sdate from rents where ref=" + Grid1.CurrentRow.Cells[0].Value.ToString(), App.DataName);
                List<List<String>> rslt = DataAccess.ExecQuary("select email,phone1,ctc1 from custb where serial=" + Grid1.CurrentRow.Tag.ToString(), App.DataName);
                // Query results use index 0 as a non-data row, so Count > 1 means at least one
                // customer record was found.
                if (rslt.Count > 1)
                {
                    mail.Text = rslt[1][0];
                    mobile1.Text = rslt[1][1];
                    contact.Text = rslt[1][2];
                    // Cell 9's Tag is set only for duration codes 1, 3, 6 and 12; in other cases
                    // Convert.ToString(null) gives "", and Prep then prints no duration.
                    ptype.Text = Convert.ToString(Grid1.CurrentRow.Cells[9].Tag);
                    cdate.Text = Grid1.CurrentRow.Cells[3].Value.ToString();
                }
                // A second matching customer record supplies the second phone number; otherwise
                // mobile2 keeps its earlier text.
                if (rslt.Count > 2) mobile2.Text = rslt[2][1];
            }
        }

        /// <summary>
        /// Resets only the name, mail and grid rows; the other panel fields keep the last
        /// double-clicked values.
        /// </summary>
        void Clear()
        {
            name.Text = ""; mail.Text = "";
            Grid1.Rows.Clear();
        }
        /// <summary>
        /// Fills the grid from rentsd for the chosen months. It throws FormatException if a year
        /// box is not numeric, because int.Parse is not guarded here.
        /// </summary>
        void GoDue()
        {
            // Rebuilding the columns also drops any rows, so each run starts empty.
            ShapDue();
            DateTime dateF = new DateTime(int.Parse(Yearf.Text), Mfrom.SelectedIndex + 1, 1);
            DateTime dateT = new DateTime(int.Parse(Yeart.Text), Mto.SelectedIndex + 1, 1);
            // Steps dateT a day at a time until the month changes, then steps back one day, giving
            // the last day of the end month. For month 2 of a leap year, the loop stops on day 1
            // of month 3 and steps back to day 29.
            for (; dateT.Month == Mto.SelectedIndex + 1; dateT = dateT.AddDays(1)) { }
            dateT = dateT.AddDays(-1);
            double total = 0;
            List<List<String>> rslt = DataAccess.ExecQuary("select ref,pdesc,descx,amount,payee,edate,ptype,serial"
                + " from rentsd where edate>=" + App.PrepDate(dateF) + " and edate<=" + App.PrepDate(dateT), App.DataName);
            // Row Tag = payee and cell 0 Tag = rentsd serial; gridclick, saveDebit and the contact
            // lookup read these tags.
            for (int i = 1; i < rslt.Count; i++)
            {
                int rw = Grid1.Rows.Add();
                Grid1.Rows[rw].Tag = rslt[i][4];
                Grid1.Rows[rw].Cells[0].Tag = rslt[i][7];
                Grid1.Rows[rw].Cells[0].Value = rslt[i][0];
                Grid1.Rows[rw].Cells[1].Value = rslt[i][1];
                Grid1.Rows[rw].Cells[2].Value = rslt[i][2];
                Grid1.Rows[rw].Cells[3].Value = App.AdjustDate(rslt[i][5]);
                Grid1.Rows[rw].Cells[4].Value = rslt[i][3];
                // Sum of cashin entries with ptype 1 for this payee and reference in the range; it
                // fills the checks column.
                string valsum = DataAccess.ExecVal("select sum(amount) from cashin where ptype=1 and date>=" + App.PrepDate(dateF) + " and date<="
                    + App.PrepDate(dateT) + " and payee=" + rslt[i][4] + " and nox=" + rslt[i][0], App.TransName);
                Grid1.Rows[rw].Cells[5].Value = valsum;
                // Same sum for ptype 0, which fills the cash column.
                string valsum1 = DataAccess.ExecVal("select sum(amount) from cashin where ptype=0 and date>=" + App.PrepDate(dateF) + " and date<="
                    + App.PrepDate(dateT) + " and payee=" + rslt[i][4] + " and nox=" + rslt[i][0], App.TransName);
                Grid1.Rows[rw].Cells[6].Value = valsum1;
                // Sum from monyt matched only by payee and date, not by reference; it fills column
                // 7.
                String valsum2 = DataAccess.ExecVal("select sum(amount) from monyt where  date>=" + App.PrepDate(dateF) + " and date<="
                    + App.PrepDate(dateT) + " and payee=" + rslt[i][4], App.TransName);
                Grid1.Rows[rw].Cells[7].Value = valsum2;
                // Pending = due minus each non-empty sum, with an empty result read as nothing
                // paid. For example, due 1000, checks 300, cash empty and monyt 200 leave 500
                // pending, which is also added to total.
                double vv = double.Parse(rslt[i][3]);
                if (valsum != "") vv -= double.Parse(valsum);
                if (valsum1 != "") vv -= double.Parse(valsum1);
                if(valsum2 != "") vv -= double.Parse(valsum2);
                string strval = vv.ToString();
                if (strval == "") strval = "0";
                Grid1.Rows[rw].Cells[8].Value = strval;
                total += vv;
                // The duration code picks the label and row color; code 2 and any unlisted code
                // leave cell 9 empty with no Tag.
                switch (int.Parse(rslt[i][6]))
                {
                    case 1:
                        Grid1.Rows[rw].Cells[9].Tag = rslt[i][6];
                        Grid1.Rows[rw].Cells[9].Value = Dictionary.GetProgLabel("monthly");
                        break;
                    case 3:
                        Grid1.Rows[rw].DefaultCellStyle.BackColor = Color.AliceBlue;
                        Grid1.Rows[rw].Cells[9].Tag = rslt[i][6];
                        Grid1.Rows[rw].Cells[9].Value = Dictionary.GetProgLabel("3month");
                        break;
                    case 6:
                        Grid1.Rows[rw].DefaultCellStyle.BackColor = Color.LightSlateGray;
                        Grid1.Rows[rw].Cells[9].Tag = rslt[i][6];
                        Grid1.Rows[rw].Cells[9].Value = Dictionary.GetProgLabel("6month");
                        break;
                    case 12:
                        Grid1.Rows[rw].DefaultCellStyle.BackColor = Color.LightYellow;
                        Grid1.Rows[rw].Cells[9].Tag = rslt[i][6];
                        Grid1.Rows[rw].Cells[9].Value = Dictionary.GetProgLabel("yearly");
                        break;
                    case 2:
                        break;
                }
            }
            Total.Text = total.ToString();
        }
        /// <summary>
        /// Same shape as GoDue but reads comunitdd, puts serial in both cell 0's Tag and its Value,
        /// and sums cashbox entries of type 1 (checks) and type 2 (cash) instead of cashin.
        /// </summary>
        void GoDued()
        {
            ShapDue();
            DateTime dateF = new DateTime(int.Parse(Yearf.Text), Mfrom.SelectedIndex + 1, 1);
            DateTime dateT = new DateTime(int.Parse(Yeart.Text), Mto.SelectedIndex + 1, 1);
            // Same last-day-of-month walk as in GoDue.
            for (; dateT.Month == Mto.SelectedIndex + 1; dateT = dateT.AddDays(1)) { }
            dateT = dateT.AddDays(-1);
            double total = 0;
            List<List<String>> rslt = DataAccess.ExecQuary("select serial,pdesc,descx,amount,payee,edate,ptype"
                + " from comunitdd where edate>=" + App.PrepDate(dateF) + " and edate<=" + App.PrepDate(dateT), App.DataName);
            for (int i = 1; i < rslt.Count; i++)
            {
                int rw = Grid1.Rows.Add();
                Grid1.Rows[rw].Tag = rslt[i][4];
                Grid1.Rows[rw].Cells[0].Tag = rslt[i][0];
                Grid1.Rows[rw].Cells[0].Value = rslt[i][0];
                Grid1.Rows[rw].Cells[1].Value = rslt[i][1];
                Grid1.Rows[rw].Cells[2].Value = rslt[i][2];
                Grid1.Rows[rw].Cells[3].Value = App.AdjustDate(rslt[i][5]);
                Grid1.Rows[rw].Cells[4].Value = rslt[i][3];
                string valsum = DataAccess.ExecVal("select sum(amount) from cashbox where type=1 and date>=" + App.PrepDate(dateF) + " and date<="
                    + App.PrepDate(dateT) + " and payee=" + rslt[i][4] + " and nox=" + rslt[i][0], App.TransName);
                Grid1.Rows[rw].Cells[5].Value = valsum;
                string valsum1 = DataAccess.ExecVal("select sum(amount) from cashbox where type=2 and date>=" + App.PrepDate(dateF) + " and date<="
                    + App.PrepDate(dateT) + " and payee=" + rslt[i][4] + " and nox=" + rslt[i][0], App.TransName);
                Grid1.Rows[rw].Cells[6].Value = valsum1;
                String valsum2 = DataAccess.ExecVal("select sum(amount) from monyt where  date>=" + App.PrepDate(dateF) + " and date<="
                    + App.PrepDate(dateT) + " and payee=" + rslt[i][4], App.TransName);
                Grid1.Rows[rw].Cells[7].Value = valsum2;
                double vv = double.Parse(rslt[i][3]);
                if (valsum != "") vv -= double.Parse(valsum);
                if (valsum1 != "") vv -= double.Parse(valsum1);
                if(valsum2 != "") vv -= double.Parse(valsum2);
                string strval = vv.ToString();
                if (strval == "") strval = "0";
                Grid1.Rows[rw].Cells[8].Value = strval;
                total += vv;
                switch (int.Parse(rslt[i][6]))
                {
                    case 1:
                        Grid1.Rows[rw].Cells[9].Tag = rslt[i][6];
                        Grid1.Rows[rw].Cells[9].Value = Dictionary.GetProgLabel("monthly");
                        break;
                    case 3:
                        Grid1.Rows[rw].DefaultCellStyle.BackColor = Color.AliceBlue;
                        Grid1.Rows[rw].Cells[9].Tag = rslt[i][6];
                        Grid1.Rows[rw].Cells[9].Value = Dictionary.GetProgLabel("3month");
                        break;
                    case 6:
                        Grid1.Rows[rw].DefaultCellStyle.BackColor = Color.LightSlateGray;
                        Grid1.Rows[rw].Cells[9].Tag = rslt[i][6];
                        Grid1.Rows[rw].Cells[9].Value = Dictionary.GetProgLabel("6month");
                        break;
                    case 12:
                        Grid1.Rows[rw].DefaultCellStyle.BackColor = Color.LightYellow;
                        Grid1.Rows[rw].Cells[9].Tag = rslt[i][6];
                        Grid1.Rows[rw].Cells[9].Value = Dictionary.GetProgLabel("yearly");
                        break;
                    case 2:
                        break;
                }
            }
            Total.Text = total.ToString();
        }
        /// <summary>
        /// Builds the ten columns in a fixed order: number, name, description, date, due, checks,
        /// cash, monyt, pending, duration. The fill methods, gridclick, saveDebit and Prepx all use
        /// these indexes (pending is 8, duration is 9), so reordering columns breaks them.
        /// </summary>
        void ShapDue()
        {
            Grid1.Columns.Clear();
            int j = Grid1.Columns.Add("", Dictionary.GetProgLabel("num"));
            Grid1.Columns[j].Width = 70;
            j = Grid1.Columns.Add("", Dictionary.GetProgLabel("name"));
            Grid1.Columns[j].Width = 220;
            j = Grid1.Columns.Add("", Dictionary.GetProgLabel("desc"));
            Grid1.Columns[j].Width = 250;
            j = Grid1.Columns.Add("", Dictionary.GetProgLabel("date"));
            Grid1.Columns[j].Width = 80;
            j = Grid1.Columns.Add("", Dictionary.GetProgLabel("due"));
            Grid1.Columns[j].Width = 80;
            j = Grid1.Columns.Add("", Dictionary.GetProgLabel("checks"));
            Grid1.Columns[j].Width = 70;
            j = Grid1.Columns.Add("", Dictionary.GetProgLabel("cash"));
            Grid1.Columns[j].Width = 70;
            j = Grid1.Columns.Add("", Dictionary.GetProgLabel("monyt"));
            Grid1.Columns[j].Width = 70;
            j = Grid1.Columns.Add("", Dictionary.GetProgLabel("pend"));
            Grid1.Columns[j].Width = 70;
            j = Grid1.Columns.Add("", Dictionary.GetProgLabel("duration"));
            Grid1.Columns[j].Width = 70;
        }
        /// <summary>
        /// Clear runs first so the panel name, mail and rows from a previous run are removed before
        /// refilling.
        /// </summary>
        private void Go_Click(object sender, EventArgs e)
        {
            Clear();
            if (DbName == App.DataName) GoDued(); else GoDue();
        }
        /// <summary>
        /// Emails the address in the mail box a notice with the amount from the value box, over
        /// port 465 with an empty CC list. The confirmation box appears once SendMail returns.
        /// </summary>
        private void SendMail_Click(object sender, EventArgs e)
        {
            string str = "smtpout.secureserver.net";
            string usr = "info@maplerow.example";
            string pass = "SMTP_PASSWORD";
            string sub = "Your rent installment for Maple Row Residences is due for the amount " + value.Text;
            List<String> cc = new List<string>();
            Program.SendMail(str, usr, pass, usr, mail.Text, "Payment Notification", sub, "", "465", cc);
            MessageBox.Show("Done");
        }

        /// <summary>
        /// Opens the print form with the rrequest.xml layout and Prep as the callback that supplies
        /// field values, then prints it directly with an argument of 1.
        /// </summary>
        public void PrintIt()
        {
            short i = 1;
            string fileName = "rrequest.xml";
            prnt prnter = new prnt(fileName, new adddata(Prep));
            prnter.MdiParent = this.MdiParent;
            prnter.Print(i);
        }
        /// <summary>
        /// Reads the labels filled by gridclick. DateTime.Parse throws if no row was
        /// double-clicked, because rdate is still empty.
        /// </summary>
        void Prep(printing.PrintReport pr)
        {
            pr.SetVal("RepHeader", "Date", DateTime.Parse(rdate.Text).ToShortDateString());
            pr.SetVal("RepHeader", "rname", name.Text);
            pr.SetVal("RepHeader", "rcontact", contact.Text);
            pr.SetVal("RepHeader", "rdesc", rdesc.Text);
            pr.SetVal("RepHeader", "rvalue", value.Text);
            pr.SetVal("RepHeader", "Cdate", DateTime.Now.ToShortDateString());
            // App.FakatAll receives the raw value text for the vfakat field.
            pr.SetVal("RepHeader", "vfakat", App.FakatAll(value.Text));
            // Duration text by code: code 1 names the month and year of cdate, while codes 3, 6
            // and 12 give a range from cdate to cdate plus that many months (a cdate in month 1
            // with code 3 ends in month 4). Any other code leaves the field empty.
            string yy = "";
            if (ptype.Text == "1") yy = "عن شهر " + App.GetlMonthDesc(DateTime.Parse(cdate.Text).Month) + " لسنة " + DateTime.Parse(cdate.Text).Year.ToString();
            else if (ptype.Text == "3") yy = "المدة من " + cdate.Text + " الي " + DateTime.Parse(cdate.Text).AddMonths(3);
            else if (ptype.Text == "6") yy = "المدة من " + cdate.Text + " الي " + DateTime.Parse(cdate.Text).AddMonths(6);
            else if (ptype.Text == "12") yy = "المدة من " + cdate.Text + " الي " + DateTime.Parse(cdate.Text).AddMonths(12);
            pr.SetVal("RepHeader", "rduration", yy);
        }
        /// <summary>
        /// Sends the due notice through the SMS web API as name/value pairs passed to
        /// DataAccess.ExecKeys. It first sends to mobile1 and then, only if mobile2 has text,
        /// repeats with an identical list for mobile2, showing a confirmation after each send.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            String msg = "Your rent installment for Maple Row Residences is due for the amount " + value.Text;
            string txt = "https://smsmisr.com/api/webapi/";
            List<List<String>> keys = new List<List<string>>();
            List<String> key = new List<string>();
            key.Add("username"); key.Add("SMS_USERNAME"); keys.Add(key);
            key = new List<string>(); key.Add("password"); key.Add("SMS_PASSWORD"); keys.Add(key);
            key = new List<string>(); key.Add("language"); key.Add("2"); keys.Add(key);
            key = new List<string>(); key.Add("sender"); key.Add("MapleRow"); keys.Add(key);
            key = new List<string>(); key.Add("mobile"); key.Add(mobile1.Text); keys.Add(key);
            key = new List<string>(); key.Add("message"); key.Add(msg); keys.Add(key);
            key = new List<string>(); key.Add("DelayUntil"); key.Add("2017-09-13-13-30"); keys.Add(key);
            String val = "?username=SMS_USERNAME&password=SMS_PASSWORD&language=2&sender=MapleRow&mobile=" + mobile1.Text + "&message=" + msg + "&DelayUntil=2017-09-13-13-30";
            DataAccess.ExecKeys(txt, keys);
            MessageBox.Show("Done");
            if (mobile2.Text != "")
            {
                keys = new List<List<string>>();
                key = new List<string>(); key.Add("username"); key.Add("SMS_USERNAME"); keys.Add(key);
                key = new List<string>(); key.Add("password"); key.Add("SMS_PASSWORD"); keys.Add(key);
                key = new List<string>(); key.Add("language"); key.Add("2"); keys.Add(key);
                key = new List<string>(); key.Add("sender"); key.Add("MapleRow"); keys.Add(key);
                key = new List<string>(); key.Add("mobile"); key.Add(mobile2.Text); keys.Add(key);
                key = new List<string>(); key.Add("message"); key.Add(msg); keys.Add(key);
                key = new List<string>(); key.Add("DelayUntil"); key.Add("2017-09-13-13-30"); keys.Add(key);
                val = "?username=SMS_USERNAME&password=SMS_PASSWORD&language=2&sender=MapleRow&mobile=" + mobile2.Text + "&message=" + msg + "&DelayUntil=2017-09-13-13-30";
                DataAccess.ExecKeys(txt, keys);
                MessageBox.Show("Done");
            }
        }

        /// <summary>
        /// Prints the request for the row last loaded by gridclick.
        /// </summary>
        private void PrintReq_Click(object sender, EventArgs e)
        {
            PrintIt();
        }

        /// <summary>
        /// Shows the wait cursor only while saveDebit runs.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            saveDebit();

            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Writes one debit per grid row, keyed by a comment made of the rent label, "[" + cell 0 +
        /// "] ", the month number of cell 3 and the payee. For example, cell 0 "17", month 5 and
        /// payee "42" give the rent label followed by "[17] 542". The matching debit is deleted
        /// before the new one is saved, so repeated saves replace entries instead of doubling them.
        /// </summary>
        void saveDebit()
        {
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                String c = Dictionary.GetProgLabel("rent") + "[" + Grid1.Rows[i].Cells[0].Value.ToString() + "] " + DateTime.Parse(Grid1.Rows[i].Cells[3].Value.ToString()).Month.ToString() + Grid1.Rows[i].Tag.ToString();
                DebitsCredits dc = new DebitsCredits(3, "0", DbName);
                // Single quotes are doubled so the comment stays a valid SQL string literal.
                dc.Ref = DataAccess.ExecVal("select ref from debits where comment='" + c.Replace("'", "''") + "'", App.TransName);
                dc.Id = "0";
                DebitsCredits.Delete(dc.Id, dc.Ref, "0", 3, DbName);
                dc.Total = Grid1.Rows[i].Cells[4].Value.ToString();
                dc.Amount = Grid1.Rows[i].Cells[4].Value.ToString();
                // Cell 3 holds App.AdjustDate output, which DateTime.Parse must be able to read
                // back here.
                dc.Date = DateTime.Parse(Grid1.Rows[i].Cells[3].Value.ToString()).ToString(App.DateFormat);
                dc.Month = DateTime.Parse(Grid1.Rows[i].Cells[3].Value.ToString()).Month.ToString();
                dc.Payee = Grid1.Rows[i].Tag.ToString();
                dc.Comment = c;
                // Currency and rate come from rentsd by the serial stored in cell 0's Tag; an
                // empty value leaves the record's default in place.
                List<List<String>> rslt = DataAccess.ExecQuary("select curr,rate from rentsd where serial=" + Grid1.Rows[i].Cells[0].Tag.ToString(), App.DataName);
                if (rslt.Count > 1)
                {
                    if (rslt[1][0] != "") dc.Curr = rslt[1][0];
                    if (rslt[1][1] != "") dc.Rate = rslt[1][1];
                }
                dc.Save();
            }
        }
        /// <summary>
        /// Same steps as saveDebit, reading the same tables and columns.
        /// </summary>
        void saveDebitD()
        {
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                String c = Dictionary.GetProgLabel("rent") + "[" + Grid1.Rows[i].Cells[0].Value.ToString() + "] " + DateTime.Parse(Grid1.Rows[i].Cells[3].Value.ToString()).Month.ToString() + Grid1.Rows[i].Tag.ToString();
                DebitsCredits dc = new DebitsCredits(3, "0", DbName);
                dc.Ref = DataAccess.ExecVal("select ref from debits where comment='" + c.Replace("'", "''") + "'", App.TransName);
                dc.Id = "0";
                DebitsCredits.Delete(dc.Id, dc.Ref, "0", 3, DbName);
                dc.Total = Grid1.Rows[i].Cells[4].Value.ToString();
                dc.Amount = Grid1.Rows[i].Cells[4].Value.ToString();
                dc.Date = DateTime.Parse(Grid1.Rows[i].Cells[3].Value.ToString()).ToString(App.DateFormat);
                dc.Month = DateTime.Parse(Grid1.Rows[i].Cells[3].Value.ToString()).Month.ToString();
                dc.Payee = Grid1.Rows[i].Tag.ToString();
                dc.Comment = c;
                List<List<String>> rslt = DataAccess.ExecQuary("select curr,rate from rentsd where serial=" + Grid1.Rows[i].Cells[0].Tag.ToString(), App.DataName);
                if (rslt.Count > 1)
                {
                    if (rslt[1][0] != "") dc.Curr = rslt[1][0];
                    if (rslt[1][1] != "") dc.Rate = rslt[1][1];
                }
                dc.Save();
            }
        }
        /// <summary>
        /// Opens the grid report with the unitrep.xml layout and Prepx as the data callback,
        /// showing it instead of printing it directly.
        /// </summary>
        private void Print_Click(object sender, EventArgs e)
        {
            string fileName = "unitrep.xml";
            prnt prnter = new prnt(fileName, new adddata(Prepx));
            prnter.MdiParent = this.MdiParent;
            prnter.Show();
        }
        /// <summary>
        /// Header dates are the month names from the pickers; the years are not passed.
        /// </summary>
        void Prepx(printing.PrintReport pr)
        {
            pr.SetVal("RepHeader", "Sdate", Mfrom.Text);
            pr.SetVal("RepHeader", "Edate", Mto.Text);
            pr.SetVal("RepHeader", "RepHead", Head.Text);
            double sm = 0;
            // Copies every cell as text, with null cells as "", so each report row has one entry
            // per grid column.
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                List<String> snrw = new List<string>();
                for (int k = 0; k < Grid1.ColumnCount; k++)
                {
                    if (Grid1.Rows[i].Cells[k].Value != null)
                        snrw.Add(Grid1.Rows[i].Cells[k].Value.ToString());
                    else snrw.Add("");
                }
                // Adds the pending column; a row whose value is missing or not numeric is skipped
                // in the sum rather than stopping the report.
                try
                {
                    sm += Double.Parse(Grid1.Rows[i].Cells[8].Value.ToString());
                }
                catch (Exception) { }
                pr.Dvalues.Add(snrw);
            }
            // The same sum goes to both the footer and the summary section.
            pr.SetVal("Footer", "Total", sm.ToString());
            pr.SetVal("Sumery", "Total", sm.ToString());
        }
        /// <summary>
        /// Hands the grid to App.ShowExcel for export.
        /// </summary>
        private void Excel_Click(object sender, EventArgs e)
        {
            App.ShowExcel(Grid1);
        }
    }
}
