/*
 * Edits contractor contracts stored under id 0. The list holds the saved contracts, and choosing
 * one loads its header from projcontracts and its works from projcontractsd. Editing a grid cell,
 * loading and saving all run Calc, which rewrites each line's total and the Total and Amount
 * labels. Saving deletes and re-inserts the header and all work lines under the same ref. Delete
 * removes the rows of both tables for that ref.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;
using System.Globalization;

namespace Simple12
{
    /// <summary>
    /// A contractor's contract on a real-estate project (projcontracts in App.DataName: contractor, dates,
    /// total, taxes and amount) with its works (projcontractsd: code, description, quantity, price, total).
    /// </summary>
    public class realcontracts : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private Label lReference;
        private TextBox Reference;
        private Label lDescription;
        private TextBox Description;
        private Label lCpayee;
        private ComboBox Cpayee;
        private Label lEdate;
        private DateTimePicker Edate;
        private Label lSdate;
        private DateTimePicker Sdate;
        private Label lFdate;
        private DateTimePicker Fdate;
        private Label lStax;
        private TextBox Stax;
        private Label lDtax;
        private TextBox Dtax;
        private Label lTotal;
        /// <summary>
        /// Total and Amount are labels filled only by Calc, not typed by the user.
        /// </summary>
        private Label Total;
        private Label lAmount;
        private Label Amount;
        private DataGridView Grid1;
        private ListBox listBox1;
        private Button New;
        private Button Save;
        private Button Delete;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the form and wires the list and button events; the grid's CellEndEdit handler
        /// is attached in the constructor instead.
        /// </summary>
        private void InitializeComponent()
        {
            this.Cap = new Panel();
            this.Head = new Label();
            this.Cls = new LinkLabel();
            this.lReference = new Label();
            this.Reference = new TextBox();
            this.lDescription = new Label();
            this.Description = new TextBox();
            this.lCpayee = new Label();
            this.Cpayee = new ComboBox();
            this.lEdate = new Label();
            this.Edate = new DateTimePicker();
            this.lSdate = new Label();
            this.Sdate = new DateTimePicker();
            this.lFdate = new Label();
            this.Fdate = new DateTimePicker();
            this.lStax = new Label();
            this.Stax = new TextBox();
            this.lDtax = new Label();
            this.Dtax = new TextBox();
            this.lTotal = new Label();
            this.Total = new Label();
            this.lAmount = new Label();
            this.Amount = new Label();
            this.Grid1 = new DataGridView();
            this.listBox1 = new ListBox();
            this.New = new Button();
            this.Save = new Button();
            this.Delete = new Button();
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
            this.Head.Text = "contracts";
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
            // lDescription
            // 
            this.lDescription.BackColor = System.Drawing.Color.Transparent;
            this.lDescription.Location = new System.Drawing.Point(400, 99);
            this.lDescription.Name = "lDescription";
            this.lDescription.Size = new System.Drawing.Size(110, 20);
            this.lDescription.Text = "description";
            // 
            // Description
            // 
            this.Description.Location = new System.Drawing.Point(515, 96);
            this.Description.Name = "Description";
            this.Description.Size = new System.Drawing.Size(220, 21);
            this.Description.TabIndex = 2;
            this.Description.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // lCpayee
            // 
            this.lCpayee.BackColor = System.Drawing.Color.Transparent;
            this.lCpayee.Location = new System.Drawing.Point(30, 129);
            this.lCpayee.Name = "lCpayee";
            this.lCpayee.Size = new System.Drawing.Size(110, 20);
            this.lCpayee.Text = "supplier";
            // 
            // Cpayee
            // 
            this.Cpayee.Location = new System.Drawing.Point(145, 126);
            this.Cpayee.Name = "Cpayee";
            this.Cpayee.Size = new System.Drawing.Size(220, 21);
            this.Cpayee.TabIndex = 3;
            this.Cpayee.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cpayee.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cpayee.FormattingEnabled = true;
            // 
            // lEdate
            // 
            this.lEdate.BackColor = System.Drawing.Color.Transparent;
            this.lEdate.Location = new System.Drawing.Point(400, 129);
            this.lEdate.Name = "lEdate";
            this.lEdate.Size = new System.Drawing.Size(110, 20);
            this.lEdate.Text = "date";
            // 
            // Edate
            // 
            this.Edate.Location = new System.Drawing.Point(515, 126);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(220, 21);
            this.Edate.TabIndex = 4;
            this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lSdate
            // 
            this.lSdate.BackColor = System.Drawing.Color.Transparent;
            this.lSdate.Location = new System.Drawing.Point(30, 159);
            this.lSdate.Name = "lSdate";
            this.lSdate.Size = new System.Drawing.Size(110, 20);
            this.lSdate.Text = "start";
            // 
            // Sdate
            // 
            this.Sdate.Location = new System.Drawing.Point(145, 156);
            this.Sdate.Name = "Sdate";
            this.Sdate.Size = new System.Drawing.Size(220, 21);
            this.Sdate.TabIndex = 5;
            this.Sdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lFdate
            // 
            this.lFdate.BackColor = System.Drawing.Color.Transparent;
            this.lFdate.Location = new System.Drawing.Point(400, 159);
            this.lFdate.Name = "lFdate";
            this.lFdate.Size = new System.Drawing.Size(110, 20);
            this.lFdate.Text = "end";
            // 
            // Fdate
            // 
            this.Fdate.Location = new System.Drawing.Point(515, 156);
            this.Fdate.Name = "Fdate";
            this.Fdate.Size = new System.Drawing.Size(220, 21);
            this.Fdate.TabIndex = 6;
            this.Fdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lStax
            // 
            this.lStax.BackColor = System.Drawing.Color.Transparent;
            this.lStax.Location = new System.Drawing.Point(30, 189);
            this.lStax.Name = "lStax";
            this.lStax.Size = new System.Drawing.Size(110, 20);
            this.lStax.Text = "stax";
            // 
            // Stax
            // 
            this.Stax.Location = new System.Drawing.Point(145, 186);
            this.Stax.Name = "Stax";
            this.Stax.Size = new System.Drawing.Size(220, 21);
            this.Stax.TabIndex = 7;
            this.Stax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // lDtax
            // 
            this.lDtax.BackColor = System.Drawing.Color.Transparent;
            this.lDtax.Location = new System.Drawing.Point(400, 189);
            this.lDtax.Name = "lDtax";
            this.lDtax.Size = new System.Drawing.Size(110, 20);
            this.lDtax.Text = "dtax";
            // 
            // Dtax
            // 
            this.Dtax.Location = new System.Drawing.Point(515, 186);
            this.Dtax.Name = "Dtax";
            this.Dtax.Size = new System.Drawing.Size(220, 21);
            this.Dtax.TabIndex = 8;
            this.Dtax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // lTotal
            // 
            this.lTotal.BackColor = System.Drawing.Color.Transparent;
            this.lTotal.Location = new System.Drawing.Point(30, 219);
            this.lTotal.Name = "lTotal";
            this.lTotal.Size = new System.Drawing.Size(110, 20);
            this.lTotal.Text = "total";
            // 
            // Total
            // 
            this.Total.Location = new System.Drawing.Point(145, 216);
            this.Total.Name = "Total";
            this.Total.Size = new System.Drawing.Size(220, 21);
            this.Total.TabIndex = 9;
            this.Total.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // lAmount
            // 
            this.lAmount.BackColor = System.Drawing.Color.Transparent;
            this.lAmount.Location = new System.Drawing.Point(400, 219);
            this.lAmount.Name = "lAmount";
            this.lAmount.Size = new System.Drawing.Size(110, 20);
            this.lAmount.Text = "amount";
            // 
            // Amount
            // 
            this.Amount.Location = new System.Drawing.Point(515, 216);
            this.Amount.Name = "Amount";
            this.Amount.Size = new System.Drawing.Size(220, 21);
            this.Amount.TabIndex = 10;
            this.Amount.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // Grid1
            // 
            this.Grid1.BackgroundColor = System.Drawing.Color.White;
            this.Grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid1.Location = new System.Drawing.Point(30, 256);
            this.Grid1.Name = "Grid1";
            this.Grid1.Size = new System.Drawing.Size(700, 289);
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
            // realcontracts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.lReference);
            this.Controls.Add(this.Reference);
            this.Controls.Add(this.lDescription);
            this.Controls.Add(this.Description);
            this.Controls.Add(this.lCpayee);
            this.Controls.Add(this.Cpayee);
            this.Controls.Add(this.lEdate);
            this.Controls.Add(this.Edate);
            this.Controls.Add(this.lSdate);
            this.Controls.Add(this.Sdate);
            this.Controls.Add(this.lFdate);
            this.Controls.Add(this.Fdate);
            this.Controls.Add(this.lStax);
            this.Controls.Add(this.Stax);
            this.Controls.Add(this.lDtax);
            this.Controls.Add(this.Dtax);
            this.Controls.Add(this.lTotal);
            this.Controls.Add(this.Total);
            this.Controls.Add(this.lAmount);
            this.Controls.Add(this.Amount);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.New);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.Delete);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "realcontracts";
            this.Text = "realcontracts";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public realcontracts()
        {
            InitializeComponent();
            App.Rtl(this);
            // Columns must exist before any row is loaded, since GetRec and Calc address cells 0
            // to 4.
            ShapGrid();
            DataBase.FillType(Cpayee, "4");
            Grid1.CellEndEdit += new DataGridViewCellEventHandler(Grid1_CellEndEdit);
            FillList();
        }

        private static string Num(string s)
        {
            double d;
            // Trims and parses with the invariant culture, so " 12.50 " gives "12.5" while "1,5"
            // or null gives "0".
            if (s != null && double.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return d.ToString(CultureInfo.InvariantCulture);
            return "0";
        }
        private static string Quote(string s)
        {
            return s == null ? "" : s.Replace("'", "''");
        }
        private static string Sel(ComboBox c)
        {
            string s = DataBase.GetComboSelection(c);
            // An empty selection becomes "0" so the unquoted payee value is never blank.
            return s == "" ? "0" : s;
        }

        private void FillList()
        {
            listBox1.Items.Clear();
            // Only contracts with id 0 are listed; data rows start at index 1 of the result.
            List<List<string>> rs = DataAccess.ExecQuary("select ref,descx from projcontracts where id=0 order by ref", App.DataName);
            for (int i = 1; i < rs.Count; i++)
                listBox1.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][1]));
        }
        private void Clear()
        {
            Reference.Text = "";
            Description.Text = "";
            // Text is cleared too, since typed combo text would otherwise remain and be saved as
            // pdesc.
            Cpayee.SelectedIndex = -1; Cpayee.Text = "";
            Edate.Value = DateTime.Now;
            Sdate.Value = DateTime.Now;
            Fdate.Value = DateTime.Now;
            Stax.Text = "";
            Dtax.Text = "";
            Grid1.Rows.Clear();
        }
        public void SaveRec()
        {
            if (Reference.Text == "")
            {
                // A new contract takes max(ref)+1 within id 0, e.g. 8 gives 9; an empty result
                // gives 1.
                string mx = DataAccess.ExecVal("select max(ref)+1 from projcontracts where id=0", App.DataName);
                Reference.Text = mx == "" ? "1" : mx;
            }
            // A non-numeric ref turns into 0 here, so the rows are written under ref 0.
            string R = Num(Reference.Text);
            List<string> sql = new List<string>();
            sql.Add("delete from projcontracts where ref=" + R + " and id=0");
            // Calc runs while this string is built, before Amount.Text is read, so the stored
            // amount reflects the current grid and taxes; pdesc takes the combo's visible text.
            sql.Add("insert into projcontracts(ref,descx,payee,[date],sdate,edate,stax,dtax,pdesc,total,atax,amount,id,curr,rate) values(" + R + "," + "'" + Quote(Description.Text) + "'" + "," + Sel(Cpayee) + "," + "'" + Edate.Value.ToString(App.DateFormat) + "'" + "," + "'" + Sdate.Value.ToString(App.DateFormat) + "'" + "," + "'" + Fdate.Value.ToString(App.DateFormat) + "'" + "," + Num(Stax.Text) + "," + Num(Dtax.Text) + "," + "'" + Quote(Cpayee.Text) + "'" + "," + Calc().ToString(CultureInfo.InvariantCulture) + "," + "0" + "," + Num(Amount.Text) + "," + "0" + "," + "0" + "," + "1" + ")");
            // All work lines are dropped and rewritten, so removed grid rows disappear from the
            // table.
            sql.Add("delete from projcontractsd where ref=" + R + " and id=0");
            for (int k = 0; k < Grid1.Rows.Count; k++)
            {
                // Rows with an empty description are not saved, whatever their quantity or price.
                if (Grid1.Rows[k].IsNewRow || Convert.ToString(Grid1.Rows[k].Cells[1].Value) == "") continue;
                // Each line copies the header's payee and its start and end dates.
                sql.Add("insert into projcontractsd(ref,id,code,descx,qty,price,total,payee,sdate,edate,curr,rate) values(" + R + "," + "0" + "," + "'" + Quote(Convert.ToString(Grid1.Rows[k].Cells[0].Value)) + "'" + "," + "'" + Quote(Convert.ToString(Grid1.Rows[k].Cells[1].Value)) + "'" + "," + Num(Convert.ToString(Grid1.Rows[k].Cells[2].Value)) + "," + Num(Convert.ToString(Grid1.Rows[k].Cells[3].Value)) + "," + Num(Convert.ToString(Grid1.Rows[k].Cells[4].Value)) + "," + Sel(Cpayee) + "," + "'" + Sdate.Value.ToString(App.DateFormat) + "'" + "," + "'" + Fdate.Value.ToString(App.DateFormat) + "'" + "," + "0" + "," + "1" + ")");
            }
            DataAccess.Exec(sql, App.DataName);
            FillList();
        }
        public void GetRec(string rf)
        {
            // Clearing first leaves a blank form when the ref is not found.
            Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select descx,payee,[date],sdate,edate,stax,dtax from projcontracts where ref=" + Num(rf) + " and id=0", App.DataName);
            // More than one result row means the contract exists.
            if (rs.Count > 1)
            {
                Reference.Text = rf;
                Description.Text = rs[1][0];
                DataBase.SetComboSelection(Cpayee, rs[1][1]);
                // A date that fails to parse keeps today's value from Clear.
                try { Edate.Value = DateTime.Parse(rs[1][2]); } catch (Exception) { }
                try { Sdate.Value = DateTime.Parse(rs[1][3]); } catch (Exception) { }
                try { Fdate.Value = DateTime.Parse(rs[1][4]); } catch (Exception) { }
                Stax.Text = rs[1][5];
                Dtax.Text = rs[1][6];
                rs = DataAccess.ExecQuary("select code,descx,qty,price,total from projcontractsd where ref=" + Num(rf)  + " and id=0", App.DataName);
                for (int k = 1; k < rs.Count; k++)
                {
                    int r = Grid1.Rows.Add();
                    for (int c = 0; c < 5; c++) Grid1.Rows[r].Cells[c].Value = rs[k][c];
                }
                // Replaces the loaded line totals with quantity times price and refreshes Total
                // and Amount.
                Calc();
            }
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
            if (Description.Text != "") SaveRec(); else MessageBox.Show(App.Lang == 0 ? "يجب تحديد البيانات" : "Data Should Be Entered");
        }
        private void Delete_Click(object sender, EventArgs e)
        {
            // Needs a loaded reference and a true result from Wind.Assert; header and lines are
            // removed in two separate calls.
            if (Reference.Text != "" && Wind.Assert())
            {
                DataAccess.Exec("delete from projcontracts where ref=" + Num(Reference.Text) + " and id=0", App.DataName);
                DataAccess.Exec("delete from projcontractsd where ref=" + Num(Reference.Text) + " and id=0", App.DataName);
                Reference.Text = "";
                Clear();
                FillList();
            }
        }

        private static double Dbl(string s)
        {
            double d;
            // A failed parse leaves d at 0, with the current culture, so blank or bad cells count
            // as zero.
            double.TryParse(s, out d);
            return d;
        }private void ShapGrid()
        {
            // Column indices 0 to 4 are code, description, qty, price and total; total is
            // read-only because Calc writes it.
            int c;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("code"));
            Grid1.Columns[c].Width = 100;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("description"));
            Grid1.Columns[c].Width = 250;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("qty"));
            Grid1.Columns[c].Width = 70;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("price"));
            Grid1.Columns[c].Width = 80;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("total"));
            Grid1.Columns[c].Width = 90;
            Grid1.Columns[c].ReadOnly = true;
        }
        private void Grid1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            Calc();
        }
        // Each work's total is quantity x price; the contract's amount is their sum plus sales tax less deducted tax.
        private double Calc()
        {
            double t = 0;
            for (int k = 0; k < Grid1.Rows.Count; k++)
            {
                // The grid's blank entry row is skipped.
                if (Grid1.Rows[k].IsNewRow) continue;
                double v = Dbl(Convert.ToString(Grid1.Rows[k].Cells[2].Value)) * Dbl(Convert.ToString(Grid1.Rows[k].Cells[3].Value));
                Grid1.Rows[k].Cells[4].Value = v.ToString(CultureInfo.InvariantCulture);
                t += v;
            }
            Total.Text = t.ToString(App.Format);
            // Amount is written invariant so Num can parse it when SaveRec stores it; Total uses
            // App.Format for display.
            Amount.Text = (t + Dbl(Stax.Text) - Dbl(Dtax.Text)).ToString(CultureInfo.InvariantCulture);
            // Returns the pre-tax sum, which SaveRec stores as total.
            return t;
        }
    }
}
