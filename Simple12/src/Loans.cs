/*
 * Shows and edits one record in the trust table and its dated interest rows in trustd, linked by a
 * reference number, for the serial passed to the constructor. The constructor fills the currency
 * and bank lists, builds the grid columns and loads the record already stored for that serial.
 * GetRec fills the header fields and grid from the database and shows the sum of amounts from
 * monyt, read through App.TransName. SaveRec sends one batch to DataAccess.Exec that deletes the
 * old header and detail rows and inserts them again from the form. The Reference text box holds
 * the current key, and Save, Delete and GetRec all read it.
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
    public class Loans : Form
    {
        /// <summary>
        /// Serial value written into every trust and trustd row that SaveRec inserts.
        /// </summary>
        public string Serial;
        public TextBox Rate;
        private TextBox Amount;
        private Label label17;
        private TextBox Reference;
        private Label label2;
        public ComboBox Curr;
        private Label label15;
        private Label label11;
        private Label label4;
        public ComboBox Cbank;
        public DataGridView Grid1;
        private Panel panel4;
        private Panel Cap;
        private Label Head;
        private Button Delete;
        private Button Save;
        private Button Search;
        private Button Print;
        private Button New;
        private LinkLabel Cls;
        private Label label1;
        /// <summary>
        /// Shows the sum of monyt amounts whose nox matches the current reference.
        /// </summary>
        private Label Recieve;
        private IContainer components = null;

        public Loans(string ser)
        {
            InitializeComponent();
            App.Rtl(this);
            Serial = ser;
            DataBase.FillCurr(Curr);
            DataBase.FillType(Cbank, "6");
            ShapGrid();
            // Finds the ref already stored for this serial, so an existing record opens with the
            // form.
            string rf = DataAccess.ExecVal("select ref from trust where serial=" + Serial, App.DataName);
            if (rf != "")
            {
                GetRec(rf);
            }
        }

        private void ShapGrid()
        {
            int col = Grid1.Columns.Add("", Dictionary.GetProgLabel("from"));
            Grid1.Columns[col].Width = 100;
            col = Grid1.Columns.Add("", Dictionary.GetProgLabel("to"));
            Grid1.Columns[col].Width = 100;
            col = Grid1.Columns.Add("", Dictionary.GetProgLabel("interest"));
            Grid1.Columns[col].Width = 70;
            col = Grid1.Columns.Add("", Dictionary.GetProgLabel("comment"));
            Grid1.Columns[col].Width = 200;
        }

        private void Clear()
        {
            Reference.Text = "";
            Amount.Text = "";
            if (Curr.Items.Count > 0) Curr.SelectedIndex = 0;
            Cbank.SelectedIndex = -1;
            Cbank.Text = "";
            Rate.Text = "1";
            Recieve.Text = "";
            Grid1.Rows.Clear();
        }

        private void GetRec(string rf)
        {
            Clear();
            int refNum;
            // A ref that is not an integer returns with the form already cleared, so no query is
            // built from it.
            if (!int.TryParse(rf, out refNum))
            {
                return;
            }
            List<List<string>> Q = DataAccess.ExecQuary("select ref,curr,rate,bank,amount from trust where ref=" + rf, App.DataName);
            // Data is read from index 1 on, so Count must be above 1 for there to be a record.
            if (Q.Count > 1)
            {
                Reference.Text = rf;
                DataBase.SetComboSelection(Curr, Q[1][1]);
                // Rate is set after the currency, so the stored rate replaces the one
                // Curr_SelectedIndexChanged loaded when the currency changed.
                Rate.Text = Q[1][2];
                DataBase.SetComboSelection(Cbank, Q[1][3]);
                Amount.Text = Q[1][4];
                Q = DataAccess.ExecQuary("select sdate,edate,intrest,comment from trustd where ref=" + rf, App.DataName);
                for (int x = 1; x < Q.Count; x++)
                {
                    int row = Grid1.Rows.Add();
                    Grid1.Rows[row].Cells[0].Value = App.AdjustDate(Q[x][0]);
                    Grid1.Rows[row].Cells[1].Value = App.AdjustDate(Q[x][1]);
                    Grid1.Rows[row].Cells[2].Value = Q[x][2];
                    Grid1.Rows[row].Cells[3].Value = Q[x][3];
                }
                Recieve.Text = DataAccess.ExecVal("select sum(amount) from monyt where nox=" + Reference.Text, App.TransName);
            }
        }

        private void SaveRec()
        {
            // Saving needs a bank and an amount. Otherwise only the message is shown.
            if (!(Cbank.SelectedIndex == -1) & Amount.Text != "")
            {
                if (Rate.Text == "") Rate.Text = "1";
                decimal check;
                // Amount and Rate must parse as invariant-culture decimals, for example "1500.75".
                // The parsed value is not used, so the text is written unchanged.
                if (!decimal.TryParse(Amount.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out check) || !decimal.TryParse(Rate.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out check))
                {
                    MessageBox.Show("Complete Data");
                    return;
                }
                if (Reference.Text == "")
                {
                    // A new record gets the highest ref plus one: max 7 gives 8, and an empty
                    // result gives 1.
                    string max = DataAccess.ExecVal("select max(ref) from trust", App.DataName);
                    if (max != "") Reference.Text = (int.Parse(max) + 1).ToString();
                    else Reference.Text = "1";
                }
                // The old header and detail rows are deleted first, so saving an existing ref
                // replaces them and does not add duplicates.
                List<string> Q = new List<string> { "delete from trust where ref=" + Reference.Text, "delete from trustd where ref=" + Reference.Text };
                string[] J = new string[] { "insert into trust(serial,ref,curr,rate,bank,amount,flag) values(", Serial, ",", Reference.Text, ",", DataBase.GetComboSelection(Curr), ",", Rate.Text, ",", DataBase.GetComboSelection(Cbank), ",", Amount.Text, ",0)" };
                Q.Add(String.Concat(J));
                // The last grid row is skipped. It is the empty new-row line, because
                // AllowUserToAddRows keeps its default.
                for (int x = 0; x < Grid1.Rows.Count - 1; x++)
                {
                    try
                    {
                        string comment = "";
                        string interest = "0";
                        if (Grid1.Rows[x].Cells[2].Value != null) interest = Grid1.Rows[x].Cells[2].Value.ToString();
                        if (interest == "") interest = "0";
                        // A blank interest becomes 0. The value is written again in invariant
                        // form, so "1e1" is stored as 10.
                        interest = decimal.Parse(interest, NumberStyles.Float, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
                        if (Grid1.Rows[x].Cells[3].Value != null) comment = Grid1.Rows[x].Cells[3].Value.ToString();
                        comment = comment.Replace("'", "''");
                        // A missing or unreadable date throws. The catch then shows the message
                        // and returns before Exec, so nothing is deleted or written.
                        DateTime sdate = DateTime.Parse(Grid1.Rows[x].Cells[0].Value.ToString());
                        DateTime edate = DateTime.Parse(Grid1.Rows[x].Cells[1].Value.ToString());
                        J = new string[] { "insert into trustd(serial,ref,curr,rate,bank,sdate,edate,intrest,comment,amount,flag) values(", Serial, ",", Reference.Text, ",", DataBase.GetComboSelection(Curr), ",", Rate.Text, ",", DataBase.GetComboSelection(Cbank), ",'" };
                        string cmd = String.Concat(J);
                        // Each detail row also repeats the header's currency, rate, bank and
                        // amount.
                        J = new string[] { cmd, sdate.ToString(App.DateFormat), "','", edate.ToString(App.DateFormat), "',", interest, ",'", comment, "',", Amount.Text, ",0)" };
                        Q.Add(String.Concat(J));
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Complete Data");
                        return;
                    }
                }
                DataAccess.Exec(Q, App.DataName);
            }
            else
            {
                MessageBox.Show("Complete Data");
            }
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            SaveRec();
        }

        private void Search_Click(object sender, EventArgs e)
        {
            // A hidden text box is passed to the input dialog. Its text after the dialog closes is
            // taken as the ref to load.
            TextBox Fi = new TextBox();
            input i = new input(Fi);
            i.ShowDialog();
            if (Fi.Text != "") { GetRec(Fi.Text); }
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Deletes only when a record is loaded and Wind.Assert() returns true. The two deletes
            // run as separate Exec calls.
            if (Reference.Text != "" & Wind.Assert())
            {
                DataAccess.Exec("delete from trust where ref=" + Reference.Text, App.DataName);
                DataAccess.Exec("delete from trustd where ref=" + Reference.Text, App.DataName);
                Clear();
            }
        }

        private void Curr_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picking a currency loads its rate, and a blank rate falls back to 1.
            Rate.Text = DataBase.GetCurrRate(Curr);
            if (Rate.Text == "") Rate.Text = "1";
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
        /// Creates and places every control. It also wires Click handlers for New, Save, Search and
        /// Delete and the currency change handler, and it leaves Print and Cls with no handler.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.Rate = new TextBox();
            this.Amount = new TextBox();
            this.label17 = new Label();
            this.Reference = new TextBox();
            this.label2 = new Label();
            this.Curr = new ComboBox();
            this.label15 = new Label();
            this.label11 = new Label();
            this.label4 = new Label();
            this.Cbank = new ComboBox();
            this.Grid1 = new DataGridView();
            this.panel4 = new Panel();
            this.Cap = new Panel();
            this.Head = new Label();
            this.Delete = new Button();
            this.Save = new Button();
            this.Search = new Button();
            this.Print = new Button();
            this.New = new Button();
            this.Cls = new LinkLabel();
            this.label1 = new Label();
            this.Recieve = new Label();
            ((ISupportInitialize)(this.Grid1)).BeginInit();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // Rate
            // 
            this.Rate.BorderStyle = BorderStyle.FixedSingle;
            this.Rate.Location = new Point(569, 143);
            this.Rate.Name = "Rate";
            this.Rate.Size = new Size(92, 20);
            this.Rate.TabIndex = 394;
            // 
            // Amount
            // 
            this.Amount.Location = new Point(160, 139);
            this.Amount.Name = "Amount";
            this.Amount.Size = new Size(96, 20);
            this.Amount.TabIndex = 387;
            // 
            // label17
            // 
            this.label17.BackColor = Color.Transparent;
            this.label17.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = Color.Black;
            this.label17.Location = new Point(32, 113);
            this.label17.Name = "label17";
            this.label17.Size = new Size(120, 20);
            this.label17.TabIndex = 388;
            this.label17.Tag = "";
            this.label17.Text = "num";
            // 
            // Reference
            // 
            this.Reference.Enabled = false;
            this.Reference.Location = new Point(160, 113);
            this.Reference.Name = "Reference";
            this.Reference.Size = new Size(96, 20);
            this.Reference.TabIndex = 389;
            // 
            // label2
            // 
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.Black;
            this.label2.Location = new Point(32, 139);
            this.label2.Name = "label2";
            this.label2.Size = new Size(120, 20);
            this.label2.TabIndex = 390;
            this.label2.Tag = "";
            this.label2.Text = "value";
            // 
            // Curr
            // 
            this.Curr.BackColor = Color.White;
            this.Curr.FlatStyle = FlatStyle.Flat;
            this.Curr.FormattingEnabled = true;
            this.Curr.Location = new Point(359, 141);
            this.Curr.Name = "Curr";
            this.Curr.Size = new Size(96, 21);
            this.Curr.TabIndex = 391;
            this.Curr.SelectedIndexChanged += new EventHandler(this.Curr_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.BackColor = Color.Transparent;
            this.label15.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = Color.Black;
            this.label15.Location = new Point(276, 142);
            this.label15.Name = "label15";
            this.label15.Size = new Size(80, 20);
            this.label15.TabIndex = 392;
            this.label15.Tag = "";
            this.label15.Text = "curr";
            // 
            // label11
            // 
            this.label11.BackColor = Color.Transparent;
            this.label11.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = Color.Black;
            this.label11.Location = new Point(486, 144);
            this.label11.Name = "label11";
            this.label11.Size = new Size(80, 20);
            this.label11.TabIndex = 393;
            this.label11.Tag = "";
            this.label11.Text = "rate";
            // 
            // label4
            // 
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.Maroon;
            this.label4.Location = new Point(32, 171);
            this.label4.Name = "label4";
            this.label4.Size = new Size(120, 20);
            this.label4.TabIndex = 395;
            this.label4.Tag = "";
            this.label4.Text = "ibank";
            // 
            // Cbank
            // 
            this.Cbank.BackColor = Color.White;
            this.Cbank.FlatStyle = FlatStyle.Flat;
            this.Cbank.FormattingEnabled = true;
            this.Cbank.Location = new Point(160, 168);
            this.Cbank.Name = "Cbank";
            this.Cbank.Size = new Size(292, 21);
            this.Cbank.TabIndex = 396;
            // 
            // Grid1
            // 
            this.Grid1.BackgroundColor = Color.White;
            this.Grid1.BorderStyle = BorderStyle.None;
            this.Grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = Color.White;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.GridColor = Color.Gainsboro;
            this.Grid1.Location = new Point(27, 206);
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            this.Grid1.Size = new Size(634, 231);
            this.Grid1.TabIndex = 459;
            // 
            // panel4
            // 
            this.panel4.BackColor = Color.FromArgb(0, 113, 197);
            this.panel4.Location = new Point(28, 207);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(634, 231);
            this.panel4.TabIndex = 460;
            // 
            // Cap
            // 
            this.Cap.BackColor = Color.FromArgb(0, 113, 197);
            this.Cap.BackgroundImageLayout = ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Delete);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Controls.Add(this.Search);
            this.Cap.Controls.Add(this.Print);
            this.Cap.Controls.Add(this.New);
            this.Cap.Location = new Point(23, 21);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(639, 60);
            this.Cap.TabIndex = 461;
            // 
            // Head
            // 
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 15.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = Color.PowderBlue;
            this.Head.Location = new Point(3, 4);
            this.Head.Name = "Head";
            this.Head.Size = new Size(203, 51);
            this.Head.TabIndex = 13;
            this.Head.Tag = "font";
            this.Head.Text = "trust";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Delete
            // 
            this.Delete.BackColor = Color.FromArgb(3, 94, 162);
            this.Delete.FlatAppearance.BorderColor = Color.CadetBlue;
            this.Delete.FlatAppearance.BorderSize = 0;
            this.Delete.FlatStyle = FlatStyle.Flat;
            this.Delete.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Delete.ForeColor = Color.White;
            this.Delete.Location = new Point(550, 8);
            this.Delete.Name = "Delete";
            this.Delete.Size = new Size(83, 46);
            this.Delete.TabIndex = 434;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new EventHandler(this.Delete_Click);
            // 
            // Save
            // 
            this.Save.BackColor = Color.FromArgb(3, 94, 162);
            this.Save.BackgroundImageLayout = ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = Color.CadetBlue;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = FlatStyle.Flat;
            this.Save.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Save.ForeColor = Color.White;
            this.Save.Location = new Point(299, 8);
            this.Save.Name = "Save";
            this.Save.Size = new Size(83, 46);
            this.Save.TabIndex = 431;
            this.Save.Tag = "حفظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new EventHandler(this.Save_Click);
            // 
            // Search
            // 
            this.Search.BackColor = Color.FromArgb(3, 94, 162);
            this.Search.BackgroundImageLayout = ImageLayout.Stretch;
            this.Search.FlatAppearance.BorderColor = Color.CadetBlue;
            this.Search.FlatAppearance.BorderSize = 0;
            this.Search.FlatStyle = FlatStyle.Flat;
            this.Search.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Search.ForeColor = Color.White;
            this.Search.Location = new Point(466, 8);
            this.Search.Name = "Search";
            this.Search.Size = new Size(83, 46);
            this.Search.TabIndex = 433;
            this.Search.Tag = "بحث";
            this.Search.Text = "search";
            this.Search.UseVisualStyleBackColor = false;
            this.Search.Click += new EventHandler(this.Search_Click);
            // 
            // Print
            // 
            this.Print.BackColor = Color.FromArgb(3, 94, 162);
            this.Print.FlatAppearance.BorderColor = Color.CadetBlue;
            this.Print.FlatAppearance.BorderSize = 0;
            this.Print.FlatStyle = FlatStyle.Flat;
            this.Print.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Print.ForeColor = Color.White;
            this.Print.Location = new Point(382, 8);
            this.Print.Name = "Print";
            this.Print.Size = new Size(83, 46);
            this.Print.TabIndex = 432;
            this.Print.Tag = "طباعة";
            this.Print.Text = "print";
            this.Print.UseVisualStyleBackColor = false;
            // 
            // New
            // 
            this.New.BackColor = Color.FromArgb(3, 94, 162);
            this.New.FlatAppearance.BorderColor = Color.CadetBlue;
            this.New.FlatAppearance.BorderSize = 0;
            this.New.FlatStyle = FlatStyle.Flat;
            this.New.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.New.ForeColor = Color.White;
            this.New.Location = new Point(215, 8);
            this.New.Margin = new Padding(0);
            this.New.Name = "New";
            this.New.Size = new Size(83, 46);
            this.New.TabIndex = 430;
            this.New.Tag = "جديد";
            this.New.Text = "new";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new EventHandler(this.New_Click);
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.Maroon;
            this.Cls.Location = new Point(660, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(36, 30);
            this.Cls.TabIndex = 462;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new Point(488, 168);
            this.label1.Name = "label1";
            this.label1.Size = new Size(80, 20);
            this.label1.TabIndex = 463;
            this.label1.Tag = "";
            this.label1.Text = "recieve";
            // 
            // Recieve
            // 
            this.Recieve.BackColor = Color.White;
            this.Recieve.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Recieve.ForeColor = Color.Black;
            this.Recieve.Location = new Point(570, 169);
            this.Recieve.Name = "Recieve";
            this.Recieve.Size = new Size(90, 18);
            this.Recieve.TabIndex = 464;
            this.Recieve.Tag = "";
            this.Recieve.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Loans
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(700, 464);
            this.Controls.Add(this.Recieve);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Cbank);
            this.Controls.Add(this.Rate);
            this.Controls.Add(this.Amount);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.Reference);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Curr);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.Cls);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Loans";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Loans";
            ((ISupportInitialize)(this.Grid1)).EndInit();
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
