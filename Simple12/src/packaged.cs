/*
 * Edits the stored detail rows for one pair of Ref and Item values in a five-column grid. The
 * constructor builds the columns, wires the grid events and loads existing rows through GetRec.
 * Double-clicking the description column opens a picker chosen by Item, then appends every entry
 * of App.Choices with its looked-up price. Calc recomputes row totals and the grand total after a
 * cell edit ends or rows are appended. Save replaces the stored rows with the grid's rows, while
 * Delete removes them and empties the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    public class packaged : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel Cap;
        private LinkLabel Cls;
        public Label Head;
        private Button Save;
        private Button Delete;
        private TextBox Amount;
        private Label label12;
        private DataGridView Grid1;
        private Panel panel4;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            Cap = new Panel();
            Head = new Label();
            Delete = new Button();
            Save = new Button();
            Cls = new LinkLabel();
            label12 = new Label();
            Amount = new TextBox();
            Grid1 = new DataGridView();
            panel4 = new Panel();
            Cap.SuspendLayout();
            ((ISupportInitialize)Grid1).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            Cap.BackColor = Color.DarkGray;
            Cap.BackgroundImageLayout = ImageLayout.Stretch;
            Cap.Controls.Add(Head);
            Cap.Controls.Add(Delete);
            Cap.Controls.Add(Save);
            Cap.Location = new Point(26, 23);
            Cap.Name = "Cap";
            Cap.Size = new Size(504, 59);
            Cap.TabIndex = 596;
            // 
            // Head
            // 
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            Head.ForeColor = Color.White;
            Head.Location = new Point(13, 7);
            Head.Name = "Head";
            Head.Size = new Size(174, 42);
            Head.TabIndex = 282;
            Head.Tag = "عرض";
            Head.Text = "details";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Delete
            // 
            Delete.BackColor = Color.DimGray;
            Delete.BackgroundImageLayout = ImageLayout.Stretch;
            Delete.FlatAppearance.BorderColor = Color.LightSteelBlue;
            Delete.FlatAppearance.BorderSize = 0;
            Delete.FlatStyle = FlatStyle.Flat;
            Delete.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            Delete.ForeColor = Color.White;
            Delete.Location = new Point(414, 7);
            Delete.Name = "Delete";
            Delete.Size = new Size(83, 46);
            Delete.TabIndex = 603;
            Delete.Tag = "حذف";
            Delete.Text = "delete";
            Delete.UseVisualStyleBackColor = false;
            Delete.Click += new EventHandler(Delete_Click);
            // 
            // Save
            // 
            Save.BackColor = Color.DimGray;
            Save.BackgroundImageLayout = ImageLayout.Stretch;
            Save.FlatAppearance.BorderColor = Color.LightSteelBlue;
            Save.FlatAppearance.BorderSize = 0;
            Save.FlatStyle = FlatStyle.Flat;
            Save.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            Save.ForeColor = Color.White;
            Save.Location = new Point(325, 7);
            Save.Name = "Save";
            Save.Size = new Size(83, 46);
            Save.TabIndex = 600;
            Save.Tag = "حغظ";
            Save.Text = "save";
            Save.UseVisualStyleBackColor = false;
            Save.Click += new EventHandler(Save_Click);
            // 
            // Cls
            // 
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.Maroon;
            Cls.Location = new Point(536, 1);
            Cls.Name = "Cls";
            Cls.Size = new Size(45, 36);
            Cls.TabIndex = 281;
            Cls.TabStop = true;
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            label12.BackColor = Color.Transparent;
            label12.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label12.ForeColor = Color.Navy;
            label12.Location = new Point(316, 376);
            label12.Name = "label12";
            label12.Size = new Size(100, 16);
            label12.TabIndex = 609;
            label12.Tag = "إجمالي";
            label12.Text = "total";
            // 
            // Amount
            // 
            Amount.BorderStyle = BorderStyle.FixedSingle;
            Amount.Location = new Point(422, 373);
            Amount.Name = "Amount";
            Amount.Size = new Size(109, 20);
            Amount.TabIndex = 610;
            // 
            // Grid1
            // 
            Grid1.BackgroundColor = Color.White;
            Grid1.BorderStyle = BorderStyle.None;
            Grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("Tahoma", 8f);
            cellStyle.ForeColor = Color.White;
            cellStyle.SelectionBackColor = Color.WhiteSmoke;
            cellStyle.SelectionForeColor = Color.Black;
            cellStyle.WrapMode = DataGridViewTriState.False;
            Grid1.DefaultCellStyle = cellStyle;
            Grid1.GridColor = Color.Gainsboro;
            Grid1.Location = new Point(26, 88);
            Grid1.Name = "Grid1";
            Grid1.RowHeadersVisible = false;
            Grid1.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            Grid1.Size = new Size(504, 278);
            Grid1.TabIndex = 611;
            // 
            // panel4
            // 
            panel4.BackColor = Color.FromArgb(0, 113, 197);
            panel4.Location = new Point(27, 89);
            panel4.Name = "panel4";
            panel4.Size = new Size(504, 278);
            panel4.TabIndex = 612;
            // 
            // packaged
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(581, 427);
            this.Controls.Add(Grid1);
            this.Controls.Add(panel4);
            this.Controls.Add(Cls);
            this.Controls.Add(Amount);
            this.Controls.Add(label12);
            this.Controls.Add(Cap);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "packaged";
            this.Text = "packaged";
            Cap.ResumeLayout(false);
            ((ISupportInitialize)Grid1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public packaged(int item,string rf)
        {
            InitializeComponent();
            // Item is kept as text because it is spliced into SQL and matched against string cases
            // in gridclick.
            Item = item.ToString();
            Ref = rf;
            Save.Enabled = true;
            QuaneNix.App.Rtl(this);
            // Columns must exist before GetRec writes to cells 0 through 4.
            ShapGrid();
            Grid1.CellEndEdit += new DataGridViewCellEventHandler(gride);
            Grid1.DoubleClick += new EventHandler(gridclick);
            GetRec();
        }
        void gridclick(object sender,EventArgs e)
        {
            // Only a double-click in column 1, the description column, does anything.
            if (Grid1.CurrentCell.ColumnIndex == 1)
            {
                // Item values other than 2 to 5 open no dialog, yet the loop below still appends
                // whatever App.Choices currently holds.
                switch (Item)
                {
                    case "2":
                    case "3":
                        var f = new SearchObj(2);
                        f.ShowDialog();
                        break;
                    case "4":
                        var r = new dbro("lab", App.AlDataName);
                        r.ShowDialog();
                        break;
                    case "5":
                        var r5 = new dbro("macchk", App.AlDataName);
                        r5.ShowDialog();
                        break;
                }
                // Each entry becomes a new row with quantity 1. Items 2 and 3 read sprice from the
                // item table in App.DataName, while items 4 and 5 read price from lab or macchk in
                // App.AlDataName.
                for(int i = 0; i < App.Choices.Count; i++)
                {
                    var j = Grid1.Rows.Add();
                    Grid1.Rows[j].Cells[0].Value = App.Choices[i].Serial;
                    Grid1.Rows[j].Cells[1].Value = App.Choices[i].Descx;
                    switch (Item)
                    {
                        case "2":
                        case "3":
                            Grid1.Rows[j].Cells[3].Value = DataAccess.ExecVal("select sprice from item where serial=" + App.Choices[i].Serial, App.DataName);
                            break;
                        case "4":
                            Grid1.Rows[j].Cells[3].Value = DataAccess.ExecVal("select price from lab where ref=" + App.Choices[i].Serial, App.AlDataName);
                            break;
                        case "5":
                            Grid1.Rows[j].Cells[3].Value = DataAccess.ExecVal("select price from macchk where ref=" + App.Choices[i].Serial, App.AlDataName);
                            break;
                    }
                    Grid1.Rows[j].Cells[2].Value = "1";
                }
                // Fills the totals for the rows just appended.
                Calc();
            }
        }
        void gride(object sender, DataGridViewCellEventArgs e)
        {
            Calc();
        }
        /// <summary>
        /// The column order added here fixes the indexes used throughout: 0 code, 1 description, 2
        /// quantity, 3 price, 4 total. App.Lang 0 selects the Arabic headers and any other value
        /// selects English.
        /// </summary>
        void ShapGrid()
        {
            int i;
            if (App.Lang == 0)
            {
                i = Grid1.Columns.Add("", "كود");
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "وصف");
                Grid1.Columns[i].Width = 220;
                i = Grid1.Columns.Add("", "كمية");
                Grid1.Columns[i].Width = 50;
                i = Grid1.Columns.Add("", "سعر");
                Grid1.Columns[i].Width = 60;
                i = Grid1.Columns.Add("", "إجمالي");
                Grid1.Columns[i].Width = 80;

            }
            else
            {
                i = Grid1.Columns.Add("", "Code");
                Grid1.Columns[i].Width = 70;
                i = Grid1.Columns.Add("", "Description");
                Grid1.Columns[i].Width = 220;
                i = Grid1.Columns.Add("", "Qty");
                Grid1.Columns[i].Width = 50;
                i = Grid1.Columns.Add("", "Price");
                Grid1.Columns[i].Width = 60;
                i = Grid1.Columns.Add("", "Total");
                Grid1.Columns[i].Width = 80;
            }
            
        }
        void Calc()
        {
            double t = 0;
            // A row whose quantity or price is empty or unparsable throws, is skipped, keeps its
            // old total and adds nothing to the sum. For example, rows of 2 × 15 and 3 × 4 give
            // totals of 30 and 12, and Amount shows 42.
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                try
                {
                    double tt = double.Parse(Grid1.Rows[i].Cells[2].Value.ToString()) * double.Parse(Grid1.Rows[i].Cells[3].Value.ToString());
                    Grid1.Rows[i].Cells[4].Value = tt;
                    t += tt;
                }
                catch (Exception) { }
                // Amount is rewritten on every pass, so after the last row it holds the full sum.
                Amount.Text = t.ToString(App.Format);
            }
        }
        public string Item, Ref;

        /// <summary>
        /// Returns the text unchanged if it parses as a decimal in the current culture, and
        /// otherwise "0". For example, "12.5" stays as it is and "abc" becomes "0".
        /// </summary>
        static string Num(string v)
        {
            decimal n;
            if (decimal.TryParse(v, NumberStyles.Float, CultureInfo.CurrentCulture, out n)) return v;
            return "0";
        }

        private void Save_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            List<string> s = new List<string>();
            // Deleting first makes Save replace the stored rows instead of adding to them, and
            // both statements run together in one Exec call.
            s.Add("delete from packagedd where ref=" + Ref + " and item=" + Item);
            // Count-1 leaves out the grid's last row, and rows with no code are not saved.
            for (int i = 0; i < Grid1.Rows.Count-1; i++)
                if (Grid1.Rows[i].Cells[0].Value != null)
                {
                    string a = Num(Grid1.Rows[i].Cells[0].Value.ToString());
                    string b = " ";
                    // Single quotes are doubled so the description fits inside the SQL string
                    // literal. A missing description is saved as a single space.
                    if (Grid1.Rows[i].Cells[1].Value != null) b = Grid1.Rows[i].Cells[1].Value.ToString().Replace("'", "''");
                    string c = "0";
                    if (Grid1.Rows[i].Cells[2].Value != null) c = Num(Grid1.Rows[i].Cells[2].Value.ToString());
                    string d = "0";
                    if (Grid1.Rows[i].Cells[3].Value != null) d = Num(Grid1.Rows[i].Cells[3].Value.ToString());
                    string f = "0";
                    if (Grid1.Rows[i].Cells[4].Value != null) f = Num(Grid1.Rows[i].Cells[4].Value.ToString());
                    // The column list puts price before qty, so d and c are passed in that order
                    // rather than in grid order.
                    string r = "insert into packagedd(ref,item,serial,descx,price,qty,total) values(" + Ref + "," + Item+ "," + a + ",'" + b + "'," + d + "," + c + "," + f + ")";
                    s.Add(r);
                }
            DataAccess.Exec(s,App.AlDataName);
            Cursor = Cursors.Default;
        }
        public void DelRec()
        {
            DataAccess.Exec("delete from packagedd where ref=" + Ref + " and item=" + Item,App.AlDataName);
            // Clearing the grid keeps it in step with the emptied store.
            Grid1.Rows.Clear();
        }
        public void GetRec()
        {
            var r = DataAccess.ExecQuary("select serial,descx,qty,price,total from packagedd where ref=" + Ref + " and item=" + Item, App.AlDataName);
            // Index 0 of the query result is not loaded as a row, so loading starts from the
            // second entry.
            for (int i = 1; i < r.Count; i++)
            {
                var j = Grid1.Rows.Add();
                Grid1.Rows[j].Cells[0].Value = r[i][0];
                Grid1.Rows[j].Cells[1].Value = r[i][1];
                Grid1.Rows[j].Cells[2].Value = r[i][2];
                Grid1.Rows[j].Cells[3].Value = r[i][3];
                Grid1.Rows[j].Cells[4].Value = r[i][4];
            }
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            DelRec();
        }
    }
}
