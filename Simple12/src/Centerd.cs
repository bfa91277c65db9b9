/*
 * Shows a borderless dialog where the user picks an account and a list of cost centers, each with
 * optional debit and credit text, and hands the result back through QuaneNix.App.Choices. The
 * constructor fills the account combo and the center tree and wires the key, edit and double-click
 * handlers. A center reaches the grid by double-clicking a tree node (centerclick) or by typing a
 * numeric code that gride looks up. A non-null row Tag marks a row as a resolved center. Exec
 * reads those rows back by column index. The account can be chosen in the combo or by typing its
 * reference into Acc, and ChkFlag stops those two handlers from feeding each other.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Simple12
{
    public class Centerd : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button Go;
        private System.Windows.Forms.TreeView Ccenter;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.DataGridView Grid1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label Head;
        public System.Windows.Forms.ComboBox Caccount;
        public System.Windows.Forms.TextBox Acc;
        /// <summary>
        /// Set to 1 only while Caccount_SelectedIndexChanged rewrites Acc.Text, and 0 otherwise.
        /// </summary>
        int ChkFlag = 0;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first because every later step uses the controls it
        /// creates, and ShapGrid adds the columns that gride, centerclick and Exec address by
        /// index.
        /// </summary>
        public Centerd()
        {
            InitializeComponent();
            QuaneNix.App.Rtl(this);
            ShapGrid();
            QuaneNix.DataBase.FillType(Caccount, "15");
            QuaneNix.DataBase.FillTree(Ccenter, "25");
            Ccenter.DoubleClick += new EventHandler(centerclick);
            // Choices is reset on open so a caller that reads it after closing without confirming
            // gets an empty list, not an earlier result.
            QuaneNix.App.Choices = new List<QuaneNix.Item>();
            Acc.KeyPress += new KeyPressEventHandler(acck);
            Grid1.CellEndEdit += new DataGridViewCellEventHandler(gride);
            Grid1.KeyPress += new KeyPressEventHandler(gridk);
        }
        void gridk(object sender, KeyPressEventArgs e)
        {
            // Escape in the grid confirms the dialog like the Go button instead of cancelling it.
            if (e.KeyChar == 27)
            {
                Exec();
            }
        }
        /// <summary>
        /// When QuaneNix.DataBase.AfterNewRow returns true the handler returns without any lookup,
        /// and it receives this same handler as an argument.
        /// </summary>
        void gride(object sender, DataGridViewCellEventArgs e)
        {
            if (QuaneNix.DataBase.AfterNewRow(Grid1, e, gride)) return;
            if ((e.ColumnIndex == 0) && (Grid1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null))
            {
                // The tag is cleared first so a code that no longer matches a center stops
                // counting as a valid row.
                Grid1.Rows[e.RowIndex].Tag = null;
                // x stays empty when the code does not parse, so "12a" never queries and keeps a
                // null tag, while "12" runs the lookup with serial=12.
                string x = "";
                long serial;
                // Only numeric codes reach the query, so the serial is concatenated into the SQL
                // as a parsed number, never as raw text.
                if (long.TryParse(Grid1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString(), out serial))
                    x = QuaneNix.DataAccess.ExecVal("select descx from enterprise where serial=" + serial.ToString(), QuaneNix.App.DataName);
                if (x != "")
                {
                    // The tag keeps the code as typed, so the duplicate check in centerclick
                    // compares it by its string form.
                    Grid1.Rows[e.RowIndex].Tag = Grid1.Rows[e.RowIndex].Cells[0].Value;
                    // The description is written only on a hit, so a miss leaves any earlier
                    // description text in the row even though its tag is now null.
                    Grid1.Rows[e.RowIndex].Cells[1].Value = x;
                }
            }
        }
        void acck(object sender, KeyPressEventArgs e)
        {
            // Rows[0] exists even in an empty grid, because the grid keeps its default trailing
            // new row.
            if (e.KeyChar == 13)
            {
                // Enter in the reference box jumps to the first code cell and starts editing it.
                Grid1.CurrentCell = Grid1.Rows[0].Cells[0];
                Grid1.BeginEdit(true);
            }
        }
        /// <summary>
        /// The selected node's Tag must hold a QuaneNix.DataItem. Its Serial is compared with each
        /// row tag as a string, so a node with Serial "7" is skipped when a typed row tagged "7" is
        /// already present.
        /// </summary>
        void centerclick(object sender, EventArgs e)
        {
            if (Ccenter.SelectedNode != null)
            {
                int x = 0;
                QuaneNix.DataItem Sql = (QuaneNix.DataItem)Ccenter.SelectedNode.Tag;
                // A center already in the grid, whether picked from the tree or typed, is not
                // added twice.
                for (int i = 0; i < Grid1.Rows.Count - 1; i++)
                {
                    if (Grid1.Rows[i].Tag != null && Grid1.Rows[i].Tag.ToString() == Sql.Serial)
                    {
                        x = 1;
                        break;
                    }
                }
                if (x == 0)
                {
                    // Rows.Add inserts above the trailing new row and returns the new row's index,
                    // which the next lines fill.
                    int Num = Grid1.Rows.Add();
                    Grid1.Rows[Num].Tag = Sql.Serial;
                    Grid1.Rows[Num].Cells[0].Value = Sql.Serial;
                    Grid1.Rows[Num].Cells[1].Value = Sql.Description;
                }
            }
        }
        /// <summary>
        /// The column order is fixed: code, center, debit, credit. Exec reads cells 1 to 3 and
        /// gride reads cell 0 by position, so reordering these calls would change what they read.
        /// </summary>
        private void ShapGrid()
        {
            int Col;
            Col = Grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabel("code"));
            Grid1.Columns[Col].Width = 70;
            Col = Grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabel("center"));
            Grid1.Columns[Col].Width = 180;
            Col = Grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabel("debit"));
            Grid1.Columns[Col].Width = 70;
            Col = Grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabel("credit"));
            Grid1.Columns[Col].Width = 70;
        }
        private void Go_Click(object sender, System.EventArgs e)
        {
            Exec();
        }
        /// <summary>
        /// Without a selected account the dialog shows a message, stays open and leaves Choices as
        /// it was.
        /// </summary>
        void Exec()
        {
            if (Caccount.SelectedItem != null)
            {
                // The list is rebuilt on each confirm so the caller gets the account first,
                // followed only by the current center rows.
                QuaneNix.App.Choices = new List<QuaneNix.Item>();
                QuaneNix.Item x = (QuaneNix.Item)Caccount.SelectedItem;
                QuaneNix.App.Choices.Add(x);
                // Grid1.Rows.Count - 1 skips the trailing new row the grid keeps for user input,
                // which has no tag or values yet.
                for (int i = 0; i < Grid1.Rows.Count - 1; i++)
                {
                    // Only rows whose Tag was set by a tree pick or a code lookup are returned;
                    // typed codes that matched no center are dropped.
                    if (Grid1.Rows[i].Tag == null)
                        continue;
                    // Debit and credit go into Disc1 and Disc2 as raw cell text; an empty cell
                    // leaves them unset rather than zero.
                    QuaneNix.Item y = new QuaneNix.Item(Grid1.Rows[i].Tag.ToString(), "", Grid1.Rows[i].Cells[1].Value.ToString());
                    if (Grid1.Rows[i].Cells[2].Value != null)
                        y.Disc1 = Grid1.Rows[i].Cells[2].Value.ToString();
                    if (Grid1.Rows[i].Cells[3].Value != null)
                        y.Disc2 = Grid1.Rows[i].Cells[3].Value.ToString();

                    QuaneNix.App.Choices.Add(y);
                }
                // Choices is complete before Close, so a caller reading it after the dialog
                // returns sees the account followed by the rows.
                Close();
            }
            else
            {
                string msg = "Choose Account";
                // Lang 0 picks the Arabic message, and any other value keeps the English one.
                if (QuaneNix.App.Lang == 0) msg = "حدد الحساب";
                MessageBox.Show(msg);
            }
        }
        private void Caccount_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Caccount.SelectedItem != null && ChkFlag == 0)
            {
                // ChkFlag blocks re-entry while Acc.Text is rewritten, because that fires
                // Acc_TextChanged, which can select the combo item again.
                ChkFlag = 1;
                // Changing the account discards every center row already entered.
                Grid1.Rows.Clear();
                QuaneNix.Item x = (QuaneNix.Item)Caccount.SelectedItem;
                Acc.Text = x.Ref;
                ChkFlag = 0;
            }
        }

        /// <summary>
        /// The lookup runs on every text change, so typing "A1" queries first for "A" and then for
        /// "A1", and whichever matches selects its combo item.
        /// </summary>
        private void Acc_TextChanged(object sender, EventArgs e)
        {
            if (Acc.Text != "")
            {
                // Single quotes are doubled so a reference code containing an apostrophe still
                // forms a valid string literal.
                string x = QuaneNix.DataAccess.ExecVal("select serial from enterprise where ref='" + Acc.Text.Replace("'", "''") + "'", QuaneNix.App.DataName);
                // An unknown reference leaves the current combo selection unchanged.
                if (x != "") QuaneNix.DataBase.SetComboSelection(Caccount, x);
            }
        }

        #region Cleanup
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// Grid1 is added to Controls before panel4, so it sits in front, and the panel's one-pixel
        /// offset shows behind it as a coloured edge.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Go = new System.Windows.Forms.Button();
            this.Caccount = new System.Windows.Forms.ComboBox();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Ccenter = new System.Windows.Forms.TreeView();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Acc = new System.Windows.Forms.TextBox();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.Silver;
            this.Cap.Controls.Add(this.Acc);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.label1);
            this.Cap.Controls.Add(this.Go);
            this.Cap.Controls.Add(this.Caccount);
            this.Cap.Location = new System.Drawing.Point(24, 24);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(687, 55);
            this.Cap.TabIndex = 0;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.Black;
            this.Head.Location = new System.Drawing.Point(3, 2);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(190, 51);
            this.Head.TabIndex = 453;
            this.Head.Tag = "font";
            this.Head.Text = "costcenters";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(190, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(106, 16);
            this.label1.TabIndex = 321;
            this.label1.Tag = "الحساب";
            this.label1.Text = "account";
            // 
            // Go
            // 
            this.Go.BackColor = System.Drawing.Color.DimGray;
            this.Go.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Go.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.Go.FlatAppearance.BorderSize = 0;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Go.ForeColor = System.Drawing.Color.White;
            this.Go.Location = new System.Drawing.Point(609, 6);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(71, 44);
            this.Go.TabIndex = 452;
            this.Go.Tag = "موافق";
            this.Go.Text = "go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new System.EventHandler(this.Go_Click);
            // 
            // Caccount
            // 
            this.Caccount.FormattingEnabled = true;
            this.Caccount.Location = new System.Drawing.Point(384, 15);
            this.Caccount.Name = "Caccount";
            this.Caccount.Size = new System.Drawing.Size(209, 21);
            this.Caccount.Sorted = true;
            this.Caccount.TabIndex = 322;
            this.Caccount.SelectedIndexChanged += new System.EventHandler(this.Caccount_SelectedIndexChanged);
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(717, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(34, 25);
            this.Cls.TabIndex = 454;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Ccenter
            // 
            this.Ccenter.Location = new System.Drawing.Point(420, 85);
            this.Ccenter.Name = "Ccenter";
            this.Ccenter.Size = new System.Drawing.Size(291, 295);
            this.Ccenter.TabIndex = 453;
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
            this.Grid1.Location = new System.Drawing.Point(26, 84);
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.Size = new System.Drawing.Size(388, 295);
            this.Grid1.TabIndex = 461;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel4.Location = new System.Drawing.Point(27, 85);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(388, 295);
            this.panel4.TabIndex = 462;
            // 
            // Acc
            // 
            this.Acc.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Acc.Location = new System.Drawing.Point(298, 14);
            this.Acc.Name = "Acc";
            this.Acc.Size = new System.Drawing.Size(80, 22);
            this.Acc.TabIndex = 0;
            this.Acc.TextChanged += new System.EventHandler(this.Acc_TextChanged);
            // 
            // Centerd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(752, 413);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.Ccenter);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Centerd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Centerd";
            this.Cap.ResumeLayout(false);
            this.Cap.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
