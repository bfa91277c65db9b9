/*
 * Windows Forms screen that keeps cheque records for the current company (App.CurComp). The
 * constructor fills the currency, bank and period combos, and LoadChecks fills the list on the
 * right with that company's check numbers. Picking a number loads its row into the fields. Save
 * inserts or updates by check number plus company, Delete removes the row, and both then refresh
 * the list through LoadChecks. Choosing both a period and a currency recomputes Amount from a sum
 * over transactions in that quarter, and button1 copies periods and cheque rows from the "tax"
 * data source into App.DataName.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using QuaneNix;
using System.IO;
using System.Globalization;

namespace Simple12
{
    public class Checks : Form
    {
        private Panel Cap;
        /// <summary>
        /// Import button: hidden when a marker file is missing or once the current company has any
        /// check, and nothing shown here makes it visible again.
        /// </summary>
        private Button button1;
        private ComboBox Curr;
        public Label label2;
        /// <summary>
        /// Its SelectedIndex, not an item key, picks the quarter in GetValue and is stored as tt
        /// (index + 1).
        /// </summary>
        private ComboBox Period;
        public Label label1;
        private TextBox Year;
        public Label label3;
        private Button Delete;
        private Button New;
        public Button Save;
        private LinkLabel Cls;
        public Label Head;
        private ComboBox Bankb;
        public Label label6;
        private ComboBox Bank;
        public Label label7;
        private TextBox Chkno;
        public Label label5;
        /// <summary>
        /// Disabled in the designer, so its text comes only from GetValue, a loaded record or
        /// Clear.
        /// </summary>
        private TextBox Amount;
        public Label label4;
        private DateTimePicker Edate;
        private DateTimePicker Ddate;
        public Label label9;
        public Label label8;
        /// <summary>
        /// Sorted list of check numbers for App.CurComp, refilled by LoadChecks after every save,
        /// delete or import.
        /// </summary>
        private ComboBox Cchecks;
        private System.ComponentModel.IContainer components = null;

        public Checks()
        {
            InitializeComponent();
            

            App.Rtl(this);
            List<List<string>> rows = DataAccess.ExecQuary("select code,descx from curr", App.DataName);
            // Loops start at 1 because row 0 of an ExecQuary result is never read in this class;
            // Cchecks_SelectedIndexChanged likewise reads row 1 as the first record.
            for (int i = 1; i < rows.Count; i++)
            {
                Item item = new Item(rows[i][0], rows[i][0], rows[i][1]);
                Curr.Items.Add(item);
            }

            rows = DataAccess.ExecQuary("select ref,descx from banks", App.DataName);
            for (int i = 1; i < rows.Count; i++)
            {
                Item item = new Item(rows[i][0], rows[i][0], rows[i][1]);
                Bank.Items.Add(item);
            }


            rows = DataAccess.ExecQuary("select ref,descx from periods", App.DataName);
            for (int i = 1; i < rows.Count; i++)
            {
                Item item = new Item(rows[i][0], rows[i][0], rows[i][1]);
                Period.Items.Add(item);
            }

            LoadChecks();
            Year.Text = DateTime.Now.Year.ToString();
            // Runs after LoadChecks, which can also hide the button, so either check alone is
            // enough to hide it.
            if (!File.Exists("compss.txt"))
                button1.Visible=false;

           
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a '...' SQL literal, for example
        /// O'Neil becomes O''Neil; null becomes an empty string.
        /// </summary>
        private static string Esc(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Clears the list and its text, then reloads only chkno values whose company matches
        /// App.CurComp.
        /// </summary>
        private void LoadChecks()
        {
            Cchecks.Items.Clear();
            Cchecks.Text = "";
            List<List<string>> rows = DataAccess.ExecQuary("select chkno from checks where company=" + App.CurComp, App.DataName);
            for (int i = 1; i < rows.Count; i++)
            {
                Cchecks.Items.Add(rows[i][0]);
            }
            // Hides the import button when this file is absent, or when any check already exists
            // for the company.
            if (!File.Exists("comps.txt"))
                button1.Visible=false;
            if (Cchecks.Items.Count > 0)
                button1.Visible = false;
             
        }

        /// <summary>
        /// Fills the branch combo (Bankb) with rows whose bank column equals the chosen bank's Ref,
        /// and selects the first one if any exist. Setting Bank to null (as Clear does) empties the
        /// branch list.
        /// </summary>
        private void Bank_SelectedIndexChanged(object sender, EventArgs e)
        {
            Bankb.Items.Clear();
            Bankb.Text = "";
            if (Bank.SelectedItem != null)
            {
                Item objBank = (Item)Bank.SelectedItem;
                List<List<string>> rows = DataAccess.ExecQuary("select ref,descx from bankb where bank=" + objBank.Ref, App.DataName);
                for (int i = 1; i < rows.Count; i++)
                {
                    Item item = new Item(rows[i][0], rows[i][0], rows[i][1]);
                    Bankb.Items.Add(item);
                }
                if (Bankb.Items.Count > 0)
                    Bankb.SelectedIndex = 0;
            }
        }


        /// <summary>
        /// Saves only after CheckData passes and Year parses as an integer. An existing row with
        /// the same chkno and company is updated; otherwise a new row is inserted.
        /// </summary>
        private void Save_Click(object sender, System.EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (CheckData())
            {
                string str1 = "";
                // An empty result means no row matches, which selects the insert branch below.
                str1 = DataAccess.ExecVal("select chkno from checks where chkno='" + Esc(Chkno.Text) + "' and company=" + App.CurComp, App.DataName);
                int yearValue;
                // Year is normalised through an invariant-culture parse, so text like " 2024" is
                // written as a plain 2024. Failing input resets the cursor here because this
                // return skips the reset at the end.
                if (!int.TryParse(Year.Text, NumberStyles.Integer, CultureInfo.InvariantCulture, out yearValue))
                {
                    MessageBox.Show("Year Should Be Defined");
                    Cursor = Cursors.Default;
                    return;
                }
                string year = yearValue.ToString(CultureInfo.InvariantCulture);
                if (str1 == "")
                {
                    // Amount.Text goes in unquoted as a numeric literal, and taxs always starts at
                    // 0 on insert.
                    str1 = "insert into checks(chkno,bank,bankb,edate,taxs,curr,amount,ddate,tt,[year],company) values(" +
                        "'" + Esc(Chkno.Text) + "'," +
                        DataBase.GetComboSelection(Bank) + "," +
                        DataBase.GetComboSelection(Bankb) + ",'" +
                        Edate.Value.ToString(App.DateFormat) + "',0," +
                        DataBase.GetComboSelection(Curr) + "," +
                        Amount.Text + ",'" +
                        Ddate.Value.ToString(App.DateFormat) + "'," +
                        (Period.SelectedIndex+1).ToString()+ "," +
                        year + "," +
                        App.CurComp + ")";
                    DataAccess.Exec(str1, App.DataName);

                }
                else
                {
                    // The update changes every column except chkno, company and taxs, so taxs
                    // keeps whatever value it already had.
                    str1 = "update checks set bank=" + DataBase.GetComboSelection(Bank) +
                        ",bankb=" + DataBase.GetComboSelection(Bankb) +
                        ",edate='" + Edate.Value.ToString(App.DateFormat) +
                        "',curr=" + DataBase.GetComboSelection(Curr) +
                        ",amount=" + Amount.Text +
                        ",ddate='" + Ddate.Value.ToString(App.DateFormat) +
                        "',tt=" + (Period.SelectedIndex+1).ToString() +
                        ",[year]=" + year +
                        " where chkno='" + Esc(Chkno.Text) + "' and company=" + App.CurComp;
                    DataAccess.Exec(str1, App.DataName);
                }
                // Reloads the list so a newly inserted number appears, and may hide the import
                // button.
                LoadChecks();
            }

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Requires non-empty Amount and Chkno, then a selected bank and branch. Shows one message
        /// for the first failing check and returns false.
        /// </summary>
        private bool CheckData()
        {
            bool ret = true;
            if (Amount.Text == "" || Chkno.Text == "")
            {
                ret = false;
                MessageBox.Show("Amount Check Should Be Deifned");
            }
            else
            {
                if (Bank.SelectedItem == null || Bankb.SelectedItem == null)
                {
                    ret = false;
                    MessageBox.Show("Bank Details Not Defined");
                }
            }
            return ret;
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the handlers for Bank, Curr, Period, Cchecks, Save, New,
        /// Delete and button1.
        /// </summary>
        private void InitializeComponent()
        {
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Delete = new System.Windows.Forms.Button();
            this.New = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.Edate = new System.Windows.Forms.DateTimePicker();
            this.Ddate = new System.Windows.Forms.DateTimePicker();
            this.Bankb = new System.Windows.Forms.ComboBox();
            this.Bank = new System.Windows.Forms.ComboBox();
            this.Chkno = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.Amount = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Curr = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Period = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Year = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Cchecks = new System.Windows.Forms.ComboBox();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(0, 113, 197);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Delete);
            this.Cap.Controls.Add(this.New);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Location = new System.Drawing.Point(22, 18);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(938, 54);
            this.Cap.TabIndex = 5;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.PaleTurquoise;
            this.Head.Location = new System.Drawing.Point(6, 3);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(177, 39);
            this.Head.TabIndex = 621;
            this.Head.Tag = "";
            this.Head.Text = "cheques";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Delete
            // 
            this.Delete.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = System.Drawing.Color.Maroon;
            this.Delete.FlatAppearance.BorderSize = 0;
            this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Delete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Delete.ForeColor = System.Drawing.Color.White;
            this.Delete.Location = new System.Drawing.Point(852, 4);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(83, 46);
            this.Delete.TabIndex = 625;
            this.Delete.Tag = "";
            this.Delete.Text = "delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // New
            // 
            this.New.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.New.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = System.Drawing.Color.Maroon;
            this.New.FlatAppearance.BorderSize = 0;
            this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.New.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.New.ForeColor = System.Drawing.Color.White;
            this.New.Location = new System.Drawing.Point(683, 3);
            this.New.Name = "New";
            this.New.Size = new System.Drawing.Size(83, 46);
            this.New.TabIndex = 624;
            this.New.Tag = "";
            this.New.Text = "new";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new System.EventHandler(this.New_Click);
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.Maroon;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(768, 3);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 623;
            this.Save.Tag = "";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Transparent;
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.Maroon;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Simplified Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button1.ForeColor = System.Drawing.Color.Maroon;
            this.button1.Location = new System.Drawing.Point(578, 103);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(90, 36);
            this.button1.TabIndex = 629;
            this.button1.Tag = "حذف";
            this.button1.Text = "تحميل";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Edate
            // 
            this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Edate.Location = new System.Drawing.Point(155, 346);
            this.Edate.Name = "Edate";
            this.Edate.RightToLeftLayout = true;
            this.Edate.Size = new System.Drawing.Size(140, 20);
            this.Edate.TabIndex = 626;
            // 
            // Ddate
            // 
            this.Ddate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Ddate.Location = new System.Drawing.Point(154, 317);
            this.Ddate.Name = "Ddate";
            this.Ddate.RightToLeftLayout = true;
            this.Ddate.Size = new System.Drawing.Size(140, 20);
            this.Ddate.TabIndex = 625;
            // 
            // Bankb
            // 
            this.Bankb.FormattingEnabled = true;
            this.Bankb.Location = new System.Drawing.Point(155, 282);
            this.Bankb.Name = "Bankb";
            this.Bankb.Size = new System.Drawing.Size(218, 21);
            this.Bankb.TabIndex = 622;
            // 
            // Bank
            // 
            this.Bank.FormattingEnabled = true;
            this.Bank.Location = new System.Drawing.Point(155, 255);
            this.Bank.Name = "Bank";
            this.Bank.Size = new System.Drawing.Size(217, 21);
            this.Bank.TabIndex = 620;
            this.Bank.SelectedIndexChanged += new System.EventHandler(this.Bank_SelectedIndexChanged);
            // 
            // Chkno
            // 
            this.Chkno.Location = new System.Drawing.Point(154, 228);
            this.Chkno.Name = "Chkno";
            this.Chkno.Size = new System.Drawing.Size(136, 20);
            this.Chkno.TabIndex = 616;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label9.Location = new System.Drawing.Point(28, 348);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(120, 16);
            this.label9.TabIndex = 624;
            this.label9.Tag = "قائمة الأصناف";
            this.label9.Text = "entry";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label8.Location = new System.Drawing.Point(28, 318);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(120, 16);
            this.label8.TabIndex = 623;
            this.label8.Tag = "";
            this.label8.Text = "due";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label6.Location = new System.Drawing.Point(29, 285);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(120, 16);
            this.label6.TabIndex = 621;
            this.label6.Tag = "";
            this.label6.Text = "branch";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label7.Location = new System.Drawing.Point(29, 258);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(120, 16);
            this.label7.TabIndex = 619;
            this.label7.Tag = "";
            this.label7.Text = "bank";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label5.Location = new System.Drawing.Point(29, 232);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(120, 16);
            this.label5.TabIndex = 615;
            this.label5.Tag = "";
            this.label5.Text = "chkno";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Amount
            // 
            this.Amount.Enabled = false;
            this.Amount.Location = new System.Drawing.Point(155, 185);
            this.Amount.Name = "Amount";
            this.Amount.Size = new System.Drawing.Size(101, 20);
            this.Amount.TabIndex = 620;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label4.Location = new System.Drawing.Point(28, 187);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 16);
            this.label4.TabIndex = 619;
            this.label4.Tag = "قائمة الأصناف";
            this.label4.Text = "amount";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Curr
            // 
            this.Curr.FormattingEnabled = true;
            this.Curr.Location = new System.Drawing.Point(155, 158);
            this.Curr.Name = "Curr";
            this.Curr.Size = new System.Drawing.Size(218, 21);
            this.Curr.TabIndex = 618;
            this.Curr.SelectedIndexChanged += new System.EventHandler(this.Curr_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label2.Location = new System.Drawing.Point(29, 161);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 16);
            this.label2.TabIndex = 617;
            this.label2.Tag = "";
            this.label2.Text = "curr";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Period
            // 
            this.Period.FormattingEnabled = true;
            this.Period.Location = new System.Drawing.Point(155, 131);
            this.Period.Name = "Period";
            this.Period.Size = new System.Drawing.Size(217, 21);
            this.Period.TabIndex = 616;
            this.Period.SelectedIndexChanged += new System.EventHandler(this.Period_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label1.Location = new System.Drawing.Point(29, 133);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 16);
            this.label1.TabIndex = 615;
            this.label1.Tag = "";
            this.label1.Text = "period";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Year
            // 
            this.Year.Location = new System.Drawing.Point(155, 103);
            this.Year.Name = "Year";
            this.Year.Size = new System.Drawing.Size(101, 20);
            this.Year.TabIndex = 614;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label3.Location = new System.Drawing.Point(29, 104);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 16);
            this.label3.TabIndex = 613;
            this.label3.Tag = "";
            this.label3.Text = "year";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.ForeColor = System.Drawing.Color.Maroon;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(963, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(34, 26);
            this.Cls.TabIndex = 622;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cchecks
            // 
            this.Cchecks.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.Cchecks.FormattingEnabled = true;
            this.Cchecks.Location = new System.Drawing.Point(684, 100);
            this.Cchecks.Name = "Cchecks";
            this.Cchecks.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Cchecks.Size = new System.Drawing.Size(273, 489);
            this.Cchecks.Sorted = true;
            this.Cchecks.TabIndex = 632;
            this.Cchecks.SelectedIndexChanged += new System.EventHandler(this.Cchecks_SelectedIndexChanged);
            // 
            // Checks
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Edate);
            this.Controls.Add(this.Cchecks);
            this.Controls.Add(this.Ddate);
            this.Controls.Add(this.Amount);
            this.Controls.Add(this.Bankb);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.Bank);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Chkno);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.Curr);
            this.Controls.Add(this.Period);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Year);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Checks";
            this.Text = "Checks";
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Copies every fatra row into periods, then cheque rows from chech (filtered by year in
        /// the query) into checks, and chech_hist rows into checksh. Bank, branch and currency are
        /// matched by their description text in App.DataName.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor; 
            List<List<string>> rows = DataAccess.ExecQuary("select * from fatra", "tax");
            for (int i = 1; i < rows.Count; i++)
            {
                DataAccess.Exec("insert into periods(ref,descx) values(" + rows[i][0] + ",'" + Esc(rows[i][1]) + "')", App.DataName);
            }
            
            // The source columns used here are 0 chkno, 1 bank name, 2 branch name, 3 entry date,
            // 4 currency name, 6 amount, 7 due date, and 8 to 10 tt, year and company.
            rows = DataAccess.ExecQuary("select * from chech where year(date)=2017", "tax");
            for (int i = 1; i < rows.Count; i++)
            {
                // A blank currency name becomes "0" before the lookup.
                if (rows[i][4] == "")
                    rows[i][4] = "0";
                // Rows whose bank description has no match in banks are skipped entirely.
                string bank = DataAccess.ExecVal("select ref from banks where descx='" + Esc(rows[i][1]) + "'", App.DataName);
                if (bank == "")
                    continue;
                string bankb = DataAccess.ExecVal("select ref from bankb where descx='" + Esc(rows[i][2]) + "'", App.DataName);
                // Unmatched branches and currencies fall back to the fixed refs given here instead
                // of skipping the row.
                if (bankb == "")
                    bankb = "34";
                string curr = DataAccess.ExecVal("select code from curr where descx='" + Esc(rows[i][4]) + "'", App.DataName);
                if (curr == "")
                    curr = "1";
                string sql = "insert into checks(chkno,bank,bankb,edate,taxs,curr,amount,ddate,tt,[year],company) values(" +
                    "'" + Esc(rows[i][0]) + "'," +
                    bank + "," +
                    bankb + ",'" +
                    DateTime.Parse(rows[i][3]).ToString(App.DateFormat) + "',0," +
                    curr + "," +
                    rows[i][6] + ",'" +
                    DateTime.Parse(rows[i][7]).ToString(App.DateFormat) + "'," +
                    rows[i][8] + "," +
                    rows[i][9] + "," +
                    rows[i][10] + ")";
                DataAccess.Exec(sql, App.DataName);
            }

            // chech_hist uses a different layout: 0 chkno, 1 branch, 2 entry date, 3 currency, 5
            // amount, 6 due date, 7 to 9 tt, year and company, and 10 bank.
            rows = DataAccess.ExecQuary("select * from chech_hist", "tax");
            for (int i = 1; i < rows.Count; i++)
            {
                string bank = DataAccess.ExecVal("select ref from banks where descx='" + Esc(rows[i][10]) + "'", App.DataName);
                if (bank == "")
                    continue;
                string bankb = DataAccess.ExecVal("select ref from bankb where descx='" + Esc(rows[i][1]) + "'", App.DataName);
                if (bankb == "")
                    bankb = "34";
                string curr = DataAccess.ExecVal("select code from curr where descx='" + Esc(rows[i][3]) + "'", App.DataName);
                if (curr == "")
                    curr = "1";
                string sql = "insert into checksh(chkno,bank,bankb,edate,taxs,curr,amount,ddate,tt,[year],company) values(" +
                    "'" + Esc(rows[i][0]) + "'," +
                    bank + "," +
                    bankb + ",'" +
                    DateTime.Parse(rows[i][2]).ToString(App.DateFormat) + "',0," +
                    curr + "," +
                    rows[i][5] + ",'" +
                    DateTime.Parse(rows[i][6]).ToString(App.DateFormat) + "'," +
                    rows[i][7] + "," +
                    rows[i][8] + "," +
                    rows[i][9] + ")";
                DataAccess.Exec(sql, App.DataName);
            }
            Cursor = Cursors.Default;
            LoadChecks();
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }


        /// <summary>
        /// Resets the form for a new entry. Year is finally set to the current year.
        /// </summary>
        private void Clear()
        {
            Year.Text = "";
            // Setting Period and Curr to null leaves SelectedIndex at -1, so their handlers do not
            // call GetValue here.
            Period.SelectedItem = null;
            Curr.SelectedItem = null;
            Amount.Text = "";
            Chkno.Text = "";
            // Clearing Bank first fires Bank_SelectedIndexChanged, which empties the branch list
            // before Bankb is reset.
            Bank.SelectedItem = null;
            Bankb.SelectedItem = null;
            Bankb.Text="";
            Edate.Value = DateTime.Now;
            Ddate.Value = DateTime.Now;
            Year.Text = DateTime.Now.Year.ToString();
        }

        private void Curr_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Period.SelectedIndex != -1 & Curr.SelectedIndex!=-1)
                GetValue();
        }

        /// <summary>
        /// Maps Period.SelectedIndex to a quarter of the year in Year.Text. For example, index 1
        /// with Year Y gives 01/04/Y to 30/06/Y. It then sums taxv over those dates for the chosen
        /// currency and company. Only indexes 0 to 3 set a range.
        /// </summary>
        private void GetValue()
        {
            string fromDate = "";
            string toDate = "";
            switch (Period.SelectedIndex)
            {
                case 0:
                    fromDate = "01/01/" + Year.Text;
                    toDate = "31/03/" + Year.Text;
                    break;
                case 1:
                    fromDate = "01/04/" + Year.Text;
                    toDate = "30/06/" + Year.Text;
                    break;
                case 2:
                    fromDate = "01/07/" + Year.Text;
                    toDate = "30/09/" + Year.Text;
                    break;
                case 3:
                    fromDate = "01/10/" + Year.Text;
                    toDate = "31/12/" + Year.Text;
                    break;
            }
            // The result overwrites Amount.Text whatever it held before.
            Amount.Text = DataAccess.ExecVal("Select sum(taxv) from transactions where edate>=" + App.PrepDate(DateTime.Parse(fromDate)) + " and edate<=" +
                App.PrepDate(DateTime.Parse(toDate)) + " and curr="+DataBase.GetComboSelection(Curr)+" and company="+App.CurComp, App.DataName);
        }

        private void Period_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Period.SelectedIndex != -1 & Curr.SelectedIndex != -1)
                GetValue();
        }

        /// <summary>
        /// Loads the chosen check into the fields after Clear. The order of assignments matters
        /// because some of them fire other handlers.
        /// </summary>
        private void Cchecks_SelectedIndexChanged(object sender, EventArgs e)
        {
            Clear();
            List<List<string>> rows = DataAccess.ExecQuary("select year,tt,curr,amount,chkno,bank,bankb,edate,ddate from checks where chkno='" +
                Esc(Cchecks.Text) + "' and company=" + App.CurComp, App.DataName);
            if (rows.Count > 1)
            {
                // Year is set before Period and Curr so that GetValue, fired by their selection,
                // uses the stored year.
                Year.Text = rows[1][0];
                DataBase.SetComboSelection(Period, rows[1][1]);
                DataBase.SetComboSelection(Curr, rows[1][2]);
                // Assigned after Period and Curr, whose handlers would otherwise overwrite the
                // stored amount with a freshly computed sum.
                Amount.Text = rows[1][3];
                Chkno.Text = rows[1][4];
                // Bank is set before Bankb because its handler reloads the branch list that Bankb
                // is then selected from.
                DataBase.SetComboSelection(Bank, rows[1][5]);
                DataBase.SetComboSelection(Bankb, rows[1][6]);
                Edate.Value = DateTime.Parse(rows[1][7]);
                Ddate.Value = DateTime.Parse(rows[1][8]);
            }
        }

        /// <summary>
        /// Deletes the row matching Chkno and App.CurComp, then clears the form and reloads the
        /// list. Nothing happens when Chkno is empty.
        /// </summary>
        private void Delete_Click(object sender, EventArgs e)
        {
            if (Chkno.Text != "")
            {
                // Deletion proceeds only when Wind.Assert() returns true.
                if (Wind.Assert())
                {
                    DataAccess.Exec("delete from checks where chkno='" + Esc(Chkno.Text) + "' and company=" + App.CurComp, App.DataName);
                    Clear();
                    LoadChecks();
                }
            }
        }
    }
}
