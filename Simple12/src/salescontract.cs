/*
 * Records the sale of a project unit under a contract reference. Choosing a project fills the unit
 * list from phased rows, and choosing a unit on a new contract copies its meters and price. Go
 * then spreads what remains after the deposit into monthly instalment rows in the grid, where
 * cheque numbers are typed by hand. SaveRec rebuilds the whole contract in one batch: it frees the
 * unit the reference held before, replaces the apart row, marks the new unit with the client and
 * rewrites every cheque row from the grid. Delete undoes the same three tables, and picking a list
 * entry reloads a contract through GetRec.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;
using System.Globalization;

namespace Simple12
{
    /// <summary>
    /// Sales contract of a unit of a project (apart in App.DataName): the client (enterprise type 5), the
    /// unit's meters and price per meter, additions, deposit, and the rest in instalments, whose cheques
    /// (apartchk: due date, amount, number) the cheque collection and the due report read. The sold unit is
    /// marked with its client (phased.payee).
    /// </summary>
    public class salescontract : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private Label lReference;
        private TextBox Reference;
        private Label lEdate;
        private DateTimePicker Edate;
        private Label lCproj;
        private ComboBox Cproj;
        private Label lCunit;
        private ComboBox Cunit;
        private Label lCpayee;
        private ComboBox Cpayee;
        private Label lMeters;
        private TextBox Meters;
        private Label lPrice;
        private TextBox Price;
        private Label lAddval;
        private TextBox Addval;
        private Label lDeposit;
        private TextBox Deposit;
        private Label lInstcount;
        private TextBox Instcount;
        private Label lIdate;
        private DateTimePicker Idate;
        private Label lFinal;
        private Label Final;
        private DataGridView Grid1;
        private ListBox listBox1;
        private Button New;
        private Button Save;
        private Button Delete;
        private Button Go;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the list box and the four buttons; the project and unit
        /// combo events are hooked in the constructor instead.
        /// </summary>
        private void InitializeComponent()
        {
            this.Cap = new Panel();
            this.Head = new Label();
            this.Cls = new LinkLabel();
            this.lReference = new Label();
            this.Reference = new TextBox();
            this.lEdate = new Label();
            this.Edate = new DateTimePicker();
            this.lCproj = new Label();
            this.Cproj = new ComboBox();
            this.lCunit = new Label();
            this.Cunit = new ComboBox();
            this.lCpayee = new Label();
            this.Cpayee = new ComboBox();
            this.lMeters = new Label();
            this.Meters = new TextBox();
            this.lPrice = new Label();
            this.Price = new TextBox();
            this.lAddval = new Label();
            this.Addval = new TextBox();
            this.lDeposit = new Label();
            this.Deposit = new TextBox();
            this.lInstcount = new Label();
            this.Instcount = new TextBox();
            this.lIdate = new Label();
            this.Idate = new DateTimePicker();
            this.lFinal = new Label();
            this.Final = new Label();
            this.Grid1 = new DataGridView();
            this.listBox1 = new ListBox();
            this.New = new Button();
            this.Save = new Button();
            this.Delete = new Button();
            this.Go = new Button();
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
            this.Head.Text = "salescontract";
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
            // lReference
            // 
            this.lReference.BackColor = System.Drawing.Color.Transparent;
            this.lReference.Location = new System.Drawing.Point(30, 99);
            this.lReference.Name = "lReference";
            this.lReference.Size = new System.Drawing.Size(110, 20);
            this.lReference.Text = "num";
            // 
            // Reference
            // 
            this.Reference.Location = new System.Drawing.Point(145, 96);
            this.Reference.Name = "Reference";
            this.Reference.Size = new System.Drawing.Size(220, 21);
            this.Reference.TabIndex = 1;
            this.Reference.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // lEdate
            // 
            this.lEdate.BackColor = System.Drawing.Color.Transparent;
            this.lEdate.Location = new System.Drawing.Point(400, 99);
            this.lEdate.Name = "lEdate";
            this.lEdate.Size = new System.Drawing.Size(110, 20);
            this.lEdate.Text = "date";
            // 
            // Edate
            // 
            this.Edate.Location = new System.Drawing.Point(515, 96);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(220, 21);
            this.Edate.TabIndex = 2;
            this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lCproj
            // 
            this.lCproj.BackColor = System.Drawing.Color.Transparent;
            this.lCproj.Location = new System.Drawing.Point(30, 129);
            this.lCproj.Name = "lCproj";
            this.lCproj.Size = new System.Drawing.Size(110, 20);
            this.lCproj.Text = "project";
            // 
            // Cproj
            // 
            this.Cproj.Location = new System.Drawing.Point(145, 126);
            this.Cproj.Name = "Cproj";
            this.Cproj.Size = new System.Drawing.Size(220, 21);
            this.Cproj.TabIndex = 3;
            this.Cproj.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cproj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cproj.FormattingEnabled = true;
            // 
            // lCunit
            // 
            this.lCunit.BackColor = System.Drawing.Color.Transparent;
            this.lCunit.Location = new System.Drawing.Point(400, 129);
            this.lCunit.Name = "lCunit";
            this.lCunit.Size = new System.Drawing.Size(110, 20);
            this.lCunit.Text = "unit";
            // 
            // Cunit
            // 
            this.Cunit.Location = new System.Drawing.Point(515, 126);
            this.Cunit.Name = "Cunit";
            this.Cunit.Size = new System.Drawing.Size(220, 21);
            this.Cunit.TabIndex = 4;
            this.Cunit.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cunit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cunit.FormattingEnabled = true;
            // 
            // lCpayee
            // 
            this.lCpayee.BackColor = System.Drawing.Color.Transparent;
            this.lCpayee.Location = new System.Drawing.Point(30, 159);
            this.lCpayee.Name = "lCpayee";
            this.lCpayee.Size = new System.Drawing.Size(110, 20);
            this.lCpayee.Text = "client";
            // 
            // Cpayee
            // 
            this.Cpayee.Location = new System.Drawing.Point(145, 156);
            this.Cpayee.Name = "Cpayee";
            this.Cpayee.Size = new System.Drawing.Size(220, 21);
            this.Cpayee.TabIndex = 5;
            this.Cpayee.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cpayee.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cpayee.FormattingEnabled = true;
            // 
            // lMeters
            // 
            this.lMeters.BackColor = System.Drawing.Color.Transparent;
            this.lMeters.Location = new System.Drawing.Point(400, 159);
            this.lMeters.Name = "lMeters";
            this.lMeters.Size = new System.Drawing.Size(110, 20);
            this.lMeters.Text = "meters";
            // 
            // Meters
            // 
            this.Meters.Location = new System.Drawing.Point(515, 156);
            this.Meters.Name = "Meters";
            this.Meters.Size = new System.Drawing.Size(220, 21);
            this.Meters.TabIndex = 6;
            this.Meters.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // lPrice
            // 
            this.lPrice.BackColor = System.Drawing.Color.Transparent;
            this.lPrice.Location = new System.Drawing.Point(30, 189);
            this.lPrice.Name = "lPrice";
            this.lPrice.Size = new System.Drawing.Size(110, 20);
            this.lPrice.Text = "price";
            // 
            // Price
            // 
            this.Price.Location = new System.Drawing.Point(145, 186);
            this.Price.Name = "Price";
            this.Price.Size = new System.Drawing.Size(220, 21);
            this.Price.TabIndex = 7;
            this.Price.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // lAddval
            // 
            this.lAddval.BackColor = System.Drawing.Color.Transparent;
            this.lAddval.Location = new System.Drawing.Point(400, 189);
            this.lAddval.Name = "lAddval";
            this.lAddval.Size = new System.Drawing.Size(110, 20);
            this.lAddval.Text = "additions";
            // 
            // Addval
            // 
            this.Addval.Location = new System.Drawing.Point(515, 186);
            this.Addval.Name = "Addval";
            this.Addval.Size = new System.Drawing.Size(220, 21);
            this.Addval.TabIndex = 8;
            this.Addval.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // lDeposit
            // 
            this.lDeposit.BackColor = System.Drawing.Color.Transparent;
            this.lDeposit.Location = new System.Drawing.Point(30, 219);
            this.lDeposit.Name = "lDeposit";
            this.lDeposit.Size = new System.Drawing.Size(110, 20);
            this.lDeposit.Text = "deposit";
            // 
            // Deposit
            // 
            this.Deposit.Location = new System.Drawing.Point(145, 216);
            this.Deposit.Name = "Deposit";
            this.Deposit.Size = new System.Drawing.Size(220, 21);
            this.Deposit.TabIndex = 9;
            this.Deposit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // lInstcount
            // 
            this.lInstcount.BackColor = System.Drawing.Color.Transparent;
            this.lInstcount.Location = new System.Drawing.Point(400, 219);
            this.lInstcount.Name = "lInstcount";
            this.lInstcount.Size = new System.Drawing.Size(110, 20);
            this.lInstcount.Text = "instcount";
            // 
            // Instcount
            // 
            this.Instcount.Location = new System.Drawing.Point(515, 216);
            this.Instcount.Name = "Instcount";
            this.Instcount.Size = new System.Drawing.Size(220, 21);
            this.Instcount.TabIndex = 10;
            this.Instcount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // lIdate
            // 
            this.lIdate.BackColor = System.Drawing.Color.Transparent;
            this.lIdate.Location = new System.Drawing.Point(30, 249);
            this.lIdate.Name = "lIdate";
            this.lIdate.Size = new System.Drawing.Size(110, 20);
            this.lIdate.Text = "firstinst";
            // 
            // Idate
            // 
            this.Idate.Location = new System.Drawing.Point(145, 246);
            this.Idate.Name = "Idate";
            this.Idate.Size = new System.Drawing.Size(220, 21);
            this.Idate.TabIndex = 11;
            this.Idate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lFinal
            // 
            this.lFinal.BackColor = System.Drawing.Color.Transparent;
            this.lFinal.Location = new System.Drawing.Point(400, 249);
            this.lFinal.Name = "lFinal";
            this.lFinal.Size = new System.Drawing.Size(110, 20);
            this.lFinal.Text = "remaining";
            // 
            // Final
            // 
            this.Final.Location = new System.Drawing.Point(515, 246);
            this.Final.Name = "Final";
            this.Final.Size = new System.Drawing.Size(220, 21);
            this.Final.TabIndex = 12;
            this.Final.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // Grid1
            // 
            this.Grid1.BackgroundColor = System.Drawing.Color.White;
            this.Grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid1.Location = new System.Drawing.Point(30, 286);
            this.Grid1.Name = "Grid1";
            this.Grid1.Size = new System.Drawing.Size(700, 259);
            this.Grid1.TabIndex = 50;
            // 
            // listBox1
            // 
            this.listBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(760, 96);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(200, 450);
            this.listBox1.TabIndex = 51;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // New
            // 
            this.New.BackColor = System.Drawing.Color.WhiteSmoke;
            this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.New.Location = new System.Drawing.Point(30, 558);
            this.New.Name = "New";
            this.New.Size = new System.Drawing.Size(90, 30);
            this.New.TabIndex = 60;
            this.New.Text = "new";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new System.EventHandler(this.New_Click);
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Location = new System.Drawing.Point(130, 558);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(90, 30);
            this.Save.TabIndex = 61;
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Delete
            // 
            this.Delete.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Delete.Location = new System.Drawing.Point(230, 558);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(90, 30);
            this.Delete.TabIndex = 62;
            this.Delete.Text = "delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // Go
            // 
            this.Go.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Go.Location = new System.Drawing.Point(330, 558);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(90, 30);
            this.Go.TabIndex = 63;
            this.Go.Text = "go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new System.EventHandler(this.Go_Click);
            // 
            // salescontract
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.lReference);
            this.Controls.Add(this.Reference);
            this.Controls.Add(this.lEdate);
            this.Controls.Add(this.Edate);
            this.Controls.Add(this.lCproj);
            this.Controls.Add(this.Cproj);
            this.Controls.Add(this.lCunit);
            this.Controls.Add(this.Cunit);
            this.Controls.Add(this.lCpayee);
            this.Controls.Add(this.Cpayee);
            this.Controls.Add(this.lMeters);
            this.Controls.Add(this.Meters);
            this.Controls.Add(this.lPrice);
            this.Controls.Add(this.Price);
            this.Controls.Add(this.lAddval);
            this.Controls.Add(this.Addval);
            this.Controls.Add(this.lDeposit);
            this.Controls.Add(this.Deposit);
            this.Controls.Add(this.lInstcount);
            this.Controls.Add(this.Instcount);
            this.Controls.Add(this.lIdate);
            this.Controls.Add(this.Idate);
            this.Controls.Add(this.lFinal);
            this.Controls.Add(this.Final);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.New);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.Delete);
            this.Controls.Add(this.Go);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "salescontract";
            this.Text = "salescontract";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public salescontract()
        {
            InitializeComponent();
            App.Rtl(this);
            // The grid columns must exist before any row is added, since Go, SaveRec and GetRec
            // address cells 0 to 2 by position.
            ShapGrid();
            FillProj(Cproj);
            DataBase.FillType(Cpayee, "5");
            Cproj.SelectedIndexChanged += new EventHandler(Cproj_SelectedIndexChanged);
            Cunit.SelectedIndexChanged += new EventHandler(Cunit_SelectedIndexChanged);
            FillList();
        }

        /// <summary>
        /// Normalises a number for SQL text through invariant parsing and formatting, so " 12.50 "
        /// becomes "12.5"; null or unparsable text gives "0". Unlike Dbl, it ignores the current
        /// culture.
        /// </summary>
        private static string Num(string s)
        {
            double d;
            if (s != null && double.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return d.ToString(CultureInfo.InvariantCulture);
            return "0";
        }
        /// <summary>
        /// Escapes a value for a single-quoted SQL literal by doubling each quote, so it's becomes
        /// it''s; null becomes an empty string.
        /// </summary>
        private static string Quote(string s)
        {
            return s == null ? "" : s.Replace("'", "''");
        }
        private static string Sel(ComboBox c)
        {
            string s = DataBase.GetComboSelection(c);
            // An empty combo selection is written as 0, which is also the payee value a freed unit
            // receives.
            return s == "" ? "0" : s;
        }

        /// <summary>
        /// Parses with the current culture and yields 0 for empty or unparsable text, so blank
        /// fields count as zero in the sums.
        /// </summary>
        private static double Dbl(string s)
        {
            double d;
            double.TryParse(s, out d);
            return d;
        }
        private void FillProj(ComboBox c)
        {
            // Only projects with id 0 are offered; each item shows the description and carries the
            // ref as its key.
            List<List<string>> rs = DataAccess.ExecQuary("select ref,descx from projectd where id=0 order by ref", App.DataName);
            for (int i = 1; i < rs.Count; i++) c.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][1]));
        }
        // The units that the project screen made for sale: its apartments and parking places (phased rows).
        private string UnitsOf(string proj)
        {
            // The labels are looked up in the current language and quoted, so a unit matches only
            // when its typed value holds the same label text; proj goes in unquoted.
            return " where ref=" + proj + " and (typed='" + Quote(Dictionary.GetProgLabel("apart")) + "' or typed='" + Quote(Dictionary.GetProgLabel("park")) + "')";
        }private void ShapGrid()
        {
            int c;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("date"));
            Grid1.Columns[c].Width = 100;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("amount"));
            Grid1.Columns[c].Width = 100;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("chkno"));
            Grid1.Columns[c].Width = 150;
        }
        private void FillList()
        {
            listBox1.Items.Clear();
            // Lists saved contracts with id 0 as unit ref plus client name. The contract ref is
            // passed as both keys, so the list handler reads it from Ref.
            List<List<string>> rs = DataAccess.ExecQuary("select ref,uref,pdescx from apart where id=0 order by ref", App.DataName);
            for (int i = 1; i < rs.Count; i++) listBox1.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][1] + " " + rs[i][2]));
        }
        private void Cproj_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The unit list is rebuilt on every project change, and GetRec relies on this by
            // selecting the project before the unit.
            Cunit.Items.Clear();
            Cunit.Text = "";
            if (Cproj.SelectedItem == null) return;
            List<List<string>> rs = DataAccess.ExecQuary("select serial,uref,descx,meters,price from phased" + UnitsOf(Sel(Cproj)) + " order by uref", App.DataName);
            for (int i = 1; i < rs.Count; i++)
            {
                Item it = new Item(rs[i][0], rs[i][1], rs[i][1] + " " + rs[i][2]);
                it.Qty = rs[i][3];
                it.Price = rs[i][4];
                Cunit.Items.Add(it);
            }
        }
        private void Cunit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a new contract, one with an empty reference, takes the unit's meters and price.
            // GetRec sets the reference before selecting the unit, so the values it loads are not
            // overwritten.
            if (Cunit.SelectedItem == null || Reference.Text != "") return;
            Item u = (Item)Cunit.SelectedItem;
            Meters.Text = u.Qty;
            Price.Text = u.Price;
        }
        // Amount = meters x price + additions; what is left after the deposit is paid in equal instalments.
        private double Calc()
        {
            // For example, 100 meters at 50 plus 2000 additions gives 7000; with a 1000 deposit,
            // Final shows 6000. The amount is returned, not the rest.
            double amount = Dbl(Meters.Text) * Dbl(Price.Text) + Dbl(Addval.Text);
            double rest = amount - Dbl(Deposit.Text);
            Final.Text = rest.ToString(App.Format);
            return amount;
        }
        private void Go_Click(object sender, EventArgs e)
        {
            // Lays out the instalments: one a month from the first date, the last taking what rounding leaves.
            Grid1.Rows.Clear();
            Calc();
            // The count is truncated, so 2.7 becomes 2; below 1 the grid stays empty, although
            // Calc has already updated Final.
            int n = (int)Dbl(Instcount.Text);
            double rest = Dbl(Meters.Text) * Dbl(Price.Text) + Dbl(Addval.Text) - Dbl(Deposit.Text);
            if (n < 1) return;
            // With rest 1000 over 3, the first two rows get 333.33 and the last gets 1000 - 666.66
            // = 333.34, so the rows add back to rest.
            double v = Math.Round(rest / n, 2);
            for (int i = 0; i < n; i++)
            {
                int r = Grid1.Rows.Add();
                // AddMonths keeps the day where it can and clamps it to the month's end, so a
                // first date of 31 January is followed by the last day of February. The cheque
                // number cell is left for the user.
                Grid1.Rows[r].Cells[0].Value = Idate.Value.AddMonths(i).ToShortDateString();
                Grid1.Rows[r].Cells[1].Value = (i == n - 1 ? rest - v * (n - 1) : v).ToString(CultureInfo.InvariantCulture);
            }
        }
        private void Clear()
        {
            // Reference is left untouched: New_Click clears it before calling here, and GetRec
            // sets it afterwards.
            Edate.Value = DateTime.Now;
            Idate.Value = DateTime.Now;
            Cproj.SelectedIndex = -1; Cproj.Text = "";
            Cunit.Items.Clear(); Cunit.Text = "";
            Cpayee.SelectedIndex = -1; Cpayee.Text = "";
            Meters.Text = ""; Price.Text = ""; Addval.Text = ""; Deposit.Text = ""; Instcount.Text = ""; Final.Text = "";
            Grid1.Rows.Clear();
        }
        public void SaveRec()
        {
            // Calc also refreshes Final. Here total excludes additions, while amount includes
            // them, and rest is what the instalments cover.
            double amount = Calc();
            double total = Dbl(Meters.Text) * Dbl(Price.Text);
            double rest = amount - Dbl(Deposit.Text);
            int n = (int)Dbl(Instcount.Text);
            // A unit must be selected, which Save_Click checks before calling.
            Item u = (Item)Cunit.SelectedItem;
            if (Reference.Text == "")
            {
                // A new contract takes one past the highest ref; if the query returns empty text,
                // numbering starts at 1.
                string mx = DataAccess.ExecVal("select max(ref)+1 from apart", App.DataName);
                Reference.Text = mx == "" ? "1" : mx;
            }
            string R = Num(Reference.Text);
            string old = DataAccess.ExecVal("select userial from apart where ref=" + R, App.DataName);
            List<string> sql = new List<string>();
            // The unit this ref held before is freed first, so moving a contract to another unit
            // releases the old one before the new one is marked below.
            if (old != "") sql.Add("update phased set payee=0 where serial=" + old);
            sql.Add("delete from apart where ref=" + R);
            // The contract row is replaced under the same ref. instval is rest divided by the
            // count, rounded to two places, or 0 when the count is 0.
            sql.Add("insert into apart(id,ref,edate,payee,pdescx,uref,userial,pref,pserial,descx,meters,price,total,addval,amount,deposit,final,instcount,instval,proj) values(0," + R + ",'" +
                Edate.Value.ToString(App.DateFormat) + "'," + Sel(Cpayee) + ",'" + Quote(Cpayee.Text) + "','" + Quote(u.Ref) + "'," + u.Serial + ",'" + Quote(Cproj.Text) + "'," + Sel(Cproj) + ",'" +
                Quote(u.Descx) + "'," + Num(Meters.Text) + "," + Num(Price.Text) + "," + total.ToString(CultureInfo.InvariantCulture) + "," + Num(Addval.Text) + "," +
                amount.ToString(CultureInfo.InvariantCulture) + "," + Num(Deposit.Text) + "," + rest.ToString(CultureInfo.InvariantCulture) + "," + n + "," +
                (n > 0 ? Math.Round(rest / n, 2) : 0).ToString(CultureInfo.InvariantCulture) + "," + Sel(Cproj) + ")");
            sql.Add("update phased set payee=" + Sel(Cpayee) + " where serial=" + u.Serial);
            // Cheques are rewritten from the grid, so rows removed from it disappear from apartchk
            // too.
            sql.Add("delete from apartchk where ref=" + R);
            for (int k = 0; k < Grid1.Rows.Count; k++)
            {
                DataGridViewRow row = Grid1.Rows[k];
                // The placeholder new row and rows without a date are skipped; payref, payid and
                // payamt start at 0 for each cheque.
                if (row.IsNewRow || Convert.ToString(row.Cells[0].Value) == "") continue;
                DateTime d = Idate.Value;
                DateTime.TryParse(Convert.ToString(row.Cells[0].Value), out d);
                sql.Add("insert into apartchk(ref,payee,pdescx,uref,userial,ddate,amount,chkno,proj,payref,payid,payamt) values(" + R + "," + Sel(Cpayee) + ",'" + Quote(Cpayee.Text) + "','" +
                    Quote(u.Ref) + "'," + u.Serial + ",'" + d.ToString(App.DateFormat) + "'," + Num(Convert.ToString(row.Cells[1].Value)) + ",'" + Quote(Convert.ToString(row.Cells[2].Value)) + "'," +
                    Sel(Cproj) + ",0,0,0)");
            }
            // All statements go to Exec in one call, in the order they were added.
            DataAccess.Exec(sql, App.DataName);
            FillList();
        }
        public void GetRec(string rf)
        {
            Clear();
            // Num keeps a non-numeric ref out of the query; when no row matches, the form stays
            // cleared.
            List<List<string>> rs = DataAccess.ExecQuary("select edate,payee,userial,proj,meters,price,addval,deposit,instcount from apart where ref=" + Num(rf), App.DataName);
            if (rs.Count < 2) return;
            Reference.Text = rf;
            try { Edate.Value = DateTime.Parse(rs[1][0]); } catch (Exception) { }
            DataBase.SetComboSelection(Cproj, rs[1][3]);
            DataBase.SetComboSelection(Cunit, rs[1][2]);
            DataBase.SetComboSelection(Cpayee, rs[1][1]);
            Meters.Text = rs[1][4]; Price.Text = rs[1][5]; Addval.Text = rs[1][6]; Deposit.Text = rs[1][7]; Instcount.Text = rs[1][8];
            Calc();
            rs = DataAccess.ExecQuary("select ddate,amount,chkno from apartchk where ref=" + Num(rf) + " order by ddate", App.DataName);
            for (int k = 1; k < rs.Count; k++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Cells[0].Value = App.AdjustDate(rs[k][0]);
                Grid1.Rows[r].Cells[1].Value = rs[k][1];
                Grid1.Rows[r].Cells[2].Value = rs[k][2];
            }
            // Cheques come back ordered by date, so the earliest one sets the first instalment
            // date.
            if (rs.Count > 1) try { Idate.Value = DateTime.Parse(rs[1][0]); } catch (Exception) { }
        }
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox1.SelectedItem != null) GetRec(((Item)listBox1.SelectedItem).Ref);
        }
        private void New_Click(object sender, EventArgs e)
        {
            Reference.Text = "";
            Clear();
        }
        private void Save_Click(object sender, EventArgs e)
        {
            // Both a unit and a client must be chosen before SaveRec runs; otherwise a message in
            // the current language is shown.
            if (Cunit.SelectedItem != null && Cpayee.SelectedItem != null) SaveRec();
            else MessageBox.Show(App.Lang == 0 ? "يجب تحديد الوحدة والعميل" : "Unit And Client Should Be Defined");
        }
        private void Delete_Click(object sender, EventArgs e)
        {
            if (Reference.Text != "" && Wind.Assert())
            {
                // Unlike SaveRec, these statements run as separate Exec calls: the unit is freed
                // first, then the contract and its cheques are deleted.
                string R = Num(Reference.Text);
                string old = DataAccess.ExecVal("select userial from apart where ref=" + R, App.DataName);
                if (old != "") DataAccess.Exec("update phased set payee=0 where serial=" + old, App.DataName);
                DataAccess.Exec("delete from apart where ref=" + R, App.DataName);
                DataAccess.Exec("delete from apartchk where ref=" + R, App.DataName);
                Reference.Text = "";
                Clear();
                FillList();
            }
        }
    }
}
