/*
 * Shows and records supplier prices for a chosen offer request. Cref lists the request numbers.
 * Choosing one makes GetRec build three fixed columns (code, description, total quantity) plus one
 * column per supplier, tagged with the supplier id, and one row per item, tagged with the item id.
 * Save rewrites every price cell to offersuppd. A double-click on a priced cell toggles its done
 * flag in the database at once and reloads the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace QuaneNix
{
    public class offerfill : Form
    {
        public Label Head;
        LinkLabel Cls;
        Button Save;
        private Panel Cap;
        private Label label11;
        public ComboBox Cref;
        private System.ComponentModel.IContainer components = null;
        private DataGridView Grid1;
        private Panel panel4;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cap = new System.Windows.Forms.Panel();
            this.Save = new System.Windows.Forms.Button();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.label11 = new System.Windows.Forms.Label();
            this.Cref = new System.Windows.Forms.ComboBox();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.Controls.Add(this.Save);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(27, 21);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(932, 52);
            this.Cap.TabIndex = 3;
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(845, 2);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 440;
            this.Save.Tag = "حفظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Head.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Head.Location = new System.Drawing.Point(3, 4);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(212, 40);
            this.Head.TabIndex = 285;
            this.Head.Tag = "بيانات مشروع";
            this.Head.Text = "offerfill";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(964, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(40, 30);
            this.Cls.TabIndex = 616;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(30, 86);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(100, 16);
            this.label11.TabIndex = 605;
            this.label11.Tag = "رقم";
            this.label11.Text = "num";
            // 
            // Cref
            // 
            this.Cref.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cref.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cref.FormattingEnabled = true;
            this.Cref.Location = new System.Drawing.Point(136, 83);
            this.Cref.Name = "Cref";
            this.Cref.Size = new System.Drawing.Size(95, 21);
            this.Cref.TabIndex = 609;
            this.Cref.SelectedIndexChanged += new System.EventHandler(this.Cref_SelectedIndexChanged);
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToAddRows = false;
            this.Grid1.BackgroundColor = System.Drawing.Color.White;
            this.Grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle2;
            this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid1.Location = new System.Drawing.Point(27, 115);
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.Size = new System.Drawing.Size(932, 447);
            this.Grid1.TabIndex = 614;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel4.Location = new System.Drawing.Point(28, 116);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(932, 447);
            this.panel4.TabIndex = 615;
            // 
            // offerfill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.Cref);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "offerfill";
            this.Text = "offerfill";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
        }
        public offerfill()
        {
            InitializeComponent();
            App.Rtl(this);
            List<List<string>> r;
            // Later queries match id on the selected entry's Serial and ref on its Descx.
            r = DataAccess.ExecQuary("select id,ref from offerreq order by ref desc", App.TransName);
            for (int i = 1; i < r.Count; i++) { Cref.Items.Add(new Item(r[i][0], r[i][1], r[i][1])); }
            Grid1.DoubleClick += new EventHandler(gridclick);
        }

        private void Cref_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Grid1.Columns.Clear();
            if (Cref.SelectedItem != null) GetRec();
        }
        
        /// <summary>
        /// Columns are built before rows, because the per-supplier price lookups read the column
        /// Tags set in the first pass.
        /// </summary>
        private void GetRec()
        {
            Cursor = Cursors.WaitCursor; Item t = (Item)Cref.SelectedItem; Grid1.Columns.Clear();
            int i = Grid1.Columns.Add("", Dictionary.GetProgLabel("code")); Grid1.Columns[i].Width = 90;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("descx")); Grid1.Columns[i].Width = 280;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("qty")); Grid1.Columns[i].Width = 80;
            List<List<string>> r = DataAccess.ExecQuary("select supp,descx from offerreqs where id=" + t.Serial + " and ref=" + t.Descx, App.TransName);
            for (int g = 1; g < r.Count; g++)
            {
                i = Grid1.Columns.Add("", r[g][1]); Grid1.Columns[i].Tag = r[g][0];
            }
            // Quantities are summed per item across the request's lines, so an item listed twice
            // shows as one row with the total.
            r = DataAccess.ExecQuary("select item,iref,descx,sum(qty) from offerreqd where ref=" + t.Descx + " group by item,iref,descx", App.TransName);
            for (int g = 1; g < r.Count; g++)
            {
                i = Grid1.Rows.Add(); Grid1.Rows[i].Tag = r[g][0];
                Grid1.Rows[i].Cells[0].Value = r[g][1]; Grid1.Rows[i].Cells[1].Value = r[g][2]; Grid1.Rows[i].Cells[2].Value = r[g][3];
                // This runs one offersuppd query per item and supplier, so 4 items and 3 suppliers
                // mean 12 queries. A found price is shown, done=1 turns the cell light green, and
                // a non-empty ordref goes into the cell Tag.
                for (int h = 3; h < Grid1.ColumnCount; h++)
                {
                    List<List<string>> r0 = DataAccess.ExecQuary("select price,done,ordref from offersuppd where id=" + t.Serial + " and ref=" + t.Descx + " and item=" + r[g][0] + " and supp=" + Grid1.Columns[h].Tag.ToString(), App.TransName);
                    if (r0.Count > 1)
                    {
                        Grid1.Rows[i].Cells[h].Value = r0[1][0];
                        if (r0[1][1] == "1") Grid1.Rows[i].Cells[h].Style.BackColor = Color.LightGreen;
                        if (r0[1][2] != "") Grid1.Rows[i].Cells[h].Tag = r0[1][2];
                    }
                }
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// After deleting the request's rows, this inserts one row per item and supplier cell, so
        /// unpriced cells are stored with price 0.
        /// </summary>
        private void Save_Click(object sender, System.EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Item t = (Item)Cref.SelectedItem;
            if (t == null) { Cursor = Cursors.Default; return; }
            List<string> r = new List<string>();
            r.Add("delete from offersuppd where id=" + t.Serial + " and ref=" + t.Descx);
            // There is no placeholder row to skip here, because Grid1 disallows user-added rows.
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                for (int j = 3; j < Grid1.Columns.Count; j++)
                {
                    // Blank cells are set to "0" in the grid itself as well as in the insert.
                    if (Grid1.Rows[i].Cells[j].Value == null) Grid1.Rows[i].Cells[j].Value = "0";
                    if (Grid1.Rows[i].Cells[j].Value.ToString() == "") Grid1.Rows[i].Cells[j].Value = "0";
                    decimal price;
                    // Parsing uses the invariant culture with no thousands separator, so "12.5"
                    // reads as 12.5, while "12,5" fails and becomes 0.
                    if (!decimal.TryParse(Grid1.Rows[i].Cells[j].Value.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out price)) price = 0;
                    decimal qty;
                    if (Grid1.Rows[i].Cells[2].Value == null || !decimal.TryParse(Grid1.Rows[i].Cells[2].Value.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out qty)) qty = 0;
                    // The done flag comes from the cell colour and ordref from the cell Tag, so
                    // what GetRec set is written back unchanged; a cell with no Tag writes 0.
                    string s = "insert into offersuppd(id,ref,item,supp,price,qty,done,ordref) values(" + t.Serial + "," + t.Descx + "," +
                        Grid1.Rows[i].Tag.ToString() + "," + Grid1.Columns[j].Tag.ToString() + "," + price.ToString(CultureInfo.InvariantCulture)
                        + "," + qty.ToString(CultureInfo.InvariantCulture) + "," + (Grid1.Rows[i].Cells[j].Style.BackColor == Color.LightGreen ? "1" : "0") + "," + (Grid1.Rows[i].Cells[j].Tag ?? "0") + ")";
                    r.Add(s);
                }
            }
            DataAccess.Exec(r, App.TransName);
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Toggles done for a non-blank supplier cell directly in the database, then reloads the
        /// grid, which recolours the cell. Unsaved edits in other cells are replaced by the stored
        /// values.
        /// </summary>
        void gridclick(object sender, System.EventArgs e)
        {
            // & binds tighter than &&, so the CurrentCell null check still runs before the other
            // two tests.
            if (Grid1.CurrentCell != null && Grid1.CurrentCell.ColumnIndex > 2 & Cref.SelectedIndex != -1)
            {
                if (Grid1.CurrentCell.Value != null)
                {
                    if (Grid1.CurrentCell.Value.ToString() != "")
                    {
                        Item t = (Item)Cref.SelectedItem;
                        if (Grid1.CurrentCell.Style.BackColor == Color.LightGreen)
                        {
                            DataAccess.Exec("update offersuppd set done=0 where id=" + t.Serial + " and ref=" + t.Descx + " and item=" +
                                Grid1.CurrentRow.Tag.ToString() + " and supp=" + Grid1.Columns[Grid1.CurrentCell.ColumnIndex].Tag.ToString(), App.TransName);
                        }
                        else
                        {
                            DataAccess.Exec("update offersuppd set done=1 where id=" + t.Serial + " and ref=" + t.Descx + " and item=" +
                                Grid1.CurrentRow.Tag.ToString() + " and supp=" + Grid1.Columns[Grid1.CurrentCell.ColumnIndex].Tag.ToString(), App.TransName);
                        }
                        GetRec();
                    }
                }
            }

        }
    }
}
