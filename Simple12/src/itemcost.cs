/*
 * Lists each item's total quantity and cost, summed from the sinvd lines of the App.TransName
 * database, together with its cost per unit, and shows the sum of all costs. The constructor
 * builds the five columns, then GetRec fills them and returns the grand total for the Total label.
 * Excel hands the filled grid to App.ShowExcel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// Cost of sales by item for the year: quantity sold and cost from the sales lines (sinvd),
    /// the unit cost, and the total cost of all items.
    /// </summary>
    public class itemcost : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private DataGridView Grid1;
        private Label label1;
        private Label Total;
        private Button Excel;

        public itemcost()
        {
            InitializeComponent();
            App.Rtl(this);
            int c = Grid1.Columns.Add("", Dictionary.GetProgLabell("code"));
            Grid1.Columns[c].Width = 80;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("name"));
            Grid1.Columns[c].Width = 260;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("qty"));
            Grid1.Columns[c].Width = 70;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("cost"));
            Grid1.Columns[c].Width = 80;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("total"));
            Grid1.Columns[c].Width = 90;
            Total.Text = GetRec().ToString(App.Format);
        }

        /// <summary>
        /// Parses with the current culture. Any text that fails to parse, such as an empty sum,
        /// counts as 0.
        /// </summary>
        static double Val(string s)
        {
            double d;
            if (double.TryParse(s, out d)) return d;
            return 0;
        }

        /// <summary>
        /// Fills the grid and returns the total cost.
        /// </summary>
        public double GetRec()
        {
            Grid1.Rows.Clear();
            double total = 0;
            List<List<string>> x = DataAccess.ExecQuary("select item,sum(qty),sum(cost) from sinvd group by item", App.TransName);
            // Index 0 of the result is skipped. Each later entry holds the item, the summed
            // quantity and the summed cost.
            for (int i = 1; i < x.Count; i++)
            {
                int r = Grid1.Rows.Add();
                Item it = Item.GetBySerial(x[i][0]);
                double qty = Val(x[i][1]), cost = Val(x[i][2]);
                Grid1.Rows[r].Cells[0].Value = it.Ref;
                Grid1.Rows[r].Cells[1].Value = it.Descx;
                // The quantity is shown exactly as the query returned it, without formatting.
                Grid1.Rows[r].Cells[2].Value = x[i][1];
                // Unit cost is cost divided by quantity, so a cost of 10 over a quantity of 4
                // gives 2.5. A zero quantity leaves the cell blank instead of dividing by zero.
                Grid1.Rows[r].Cells[3].Value = qty != 0 ? (cost / qty).ToString(App.Format) : "";
                Grid1.Rows[r].Cells[4].Value = cost.ToString(App.Format);
                total += cost;
            }
            return total;
        }

        private void Excel_Click(object sender, EventArgs e)
        {
            App.ShowExcel(Grid1);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is read-only and has no new-row line, so it holds only what GetRec writes.
        /// </summary>
        private void InitializeComponent()
        {
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.Total = new System.Windows.Forms.Label();
            this.Excel = new System.Windows.Forms.Button();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.DarkGray;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(12, 12);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(640, 52);
            this.Cap.TabIndex = 0;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(5, 6);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(300, 38);
            this.Head.TabIndex = 0;
            this.Head.Text = "salescost";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(658, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(30, 26);
            this.Cls.TabIndex = 1;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToAddRows = false;
            this.Grid1.BackgroundColor = System.Drawing.Color.White;
            this.Grid1.Location = new System.Drawing.Point(12, 72);
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            this.Grid1.Size = new System.Drawing.Size(640, 380);
            this.Grid1.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 466);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 20);
            this.label1.TabIndex = 3;
            this.label1.Text = "total";
            // 
            // Total
            // 
            this.Total.BackColor = System.Drawing.Color.White;
            this.Total.Location = new System.Drawing.Point(98, 466);
            this.Total.Name = "Total";
            this.Total.Size = new System.Drawing.Size(120, 20);
            this.Total.TabIndex = 4;
            // 
            // Excel
            // 
            this.Excel.BackColor = System.Drawing.Color.DimGray;
            this.Excel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Excel.ForeColor = System.Drawing.Color.White;
            this.Excel.Location = new System.Drawing.Point(569, 460);
            this.Excel.Name = "Excel";
            this.Excel.Size = new System.Drawing.Size(83, 46);
            this.Excel.TabIndex = 5;
            this.Excel.Text = "excel";
            this.Excel.UseVisualStyleBackColor = false;
            this.Excel.Click += new System.EventHandler(this.Excel_Click);
            // 
            // itemcost
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(694, 520);
            this.Controls.Add(this.Excel);
            this.Controls.Add(this.Total);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "itemcost";
            this.Text = "itemcost";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
