/*
 * Shows rows of operf with a nonzero qty in a borderless form, filtered by the line, phase, worker
 * and product picked in four combo boxes. The constructor builds the grid columns, fills the line,
 * worker and product lists, and selects the first line, whose change handler fills the phase list.
 * Pressing go, or closing the dialog that a row double-click opens, reruns GetAll, which clears
 * and refills the grid. Each row keeps the operf serial in its Tag and the line in the Tag of its
 * phase cell, for that dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12 {
    public class ProdFollow : Form {
        Label label3;
        Label label2;
        Label label1;
        public ComboBox Cphase;
        public ComboBox Cperson;
        public ComboBox Cproduct;
        Label label6;
        public ComboBox Clines;
        Panel Cap;
        Button RepPrint;
        Button RepGo;
        private Label Head;
        private Button Excel;
        private LinkLabel Cls;
        private System.Windows.Forms.DataGridView Grid1;
        private System.Windows.Forms.Panel panel4;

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
            System.Windows.Forms.DataGridViewCellStyle Cs1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Cphase = new System.Windows.Forms.ComboBox();
            this.Cperson = new System.Windows.Forms.ComboBox();
            this.Cproduct = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Clines = new System.Windows.Forms.ComboBox();
            this.RepPrint = new System.Windows.Forms.Button();
            this.RepGo = new System.Windows.Forms.Button();
            this.Cap = new System.Windows.Forms.Panel();
            this.Excel = new System.Windows.Forms.Button();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(360, 123);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 16);
            this.label3.TabIndex = 469;
            this.label3.Tag = "العامل";
            this.label3.Text = "worker";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(360, 94);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 16);
            this.label2.TabIndex = 468;
            this.label2.Tag = "المنتج";
            this.label2.Text = "product";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(36, 123);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.TabIndex = 466;
            this.label1.Tag = "المرحلة";
            this.label1.Text = "phase";
            // 
            // Cphase
            // 
            this.Cphase.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cphase.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cphase.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.Cphase.FormattingEnabled = true;
            this.Cphase.Location = new System.Drawing.Point(144, 118);
            this.Cphase.Name = "Cphase";
            this.Cphase.Size = new System.Drawing.Size(172, 24);
            this.Cphase.TabIndex = 467;
            // 
            // Cperson
            // 
            this.Cperson.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cperson.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cperson.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.Cperson.FormattingEnabled = true;
            this.Cperson.Location = new System.Drawing.Point(473, 119);
            this.Cperson.Name = "Cperson";
            this.Cperson.Size = new System.Drawing.Size(186, 24);
            this.Cperson.TabIndex = 465;
            // 
            // Cproduct
            // 
            this.Cproduct.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cproduct.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cproduct.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.Cproduct.FormattingEnabled = true;
            this.Cproduct.Location = new System.Drawing.Point(473, 90);
            this.Cproduct.Name = "Cproduct";
            this.Cproduct.Size = new System.Drawing.Size(186, 24);
            this.Cproduct.TabIndex = 464;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(36, 96);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 16);
            this.label6.TabIndex = 462;
            this.label6.Tag = "الخط";
            this.label6.Text = "prodline";
            // 
            // Clines
            // 
            this.Clines.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Clines.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Clines.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.Clines.FormattingEnabled = true;
            this.Clines.Location = new System.Drawing.Point(144, 91);
            this.Clines.Name = "Clines";
            this.Clines.Size = new System.Drawing.Size(172, 24);
            this.Clines.TabIndex = 463;
            this.Clines.SelectedIndexChanged += new System.EventHandler(this.Clines_SelectedIndexChanged);
            // 
            // RepPrint
            // 
            this.RepPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.RepPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.RepPrint.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.RepPrint.FlatAppearance.BorderSize = 0;
            this.RepPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.RepPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RepPrint.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.RepPrint.ForeColor = System.Drawing.Color.White;
            this.RepPrint.Location = new System.Drawing.Point(755, 5);
            this.RepPrint.Name = "RepPrint";
            this.RepPrint.Size = new System.Drawing.Size(83, 46);
            this.RepPrint.TabIndex = 440;
            this.RepPrint.Tag = "طباعة";
            this.RepPrint.Text = "print";
            this.RepPrint.UseVisualStyleBackColor = false;
            // 
            // RepGo
            // 
            this.RepGo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.RepGo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.RepGo.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.RepGo.FlatAppearance.BorderSize = 0;
            this.RepGo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.RepGo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RepGo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.RepGo.ForeColor = System.Drawing.Color.White;
            this.RepGo.Location = new System.Drawing.Point(670, 5);
            this.RepGo.Name = "RepGo";
            this.RepGo.Size = new System.Drawing.Size(83, 46);
            this.RepGo.TabIndex = 439;
            this.RepGo.Tag = "موافق";
            this.RepGo.Text = "go";
            this.RepGo.UseVisualStyleBackColor = false;
            this.RepGo.Click += new System.EventHandler(this.RepGo_Click);
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.Controls.Add(this.Excel);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.RepPrint);
            this.Cap.Controls.Add(this.RepGo);
            this.Cap.Location = new System.Drawing.Point(26, 25);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(932, 56);
            this.Cap.TabIndex = 592;
            // 
            // Excel
            // 
            this.Excel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Excel.FlatAppearance.BorderColor = System.Drawing.Color.Olive;
            this.Excel.FlatAppearance.BorderSize = 0;
            this.Excel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Excel.ForeColor = System.Drawing.Color.White;
            this.Excel.Location = new System.Drawing.Point(841, 5);
            this.Excel.Name = "Excel";
            this.Excel.Size = new System.Drawing.Size(83, 46);
            this.Excel.TabIndex = 450;
            this.Excel.Tag = "أكسيل";
            this.Excel.Text = "excel";
            this.Excel.UseVisualStyleBackColor = false;
            this.Excel.Click += new System.EventHandler(this.Excel_Click);
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.PowderBlue;
            this.Head.Location = new System.Drawing.Point(3, 1);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(431, 51);
            this.Head.TabIndex = 449;
            this.Head.Tag = "font";
            this.Head.Text = "prodfollow";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(958, 3);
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
            Cs1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            Cs1.BackColor = System.Drawing.SystemColors.Window;
            Cs1.Font = new System.Drawing.Font("Tahoma", 8F);
            Cs1.ForeColor = System.Drawing.Color.White;
            Cs1.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            Cs1.SelectionForeColor = System.Drawing.Color.Black;
            Cs1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = Cs1;
            this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid1.Location = new System.Drawing.Point(26, 152);
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.Size = new System.Drawing.Size(932, 422);
            this.Grid1.TabIndex = 595;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel4.Location = new System.Drawing.Point(27, 153);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(932, 422);
            this.panel4.TabIndex = 596;
            // 
            // ProdFollow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Cphase);
            this.Controls.Add(this.Clines);
            this.Controls.Add(this.Cperson);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.Cproduct);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ProdFollow";
            this.Text = "ProdFollow";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);

        }

        System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Order matters here. ShapGrid must create the seven columns before any row is written.
        /// Setting index 0 raises Clines_SelectedIndexChanged, which InitializeComponent has
        /// already wired, so Cphase gets filled. With no lines, the phase list stays empty.
        /// </summary>
        public ProdFollow() {
            InitializeComponent();
            App.Rtl(this);
            ShapGrid();
            DataBase.FillType(Clines, "9");
            DataBase.FillType(Cperson, "13");
            LoadProduct();
            if (Clines.Items.Count > 0) Clines.SelectedIndex = 0;
            Grid1.DoubleClick += new EventHandler(gridclick);
        }

        /// <summary>
        /// Only rows added by GetAll carry a Tag, so double-clicking an empty or new row does
        /// nothing.
        /// </summary>
        void gridclick(object sender, EventArgs e) {
            if (Grid1.CurrentRow != null && Grid1.CurrentRow.Tag != null) {
               string title = "";
               try {
                    // The title is built as phase, product, then worker. If a cell value is null,
                    // the exception is swallowed and the title keeps whatever was built before it.
                    title =Grid1.CurrentRow.Cells[1].Value.ToString() + " " + Grid1.CurrentRow.Cells[3].Value.ToString();
                    title+= " " + Grid1.CurrentRow.Cells[2].Value.ToString();
               } catch (Exception) {

               }
               exct V = new exct(Grid1.CurrentRow.Tag.ToString(), Grid1.CurrentRow.Cells[1].Tag.ToString(),title);
               V.ShowDialog();
               // The grid is reloaded after the dialog closes, using the current filters.
               GetAll();
            }
        }

        private void LoadProduct() {
            Cproduct.Items.Clear();
            List<List<string>> phr ;
            phr = DataAccess.ExecQuary("select distinct serial from iphase",App.DataName);
            // The loop starts at 1, so the first row of the query result is never added; every
            // ExecQuary loop in this form does the same.
            for (int i = 1; i < phr.Count; i++) {
                Item I = Item.GetBySerial(phr[i][0]);
                Cproduct.Items.Add(I);
            }
        }
        /// <summary>
        /// This column order fixes the cell indexes that GetAll and gridclick use: 0 ref, 1 phase,
        /// 2 worker, 3 product, 4 exist, 5 executed, 6 next.
        /// </summary>
        void ShapGrid() {
            int i = Grid1.Columns.Add("",Dictionary.GetProgLabel("ref"));
            Grid1.Columns[i].Width = 70;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabel("phase"));
            Grid1.Columns[i].Width = 180;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabel("worker"));
            Grid1.Columns[i].Width = 150;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabel("product"));
            Grid1.Columns[i].Width = 200;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabel("exist"));
            Grid1.Columns[i].Width = 70;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabel("executed"));
            Grid1.Columns[i].Width = 70;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabel("next"));
            Grid1.Columns[i].Width = 180;
        }

        private void Clines_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cphase.Items.Clear();
            List<List<string>> phr;
            phr = DataAccess.ExecQuary("select serx,descx from prodlined where serial=" + DataBase.GetComboSelection(Clines),App.DataName);
            for (int i = 1; i < phr.Count; i++)
            {
                // The phase key is passed as both the first and second Item argument, with its
                // description third.
                Item I = new Item(phr[i][0], phr[i][0], phr[i][1]);
                Cphase.Items.Add(I);
            }
        }

        private void RepGo_Click(object sender, EventArgs e)
        {
             GetAll();
        }
        
        void GetAll() {
            Cursor = Cursors.WaitCursor;
            Grid1.Rows.Clear();
            string WHs = "";
            // A combo with nothing selected (index -1) adds no condition. For example, if only a
            // line is chosen, the query becomes "where qty<>0 and line=" plus that line's key.
            if (Clines.SelectedIndex != -1) WHs = WHs + " and line=" + DataBase.GetComboSelection(Clines);
            if (Cphase.SelectedIndex != -1) WHs = WHs + " and phase=" + DataBase.GetComboSelection(Cphase);
            if (Cperson.SelectedIndex != -1) WHs = WHs + " and person=" + DataBase.GetComboSelection(Cperson);
            if (Cproduct.SelectedIndex != -1) WHs = WHs + " and item=" + DataBase.GetComboSelection(Cproduct);
            List<List<string>> Str = DataAccess.ExecQuary("select serial,ref,phase,person,item,qty,done,row,line from operf where qty<>0" + WHs, App.TransName);
            for (int i = 1; i < Str.Count; i++) {
              int j= Grid1.Rows.Add();
              Grid1.Rows[j].Tag = Str[i][0];
              Grid1.Rows[j].Cells[0].Value = Str[i][1];
              // This holds the line key that gridclick passes to the detail dialog.
              Grid1.Rows[j].Cells[1].Tag = Str[i][8];
              Grid1.Rows[j].Cells[1].Value = DataAccess.ExecVal("select descx from prodlined where serx=" + Str[i][2], App.DataName);
              Grid1.Rows[j].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + Str[i][3], App.DataName);
              Grid1.Rows[j].Cells[3].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + Str[i][4], App.DataName);
              Grid1.Rows[j].Cells[4].Value = Str[i][5];
              Grid1.Rows[j].Cells[5].Value = Str[i][6];
              // The next phase is the item's iphase entry one row after this record's row: a row
              // of 2 looks up row 3.
              Grid1.Rows[j].Cells[6].Value = DataAccess.ExecVal("select descx from iphase where serial=" + Str[i][4] + " and row=" + (int.Parse(Str[i][7])+1).ToString(), App.DataName);
            }
            Cursor = Cursors.Default;
        }

        private void Excel_Click(object sender, EventArgs e)
        {
            App.ShowExcel(Grid1);
        }
    }
}
