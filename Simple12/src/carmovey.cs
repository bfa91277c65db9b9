/*
 * Edits car transport records in the caroper table, one row per Id and ref pair. The constructor
 * fills the lookup combos through DataBase.FillType, and fills the fault and brand suggestions
 * from values already stored. Search loads a row into the controls through GetRec. Save checks the
 * controls and writes the row through SaveRec, then refreshes the suggestions, and Delete removes
 * the row for the shown reference. The Value and Staxv handlers keep the read-only Amount box
 * equal to their sum, and Clear resets the form for New, before each load and after a delete.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// Created without a border (FormBorderStyle.None), so its title sits in the Cap panel.
    /// </summary>
    public class carmovey : Form
    {
        private TextBox Comment;
        private ComboBox Carea;
        private Label label6;
        private ComboBox Ccar;
        private Label label2;
        private DateTimePicker Edate;
        private Label label3;
        private Label label1;
        /// <summary>
        /// Holds the ref half of the record key, which is checked with IsNum before it goes
        /// unquoted into SQL.
        /// </summary>
        private TextBox Reference;
        private Label label4;
        private ComboBox Careax;
        private Label label5;
        private ComboBox Cperson;
        private Label label7;
        /// <summary>
        /// Value and Staxv are summed into Amount by their TextChanged handlers.
        /// </summary>
        private TextBox Value;
        private Label label9;
        private Panel panel2;
        private ComboBox Ccompany;
        private Label label8;
        /// <summary>
        /// The designer makes this read-only, so only code writes it.
        /// </summary>
        private TextBox Amount;
        private Label label11;
        private TextBox Staxv;
        private Label label10;
        private TextBox Fees;
        private Label label12;
        private Panel panel3;
        /// <summary>
        /// What gets stored is the position of the chosen item, not its text.
        /// </summary>
        private ComboBox Ctype;
        private Label label13;
        private TextBox Number;
        private Label label15;
        private TextBox Ownerd;
        private Label label14;
        private Label label16;
        /// <summary>
        /// Fault and Brand take free text, and their lists only suggest values already saved.
        /// </summary>
        private ComboBox Fault;
        private Label label17;
        private ComboBox Brand;
        private Button Search;
        private Button New;
        private Button Delete;
        private Button Print;
        private Button Save;
        private Button button9;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        /// <summary>
        /// Every query filters on this Id as well as ref, so records are keyed by the pair.
        /// </summary>
        public string Id = "0";

        /// <summary>
        /// InitializeComponent must come first, since every later line fills controls it creates.
        /// </summary>
        public carmovey()
        {
            InitializeComponent();
            App.Rtl(this);
            DataBase.FillType(Cperson, "13");
            DataBase.FillType(Carea, "14");
            // From and to areas share list "14".
            DataBase.FillType(Careax, "14");
            DataBase.FillType(Ccar, "3");
            DataBase.FillType(Ccompany, "5");
            // These items are added before any record loads, because GetRec selects them by index.
            Ctype.Items.Add(Dictionary.GetProgLabel("Cash"));
            Ctype.Items.Add(Dictionary.GetProgLabel("credit"));
            Ctype.Items.Add(Dictionary.GetProgLabel("settlement"));
            FillAll();
        }

        /// <summary>
        /// Both lists are cleared before reloading, so calling this again after each save does not
        /// duplicate entries. The distinct queries keep each single load free of repeats.
        /// </summary>
        void FillAll()
        {
            Fault.Items.Clear();
            List<List<string>> Rows = DataAccess.ExecQuary("select distinct fault from caroper", App.TransName);
            // Index 0 of a query result is skipped here and in GetRec, so data rows start at 1.
            for (int c = 1; c < Rows.Count; c++)
            {
                Fault.Items.Add(Rows[c][0]);
            };
            Brand.Items.Clear();
            Rows = DataAccess.ExecQuary("select distinct brand from caroper", App.TransName);

            for (int c = 1; c < Rows.Count; c++)
            {
                Brand.Items.Add(Rows[c][0]);
            };
        }

        /// <summary>
        /// Accepts only an optional sign and the current culture's decimal point. For example,
        /// "-12.5" passes where '.' is that point, while "1,000" and "1e3" fail.
        /// </summary>
        static bool IsNum(string s)
        {
            decimal d;
            // Only the success flag matters. An empty string fails.
            return decimal.TryParse(s, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.CurrentCulture, out d);
        }

        /// <summary>
        /// Doubles single quotes so text fits inside a quoted SQL literal, e.g. O'Neil becomes
        /// O''Neil.
        /// </summary>
        static string Sql(string s)
        {
            return s.Replace("'", "''");
        }

        /// <summary>
        /// Ccar and Ctype keep their selections.
        /// </summary>
        void Clear()
        {
            Reference.Text = "";
            Edate.Value = DateTime.Now;
            // Both the selection and the typed text are reset, since these combos also accept
            // typed text.
            Carea.SelectedIndex = -1; Careax.SelectedIndex = -1; Cperson.SelectedIndex = -1; Ccompany.SelectedIndex = -1;
            Carea.Text = ""; Careax.Text = ""; Cperson.Text = ""; Ccompany.Text = ""; Fault.Text = "";
            // Blanking Value and Staxv fires their handlers, whose Parse fails on empty text and
            // leaves Amount as it was. That is why Amount is cleared here explicitly.
            Brand.Text = ""; Value.Text = ""; Staxv.Text = ""; Amount.Text = ""; Ownerd.Text = "";
            Number.Text = ""; Fees.Text = ""; Comment.Text = "";
        }
        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        /// <summary>
        /// Adds a company name through the input dialog and then reloads Ccompany.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {

            // App.Lang 1 picks the English prompt, and any other value keeps the Arabic one.
            string itm = "أدخل الإسم"; if (App.Lang == 1) itm = "Enter Name";
            TextBox tx = new TextBox();
            input frm = new input(tx, itm);
            frm.ShowDialog();
            // The dialog returns its text through tx, and an empty result skips the save.
            if (tx.Text != "")
            {
                // Saved with type "5", the same list FillType loads into Ccompany, so the new name
                // shows after the reload below.
                Item.SaveNew("00010007", tx.Text, "5", "", "enterprise", App.DataName);
            }
            Ccompany.Items.Clear();
            DataBase.FillType(Ccompany, "5");
            // The last item is selected after reloading, even when no name was entered.
            if (Ccompany.Items.Count > 0) Ccompany.SelectedIndex = Ccompany.Items.Count - 1;

        }

        private void Save_Click(object sender, EventArgs e)
        {
            SaveRec();
            // Lists are reloaded so fault and brand text from this save appears in the choices.
            FillAll();
        }
        
        // An optional list left unselected is stored as 0 (GetComboSelection gives "" for none).
        static string ComboSel(ComboBox c)
        {
            string s = DataBase.GetComboSelection(c);
            return s == "" ? "0" : s;
        }

        /// <summary>
        /// Builds and runs the delete and insert for the current Id and reference. Ccar is the only
        /// list that must be chosen, since the optional lists fall back to 0 through ComboSel.
        /// </summary>
        void SaveRec()
        {
            
            if (Ccar.SelectedIndex == -1)
            {
                // Here App.Lang 0 picks Arabic, the reverse of the test in button9_Click.
                string m = "Car Not Selected"; if (App.Lang == 0) m = "يجب تحديد السيارة";
                MessageBox.Show(m);    
                
            }
            else
            {
                if (Ccar.SelectedIndex == -1)
                {
                    string m = "No Value Entered"; if (App.Lang == 0) m = "يجب تحديد القيمة";
                    MessageBox.Show (m);
                }
                else
                {
                    // The wait cursor is set back to the default both on the validation return and
                    // after Exec.
                    Cursor = Cursors.WaitCursor;
                    // A blank reference is filled from DataBase.GetMax for this Id before the
                    // delete, so the record is keyed by that number.
                    if (Reference.Text == "") Reference.Text = DataBase.GetMax("caroper",Id);
                    // Blank amounts become "0" so they pass IsNum. Writing Value or Staxv here
                    // also fires their TextChanged handlers, which recompute Amount.
                    if (Fees.Text == "") Fees.Text = "0";
                    if (Value.Text == "") Value.Text = "0";
                    if (Staxv.Text == "") Staxv.Text = "0";
                    if (Amount.Text == "") Amount.Text = "0";
                    // Numeric fields go into the statement unquoted, so each must parse as a
                    // number. On failure the save stops without a message.
                    if (!IsNum(Reference.Text) || !IsNum(Fees.Text) || !IsNum(Value.Text) || !IsNum(Staxv.Text) || !IsNum(Amount.Text))
                    {
                        Cursor = Cursors.Default;
                        return;
                    }
                    List<string> mysql = new List<string>();
                    // Saving replaces the record: the row with this id and ref is deleted, then
                    // reinserted from the form, and both statements go to DataAccess.Exec
                    // together. Saving an existing reference overwrites it rather than adding a
                    // second row.
                    mysql.Add("delete from caroper where id=" + Id + " and ref=" + Reference.Text);
                    if (Amount.Text == "") Amount.Text = "0";
                    // typed stores Ctype.SelectedIndex: 0 cash, 1 credit, 2 settlement, or -1 when
                    // nothing is chosen. GetRec restores it by index.
                    mysql.Add("insert into caroper(id,ref,[date],car,area,[way],[driver],payee,fees,total,staxv,amount,comment,[owner],[fault],brand,typed,flyno) values(" + Id + "," + Reference.Text + ",'" + Edate.Value.ToString(App.DateFormat) + "'," + DataBase.GetComboSelection(Ccar) + "," + ComboSel(Carea) + "," + ComboSel(Careax) + "," + ComboSel(Cperson) + "," + ComboSel(Ccompany) + "," + Fees.Text + "," + Value.Text + "," + Staxv.Text + "," + Amount.Text+",'"+Sql(Comment.Text)+"','"+Sql(Ownerd.Text)+"','"+Sql(Fault.Text)+"','"+Sql(Brand.Text)+"',"+Ctype.SelectedIndex.ToString ()+",'"+Sql(Number .Text)+"')");
                    // Both statements go in one call with App.TransName, delete first, so the
                    // insert follows the removal of any older row with the same key.
                    DataAccess.Exec(mysql, App.TransName);
                    Cursor = Cursors.Default;
                }
            }
        }

        
        /// <summary>
        /// Loads the row for reference rf and this Id into the form. Only the first returned row is
        /// used.
        /// </summary>
        void GetRec(string rf)
        {
            Clear();
            // The form is cleared first, so a non-numeric or unknown reference leaves it empty.
            if (!IsNum(rf)) return;
            // rf has passed IsNum, so it goes into the query unquoted, like Id.
            List<List<string>> Rows = DataAccess.ExecQuary(" select [date],car,area,[way],[driver],payee,fees,total,staxv,amount,comment,owner,fault,brand,flyno,typed " +
                          " from caroper where ref=" + rf + " and id=" + Id, App.TransName);
            // More than one row means there is at least one data row after index 0.
            if (Rows.Count > 1)
            {
                Reference.Text = rf;
                // The stored date is read back with DateTime.Parse in the current culture.
                Edate.Value = DateTime.Parse(Rows[1][0]);
               
                // Stored ids are handed to SetComboSelection to reselect each list.
                DataBase.SetComboSelection(Ccar, Rows[1][1]);
                DataBase.SetComboSelection(Carea, Rows[1][2]);
                DataBase.SetComboSelection(Careax, Rows[1][3]);
                DataBase.SetComboSelection(Cperson, Rows[1][4]);
                DataBase.SetComboSelection(Ccompany, Rows[1][5]);
                Fees.Text = Rows[1][6];
                // Writing Value and Staxv recomputes Amount through their handlers, but the stored
                // amount two lines down then overwrites that result.
                Value.Text = Rows[1][7];
                Staxv.Text = Rows[1][8];
                Amount.Text = Rows[1][9];
                Comment.Text = Rows[1][10];
                Ownerd.Text = Rows[1][11];
                Fault.Text = Rows[1][12];
                Brand.Text = Rows[1][13];
                // typed is read with int.Parse and must lie from -1 to 2 to match Ctype's three
                // items.
                Number.Text = Rows[1][14]; Ctype.SelectedIndex = int.Parse(Rows[1][15]);   
            }

        }

        

        private void Value_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Amount is read-only and always Value plus Staxv, e.g. 100 + 14 gives 114 in
                // App.Format. While either box is empty or mid-typing, Parse throws and Amount
                // keeps its last value.
                double am = double.Parse(Value.Text) + double.Parse(Staxv.Text);
                Amount.Text = am.ToString(App.Format);
            }
            catch (Exception r)
            {
            }
        }

        private void Staxv_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Same sum as in Value_TextChanged, so editing either box updates Amount. For
                // example, Value 50 and Staxv 7.5 give 57.5, formatted with App.Format.
                double am = double.Parse(Value.Text) + double.Parse(Staxv.Text);
                Amount.Text = am.ToString(App.Format);
            }
            catch (Exception r)
            {
            }
        }

        /// <summary>
        /// Asks for a reference in the input dialog. Blank input does nothing, and any other input
        /// goes to GetRec, which clears the form even when no row matches.
        /// </summary>
        private void Search_Click(object sender, EventArgs e)
        {
            TextBox Cmd = new TextBox();
            input frm = new input(Cmd);
            frm.ShowDialog();
            if (Cmd.Text != "") GetRec(Cmd.Text);
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // The reference must be non-empty and numeric, since it goes unquoted into the delete.
            if (Reference.Text != "" && IsNum(Reference.Text))
            {
                // The row is deleted and the form cleared only when Wind.Assert returns true.
                if (Wind.Assert())
                {
                    DataAccess.Exec("delete from caroper where id=" + Id + " and ref=" + Reference.Text, App.TransName);
                    Clear();
                }
            }
        }


        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true and the container exists. The
            // base Form then disposes its child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Search = new System.Windows.Forms.Button();
            this.New = new System.Windows.Forms.Button();
            this.Delete = new System.Windows.Forms.Button();
            this.Print = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.Fault = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.Brand = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.Number = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.Ownerd = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.Ctype = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.Fees = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.Cperson = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.Amount = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.Staxv = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.Value = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.button9 = new System.Windows.Forms.Button();
            this.Ccompany = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.Careax = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Comment = new System.Windows.Forms.TextBox();
            this.Carea = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Ccar = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Edate = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Reference = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // Search
            // 
            this.Search.BackColor = System.Drawing.Color.DimGray;
            this.Search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Search.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Search.FlatAppearance.BorderSize = 0;
            this.Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Search.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Search.ForeColor = System.Drawing.Color.White;
            this.Search.Location = new System.Drawing.Point(387, 446);
            this.Search.Name = "Search";
            this.Search.Size = new System.Drawing.Size(83, 46);
            this.Search.TabIndex = 601;
            this.Search.Tag = "بحث";
            this.Search.Text = "Search";
            this.Search.UseVisualStyleBackColor = false;
            this.Search.Click += new System.EventHandler(this.Search_Click);
            // 
            // New
            // 
            this.New.BackColor = System.Drawing.Color.DimGray;
            this.New.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.New.FlatAppearance.BorderSize = 0;
            this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.New.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.New.ForeColor = System.Drawing.Color.White;
            this.New.Location = new System.Drawing.Point(129, 446);
            this.New.Name = "New";
            this.New.Size = new System.Drawing.Size(83, 46);
            this.New.TabIndex = 599;
            this.New.Tag = "جديد";
            this.New.Text = "New";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new System.EventHandler(this.New_Click);
            // 
            // Delete
            // 
            this.Delete.BackColor = System.Drawing.Color.DimGray;
            this.Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Delete.FlatAppearance.BorderSize = 0;
            this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Delete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Delete.ForeColor = System.Drawing.Color.White;
            this.Delete.Location = new System.Drawing.Point(473, 446);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(83, 46);
            this.Delete.TabIndex = 600;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "Delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // Print
            // 
            this.Print.BackColor = System.Drawing.Color.DimGray;
            this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Print.FlatAppearance.BorderSize = 0;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Print.ForeColor = System.Drawing.Color.White;
            this.Print.Location = new System.Drawing.Point(301, 446);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(83, 46);
            this.Print.TabIndex = 598;
            this.Print.Tag = "طباعة";
            this.Print.Text = "Print";
            this.Print.UseVisualStyleBackColor = false;
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.DimGray;
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(215, 446);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 597;
            this.Save.Tag = "حغظ";
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Fault
            // 
            this.Fault.FormattingEnabled = true;
            this.Fault.Location = new System.Drawing.Point(540, 369);
            this.Fault.Name = "Fault";
            this.Fault.Size = new System.Drawing.Size(99, 21);
            this.Fault.TabIndex = 625;
            // 
            // label17
            // 
            this.label17.ForeColor = System.Drawing.Color.Navy;
            this.label17.Location = new System.Drawing.Point(435, 372);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(100, 17);
            this.label17.TabIndex = 624;
            this.label17.Tag = "العطل";
            this.label17.Text = "fault";
            // 
            // Brand
            // 
            this.Brand.FormattingEnabled = true;
            this.Brand.Location = new System.Drawing.Point(540, 394);
            this.Brand.Name = "Brand";
            this.Brand.Size = new System.Drawing.Size(99, 21);
            this.Brand.TabIndex = 623;
            // 
            // label16
            // 
            this.label16.ForeColor = System.Drawing.Color.Navy;
            this.label16.Location = new System.Drawing.Point(435, 397);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(100, 17);
            this.label16.TabIndex = 622;
            this.label16.Tag = "الماركة";
            this.label16.Text = "brand";
            // 
            // Number
            // 
            this.Number.Location = new System.Drawing.Point(158, 397);
            this.Number.Name = "Number";
            this.Number.Size = new System.Drawing.Size(86, 20);
            this.Number.TabIndex = 621;
            // 
            // label15
            // 
            this.label15.ForeColor = System.Drawing.Color.Navy;
            this.label15.Location = new System.Drawing.Point(52, 399);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(100, 17);
            this.label15.TabIndex = 620;
            this.label15.Tag = "رقم السيارة";
            this.label15.Text = "number";
            // 
            // Ownerd
            // 
            this.Ownerd.Location = new System.Drawing.Point(158, 371);
            this.Ownerd.Name = "Ownerd";
            this.Ownerd.Size = new System.Drawing.Size(201, 20);
            this.Ownerd.TabIndex = 619;
            // 
            // label14
            // 
            this.label14.ForeColor = System.Drawing.Color.Navy;
            this.label14.Location = new System.Drawing.Point(52, 373);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(100, 17);
            this.label14.TabIndex = 618;
            this.label14.Tag = "صاحب السيارة";
            this.label14.Text = "carowner";
            // 
            // Ctype
            // 
            this.Ctype.FormattingEnabled = true;
            this.Ctype.Location = new System.Drawing.Point(158, 335);
            this.Ctype.Name = "Ctype";
            this.Ctype.Size = new System.Drawing.Size(86, 21);
            this.Ctype.TabIndex = 617;
            // 
            // label13
            // 
            this.label13.ForeColor = System.Drawing.Color.Navy;
            this.label13.Location = new System.Drawing.Point(52, 338);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(100, 17);
            this.label13.TabIndex = 616;
            this.label13.Tag = "النوع";
            this.label13.Text = "type";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.Fees);
            this.panel3.Controls.Add(this.label12);
            this.panel3.Controls.Add(this.Cperson);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Location = new System.Drawing.Point(55, 180);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(584, 41);
            this.panel3.TabIndex = 615;
            // 
            // Fees
            // 
            this.Fees.Location = new System.Drawing.Point(475, 10);
            this.Fees.Name = "Fees";
            this.Fees.Size = new System.Drawing.Size(99, 20);
            this.Fees.TabIndex = 614;
            // 
            // label12
            // 
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(369, 12);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 17);
            this.label12.TabIndex = 613;
            this.label12.Tag = "أجر";
            this.label12.Text = "fees";
            // 
            // Cperson
            // 
            this.Cperson.FormattingEnabled = true;
            this.Cperson.Location = new System.Drawing.Point(112, 9);
            this.Cperson.Name = "Cperson";
            this.Cperson.Size = new System.Drawing.Size(188, 21);
            this.Cperson.TabIndex = 605;
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(8, 11);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 17);
            this.label7.TabIndex = 604;
            this.label7.Tag = "السائق";
            this.label7.Text = "driver";
            // 
            // Amount
            // 
            this.Amount.Location = new System.Drawing.Point(555, 310);
            this.Amount.Name = "Amount";
            this.Amount.ReadOnly = true;
            this.Amount.Size = new System.Drawing.Size(84, 20);
            this.Amount.TabIndex = 612;
            // 
            // label11
            // 
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(452, 312);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(100, 17);
            this.label11.TabIndex = 611;
            this.label11.Tag = "إجمالي";
            this.label11.Text = "total";
            // 
            // Staxv
            // 
            this.Staxv.Location = new System.Drawing.Point(364, 311);
            this.Staxv.Name = "Staxv";
            this.Staxv.Size = new System.Drawing.Size(79, 20);
            this.Staxv.TabIndex = 610;
            this.Staxv.TextChanged += new System.EventHandler(this.Staxv_TextChanged);
            // 
            // label10
            // 
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(260, 313);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 17);
            this.label10.TabIndex = 609;
            this.label10.Tag = "ضريبة";
            this.label10.Text = "s.tax";
            // 
            // Value
            // 
            this.Value.Location = new System.Drawing.Point(158, 311);
            this.Value.Name = "Value";
            this.Value.Size = new System.Drawing.Size(86, 20);
            this.Value.TabIndex = 608;
            this.Value.TextChanged += new System.EventHandler(this.Value_TextChanged);
            // 
            // label9
            // 
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(52, 313);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 17);
            this.label9.TabIndex = 607;
            this.label9.Tag = "القيمة";
            this.label9.Text = "value";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.button9);
            this.panel2.Controls.Add(this.Ccompany);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Location = new System.Drawing.Point(125, 258);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(449, 42);
            this.panel2.TabIndex = 606;
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(404, 7);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(31, 26);
            this.button9.TabIndex = 620;
            this.button9.Text = "+";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // Ccompany
            // 
            this.Ccompany.FormattingEnabled = true;
            this.Ccompany.Location = new System.Drawing.Point(118, 10);
            this.Ccompany.Name = "Ccompany";
            this.Ccompany.Size = new System.Drawing.Size(280, 21);
            this.Ccompany.TabIndex = 607;
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(13, 12);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 17);
            this.label8.TabIndex = 606;
            this.label8.Tag = "الشركة";
            this.label8.Text = "company";
            // 
            // Careax
            // 
            this.Careax.FormattingEnabled = true;
            this.Careax.Location = new System.Drawing.Point(481, 151);
            this.Careax.Name = "Careax";
            this.Careax.Size = new System.Drawing.Size(158, 21);
            this.Careax.TabIndex = 599;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(376, 153);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 17);
            this.label5.TabIndex = 598;
            this.label5.Tag = "إلي";
            this.label5.Text = "to";
            // 
            // Comment
            // 
            this.Comment.Location = new System.Drawing.Point(158, 227);
            this.Comment.Name = "Comment";
            this.Comment.Size = new System.Drawing.Size(481, 20);
            this.Comment.TabIndex = 597;
            // 
            // Carea
            // 
            this.Carea.FormattingEnabled = true;
            this.Carea.Location = new System.Drawing.Point(158, 151);
            this.Carea.Name = "Carea";
            this.Carea.Size = new System.Drawing.Size(188, 21);
            this.Carea.TabIndex = 595;
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(54, 231);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 17);
            this.label6.TabIndex = 596;
            this.label6.Tag = "ملاحظات";
            this.label6.Text = "comment";
            // 
            // Ccar
            // 
            this.Ccar.FormattingEnabled = true;
            this.Ccar.Location = new System.Drawing.Point(158, 126);
            this.Ccar.Name = "Ccar";
            this.Ccar.Size = new System.Drawing.Size(188, 21);
            this.Ccar.TabIndex = 591;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(376, 127);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 17);
            this.label2.TabIndex = 592;
            this.label2.Tag = "تاريخ";
            this.label2.Text = "date";
            // 
            // Edate
            // 
            this.Edate.Location = new System.Drawing.Point(481, 125);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(158, 20);
            this.Edate.TabIndex = 594;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(54, 129);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 17);
            this.label3.TabIndex = 590;
            this.label3.Tag = "السيارة";
            this.label3.Text = "car";
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(54, 154);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 17);
            this.label1.TabIndex = 593;
            this.label1.Tag = "من";
            this.label1.Text = "from";
            // 
            // Reference
            // 
            this.Reference.Location = new System.Drawing.Point(158, 102);
            this.Reference.Name = "Reference";
            this.Reference.Size = new System.Drawing.Size(93, 20);
            this.Reference.TabIndex = 589;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(54, 104);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 17);
            this.label4.TabIndex = 588;
            this.label4.Tag = "رقم";
            this.label4.Text = "num";
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(26, 24);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(629, 56);
            this.Cap.TabIndex = 627;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.PowderBlue;
            this.Head.Location = new System.Drawing.Point(3, 1);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(240, 51);
            this.Head.TabIndex = 449;
            this.Head.Tag = "font";
            this.Head.Text = "cartransport";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(657, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(40, 33);
            this.Cls.TabIndex = 626;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // carmovey
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(699, 514);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Delete);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Print);
            this.Controls.Add(this.Fault);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.New);
            this.Controls.Add(this.Brand);
            this.Controls.Add(this.Search);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.Number);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.Ownerd);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Ctype);
            this.Controls.Add(this.Reference);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Amount);
            this.Controls.Add(this.Edate);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Staxv);
            this.Controls.Add(this.Ccar);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.Value);
            this.Controls.Add(this.Carea);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.Comment);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Careax);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "carmovey";
            this.Text = "carmovey";
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
