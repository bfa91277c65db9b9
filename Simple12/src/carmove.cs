/*
 * Provides a borderless WinForms screen for one car movement record: a header (reference, car,
 * loading area, date, comment, driver) and a grid of area lines with price, weight and total. The
 * constructor fills the combos from lookup types, builds the grid columns and wires the grid
 * events. Search passes a typed reference to GetRec, which fills the header from caroper and the
 * grid from caroperd. Save rebuilds both tables for the same Id and reference by deleting and then
 * inserting in one batch, and Delete removes both. Calc runs after each cell edit, keeping row
 * totals and Amount current for SaveRec.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    public class carmove : System.Windows.Forms.Form
    {
        #region
        private System.Windows.Forms.Button Search;
        private System.Windows.Forms.Button New;
        private System.Windows.Forms.Button Delete;
        private System.Windows.Forms.Button Print;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox Ccar;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox Reference;
        private System.Windows.Forms.Panel AssetDets;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox Cperson;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox Carea;
        private System.Windows.Forms.DateTimePicker Edate;
        /// <summary>
        /// Hidden combo with the same type "14" list as Carea; it serves only as the source list
        /// for the grid's area picker in gridclick.
        /// </summary>
        private System.Windows.Forms.ComboBox Careax;
        /// <summary>
        /// Shows the sum of the grid totals; SaveRec stores its text as the header amount.
        /// </summary>
        private System.Windows.Forms.Label Amount;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox Comment;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Columns are fixed by ShapGrid: 0 area name (read-only, the row Tag holds its serial), 1
        /// price, 2 weight, 3 total. The last row is the new-row placeholder, so every loop stops
        /// at Rows.Count - 1.
        /// </summary>
        public System.Windows.Forms.DataGridView grid1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label1;

        #endregion Controls_Declaration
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Search = new System.Windows.Forms.Button();
            this.New = new System.Windows.Forms.Button();
            this.Delete = new System.Windows.Forms.Button();
            this.Print = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.Save = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.Ccar = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Reference = new System.Windows.Forms.TextBox();
            this.AssetDets = new System.Windows.Forms.Panel();
            this.grid1 = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.Cperson = new System.Windows.Forms.ComboBox();
            this.button9 = new System.Windows.Forms.Button();
            this.Comment = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Amount = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.Careax = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Carea = new System.Windows.Forms.ComboBox();
            this.Edate = new System.Windows.Forms.DateTimePicker();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.AssetDets.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // Search
            // 
            this.Search.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Search.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Search.FlatAppearance.BorderSize = 0;
            this.Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Search.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Search.ForeColor = System.Drawing.Color.White;
            this.Search.Location = new System.Drawing.Point(758, 5);
            this.Search.Name = "Search";
            this.Search.Size = new System.Drawing.Size(83, 46);
            this.Search.TabIndex = 575;
            this.Search.Tag = "بحث";
            this.Search.Text = "search";
            this.Search.UseVisualStyleBackColor = false;
            this.Search.Click += new System.EventHandler(this.Search_Click);
            // 
            // New
            // 
            this.New.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.New.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.New.FlatAppearance.BorderSize = 0;
            this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.New.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.New.ForeColor = System.Drawing.Color.White;
            this.New.Location = new System.Drawing.Point(500, 5);
            this.New.Name = "New";
            this.New.Size = new System.Drawing.Size(83, 46);
            this.New.TabIndex = 573;
            this.New.Tag = "جديد";
            this.New.Text = "new";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new System.EventHandler(this.New_Click);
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
            this.Delete.Location = new System.Drawing.Point(844, 5);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(83, 46);
            this.Delete.TabIndex = 574;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // Print
            // 
            this.Print.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Print.FlatAppearance.BorderSize = 0;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Print.ForeColor = System.Drawing.Color.White;
            this.Print.Location = new System.Drawing.Point(672, 5);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(83, 46);
            this.Print.TabIndex = 572;
            this.Print.Tag = "طباعة";
            this.Print.Text = "print";
            this.Print.UseVisualStyleBackColor = false;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(7, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 17);
            this.label5.TabIndex = 563;
            this.label5.Tag = "التفريغ";
            this.label5.Text = "delivery";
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
            this.Save.Location = new System.Drawing.Point(586, 5);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 571;
            this.Save.Tag = "حغظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(47, 95);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 17);
            this.label4.TabIndex = 566;
            this.label4.Tag = "رقم";
            this.label4.Text = "num";
            // 
            // Ccar
            // 
            this.Ccar.FormattingEnabled = true;
            this.Ccar.Location = new System.Drawing.Point(156, 119);
            this.Ccar.Name = "Ccar";
            this.Ccar.Size = new System.Drawing.Size(224, 21);
            this.Ccar.TabIndex = 570;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(47, 122);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 17);
            this.label3.TabIndex = 569;
            this.label3.Tag = "السيارة";
            this.label3.Text = "car";
            // 
            // Reference
            // 
            this.Reference.Location = new System.Drawing.Point(156, 93);
            this.Reference.Name = "Reference";
            this.Reference.Size = new System.Drawing.Size(93, 20);
            this.Reference.TabIndex = 568;
            // 
            // AssetDets
            // 
            this.AssetDets.BackColor = System.Drawing.Color.WhiteSmoke;
            this.AssetDets.Controls.Add(this.grid1);
            this.AssetDets.Controls.Add(this.panel4);
            this.AssetDets.Controls.Add(this.label7);
            this.AssetDets.Controls.Add(this.Cperson);
            this.AssetDets.Controls.Add(this.button9);
            this.AssetDets.Controls.Add(this.label5);
            this.AssetDets.Location = new System.Drawing.Point(26, 203);
            this.AssetDets.Name = "AssetDets";
            this.AssetDets.Size = new System.Drawing.Size(932, 337);
            this.AssetDets.TabIndex = 564;
            // 
            // grid1
            // 
            this.grid1.BackgroundColor = System.Drawing.Color.White;
            this.grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle4;
            this.grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.grid1.Location = new System.Drawing.Point(8, 32);
            this.grid1.Name = "grid1";
            this.grid1.RowHeadersVisible = false;
            this.grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.grid1.Size = new System.Drawing.Size(916, 296);
            this.grid1.TabIndex = 623;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel4.Location = new System.Drawing.Point(9, 33);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(916, 296);
            this.panel4.TabIndex = 624;
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(611, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 17);
            this.label7.TabIndex = 620;
            this.label7.Tag = "السائق";
            this.label7.Text = "driver";
            // 
            // Cperson
            // 
            this.Cperson.FormattingEnabled = true;
            this.Cperson.Location = new System.Drawing.Point(722, 5);
            this.Cperson.Name = "Cperson";
            this.Cperson.Size = new System.Drawing.Size(169, 21);
            this.Cperson.TabIndex = 621;
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(897, 2);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(31, 26);
            this.button9.TabIndex = 622;
            this.button9.Text = "+";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // Comment
            // 
            this.Comment.Location = new System.Drawing.Point(156, 173);
            this.Comment.Name = "Comment";
            this.Comment.Size = new System.Drawing.Size(372, 20);
            this.Comment.TabIndex = 465;
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(47, 174);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 17);
            this.label6.TabIndex = 586;
            this.label6.Tag = "ملاحظات";
            this.label6.Text = "comment";
            // 
            // Amount
            // 
            this.Amount.BackColor = System.Drawing.Color.White;
            this.Amount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Amount.ForeColor = System.Drawing.Color.Black;
            this.Amount.Location = new System.Drawing.Point(865, 543);
            this.Amount.Name = "Amount";
            this.Amount.Size = new System.Drawing.Size(93, 21);
            this.Amount.TabIndex = 585;
            this.Amount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(765, 546);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 16);
            this.label9.TabIndex = 584;
            this.label9.Tag = "إجمالي";
            this.label9.Text = "total";
            // 
            // Careax
            // 
            this.Careax.FormattingEnabled = true;
            this.Careax.Location = new System.Drawing.Point(300, 119);
            this.Careax.Name = "Careax";
            this.Careax.Size = new System.Drawing.Size(228, 21);
            this.Careax.TabIndex = 583;
            this.Careax.Visible = false;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(323, 95);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 17);
            this.label2.TabIndex = 580;
            this.label2.Tag = "تاريخ";
            this.label2.Text = "date";
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(47, 149);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 17);
            this.label1.TabIndex = 581;
            this.label1.Tag = "منطفة الشحن";
            this.label1.Text = "loadingarea";
            // 
            // Carea
            // 
            this.Carea.FormattingEnabled = true;
            this.Carea.Location = new System.Drawing.Point(156, 146);
            this.Carea.Name = "Carea";
            this.Carea.Size = new System.Drawing.Size(224, 21);
            this.Carea.TabIndex = 582;
            // 
            // Edate
            // 
            this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Edate.Location = new System.Drawing.Point(429, 95);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(99, 20);
            this.Edate.TabIndex = 581;
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Delete);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Controls.Add(this.Print);
            this.Cap.Controls.Add(this.New);
            this.Cap.Controls.Add(this.Search);
            this.Cap.Location = new System.Drawing.Point(26, 24);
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
            this.Head.Text = "carmove";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(958, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(40, 33);
            this.Cls.TabIndex = 591;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // carmove
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Comment);
            this.Controls.Add(this.Carea);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.Edate);
            this.Controls.Add(this.Amount);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.Careax);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Ccar);
            this.Controls.Add(this.Reference);
            this.Controls.Add(this.AssetDets);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "carmove";
            this.Text = "carmove";
            this.AssetDets.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #region Class_Properties
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private Container components = null;

        /// <summary>
        /// Concatenated as the first key, alongside ref, into every caroper and caroperd query;
        /// this form never assigns it, so it stays "0" unless a caller sets it.
        /// </summary>
        public string Id = "0";
        #endregion Class_Properties

        #region Class_Constructions
        public carmove()
        {
            #region Root
            InitializeComponent();
            App.Rtl(this);
            #endregion Root
            #region Start
            DataBase.FillType(Ccar, "3");
            DataBase.FillType(Carea, "14");
            DataBase.FillType(Careax, "14");
            ShapGrid();
            grid1.DoubleClick += gridclick;
            grid1.CellEndEdit += gride;
            Cperson.Items.Clear();
            DataBase.FillType(Cperson, "13");
            // Preselects the last driver; with an empty list the combo stays unselected.
            if (Cperson.Items.Count > 0) Cperson.SelectedIndex = (Cperson.Items.Count - 1);
            #endregion Start
        }

        #endregion Class_Constructions
        /// <summary>
        /// Accepts only text that parses as a signed 64-bit integer, e.g. "42" passes while "4a" or
        /// "" fail; callers check it before putting a reference into SQL.
        /// </summary>
        private static bool IsRef(string s)
        {
            long n;
            return long.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out n);
        }
        /// <summary>
        /// Turns a cell value or text into an invariant-culture number for SQL, e.g. "1,234.5"
        /// becomes "1234.5"; null, empty or unparsable input becomes "0".
        /// </summary>
        private static string SqlNum(object v)
        {
            string s = v == null ? "" : v.ToString();
            double d;
            if (double.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out d)) return d.ToString(CultureInfo.InvariantCulture);
            return "0";
        }
        private void gride(object sender, EventArgs e)
        {
            Calc();
        }
        /// <summary>
        /// Only column 0 opens the bigcombo picker. When Careax then has a selection, its Descx
        /// fills the cell and its Serial goes into the row Tag, which SaveRec writes as the way.
        /// </summary>
        private void gridclick(object sender, EventArgs e)
        {
            if (grid1.CurrentCell.ColumnIndex == 0)
            {
                bigcombo f = new bigcombo(Careax);
                f.ShowDialog();
                if (Careax.SelectedItem != null)
                {
                    Item s = (Item)Careax.SelectedItem;
                    grid1.CurrentCell.Value = s.Descx;
                    grid1.CurrentRow.Tag = s.Serial;
                }
            }
        }
        /// <summary>
        /// For each data row, multiplies price by weight into column 3 and sums the products into
        /// Amount, e.g. price "12" and weight "3" give 36. A parse failure leaves that row's total
        /// at 0 instead of stopping the loop.
        /// </summary>
        private void Calc()
        {
            double tot = 0;
            for (int i = 0; i < grid1.Rows.Count - 1; i++)
            {
                double tot1 = 0;
                // Empty cells are set to "0" so the ToString calls below never run on null.
                if (grid1.Rows[i].Cells[1].Value == null) grid1.Rows[i].Cells[1].Value = "0";
                if (grid1.Rows[i].Cells[2].Value == null) grid1.Rows[i].Cells[2].Value = "0";
                try
                {
                    tot1 = double.Parse(grid1.Rows[i].Cells[1].Value.ToString()) * double.Parse(grid1.Rows[i].Cells[2].Value.ToString());
                }
                catch (Exception e) { };
                grid1.Rows[i].Cells[3].Value = tot1.ToString(App.Format);
                if (grid1.Rows[i].Cells[3].Value == "") grid1.Rows[i].Cells[3].Value = "0";
                tot = tot + tot1;
            }
            Amount.Text = tot.ToString(App.Format);
        }
        /// <summary>
        /// The column order matters because Calc, GetRec and SaveRec address cells by index 0 to 3.
        /// </summary>
        private void ShapGrid()
        {
            int col = grid1.Columns.Add("", Dictionary.GetProgLabell("area"));
            grid1.Columns[col].Width = 150; grid1.Columns[col].ReadOnly = true;
            col = grid1.Columns.Add("", Dictionary.GetProgLabell("price"));
            grid1.Columns[col].Width = 70;
            col = grid1.Columns.Add("", Dictionary.GetProgLabell("weight"));
            grid1.Columns[col].Width = 70; // الوزن
            col = grid1.Columns.Add("", Dictionary.GetProgLabell("total"));
            grid1.Columns[col].Width = 70; // الإجمالي
        }
       private void Clear()
        {
            Reference.Text = "";
            Ccar.Text = "";
            Carea.Text = "";
            Amount.Text = "";
            Edate.Value = DateTime.Now;
            Comment.Text = "";
            Cperson.SelectedIndex = -1;
            Cperson.Text = "";
            grid1.Rows.Clear();
        }
        /// <summary>
        /// A car must be picked, since SaveRec inserts its selection with no default; area and
        /// driver fall back to 0.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            if (Ccar.SelectedIndex != -1) SaveRec();
            else
            {
                string msg = "Complete Data";
                if (App.Lang == 0) msg = "أكمل البيانات";
                MessageBox.Show(msg);
            }
        }

        /// <summary>
        /// Clears first, so an unknown or non-numeric reference leaves an empty form. Rows are read
        /// from index 1, and K.Count &gt; 1 is the test for a found record. Each detail row's area
        /// name is looked up by serial with its own query. The stored totals and amount are shown
        /// as saved, without running Calc.
        /// </summary>
        private void GetRec(string rf)
        {
            Clear();
            if (!IsRef(rf)) return;
            List<List<String>> K = DataAccess.ExecQuary("select car,way,date,comment,amount,driver from caroper where id=" + Id + " and ref=" + rf, App.TransName);
            if (K.Count > 1)
            {
                Reference.Text = rf;
                DataBase.SetComboSelection(Ccar, K[1][0]);
                DataBase.SetComboSelection(Carea, K[1][1]);
                // DateTime.Parse uses the current culture, so the stored date text must match it.
                Edate.Value = DateTime.Parse(K[1][2]);
                Comment.Text = K[1][3];
                Amount.Text = K[1][4];
                DataBase.SetComboSelection(Cperson, K[1][5]);
                K = DataAccess.ExecQuary("select way,price,qty,total from caroperd where id=" + Id + " and ref=" + rf, App.TransName);
                for (int i = 1; i < K.Count; i++)
                {
                    int ro=grid1.Rows.Add();
                    grid1.Rows[ro].Tag = K[i][0];
                    grid1.Rows[ro].Cells[0].Value = DataAccess.ExecVal("select descx from enterprise where serial="+K[i][0],App.DataName);
                    grid1.Rows[ro].Cells[1].Value=K[i][1];
                    grid1.Rows[ro].Cells[2].Value = K[i][2];
                    grid1.Rows[ro].Cells[3].Value = K[i][3];
                }
            }
        }
        /// <summary>
        /// A blank reference takes the value DataBase.GetMax returns for caroper and Id. Because
        /// the record is deleted before it is inserted, saving an existing reference replaces its
        /// header and all its lines. The statements go to a single Exec call in list order, so the
        /// deletes must stay ahead of the inserts.
        /// </summary>
        private void SaveRec()
        {//id,ref,date,car,way,comment,amount
            this.Cursor = Cursors.WaitCursor;

            if (Reference.Text == "")
                Reference.Text = DataBase.GetMax("caroper", Id);

            if (!IsRef(Reference.Text))
            {
                this.Cursor = Cursors.Default;
                return;
            }

            string area = DataBase.GetComboSelection(Carea);
            if (area == "") area = "0";
            string driver = DataBase.GetComboSelection(Cperson);
            if (driver == "") driver = "0";
            List<string> M = new List<string>();
            M.Add("delete from caroper where id=" + Id + " and ref=" + Reference.Text);
            M.Add("delete from caroperd where id=" + Id + " and ref=" + Reference.Text);
            string s = "insert into caroper(id,ref,[date],car,way,comment,amount,driver) values(" + Id + "," + Reference.Text + ",";
            // Single quotes in the comment are doubled so the text stays inside its SQL literal.
            s = s + "'" + Edate.Value.ToString(App.DateFormat) + "'," + DataBase.GetComboSelection(Ccar) + "," + area + ",'" + Comment.Text.Replace("'", "''") + "'," + SqlNum(Amount.Text) + "," + driver + ")";
            M.Add(s);
            // Rows with no Tag (no area picked) are skipped. Each line repeats the header date,
            // car and area.
            for (int i = 0; i < grid1.Rows.Count - 1; i++)
            {
                if (grid1.Rows[i].Tag != null)
                {
                    s = "insert into caroperd(id,ref,[date],car,area,way,price,qty,total) values(" + Id + "," + Reference.Text + ",'" + Edate.Value.ToString(App.DateFormat) + "',";
                    s = s + DataBase.GetComboSelection(Ccar) + "," + area + "," + grid1.Rows[i].Tag.ToString() + "," + SqlNum(grid1.Rows[i].Cells[1].Value) + "," + SqlNum(grid1.Rows[i].Cells[2].Value) + "," + SqlNum(grid1.Rows[i].Cells[3].Value) + ")";
                    M.Add(s);
                }
            }
            DataAccess.Exec(M, App.TransName);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// The input dialog writes into a throwaway TextBox; an empty result loads nothing.
        /// </summary>
        private void Search_Click(object sender, EventArgs e)
        {
            TextBox t = new TextBox();
            input f = new input(t);
            f.ShowDialog();
            if (t.Text != "") GetRec(t.Text);
        }

        /// <summary>
        /// Deletes only a numeric reference and only when Wind.Assert() returns true, with a
        /// separate Exec call for each table, and then clears the form.
        /// </summary>
        private void Delete_Click(object sender, EventArgs e)
        {
            if (Reference.Text != "" && IsRef(Reference.Text))
            {
                if (Wind.Assert())
                {
                    DataAccess.Exec("delete from caroper where id=" + Id + " and ref=" + Reference.Text, App.TransName);
                    DataAccess.Exec("delete from caroperd where id=" + Id + " and ref=" + Reference.Text, App.TransName);
                    Clear();
                }
            }
        }

        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        /// <summary>
        /// Saves a typed name as a new type "13" entry, then reloads Cperson and selects its last
        /// item; the reload runs even when no name was entered.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            string msg = "أدخل الإسم";
            if (App.Lang == 1) msg = "Enter Name";
            TextBox t = new TextBox();
            input f = new input(t, msg);
            f.ShowDialog();
            if (t.Text != "")
            {
                Item.SaveNew("00010007", t.Text, "13", "", "enterprise", App.DataName);
            }
            Cperson.Items.Clear();
            DataBase.FillType(Cperson, "13");
            if (Cperson.Items.Count > 0) Cperson.SelectedIndex = (Cperson.Items.Count - 1);
        }
    }
}
