/*
 * Windows Forms screen for entering, loading, saving and deleting orders stored as item notes of
 * type "3". Each order has a header (machine, store, date, process, pieces count, comment) and a
 * grid of item lines with price, quantity and line total. The constructor builds the controls,
 * wires the grid events, fills the store and process lists and shapes the grid columns. Grid edits
 * and double-clicks fill rows and then call Calc, which keeps the line totals and the Total label
 * current. Save_Click validates through CheckData and writes an ItemNote. GetRec and Delete_Click
 * load or remove an order by its number, and all three pass the shared Id field.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using QuaneNix;
namespace Simple12
{
    /// <summary>
    /// Borderless form whose buttons sit on the Cap panel; the grid and the header fields are read
    /// back by index and by name in the methods below.
    /// </summary>
    public class Cleanord : System.Windows.Forms.Form
    {
        #region Requierd
        private System.Windows.Forms.TextBox Pdescription;
        /// <summary>
        /// Holds the machine ref typed or chosen; its Tag carries the looked-up machine serial,
        /// which Save_Click stores as the order's Tox and CheckData requires.
        /// </summary>
        private System.Windows.Forms.TextBox Pcode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// Shows the saved order number; empty means the form holds an unsaved order, which
        /// Delete_Click relies on.
        /// </summary>
        private System.Windows.Forms.Label Reference;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox Edate;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox Comment;
        /// <summary>
        /// Read-only sum of the grid's line totals, written by Calc or copied from a loaded order
        /// by GetRec.
        /// </summary>
        private System.Windows.Forms.Label Total;
        private System.Windows.Forms.Button Search;
        private System.Windows.Forms.Button Delete;
        private System.Windows.Forms.Button New;
        private System.Windows.Forms.Button Print;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox Store;
        private System.Windows.Forms.TextBox Qty;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Filled in the constructor with Item objects built from the cleanway rows; Save_Click
        /// reads the selection as the order phase.
        /// </summary>
        private System.Windows.Forms.ComboBox Cprocess;
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.LinkLabel Cls;
        public System.Windows.Forms.DataGridView Grid1;
        /// <summary>
        /// Added to the form after Grid1, so it sits below it in z-order, offset one pixel right
        /// and down at the same size, showing as a blue edge.
        /// </summary>
        private System.Windows.Forms.Panel panel4;
        /// <summary>
        /// Disposes the designer container only when called from Dispose() rather than a finalizer,
        /// then lets the base form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// SuspendLayout and BeginInit at the start pair with EndInit and ResumeLayout at the end,
        /// so the many size and location settings cause one layout pass instead of one per
        /// property.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.Store = new System.Windows.Forms.ComboBox();
            this.Pdescription = new System.Windows.Forms.TextBox();
            this.Pcode = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.Reference = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.Edate = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Cprocess = new System.Windows.Forms.ComboBox();
            this.Qty = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Search = new System.Windows.Forms.Button();
            this.Delete = new System.Windows.Forms.Button();
            this.New = new System.Windows.Forms.Button();
            this.Print = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.Comment = new System.Windows.Forms.TextBox();
            this.Total = new System.Windows.Forms.Label();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(295, 102);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 17);
            this.label1.TabIndex = 470;
            this.label1.Tag = "من مخزن";
            this.label1.Text = "fromstore";
            // 
            // Store
            // 
            this.Store.FormattingEnabled = true;
            this.Store.Location = new System.Drawing.Point(398, 99);
            this.Store.Name = "Store";
            this.Store.Size = new System.Drawing.Size(203, 21);
            this.Store.TabIndex = 472;
            // 
            // Pdescription
            // 
            this.Pdescription.Location = new System.Drawing.Point(467, 127);
            this.Pdescription.Name = "Pdescription";
            this.Pdescription.Size = new System.Drawing.Size(200, 20);
            this.Pdescription.TabIndex = 468;
            // 
            // Pcode
            // 
            this.Pcode.Location = new System.Drawing.Point(398, 127);
            this.Pcode.Name = "Pcode";
            this.Pcode.Size = new System.Drawing.Size(64, 20);
            this.Pcode.TabIndex = 467;
            this.Pcode.TextChanged += new System.EventHandler(this.Pcode_TextChanged);
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(295, 128);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 17);
            this.label2.TabIndex = 466;
            this.label2.Tag = "الآلة";
            this.label2.Text = "machine";
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(44, 101);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(100, 17);
            this.label11.TabIndex = 464;
            this.label11.Tag = "رقم";
            this.label11.Text = "num";
            // 
            // Reference
            // 
            this.Reference.BackColor = System.Drawing.Color.White;
            this.Reference.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Reference.Location = new System.Drawing.Point(148, 98);
            this.Reference.Name = "Reference";
            this.Reference.Size = new System.Drawing.Size(92, 21);
            this.Reference.TabIndex = 465;
            this.Reference.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(44, 128);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 17);
            this.label7.TabIndex = 459;
            this.label7.Tag = "تاريخ";
            this.label7.Text = "date";
            // 
            // Edate
            // 
            this.Edate.Location = new System.Drawing.Point(148, 127);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(92, 20);
            this.Edate.TabIndex = 457;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(295, 515);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 17);
            this.label4.TabIndex = 500;
            this.label4.Tag = "العملية";
            this.label4.Text = "process";
            // 
            // Cprocess
            // 
            this.Cprocess.FormattingEnabled = true;
            this.Cprocess.Location = new System.Drawing.Point(398, 512);
            this.Cprocess.Name = "Cprocess";
            this.Cprocess.Size = new System.Drawing.Size(185, 21);
            this.Cprocess.TabIndex = 501;
            // 
            // Qty
            // 
            this.Qty.Location = new System.Drawing.Point(148, 513);
            this.Qty.Name = "Qty";
            this.Qty.Size = new System.Drawing.Size(64, 20);
            this.Qty.TabIndex = 498;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(44, 514);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 17);
            this.label3.TabIndex = 497;
            this.label3.Tag = "عدد القطغ";
            this.label3.Text = "pieces";
            // 
            // Search
            // 
            this.Search.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Search.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Search.FlatAppearance.BorderSize = 0;
            this.Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Search.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Search.ForeColor = System.Drawing.Color.White;
            this.Search.Location = new System.Drawing.Point(757, 5);
            this.Search.Name = "Search";
            this.Search.Size = new System.Drawing.Size(83, 46);
            this.Search.TabIndex = 496;
            this.Search.Tag = "بحث";
            this.Search.Text = "search";
            this.Search.UseVisualStyleBackColor = false;
            this.Search.Click += new System.EventHandler(this.Search_Click);
            // 
            // Delete
            // 
            this.Delete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Delete.FlatAppearance.BorderSize = 0;
            this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Delete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Delete.ForeColor = System.Drawing.Color.White;
            this.Delete.Location = new System.Drawing.Point(843, 5);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(83, 46);
            this.Delete.TabIndex = 495;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // New
            // 
            this.New.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.New.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.New.FlatAppearance.BorderSize = 0;
            this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.New.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.New.ForeColor = System.Drawing.Color.White;
            this.New.Location = new System.Drawing.Point(499, 5);
            this.New.Name = "New";
            this.New.Size = new System.Drawing.Size(83, 46);
            this.New.TabIndex = 494;
            this.New.Tag = "جديد";
            this.New.Text = "new";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new System.EventHandler(this.New_Click);
            // 
            // Print
            // 
            this.Print.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Print.FlatAppearance.BorderSize = 0;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Print.ForeColor = System.Drawing.Color.White;
            this.Print.Location = new System.Drawing.Point(671, 5);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(83, 46);
            this.Print.TabIndex = 493;
            this.Print.Tag = "طباعة";
            this.Print.Text = "print";
            this.Print.UseVisualStyleBackColor = false;
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(585, 5);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 492;
            this.Save.Tag = "حغظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.ForeColor = System.Drawing.Color.Navy;
            this.label22.Location = new System.Drawing.Point(44, 544);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(100, 17);
            this.label22.TabIndex = 490;
            this.label22.Tag = "ملاحظات";
            this.label22.Text = "comments";
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(655, 516);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 17);
            this.label9.TabIndex = 488;
            this.label9.Tag = "إجمالي";
            this.label9.Text = "total";
            // 
            // Comment
            // 
            this.Comment.Location = new System.Drawing.Point(148, 541);
            this.Comment.Name = "Comment";
            this.Comment.Size = new System.Drawing.Size(501, 20);
            this.Comment.TabIndex = 491;
            // 
            // Total
            // 
            this.Total.BackColor = System.Drawing.Color.White;
            this.Total.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Total.Cursor = System.Windows.Forms.Cursors.No;
            this.Total.Location = new System.Drawing.Point(761, 513);
            this.Total.Name = "Total";
            this.Total.Size = new System.Drawing.Size(93, 21);
            this.Total.TabIndex = 489;
            this.Total.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Delete);
            this.Cap.Controls.Add(this.Print);
            this.Cap.Controls.Add(this.New);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Controls.Add(this.Search);
            this.Cap.Location = new System.Drawing.Point(25, 23);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(932, 56);
            this.Cap.TabIndex = 592;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.PowderBlue;
            this.Head.Location = new System.Drawing.Point(3, 1);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(240, 51);
            this.Head.TabIndex = 449;
            this.Head.Tag = "font";
            this.Head.Text = "workorders";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(957, 1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(40, 33);
            this.Cls.TabIndex = 591;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Grid1
            // 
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
            this.Grid1.Location = new System.Drawing.Point(25, 162);
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.Size = new System.Drawing.Size(932, 334);
            this.Grid1.TabIndex = 593;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel4.Location = new System.Drawing.Point(26, 163);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(932, 334);
            this.panel4.TabIndex = 594;
            // 
            // Cleanord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Store);
            this.Controls.Add(this.Pdescription);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Pcode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Cprocess);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.Reference);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.Total);
            this.Controls.Add(this.Qty);
            this.Controls.Add(this.Comment);
            this.Controls.Add(this.Edate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label22);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Cleanord";
            this.Text = "Workord";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// Never assigned in this class, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion
        /// <summary>
        /// Order id passed to ItemNote, GetTrans and DeleteNote; it starts as "0" and is not reset
        /// by Clear or New_Click.
        /// </summary>
        public string Id = "0";
        public Cleanord()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it works on the controls that call creates.
            App.Rtl(this);    
            // Grid handlers are attached here rather than in InitializeComponent; both end by
            // calling Calc.
            Grid1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(GridEdit);
            Grid1.DoubleClick += new System.EventHandler(GridDblClick);
            // Default date uses the current culture's short format, which Save_Click later reads
            // back with DateTime.Parse under the same culture.
            Edate.Text = DateTime.Now.ToShortDateString();
            DataBase.FillType(Store, "1");
            // Must run before any row is added, since Calc, Save_Click and GetRec all assume the
            // five columns exist.
            ShapGrid();
            List<List<String>> rs = DataAccess.ExecQuary("select ref,descx,descy from cleanway", App.DataName);
            // Starts at 1 because row 0 of the ExecQuary result is taken as the header row; only
            // the rows after it are processes.
            for (int i = 1; i < rs.Count; i++)
            {
                // The ref column is passed as both of the first two Item arguments.
                Item it = new Item(rs[i][0], rs[i][0], rs[i][1]);
                // The combo holds Item objects, not strings, so DataBase.GetComboSelection and
                // SetComboSelection work through them.
                Cprocess.Items.Add(it);
            }
        }
        /// <summary>
        /// Recomputes each line total as qty times price and the grand total. Example: qty "3" and
        /// price "2.5" give 7.5 in the line, while qty "2" with a blank price gives "0"; the two
        /// lines sum to 7.5 in Total.
        /// </summary>
        private void Calc()
        {
            try
            {
                double total = 0;
                // Rows.Count - 1 skips the trailing new-entry row the grid keeps for adding items;
                // that row has no values yet.
                for (int i = 0; i < Grid1.Rows.Count - 1; i++)
                {
                    // A missing or blank price counts as zero, so a row with only an item and
                    // quantity still gets a total. A missing or non-numeric qty throws instead.
                    if (Grid1.Rows[i].Cells["price"].Value == null) Grid1.Rows[i].Cells["price"].Value = "0";
                    if (Grid1.Rows[i].Cells["price"].Value.ToString() == "") Grid1.Rows[i].Cells["price"].Value = "0";
                    // Both values are parsed with the current culture, so the decimal separator
                    // must match it.
                    double val = (double.Parse(Grid1.Rows[i].Cells["qty"].Value.ToString()) * double.Parse(Grid1.Rows[i].Cells["price"].Value.ToString()));
                    Grid1.Rows[i].Cells["total"].Value = val.ToString(App.Format);
                    // A zero product is stored as plain "0" rather than in App.Format, so zero
                    // lines read the same however the format pads them.
                    if (val == 0) Grid1.Rows[i].Cells["total"].Value = "0";
                    // Only rows that parsed reach this sum; a later failure skips the Total update
                    // entirely.
                    total += val;
                }
                // Any parse failure leaves the running total half built and Total.Text unchanged;
                // the catch swallows the exception, so the screen may show the previous total.
                Total.Text = total.ToString(App.Format);
            }
            catch (System.Exception)
            {}
        }
        /// <summary>
        /// Fires on CellEndEdit; column 0 edits look up the item, and every edit ends with a Calc.
        /// </summary>
        private void GridEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // When AfterNewRow reports true the handler stops here, so neither the lookup nor Calc
            // runs for this edit.
            if (DataBase.AfterNewRow(Grid1, e, GridEdit)) return;
            // Column 0 is the item ref; editing it reloads the row's serial, name and, for the
            // user with serial "99999" only, a price. Quantity resets to "1".
            if (e.ColumnIndex == 0)
            {
                // Clearing the ref cell leaves Value null, which is read as an empty ref.
                string rf = Convert.ToString(Grid1.CurrentCell.Value);
                Item enter = Item.GetByRef(rf, 0);
                // The row Tag is what Save_Click stores as the item id; a row whose ref never
                // passed through here or GetRec has no Tag and is not saved.
                Grid1.CurrentRow.Tag = enter.Serial;
                Grid1.CurrentRow.Cells[1].Value = enter.Descx;
                if (App.CurUser != null)
                {
                    if (App.CurUser.Serial == "99999")
                    {
                        Grid1.CurrentRow.Cells[2].Value = Item.GetPrice(enter, 3);
                    }
                }
                // Runs even when the user only changed the ref, so re-entering a ref resets a
                // typed quantity to one.
                Grid1.CurrentRow.Cells[3].Value = "1";
            }
            Calc();
        }
        private void GridDblClick(object sender, System.EventArgs e)
        {
            // Double-clicking any column except the name opens the number pad for the grid;
            // double-clicking the name column opens the item search and adds one row per chosen
            // item.
            if (Grid1.CurrentCell.ColumnIndex != 1)
            {
                // The number pad is given the whole grid rather than a single cell.
                numbers ss = new numbers(Grid1);
                ss.ShowDialog();
                // Commits any pending cell edit so Calc reads the pad's value instead of the old
                // one.
                Grid1.EndEdit();
                Calc();
            }
            else
            {
                SearchObj se = new SearchObj(2);
                se.ShowDialog();
                // App.Choices is read after the search dialog closes; whatever it holds then is
                // appended, so choosing the same item twice adds two rows.
                for (int i = 0; i < App.Choices.Count; i++)
                {
                    // Rows.Add inserts before the trailing new-entry row, so Calc and Save_Click
                    // still reach every added item.
                    int k = Grid1.Rows.Add();
                    Grid1.Rows[k].Tag = App.Choices[i].Serial;
                    Grid1.Rows[k].Cells[0].Value = App.Choices[i].Ref;
                    Grid1.Rows[k].Cells[1].Value = App.Choices[i].Descx;
                    if (App.CurUser != null)
                    {
                        if (App.CurUser.Serial == "99999")
                        {
                            Grid1.Rows[k].Cells[2].Value = Item.GetPrice(App.Choices[i], 3);
                        }
                    }
                    Grid1.Rows[k].Cells[3].Value = "1";
                }
                Calc();
            }
        }
        /// <summary>
        /// Builds the five columns with headers from Dictionary.GetProgLabell; the widths total 560
        /// pixels.
        /// </summary>
        private void ShapGrid()
        {
            // These column names are the keys Calc reads by name; Save_Click and GetRec read the
            // same columns by index 0 to 4, so order and names must stay aligned.
            int ii = Grid1.Columns.Add("ref", Dictionary.GetProgLabell("num"));
            Grid1.Columns[ii].Width = 90;
            ii = Grid1.Columns.Add("descx", Dictionary.GetProgLabell("name"));
            Grid1.Columns[ii].Width = 250;
            ii = Grid1.Columns.Add("price", Dictionary.GetProgLabell("price"));
            Grid1.Columns[ii].Width = 80;
            ii = Grid1.Columns.Add("qty", Dictionary.GetProgLabell("qty"));
            Grid1.Columns[ii].Width = 60;
            ii = Grid1.Columns.Add("total", Dictionary.GetProgLabell("total"));
            Grid1.Columns[ii].Width = 80;
        }
        /// <summary>
        /// Resets every header field and the grid to a blank order dated today; Id is left as it
        /// was.
        /// </summary>
        private void Clear()
        {
            Reference.Text = "";
            Edate.Text = DateTime.Now.ToShortDateString();
            Store.SelectedIndex = -1;
            Pcode.Text="";
            Pdescription.Text="";
            // Clearing the rows leaves only the grid's new-entry row, which CheckData then sees as
            // an empty first ref.
            Grid1.Rows.Clear();
            Total.Text = "";
            Qty.Text = "";
            Comment.Text = "";
            Cprocess.SelectedIndex = -1;
            // Text is cleared as well as the index, since the combo accepts typed text that
            // SelectedIndex alone would leave.
            Cprocess.Text = "";
        }
        /// <summary>
        /// Opens the item search of kind 10 and copies only the first choice's ref into Pcode,
        /// which then triggers the machine lookup.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            SearchObj se = new SearchObj(10);
            se.ShowDialog();
            if (App.Choices.Count > 0) Pcode.Text = App.Choices[0].Ref;
        }
        /// <summary>
        /// Runs on every change to Pcode, including each keystroke and the assignments in GetRec
        /// and button2_Click, so each partial ref is looked up.
        /// </summary>
        private void Pcode_TextChanged(object sender, EventArgs e)
        {
            // The tag is cleared first so that if the lookup throws, CheckData still sees no
            // machine chosen.
            Pcode.Tag = null;
            Pdescription.Text = "";
            Item it = Item.GetByRef(Pcode.Text, 0);
            Pcode.Tag = it.Serial;
            Pdescription.Text = it.Descx;
        }
        private void Save_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // CheckData shows its own messages, so a failed check simply skips the save.
            if (CheckData())
            {
                // "3" is the note type for these orders; the same value is passed to GetRec and
                // DeleteNote so all three act on the same kind of record.
                ItemNote wo = new ItemNote(Id,"3");
                // Same trailing-row skip as Calc. Row Tag holds the item serial set on entry or
                // load; a row typed without a ref edit has no Tag and is skipped here.
                for (int i = 0; i < Grid1.Rows.Count - 1; i++)
                {
                    if (Grid1.Rows[i].Tag == null) continue;
                    TransItemDets transitemdets = new TransItemDets();
                    transitemdets.Item = Grid1.Rows[i].Tag.ToString();
                    transitemdets.Descx = Grid1.Rows[i].Cells[1].Value.ToString();
                    transitemdets.Price = "0";
                    if (Grid1.Rows[i].Cells[2].Value!=null) transitemdets.Price = Grid1.Rows[i].Cells[2].Value.ToString();
                    transitemdets.Qty = Grid1.Rows[i].Cells[3].Value.ToString();
                    transitemdets.Total = Grid1.Rows[i].Cells[4].Value.ToString();
                    if (transitemdets.Price == "") transitemdets.Price = "0";
                    if (transitemdets.Total == "") transitemdets.Total = "0";
                    wo.Items.Add(transitemdets);
                }
                // Sales carries the pieces count; an empty Qty leaves whatever ItemNote sets by
                // default.
                if (Qty.Text != "") wo.Sales = Qty.Text;
                // Edate is free text; a date that DateTime.Parse cannot read throws and leaves the
                // wait cursor on.
                wo.Date = DateTime.Parse(Edate.Text).ToString(App.DateFormat);
                wo.Ref = Reference.Text;
                wo.Id = Id;
                // Safe to dereference only because CheckData rejects a null Pcode.Tag.
                wo.Tox = Pcode.Tag.ToString();
                // Store is never empty here because CheckData picks the first store when none is
                // chosen.
                wo.Store = DataBase.GetComboSelection(Store);
                wo.Total = Total.Text;
                wo.Comment = Comment.Text;
                wo.Phase = DataBase.GetComboSelection(Cprocess);
                // An empty process selection is stored as "0".
                if (wo.Phase == "") wo.Phase = "0";
                wo.Save();
                // Save fills in the ref for a new order, which is copied back so a later Save or
                // Delete targets the stored record.
                Reference.Text = wo.Ref;
            }
             // Runs whether or not CheckData passed, so the wait cursor is reset in both cases.
             this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Loads the type "3" order with number rf into the header fields and grid; called by
        /// Search_Click.
        /// </summary>
        public void GetRec(string rf)
        {
            // Clear runs before the lookup, so an unknown number leaves an empty form rather than
            // the previous order.
            Clear();
            ItemNote wo = new ItemNote(Id,"3");
            wo.GetTrans(Id,rf);
            // Uses the non-short-circuit &, so both comparisons run; an empty or null Ref means no
            // order was found.
            if (wo.Ref != "" & wo.Ref != null)
            {
                Reference.Text = wo.Ref;
                Edate.Text = wo.Date;
                // Tox holds the machine serial; its ref is shown in Pcode, not the serial itself.
                Item back = Item.GetBySerial(wo.Tox);
                // Setting Pcode.Text triggers Pcode_TextChanged, which reloads Pcode.Tag and the
                // description from the machine ref.
                Pcode.Text = back.Ref;
                Qty.Text = wo.Sales;
                DataBase.SetComboSelection(Store, wo.Store);
                Comment.Text = wo.Comment;
                // Restores the process from the stored phase; a phase of "0" saved for no process
                // can leave the combo unselected.
                DataBase.SetComboSelection(Cprocess, wo.Phase);
                for (int i = 0; i < wo.Items.Count; i++)
                {
                    int ik = Grid1.Rows.Add();
                    Grid1.Rows[ik].Tag = wo.Items[i].Item;
                    long serial;
                    // The ref cell is filled only when the stored item is a numeric serial;
                    // otherwise column 0 stays empty while the row Tag still holds the value.
                    if (long.TryParse(wo.Items[i].Item, out serial))
                        Grid1.Rows[ik].Cells[0].Value = DataAccess.ExecVal("select ref from enterprise where serial=" + serial.ToString(), App.DataName);
                    Grid1.Rows[ik].Cells[1].Value = wo.Items[i].Descx;
                    Grid1.Rows[ik].Cells[2].Value = wo.Items[i].Price;
                    Grid1.Rows[ik].Cells[3].Value = wo.Items[i].Qty;
                    Grid1.Rows[ik].Cells[4].Value = wo.Items[i].Total;
                }
                // Copies the stored total rather than calling Calc, so the label shows what was
                // saved even if the lines would now sum differently.
                Total.Text = wo.Total;
            }
        }
        /// <summary>
        /// Returns true only when a machine is chosen and the first grid row has a ref; as a side
        /// effect it may select the first store.
        /// </summary>
        private bool CheckData()
        {
            // With no store chosen, the first store is picked silently instead of rejecting the
            // order.
            if (Store.SelectedIndex == -1) Store.SelectedIndex = 0;
            bool f = true;
            string message;
            if (Pcode.Tag == null)
            {
                message = "Choose Machine";
                // App.Lang 0 selects the Arabic message; any other value keeps the English one.
                if (App.Lang == 0) message = "إختار آلة";
                MessageBox.Show(message);
                f = false;
            }
            // Every check runs and shows its own message, so the user can see more than one
            // problem at once.
            if (Grid1.Rows.Count == 0)
            {
                message = "No Items Entered";
                if (App.Lang == 0) message = "لا توجد أصناف";
                MessageBox.Show(message);
                f = false;
            }
            else
            {
                // Only the first row is checked; with AllowUserToAddRows the grid always has one
                // row, so an empty first ref means no items.
                if (Grid1.Rows[0].Cells[0].Value == null)
                {
                    message = "No Items Entered";
                    if (App.Lang == 0) message = "لا توجد أصناف";
                    MessageBox.Show(message);
                    f = false;
                }
            }
            return f;
        }
        /// <summary>
        /// Asks for an order number on the number pad and loads it.
        /// </summary>
        private void Search_Click(object sender, EventArgs e)
        {
            // A throwaway TextBox collects the number typed in the pad; an empty result means the
            // search was cancelled.
            TextBox s = new TextBox();
            numbers num=new numbers(s);
            num.ShowDialog();
            if (s.Text != "") GetRec(s.Text);
        }
        private void Delete_Click(object sender, EventArgs e)
        {
            // Only a saved or loaded order has a reference, so an unsaved form is never deleted.
            if (Reference.Text != "")
            {
                // Deletes the type "3" note with this number under the current Id.
                Business.DeleteNote(Reference.Text, Id, "3",0);
                // Clears the form after the delete so the removed order is not still shown as
                // current.
                Clear();
            }
        }
        /// <summary>
        /// Opens the keytype dialog bound to the Comment box.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            keytype num = new keytype(Comment);
            num.ShowDialog();
        }
        /// <summary>
        /// Opens the number pad bound to Pcode, which is where the machine ref is entered.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            numbers num=new numbers(Pcode);
            num.ShowDialog();
        }
        /// <summary>
        /// Starts a fresh order by clearing the form; Id keeps its value.
        /// </summary>
        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }
        /// <summary>
        /// Opens the bigcombo dialog bound to the process combo.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            bigcombo c = new bigcombo(Cprocess);
            c.ShowDialog();
        }
    }
}
