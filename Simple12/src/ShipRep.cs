/*
 * Builds a first-in, first-out profit report for each sold item and shows it in Grid1. Go_Click
 * calls GetItems, which calls SetItem once for each distinct item found in sinvd and updates a
 * Monitor progress window as it goes. SetItem makes a list of Ship lots: the opening balance
 * first, then purchases by date. It lets the item's sales, taken in date order, consume those
 * lots, then writes a heading row and one row per lot. The constructor builds Grid1's ten columns
 * in a fixed order, and SetItem fills cells by those indices, so the two must change together.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Data.OleDb;
using QuaneNix;
namespace Simple12
{
    public class ShipRep : Form
    {
        private Panel Cap;
        private Button Excel;
        private Button Options;
        private Button Print;
        private Button Go;
        private Label Head;
        private DataGridView Grid1;
        private IContainer components = null;
        private Panel panel4;
        private DataGridView RepGridx;
        private LinkLabel Cls;
        
        public ShipRep()
        {
            InitializeComponent();
            App.Rtl(this);
            // Columns are added in this order to get indices 0 to 9, which SetItem writes to by
            // position. Adding, removing or reordering a column here shifts every cell SetItem
            // fills. Each column's name is empty, and its header text comes from
            // Dictionary.GetProgLabel.
            int IND = Grid1.Columns.Add("", Dictionary.GetProgLabel("code"));
            Grid1.Columns[IND].Width = 70;
            IND = Grid1.Columns.Add("", Dictionary.GetProgLabel("name"));
            Grid1.Columns[IND].Width = 250;
            IND = Grid1.Columns.Add("", Dictionary.GetProgLabel("date"));
            Grid1.Columns[IND].Width = 90;
            IND = Grid1.Columns.Add("", Dictionary.GetProgLabel("qty"));
            Grid1.Columns[IND].Width = 70;
            IND = Grid1.Columns.Add("", Dictionary.GetProgLabel("price"));
            Grid1.Columns[IND].Width = 70;
            IND = Grid1.Columns.Add("", Dictionary.GetProgLabel("total"));
            Grid1.Columns[IND].Width = 70;
            IND = Grid1.Columns.Add("", Dictionary.GetProgLabel("sold"));
            Grid1.Columns[IND].Width = 70;
            IND = Grid1.Columns.Add("", Dictionary.GetProgLabel("value"));
            Grid1.Columns[IND].Width = 70;
            IND = Grid1.Columns.Add("", Dictionary.GetProgLabel("cost"));
            Grid1.Columns[IND].Width = 70;
            IND = Grid1.Columns.Add("", Dictionary.GetProgLabel("profit"));
            Grid1.Columns[IND].Width = 70;
        }
        private void GetItems()
        {
            // Clearing first makes each Go run replace the previous report rather than append to
            // it.
            Grid1.Rows.Clear();
            // The Monitor window serves as a progress display; only its label1 is updated during
            // the run.
            Monitor F = new Monitor();
            F.Show();
            F.TopMost = true;
            // Items come from sinvd, so only items with at least one sale are reported. This query
            // uses App.TransName, while item details are looked up through App.DataName.
            List<List<string>> DATA = DataAccess.ExecQuary("select distinct item from sinvd", App.TransName);
            // Row 0 of each ExecQuary result is skipped here and in SetItem; data rows start at
            // index 1.
            for (int i = 1; i < DATA.Count; i++)
            {
                // Row 1 of the enterprise result gives the item code in column 0 and the
                // description in column 1.
                List<List<string>> DATA1 = DataAccess.ExecQuary("select ref,descx from enterprise where serial=" + DATA[i][0], App.DataName);
                // Items in sinvd with no matching enterprise record are left out of the report.
                if (DATA1.Count > 1)
                {
                    SetItem(DATA[i][0], DATA1[1][0], DATA1[1][1]);
                    F.label1.Text = "Processing " + i.ToString() + "/" + DATA.Count.ToString();
                    // Refresh repaints the label at once, because the loop runs on the UI thread.
                    F.label1.Refresh();
                }
            }
            // Closes the progress window after the last item is processed.
            F.Close();
        }
        /// <summary>
        /// Builds the lots for one item, matches its sales against them, and appends the item's
        /// rows to Grid1.
        /// </summary>
        private void SetItem(string ser, string code, string desc)
        {
            // The index order of COL is the consumption order: the opening lot, then purchases.
            List<Ship> COL = new List<Ship>();
            List<List<string>> DATA = DataAccess.ExecQuary("select start,sprice from bal where serial=" + ser, App.TransName);
            if (DATA.Count > 1)
            {
                // The opening lot is added only when both its quantity and its price are present;
                // double.Parse would throw on an empty field.
                if (DATA[1][0] != "" & DATA[1][1] != "")
                {
                    // The opening balance becomes the first lot, dated the first of January of the
                    // year taken from App.TransName, so it is consumed before any purchase.
                    COL.Add(new Ship("01/01/" + App.TransName, double.Parse(DATA[1][0]), double.Parse(DATA[1][1])));
                }
            }
            // Purchase dates go through App.AdjustDate before they are stored and later shown in
            // column 2. The opening lot's date does not.
            DATA = DataAccess.ExecQuary("select date,qty,price from pinvd where item=" + ser + " order by date", App.TransName);
            for (int i = 1; i < DATA.Count; i++)
            {
                COL.Add(new Ship(App.AdjustDate(DATA[i][0]), double.Parse(DATA[i][1]), double.Parse(DATA[i][2])));
            }
            // Ordering sales by date makes earlier sales consume earlier lots.
            DATA = DataAccess.ExecQuary("select date,qty,price,ref,id from sinvd where item=" + ser + " order by date", App.TransName);
            for (int i = 1; i < DATA.Count; i++)
            {
                // DoEvents keeps the form and the progress monitor responsive during the long
                // matching loop.
                Application.DoEvents();
                // p2 is the quantity of this sale still to be placed; it shrinks as lots fill.
                double p2=double.Parse(DATA[i][1]);
                double price = double.Parse(DATA[i][2]);
                // If the sale is larger than all remaining stock, the excess is not recorded in
                // any lot.
                for (int j = 0; j < COL.Count; j++)
                {
                    // A lot whose Sold has reached Qty takes nothing more and is skipped.
                    if (COL[j].Sold < COL[j].Qty)
                    {
                        // FIFO matching: a sale consumes the oldest lot with room left; lots are
                        // ordered opening balance first, then purchases by date.
                        if (p2 <= COL[j].Qty - COL[j].Sold)
                        {
                            COL[j].Sold = COL[j].Sold + p2;
                            COL[j].Sales = COL[j].Sales + p2 * price;
                            // An exact or smaller fit ends the search, so no later lot is touched.
                            // Example: a lot with Qty 10 and Sold 2 takes a sale of 8, Sold
                            // becomes 10, and the loop stops.
                            break;
                        }
                        else
                        {
                            // A sale larger than the lot's remaining room fills that lot and
                            // carries the rest to the next lot. Example: lot Qty 10, Sold 7, sale
                            // 5 gives p3 = 3, lot Sold becomes 10, and 2 carries forward.
                            double p3 = COL[j].Qty - COL[j].Sold;
                            // The remainder moves to the next lot on the following pass of the j
                            // loop.
                            p2 = p2 - p3;
                            COL[j].Sold = COL[j].Sold + p3;
                            // Each lot's sales value uses the selling price of the sale that
                            // consumed it, so one lot can mix several sale prices.
                            COL[j].Sales = COL[j].Sales + p3 * price;
                        }
                        
                    }
                }
            }
                
            // An item with no opening lot and no purchases shows no rows at all, even though it
            // had sales.
            if (COL.Count > 0)
            {
                // A heading row with code and name comes before that item's lot rows.
                int RPT = Grid1.Rows.Add();
                Grid1.Rows[RPT].Cells[0].Value = code;
                Grid1.Rows[RPT].Cells[1].Value = desc;
                for (int j = 0; j < COL.Count; j++)
                {
                    RPT = Grid1.Rows.Add();
                    Grid1.Rows[RPT].Cells[2].Value = COL[j].Date;
                    Grid1.Rows[RPT].Cells[3].Value = COL[j].Qty.ToString(App.Format);
                    Grid1.Rows[RPT].Cells[4].Value = COL[j].Price.ToString(App.Format);
                    // Column 5 is the lot's full purchase value, Qty times Price. Example: 10 at
                    // 2.5 gives 25.
                    Grid1.Rows[RPT].Cells[5].Value = (COL[j].Qty * COL[j].Price).ToString(App.Format);
                    Grid1.Rows[RPT].Cells[6].Value = COL[j].Sold.ToString(App.Format);                        
                    // Sales value is the total built up in the matching loop, possibly from
                    // several sale prices.
                    Grid1.Rows[RPT].Cells[7].Value = COL[j].Sales.ToString(App.Format);
                    // Cost is the sold quantity at the lot's purchase price; profit is sales value
                    // minus that cost. Example: Sold 4 at Price 2.5 with Sales 14 gives cost 10
                    // and profit 4.
                    Grid1.Rows[RPT].Cells[8].Value = (COL[j].Sold * COL[j].Price).ToString(App.Format);
                    Grid1.Rows[RPT].Cells[9].Value = (COL[j].Sales - (COL[j].Sold * COL[j].Price)).ToString(App.Format);
                }
            }
        }
        private void Go_Click(object sender, EventArgs e)
        {
            // Disabling Go stops the DoEvents calls in SetItem from letting a second click start
            // GetItems again while a run is in progress.
            Go.Enabled = false;
            try
            {
                GetItems();
            }
            finally
            {
                // Running this in finally turns the button back on even when an exception escapes
                // GetItems.
                Go.Enabled = true;
            }
        }
        protected override void Dispose(bool disposing)
        {
            // components stays null in the code shown, so only base.Dispose does any work here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Lays out the form. Grid1 is read-only, selects full rows and allows no user-added rows.
        /// Grid1, panel4 and RepGridx share nearly the same position and size. Controls added
        /// earlier sit higher in the z-order, so Grid1 is drawn above panel4 and RepGridx.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cap = new System.Windows.Forms.Panel();
            this.Excel = new System.Windows.Forms.Button();
            this.Options = new System.Windows.Forms.Button();
            this.Print = new System.Windows.Forms.Button();
            this.Go = new System.Windows.Forms.Button();
            this.Head = new System.Windows.Forms.Label();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.RepGridx = new System.Windows.Forms.DataGridView();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepGridx)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.Controls.Add(this.Excel);
            this.Cap.Controls.Add(this.Options);
            this.Cap.Controls.Add(this.Print);
            this.Cap.Controls.Add(this.Go);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(20, 21);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(936, 58);
            this.Cap.TabIndex = 1;
            // 
            // Excel
            // 
            this.Excel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Excel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Excel.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Excel.FlatAppearance.BorderSize = 0;
            this.Excel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Excel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Excel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Excel.ForeColor = System.Drawing.Color.White;
            this.Excel.Location = new System.Drawing.Point(761, 6);
            this.Excel.Name = "Excel";
            this.Excel.Size = new System.Drawing.Size(80, 46);
            this.Excel.TabIndex = 500;
            this.Excel.Tag = "إكسيل";
            this.Excel.Text = "excel";
            this.Excel.UseVisualStyleBackColor = false;
            // 
            // Options
            // 
            this.Options.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Options.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Options.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Options.FlatAppearance.BorderSize = 0;
            this.Options.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Options.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Options.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Options.ForeColor = System.Drawing.Color.White;
            this.Options.Location = new System.Drawing.Point(845, 6);
            this.Options.Name = "Options";
            this.Options.Size = new System.Drawing.Size(80, 46);
            this.Options.TabIndex =501;
            this.Options.Tag = "إختيار";
            this.Options.Text = "options";
            this.Options.UseVisualStyleBackColor = false;
            // 
            // Print
            // 
            this.Print.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Print.FlatAppearance.BorderSize = 0;
            this.Print.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Print.ForeColor = System.Drawing.Color.White;
            this.Print.Location = new System.Drawing.Point(677, 6);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(80, 46);
            this.Print.TabIndex = 499;
            this.Print.Tag = "طباعة";
            this.Print.Text = "print";
            this.Print.UseVisualStyleBackColor = false;
            // 
            // Go
            // 
            this.Go.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Go.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Go.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Go.FlatAppearance.BorderSize = 0;
            this.Go.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Go.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Go.ForeColor = System.Drawing.Color.White;
            this.Go.Location = new System.Drawing.Point(593, 6);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(80, 46);
            this.Go.TabIndex = 498;
            this.Go.Tag = "موافق";
            this.Go.Text = "go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new System.EventHandler(this.Go_Click);
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.LightSkyBlue;
            this.Head.Location = new System.Drawing.Point(2, 3);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(313, 51);
            this.Head.TabIndex = 13;
            this.Head.Tag = "font";
            this.Head.Text = "shipment";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToAddRows = false;
            this.Grid1.BackgroundColor = System.Drawing.Color.White;
            this.Grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid1.Location = new System.Drawing.Point(23, 115);
            this.Grid1.MultiSelect = false;
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid1.Size = new System.Drawing.Size(936, 448);
            this.Grid1.TabIndex = 512;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel4.Location = new System.Drawing.Point(24, 116);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(936, 448);
            this.panel4.TabIndex = 513;
            // 
            // RepGridx
            // 
            this.RepGridx.BackgroundColor = System.Drawing.Color.White;
            this.RepGridx.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.RepGridx.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.RepGridx.DefaultCellStyle = dataGridViewCellStyle2;
            this.RepGridx.GridColor = System.Drawing.Color.Gainsboro;
            this.RepGridx.Location = new System.Drawing.Point(23, 115);
            this.RepGridx.Name = "RepGridx";
            this.RepGridx.RowHeadersVisible = false;
            this.RepGridx.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.RepGridx.Size = new System.Drawing.Size(936, 448);
            this.RepGridx.TabIndex = 514;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(963, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(34, 27);
            this.Cls.TabIndex = 515;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ShipRep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.RepGridx);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ShipRep";
            this.Text = "ShipRep";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepGridx)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
