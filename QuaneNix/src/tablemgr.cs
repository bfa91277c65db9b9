/*
 * Shows and changes the state of one table, keyed by the text of the first child control of the
 * PictureBox passed to the constructor. On opening, the form reads that table's packs count from
 * layout (App.DataName) and lists its orders from invd (App.PrnName) in Grid1. Reserve, Host,
 * Cancel and Clear each write a flag and packs value into layout for this table and then close the
 * form. Move and merge reassign the invd rows to the table named in the Table box and then update
 * both layout rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace QuaneNix
{
    public class tablemgr : System.Windows.Forms.Form
    {
        /// <summary>
        /// Writes flag 1 for this table; Host, Cancel and Clear sit beside it in the bottom row of
        /// buttons.
        /// </summary>
        private System.Windows.Forms.Button Reserve;
        private System.Windows.Forms.LinkLabel Cls;
        /// <summary>
        /// Holds the packs count, which is loaded from layout.packs when the form opens and written
        /// back by Reserve, Host, move and merge.
        /// </summary>
        private System.Windows.Forms.TextBox Reference;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button Cancel;
        private System.Windows.Forms.Button Host;
        private System.Windows.Forms.Button Clear;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button Plan;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Names the target table for move and merge; the Plan button hands this box to a layout
        /// dialog.
        /// </summary>
        private System.Windows.Forms.TextBox Table;
        private System.Windows.Forms.Button MoveOnly;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Panel Head;
        private System.Windows.Forms.Label Headx;
        /// <summary>
        /// Grid1 is added to Controls before panel2, so it sits in front; panel2 has the same size
        /// one pixel lower and to the right, leaving a coloured strip on the right and bottom
        /// edges.
        /// </summary>
        private DataGridView Grid1;
        private Panel panel2;
        /// <summary>
        /// Its first child control's text is the table key used in every query, so the PictureBox
        /// must have at least one child.
        /// </summary>
        private System.Windows.Forms.PictureBox Pic;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on an explicit dispose, not when called from
            // a finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.Reserve = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.MoveOnly = new System.Windows.Forms.Button();
            this.Plan = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.Table = new System.Windows.Forms.TextBox();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.Reference = new System.Windows.Forms.TextBox();
            this.Cancel = new System.Windows.Forms.Button();
            this.Host = new System.Windows.Forms.Button();
            this.Clear = new System.Windows.Forms.Button();
            this.Head = new System.Windows.Forms.Panel();
            this.Headx = new System.Windows.Forms.Label();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.Head.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Reserve
            // 
            this.Reserve.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Reserve.BackgroundImageLayout = ImageLayout.Stretch;
            this.Reserve.FlatAppearance.BorderColor = Color.White;
            this.Reserve.FlatAppearance.BorderSize = 0;
            this.Reserve.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Reserve.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.Reserve.ForeColor = Color.White;
            this.Reserve.Location = new System.Drawing.Point(73, 410);
            this.Reserve.Name = "Reserve";
            this.Reserve.Size = new System.Drawing.Size(83, 46);
            this.Reserve.TabIndex = 210;
            this.Reserve.Tag = "حجز";
            this.Reserve.Text = "reserve";
            this.Reserve.UseVisualStyleBackColor = false;
            this.Reserve.Click += new System.EventHandler(this.Reserve_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.MoveOnly);
            this.panel1.Controls.Add(this.Plan);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.Table);
            this.panel1.Location = new System.Drawing.Point(437, 116);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(216, 288);
            this.panel1.TabIndex = 283;
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.button2.BackgroundImageLayout = ImageLayout.Stretch;
            this.button2.FlatAppearance.BorderColor = Color.White;
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.button2.ForeColor = Color.White;
            this.button2.Location = new System.Drawing.Point(27, 191);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(159, 69);
            this.button2.TabIndex = 651;
            this.button2.Tag = "ضم";
            this.button2.Text = "merge";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // MoveOnly
            // 
            this.MoveOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.MoveOnly.BackgroundImageLayout = ImageLayout.Stretch;
            this.MoveOnly.FlatAppearance.BorderColor = Color.White;
            this.MoveOnly.FlatAppearance.BorderSize = 0;
            this.MoveOnly.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MoveOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.MoveOnly.ForeColor = Color.White;
            this.MoveOnly.Location = new System.Drawing.Point(27, 116);
            this.MoveOnly.Name = "MoveOnly";
            this.MoveOnly.Size = new System.Drawing.Size(159, 69);
            this.MoveOnly.TabIndex = 650;
            this.MoveOnly.Tag = "نقل";
            this.MoveOnly.Text = "move";
            this.MoveOnly.UseVisualStyleBackColor = false;
            this.MoveOnly.Click += new System.EventHandler(this.MoveOnly_Click);
            // 
            // Plan
            // 
            this.Plan.BackColor = Color.DimGray;
            this.Plan.BackgroundImageLayout = ImageLayout.Stretch;
            this.Plan.FlatAppearance.BorderColor = Color.MediumAquamarine;
            this.Plan.FlatAppearance.BorderSize = 0;
            this.Plan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Plan.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Plan.ForeColor = Color.White;
            this.Plan.Location = new System.Drawing.Point(110, 50);
            this.Plan.Name = "Plan";
            this.Plan.Size = new System.Drawing.Size(89, 34);
            this.Plan.TabIndex = 648;
            this.Plan.Tag = "مخطط";
            this.Plan.Text = "planner";
            this.Plan.UseVisualStyleBackColor = false;
            this.Plan.Click += new System.EventHandler(this.Plan_Click);
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(12, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 16);
            this.label2.TabIndex = 646;
            this.label2.Tag = "نقل إلي";
            this.label2.Text = "moveto";
            // 
            // Table
            // 
            this.Table.Location = new System.Drawing.Point(110, 23);
            this.Table.Name = "Table";
            this.Table.Size = new System.Drawing.Size(89, 20);
            this.Table.TabIndex = 647;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(657, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(37, 30);
            this.Cls.TabIndex = 281;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(35, 90);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.TabIndex = 211;
            this.label1.Tag = "أفراد";
            this.label1.Text = "packs";
            // 
            // Reference
            // 
            this.Reference.Location = new System.Drawing.Point(141, 88);
            this.Reference.Name = "Reference";
            this.Reference.Size = new System.Drawing.Size(74, 20);
            this.Reference.TabIndex = 212;
            // 
            // Cancel
            // 
            this.Cancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Cancel.BackgroundImageLayout = ImageLayout.Stretch;
            this.Cancel.FlatAppearance.BorderColor = Color.White;
            this.Cancel.FlatAppearance.BorderSize = 0;
            this.Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.Cancel.ForeColor = Color.White;
            this.Cancel.Location = new System.Drawing.Point(162, 410);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(83, 46);
            this.Cancel.TabIndex = 213;
            this.Cancel.Tag = "إلغاء";
            this.Cancel.Text = "cancel";
            this.Cancel.UseVisualStyleBackColor = false;
            this.Cancel.Click += new System.EventHandler(this.Cancel_Click);
            // 
            // Host
            // 
            this.Host.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Host.BackgroundImageLayout = ImageLayout.Stretch;
            this.Host.FlatAppearance.BorderColor = Color.White;
            this.Host.FlatAppearance.BorderSize = 0;
            this.Host.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Host.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.Host.ForeColor = Color.White;
            this.Host.Location = new System.Drawing.Point(251, 410);
            this.Host.Name = "Host";
            this.Host.Size = new System.Drawing.Size(83, 46);
            this.Host.TabIndex = 236;
            this.Host.Tag = "إشعال";
            this.Host.Text = "host";
            this.Host.UseVisualStyleBackColor = false;
            this.Host.Click += new System.EventHandler(this.Host_Click);
            // 
            // Clear
            // 
            this.Clear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Clear.BackgroundImageLayout = ImageLayout.Stretch;
            this.Clear.FlatAppearance.BorderColor = Color.White;
            this.Clear.FlatAppearance.BorderSize = 0;
            this.Clear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Clear.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.Clear.ForeColor = Color.White;
            this.Clear.Location = new System.Drawing.Point(340, 410);
            this.Clear.Name = "Clear";
            this.Clear.Size = new System.Drawing.Size(83, 46);
            this.Clear.TabIndex = 439;
            this.Clear.Tag = "إفراغ";
            this.Clear.Text = "Clear";
            this.Clear.UseVisualStyleBackColor = false;
            this.Clear.Click += new System.EventHandler(this.Clear_Click);
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Head.Controls.Add(this.Headx);
            this.Head.Location = new System.Drawing.Point(24, 22);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(629, 58);
            this.Head.TabIndex = 584;
            // 
            // Headx
            // 
            this.Headx.BackColor = System.Drawing.Color.Transparent;
            this.Headx.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
            this.Headx.ForeColor = System.Drawing.Color.LightSkyBlue;
            this.Headx.Location = new System.Drawing.Point(2, 3);
            this.Headx.Name = "Headx";
            this.Headx.Size = new System.Drawing.Size(240, 51);
            this.Headx.TabIndex = 13;
            this.Headx.Tag = "font";
            this.Headx.Text = "tablemgr";
            this.Headx.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.Grid1.Location = new System.Drawing.Point(24, 116);
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.Size = new System.Drawing.Size(399, 288);
            this.Grid1.TabIndex = 595;
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.FromArgb(0, 113, 197);
            this.panel2.Location = new System.Drawing.Point(25, 117);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(399, 288);
            this.panel2.TabIndex = 596;
            // 
            // tablemgr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(693, 488);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.Head);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Clear);
            this.Controls.Add(this.Host);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cancel);
            this.Controls.Add(this.Reference);
            this.Controls.Add(this.Reserve);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "tablemgr";
            this.Text = "tablemgr";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.Head.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    
        public tablemgr(PictureBox pic)
        {
            // Pic must be set before the queries below, since both the packs lookup and ShapGrid
            // read Pic.Controls[0].
            Pic = pic;
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            App.Rtl(this);
            // The table's reference is read from the first child control of the picture box, and
            // the same text keys layout.ref here and invd.userd below.
            Reference.Text = DataAccess.ExecVal("select packs from layout where ref='" + Quote(Pic.Controls[0].Text) + "'", App.DataName);
            // Runs after InitializeComponent, because it adds columns and rows to Grid1, which
            // that call creates.
            ShapGrid();
            Head.Text = Pic.Controls[0].Text;
        }

        private static string Quote(string value)
        {
            // Doubles single quotes so the name can sit inside a quoted SQL literal; null becomes
            // an empty literal.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Anything that is not a whole int, such as "" or "2a", becomes "0", so packs is never
        /// written as raw text.
        /// </summary>
        private static string Num(string value)
        {
            int n;
            // TryParse accepts surrounding spaces and a sign, so " 7 " becomes "7" and "-2" stays
            // "-2".
            return int.TryParse(value, out n) ? n.ToString() : "0";
        }

        private void ShapGrid()
        {
            // Holds the index returned by each Columns.Add, and later by Rows.Add, so the next
            // line can address the item just added.
            int z = 0;
            if (App.Lang == 0)
            {
                // The Arabic and English branches must add the same five columns in the same
                // order, because the rows below fill cells 0 to 4 by position.
                z = Grid1.Columns.Add("", "وصف");
                Grid1.Columns[z].Width = 200;

                z = Grid1.Columns.Add("", "كمية");
                Grid1.Columns[z].Width = 70;

                z = Grid1.Columns.Add("", "الوقت");
                Grid1.Columns[z].Width = 70;

                z = Grid1.Columns.Add("", "الحالة");
                Grid1.Columns[z].Width = 70;

                z = Grid1.Columns.Add("", "الوقت");
                Grid1.Columns[z].Width = 70;
            }
            else
            {
                z = Grid1.Columns.Add("", "Description");
                Grid1.Columns[z].Width = 200;

                z = Grid1.Columns.Add("", "Qty");
                Grid1.Columns[z].Width = 70;

                z = Grid1.Columns.Add("", "Time");
                Grid1.Columns[z].Width = 70;

                z = Grid1.Columns.Add("", "Status");
                Grid1.Columns[z].Width = 70;

                z = Grid1.Columns.Add("", "Time");
                Grid1.Columns[z].Width = 70;
            }
            // The query column order is descx, qty, id, stime, etime, so x[i][2] is id and x[i][3]
            // is stime.
            List<List<string>> x = DataAccess.ExecQuary("select descx,qty,id,stime,etime from invd where userd='" + Quote(Pic.Controls[0].Text) + "'", App.PrnName);
            // Starts at index 1, so entry 0 of the query result never becomes a row; a result with
            // one entry or none leaves the grid without order rows.
            for (int i = 1; i < x.Count; i++)
            {
                // Rows.Add with no arguments inserts a blank row and returns its index, which the
                // cell assignments below then fill.
                z = Grid1.Rows.Add();
                Grid1.Rows[z].Cells[0].Value = x[i][0];
                Grid1.Rows[z].Cells[1].Value = x[i][1];
                // Cell 2 takes stime (index 3), and cell 4 below takes etime (index 4); id is used
                // only for the status.
                Grid1.Rows[z].Cells[2].Value = x[i][3];
                // An id of "0" is shown as still in process; any other value, including an empty
                // one, is shown as done.
                if (x[i][2] == "0")
                {
                    if (App.Lang == 0)
                        Grid1.Rows[z].Cells[3].Value = "تشغيل";
                    else
                        Grid1.Rows[z].Cells[3].Value = "Process";
                }
                else
                {
                    if (App.Lang == 0)
                        Grid1.Rows[z].Cells[3].Value = "تم";
                    else
                        Grid1.Rows[z].Cells[3].Value = "Done";
                }
                Grid1.Rows[z].Cells[4].Value = x[i][4];
            }
        }
        private void button13_Click(object sender, System.EventArgs e)
        {
            numbers x = new numbers(Reference);
            x.ShowDialog();
        }

        private void Reserve_Click(object sender, EventArgs e)
        {
            // A blank packs box defaults to 1 before the flag is written; the same rule is used by
            // Host, move and merge.
            if (Reference.Text == "")
                Reference.Text = "1";
            // flag=1 is what Reserve writes, Host writes 2, and Cancel, Clear and the source of a
            // move write 0.
            DataAccess.Exec("update layout set flag=1,packs=" + Num(Reference.Text) + " where ref='" + Quote(Pic.Controls[0].Text) + "'", App.DataName);
            // The form closes right after the update, so each button applies one change per
            // opening.
            this.Close();
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            // Unlike Clear, this resets the table without checking the grid for orders.
            DataAccess.Exec("update layout set flag=0,packs=0 where ref='" + Quote(Pic.Controls[0].Text) + "'", App.DataName);
            this.Close();
        }

        private void Host_Click(object sender, EventArgs e)
        {
            if (Reference.Text == "")
                Reference.Text = "1";
            DataAccess.Exec("update layout set flag=2,packs=" + Num(Reference.Text) + " where ref='" + Quote(Pic.Controls[0].Text) + "'", App.DataName);
            this.Close();
        }

        private void Clear_Click(object sender, EventArgs e)
        {
            // Clearing is allowed only when the grid built at open listed no orders for this
            // table.
            if (Grid1.Rows.Count == 0 || Grid1.Rows[0].IsNewRow)
            {
                // The rows test sees only the grid filled when the form opened; IsNewRow covers
                // the blank entry row the grid shows by default, so a grid holding just that row
                // counts as empty.
                DataAccess.Exec("update layout set flag=0,packs=0 where ref='" + Quote(Pic.Controls[0].Text) + "'", App.DataName);
                this.Close();
            }
            else
                MessageBox.Show("Table Have Requests");
        }

        private void Plan_Click(object sender, EventArgs e)
        {
            // The dialog is modal, so control returns here only after it closes; the Table box
            // passed in is the same one move and merge read.
            layout x = new layout("", Table);
            x.ShowDialog();
        }

        private void MoveOnly_Click(object sender, EventArgs e)
        {
            // Set before the count query, and set back to Default at the end of the method.
            this.Cursor = Cursors.WaitCursor;
            if (Reference.Text == "")
                Reference.Text = "1";
            // Uses the non-short-circuit &, so both comparisons are always evaluated; the target
            // must be non-empty and differ from the current table.
            if (Table.Text != "" & Table.Text != Pic.Controls[0].Text)
            {
                // The count runs against App.PrnName, the same database that holds the invd rows
                // the move updates.
                string z = DataAccess.ExecVal("select count(*) from invd where userd='" + Quote(Table.Text) + "'", App.PrnName);
                // An empty count result is treated like zero, so the move goes ahead.
                if ((z != "") & (z != "0"))
                {
                    MessageBox.Show("Table Have Requests");
                }
                else
                {


                    // Orders are moved before the two layout rows change; the source keeps the
                    // packs count but gets flag 0, and the target gets flag 2.
                    DataAccess.Exec("update invd set userd='" + Quote(Table.Text) + "' where userd='" + Quote(Pic.Controls[0].Text) + "'", App.PrnName);
                    // The same packs value is written to both the source and the target row, so
                    // the target takes this form's count.
                    DataAccess.Exec("update layout set flag=0,packs=" + Num(Reference.Text) + " where ref='" + Quote(Pic.Controls[0].Text) + "'", App.DataName);
                    DataAccess.Exec("update layout set flag=2,packs=" + Num(Reference.Text) + " where ref='" + Quote(Table.Text) + "'", App.DataName);
                    this.Close();
                }
            }
            else
                MessageBox.Show("Choose New Table");
            // Reached on every path, because no branch returns early.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Nothing is shown and the form stays open when the Table box is empty or Wind.Assert()
        /// returns false.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // The merge runs only when a target table is given and Wind.Assert() returns true. Unlike a move, it does not
            // check whether the target already has orders, so both tables' orders end up under
            // Table.Text.
            if (Table.Text != "" && Wind.Assert())
            {
                if (Reference.Text == "")
                    Reference.Text = "1";
                // As in a move, the invd rows are reassigned to Table.Text first, and then the
                // source row gets flag 0 and the target gets flag 2.
                DataAccess.Exec("update invd set userd='" + Quote(Table.Text) + "' where userd='" + Quote(Pic.Controls[0].Text) + "'", App.PrnName);
                DataAccess.Exec("update layout set flag=0,packs=" + Num(Reference.Text) + " where ref='" + Quote(Pic.Controls[0].Text) + "'", App.DataName);
                DataAccess.Exec("update layout set flag=2,packs=" + Num(Reference.Text) + " where ref='" + Quote(Table.Text) + "'", App.DataName);
                this.Close();
            }
        }

    }
}
