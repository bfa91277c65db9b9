/*
 * Shows a read-only, two-column grid of one item's facts, with labels on the left and values on
 * the right, and builds it entirely in the constructor. The code is first resolved to the item's
 * serial. That serial then keys the price record, the balance and average-cost calls, and the two
 * line queries, and each row goes through Add.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// The card of one item, found by its code: prices from the item table, the stock balance
    /// and average cost, and the last purchase and sale lines of the year.
    /// </summary>
    public class ItemDetails : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private DataGridView Grid1;

        public ItemDetails(string code)
        {
            InitializeComponent();
            App.Rtl(this);
            // Both columns are created before the lookup, so an unknown code still leaves an empty
            // two-column grid under the default heading.
            int c = Grid1.Columns.Add("", "");
            Grid1.Columns[c].Width = 160;
            c = Grid1.Columns.Add("", "");
            Grid1.Columns[c].Width = 300;
            Item it = Item.GetByRef(code, 0);
            // A null or empty serial means no item matched, and the form shows nothing more.
            if (it.Serial == null || it.Serial == "") return;
            Head.Text = it.Descx;
            ItemData d = new ItemData(it.Serial);
            Add("code", code);
            Add("name", it.Descx);
            Add("pprice", d.Pprice);
            Add("sprice", d.Sprice);
            Add("cprice", d.Cprice);
            Add("limit", d.Limit);
            Add("balance", Item.GetBal(it.Serial));
            Add("average", Item.GetAvPrice(it.Serial));
            // Lines are sorted newest first and data starts at row 1, so rs[1] is the latest line,
            // and Count > 1 means at least one exists. The payee serial in column 3 is turned into
            // a name from the enterprise table in App.DataName.
            List<List<string>> rs = DataAccess.ExecQuary("select date,qty,price,payee from pinvd where item=" + it.Serial + " order by date desc", App.TransName);
            if (rs.Count > 1)
                Add("pinv", App.AdjustDate(rs[1][0]) + " : " + rs[1][1] + " x " + rs[1][2] + " " + DataAccess.ExecVal("select descx from enterprise where serial=" + rs[1][3], App.DataName));
            rs = DataAccess.ExecQuary("select date,qty,price,payee from sinvd where item=" + it.Serial + " order by date desc", App.TransName);
            if (rs.Count > 1)
                Add("sinv", App.AdjustDate(rs[1][0]) + " : " + rs[1][1] + " x " + rs[1][2] + " " + DataAccess.ExecVal("select descx from enterprise where serial=" + rs[1][3], App.DataName));
        }

        void Add(string key, string value)
        {
            int r = Grid1.Rows.Add();
            // Column 0 gets the text that Dictionary.GetProgLabell gives for the key, and column 1
            // gets the value as passed.
            Grid1.Rows[r].Cells[0].Value = Dictionary.GetProgLabell(key);
            Grid1.Rows[r].Cells[1].Value = value;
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
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.DarkGray;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(12, 12);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(510, 52);
            this.Cap.TabIndex = 0;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(5, 6);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(400, 38);
            this.Head.TabIndex = 0;
            this.Head.Text = "item";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(528, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(30, 26);
            this.Cls.TabIndex = 1;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToAddRows = false;
            this.Grid1.BackgroundColor = System.Drawing.Color.White;
            this.Grid1.ColumnHeadersVisible = false;
            this.Grid1.Location = new System.Drawing.Point(12, 72);
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            this.Grid1.Size = new System.Drawing.Size(510, 260);
            this.Grid1.TabIndex = 2;
            // 
            // ItemDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(564, 346);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ItemDetails";
            this.Text = "ItemDetails";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
