/*
 * Shows the detail lines of one invoice record, identified by an Id and Ref pair, in a grid on a
 * borderless form. The constructor first builds the six columns through ShapGrid. It then reads
 * the record's date and its item rows. For each row it fills the item's ref, the description, the
 * balance at that date, the quantity, the current balance and a derived figure.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;

namespace QuaneNix
{
    public class InvBro : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.DataGridView Grid1;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.Label label1;
        private System.ComponentModel.IContainer components = null;
        public InvBro(string Id, string Ref )
        {
            InitializeComponent();
            App.Rtl(this);

            ShapGrid();

            // Each key is parsed and re-formatted with the invariant culture, so only a plain
            // integer string is concatenated into the SQL text. Non-numeric input throws
            // FormatException before any query runs.
            Id = long.Parse(Id, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture);
            Ref = long.Parse(Ref, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture);

            string dd = DataAccess.ExecVal("select date from pinv where  id=" + Id + " and ref=" + Ref, App.TransName);
            // DateTime.Parse uses the current culture to read the stored date string.
            DateTime date = DateTime.Parse(dd);

            List<List<string>> kok = DataAccess.ExecQuary("select item,descx,qty from pinvd where id="+Id+ " and ref="+Ref, App.TransName);

            // The loop starts at 1, so index 0 of the ExecQuary result is never turned into a grid
            // row.
            for (int i = 1; i < kok.Count; i++)
            {
                int x = Grid1.Rows.Add();
                Grid1.Rows[x].Cells[0].Value = DataAccess.ExecVal("select ref from enterprise where serial=" + kok[i][0] , App.DataName);
                Grid1.Rows[x].Cells[1].Value = kok[i][1];
                Grid1.Rows[x].Cells[2].Value = Item.GetBalAt(kok[i][0], date);
                Grid1.Rows[x].Cells[3].Value = kok[i][2];
                Grid1.Rows[x].Cells[4].Value = Item.GetBalA(kok[i][0]);
                // The last cell is before plus quantity minus current stock. For example, before
                // 10, qty 5 and stock 12 give 3. The cell values are read back as strings and
                // parsed in the current culture.
                Grid1.Rows[x].Cells[5].Value = (double.Parse(Grid1.Rows[x].Cells[2].Value.ToString()) + double.Parse(Grid1.Rows[x].Cells[3].Value.ToString()) - double.Parse(Grid1.Rows[x].Cells[4].Value.ToString())).ToString();

            }
        }


        /// <summary>
        /// The column order must match the cell indexes 0 to 5 used by the constructor. App.Lang 0
        /// gives the Arabic headers and any other value gives the English ones.
        /// </summary>
        private void ShapGrid()
        {
            int c;
            if (App.Lang == 0)
            {
                c = Grid1.Columns.Add("", "كود"); Grid1.Columns[c].Width = 80; 
                c = Grid1.Columns.Add("", "وصف"); Grid1.Columns[c].Width = 320;
                c = Grid1.Columns.Add("", "قبل"); Grid1.Columns[c].Width = 80;  
                c = Grid1.Columns.Add("", "كمية"); Grid1.Columns[c].Width = 80;
                c = Grid1.Columns.Add("", "رصيد"); Grid1.Columns[c].Width = 80; 
                c = Grid1.Columns.Add("", "مباع"); Grid1.Columns[c].Width = 80;
                
            }
            else
            {
                c = Grid1.Columns.Add("", "Ref"); Grid1.Columns[c].Width = 80;
                c = Grid1.Columns.Add("", "Description"); Grid1.Columns[c].Width = 320;
                c = Grid1.Columns.Add("", "Before"); Grid1.Columns[c].Width = 80;
                c = Grid1.Columns.Add("", "Qty"); Grid1.Columns[c].Width = 80;
                c = Grid1.Columns.Add("", "Stock"); Grid1.Columns[c].Width = 80;
                c = Grid1.Columns.Add("", "Sold"); Grid1.Columns[c].Width = 80;

            }
        }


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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DarkGray;
            this.panel1.Controls.Add(this.Cls);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.Grid1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(750, 514);
            this.panel1.TabIndex = 0;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(718, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(29, 24);
            this.Cls.TabIndex = 438;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(252, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(168, 17);
            this.label1.TabIndex = 437;
            this.label1.Tag = "إستعراض فاتورة";
            this.label1.Text = "Invoice Browse";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Grid1
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.Grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.BackgroundColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.Grid1.ColumnHeadersHeight = 40;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.Grid1.EnableHeadersVisualStyles = false;
            this.Grid1.Location = new System.Drawing.Point(31, 40);
            this.Grid1.MultiSelect = false;
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Teal;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Courier New", 9.75F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.Height = 40;
            this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid1.Size = new System.Drawing.Size(688, 444);
            this.Grid1.TabIndex = 436;
            this.Grid1.Tag = "";
            this.Grid1.Text = "dataGridView1";
            // 
            // InvBro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(750, 514);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "InvBro";
            this.Text = "InvBro";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
