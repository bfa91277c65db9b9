/*
 * Lets a user enter dated quantity rows for one item in one store and saves them against that
 * item's opening balance. Typing a reference into Itemd, or choosing one through Psearch, fires
 * Itemd_TextChanged, which resolves the item, stores its serial in Itemd.Tag and calls GetRec. A
 * store change also calls GetRec. GetRec fills Qty from bal and the grid from expiry. Save_Click
 * checks the grid total with CheckData, then sends one delete and the inserts to DataAccess.Exec.
 * The item serial in Itemd.Tag and the balance text in Qty are the state these handlers share.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.Management;

namespace QuaneNix
{
    /// <summary>
    /// Form for entering the expiry dates and batch numbers of one item's opening stock in one
    /// store. Rows are keyed by id=0, ref=0 and typed=0, and their quantities must add up to the
    /// item's opening balance.
    /// </summary>
    public class Expirys : System.Windows.Forms.Form
    {
        private LinkLabel Cls;
        private Panel panel1;
        private Button Psearch;
        private Button Save;
        private TextBox Description;
        private Label label7;
        /// <summary>
        /// Setting Itemd.Text from outside fires Itemd_TextChanged, so any assignment reloads the
        /// description and the grid.
        /// </summary>
        public TextBox Itemd;
        private Label label14;
        private Panel Cap;
        private Label Head;
        private DataGridView Grid1;
        private Panel panel4;
        private Label label1;
        /// <summary>
        /// Holds the opening balance as text. An empty value blocks Save_Click, and CheckData
        /// parses it as the target total.
        /// </summary>
        private Label Qty;
        private Label label2;
        /// <summary>
        /// Changing the selection, from code or by the user, fires Cstore_SelectedIndexChanged and
        /// reloads the grid.
        /// </summary>
        public ComboBox Cstore;
        private Panel panel2;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// rf is the item reference typed into Itemd and st is the store to preselect. Itemd is set
        /// last so that its TextChanged handler loads the grid with the store already chosen.
        /// </summary>
        public Expirys(string rf, string st)
        {
            InitializeComponent();
            App.Rtl(this);
            Head.Text = Dictionary.GetProgLabel("start") + ".." + Dictionary.GetProgLabel("expiry");
            ShapGrid();
            DataBase.FillType(Cstore, "1");
            // Itemd.Tag is still null at this point, so a selection event fired here only clears
            // the grid.
            DataBase.SetComboSelection(Cstore, st);
            Itemd.Text = rf;
            // The double-click handler is attached after ShapGrid, so column index 1 already
            // refers to the date column.
            Grid1.DoubleClick += new EventHandler(gridclick);
        }

        /// <summary>
        /// Only the date column opens the calendar picker, because ShapGrid makes that column
        /// read-only and it cannot be typed into.
        /// </summary>
        void gridclick(object sender, EventArgs e)
        {
            if (Grid1.CurrentCell.ColumnIndex == 1)
            {
                Calender k = new Calender(Grid1);
                k.ShowDialog();
            }
        }

        /// <summary>
        /// The column order is fixed: 0 is quantity, 1 is expiry date and 2 is batch. GetRec,
        /// Save_Click and CheckData all read the cells by these indexes.
        /// </summary>
        void ShapGrid()
        {
            int l = Grid1.Columns.Add("", Dictionary.GetProgLabell("qty"));
            Grid1.Columns[l].Width = 80;
            l = Grid1.Columns.Add("", Dictionary.GetProgLabell("date"));
            Grid1.Columns[l].Width = 100;
            Grid1.Columns[l].ReadOnly = true;
            l = Grid1.Columns.Add("", Dictionary.GetProgLabell("batch"));
            Grid1.Columns[l].Width = 90;
        }

        void Psearch_Click(object sender, EventArgs e)
        {
            SearchObj g = new SearchObj(2);
            g.ShowDialog();
            // When a choice is made, writing its Ref into Itemd triggers the normal item lookup.
            // Otherwise Itemd keeps its current text.
            if (App.Choices.Count > 0)
            {
                Itemd.Text = App.Choices[0].Ref;
            }
        }

        /// <summary>
        /// Itemd.Tag holds the item serial only while the reference matches an item with a
        /// description. Every other method treats a null Tag as "no item", so the tag is cleared
        /// first.
        /// </summary>
        void Itemd_TextChanged(object sender, EventArgs e)
        {
            Itemd.Tag = null;
            Description.Text = "";
            Grid1.Rows.Clear();
            if (Itemd.Text != "")
            {
                Item m = Item.GetByRef(Itemd.Text, 0);
                // A lookup that returns an empty description counts as no item. Tag stays null, so
                // Save_Click and GetRec do nothing for it.
                if (m.Descx != "")
                {
                    Itemd.Tag = m.Serial;
                    Description.Text = m.Descx;
                    GetRec();
                }
            }
        }

        /// <summary>
        /// Reloads the opening balance and the saved expiry rows for the current item and store.
        /// The first store is selected if none is, so the queries always have a store value.
        /// </summary>
        void GetRec()
        {
            // Setting SelectedIndex fires Cstore_SelectedIndexChanged, which runs GetRec once more
            // inside this call. The Rows.Clear below means the outer pass still leaves a single
            // copy of the rows.
            if (Cstore.SelectedIndex == -1 & Cstore.Items.Count > 0) Cstore.SelectedIndex = 0;
            Grid1.Rows.Clear();
            if (Itemd.Tag != null)
            {
                // The balance comes from the App.TransName database, the same one that holds the
                // expiry rows read next.
                Qty.Text = DataAccess.ExecVal("select start from bal where serial=" + Itemd.Tag.ToString() + " and store=" + DataBase.GetComboSelection(Cstore), App.TransName);
                List<List<string>> k = DataAccess.ExecQuary("select qty,edate,batch from expiry where id=0 and ref=0 and typed=0 and item=" + Itemd.Tag.ToString() + " and store=" + DataBase.GetComboSelection(Cstore), App.TransName);
                // Row 0 of the query result is skipped, matching every other reader of ExecQuary
                // results in these files.
                for (int i = 1; i < k.Count; i++)
                {
                    int j = Grid1.Rows.Add();
                    Grid1.Rows[j].Cells[0].Value = k[i][0];
                    Grid1.Rows[j].Cells[1].Value = App.AdjustDate(k[i][1]);
                    Grid1.Rows[j].Cells[2].Value = k[i][2];
                }
            }

        }

        /// <summary>
        /// Saving replaces the item's opening expiry rows for this store: one delete, then one
        /// insert per valid row, all passed to DataAccess.Exec as a single list. Nothing is saved
        /// until the grid total passes CheckData.
        /// </summary>
        void Save_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (Itemd.Tag != null & Qty.Text != "")
            {
                if (CheckData())
                {
                    List<string> t = new List<string>();
                    // The delete is sent even when no insert follows. For example, if every row is
                    // removed and Qty shows 0, the sum 0 equals 0, CheckData passes, and only this
                    // delete runs, clearing the item's saved rows for the store.
                    t.Add("delete from expiry where id=0 and ref=0 and typed=0 and item=" + Itemd.Tag.ToString() + " and store=" + DataBase.GetComboSelection(Cstore));
                    // Count - 1 leaves out the grid's trailing new-entry row.
                    for (int i = 0; i < Grid1.Rows.Count - 1; i++)
                    {
                        // Rows without a date are skipped here, just as CheckData leaves them out
                        // of its sum.
                        if (Grid1.Rows[i].Cells[1].Value != null && Grid1.Rows[i].Cells[1].Value.ToString() != "")
                        {
                            // An empty batch is stored as an empty string rather than null, so the
                            // Replace call below always has a value.
                            if (Grid1.Rows[i].Cells[2].Value == null) Grid1.Rows[i].Cells[2].Value = "";
                            DateTime k;
                            double q;
                            // Rows whose date or quantity does not parse are left out of the
                            // insert.
                            if (DateTime.TryParse(Grid1.Rows[i].Cells[1].Value.ToString(), out k) && Grid1.Rows[i].Cells[0].Value != null && double.TryParse(Grid1.Rows[i].Cells[0].Value.ToString(), out q))
                            {
                                // The store value and the item serial go into the SQL unquoted, as
                                // numbers. Id, ref and typed are fixed at 0 to match the keys that
                                // GetRec and the delete use.
                                string h = "insert into expiry(store,id,ref,typed,item,qty,edate,batch) values(" + DataBase.GetComboSelection(Cstore) + ",0,0,0," + Itemd.Tag.ToString() + ",";
                                // The quantity is written with the invariant culture, so a comma
                                // decimal separator never reaches the SQL text.
                                h += q.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + App.PrepDate(k) + ",'" + Grid1.Rows[i].Cells[2].Value.ToString().Replace("'", "''") + "')";
                                t.Add(h);
                            }
                        }
                    }
                    // All statements go to DataAccess.Exec in one list, with the delete first.
                    DataAccess.Exec(t, App.TransName);
                }
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Sums column 0 of every row that has a date, except the new-entry row, and compares the
        /// total with the opening balance shown in Qty. For example, rows of 4 and 6 pass only when
        /// Qty shows 10. A cell that fails to parse makes the check fail.
        /// </summary>
        bool CheckData()
        {
            bool t = true;
            double g = 0;
            try
            {
                for (int i = 0; i < Grid1.Rows.Count - 1; i++)
                {
                    // A row with a date but an empty quantity cell adds nothing to the total. A
                    // quantity that does not parse jumps to the catch and sets the total to NaN.
                    if (Grid1.Rows[i].Cells[0].Value != null && Grid1.Rows[i].Cells[1].Value != null && Grid1.Rows[i].Cells[1].Value.ToString() != "") g += double.Parse(Grid1.Rows[i].Cells[0].Value.ToString());
                }
            }
            catch (Exception) { g = double.NaN; }
            // The comparison is exact equality of doubles. A message is shown in Arabic when
            // App.Lang is 0.
            if (g != double.Parse(Qty.Text))
            {
                // This branch is also reached when the total is NaN, because NaN compares unequal
                // to every value, so an unparsable cell always fails the check.
                t = false;
                string th = "Invalid Quantity";
                if (App.Lang == 0) th = "خطأ بالكمية";
                System.Windows.Forms.MessageBox.Show(th);
            }
            return t;
        }

        void Cstore_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching stores reloads the balance and rows for the new store, and grid edits that
            // were not saved are dropped.
            GetRec();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the Click, TextChanged and SelectedIndexChanged handlers.
        /// Panel4 sits one pixel offset behind the grid at the same size, which gives the grid a
        /// coloured edge.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.Cstore = new System.Windows.Forms.ComboBox();
            this.Qty = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Psearch = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.Description = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.Itemd = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.ForeColor = System.Drawing.Color.Maroon;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(563, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(28, 24);
            this.Cls.TabIndex = 449;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.Psearch);
            this.panel1.Controls.Add(this.Save);
            this.panel1.Controls.Add(this.Description);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.Itemd);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Location = new System.Drawing.Point(28, 82);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(536, 117);
            this.panel1.TabIndex = 450;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.Cstore);
            this.panel2.Controls.Add(this.Qty);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new System.Drawing.Point(12, 68);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(506, 39);
            this.panel2.TabIndex = 592;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(192, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 16);
            this.label2.TabIndex = 461;
            this.label2.Tag = "المخزن";
            this.label2.Text = "store";
            // 
            // Cstore
            // 
            this.Cstore.BackColor = System.Drawing.Color.White;
            this.Cstore.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cstore.FormattingEnabled = true;
            this.Cstore.Location = new System.Drawing.Point(298, 8);
            this.Cstore.Name = "Cstore";
            this.Cstore.Size = new System.Drawing.Size(200, 24);
            this.Cstore.TabIndex = 460;
            this.Cstore.SelectedIndexChanged += new System.EventHandler(this.Cstore_SelectedIndexChanged);
            // 
            // Qty
            // 
            this.Qty.BackColor = System.Drawing.Color.White;
            this.Qty.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Qty.ForeColor = System.Drawing.Color.MidnightBlue;
            this.Qty.Location = new System.Drawing.Point(116, 9);
            this.Qty.Name = "Qty";
            this.Qty.Size = new System.Drawing.Size(66, 21);
            this.Qty.TabIndex = 459;
            this.Qty.Tag = "وصف";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label1.Location = new System.Drawing.Point(10, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.TabIndex = 458;
            this.label1.Tag = "وصف";
            this.label1.Text = "qty";
            // 
            // Psearch
            // 
            this.Psearch.BackColor = System.Drawing.Color.SteelBlue;
            this.Psearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Psearch.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.Psearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Psearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Psearch.ForeColor = System.Drawing.Color.White;
            this.Psearch.Location = new System.Drawing.Point(219, 10);
            this.Psearch.Name = "Psearch";
            this.Psearch.Size = new System.Drawing.Size(85, 26);
            this.Psearch.TabIndex = 591;
            this.Psearch.Tag = "بحث";
            this.Psearch.Text = "search";
            this.Psearch.UseVisualStyleBackColor = false;
            this.Psearch.Click += new System.EventHandler(this.Psearch_Click);
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.SteelBlue;
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(436, 11);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 387;
            this.Save.Tag = "حفظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Description
            // 
            this.Description.Location = new System.Drawing.Point(143, 39);
            this.Description.Name = "Description";
            this.Description.Size = new System.Drawing.Size(254, 20);
            this.Description.TabIndex = 317;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label7.Location = new System.Drawing.Point(9, 41);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(128, 16);
            this.label7.TabIndex = 316;
            this.label7.Tag = "وصف";
            this.label7.Text = "desc";
            // 
            // Itemd
            // 
            this.Itemd.Location = new System.Drawing.Point(143, 13);
            this.Itemd.Name = "Itemd";
            this.Itemd.Size = new System.Drawing.Size(70, 20);
            this.Itemd.TabIndex = 314;
            this.Itemd.TextChanged += new System.EventHandler(this.Itemd_TextChanged);
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label14.Location = new System.Drawing.Point(9, 15);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(128, 16);
            this.label14.TabIndex = 315;
            this.label14.Tag = "كود";
            this.label14.Text = "code";
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.SteelBlue;
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(29, 26);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(536, 52);
            this.Cap.TabIndex = 451;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.LightCyan;
            this.Head.Location = new System.Drawing.Point(39, -1);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(457, 51);
            this.Head.TabIndex = 339;
            this.Head.Tag = "font";
            this.Head.Text = "expiry";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Grid1
            // 
            this.Grid1.BackgroundColor = System.Drawing.Color.White;
            this.Grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle2;
            this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid1.Location = new System.Drawing.Point(28, 202);
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.Size = new System.Drawing.Size(535, 256);
            this.Grid1.TabIndex = 456;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.SteelBlue;
            this.panel4.Location = new System.Drawing.Point(29, 203);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(535, 256);
            this.panel4.TabIndex = 457;
            // 
            // Expirys
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(595, 483);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Expirys";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Expirys";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
