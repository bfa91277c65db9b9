/*
 * Lets the user raise prices, either for one item across its client price rows or for every item
 * under a chosen group, and shows old and new prices in one grid before saving. In client mode, a
 * code typed or picked through the search dialog resolves to an item. Its serial is kept in
 * Pcode.Tag, GetRec lists its invprice rows, and SaveClient writes invprice updates. In group
 * mode, LoadGroup fills the group list at construction, picking a group fills the grid from the
 * group's members, and SaveGroup writes item updates. Both modes share Grid1, whose row Tag holds
 * the serial each save uses as its key.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// A borderless form that opens in group mode, because Radio1 and Radio11 start checked in
    /// InitializeComponent.
    /// </summary>
    public class PriceUpdate : Form
    {
        LinkLabel Cls;
        Panel Cap;
        Label label3;
        Panel panel6;
        TextBox Pdescription;
        Label label19;
        /// <summary>
        /// Tag holds the resolved item serial. It is null while the code is empty or names a
        /// stopped item, and both GetRec and SaveClient read it.
        /// </summary>
        public TextBox Pcode;
        Button Save;
        Label label1;
        /// <summary>
        /// In client mode this value is added to each old price as a fixed amount. It is read only
        /// when GetRec runs, which happens when the code changes.
        /// </summary>
        public TextBox Increase;
        /// <summary>
        /// Columns are rebuilt by GetRec or by the group handler. Cells 0 to 3 are code,
        /// description, old and new, and each row Tag holds the serial that the saves key on.
        /// </summary>
        public DataGridView Grid1;
        private Panel panel4;
        private Button Psearch;
        private Panel panel1;
        private Label label2;
        private ComboBox Cgroup;
        private RadioButton Radio1;
        private RadioButton Radio2;
        private Label label4;
        /// <summary>
        /// The group-mode increase: a value below 1 is read as a fraction, and 1 or more as a fixed
        /// amount.
        /// </summary>
        public TextBox Inc;
        private RadioButton Radio12;
        /// <summary>
        /// When Radio11 is checked the old column shows sprice; when Radio12 is checked it shows
        /// pprice.
        /// </summary>
        private RadioButton Radio11;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// InitializeComponent must run first so that the radios and the combo exist before
        /// handlers are attached and LoadGroup fills Cgroup.
        /// </summary>
        public PriceUpdate()
        {
            InitializeComponent();
            App.Rtl(this);
            Radio1.Click += Radio;
            Radio2.Click += Radio;
            LoadGroup();
        }
        /// <summary>
        /// Attached to the Click event of both mode radios. panel1 covers the area of the client
        /// code fields and is added to Controls before them, so it sits on top and hiding it
        /// reveals them.
        /// </summary>
        void Radio(object sender, EventArgs e)
        {
            // panel1 holds the group controls and is shown only in group mode.
            if (Radio1.Checked)
                panel1.Visible = true;
            else
                panel1.Visible = false;
        }
        private void Psearch_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            SearchObj f = new SearchObj(2);
            // ShowDialog blocks until the search closes. Assigning Pcode.Text afterwards fires
            // Pcode_TextChanged, which resolves the item and fills the grid.
            f.ShowDialog();
            // Only the first choice from the search dialog is used.
            if (App.Choices.Count > 0)
                Pcode.Text = App.Choices[0].Ref;
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Runs on every keystroke as well as after a search, so each change clears the description
        /// and rows and repeats the lookup. Columns are left alone here because GetRec rebuilds
        /// them.
        /// </summary>
        private void Pcode_TextChanged(object sender, EventArgs e)
        {
             Pdescription.Text = "";
            // Clearing the Tag first leaves no stale item serial if the new code is stopped or
            // empty.
            Pcode.Tag = null;
            Grid1.Rows.Clear();
            if (Pcode.Text != "")
            {
                Item I =     Item.GetByRef(Pcode.Text,1);
                // An item with Flag "1" is shown as stopped and gets no grid rows.
                if (I.Flag == "1")
                {
                    string msg = "هذا الحساب متوقف";
                    if (App.Lang!=0) msg  = "This Account is Stopped";
                    MessageBox.Show(msg);
                }
                else
                {
                    Pcode.Tag = I.Serial;
                    Pdescription.Text = I.Descx;
                    // GetRec is reached only after Tag is set, because its query is built from
                    // Pcode.Tag.
                    GetRec();
                }
            }
        }

        private void GetRec()
        {
            Grid1.Columns.Clear();
            // Add returns the new column's index, which is used to set its width. The order of
            // these calls fixes the cell indices 0 to 3 that the rest of the form reads.
            int x = Grid1.Columns.Add("", Dictionary.GetProgLabel("code"));
            Grid1.Columns[x].Width = 100;
            x = Grid1.Columns.Add("", Dictionary.GetProgLabel("desc"));
            Grid1.Columns[x].Width = 300;
            x = Grid1.Columns.Add("", Dictionary.GetProgLabel("old"));
            Grid1.Columns[x].Width = 70;
            x = Grid1.Columns.Add("", Dictionary.GetProgLabel("new"));
            Grid1.Columns[x].Width = 70;
            // The row Tag takes the client serial so the save can target the same invprice row by
            // item and serial.
            List<List<string>> list = DataAccess.ExecQuary("select serial,sprice from invprice where item="+Pcode.Tag.ToString(),App.DataName);
            // Row 0 of an ExecQuary result is skipped in every loop here, so data rows start at
            // index 1.
            for (int k = 1 ; k < list.Count ; k ++)
	        {
                // One enterprise query runs per price row, using the invprice serial as the
                // enterprise serial.
                List<List<string>> cr2 = DataAccess.ExecQuary("select ref,descx from enterprise where serial="+list[k][0], App.DataName);
                // A client row is added only when its serial is found in enterprise; a Count of 1
                // means no data row came back.
                if (cr2.Count > 1)
                {
                    x = Grid1.Rows.Add();
                    Grid1.Rows[x].Tag = list[k][0];
                    Grid1.Rows[x].Cells[0].Value = cr2[1][0];
                    Grid1.Rows[x].Cells[1].Value = cr2[1][1];
                    Grid1.Rows[x].Cells[2].Value = list[k][1];
                    // An Increase value that does not parse leaves the new column empty, and
                    // SaveClient then skips that row.
                    try
                    {
                        // With Increase at 5 and a stored price of 40, the new cell shows 45
                        // formatted with App.Format. With Increase empty the new cell stays empty.
                        if (Increase.Text != "")
                            Grid1.Rows[x].Cells[3].Value = (double.Parse(list[k][1]) + double.Parse(Increase.Text)).ToString(App.Format);
                    }
                    catch (Exception)
                    {

                     }
	              }
	        }
        }

        private void Save_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // Radio2 chooses the client save; otherwise the grid is treated as group rows keyed by
            // item serial.
            if (Radio2.Checked)
                SaveClient();
            else
                SaveGroup();
            Cursor = Cursors.Default;
        }
        private void SaveClient()
        {
            // Tag is set only after a code resolves to an item that is not stopped, so saving does
            // nothing otherwise.
            if (Pcode.Tag != null)
            {
                List<string> Qurs = new List<string>();
                // Grid1 has AllowUserToAddRows turned off, so Rows.Count counts only the rows
                // filled by GetRec or the group handler.
                for (int i = 0; i < Grid1.Rows.Count; i++)
                {
                    double price;
                    // Only rows whose new cell holds a number are written; empty or unparsable
                    // cells keep their stored price.
                    if (Grid1.Rows[i].Cells[3].Value != null && double.TryParse(Grid1.Rows[i].Cells[3].Value.ToString(), out price))
                    {
                        // The invariant culture keeps a dot as the decimal separator in the SQL
                        // text whatever the user's locale.
                        string quary = "update invprice set sprice=" + price.ToString(CultureInfo.InvariantCulture) + " where item=" + Pcode.Tag.ToString() + " and serial=" + Grid1.Rows[i].Tag.ToString();
                        Qurs.Add(quary);
                    }
                }
                // All updates go to DataAccess.Exec in one list, which may be empty when no row
                // qualifies.
                DataAccess.Exec(Qurs, App.DataName);
            }
        }
        /// <summary>
        /// Has no Tag check: it writes every numeric new cell the grid holds, using the row Tag as
        /// the item serial.
        /// </summary>
        private void SaveGroup()
        {
            List<string> Qurs = new List<string>();
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                double price;
                if (Grid1.Rows[i].Cells[3].Value != null && double.TryParse(Grid1.Rows[i].Cells[3].Value.ToString(), out price))
                {
                    // Invariant formatting keeps a dot as the decimal separator in the SQL text,
                    // as in SaveClient.
                    string quary = "update item set sprice=" + price.ToString(CultureInfo.InvariantCulture)  + " where serial=" + Grid1.Rows[i].Tag.ToString();
                    Qurs.Add(quary);
                }
            }
            DataAccess.Exec(Qurs, App.DataName);
        }


        /// <summary>
        /// Called only from the constructor, so groups added afterwards appear only in a newly
        /// opened form.
        /// </summary>
        private void LoadGroup()
        {
            string eGroup = DataItem.GetTypeCode("02");
            Cgroup.Items.Clear();
            // Groups are the type 0 enterprise rows whose code begins with the prefix for "02",
            // kept in code order.
            List<List<string>> dt = DataAccess.ExecQuary("select code,ref,descx,type,serial from enterprise where type=0 and code like '" + eGroup + "%' order by code", App.DataName);
            for (int i = 1; i < dt.Count; i++)
            {
                // Each combo entry is a DataItem; its Code is later used as the pid filter in
                // Cgroup_SelectedIndexChanged.
                DataItem Item = new DataItem();
                Item.Code = dt[i][0];
                Item.Reference = dt[i][1];
                Item.Description = dt[i][2];
                Item.Type = dt[i][3];
                Item.Serial = dt[i][4];
                Cgroup.Items.Add(Item);
            }
        }
        /// <summary>
        /// Rebuilds the columns with wider widths than GetRec uses, then adds one row for each
        /// enterprise row whose pid equals the selected group's code.
        /// </summary>
        private void Cgroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            Grid1.Columns.Clear();
            int x = Grid1.Columns.Add("", Dictionary.GetProgLabel("code"));
            Grid1.Columns[x].Width = 120;
            x = Grid1.Columns.Add("", Dictionary.GetProgLabel("desc"));
            Grid1.Columns[x].Width = 400;
            x = Grid1.Columns.Add("", Dictionary.GetProgLabel("old"));
            Grid1.Columns[x].Width = 90;
            x = Grid1.Columns.Add("", Dictionary.GetProgLabel("new"));
            Grid1.Columns[x].Width = 90;
            double Percent = 0;
            // Inc is read again on every group change, so changing it takes effect only when a
            // group is picked anew; a non-number is read as 0.
            if (Inc.Text != "")
                double.TryParse(Inc.Text, out Percent);
            // A SelectedIndex of -1 leaves the grid with headers but no rows.
            if (Cgroup.SelectedIndex != -1)
            {
                DataItem Item = (DataItem)Cgroup.SelectedItem;
                List<List<string>> list = DataAccess.ExecQuary("select serial,ref,descx from enterprise where pid='" + Item.Code + "'", App.DataName);
                for (int k = 1; k < list.Count; k++)
                {
                    x = Grid1.Rows.Add();
                    // The row Tag takes the item serial that SaveGroup uses as the key for its
                    // update.
                    Grid1.Rows[x].Tag = list[k][0];
                    Grid1.Rows[x].Cells[0].Value = list[k][1];
                    Grid1.Rows[x].Cells[1].Value = list[k][2];
                    // The old column shows sprice or pprice by Radio11, but SaveGroup always
                    // writes sprice.
                    if (Radio11.Checked)
                        Grid1.Rows[x].Cells[2].Value = DataAccess.ExecVal("select sprice from item where serial="+list[k][0], App.DataName);
                    else
                        Grid1.Rows[x].Cells[2].Value = DataAccess.ExecVal("select pprice from item where serial=" + list[k][0], App.DataName);
                    // A value below 1 is read as a fraction, so 0.1 on an old price of 50 gives 50
                    // + 5 = 55, with no rounding to an integer. An empty field
                    // gives 0 here, so new equals old.
                    if (Percent < 1)
                    {
                        // If the old value is missing or not numeric, Parse throws, the catch
                        // leaves the new cell empty, and SaveGroup skips that row.
                        try
                        {
                            double old = double.Parse(Grid1.Rows[x].Cells[2].Value.ToString());
                            // A negative fraction lowers the price: -0.1 on 50 gives 45.
                            Grid1.Rows[x].Cells[3].Value = (old + old * Percent).ToString(App.Format);
                        }
                        catch (Exception)
                        {

                        }
                    }
                    // A value of 1 or more is added as a fixed amount: 5 on an old price of 50
                    // gives 55, with no rounding to an integer.
                    if (Percent >= 1)
                    {
                        // A value of exactly 1 takes this branch, so 1 on 50 gives 51, not 100.
                        try
                        {
                            double old = double.Parse(Grid1.Rows[x].Cells[2].Value.ToString());
                            Grid1.Rows[x].Cells[3].Value = (old+Percent).ToString(App.Format);
                        }
                        catch (Exception)
                        {

                        }
                    }
                      
                }
            }
        }

        #region component
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // base.Dispose releases the form and its child controls.
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the layout and wires the Save, Psearch, Pcode and Cgroup events. panel4 has
        /// Grid1's size, sits one pixel offset from it and is added after it, so it lies beneath
        /// the grid.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Cap = new System.Windows.Forms.Panel();
            this.Save = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.Pdescription = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.Pcode = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Increase = new System.Windows.Forms.TextBox();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Psearch = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.Cgroup = new System.Windows.Forms.ComboBox();
            this.Radio1 = new System.Windows.Forms.RadioButton();
            this.Radio2 = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.Inc = new System.Windows.Forms.TextBox();
            this.Radio12 = new System.Windows.Forms.RadioButton();
            this.Radio11 = new System.Windows.Forms.RadioButton();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(957, 5);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(33, 25);
            this.Cls.TabIndex = 352;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Save);
            this.Cap.Controls.Add(this.label3);
            this.Cap.Controls.Add(this.panel6);
            this.Cap.Location = new System.Drawing.Point(20, 22);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(930, 58);
            this.Cap.TabIndex = 353;
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(835, 4);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 396;
            this.Save.Tag = "حفظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 15.75F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic)))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.LightCyan;
            this.label3.Location = new System.Drawing.Point(7, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(240, 51);
            this.label3.TabIndex = 338;
            this.label3.Tag = "font";
            this.label3.Text = "prices";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel6
            // 
            this.panel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel6.Location = new System.Drawing.Point(954, 5);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(32, 24);
            this.panel6.TabIndex = 13;
            // 
            // Pdescription
            // 
            this.Pdescription.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pdescription.Location = new System.Drawing.Point(145, 133);
            this.Pdescription.Name = "Pdescription";
            this.Pdescription.Size = new System.Drawing.Size(373, 22);
            this.Pdescription.TabIndex = 374;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label19.Location = new System.Drawing.Point(39, 108);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(100, 16);
            this.label19.TabIndex = 372;
            this.label19.Tag = "كود";
            this.label19.Text = "payee";
            // 
            // Pcode
            // 
            this.Pcode.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pcode.Location = new System.Drawing.Point(145, 105);
            this.Pcode.Name = "Pcode";
            this.Pcode.Size = new System.Drawing.Size(73, 22);
            this.Pcode.TabIndex = 373;
            this.Pcode.TextChanged += new System.EventHandler(this.Pcode_TextChanged);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label1.Location = new System.Drawing.Point(339, 107);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.TabIndex = 375;
            this.label1.Tag = "كود";
            this.label1.Text = "increase";
            // 
            // Increase
            // 
            this.Increase.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Increase.Location = new System.Drawing.Point(445, 104);
            this.Increase.Name = "Increase";
            this.Increase.Size = new System.Drawing.Size(73, 22);
            this.Increase.TabIndex = 376;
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
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid1.Location = new System.Drawing.Point(32, 170);
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.Size = new System.Drawing.Size(918, 391);
            this.Grid1.TabIndex = 454;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel4.Location = new System.Drawing.Point(33, 171);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(918, 391);
            this.panel4.TabIndex = 455;
            // 
            // Psearch
            // 
            this.Psearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Psearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Psearch.FlatAppearance.BorderColor = System.Drawing.Color.MediumAquamarine;
            this.Psearch.FlatAppearance.BorderSize = 0;
            this.Psearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Psearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Psearch.ForeColor = System.Drawing.Color.White;
            this.Psearch.Location = new System.Drawing.Point(533, 105);
            this.Psearch.Name = "Psearch";
            this.Psearch.Size = new System.Drawing.Size(94, 50);
            this.Psearch.TabIndex = 456;
            this.Psearch.Tag = "بحث";
            this.Psearch.Text = "search";
            this.Psearch.UseVisualStyleBackColor = false;
            this.Psearch.Click += new System.EventHandler(this.Psearch_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Radio12);
            this.panel1.Controls.Add(this.Radio11);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.Inc);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.Cgroup);
            this.panel1.Location = new System.Drawing.Point(30, 104);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(597, 55);
            this.panel1.TabIndex = 457;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.MediumBlue;
            this.label2.Location = new System.Drawing.Point(14, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 16);
            this.label2.TabIndex = 11;
            this.label2.Tag = "المجموعة";
            this.label2.Text = "group";
            // 
            // Cgroup
            // 
            this.Cgroup.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cgroup.FormattingEnabled = true;
            this.Cgroup.Location = new System.Drawing.Point(125, 28);
            this.Cgroup.Name = "Cgroup";
            this.Cgroup.Size = new System.Drawing.Size(274, 24);
            this.Cgroup.TabIndex = 12;
            this.Cgroup.SelectedIndexChanged += new System.EventHandler(this.Cgroup_SelectedIndexChanged);
            // 
            // Radio1
            // 
            this.Radio1.BackColor = System.Drawing.Color.Gainsboro;
            this.Radio1.Checked = true;
            this.Radio1.Location = new System.Drawing.Point(409, 82);
            this.Radio1.Name = "Radio1";
            this.Radio1.Size = new System.Drawing.Size(106, 19);
            this.Radio1.TabIndex = 458;
            this.Radio1.TabStop = true;
            this.Radio1.Text = "group";
            this.Radio1.UseVisualStyleBackColor = false;
            // 
            // Radio2
            // 
            this.Radio2.BackColor = System.Drawing.Color.Gainsboro;
            this.Radio2.Location = new System.Drawing.Point(521, 82);
            this.Radio2.Name = "Radio2";
            this.Radio2.Size = new System.Drawing.Size(106, 19);
            this.Radio2.TabIndex = 459;
            this.Radio2.Text = "client";
            this.Radio2.UseVisualStyleBackColor = false;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label4.Location = new System.Drawing.Point(409, 32);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 16);
            this.label4.TabIndex = 377;
            this.label4.Tag = "كود";
            this.label4.Text = "increase";
            // 
            // Inc
            // 
            this.Inc.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Inc.Location = new System.Drawing.Point(515, 29);
            this.Inc.Name = "Inc";
            this.Inc.Size = new System.Drawing.Size(73, 22);
            this.Inc.TabIndex = 378;
            // 
            // Radio12
            // 
            this.Radio12.BackColor = System.Drawing.Color.Gainsboro;
            this.Radio12.Location = new System.Drawing.Point(238, 5);
            this.Radio12.Name = "Radio12";
            this.Radio12.Size = new System.Drawing.Size(106, 19);
            this.Radio12.TabIndex = 461;
            this.Radio12.Text = "pinv";
            this.Radio12.UseVisualStyleBackColor = false;
            // 
            // Radio11
            // 
            this.Radio11.BackColor = System.Drawing.Color.Gainsboro;
            this.Radio11.Checked = true;
            this.Radio11.Location = new System.Drawing.Point(126, 5);
            this.Radio11.Name = "Radio11";
            this.Radio11.Size = new System.Drawing.Size(106, 19);
            this.Radio11.TabIndex = 460;
            this.Radio11.TabStop = true;
            this.Radio11.Text = "sinv";
            this.Radio11.UseVisualStyleBackColor = false;
            // 
            // PriceUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Radio2);
            this.Controls.Add(this.Radio1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Psearch);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Increase);
            this.Controls.Add(this.Pdescription);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.Pcode);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PriceUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "PriceUpdate";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
