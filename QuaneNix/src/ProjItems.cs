/*
 * A grid editor for one estimate band. The constructor builds six columns, shows the band's
 * description and loads its saved items. Editing a cell recomputes that line's total and the grand
 * total. Save refuses if any item has executed quantity or value. Otherwise it deletes the band's
 * rows, reinserts every line that has a description, sets the band's total, and passes all
 * statements to DataAccess.Exec together.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace QuaneNix
{
    /// <summary>
    /// The items of one band (projdatad row serx) of a project estimate: projitems rows keyed by
    /// ref, id, typed and serx. Saving replaces the band's items and sets the band's value to
    /// their total. A band whose items already have executed quantities or values can't be
    /// changed, as in the estimate screen.
    /// </summary>
    public class ProjItems : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private Label Band;
        private DataGridView Grid1;
        private Label label1;
        private Label Total;
        private Button Save;
        /// <summary>
        /// These identify the band. Where() builds every query's filter from them.
        /// </summary>
        private string Ref, Id, Serx;
        private int Typed;

        public ProjItems(string rf, string id, string serx, int typed)
        {
            InitializeComponent();
            App.Rtl(this);
            Ref = rf; Id = id; Serx = serx; Typed = typed;
            // Column indices used throughout: 0 code, 1 description, 2 quantity, 3 price, 4 total
            // (read-only), 5 comment.
            int c = Grid1.Columns.Add("", Dictionary.GetProgLabell("code"));
            Grid1.Columns[c].Width = 90;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("desc"));
            Grid1.Columns[c].Width = 220;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("qty"));
            Grid1.Columns[c].Width = 60;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("price"));
            Grid1.Columns[c].Width = 70;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("total"));
            Grid1.Columns[c].Width = 80;
            Grid1.Columns[c].ReadOnly = true;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("comment"));
            Grid1.Columns[c].Width = 150;
            Grid1.CellEndEdit += new DataGridViewCellEventHandler(gride);
            Band.Text = DataAccess.ExecVal("select descx from projdatad where serx=" + Num(Serx), App.DataName);
            LoadGrid();
        }

        /// <summary>
        /// Turns a value into invariant-culture decimal text so it can go into SQL unquoted. It
        /// tries invariant parsing first, then the current culture, so "5,5" under a comma-decimal
        /// culture becomes "5.5". Null, empty or unparseable input gives "0".
        /// </summary>
        static string Num(string value)
        {
            decimal d;
            if (decimal.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return d.ToString(CultureInfo.InvariantCulture);
            if (decimal.TryParse(value, out d)) return d.ToString(CultureInfo.InvariantCulture);
            return "0";
        }

        string Where()
        {
            // Typed is an int, so it needs no normalizing.
            return " where ref=" + Num(Ref) + " and id=" + Num(Id) + " and typed=" + Typed + " and serx=" + Num(Serx);
        }

        void LoadGrid()
        {
            Grid1.Rows.Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select item,descx,qty,price,total,comment from projitems" + Where(), App.DataName);
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                // The row Tag holds the item serial. Column 0 shows the item's ref, fetched with
                // one query per row.
                Grid1.Rows[r].Tag = rs[i][0];
                Grid1.Rows[r].Cells[0].Value = DataAccess.ExecVal("select ref from enterprise where serial=" + Num(rs[i][0]), App.DataName);
                Grid1.Rows[r].Cells[1].Value = rs[i][1];
                Grid1.Rows[r].Cells[2].Value = rs[i][2];
                Grid1.Rows[r].Cells[3].Value = rs[i][3];
                Grid1.Rows[r].Cells[4].Value = rs[i][4];
                Grid1.Rows[r].Cells[5].Value = rs[i][5];
            }
            Calc();
        }

        static double Val(object o)
        {
            double d;
            // Parses in the current culture. Null or unparseable cells count as 0.
            if (o != null && double.TryParse(o.ToString(), out d)) return d;
            return 0;
        }

        /// <summary>
        /// A code typed in column 0 brings the item's name and serial; quantity times price gives
        /// the line total.
        /// </summary>
        void gride(object sender, DataGridViewCellEventArgs e)
        {
            // When DataBase.AfterNewRow returns true, the handler stops here. It is given this
            // same handler as an argument.
            if (DataBase.AfterNewRow(Grid1, e, gride)) return;
            DataGridViewRow row = Grid1.Rows[e.RowIndex];
            if (e.ColumnIndex == 0)
            {
                // Tag is cleared first, so a code that matches no item (empty Descx) leaves the
                // row with no serial, and Save stores item 0.
                row.Tag = null;
                if (row.Cells[0].Value != null && row.Cells[0].Value.ToString() != "")
                {
                    Item it = Item.GetByRef(row.Cells[0].Value.ToString(), 0);
                    if (it.Descx != "")
                    {
                        row.Tag = it.Serial;
                        row.Cells[1].Value = it.Descx;
                    }
                }
            }
            // Recomputed after an edit in any column: quantity 3 and price 2.5 give 7.5, formatted
            // with App.Format.
            row.Cells[4].Value = (Val(row.Cells[2].Value) * Val(row.Cells[3].Value)).ToString(App.Format);
            Calc();
        }

        double Calc()
        {
            double t = 0;
            for (int i = 0; i < Grid1.Rows.Count; i++)
                if (!Grid1.Rows[i].IsNewRow) t += Val(Grid1.Rows[i].Cells[4].Value);
            Total.Text = t.ToString(App.Format);
            return t;
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // A nonzero sum of qtyd and totald on any item marks the band as executed and locked.
            // An empty result lets the save go ahead.
            string done = DataAccess.ExecVal("select count(*) from projitems" + Where() + " and qtyd+totald<>0", App.DataName);
            if (done != "" & done != "0")
            {
                if (App.Lang == 0) MessageBox.Show("لا يمكن تعديل المشروع");
                else MessageBox.Show("project can not be modified");
                return;
            }
            List<string> sqls = new List<string>();
            // Delete first, then insert each kept line, so the saved items match the grid.
            sqls.Add("delete from projitems" + Where());
            int n = 0;
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                DataGridViewRow row = Grid1.Rows[i];
                // Lines with no description are dropped, even if they have a code or quantity.
                if (row.IsNewRow || row.Cells[1].Value == null || row.Cells[1].Value.ToString() == "") continue;
                string item = "0";
                if (row.Tag != null) item = Num(row.Tag.ToString());
                string comment = "";
                if (row.Cells[5].Value != null) comment = row.Cells[5].Value.ToString();
                // The total is recomputed from quantity and price rather than read from column 4.
                // Numbers are written in invariant culture.
                double qty = Val(row.Cells[2].Value), price = Val(row.Cells[3].Value);
                sqls.Add("insert into projitems(ref,id,typed,serx,item,descx,qty,price,total,comment,totald,qtyd) values("
                    + Num(Ref) + "," + Num(Id) + "," + Typed + "," + Num(Serx) + "," + item + ",'"
                    + row.Cells[1].Value.ToString().Replace("'", "''") + "'," + qty.ToString(CultureInfo.InvariantCulture) + ","
                    + price.ToString(CultureInfo.InvariantCulture) + "," + (qty * price).ToString(CultureInfo.InvariantCulture) + ",'"
                    + comment.Replace("'", "''") + "',0,0)");
                n++;
            }
            // With no lines kept, the band's items are still deleted, but projdatad's total is
            // left as it was.
            if (n > 0)
                sqls.Add("update projdatad set total=" + Calc().ToString(CultureInfo.InvariantCulture) + " where serx=" + Num(Serx));
            DataAccess.Exec(sqls, App.DataName);
            // The form closes only after the statements have run.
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
            this.Band = new System.Windows.Forms.Label();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.Total = new System.Windows.Forms.Label();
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
            this.Cap.Size = new System.Drawing.Size(720, 52);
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
            this.Head.Text = "items";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(738, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(30, 26);
            this.Cls.TabIndex = 1;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Band
            // 
            this.Band.BackColor = System.Drawing.Color.Transparent;
            this.Band.ForeColor = System.Drawing.Color.Navy;
            this.Band.Location = new System.Drawing.Point(12, 72);
            this.Band.Name = "Band";
            this.Band.Size = new System.Drawing.Size(500, 20);
            this.Band.TabIndex = 2;
            // 
            // Grid1
            // 
            this.Grid1.BackgroundColor = System.Drawing.Color.White;
            this.Grid1.Location = new System.Drawing.Point(12, 98);
            this.Grid1.Name = "Grid1";
            this.Grid1.Size = new System.Drawing.Size(720, 320);
            this.Grid1.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label1.Location = new System.Drawing.Point(12, 430);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 20);
            this.label1.TabIndex = 4;
            this.label1.Text = "total";
            // 
            // Total
            // 
            this.Total.BackColor = System.Drawing.Color.White;
            this.Total.Location = new System.Drawing.Point(98, 430);
            this.Total.Name = "Total";
            this.Total.Size = new System.Drawing.Size(110, 20);
            this.Total.TabIndex = 5;
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.DimGray;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(649, 426);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 6;
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // ProjItems
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(774, 486);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.Total);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.Band);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ProjItems";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ProjItems";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
