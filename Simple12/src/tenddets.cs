/*
 * Edits one detail line of a tender. The header record holds a code, a description and a total,
 * and a grid holds product rows priced from each item's cost, currency rate, factor and unit
 * multiplier. The constructor builds the grid columns, stores the key values Ref, Part, Ser and Id
 * along with Factor and Rate, and loads any saved rows through GetRec. Cell edits, double-clicks
 * and right-clicks all end in Calc, which reprices every row and refreshes Total. Save deletes and
 * rewrites the tenderd and tenderdd rows for this key, and Delete removes them and closes the
 * form.
 */
using System;
using System.Windows.Forms;
using QuaneNix;
using System.Drawing;
using System.Drawing.Printing;
using System.Collections.Generic;
using System.Globalization;

namespace Simple12
{
    /// <summary>
    /// Each grid row keeps its item serial in Row.Tag, and the unit cell (column 5) keeps its pack
    /// multiplier in Cell.Tag. Calc, SaveRec and the edit handlers all read these tags.
    /// </summary>
    public class tenddets : System.Windows.Forms.Form
    {
        #region Definitions
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label Serial;
        private System.Windows.Forms.TextBox Descx;
        private System.Windows.Forms.TextBox Code;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label Total;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button Delete;
        private System.Windows.Forms.Button PsaveNew;
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.LinkLabel Cls;
        /// <summary>
        /// Holds the eleven columns built by ShapGrid: number, code, description, factor, qty,
        /// unit, price, total, fprice, max and min. Every method addresses them by index.
        /// </summary>
        public System.Windows.Forms.DataGridView Grid1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.CheckBox Check1;
        public System.Windows.Forms.Button Save;
        /// <summary>
        /// These key values are concatenated unquoted into every SQL filter, so they must hold
        /// numeric text.
        /// </summary>
        public string Ref, Part, Ser, Id;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Rate is used when currprice has no row for an item's profile and currency. Factor is the
        /// default factor written into newly added rows.
        /// </summary>
        public string Rate = "1";
        public string Factor = "1";
        #endregion

