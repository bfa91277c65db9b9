/*
 * Lets the user list, add, rename and delete banks in the banks table of App.DataName, and add
 * branches to a bank in bankb. It can also copy both tables once from the "tax" database. The
 * combo box lists banks, and choosing one fills Code, Descx and the grid; Save, New and Delete
 * then act on whatever Code holds. Code.Text is the shared state: empty means a new bank,
 * otherwise it is the ref that Save updates and Delete removes. A grid row's Tag marks a branch
 * already stored in bankb, and Save skips such rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// Maintains banks and their branches (bankb) in App.DataName, with a one-time import from the
    /// "tax" database.
    /// </summary>
    public class Banks : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel Cap;
        public System.Windows.Forms.Label Head;
        private System.Windows.Forms.LinkLabel Cls;
        private Button button1;
        /// <summary>
        /// Despite its name this is a ComboBox in Simple style, kept sorted; each entry is an Item
        /// built by LoadAll.
        /// </summary>
        private ComboBox listBox1;
        private Button Delete;
        private Button New;
        public Button Save;
        private TextBox Descx;
        public Label label1;
        /// <summary>
        /// Disabled so the user cannot type a ref; only a selection or Save sets it, and the SQL
        /// statements paste its text in unquoted.
        /// </summary>
        private TextBox Code;
        public Label label3;
        public DataGridView Grid1;
        /// <summary>
        /// Has the same size as Grid1 and sits one pixel lower and to the right of it; Grid1 is
        /// added to Controls first, so it is drawn in front.
        /// </summary>
        private Panel panel4;

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Save, New and Delete sit inside the Cap panel, while button1 is the import button that
        /// the constructor may hide.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cap = new System.Windows.Forms.Panel();
            this.Delete = new System.Windows.Forms.Button();
            this.New = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.Head = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.listBox1 = new System.Windows.Forms.ComboBox();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Descx = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Code = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (113)))), ((int) (((byte) (197)))));
            this.Cap.Controls.Add(this.Delete);
            this.Cap.Controls.Add(this.New);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(21, 19);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(940, 50);
            this.Cap.TabIndex = 5;
            // 
            // Delete
            // 
            this.Delete.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (3)))), ((int) (((byte) (94)))), ((int) (((byte) (162)))));
            this.Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = System.Drawing.Color.Maroon;
            this.Delete.FlatAppearance.BorderSize = 0;
            this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Delete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (178)));
            this.Delete.ForeColor = System.Drawing.Color.White;
            this.Delete.Location = new System.Drawing.Point(768, 3);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(83, 46);
            this.Delete.TabIndex = 625;
            this.Delete.Tag = "";
            this.Delete.Text = "delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // New
            // 
            this.New.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (3)))), ((int) (((byte) (94)))), ((int) (((byte) (162)))));
            this.New.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = System.Drawing.Color.Maroon;
            this.New.FlatAppearance.BorderSize = 0;
            this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.New.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (178)));
            this.New.ForeColor = System.Drawing.Color.White;
            this.New.Location = new System.Drawing.Point(683, 3);
            this.New.Name = "New";
            this.New.Size = new System.Drawing.Size(83, 46);
            this.New.TabIndex = 624;
            this.New.Tag = "";
            this.New.Text = "new";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new System.EventHandler(this.New_Click);
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (3)))), ((int) (((byte) (94)))), ((int) (((byte) (162)))));
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.Maroon;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (178)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(853, 3);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 623;
            this.Save.Tag = "";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.Head.ForeColor = System.Drawing.Color.AliceBlue;
            this.Head.Location = new System.Drawing.Point(12, 6);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(191, 40);
            this.Head.TabIndex = 621;
            this.Head.Tag = "";
            this.Head.Text = "banks";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Transparent;
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.Maroon;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Simplified Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (178)));
            this.button1.ForeColor = System.Drawing.Color.Maroon;
            this.button1.Location = new System.Drawing.Point(592, 89);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(90, 36);
            this.button1.TabIndex = 629;
            this.button1.Tag = "حذف";
            this.button1.Text = "تحميل";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // listBox1
            // 
            this.listBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(688, 87);
            this.listBox1.Name = "listBox1";
            this.listBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.listBox1.Size = new System.Drawing.Size(273, 489);
            this.listBox1.Sorted = true;
            this.listBox1.TabIndex = 628;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.ForeColor = System.Drawing.Color.Maroon;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(963, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(34, 27);
            this.Cls.TabIndex = 622;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Descx
            // 
            this.Descx.Location = new System.Drawing.Point(168, 116);
            this.Descx.Name = "Descx";
            this.Descx.Size = new System.Drawing.Size(220, 20);
            this.Descx.TabIndex = 633;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label1.Location = new System.Drawing.Point(42, 118);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 16);
            this.label1.TabIndex = 632;
            this.label1.Tag = "";
            this.label1.Text = "name";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Code
            // 
            this.Code.Enabled = false;
            this.Code.Location = new System.Drawing.Point(168, 90);
            this.Code.Name = "Code";
            this.Code.Size = new System.Drawing.Size(101, 20);
            this.Code.TabIndex = 631;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label3.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label3.Location = new System.Drawing.Point(42, 92);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 16);
            this.label3.TabIndex = 630;
            this.label3.Tag = "";
            this.label3.Text = "num";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid1.Location = new System.Drawing.Point(45, 153);
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.Size = new System.Drawing.Size(621, 412);
            this.Grid1.TabIndex = 634;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (113)))), ((int) (((byte) (197)))));
            this.panel4.Location = new System.Drawing.Point(46, 154);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(621, 412);
            this.panel4.TabIndex = 635;
            // 
            // Banks
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.Descx);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Code);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Banks";
            this.Text = "Banks";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.Grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Banks()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            App.Rtl(this);
            // LoadAll must run before the visibility checks, because the second check counts the
            // entries it adds.
            LoadAll();
            // The import button stays visible only when compss.txt exists in the working directory
            // and no banks are loaded yet.
            if (!File.Exists("compss.txt")) button1.Visible = false;
            if (listBox1.Items.Count>0) button1.Visible = false;
            // The single grid column holds the branch name; the code reads it as Cells[0].
            int colIndex = this.Grid1.Columns.Add("", Dictionary.GetProgLabel("branches"));
            this.Grid1.Columns[colIndex].Width = 200;


        }

        private void LoadAll()
        {
            // Cleared first so that reloading after save or import does not list entries twice.
            listBox1.Items.Clear();
            List<List<string>> officeList = DataAccess.ExecQuary("select ref,descx from banks", App.DataName);
            // Row 0 is skipped, as in every ExecQuary loop here. Each entry gets the ref twice
            // plus the name, and listBox1_SelectedIndexChanged reads them back through Serial and
            // Descx.
            for (int i = 1; i < officeList.Count; i++)
            {
                Item item = new Item(officeList[i][0], officeList[i][0], officeList[i][1]);
                listBox1.Items.Add(item);

            }
        }

        private void New_Click(object sender, EventArgs e)
        {
            // New only empties the fields; with Code empty, the next Save takes the insert path.
            Clear();
        }

        private void Clear()
        {
            Code.Text = "";
            Descx.Text = "";
            Grid1.Rows.Clear();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // "select *" relies on column order: banks has ref, descx; subbanks has ref, bank,
            // descx. Legacy refs are kept as they are.
            List<List<string>> officeList = DataAccess.ExecQuary("select * from banks", "tax");
            // A Num failure throws out of the handler; rows inserted before it stay, LoadAll is
            // not reached and the button stays visible.
            for (int i = 1; i < officeList.Count; i++)
            {
                // The ref passes through Num and is then pasted in unquoted, and single quotes in
                // the name are doubled.
                DataAccess.Exec("insert into banks(ref,descx) values(" + Num(officeList[i][0]) + ",'" + officeList[i][1].Replace("'", "''") + "')", App.DataName);
            }
            officeList = DataAccess.ExecQuary("select * from subbanks", "tax");
            for (int i = 1; i < officeList.Count; i++)
            {
                // The subbanks columns go in swapped: column 1 becomes bank and column 0 becomes
                // ref.
                DataAccess.Exec("insert into bankb(bank,ref,descx) values(" + Num(officeList[i][1]) + "," + Num(officeList[i][0]) + ",'" + officeList[i][2].Replace("'", "''") + "')", App.DataName);
            }

            LoadAll();
            // Hidden afterwards so the import cannot be run a second time in this dialog.
            button1.Visible = false;
        }

        /// <summary>
        /// Only checks that the text parses as an invariant-culture number and returns it
        /// unchanged. NumberStyles.Float allows a sign, a decimal point and an exponent but no
        /// thousands separator, so "12.5" passes while "1,000" throws FormatException.
        /// </summary>
        private static string Num(string value)
        {
            decimal parsed;
            if (!decimal.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out parsed))
                throw new FormatException("Not a number: " + value);
            return value;
        }

        private void Save_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (CheckData())
            {
                // An empty Code marks a new bank. Its ref is max(ref)+1, or 1 when the table is
                // empty.
                if (Code.Text == "")
                {
                    string Ymax = "1";
                    Ymax = DataAccess.ExecVal("select max(ref) from banks", App.DataName);
                    // For example, a max of "7" gives Code 8. int.Parse requires the stored max to
                    // be an integer string.
                    if (Ymax!="") Ymax = (int.Parse(Ymax) + 1).ToString();
                    else Ymax = "1";
                    Code.Text = Ymax;
                    DataAccess.ExecVal("insert into banks(ref,descx) values(" + Code.Text + ",'" + Descx.Text.Replace("'", "''") + "')", App.DataName);
                }
                else
                {
                    DataAccess.Exec("update banks set descx='" + Descx.Text.Replace("'", "''") + "' where ref=" + Code.Text, App.DataName);
                }
                // Branch refs are numbered across all banks in bankb, not per bank. Numbering
                // starts at 1 when the table is empty or its max is 0.
                string Ymax2 = DataAccess.ExecVal("select max(ref) from bankb", App.DataName);
                int Ymax3 = 1;
                // For example, with a bankb max of 12, two new grid rows get refs 13 and 14.
                if (Ymax2 != "" && Ymax2 != "0") Ymax3 = int.Parse(Ymax2) + 1;
                // The last grid row is left out because it is the grid's new-row placeholder. Only
                // rows without a Tag, meaning not loaded from bankb, are inserted.
                for (int i = 0; i < Grid1.Rows.Count - 1; i++)
                {
                    // Rows carrying a Tag are not written at all, so editing the name of a loaded
                    // branch does not change bankb.
                    if (Grid1.Rows[i].Tag == null)
                    {
                        DataAccess.Exec("insert into bankb(bank,ref,descx) values(" + Code.Text + "," + Ymax3.ToString() + ",'" + Grid1.Rows[i].Cells[0].Value.ToString().Replace("'", "''") + "')", App.DataName);
                        // Tagging right after the insert keeps a second Save from inserting the
                        // same row again.
                        Grid1.Rows[i].Tag = Ymax3.ToString();
                        Ymax3++;
                    }
                }
                // Code keeps the saved ref after reload, so a second save updates this bank
                // instead of inserting it again.
                LoadAll();

            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// The duplicate-name check runs only for new banks; renaming an existing bank is not
        /// checked.
        /// </summary>
        private bool CheckData()
        {
            bool valid = true;
            // A name made only of spaces is not empty and passes this check.
            if (Descx.Text == "")
            {
                valid = false;
                MessageBox.Show("Name Not Deifned");
            }
            else
            {
                if (Code.Text == "")
                {
                    string a1 = DataAccess.ExecVal("select ref from banks where descx='" + Descx.Text.Replace("'", "''") + "'", App.DataName);
                    // Any non-empty result, even a ref of 0, counts as a duplicate.
                    if (a1 != "")
                    {
                        valid = false;
                        MessageBox.Show("Name Already Exists");
                    }
                }

            }
            return valid;
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cleared first so that branches of the previously selected bank do not remain in the
            // grid.
            Clear();
            // When nothing is selected, the form is simply left cleared.
            if (listBox1.SelectedItem != null)
            {
                Item itm = (Item)listBox1.SelectedItem;
                Code.Text = itm.Serial; Descx.Text = itm.Descx;
                // Code.Text comes from the item's Serial and is pasted into the query unquoted.
                List<List<string>> officeList = DataAccess.ExecQuary("select ref,descx from bankb where bank=" + Code.Text, App.DataName);

                for (int i = 1; i < officeList.Count; i++)
                {
                    var row = Grid1.Rows.Add();
                    // The Tag holds the stored branch ref and marks the row as already saved, so
                    // Save skips it.
                    Grid1.Rows[row].Tag = officeList[i][0];
                    Grid1.Rows[row].Cells[0].Value = officeList[i][1];
                }
            }

        }

        private void Delete_Click(object sender, EventArgs e)
        {
            if (Code.Text != "")
            {
                // Nothing is deleted unless Wind.Assert returns true.
                if (Wind.Assert())
                {
                    DataAccess.Exec("delete from banks where ref=" + Code.Text, App.DataName);
                    // Branches are removed along with their bank so that no bankb rows remain
                    // pointing at a deleted ref.
                    DataAccess.Exec("delete from bankb where bank=" + Code.Text, App.DataName);
                    // Clear empties Code, so a following Save creates a new bank rather than
                    // updating the deleted ref.
                    Clear();
                    LoadAll();
                }



            }
        }


    }
}
