/*
 * Shows the service history of one serial number in a borderless form. Typing a client ref in
 * Pcode loads that client's items from serhist into Products as description:serial entries and
 * selects the first one, whose serial is then copied into Serial. Each change of Serial clears the
 * form, then refills the dates and supplier, the guarantee and contract periods in Grid2, and the
 * matching calls in Grid1. Query results are read from row 1 on, so a count above one means a
 * match was found. Psearch offers another way to fill Pcode, through a search dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    public class SerialRep : Form
    {
        private LinkLabel Cls;
        private Panel Cap;
        private Label Head;
        public DataGridView Grid1;
        private Panel panel4;
        public DataGridView Grid2;
        private Panel panel1;
        public TextBox Pcode;
        private Label label19;
        private TextBox Pdescription;
        private Button Psearch;
        public TextBox Serial;
        private Label label3;
        private ComboBox Products;
        private Label label1;
        private Label Pdate;
        private Label Supplier;
        private Label label5;
        private Label Sdate;

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each grid has a blue panel of the same size placed one pixel lower and to the right. The
        /// panel is added to Controls after its grid, so it sits beneath it and shows only as a
        /// thin edge along the right and bottom.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle grid1CellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle grid2CellStyle = new DataGridViewCellStyle();
            this.Cls = new LinkLabel();
            this.Cap = new Panel();
            this.Head = new Label();
            this.Grid1 = new DataGridView();
            this.panel4 = new Panel();
            this.Grid2 = new DataGridView();
            this.panel1 = new Panel();
            this.Pcode = new TextBox();
            this.label19 = new Label();
            this.Pdescription = new TextBox();
            this.Psearch = new Button();
            this.Serial = new TextBox();
            this.label3 = new Label();
            this.Products = new ComboBox();
            this.label1 = new Label();
            this.Pdate = new Label();
            this.Supplier = new Label();
            this.label5 = new Label();
            this.Sdate = new Label();
            this.Cap.SuspendLayout();
            ((ISupportInitialize)this.Grid1).BeginInit();
            ((ISupportInitialize)this.Grid2).BeginInit();
            this.SuspendLayout();
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.Maroon;
            this.Cls.Location = new Point(956, 5);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(40, 33);
            this.Cls.TabIndex = 685;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Cap
            // 
            this.Cap.BackColor = Color.FromArgb(0, 113, 197);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new Point(23, 25);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(932, 56);
            this.Cap.TabIndex = 684;
            // 
            // Head
            // 
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 15.75f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
            this.Head.ForeColor = Color.PowderBlue;
            this.Head.Location = new Point(3, 1);
            this.Head.Name = "Head";
            this.Head.Size = new Size(240, 51);
            this.Head.TabIndex = 449;
            this.Head.Tag = "font";
            this.Head.Text = "sersearch";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToAddRows = false;
            this.Grid1.BackgroundColor = Color.White;
            this.Grid1.BorderStyle = BorderStyle.None;
            this.Grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grid1CellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            grid1CellStyle.BackColor = SystemColors.Window;
            grid1CellStyle.Font = new Font("Tahoma", 8f);
            grid1CellStyle.ForeColor = Color.White;
            grid1CellStyle.SelectionBackColor = SystemColors.Highlight;
            grid1CellStyle.SelectionForeColor = SystemColors.HighlightText;
            grid1CellStyle.WrapMode = DataGridViewTriState.True;
            this.Grid1.DefaultCellStyle = grid1CellStyle;
            this.Grid1.GridColor = Color.Gainsboro;
            this.Grid1.Location = new Point(23, 244);
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            this.Grid1.Size = new Size(927, 330);
            this.Grid1.TabIndex = 686;
            // 
            // panel4
            // 
            this.panel4.BackColor = Color.FromArgb(0, 113, 197);
            this.panel4.Location = new Point(24, 245);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(927, 330);
            this.panel4.TabIndex = 687;
            // 
            // Grid2
            // 
            this.Grid2.AllowUserToAddRows = false;
            this.Grid2.BackgroundColor = Color.White;
            this.Grid2.BorderStyle = BorderStyle.None;
            this.Grid2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grid2CellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            grid2CellStyle.BackColor = SystemColors.Window;
            grid2CellStyle.Font = new Font("Tahoma", 8f);
            grid2CellStyle.ForeColor = Color.White;
            grid2CellStyle.SelectionBackColor = SystemColors.Highlight;
            grid2CellStyle.SelectionForeColor = SystemColors.HighlightText;
            grid2CellStyle.WrapMode = DataGridViewTriState.True;
            this.Grid2.DefaultCellStyle = grid2CellStyle;
            this.Grid2.GridColor = Color.Gainsboro;
            this.Grid2.Location = new Point(498, 87);
            this.Grid2.Name = "Grid2";
            this.Grid2.ReadOnly = true;
            this.Grid2.RowHeadersVisible = false;
            this.Grid2.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            this.Grid2.Size = new Size(452, 151);
            this.Grid2.TabIndex = 688;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(0, 113, 197);
            this.panel1.Location = new Point(499, 88);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(452, 151);
            this.panel1.TabIndex = 689;
            // 
            // Pcode
            // 
            this.Pcode.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Pcode.Location = new Point(134, 92);
            this.Pcode.Name = "Pcode";
            this.Pcode.Size = new Size(93, 22);
            this.Pcode.TabIndex = 691;
            this.Pcode.TextChanged += new EventHandler(this.Pcode_TextChanged);
            // 
            // label19
            // 
            this.label19.BackColor = Color.Transparent;
            this.label19.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label19.ForeColor = Color.Navy;
            this.label19.Location = new Point(26, 96);
            this.label19.Name = "label19";
            this.label19.Size = new Size(100, 17);
            this.label19.TabIndex = 690;
            this.label19.Tag = "العميل";
            this.label19.Text = "client";
            // 
            // Pdescription
            // 
            this.Pdescription.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Pdescription.Location = new Point(134, 119);
            this.Pdescription.Name = "Pdescription";
            this.Pdescription.Size = new Size(350, 22);
            this.Pdescription.TabIndex = 692;
            // 
            // Psearch
            // 
            this.Psearch.BackColor = Color.DimGray;
            this.Psearch.BackgroundImageLayout = ImageLayout.Stretch;
            this.Psearch.FlatAppearance.BorderColor = Color.MediumAquamarine;
            this.Psearch.FlatAppearance.BorderSize = 0;
            this.Psearch.FlatStyle = FlatStyle.Flat;
            this.Psearch.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Psearch.ForeColor = Color.White;
            this.Psearch.Location = new Point(414, 91);
            this.Psearch.Name = "Psearch";
            this.Psearch.Size = new Size(70, 23);
            this.Psearch.TabIndex = 693;
            this.Psearch.Tag = "بحث";
            this.Psearch.Text = "search";
            this.Psearch.UseVisualStyleBackColor = false;
            this.Psearch.Click += new EventHandler(this.Psearch_Click);
            // 
            // Serial
            // 
            this.Serial.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Serial.Location = new Point(133, 170);
            this.Serial.Name = "Serial";
            this.Serial.Size = new Size(165, 22);
            this.Serial.TabIndex = 695;
            this.Serial.TextChanged += new EventHandler(this.Serial_TextChanged);
            // 
            // label3
            // 
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label3.ForeColor = Color.Navy;
            this.label3.Location = new Point(26, 173);
            this.label3.Name = "label3";
            this.label3.Size = new Size(100, 17);
            this.label3.TabIndex = 694;
            this.label3.Tag = "مسلسل";
            this.label3.Text = "serial";
            // 
            // Products
            // 
            this.Products.FlatStyle = FlatStyle.Flat;
            this.Products.FormattingEnabled = true;
            this.Products.Location = new Point(134, 144);
            this.Products.Name = "Products";
            this.Products.Size = new Size(350, 21);
            this.Products.TabIndex = 696;
            this.Products.SelectedIndexChanged += new EventHandler(this.Products_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.ForeColor = Color.Navy;
            this.label1.Location = new Point(28, 197);
            this.label1.Name = "label1";
            this.label1.Size = new Size(100, 17);
            this.label1.TabIndex = 697;
            this.label1.Tag = "مسلسل";
            this.label1.Text = "pdate";
            // 
            // Pdate
            // 
            this.Pdate.BackColor = Color.White;
            this.Pdate.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Pdate.ForeColor = Color.Navy;
            this.Pdate.Location = new Point(134, 197);
            this.Pdate.Name = "Pdate";
            this.Pdate.Size = new Size(165, 17);
            this.Pdate.TabIndex = 698;
            this.Pdate.Tag = "العميل";
            // 
            // Supplier
            // 
            this.Supplier.BackColor = Color.White;
            this.Supplier.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Supplier.ForeColor = Color.Navy;
            this.Supplier.Location = new Point(134, 220);
            this.Supplier.Name = "Supplier";
            this.Supplier.Size = new Size(350, 17);
            this.Supplier.TabIndex = 699;
            this.Supplier.Tag = "العميل";
            // 
            // label5
            // 
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label5.ForeColor = Color.Navy;
            this.label5.Location = new Point(28, 148);
            this.label5.Name = "label5";
            this.label5.Size = new Size(100, 17);
            this.label5.TabIndex = 700;
            this.label5.Tag = "مسلسل";
            this.label5.Text = "product";
            // 
            // Sdate
            // 
            this.Sdate.BackColor = Color.Transparent;
            this.Sdate.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Sdate.ForeColor = Color.Navy;
            this.Sdate.Location = new Point(250, 94);
            this.Sdate.Name = "Sdate";
            this.Sdate.Size = new Size(123, 17);
            this.Sdate.TabIndex = 701;
            this.Sdate.Tag = "العميل";
            // 
            // SerialRep
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1000, 600);
            this.Controls.Add(this.Sdate);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Supplier);
            this.Controls.Add(this.Pdate);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Products);
            this.Controls.Add(this.Serial);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Pcode);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.Pdescription);
            this.Controls.Add(this.Psearch);
            this.Controls.Add(this.Grid2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "SerialRep";
            this.Text = "SerialRep";
            this.Cap.ResumeLayout(false);
            ((ISupportInitialize)this.Grid1).EndInit();
            ((ISupportInitialize)this.Grid2).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Builds the grid columns once the layout exists. Columns.Add returns the new column's
        /// index, which is reused to set its width. Grid2 gets type, from and to; Grid1 gets ref,
        /// date, desc, sales and status, in the cell order that Serial_TextChanged fills.
        /// </summary>
        public SerialRep()
        {
            this.InitializeComponent();
            App.Rtl(this);
            int a=this.Grid2.Columns.Add("", Dictionary.GetProgLabel("type"));
            this.Grid2.Columns[a].Width = 90;
             a = this.Grid2.Columns.Add("", Dictionary.GetProgLabel("from"));
            this.Grid2.Columns[a].Width = 90;
             a = this.Grid2.Columns.Add("", Dictionary.GetProgLabel("to"));
            this.Grid2.Columns[a].Width = 90;

             a = this.Grid1.Columns.Add("", Dictionary.GetProgLabel("ref"));
            this.Grid1.Columns[a].Width = 70;
            a = this.Grid1.Columns.Add("", Dictionary.GetProgLabel("date"));
            this.Grid1.Columns[a].Width = 90;
             a = this.Grid1.Columns.Add("", Dictionary.GetProgLabel("desc"));
            this.Grid1.Columns[a].Width = 290;
             a = this.Grid1.Columns.Add("", Dictionary.GetProgLabel("sales"));
            this.Grid1.Columns[a].Width = 200;
             a = this.Grid1.Columns.Add("", Dictionary.GetProgLabel("status"));
            this.Grid1.Columns[a].Width = 90;
        }

        private void Pcode_TextChanged(object sender, EventArgs e)
        {
            // Pcode.Tag carries the client's serial for the serhist lookup. It is cleared first so
            // that a ref with no match leaves Products empty rather than showing the previous
            // client's items.
            Pcode.Tag = null;
            Pdescription.Text = "";
            Products.Items.Clear();
            Products.Text = "";
            if (Pcode.Text != "")
            {
                // Quotes are doubled so the typed ref stays a single string literal.
                List<List<string>> lst = DataAccess.ExecQuary("select serial,descx from enterprise where ref='" + Pcode.Text.Replace("'", "''") + "'", App.DataName);
                if (lst.Count > 1)
                {
                    Pcode.Tag = lst[1][0];
                    Pdescription.Text = lst[1][1];
                }
            }
            if (Pcode.Tag != null)
            {
                Products.Items.Clear();
                List<List<string>> lst = DataAccess.ExecQuary("select item,serial from serhist where client="+Pcode.Tag.ToString(), App.DataName);
                for (int i = 1; i < lst.Count; i++)
                {
                    // Each item's description needs its own query, so a client with n items costs
                    // n+1 queries.
                    string item=DataAccess.ExecVal("select descx from enterprise where serial=" + lst[i][0], App.DataName);
                    Products.Items.Add(item+":"+ lst[i][1]);
                }
                // Selecting the first entry fires Products_SelectedIndexChanged, which sets Serial
                // and so loads that item's history.
                if (Products.Items.Count > 0) Products.SelectedIndex = 0;
            }
        }

        private void Psearch_Click(object sender, EventArgs e)
        {
            // The dialog is modal. When it closes with at least one choice, writing that choice's
            // Ref into Pcode starts the same chain as typing it.
            SearchObj search = new SearchObj(5);
            search.ShowDialog();
            if (App.Choices.Count > 0) Pcode.Text = App.Choices[0].Ref;
        }

        private void Products_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Takes the second piece of a description:serial entry; for example, "Printer:1042"
            // gives "1042".
            if(Products.Text !="") Serial.Text = Products.Text.Split(char.Parse(":"))[1];
        }

        private void Serial_TextChanged(object sender, EventArgs e)
        {
            // Everything is cleared first so that an empty or unknown serial leaves no earlier
            // values on screen.
            Grid1.Rows.Clear();
            Grid2.Rows.Clear();
            Pdate.Text = "";
            Supplier.Text = "";
            Sdate.Text = "";
            if (Serial.Text != "")
            {
                string serial = Serial.Text.Replace("'", "''");
                List<List<string>> lst = DataAccess.ExecQuary("select brand,supp,pdate,sdate,client from serhist where serial='"+serial+"'", App.DataName);
                if (lst.Count > 1)
                {
                    if (Pcode.Text == "")
                    {
                        // Filling Pcode reloads Products and selects its first entry. With this
                        // handler detached, that selection cannot overwrite the serial being
                        // shown, and the finally block restores the handler even if the query
                        // throws.
                        Products.SelectedIndexChanged -= new EventHandler(this.Products_SelectedIndexChanged);
                        try
                        {
                            Pcode.Text = DataAccess.ExecVal("select ref from enterprise where serial=" + lst[1][4], App.DataName);
                        }
                        finally
                        {
                            Products.SelectedIndexChanged += new EventHandler(this.Products_SelectedIndexChanged);
                        }
                    }
                    // A nonzero supp on the next line overrides a nonzero brand; if both are "0",
                    // Supplier stays empty.
                    if(lst[1][0]!="0") Supplier.Text = DataAccess.ExecVal("select descx from itemtypes where ref=" + lst[1][0], App.DataName);
                    if (lst[1][1] != "0") Supplier.Text = DataAccess.ExecVal("select descx from enterprise where serial=" + lst[1][1], App.DataName);
                    Pdate.Text = App.AdjustDate(lst[1][2]);
                    Sdate.Text = App.AdjustDate(lst[1][3]);
                    lst = DataAccess.ExecQuary("select sdate,edate from gaurantee where serial='" + serial + "'", App.DataName);
                    // Only the first guarantee row is shown, while every contract row below is
                    // listed.
                    if (lst.Count > 1)
                    {
                        int lin = Grid2.Rows.Add();
                        Grid2.Rows[lin].Cells[0].Value = Dictionary.GetProgLabel("gaurantee");
                        Grid2.Rows[lin].Cells[1].Value = App.AdjustDate(lst[1][0]);
                        Grid2.Rows[lin].Cells[2].Value = App.AdjustDate(lst[1][1]);
                    }
                    lst = DataAccess.ExecQuary("select sdate,edate from mcontract where serial='" + serial + "'", App.DataName);
                    for (int i = 1; i < lst.Count; i++)
                    {
                        int lin = Grid2.Rows.Add();
                        Grid2.Rows[lin].Cells[0].Value = Dictionary.GetProgLabel("contract");
                        Grid2.Rows[lin].Cells[1].Value = App.AdjustDate(lst[i][0]);
                        Grid2.Rows[lin].Cells[2].Value = App.AdjustDate(lst[i][1]);
                    }
                    // Calls are read from App.TransName, not App.DataName like the other lookups.
                    lst = DataAccess.ExecQuary("select ref,edate,status,person,id from calls where serial='" + serial + "'", App.TransName);
                    for (int i = 1; i < lst.Count; i++)
                    {
                        int lin = Grid1.Rows.Add();
                        Grid1.Rows[lin].Cells[0].Value = lst[i][0];
                        Grid1.Rows[lin].Cells[1].Value = App.AdjustDate(lst[i][1]);
                        Grid1.Rows[lin].Cells[2].Value = lst[i][2];
                        Grid1.Rows[lin].Cells[3].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + lst[i][3], App.DataName);
                        // A prev of "0" shows the prev label and "1" shows done; any other value
                        // leaves pend.
                        string prev = DataAccess.ExecVal("select prev from mexec where cref=" + lst[i][0]+" and cid="+ lst[i][4], App.TransName);
                        string tx = Dictionary.GetProgLabel("pend");
                        if (prev == "0") { tx = Dictionary.GetProgLabel("prev"); }
                        if (prev == "1") { tx = Dictionary.GetProgLabel("done"); }
                        Grid1.Rows[lin].Cells[4].Value = tx;
                    }
                }
            }
        }
     }
}
