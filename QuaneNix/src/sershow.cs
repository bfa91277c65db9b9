/*
 * The constructor takes the item from the Tag of the target grid's current row and builds a
 * condition from the invoice type. It queries the item's distinct serials and lists those that
 * Used doesn't find on other rows. A double-click or Choose writes the selected serial into the
 * grid's current cell and closes the form. Target is the caller's grid: it is read for filtering
 * and written on choosing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace QuaneNix
{
    /// <summary>
    /// Lists the serial numbers of the item on the serial screen's current row that the invoice
    /// type can take: for a sale or a purchase return those still in stock (purchase rows with
    /// flag 0), for a sales return those sold and not yet returned (sale rows with flag 0), for a
    /// purchase every serial already known for the item. A double-click writes the chosen serial
    /// into the current cell.
    /// </summary>
    public class sershow : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private ListBox List1;
        private Button Choose;
        private DataGridView Target;

        public sershow(string type, DataGridView grid)
        {
            InitializeComponent();
            App.Rtl(this);
            Target = grid;
            // With no current row or no item in its Tag, the list stays empty.
            if (grid.CurrentRow != null && grid.CurrentRow.Tag != null)
            {
                string item = grid.CurrentRow.Tag.ToString();
                string cond = "";
                // Types "2" and "3" share the in-stock condition. Any type not named here adds no
                // condition, so every serial of the item is listed.
                switch (type)
                {
                    case "2":
                    case "3":
                        cond = " and type=1 and flag=0";
                        break;
                    case "4":
                        cond = " and type=3 and flag=0";
                        break;
                }
                long n;
                // A Tag that isn't a whole number lists nothing.
                if (long.TryParse(item, out n))
                {
                    List<List<string>> rs = DataAccess.ExecQuary("select distinct serial from sery where item=" + n + cond + " order by serial", App.TransName);
                    // Results start at index 1, skipping rs[0].
                    for (int i = 1; i < rs.Count; i++)
                        if (!Used(rs[i][0])) List1.Items.Add(rs[i][0]);
                }
            }
            // A double-click acts the same as pressing Choose.
            List1.DoubleClick += new EventHandler(Choose_Click);
        }

        /// <summary>
        /// A serial already typed on another row of the screen is not offered again.
        /// </summary>
        bool Used(string ser)
        {
            // Only column 1 of each other row is compared. The current row is skipped so that its
            // own serial stays on offer, and empty cells are ignored. If row 0 holds "A12" while
            // row 2 is current, "A12" is left out.
            for (int i = 0; i < Target.Rows.Count; i++)
                if (Target.Rows[i] != Target.CurrentRow && Target.Rows[i].Cells[1].Value != null && Target.Rows[i].Cells[1].Value.ToString() == ser)
                    return true;
            return false;
        }

        private void Choose_Click(object sender, EventArgs e)
        {
            // With nothing selected or no current cell, the form stays open.
            if (List1.SelectedItem != null && Target.CurrentCell != null)
            {
                Target.CurrentCell.Value = List1.SelectedItem.ToString();
                Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.List1 = new System.Windows.Forms.ListBox();
            this.Choose = new System.Windows.Forms.Button();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.DarkGray;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(12, 12);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(300, 52);
            this.Cap.TabIndex = 0;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(5, 6);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(250, 38);
            this.Head.TabIndex = 0;
            this.Head.Text = "serial";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(318, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(30, 26);
            this.Cls.TabIndex = 1;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // List1
            // 
            this.List1.FormattingEnabled = true;
            this.List1.Location = new System.Drawing.Point(12, 72);
            this.List1.Name = "List1";
            this.List1.Size = new System.Drawing.Size(300, 290);
            this.List1.TabIndex = 2;
            // 
            // Choose
            // 
            this.Choose.BackColor = System.Drawing.Color.DimGray;
            this.Choose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Choose.ForeColor = System.Drawing.Color.White;
            this.Choose.Location = new System.Drawing.Point(229, 370);
            this.Choose.Name = "Choose";
            this.Choose.Size = new System.Drawing.Size(83, 46);
            this.Choose.TabIndex = 3;
            this.Choose.Text = "choose";
            this.Choose.UseVisualStyleBackColor = false;
            this.Choose.Click += new System.EventHandler(this.Choose_Click);
            // 
            // sershow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(354, 430);
            this.Controls.Add(this.Choose);
            this.Controls.Add(this.List1);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "sershow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "sershow";
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