        #region Designer
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires click handlers only for Save and Delete and a text handler for Descx. The grid
        /// handlers are attached in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.PsaveNew = new System.Windows.Forms.Button();
            this.Delete = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.Total = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Serial = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.Descx = new System.Windows.Forms.TextBox();
            this.Code = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Check1 = new System.Windows.Forms.CheckBox();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // PsaveNew
            // 
            this.PsaveNew.BackColor = System.Drawing.Color.DimGray;
            this.PsaveNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PsaveNew.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.PsaveNew.FlatAppearance.BorderSize = 0;
            this.PsaveNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PsaveNew.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PsaveNew.ForeColor = System.Drawing.Color.White;
            this.PsaveNew.Location = new System.Drawing.Point(25, 540);
            this.PsaveNew.Name = "PsaveNew";
            this.PsaveNew.Size = new System.Drawing.Size(211, 35);
            this.PsaveNew.TabIndex = 468;
            this.PsaveNew.Tag = "حغظ بمسلسل جديد";
            this.PsaveNew.Text = "savefornewserial";
            this.PsaveNew.UseVisualStyleBackColor = false;
            // 
            // Delete
            // 
            this.Delete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Delete.FlatAppearance.BorderSize = 0;
            this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Delete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Delete.ForeColor = System.Drawing.Color.White;
            this.Delete.Location = new System.Drawing.Point(817, 5);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(110, 46);
            this.Delete.TabIndex = 467;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(705, 5);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(110, 46);
            this.Save.TabIndex = 466;
            this.Save.Tag = "حغظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Total
            // 
            this.Total.BackColor = System.Drawing.Color.White;
            this.Total.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Total.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Total.Location = new System.Drawing.Point(824, 516);
            this.Total.Name = "Total";
            this.Total.Size = new System.Drawing.Size(133, 22);
            this.Total.TabIndex = 379;
            this.Total.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(720, 518);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 17);
            this.label6.TabIndex = 380;
            this.label6.Tag = "مسلسل";
            this.label6.Text = "total";
            // 
            // textBox1
            // 
            this.textBox1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.Location = new System.Drawing.Point(144, 516);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(92, 22);
            this.textBox1.TabIndex = 378;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(31, 518);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 17);
            this.label1.TabIndex = 377;
            this.label1.Tag = "مسلسل جديد";
            this.label1.Text = "newserial";
            // 
            // Serial
            // 
            this.Serial.BackColor = System.Drawing.Color.White;
            this.Serial.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Serial.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Serial.Location = new System.Drawing.Point(156, 96);
            this.Serial.Name = "Serial";
            this.Serial.Size = new System.Drawing.Size(95, 22);
            this.Serial.TabIndex = 353;
            this.Serial.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(50, 98);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 17);
            this.label5.TabIndex = 354;
            this.label5.Tag = "مسلسل";
            this.label5.Text = "serial";
            // 
            // Descx
            // 
            this.Descx.BackColor = System.Drawing.Color.White;
            this.Descx.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Descx.Location = new System.Drawing.Point(156, 122);
            this.Descx.Name = "Descx";
            this.Descx.Size = new System.Drawing.Size(363, 22);
            this.Descx.TabIndex = 352;
            this.Descx.TextChanged += new System.EventHandler(this.Descx_TextChanged);
            // 
            // Code
            // 
            this.Code.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Code.Location = new System.Drawing.Point(366, 94);
            this.Code.Name = "Code";
            this.Code.Size = new System.Drawing.Size(153, 22);
            this.Code.TabIndex = 351;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(260, 97);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 17);
            this.label2.TabIndex = 349;
            this.label2.Tag = "كود";
            this.label2.Text = "code";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(50, 125);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 17);
            this.label4.TabIndex = 350;
            this.label4.Tag = "وصف";
            this.label4.Text = "desc";
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Delete);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Location = new System.Drawing.Point(25, 24);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(932, 56);
            this.Cap.TabIndex = 592;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.PowderBlue;
            this.Head.Location = new System.Drawing.Point(3, 1);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(240, 51);
            this.Head.TabIndex = 449;
            this.Head.Tag = "font";
            this.Head.Text = "tenddets";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(957, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(40, 33);
            this.Cls.TabIndex = 591;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.Grid1.Location = new System.Drawing.Point(25, 158);
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.Size = new System.Drawing.Size(932, 346);
            this.Grid1.TabIndex = 668;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel4.Location = new System.Drawing.Point(26, 159);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(932, 346);
            this.panel4.TabIndex = 669;
            // 
            // Check1
            // 
            this.Check1.Location = new System.Drawing.Point(555, 125);
            this.Check1.Name = "Check1";
            this.Check1.Size = new System.Drawing.Size(144, 17);
            this.Check1.TabIndex = 670;
            this.Check1.Text = "poffers";
            this.Check1.UseVisualStyleBackColor = true;
            // 
            // tenddets
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Check1);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.PsaveNew);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Total);
            this.Controls.Add(this.Code);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.Descx);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Serial);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "tenddets";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "tenddets";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region Constructor
        /// <summary>
        /// The order matters: the controls must exist before ShapGrid adds columns, and the columns
        /// must exist before GetRec fills cells 0 to 10.
        /// </summary>
        public tenddets(string rf, string prt, string ser,string id,string factor,string rate)
        {
            InitializeComponent();

            App.Rtl(this);
            ShapGrid();
            Ref = rf;
            Part = prt;
            Ser = ser;
            Serial.Text = ser;
            Id = id;
            Rate = rate;
            Factor = factor;
            Grid1.CellEndEdit += new DataGridViewCellEventHandler(gridedit);
            Grid1.DoubleClick += new EventHandler(gridclick);
            // Builds a default description from the serial, for example "Item No :7" in English
            // mode. GetRec overwrites it when a header row already exists.
            Descx.Text = "بند رقم :";
            if (App.Lang == 1) Descx.Text = "Item No :";
            Descx.Text = Descx.Text + ser;
            GetRec();
            Grid1.MouseDown += new System.Windows.Forms.MouseEventHandler(change);
        }
        #endregion

        #region Functions
        /// <summary>
        /// Doubles each single quote so the text can sit inside a SQL string literal, for example
        /// O'Neil becomes O''Neil.
        /// </summary>
        private static string Q(string s)
        {
            return s.Replace("'", "''");
        }

        /// <summary>
        /// Parses with the current culture and writes with the invariant culture, so the SQL always
        /// gets '.' as the decimal separator. Null or non-numeric input throws.
        /// </summary>
        private static string N(object v)
        {
            return double.Parse(v.ToString()).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A right-click toggles the pink mark on the row under the pointer. Calc leaves pink rows
        /// out of the total, and SaveRec stores them with total 0. Calc runs even when the click
        /// hits no row.
        /// </summary>
        private void change(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                DataGridView.HitTestInfo h = Grid1.HitTest(e.X, e.Y);
                if (h.RowIndex >= 0)
                {
                    DataGridViewRow r = Grid1.Rows[h.RowIndex];
                    if (r.DefaultCellStyle.BackColor == Color.Pink) r.DefaultCellStyle.BackColor = Color.White; else r.DefaultCellStyle.BackColor = Color.Pink;
                }
                Calc();
            }
        }
        /// <summary>
        /// Column 1 (code) edits look the item up and fill the row's defaults. Column 6 (price)
        /// edits work the factor back out from the typed price.
        /// </summary>
        private void gridedit(object sender, DataGridViewCellEventArgs e)
        {
            // Mono: the edit of the new row is handled once the row is added.
            if (DataBase.AfterNewRow(Grid1, e, gridedit)) return;
            if (e.ColumnIndex == 1)
            {
                if (Grid1.CurrentCell.Value != null)
                {
                    string r = Grid1.CurrentCell.Value.ToString();
                    Item i = Item.GetByRef(r, 3);
                    Grid1.CurrentRow.Tag = i.Serial;
                    // Numbers the row from the grid's row count minus one, since the count
                    // includes the empty new-row placeholder.
                    Grid1.CurrentRow.Cells[0].Value = (Grid1.Rows.Count - 1).ToString();
                    Grid1.CurrentRow.Cells[2].Value = i.Descx;
                    Grid1.CurrentRow.Cells[3].Value = Factor;
                    Grid1.CurrentRow.Cells[4].Value = "1";
                    Grid1.CurrentRow.Cells[5].Value = Dictionary.GetProgLabel("each");
                    // Starts the unit multiplier at 1 to match the "each" label. Calc multiplies
                    // by this tag.
                    Grid1.CurrentRow.Cells[5].Tag = "1";
                    List<List<string>> data = DataAccess.ExecQuary("select maxd,mind from item where serial=" + i.Serial, App.DataName);
                    // Index 0 of an ExecQuary result is skipped throughout this code, so the first
                    // data row is data[1].
                    if (data.Count > 1)
                    {
                        if (data[1][0] != "") Grid1.CurrentRow.Cells[9].Value = data[1][0];
                        if (data[1][1] != "") Grid1.CurrentRow.Cells[10].Value = data[1][1];
                    }
                }
            }
            if (e.ColumnIndex == 6)
            {
                if (Grid1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null && Grid1.Rows[e.RowIndex].Tag != null)
                {
                    int n = 1;
                    if (Grid1.CurrentRow.Cells[5].Tag != null) n = int.Parse(Grid1.CurrentRow.Cells[5].Tag.ToString());
                    string cost = DataAccess.ExecVal("select pprice from item where serial=" + Grid1.Rows[e.RowIndex].Tag.ToString(), App.DataName);
                    string currx = DataAccess.ExecVal("select curr from item where serial=" + Grid1.Rows[e.RowIndex].Tag.ToString(), App.DataName);
                    string profile = DataAccess.ExecVal("select profile from enterprise where serial=" + Grid1.Rows[e.RowIndex].Tag.ToString(), App.DataName);
                    string ratex = Rate;
                    // Orders by edate descending, so data[1] is the most recent rate for the
                    // item's profile and currency. Without a row, the form-level Rate is kept.
                    List<List<string>> data = DataAccess.ExecQuary("select rate,edate from currprice where brand=" + profile + " and curr=" + currx + " order by edate desc", App.DataName);
                    if (data.Count > 1 && data[1][0] != "") ratex = data[1][0];
                    string strx = Grid1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                    try
                    {
                        // Gives factor = price / (n × cost × rate). With price 75, n 2, cost 50
                        // and rate 1.5, the result is 75/150 = 0.5. The format prints ".5", and
                        // the next line turns it into "0.5". If cost is empty or any value is
                        // non-numeric, the parse throws, the catch swallows it, and the factor
                        // stays unchanged.
                        string s = (double.Parse(strx) / (n * double.Parse(cost) * double.Parse(ratex))).ToString("##.######");
                        if (!s.StartsWith("0")) s = "0" + s;
                        Grid1.CurrentRow.Cells[3].Value = s;
                    }
                    catch (Exception) { }
                }
            }

            Calc();
        }

        /// <summary>
        /// A double-click on the unit column cycles each → box → pack → each. Double-clicking the
        /// description column opens an item search instead.
        /// </summary>
        private void gridclick(object sender, EventArgs e)
        {
            if (Grid1.CurrentCell.ColumnIndex == 5 & Grid1.CurrentRow.Tag != null)
            {
                string st;
                if (Grid1.CurrentCell.Value.ToString().StartsWith(Dictionary.GetProgLabel("each")))
                {
                    Grid1.CurrentCell.Value = Dictionary.GetProgLabel("box");
                    Grid1.CurrentCell.Tag = "1";
                    // qb is the box quantity. When it is set and non-zero, for example 12, the
                    // cell reads "box [12]" and its tag becomes 12. Otherwise the tag stays 1.
                    st = DataAccess.ExecVal("select qb from item where serial=" + Grid1.CurrentRow.Tag.ToString(), App.DataName);
                    if (st != "" & st != "0")
                    {
                        Grid1.CurrentCell.Value = Dictionary.GetProgLabel("box") + " [" + st + "]";
                        Grid1.CurrentCell.Tag = st;
                    }
                }
                else
                {
                    if (Grid1.CurrentCell.Value.ToString().StartsWith(Dictionary.GetProgLabel("box")))
                    {
                        Grid1.CurrentCell.Value = Dictionary.GetProgLabel("pack");
                        Grid1.CurrentCell.Tag = "1";
                        st = DataAccess.ExecVal("select qp from item where serial=" + Grid1.CurrentRow.Tag.ToString(), App.DataName);
                        if (st != "" & st != "0")
                        {
                            Grid1.CurrentCell.Value = Dictionary.GetProgLabel("pack") + " [" + st + "]";
                            Grid1.CurrentCell.Tag = st;
                        }

                    }
                    else
                    {
                        Grid1.CurrentCell.Value = Dictionary.GetProgLabel("each");
                        Grid1.CurrentCell.Tag = "1";
                    }
                }

                // Commits the changed cell before Calc reads it.
                Grid1.EndEdit();
                Calc();
            }


            if (Grid1.CurrentCell.ColumnIndex == 2)
            {

                // After the search dialog closes, each entry in App.Choices is appended as a new
                // row with default factor, quantity 1 and unit "each". The numbering counts from 1
                // within this batch of choices.
                SearchObj sh = new SearchObj(2);
                sh.ShowDialog();

                for (int i = 0; i < App.Choices.Count; i++)
                {

                    int n = Grid1.Rows.Add();
                    Grid1.Rows[n].Tag = App.Choices[i].Serial;
                    Grid1.Rows[n].Cells[0].Value = (i + 1).ToString();
                    Grid1.Rows[n].Cells[1].Value = App.Choices[i].Ref;
                    Grid1.Rows[n].Cells[2].Value = App.Choices[i].Descx;
                    Grid1.Rows[n].Cells[3].Value = Factor;
                    Grid1.Rows[n].Cells[4].Value = "1";
                    Grid1.Rows[n].Cells[5].Value = Dictionary.GetProgLabel("each");
                    Grid1.Rows[n].Cells[5].Tag = "1";
                    List<List<string>> data = DataAccess.ExecQuary("select maxd,mind from item where serial=" + App.Choices[i].Serial, App.DataName);
                    if (data.Count > 1)
                    {
                        if (data[1][0] != "") Grid1.Rows[n].Cells[9].Value = data[1][0];
                        if (data[1][1] != "") Grid1.Rows[n].Cells[10].Value = data[1][1];
                    }
                }
                Calc();
            }
        }

        /// <summary>
        /// Reprices every row except the trailing new-row placeholder and sums the non-pink totals
        /// into Total.
        /// </summary>
        private void Calc()
        {
            double t = 0;
            for (int i = 0; i < Grid1.Rows.Count - 1; i++)
            {

                try
                {
                    string rate = Rate;
                    // Clears last run's offer highlight, so only rows that still use an offer
                    // price stay green.
                    if (Grid1.Rows[i].DefaultCellStyle.BackColor == Color.LightGreen) Grid1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    string cost = DataAccess.ExecVal("select pprice from item where serial=" + Grid1.Rows[i].Tag.ToString(), App.DataName);
                    string currx = DataAccess.ExecVal("select curr from item where serial=" + Grid1.Rows[i].Tag.ToString(), App.DataName);
                    string profile = DataAccess.ExecVal("select profile from enterprise where serial=" + Grid1.Rows[i].Tag.ToString(), App.DataName);
                    List<List<string>> data = DataAccess.ExecQuary("select rate,edate from currprice where brand=" + profile + " and curr=" + currx + " order by edate desc", App.DataName);
                    if (data.Count > 1)
                    {
                        if (data[1][0] != "") rate = data[1][0];
                    }
                    double x = 0;
                    int n = 1;
                    if (Grid1.Rows[i].Cells[5].Tag != null) n = int.Parse(Grid1.Rows[i].Cells[5].Tag.ToString());
                    if (cost != "")
                    {
                        string pr = DataAccess.ExecVal("select price from pofferd where item=" + Grid1.Rows[i].Tag.ToString(), App.TransName);
                        // When the offers box is ticked and pofferd has a price for the item, that
                        // price replaces the item cost and the row turns green.
                        if (pr != "" & Check1.Checked)
                        {
                            cost = pr;
                            Grid1.Rows[i].DefaultCellStyle.BackColor = Color.LightGreen;
                        }
                        // Computes price = factor × rate × cost × n, rounded to a whole number,
                        // and total = price × qty. For example, factor 1.2, rate 1.5, cost 40, n 2
                        // and qty 3 give price 144, total 432 and fprice 120. A price that rounds
                        // to 0 formats as an empty string, the next parse throws, and that row is
                        // left unchanged and not summed.
                        x = double.Parse(Grid1.Rows[i].Cells[3].Value.ToString()) * double.Parse(rate) * double.Parse(cost) * n;
                        x = double.Parse(x.ToString("#######"));
                        Grid1.Rows[i].Cells[6].Value = x.ToString("######");
                        x = x * double.Parse(Grid1.Rows[i].Cells[4].Value.ToString());
                        Grid1.Rows[i].Cells[7].Value = x.ToString("#####0");
                        Grid1.Rows[i].Cells[8].Value = (double.Parse(rate) * double.Parse(cost) * n).ToString("#####");

                    }
                    else
                    {
                        // Items with no stored cost use the price typed into column 6: total = qty
                        // × price × n.
                        x = double.Parse(Grid1.Rows[i].Cells[4].Value.ToString()) * double.Parse(Grid1.Rows[i].Cells[6].Value.ToString()) * n;
                        Grid1.Rows[i].Cells[7].Value = x.ToString(App.Format);

                    }

                    if (Grid1.Rows[i].DefaultCellStyle.BackColor == Color.Pink)
                    {

                        // Pink rows show "*" as their total and add nothing to the sum.
                        Grid1.Rows[i].Cells[7].Value = "*";

                    }
                    else t += x;
                }
                catch (Exception) { }

            }
            Total.Text = t.ToString(App.Format);
        }

        /// <summary>
        /// Adds the eleven unnamed columns in a fixed order. All other methods use these positions,
        /// so inserting a column shifts every index. The number, description, fprice, max and min
        /// columns are read-only.
        /// </summary>
        private void ShapGrid()
        {
            int col = Grid1.Columns.Add("", Dictionary.GetProgLabell("ser"));
            Grid1.Columns[col].Width = 30;
            Grid1.Columns[col].ReadOnly = true;
            col = Grid1.Columns.Add("", Dictionary.GetProgLabell("code"));
            Grid1.Columns[col].Width = 90;
            col = Grid1.Columns.Add("", Dictionary.GetProgLabell("productdesc"));
            Grid1.Columns[col].Width = 290;
            Grid1.Columns[col].ReadOnly = true;
            col = Grid1.Columns.Add("", Dictionary.GetProgLabell("factor"));
            Grid1.Columns[col].Width = 60;
            col = Grid1.Columns.Add("", Dictionary.GetProgLabell("qty"));
            Grid1.Columns[col].Width = 70;
            col = Grid1.Columns.Add("", Dictionary.GetProgLabell("unit"));
            Grid1.Columns[col].Width = 100;
            col = Grid1.Columns.Add("", Dictionary.GetProgLabell("price"));
            Grid1.Columns[col].Width = 70;
            col = Grid1.Columns.Add("", Dictionary.GetProgLabell("total"));
            Grid1.Columns[col].Width = 90;
            col = Grid1.Columns.Add("", Dictionary.GetProgLabell("fprice"));
            Grid1.Columns[col].Width = 70;
            Grid1.Columns[col].ReadOnly = true;
            col = Grid1.Columns.Add("", Dictionary.GetProgLabell("max"));
            Grid1.Columns[col].Width = 70;
            Grid1.Columns[col].ReadOnly = true;
            col = Grid1.Columns.Add("", Dictionary.GetProgLabell("min"));
            Grid1.Columns[col].Width = 70;
            Grid1.Columns[col].ReadOnly = true;

        }

        /// <summary>
        /// Takes the payee and date from the tender header, falling back to an empty payee and the
        /// current time when no header row exists. It queues the two deletes before the inserts, so
        /// resaving replaces this line's rows instead of duplicating them.
        /// </summary>
        private void SaveRec()
        {
            this.Cursor = Cursors.WaitCursor;
            string st = "";
            DateTime d = DateTime.Now;
            List<List<string>> data = DataAccess.ExecQuary("select payee,edate from tender where ref=" + Ref + " and id=" + Id, App.TransName);
            if (data.Count > 1)
            {
                st = data[1][0];
                d = DateTime.Parse(data[1][1]);
            }
            List<string> str = new List<string>();
            str.Add("delete from tenderd where ref=" + Ref + " and part=" + Part + " and ser=" + Ser);
            str.Add("delete from tenderdd where ref=" + Ref + " and part=" + Part + " and ser=" + Ser);
            string s = "insert into tenderd(id,ref,part,ser,item,descx,total,price) values(" + Id + "," + Ref + "," + Part + "," + Ser + ",'" + Q(Code.Text) + "','" + Q(Descx.Text) + "'," + Total.Text + ",0)";
            str.Add(s);
            for (int i = 0; i < Grid1.Rows.Count - 1; i++)
            {
                // Fills null cells with defaults so the ToString and N calls below have text to
                // work on.
                if (Grid1.Rows[i].Cells[5].Value == null) Grid1.Rows[i].Cells[5].Value = "";
                if (Grid1.Rows[i].Cells[6].Value == null) Grid1.Rows[i].Cells[6].Value = "0";
                if (Grid1.Rows[i].Cells[7].Value == null) Grid1.Rows[i].Cells[7].Value = "0";
                if (Grid1.Rows[i].Cells[8].Value == null) Grid1.Rows[i].Cells[8].Value = "0";
                if (Grid1.Rows[i].Cells[9].Value == null) Grid1.Rows[i].Cells[9].Value = "0";
                if (Grid1.Rows[i].Cells[10].Value == null) Grid1.Rows[i].Cells[10].Value = "0";
                string repl = "";
                double t = 0;
                // Non-pink rows store their numeric total. Pink rows store total 0 and keep the
                // cell text ("*") in repl. Any row whose total is 0 also copies its cell text into
                // repl.
                if (Grid1.Rows[i].DefaultCellStyle.BackColor != Color.Pink)
                {
                    t = double.Parse(Grid1.Rows[i].Cells[7].Value.ToString());

                }
                else repl = Grid1.Rows[i].Cells[7].Value.ToString();
                if (t == 0) repl = Grid1.Rows[i].Cells[7].Value.ToString();
                // serx is renumbered from 1 in grid order, so gaps or duplicate numbers in column
                // 0 are not saved.
                s = "insert into tenderdd(id,ref,part,ser,item,product,iref,descx,factor,qty,unit,price,total,repl,serx,payee,edate,fprice,maxd,mind) values(" + Id + "," + Ref + "," + Part + "," + Ser + ",'" + Q(Code.Text) + "'," + Grid1.Rows[i].Tag.ToString() + ",'" + Q(Grid1.Rows[i].Cells[1].Value.ToString()) + "','" + Q(Grid1.Rows[i].Cells[2].Value.ToString()) + "'," + N(Grid1.Rows[i].Cells[3].Value) + "," + N(Grid1.Rows[i].Cells[4].Value) + ",'" + Q(Grid1.Rows[i].Cells[5].Value.ToString()) + "'," + N(Grid1.Rows[i].Cells[6].Value) + "," + t.ToString(CultureInfo.InvariantCulture) + ",'" + Q(repl) + "'," + (i + 1).ToString() + "," + st + ",'" + d.ToString(App.DateFormat) + "'," + N(Grid1.Rows[i].Cells[8].Value) + ","+N(Grid1.Rows[i].Cells[9].Value)+","+N(Grid1.Rows[i].Cells[10].Value)+")";
                str.Add(s);
            }
            // Sends every statement in one list to DataAccess.Exec.
            DataAccess.Exec(str, App.TransName);
            this.Cursor = Cursors.Default;
        }

        private void GetRec()
        {
            // The header lookup filters by Id as well, while the detail rows are matched on Ref,
            // Part and Ser only.
            List<List<string>> data = DataAccess.ExecQuary("select item,descx,total,price from tenderd where ref=" + Ref + " and part=" + Part + " and ser=" + Ser + " and id=" + Id, App.TransName);
            if (data.Count > 1)
            {
                Code.Text = data[1][0];
                Descx.Text = data[1][1];
                Total.Text = data[1][2];
            }
            data = DataAccess.ExecQuary("select serx,product,descx,factor,qty,unit,price,total,fprice,maxd,mind from tenderdd where ref=" + Ref + " and part=" + Part + " and ser=" + Ser, App.TransName);
            for (int i = 1; i < data.Count; i++)
            {
                int n = Grid1.Rows.Add();
                Grid1.Rows[n].Tag = data[i][1];
                Grid1.Rows[n].Cells[0].Value = data[i][0];
                // The code cell is not stored in tenderdd, so it is looked up from enterprise by
                // the row's product serial.
                Grid1.Rows[n].Cells[1].Value = DataAccess.ExecVal("select ref from enterprise where serial=" + data[i][1], App.DataName);
                Grid1.Rows[n].Cells[2].Value = data[i][2];
                Grid1.Rows[n].Cells[3].Value = data[i][3];
                Grid1.Rows[n].Cells[4].Value = data[i][4];
                Grid1.Rows[n].Cells[5].Value = data[i][5];
                Grid1.Rows[n].Cells[6].Value = data[i][6];
                Grid1.Rows[n].Cells[7].Value = data[i][7];
                // Restores the pink mark, because SaveRec stores total 0 for pink rows. Any row
                // saved with total 0, pink or not, reloads pink.
                if (data[i][7] == "0") Grid1.Rows[n].DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
                Grid1.Rows[n].Cells[8].Value = data[i][8];
                Grid1.Rows[n].Cells[9].Value = data[i][9];
                Grid1.Rows[n].Cells[10].Value = data[i][10];
            }
        }

        private void Save_Click(object sender, EventArgs e)
        {
            SaveRec();
        }

        /// <summary>
        /// Removes the header and detail rows for Ref, Part and Ser, then closes the form without
        /// asking for confirmation.
        /// </summary>
        private void Delete_Click(object sender, EventArgs e)
        {
            DataAccess.Exec("delete from tenderd where ref=" + Ref + " and part=" + Part + " and ser=" + Ser, App.TransName);
            DataAccess.Exec("delete from tenderdd where ref=" + Ref + " and part=" + Part + " and ser=" + Ser, App.TransName);
            Close();
        }

        private void Descx_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Triggers a full recalculation, which re-queries the cost and rate for every row.
        /// </summary>
        private void Prices_SelectedIndexChanged(object sender, EventArgs e)
        {
            Calc();
        }


        #endregion




    }




}
