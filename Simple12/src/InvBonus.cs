/*
 * Opens on one purchase invoice, given by ref and id, and lists each of its items with its total
 * quantity from pinvd. Item names come from the enterprise table in App.DataName, and bonus values
 * already saved in invbonus are filled in. Save deletes every invbonus row of the invoice and then
 * inserts one row per grid row, so the table ends up matching the grid exactly. The form then
 * closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// The money bonus tiers (b1 to b3) of each item on a purchase invoice, kept in invbonus
    /// (ref, id, item, b1, b2, b3). The items come from the invoice's lines in pinvd.
    /// </summary>
    public class InvBonus : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private DataGridView Grid1;
        private Button Save;
        /// <summary>
        /// Held as Num output so both can be put into SQL unquoted.
        /// </summary>
        private string Ref, Id;

        /// <summary>
        /// The cell positions set here (0 name, 1 qty, 2 to 4 bonuses) are the ones LoadGrid and
        /// Save_Click index by. Only the bonus columns can be edited.
        /// </summary>
        public InvBonus(string rf, string id)
        {
            InitializeComponent();
            App.Rtl(this);
            Ref = Num(rf); Id = Num(id);
            Head.Text = Head.Text + " " + rf;
            int c = Grid1.Columns.Add("", Dictionary.GetProgLabell("name"));
            Grid1.Columns[c].Width = 250;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("qty"));
            Grid1.Columns[c].Width = 60;
            Grid1.Columns[c].ReadOnly = true;
            for (int b = 1; b <= 3; b++)
            {
                c = Grid1.Columns.Add("", Dictionary.GetProgLabell("bonus") + " " + b);
                Grid1.Columns[c].Width = 80;
            }
            LoadGrid();
        }

        /// <summary>
        /// Parses as a decimal with the invariant culture, so "12" gives "12" and "1e2" gives
        /// "100"; null or other text gives "0".
        /// </summary>
        static string Num(string value)
        {
            decimal d;
            if (decimal.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return d.ToString(CultureInfo.InvariantCulture);
            return "0";
        }

        void LoadGrid()
        {
            Grid1.Rows.Clear();
            // Group by sums every line of the same item, so two lines of 3 and 4 show as one row
            // with 7.
            List<List<string>> rs = DataAccess.ExecQuary("select item,sum(qty) from pinvd where ref=" + Ref + " and id=" + Id + " group by item", App.TransName);
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                // The row Tag keeps the item serial for the insert in Save_Click.
                Grid1.Rows[r].Tag = rs[i][0];
                Grid1.Rows[r].Cells[0].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + rs[i][0], App.DataName);
                Grid1.Rows[r].Cells[1].Value = rs[i][1];
                List<List<string>> b = DataAccess.ExecQuary("select b1,b2,b3 from invbonus where ref=" + Ref + " and id=" + Id + " and item=" + rs[i][0], App.TransName);
                // An item with no saved bonus keeps empty cells, which Val turns into 0 on save.
                if (b.Count > 1)
                {
                    Grid1.Rows[r].Cells[2].Value = b[1][0];
                    Grid1.Rows[r].Cells[3].Value = b[1][1];
                    Grid1.Rows[r].Cells[4].Value = b[1][2];
                }
            }
        }

        /// <summary>
        /// Parses with the current culture but writes invariant text, so a cell holding 2.5 goes
        /// into SQL as "2.5"; an empty or null cell gives "0".
        /// </summary>
        static string Val(object o)
        {
            double d;
            if (o != null && double.TryParse(o.ToString(), out d)) return d.ToString(CultureInfo.InvariantCulture);
            return "0";
        }

        private void Save_Click(object sender, EventArgs e)
        {
            List<string> sqls = new List<string>();
            // Deleting the whole invoice's bonuses first, in the same Exec batch as the inserts,
            // drops items no longer on the grid and keeps one row per item.
            sqls.Add("delete from invbonus where ref=" + Ref + " and id=" + Id);
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                // Rows without an item serial are skipped.
                if (Grid1.Rows[i].Tag == null) continue;
                sqls.Add("insert into invbonus(ref,id,item,b1,b2,b3) values(" + Ref + "," + Id + "," + Grid1.Rows[i].Tag.ToString() + ","
                    + Val(Grid1.Rows[i].Cells[2].Value) + "," + Val(Grid1.Rows[i].Cells[3].Value) + "," + Val(Grid1.Rows[i].Cells[4].Value) + ")");
            }
            DataAccess.Exec(sqls, App.TransName);
            Close();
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
            this.Save = new System.Windows.Forms.Button();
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
            this.Cap.Size = new System.Drawing.Size(600, 52);
            this.Cap.TabIndex = 0;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(5, 6);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(300, 38);
            this.Head.TabIndex = 0;
            this.Head.Text = "bonus";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(618, 3);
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
            this.Grid1.Location = new System.Drawing.Point(12, 72);
            this.Grid1.Name = "Grid1";
            this.Grid1.Size = new System.Drawing.Size(600, 300);
            this.Grid1.TabIndex = 2;
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.DimGray;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(529, 380);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 3;
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // InvBonus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(654, 440);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "InvBonus";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "InvBonus";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
