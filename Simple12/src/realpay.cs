/*
 * Shows the instalment rows of the client picked in Cpayee and records a payment against one of
 * them. Choosing a client runs FillGrid, which reloads that client's apartchk rows by due date and
 * keeps each row's serial in the row Tag. Selecting a row copies its due amount into Amount as a
 * default. Save checks that a tagged row is current and an amount is typed, then SaveRec writes
 * payamt and paydate for that serial and reloads the grid. The amount passes through Num and the
 * client key through Sel before they are placed in the SQL text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;
using System.Globalization;

namespace Simple12
{
    /// <summary>
    /// Payment of the instalments of a client's sales contracts (apartchk in App.DataName): an instalment
    /// picked in the grid is marked paid with the amount and date; the due report leaves out what is paid.
    /// </summary>
    public class realpay : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private Label lCpayee;
        private ComboBox Cpayee;
        private Label lPdate;
        private DateTimePicker Pdate;
        private Label lAmount;
        private TextBox Amount;
        private DataGridView Grid1;
        private Button Save;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Cap = new Panel();
            this.Head = new Label();
            this.Cls = new LinkLabel();
            this.lCpayee = new Label();
            this.Cpayee = new ComboBox();
            this.lPdate = new Label();
            this.Pdate = new DateTimePicker();
            this.lAmount = new Label();
            this.Amount = new TextBox();
            this.Grid1 = new DataGridView();
            this.Save = new Button();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(26, 24);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(932, 56);
            this.Cap.TabIndex = 0;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.Head.ForeColor = System.Drawing.Color.PowderBlue;
            this.Head.Location = new System.Drawing.Point(3, 1);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(400, 51);
            this.Head.Tag = "font";
            this.Head.Text = "payments";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(958, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(40, 33);
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lCpayee
            // 
            this.lCpayee.BackColor = System.Drawing.Color.Transparent;
            this.lCpayee.Location = new System.Drawing.Point(30, 99);
            this.lCpayee.Name = "lCpayee";
            this.lCpayee.Size = new System.Drawing.Size(110, 20);
            this.lCpayee.Text = "client";
            // 
            // Cpayee
            // 
            this.Cpayee.Location = new System.Drawing.Point(145, 96);
            this.Cpayee.Name = "Cpayee";
            this.Cpayee.Size = new System.Drawing.Size(220, 21);
            this.Cpayee.TabIndex = 1;
            this.Cpayee.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cpayee.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cpayee.FormattingEnabled = true;
            // 
            // lPdate
            // 
            this.lPdate.BackColor = System.Drawing.Color.Transparent;
            this.lPdate.Location = new System.Drawing.Point(400, 99);
            this.lPdate.Name = "lPdate";
            this.lPdate.Size = new System.Drawing.Size(110, 20);
            this.lPdate.Text = "date";
            // 
            // Pdate
            // 
            this.Pdate.Location = new System.Drawing.Point(515, 96);
            this.Pdate.Name = "Pdate";
            this.Pdate.Size = new System.Drawing.Size(220, 21);
            this.Pdate.TabIndex = 2;
            this.Pdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lAmount
            // 
            this.lAmount.BackColor = System.Drawing.Color.Transparent;
            this.lAmount.Location = new System.Drawing.Point(30, 129);
            this.lAmount.Name = "lAmount";
            this.lAmount.Size = new System.Drawing.Size(110, 20);
            this.lAmount.Text = "amount";
            // 
            // Amount
            // 
            this.Amount.Location = new System.Drawing.Point(145, 126);
            this.Amount.Name = "Amount";
            this.Amount.Size = new System.Drawing.Size(220, 21);
            this.Amount.TabIndex = 3;
            this.Amount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // Grid1
            // 
            this.Grid1.BackgroundColor = System.Drawing.Color.White;
            this.Grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid1.Location = new System.Drawing.Point(30, 166);
            this.Grid1.Name = "Grid1";
            this.Grid1.Size = new System.Drawing.Size(930, 379);
            this.Grid1.TabIndex = 50;
            this.Grid1.AllowUserToAddRows = false;
            this.Grid1.ReadOnly = true;
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Location = new System.Drawing.Point(30, 558);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(90, 30);
            this.Save.TabIndex = 60;
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // realpay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.lCpayee);
            this.Controls.Add(this.Cpayee);
            this.Controls.Add(this.lPdate);
            this.Controls.Add(this.Pdate);
            this.Controls.Add(this.lAmount);
            this.Controls.Add(this.Amount);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "realpay";
            this.Text = "realpay";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public realpay()
        {
            InitializeComponent();
            App.Rtl(this);
            ShapGrid();
            Grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // Fills the client list with DataBase.FillType type "5". The handlers are attached
            // only after this, so any selection made while filling does not yet reach FillGrid.
            DataBase.FillType(Cpayee, "5");
            Cpayee.SelectedIndexChanged += new EventHandler(Cpayee_SelectedIndexChanged);
            // FillGrid clears and adds rows, so this handler can also run during a reload and
            // overwrite Amount with the current row's amount.
            Grid1.SelectionChanged += new EventHandler(Grid1_SelectionChanged);
        }

        /// <summary>
        /// Normalizes typed text to an invariant number for the SQL text. Null, empty or unparsable
        /// text becomes "0". For example " 12.50 " gives "12.5", but "12,5" gives "0", because the
        /// comma is neither a decimal sign nor allowed as a thousands sign under
        /// NumberStyles.Float.
        /// </summary>
        private static string Num(string s)
        {
            double d;
            if (s != null && double.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return d.ToString(CultureInfo.InvariantCulture);
            return "0";
        }
        private static string Quote(string s)
        {
            return s == null ? "" : s.Replace("'", "''");
        }
        /// <summary>
        /// Returns the combo's selected key, or "0" when none is selected, so the WHERE clause
        /// still compares with a number.
        /// </summary>
        private static string Sel(ComboBox c)
        {
            string s = DataBase.GetComboSelection(c);
            return s == "" ? "0" : s;
        }
        private void ShapGrid()
        {
            int c;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("unit"));
            Grid1.Columns[c].Width = 120;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("date"));
            Grid1.Columns[c].Width = 100;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("amount"));
            Grid1.Columns[c].Width = 100;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("chkno"));
            Grid1.Columns[c].Width = 120;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("paid"));
            Grid1.Columns[c].Width = 100;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("paydate"));
            Grid1.Columns[c].Width = 100;
            Grid1.Columns[c].ReadOnly = true;
        }
        private void Cpayee_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillGrid();
        }
        private void FillGrid()
        {
            // Clearing comes before the null check, so an empty client selection leaves an empty
            // grid.
            Grid1.Rows.Clear();
            if (Cpayee.SelectedItem == null) return;
            List<List<string>> rs = DataAccess.ExecQuary("select serial,uref,ddate,amount,chkno,payamt,paydate from apartchk where payee=" + Sel(Cpayee) + " order by ddate", App.DataName);
            // The first row of the result is skipped; data rows start at index 1.
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                // The serial is not shown in any cell. SaveRec reads it from the Tag to address
                // the row to update.
                Grid1.Rows[r].Tag = rs[i][0];
                Grid1.Rows[r].Cells[0].Value = rs[i][1];
                Grid1.Rows[r].Cells[1].Value = App.AdjustDate(rs[i][2]);
                Grid1.Rows[r].Cells[2].Value = rs[i][3];
                Grid1.Rows[r].Cells[3].Value = rs[i][4];
                Grid1.Rows[r].Cells[4].Value = rs[i][5];
                Grid1.Rows[r].Cells[5].Value = App.AdjustDate(rs[i][6]);
            }
        }
        private void Grid1_SelectionChanged(object sender, EventArgs e)
        {
            // Convert.ToString turns a null cell into an empty string. Save_Click then refuses to
            // save an empty amount.
            if (Grid1.CurrentRow != null) Amount.Text = Convert.ToString(Grid1.CurrentRow.Cells[2].Value);
        }
        public void SaveRec()
        {
            // This needs a current row with a non-null Tag, which Save_Click checks. The date is
            // written in App.DateFormat, and the reload then shows the new payamt and paydate.
            DataAccess.Exec("update apartchk set payamt=" + Num(Amount.Text) + ",paydate='" + Pdate.Value.ToString(App.DateFormat) + "' where serial=" + Grid1.CurrentRow.Tag.ToString(), App.DataName);
            FillGrid();
        }
        private void Save_Click(object sender, EventArgs e)
        {
            if (Grid1.CurrentRow != null && Grid1.CurrentRow.Tag != null && Amount.Text != "") SaveRec();
        }
    }
}
