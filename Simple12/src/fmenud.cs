/*
 * Edits one sheet row, identified by serial, type and row. It loads the row's description and
 * either a menu choice or a balance flag from table sheet, and loads its account lines from sheetd
 * into a four-column grid. Grid edits and double-clicks fill new rows or cycle the cell labels.
 * Save deletes the stored records for the key and writes them again from the form, while Delete
 * only removes them. Options and Cons are filled before rows load because the stored calc and cons
 * numbers are indexes into them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.Sql;
using QuaneNix;
namespace Simple12
{
    public class fmenud : Form
    {
        public string Serial;
        public string Type;
        public string Row;
        /// <summary>
        /// Labels for the calc column: the stored number is the index, so 0 is balance, 1 is debit
        /// and 2 is credit.
        /// </summary>
        private List<string> Options;
        /// <summary>
        /// Labels for the cons column: 0 is consolidate and 1 is no consolidate.
        /// </summary>
        private List<string> Cons;
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Panel Capx;
        private Label label3;
        private TextBox Description;
        private CheckBox checkBox1;
        private Button Delete;
        private Label label1;
        private ComboBox Cmenu;
        private Label label2;
        public Button Save;
        private DataGridView Grid1;
        private Panel panel2;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The type, row and serial values are placed unquoted into every query this form builds.
        /// </summary>
        public fmenud(string type, string row, string serial)
        {
            Serial = serial;
            Type = type;
            Row = row;
            this.InitializeComponent();
            App.Rtl((Control)this);
            DataBase.FillType(Cmenu, "23");
            // The columns must exist before any row is added, because the cells are addressed by
            // index 0 to 3.
            ShapGrid();
            Grid1.DoubleClick += new EventHandler(gridclick);
            Grid1.CellEndEdit += new DataGridViewCellEventHandler(gride);

            Options = new List<string>();
            Cons = new List<string>();
            Options.Add(Dictionary.GetProgLabel("balance"));
            Options.Add(Dictionary.GetProgLabel("debit"));
            Options.Add(Dictionary.GetProgLabel("credit"));
            Cons.Add(Dictionary.GetProgLabel("consolidate"));
            Cons.Add(Dictionary.GetProgLabel("No Consolidate"));

            List<List<string>> g1 = DataAccess.ExecQuary("select descx,calc,bal from sheet where serial=" + Serial + " and typed=" + Type + " and rowd=" + Row, App.DataName);
            // Index 0 of the query result is skipped and data starts at index 1, so Count > 1
            // means the row exists.
            if (g1.Count > 1)
            {
                Description.Text = g1[1][0];
                Description.Text = Description.Text.Trim(); 
                // A calc of -1 means menu mode, and bal then holds the combo value. Otherwise a
                // bal of "1" ticks the balance box.
                if (g1[1][1] == "-1") DataBase.SetComboSelection(Cmenu, g1[1][2]);
                else checkBox1.Checked = g1[1][2].Trim() == "1";
            }
            g1 = DataAccess.ExecQuary("select acc,calc,cons from sheetd where serial=" + Serial + " and typed=" + Type + " and rowd=" + Row, App.DataName);
            for (int li = 1; li < g1.Count; li++)
            {
                // Empty calc or cons values fall back to balance and consolidate. A calc above 2
                // or a cons above 1 would make the indexing below throw.
                if (g1[li][1] == "") g1[li][1]="0"; if (g1[li][2]=="") g1[li][2]="0";
                int rr = Grid1.Rows.Add();
                Item nn= Item.GetBySerial(g1[li][0]);
                // The row Tag keeps the item serial. Save writes only rows that have a Tag.
                Grid1.Rows[rr].Tag = nn.Serial;
                Grid1.Rows[rr].Cells[0].Value = nn.Ref;
                Grid1.Rows[rr].Cells[1].Value =nn.Descx;
                Grid1.Rows[rr].Cells[2].Value = Options[int.Parse(g1[li][1])];
                Grid1.Rows[rr].Cells[3].Value = Cons[int.Parse(g1[li][2])];
            }
        }

        private void gride(object sender, DataGridViewCellEventArgs e)
        {
            // When DataBase.AfterNewRow returns true, the rest of this handler is skipped.
            if (DataBase.AfterNewRow(Grid1, e, gride)) return;
            if (e.ColumnIndex == 0)
            {
                if (Grid1.CurrentCell.Value.ToString() != "")
                {
                    // A reference typed into the code column is looked up. The row gets that
                    // item's serial, its description and the default labels, and the description
                    // box is filled if it is empty.
                    Item g2 = Item.GetByRef(Grid1.CurrentCell.Value.ToString(), 0);
                    Grid1.CurrentRow.Tag = g2.Serial;
                    Grid1.CurrentRow.Cells[1].Value = g2.Descx;
                    Grid1.CurrentRow.Cells[2].Value = Options[0];
                    Grid1.CurrentRow.Cells[3].Value = Cons[0];
                    if (Description.Text == "") Description.Text = g2.Descx;
                }
            }
        }
        private void gridclick(object sender, EventArgs e)
        {
            SearchObj fr; 
            switch (Grid1.CurrentCell.ColumnIndex)
            {
                // Double-clicking the description column opens the account search. Each entry left
                // in App.Choices is appended as a new row with default labels.
                case 1:
                    fr = new SearchObj(SearchObj.Checker.acc); fr.ShowDialog();
                    
                    for (int li = 0; li < App.Choices.Count; li++)
                    {
                        int rr = Grid1.Rows.Add();
                        Grid1.Rows[rr].Tag = App.Choices[li].Serial;
                        Grid1.Rows[rr].Cells[0].Value = App.Choices[li].Ref;
                        Grid1.Rows[rr].Cells[1].Value = App.Choices[li].Descx;
                        Grid1.Rows[rr].Cells[2].Value = Options[0];
                        Grid1.Rows[rr].Cells[3].Value = Cons[0];
                        if (Description.Text == "") Description.Text = App.Choices[li].Descx;
                    }
                    break;

                // Each double-click moves to the next label and wraps around: debit becomes
                // credit, credit becomes balance, and an empty or unknown value becomes balance.
                case 2:
                    int ff = 0;
                    for (int li = 0; li < Options.Count; li++)
                    {
                        if (Convert.ToString(Grid1.CurrentCell.Value) == Options[li])
                        {
                            if (li == Options.Count - 1) Grid1.CurrentCell.Value = Options[0];
                            else Grid1.CurrentCell.Value = Options[li + 1];
                            ff = 1; break;
                        }
                    }
                    if (ff == 0) Grid1.CurrentCell.Value = Options[0];
                    break;

                // Toggles between the two consolidation labels, and anything else becomes no
                // consolidate.
                case 3:
                    if (Convert.ToString(Grid1.CurrentCell.Value) == Cons[0])
                        Grid1.CurrentCell.Value = Cons[1];
                    else 
                        Grid1.CurrentCell.Value = Cons[0];
                    break;
            }
        }
        private void ShapGrid()
        {
             int rr;
            // Lang 0 selects Arabic headers, and any other value selects English ones. The widths
            // are the same in both cases.
            if (App.Lang == 0)
            {
                rr = Grid1.Columns.Add("", "كود"); Grid1.Columns[rr].Width = 70;
                rr = Grid1.Columns.Add("", "وصف"); Grid1.Columns[rr].Width = 200;
                rr = Grid1.Columns.Add("", "القيمة"); Grid1.Columns[rr].Width = 80;
                rr = Grid1.Columns.Add("", "التجميع"); Grid1.Columns[rr].Width = 80;
                
            }
            else
            {
                rr = Grid1.Columns.Add("", "Code"); Grid1.Columns[rr].Width = 70;
                rr = Grid1.Columns.Add("", "Description"); Grid1.Columns[rr].Width = 200;
                rr = Grid1.Columns.Add("", "Value"); Grid1.Columns[rr].Width = 80;
                rr = Grid1.Columns.Add("", "Consolid"); Grid1.Columns[rr].Width = 80;
            }
        }

        private void Save_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor; 
            List<string> N1 = new List<string>();
            // Without a menu choice, calc is 0 and bal is 0 or 1 from the checkbox. With a choice,
            // calc is -1 and bal is the combo value, which matches how the constructor reads them
            // back.
            string rep = "0";
            if (checkBox1.Checked) rep = "1";
            string rep2 = "0";
            if (Cmenu.SelectedIndex != -1)
            {
                rep=DataBase.GetComboSelection(Cmenu);
                rep2="-1";
            }
            // The old sheet and sheetd records are deleted before the inserts, so saving replaces
            // the whole row. All statements are sent in one DataAccess.Exec call.
            N1.Add("delete from sheet where serial=" + Serial + " and typed=" + Type + " and rowd=" + Row);
            N1.Add("delete from sheetd where serial=" + Serial + " and typed=" + Type + " and rowd=" + Row); 
            // Single quotes in the description are doubled so the text stays inside its SQL string
            // literal.
            string N2 = "insert into sheet(serial,descx,typed,rowd,calc,bal) values(" + Serial + ",'"+Description.Text.Replace("'", "''")+"'," + Type + "," + Row + ","+rep2+","+rep+")";
            N1.Add(N2);
            for (int li = 0; li < Grid1.Rows.Count; li++)
            {
                // The empty new-row line and any row never filled have no Tag and are not written.
                if (Grid1.Rows[li].Tag != null)
                {
                    rep2 = "0";

                    string cal = Grid1.Rows[li].Cells[2].Value.ToString();
                    // The label is turned back into its index. A label that matches nothing is
                    // stored as 0.
                    for (int i = 0; i < Options.Count; i++)
                    {
                        if (Options[i] == cal)
                        { rep2 = i.ToString(); break; }
                    }
                    string xpl="0";
                    // Cons is stored as 1 only for the no consolidate label.
                    if (Grid1.Rows[li].Cells[3].Value.ToString() == Cons[1]) xpl = "1";
                    N1.Add("insert into sheetd(serial,acc,typed,rowd,calc,cons) values(" + Serial + "," + Grid1.Rows[li].Tag.ToString() + "," + Type + "," + Row + "," + rep2 + "," + xpl + ")");

                }
            }
            DataAccess.Exec(N1, App.DataName);
            this.Cursor = Cursors.Default;
            Close();
        }

        /// <summary>
        /// Removes the header and all account lines for this key, with no prompt, then closes the
        /// form.
        /// </summary>
        private void Delete_Click(object sender, EventArgs e)
        {
            List<string> N1 = new List<string>();
            N1.Add("delete from sheet where serial=" + Serial + " and typed=" + Type + " and rowd=" + Row);
            N1.Add("delete from sheetd where serial=" + Serial + " and typed=" + Type + " and rowd=" + Row);
            DataAccess.Exec(N1, App.DataName);
            Close(); 
        }

        /// <summary>
        /// The description is filled from the menu text first if it is empty. A real selection
        /// clears and disables the grid, because menu mode keeps no account lines.
        /// </summary>
        private void Cmenu_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Description.Text == "") Description.Text = Cmenu.Text;
            if (Cmenu.SelectedIndex != -1)
            {
            Grid1.Rows.Clear();
            Grid1.Enabled = false;
            }
        }

        /// <summary>
        /// Disposes the designer components container when disposing is true, then lets the base
        /// form release the rest.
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
        /// Builds the controls and layout. The label2 notice starts hidden, and panel2 sits one
        /// pixel behind the grid.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Save = new System.Windows.Forms.Button();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Capx = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Cmenu = new System.Windows.Forms.ComboBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.Delete = new System.Windows.Forms.Button();
            this.Description = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Cap.SuspendLayout();
            this.Capx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.DimGray;
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(457, 7);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 444;
            this.Save.Tag = "حفظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(20, 18);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(549, 40);
            this.Cap.TabIndex = 440;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Head.Font = new System.Drawing.Font("Tahoma", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(11, 6);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(190, 32);
            this.Head.TabIndex = 281;
            this.Head.Tag = "تفاصيل قائمة";
            this.Head.Text = "menudets";
            this.Head.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(578, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(35, 25);
            this.Cls.TabIndex = 280;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Capx
            // 
            this.Capx.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Capx.Controls.Add(this.label3);
            this.Capx.Controls.Add(this.label1);
            this.Capx.Controls.Add(this.Cmenu);
            this.Capx.Controls.Add(this.checkBox1);
            this.Capx.Controls.Add(this.Delete);
            this.Capx.Controls.Add(this.Save);
            this.Capx.Controls.Add(this.Description);
            this.Capx.Location = new System.Drawing.Point(20, 62);
            this.Capx.Name = "Capx";
            this.Capx.Size = new System.Drawing.Size(549, 61);
            this.Capx.TabIndex = 443;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(3, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 16);
            this.label3.TabIndex = 446;
            this.label3.Tag = "وصف";
            this.label3.Text = "desc";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(3, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.TabIndex = 452;
            this.label1.Tag = "القائمة";
            this.label1.Text = "menu";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Cmenu
            // 
            this.Cmenu.FormattingEnabled = true;
            this.Cmenu.Location = new System.Drawing.Point(106, 34);
            this.Cmenu.Name = "Cmenu";
            this.Cmenu.Size = new System.Drawing.Size(146, 21);
            this.Cmenu.TabIndex = 451;
            this.Cmenu.SelectedIndexChanged += new System.EventHandler(this.Cmenu_SelectedIndexChanged);
            // 
            // checkBox1
            // 
            this.checkBox1.ForeColor = System.Drawing.Color.Navy;
            this.checkBox1.Location = new System.Drawing.Point(258, 36);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(100, 18);
            this.checkBox1.TabIndex = 448;
            this.checkBox1.Tag = "رصيد";
            this.checkBox1.Text = "balance";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // Delete
            // 
            this.Delete.BackColor = System.Drawing.Color.DimGray;
            this.Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Delete.FlatAppearance.BorderSize = 0;
            this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Delete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Delete.ForeColor = System.Drawing.Color.White;
            this.Delete.Location = new System.Drawing.Point(368, 7);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(83, 46);
            this.Delete.TabIndex = 450;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // Description
            // 
            this.Description.Location = new System.Drawing.Point(106, 8);
            this.Description.Name = "Description";
            this.Description.Size = new System.Drawing.Size(252, 20);
            this.Description.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Maroon;
            this.label2.Location = new System.Drawing.Point(94, 428);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(347, 35);
            this.label2.TabIndex = 453;
            this.label2.Tag = "يوفر لك هذا الترخيص حفظ سطر واحد";
            this.label2.Text = "Your Current License Permit Only One Row";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label2.Visible = false;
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
            this.Grid1.Location = new System.Drawing.Point(22, 128);
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.Size = new System.Drawing.Size(547, 297);
            this.Grid1.TabIndex = 474;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel2.Location = new System.Drawing.Point(23, 129);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(547, 297);
            this.panel2.TabIndex = 475;
            // 
            // fmenud
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(616, 466);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Capx);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "fmenud";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "fmenud";
            this.Cap.ResumeLayout(false);
            this.Capx.ResumeLayout(false);
            this.Capx.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
