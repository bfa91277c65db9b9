/*
 * Lists, for one item, the batches that account for its current stock balance and lets the user
 * double-click one. The constructor sums the item's balance. It then walks the item's purchase
 * lines newest first, taking whole lots until the remainder fits inside one lot, and draws any
 * leftover from opening batches the same way. The clicked row becomes an Item built from the raw
 * serial, the batch and the expiry, and the caller reads it from App.Choices after the form
 * closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuaneNix
{
    /// <summary>
    /// Shows the batches that make up an item's current balance and returns the one picked through
    /// App.Choices.
    /// </summary>
    public class BatchGet : Form
    {
        private LinkLabel Cls;
        private Panel Cap;
        private Panel panel6;
        public Label Head;
        private DataGridView Grid1;
        private Panel panel1;
        /// <summary>
        /// Raw serial as given by the caller; it goes back unchanged in the returned Item, while
        /// the queries use the parsed form.
        /// </summary>
        private string Serial = "";
        /*-------------------  BatchGet  ----------------*/
        public BatchGet(string serial,string desc)
        {
            InitializeComponent();
            App.Rtl(this);
            
            this.Serial = serial;
            Head.Text = desc;

            long serialNumber;
            // A serial that is not a whole number becomes -1, so only digits ever reach the SQL
            // text.
            string key = long.TryParse(this.Serial, out serialNumber) ? serialNumber.ToString() : "-1";

            // Column order matters: gridclick reads the batch from cell 0 and the expiry from cell
            // 3 by position, and both fill loops write cells 0 to 3 in this order.
            int c = Grid1.Columns.Add("", Dictionary.GetProgLabel("batch"));
            Grid1.Columns[c].Width = 100;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabel("date"));
            Grid1.Columns[c].Width = 100;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabel("qty"));
            Grid1.Columns[c].Width = 100;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabel("expire"));
            Grid1.Columns[c].Width = 100;

            // Total stock on hand for the item, summed over its balance rows; the listed batch
            // quantities are made to add up to this amount.
            String balx= DataAccess.ExecVal("select sum(bal) from bal where serial="
            + key, App.TransName);
            // An empty result means no balance rows, and the grid stays empty.
            if (balx!="")
            {
                // bal is the part of the balance not yet assigned to a batch; each row shown
                // lowers it.
                double bal=double.Parse(balx);
                List<List<string>> datx = DataAccess.ExecQuary("select batch,date,qty,expire "+
                    "from pinvd where item="+key+" order by date desc", App.TransName);
                // Row 0 of the result holds the headers, so data starts at 1.
                for (int i=1;i<datx.Count;i++)
                {
                    double qty=double.Parse(datx[i][2]);
                    // Purchases are taken newest first until they cover the balance. For a balance
                    // of 12 and newest lots of 5 and 10, the rows show 5 and then 7.
                    if (bal<=qty)
                    {
                        // This branch ends the walk and shows only the remainder, not the full
                        // lot. A zero or negative balance also lands here on the first lot, giving
                        // one row with that value.
                        c = Grid1.Rows.Add();
                        Grid1.Rows[c].Cells[0].Value = datx[i][0];
                        Grid1.Rows[c].Cells[1].Value = App.AdjustDate(datx[i][1]);
                        Grid1.Rows[c].Cells[2].Value = bal.ToString(App.Format);
                        Grid1.Rows[c].Cells[3].Value = App.AdjustDate(datx[i][3]);
                        bal = 0;
                        break;
                    }
                    // The balance uses up this whole lot, so its full quantity is shown and
                    // subtracted.
                    c = Grid1.Rows.Add();
                    Grid1.Rows[c].Cells[0].Value  = datx[i][0];
                    Grid1.Rows[c].Cells[1].Value = App.AdjustDate(datx[i][1]);
                    Grid1.Rows[c].Cells[2].Value = qty.ToString(App.Format);
                    Grid1.Rows[c].Cells[3].Value = App.AdjustDate(datx[i][3]);
                    bal -= qty;
                }
                // Any balance still left after all purchase lines is drawn from opening batches,
                // which have no purchase date.
                if (bal>0)
                {
                    // This query has no ORDER BY, so opening batches are taken in whatever order
                    // the database returns them.
                    datx = DataAccess.ExecQuary("select batch,serial,qty,expire "+
                        "from batch where item=" + key , App.TransName);
                    for (int i = 1; i < datx.Count; i++)
                    {
                        double qty = double.Parse(datx[i][2]);
                        if (bal <= qty)
                        {
                            c = Grid1.Rows.Add();
                            Grid1.Rows[c].Cells[0].Value = datx[i][0];
                            // The date cell shows a label in place of a date.
                            Grid1.Rows[c].Cells[1].Value = Dictionary.GetProgLabel("startb");
                            Grid1.Rows[c].Cells[2].Value = bal.ToString(App.Format);
                            Grid1.Rows[c].Cells[3].Value = App.AdjustDate(datx[i][3]);
                            bal = 0;
                            break;
                        }
                        c = Grid1.Rows.Add();
                        Grid1.Rows[c].Cells[0].Value = datx[i][0];
                        Grid1.Rows[c].Cells[1].Value = Dictionary.GetProgLabel("startb");
                        Grid1.Rows[c].Cells[2].Value = qty.ToString(App.Format);
                        Grid1.Rows[c].Cells[3].Value = App.AdjustDate(datx[i][3]);
                        bal -= qty;
                    }

                }
            }
            // Double-click is the only way this form hands back a pick; closing it any other way
            // leaves App.Choices empty.
            Grid1.DoubleClick +=new EventHandler(gridclick);
            // Reset after the grid is filled; the caller reads App.Choices once the form closes.
            App.Choices = new List<Item>();

        }
        /*-------------------  GridClick  ---------------*/
        private  void gridclick(object sender, EventArgs e)
        {
            // The returned Item holds the serial, the batch from column 0 and the expiry from
            // column 3.
            if (Grid1.CurrentRow != null) {
                // Cells 0 and 3 are read by position, matching the column order set up in the
                // constructor.
                Item itx = new Item(this.Serial,Grid1.CurrentRow.Cells[0].Value.ToString(),
                    Grid1.CurrentRow.Cells[3].Value.ToString());
                App.Choices.Add(itx);
                this.Close();
            }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when it was created; the child controls are released
            // through base.Dispose.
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Cap = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(446, 4);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(36, 26);
            this.Cls.TabIndex = 363;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.DimGray;
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.panel6);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(26, 32);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(423, 49);
            this.Cap.TabIndex = 364;
            // 
            // panel6
            // 
            this.panel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel6.Location = new System.Drawing.Point(954, 5);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(32, 24);
            this.panel6.TabIndex = 13;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(3, 4);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(179, 42);
            this.Head.TabIndex = 12;
            this.Head.Tag = "";
            this.Head.Text = "batch";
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
            this.Grid1.Location = new System.Drawing.Point(31, 87);
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.Size = new System.Drawing.Size(418, 269);
            this.Grid1.TabIndex = 480;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel1.Location = new System.Drawing.Point(32, 88);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(418, 269);
            this.panel1.TabIndex = 481;
            // 
            // BatchGet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(488, 389);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "BatchGet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BatchGet";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        System.ComponentModel.IContainer components = null;
    }
}
