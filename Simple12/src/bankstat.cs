/*
 * A Windows Forms screen for one bank that shows a statement of its chkpay entries between two
 * dates, next to a list of its cashbox cheques. The radio buttons choose which cheques are listed:
 * flag 0 or flag 1. Go fills both grids. Double-clicking a cheque copies its fields into the lower
 * panel. Pay then records the cheque in chkpay and sets its flag to 1, and Cancel reverses both
 * steps. The selected cheque's hidden keys travel in control Tags: Descx.Tag holds the cashbox
 * type, Amount.Tag the id and ChkNo.Tag the ref.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12 {
public class bankstat : Form {
    private Panel Cap;
    private Button Excel;
    private Button Print;
    private Label Head;
    public Button Go;
    public Button Sdate;
    private Label label10;
    public Button Edate;
    private Label label11;
    private LinkLabel Cls;
    private DataGridView Grid1;
    private Panel panel4;
    private Label label6;
    public ComboBox Cbank;
    private DataGridView Grid2;
    private Panel panel1;
    private Label label1;
    private Label label2;
    private DateTimePicker Ddate;
    private TextBox Amount;
    private Label label3;
    private Panel s;
    private Label Descx;
    private Label ChkNo;
    public Button Pay;
    public Button Cancel;
    private RadioButton Radio1;
    private RadioButton Radio2;
    private IContainer components = null;

    protected override void Dispose(bool disposing) {
        if(disposing && components != null) components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds every control. panel4 and panel1 match their grids' sizes, sit one pixel down and
    /// right of them, and are added after them, so each panel shows as a blue edge behind its grid.
    /// Pay and Cancel start disabled.
    /// </summary>
    private void InitializeComponent() {
        DataGridViewCellStyle grid1Style = new DataGridViewCellStyle();
        DataGridViewCellStyle grid2Style = new DataGridViewCellStyle();
        Cap = new Panel();
        Excel = new Button();
        Print = new Button();
        Head = new Label();
        Go = new Button();
        Sdate = new Button();
        label10 = new Label();
        Edate = new Button();
        label11 = new Label();
        Cls = new LinkLabel();
        Grid1 = new DataGridView();
        panel4 = new Panel();
        label6 = new Label();
        Cbank = new ComboBox();
        Grid2 = new DataGridView();
        panel1 = new Panel();
        label1 = new Label();
        label2 = new Label();
        Ddate = new DateTimePicker();
        Amount = new TextBox();
        label3 = new Label();
        s = new Panel();
        Descx = new Label();
        ChkNo = new Label();
        Pay = new Button();
        Cancel = new Button();
        Radio1 = new RadioButton();
        Radio2 = new RadioButton();
        Cap.SuspendLayout();
        ((ISupportInitialize)Grid1).BeginInit();
        ((ISupportInitialize)Grid2).BeginInit();
        s.SuspendLayout();
        SuspendLayout();

        Cap.BackColor = Color.FromArgb(0, 113, 197);
        Cap.Controls.Add(Excel);
        Cap.Controls.Add(Print);
        Cap.Controls.Add(Head);
        Cap.Controls.Add(Go);
        Cap.Controls.Add(Sdate);
        Cap.Controls.Add(label10);
        Cap.Controls.Add(Edate);
        Cap.Controls.Add(label11);
        Cap.Location = new Point(21, 21);
        Cap.Name = "Cap";
        Cap.Size = new Size(940, 57);
        Cap.TabIndex = 4;

        Excel.BackColor = Color.FromArgb(3, 94, 162);
        Excel.BackgroundImageLayout = ImageLayout.Stretch;
        Excel.FlatAppearance.BorderColor = Color.DimGray;
        Excel.FlatAppearance.MouseOverBackColor = Color.Black;
        Excel.FlatStyle = FlatStyle.Flat;
        Excel.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        Excel.ForeColor = Color.White;
        Excel.Location = new Point(851, 5);
        Excel.Name = "Excel";
        Excel.Size = new Size(80, 46);
        Excel.TabIndex = 478;
        Excel.Tag = "إكسيل";
        Excel.Text = "excel";
        Excel.UseVisualStyleBackColor = false;

        Print.BackColor = Color.FromArgb(3, 94, 162);
        Print.BackgroundImageLayout = ImageLayout.Stretch;
        Print.FlatAppearance.BorderColor = Color.DimGray;
        Print.FlatAppearance.MouseOverBackColor = Color.Black;
        Print.FlatStyle = FlatStyle.Flat;
        Print.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        Print.ForeColor = Color.White;
        Print.Location = new Point(767, 5);
        Print.Name = "Print";
        Print.Size = new Size(80, 46);
        Print.TabIndex = 477;
        Print.Tag = "طباعة";
        Print.Text = "print";
        Print.UseVisualStyleBackColor = false;

        Head.BackColor = Color.Transparent;
        Head.Font = new Font("Tahoma", 15.75f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
        Head.ForeColor = Color.PowderBlue;
        Head.Location = new Point(3, 3);
        Head.Name = "Head";
        Head.Size = new Size(198, 51);
        Head.TabIndex = 447;
        Head.Tag = "font";
        Head.Text = "Statement";
        Head.TextAlign = ContentAlignment.MiddleCenter;

        Go.BackColor = Color.FromArgb(3, 94, 162);
        Go.BackgroundImageLayout = ImageLayout.Stretch;
        Go.FlatAppearance.BorderColor = Color.DimGray;
        Go.FlatAppearance.MouseOverBackColor = Color.Black;
        Go.FlatStyle = FlatStyle.Flat;
        Go.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        Go.ForeColor = Color.White;
        Go.Location = new Point(683, 5);
        Go.Name = "Go";
        Go.Size = new Size(80, 46);
        Go.TabIndex = 476;
        Go.Tag = "موافق";
        Go.Text = "go";
        Go.UseVisualStyleBackColor = false;
        Go.Click += new EventHandler(Go_Click);

        Sdate.BackColor = Color.FromArgb(3, 94, 162);
        Sdate.BackgroundImageLayout = ImageLayout.Stretch;
        Sdate.FlatAppearance.BorderColor = Color.DimGray;
        Sdate.FlatAppearance.MouseOverBackColor = Color.Black;
        Sdate.FlatStyle = FlatStyle.Flat;
        Sdate.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        Sdate.ForeColor = Color.White;
        Sdate.Location = new Point(311, 15);
        Sdate.Name = "Sdate";
        Sdate.Size = new Size(123, 25);
        Sdate.TabIndex = 466;
        Sdate.Tag = "";
        Sdate.UseVisualStyleBackColor = false;
        Sdate.Click += new EventHandler(Sdate_Click);

        label10.ForeColor = Color.Maroon;
        label10.Location = new Point(219, 20);
        label10.Name = "label10";
        label10.Size = new Size(81, 16);
        label10.TabIndex = 467;
        label10.Tag = "من";
        label10.Text = "from";

        Edate.BackColor = Color.FromArgb(3, 94, 162);
        Edate.BackgroundImageLayout = ImageLayout.Stretch;
        Edate.FlatAppearance.BorderColor = Color.DimGray;
        Edate.FlatAppearance.MouseOverBackColor = Color.Black;
        Edate.FlatStyle = FlatStyle.Flat;
        Edate.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        Edate.ForeColor = Color.White;
        Edate.Location = new Point(543, 14);
        Edate.Name = "Edate";
        Edate.Size = new Size(121, 25);
        Edate.TabIndex = 468;
        Edate.Tag = "";
        Edate.UseVisualStyleBackColor = false;
        Edate.Click += new EventHandler(Edate_Click);

        label11.ForeColor = Color.Maroon;
        label11.Location = new Point(453, 20);
        label11.Name = "label11";
        label11.Size = new Size(81, 16);
        label11.TabIndex = 469;
        label11.Tag = "إلي";
        label11.Text = "to";

        Cls.BackColor = Color.Transparent;
        Cls.LinkColor = Color.Maroon;
        Cls.Location = new Point(968, 4);
        Cls.Name = "Cls";
        Cls.Size = new Size(29, 25);
        Cls.TabIndex = 466;
        Cls.TabStop = true;
        Cls.Text = "x";
        Cls.TextAlign = ContentAlignment.MiddleCenter;

        Grid1.AllowUserToAddRows = false;
        Grid1.BackgroundColor = Color.White;
        Grid1.BorderStyle = BorderStyle.None;
        Grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        grid1Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
        grid1Style.BackColor = SystemColors.Window;
        grid1Style.Font = new Font("Tahoma", 8f);
        grid1Style.ForeColor = Color.White;
        grid1Style.SelectionBackColor = Color.WhiteSmoke;
        grid1Style.SelectionForeColor = Color.Black;
        grid1Style.WrapMode = DataGridViewTriState.False;
        Grid1.DefaultCellStyle = grid1Style;
        Grid1.GridColor = Color.Gainsboro;
        Grid1.Location = new Point(25, 127);
        Grid1.Name = "Grid1";
        Grid1.ReadOnly = true;
        Grid1.RowHeadersVisible = false;
        Grid1.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
        Grid1.Size = new Size(594, 429);
        Grid1.TabIndex = 480;

        panel4.BackColor = Color.FromArgb(0, 113, 197);
        panel4.Location = new Point(26, 128);
        panel4.Name = "panel4";
        panel4.Size = new Size(594, 429);
        panel4.TabIndex = 481;

        label6.BackColor = Color.Transparent;
        label6.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        label6.ForeColor = Color.Navy;
        label6.Location = new Point(26, 97);
        label6.Name = "label6";
        label6.Size = new Size(100, 16);
        label6.TabIndex = 483;
        label6.Tag = "مندوب";
        label6.Text = "bank";

        Cbank.FormattingEnabled = true;
        Cbank.Location = new Point(133, 94);
        Cbank.Name = "Cbank";
        Cbank.Size = new Size(268, 21);
        Cbank.TabIndex = 482;

        Grid2.AllowUserToAddRows = false;
        Grid2.BackgroundColor = Color.White;
        Grid2.BorderStyle = BorderStyle.None;
        Grid2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        grid2Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
        grid2Style.BackColor = SystemColors.Window;
        grid2Style.Font = new Font("Tahoma", 8f);
        grid2Style.ForeColor = Color.White;
        grid2Style.SelectionBackColor = Color.WhiteSmoke;
        grid2Style.SelectionForeColor = Color.Black;
        grid2Style.WrapMode = DataGridViewTriState.False;
        Grid2.DefaultCellStyle = grid2Style;
        Grid2.GridColor = Color.Gainsboro;
        Grid2.Location = new Point(625, 127);
        Grid2.Name = "Grid2";
        Grid2.ReadOnly = true;
        Grid2.RowHeadersVisible = false;
        Grid2.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
        Grid2.Size = new Size(333, 310);
        Grid2.TabIndex = 484;

        panel1.BackColor = Color.FromArgb(0, 113, 197);
        panel1.Location = new Point(626, 128);
        panel1.Name = "panel1";
        panel1.Size = new Size(333, 310);
        panel1.TabIndex = 485;

        label1.BackColor = Color.Transparent;
        label1.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        label1.ForeColor = Color.Navy;
        label1.Location = new Point(630, 99);
        label1.Name = "label1";
        label1.Size = new Size(100, 16);
        label1.TabIndex = 486;
        label1.Tag = "مندوب";
        label1.Text = "cheques";

        label2.BackColor = Color.Transparent;
        label2.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        label2.ForeColor = Color.White;
        label2.Location = new Point(26, 40);
        label2.Name = "label2";
        label2.Size = new Size(86, 16);
        label2.TabIndex = 670;
        label2.Tag = "تاريخ";
        label2.Text = "date";

        Ddate.Format = DateTimePickerFormat.Short;
        Ddate.Location = new Point(117, 38);
        Ddate.Name = "Ddate";
        Ddate.RightToLeftLayout = true;
        Ddate.Size = new Size(96, 20);
        Ddate.TabIndex = 671;

        Amount.Location = new Point(117, 63);
        Amount.Name = "Amount";
        Amount.Size = new Size(96, 20);
        Amount.TabIndex = 672;

        label3.BackColor = Color.Transparent;
        label3.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        label3.ForeColor = Color.White;
        label3.Location = new Point(25, 65);
        label3.Name = "label3";
        label3.Size = new Size(83, 16);
        label3.TabIndex = 673;
        label3.Tag = "المبلغ";
        label3.Text = "value";

        s.BackColor = Color.Gray;
        s.Controls.Add(Cancel);
        s.Controls.Add(Pay);
        s.Controls.Add(ChkNo);
        s.Controls.Add(Descx);
        s.Controls.Add(Amount);
        s.Controls.Add(label3);
        s.Controls.Add(label2);
        s.Controls.Add(Ddate);
        s.Location = new Point(625, 440);
        s.Name = "s";
        s.Size = new Size(332, 114);
        s.TabIndex = 674;

        Descx.BackColor = Color.White;
        Descx.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        Descx.ForeColor = Color.Black;
        Descx.Location = new Point(26, 9);
        Descx.Name = "Descx";
        Descx.Size = new Size(284, 16);
        Descx.TabIndex = 674;
        Descx.Tag = "";

        ChkNo.BackColor = Color.White;
        ChkNo.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        ChkNo.ForeColor = Color.Black;
        ChkNo.Location = new Point(26, 88);
        ChkNo.Name = "ChkNo";
        ChkNo.Size = new Size(184, 16);
        ChkNo.TabIndex = 675;
        ChkNo.Tag = "";

        Pay.BackColor = Color.FromArgb(3, 94, 162);
        Pay.BackgroundImageLayout = ImageLayout.Stretch;
        Pay.Enabled = false;
        Pay.FlatAppearance.BorderColor = Color.DimGray;
        Pay.FlatAppearance.MouseOverBackColor = Color.Black;
        Pay.FlatStyle = FlatStyle.Flat;
        Pay.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        Pay.ForeColor = Color.White;
        Pay.Location = new Point(230, 36);
        Pay.Name = "Pay";
        Pay.Size = new Size(80, 32);
        Pay.TabIndex = 676;
        Pay.Tag = "";
        Pay.Text = "paid";
        Pay.UseVisualStyleBackColor = false;
        Pay.Click += new EventHandler(Pay_Click);

        Cancel.BackColor = Color.FromArgb(3, 94, 162);
        Cancel.BackgroundImageLayout = ImageLayout.Stretch;
        Cancel.Enabled = false;
        Cancel.FlatAppearance.BorderColor = Color.DimGray;
        Cancel.FlatAppearance.MouseOverBackColor = Color.Black;
        Cancel.FlatStyle = FlatStyle.Flat;
        Cancel.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        Cancel.ForeColor = Color.White;
        Cancel.Location = new Point(230, 74);
        Cancel.Name = "Cancel";
        Cancel.Size = new Size(80, 32);
        Cancel.TabIndex = 677;
        Cancel.Tag = "";
        Cancel.Text = "Cancel";
        Cancel.UseVisualStyleBackColor = false;
        Cancel.Click += new EventHandler(Cancel_Click);

        Radio1.Checked = true;
        Radio1.Location = new Point(727, 97);
        Radio1.Name = "Radio1";
        Radio1.Size = new Size(103, 19);
        Radio1.TabIndex = 675;
        Radio1.TabStop = true;
        Radio1.Text = "unpaid";
        Radio1.UseVisualStyleBackColor = true;

        Radio2.Location = new Point(849, 98);
        Radio2.Name = "Radio2";
        Radio2.Size = new Size(103, 19);
        Radio2.TabIndex = 676;
        Radio2.Text = "paid";
        Radio2.UseVisualStyleBackColor = true;

        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(1000, 600);
        Controls.Add(Radio2);
        Controls.Add(Radio1);
        Controls.Add(s);
        Controls.Add(label1);
        Controls.Add(Grid2);
        Controls.Add(panel1);
        Controls.Add(label6);
        Controls.Add(Cbank);
        Controls.Add(Grid1);
        Controls.Add(panel4);
        Controls.Add(Cls);
        Controls.Add(Cap);
        FormBorderStyle = FormBorderStyle.None;
        Name = "bankstat";
        Text = "bankstat";
        Cap.ResumeLayout(false);
        ((ISupportInitialize)Grid1).EndInit();
        ((ISupportInitialize)Grid2).EndInit();
        s.ResumeLayout(false);
        s.PerformLayout();
        ResumeLayout(false);
    }

   /// <summary>
   /// InitializeComponent must run first, because App.Rtl and the column setup below work on the
   /// controls it creates. The date buttons' text is later read back with DateTime.Parse, so these
   /// defaults must parse under the current culture.
   /// </summary>
   public bankstat() {
        InitializeComponent();
        App.Rtl(this);
        DataBase.FillType(Cbank, "42"); // مصارف
        Sdate.Text = "01/01/" + App.TransName;
        Edate.Text = "31/12/" + App.TransName;

        // showStat writes cells by index, so this column order is relied on: 0 debit balance, 1
        // credit balance, 2 debit, 3 credit, 4 ref, 5 date, 6 desc.
        int i = Grid1.Columns.Add("", Dictionary.GetProgLabel("debitbal"));
        Grid1.Columns[i].Width = 70;

        i = Grid1.Columns.Add("", Dictionary.GetProgLabel("creditbal"));
        Grid1.Columns[i].Width = 70;

        i = Grid1.Columns.Add("", Dictionary.GetProgLabel("debit"));
        Grid1.Columns[i].Width = 80;

        i = Grid1.Columns.Add("", Dictionary.GetProgLabel("credit"));
        Grid1.Columns[i].Width = 80;

        i = Grid1.Columns.Add("", Dictionary.GetProgLabel("ref"));
        Grid1.Columns[i].Width = 60;

        i = Grid1.Columns.Add("", Dictionary.GetProgLabel("date"));
        Grid1.Columns[i].Width = 90;

        i = Grid1.Columns.Add("", Dictionary.GetProgLabel("desc"));
        Grid1.Columns[i].Width = 180;

       // Grid2 indices are read by gridclick: 0 desc, 1 ddate, 2 amount, 3 chkno, 4 id, 5 ref.
       i = Grid2.Columns.Add("", Dictionary.GetProgLabel("desc"));
        Grid2.Columns[i].Width = 150;

        i = Grid2.Columns.Add("", Dictionary.GetProgLabel("ddate"));
        Grid2.Columns[i].Width = 90;

        i = Grid2.Columns.Add("", Dictionary.GetProgLabel("amount"));
        Grid2.Columns[i].Width = 70;

        i = Grid2.Columns.Add("", Dictionary.GetProgLabel("chkno"));
        Grid2.Columns[i].Width = 100;

        i = Grid2.Columns.Add("", Dictionary.GetProgLabel("id"));
        Grid2.Columns[i].Width = 50;

        i = Grid2.Columns.Add("", Dictionary.GetProgLabel("ref"));
        Grid2.Columns[i].Width = 50;
        Grid2.DoubleClick += new EventHandler(gridclick);
        Radio1.CheckedChanged += new EventHandler(radio);
        Radio2.CheckedChanged += new EventHandler(radio);
    }
    /// <summary>
    /// Both radios share this handler, so switching filters reloads the cheque list twice: once
    /// when one radio unchecks and once when the other checks. Nothing happens before a bank is
    /// chosen.
    /// </summary>
    void radio(object sender, EventArgs e) {
        if(Cbank.SelectedIndex != -1) showChecks(DataBase.GetComboSelection(Cbank));
    }
    /// <summary>
    /// Both buttons are disabled first, so at most one ends up enabled. On the unpaid list (Radio1)
    /// that is Pay, and on the paid list it is Cancel.
    /// </summary>
    void gridclick(object sender, EventArgs e) {
        Pay.Enabled = false;
        Cancel.Enabled = false;
        if(Grid2.CurrentRow != null ) {
            Descx.Tag = Grid2.CurrentRow.Tag.ToString();
            Descx.Text = Grid2.CurrentRow.Cells[0].Value.ToString();
            // The cell holds the text from App.AdjustDate, which must parse back here or the
            // handler throws.
            Ddate.Value = DateTime.Parse(Grid2.CurrentRow.Cells[1].Value.ToString());
            Amount.Text = Grid2.CurrentRow.Cells[2].Value.ToString();
            ChkNo.Text = Grid2.CurrentRow.Cells[3].Value.ToString();
            Amount.Tag = Grid2.CurrentRow.Cells[4].Value.ToString();
            ChkNo.Tag = Grid2.CurrentRow.Cells[5].Value.ToString();
            if(Radio1.Checked) Pay.Enabled = true;
            else Cancel.Enabled = true;
        }
    }
    /// <summary>
    /// The calendar dialog is modal and is given the button itself. The chosen range is read from
    /// the button's Text.
    /// </summary>
    void Sdate_Click(object sender, EventArgs e) {
        Calender se = new Calender(Sdate);
        se.ShowDialog();
    }
    void Edate_Click(object sender, EventArgs e) {
        Calender se = new Calender(Edate);
        se.ShowDialog();
    }
    void Go_Click(object sender, EventArgs e) {
        if(Cbank.SelectedIndex != -1) showStat();
    }
    /// <summary>
    /// The opening balance is the sum of type 2 entries minus the sum of type 1 entries dated
    /// before the start. For example, 500 − 200 gives 300, shown in column 0. A negative result
    /// goes to column 1 and keeps its minus sign.
    /// </summary>
    void showStat() {
        Grid1.Rows.Clear();
        Pay.Enabled=false;
        Cancel.Enabled=false;
        string bank = DataBase.GetComboSelection(Cbank);
        showChecks(bank);

        string sd = App.PrepDate(DateTime.Parse(Sdate.Text));
        string ed = App.PrepDate(DateTime.Parse(Edate.Text));
        double db  = 0;

        string val = DataAccess.ExecVal("select sum(amount) from chkpay where type=2 and bank=" + bank + " and date<" + sd, App.DataName);
        // An empty result skips parsing and leaves that side at zero.
        if(val != "") db += double.Parse(val);
        val = DataAccess.ExecVal("select sum(amount) from chkpay where type=1 and bank=" + bank + " and date<" + sd, App.DataName);
        if(val != "") db -= double.Parse(val);

        List<List<string>> rows;
        int row;
        int i = Grid1.Rows.Add();
        if(db >= 0) Grid1.Rows[i].Cells[0].Value = db.ToString(App.Format);
        else Grid1.Rows[i].Cells[1].Value = db.ToString(App.Format);
        Grid1.Rows[i].Cells[6].Value = Dictionary.GetProgLabel("startbal");


        rows = DataAccess.ExecQuary("select type,amount,ref,date,descx from chkpay where bank=" + bank + " and date>=" + sd + " and date<=" + ed, App.DataName);
        // Index 0 of the query result is skipped here and in showChecks. Each row carries the
        // running balance forward. With 300 opening, a type 2 amount of 50 shows 350 in column 0.
        // A later type 1 amount of 400 then shows −50 in column 1. Any type other than "2"
        // subtracts.
        for(row = 1; row < rows.Count; row++) {
            i = Grid1.Rows.Add();
            if(rows[row][0] == "2"){
                db += double.Parse(rows[row][1]);
                Grid1.Rows[i].Cells[0].Value = db.ToString(App.Format);
                Grid1.Rows[i].Cells[2].Value = rows[row][1];
            }else {
                db -= double.Parse(rows[row][1]);
                Grid1.Rows[i].Cells[1].Value = db.ToString(App.Format);
                Grid1.Rows[i].Cells[3].Value = rows[row][1];
            }
            Grid1.Rows[i].Cells[4].Value = rows[row][2];
            Grid1.Rows[i].Cells[5].Value = App.AdjustDate(rows[row][3]);
            Grid1.Rows[i].Cells[6].Value = rows[row][4];
        }
    }
    void showChecks(string bank) {
        Grid2.Rows.Clear();
        // The flag is "0" on the unpaid list (Radio1) and "1" on the paid list (Radio2).
        string flag = "0";
        if(Radio2.Checked) flag = "1";
        List<List<string>> rows = DataAccess.ExecQuary("select amount,renter,item,chkno,ddate,type,id,ref from cashbox where flag=" + flag + " and bank=" + bank, App.DataName);
        for(int row = 1; row < rows.Count; row++) {
            int i = Grid2.Rows.Add();
            // A type "1" cheque is shown pink and any other type sky blue. The type is also stored
            // in the row Tag.
            if(rows[row][5] == "1") Grid2.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
            else Grid2.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.SkyBlue;
            string ent = "";
            if(rows[row][2] != "0") ent = DataAccess.ExecVal("select descx from enterprise where serial=" + rows[row][2], App.DataName);
            // The renter is checked second, so when both item and renter are non-zero the renter's
            // name wins. When both are "0" the name stays empty.
            if(rows[row][1]  != "0") ent = DataAccess.ExecVal("select descx from enterprise where serial=" + rows[row][1], App.DataName);
            Grid2.Rows[i].Tag = rows[row][5];
            Grid2.Rows[i].Cells[0].Value = ent;
            Grid2.Rows[i].Cells[1].Value = App.AdjustDate(rows[row][4]);
            Grid2.Rows[i].Cells[2].Value = rows[row][0];
            Grid2.Rows[i].Cells[3].Value = rows[row][3];
            Grid2.Rows[i].Cells[4].Value = rows[row][6];
            Grid2.Rows[i].Cells[5].Value = rows[row][7];
        }
    }
    void Pay_Click(object sender, EventArgs e) {
        Cursor = Cursors.WaitCursor;
        double amount;
        // With the non-short-circuit & all three tests always run. The insert still uses
        // Amount.Text as typed, not the parsed value.
        if(Amount.Text != "" & Cbank.SelectedIndex != -1 & double.TryParse(Amount.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out amount)) {
            string q = "insert into chkpay(id,ref,[type],descx,amount,[date],chkno,bank) values(" +
                Amount.Tag.ToString() + "," + ChkNo.Tag.ToString() + "," + Descx.Tag.ToString() + ",'" + Descx.Text.Replace("'", "''") + "'," +
                Amount.Text + ",'" + Ddate.Value.ToString(App.DateFormat) + "','" + ChkNo.Text.Replace("'", "''") + "'," +
                DataBase.GetComboSelection(Cbank) + ")";
            DataAccess.Exec(q, App.DataName);
            // Setting the flag moves the cheque to the paid list. showStat then rebuilds both
            // grids and disables the buttons again.
            DataAccess.Exec("update cashbox set flag=1 where id=" + Amount.Tag.ToString() + " and ref=" + ChkNo.Tag.ToString(), App.DataName);
            showStat();
        }
        Cursor = Cursors.Default;
    }
    /// <summary>
    /// Reverses Pay for the same id and ref: it deletes the chkpay row and returns the cheque to
    /// flag 0 before reloading.
    /// </summary>
    void Cancel_Click(object sender, EventArgs e) {
        DataAccess.Exec("delete from chkpay where id=" + Amount.Tag.ToString() + " and ref=" + ChkNo.Tag.ToString(), App.DataName);
        DataAccess.Exec("update cashbox set flag=0 where id=" + Amount.Tag.ToString() + " and ref=" + ChkNo.Tag.ToString(), App.DataName);
        showStat();
    }
}

}
