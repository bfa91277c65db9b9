/*
 * Looks up a serial number in the sery table of the database chosen by year. It lists each
 * movement with its reference, date, document type and payee name. The Go button, the Enter key
 * and a pick from the suggestion list all end in DoChk. When Enter finds nothing, a substring
 * search fills listBox1 with near matches. Picking one of those copies it into Serial and runs the
 * lookup again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuaneNix {
    public class serchk : Form {
        private Panel Cap;
        private LinkLabel Cls;
        private Label Product;
        private Label label2;
        private TextBox Serial;
        private Label label1;
        private Button Go;
        private Label Head;
        private DataGridView Grid1;
        private Label label3;
        private ComboBox Cyear;
        private ListBox listBox1;
        private IContainer components;

        public serchk() {
            InitializeComponent();
            App.Rtl(this);
            ShapGrid();
            Serial.KeyPress += serialk;
            var y = DateTime.Now.Year;
            // Fills Cyear with the ten years from the current year back to nine years earlier,
            // newest first. DoChk passes the chosen text as the database name.
            for (var i = 0; i < 10; i++) {
                Cyear.Items.Add(y.ToString());
                y--;
            }

            Cyear.SelectedIndex = 0;
        }

        void serialk(Object s, KeyPressEventArgs e) {
            // The list is cleared on every keypress, so suggestions disappear as soon as typing
            // resumes.
            listBox1.Items.Clear();
            if (e.KeyChar != 13) return;
            DoChk();
            if (Grid1.Rows.Count != 0) return;
            // Runs only when the exact lookup returned no rows. The search is a substring match
            // against App.TransName rather than the selected year.
            var sql = " select distinct serial from sery where serial like '%" + Serial.Text.Replace("'", "''") + "%'";
            var Data = DataAccess.ExecQuary(sql, App.TransName);
            for (var i = 1; i < Data.Count; i++) listBox1.Items.Add(Data[i][0]);
        }

        private void Go_Click(object sender, EventArgs e) {
            DoChk();
        }

        /// <summary>
        /// Fills the grid from the sery rows for the exact serial in the selected year's database.
        /// The cell indices 0 to 3 must follow the column order set in ShapGrid.
        /// </summary>
        public void DoChk() {
            Cursor = Cursors.WaitCursor;
            Grid1.Rows.Clear();
            if (Cyear.Text == "") Cyear.SelectedIndex = 0;
            if (Serial.Text != "") {
                var serial = Serial.Text.Replace("'", "''");
                var sql = "select ref,date,type,item from sery where serial='" + serial + "' order by type";
                var List = DataAccess.ExecQuary(sql, Cyear.Text);
                for (var i = 1; i < List.Count; i++) {
                    var r = Grid1.Rows.Add();
                    Grid1.Rows[r].Cells[0].Value = List[i][0];
                    Grid1.Rows[r].Cells[1].Value = App.AdjustDate(List[i][1]);
                    var typ = "";
                    // prog names both the label key and the table searched for the payee. Any type
                    // other than 2, 3 or 4 searches pinv; any type other than 1 to 4 also leaves
                    // the type cell empty.
                    var prog = "pinv";
                    switch (List[i][2]) {
                        case "1":
                            typ = Dictionary.GetProgLabel("pinv");
                            break;
                        case "2":
                            prog = "rpinv";
                            typ = Dictionary.GetProgLabel(prog);
                            break;
                        case "3":
                            prog = "sinv";
                            typ = Dictionary.GetProgLabel(prog);
                            break;
                        case "4":
                            prog = "rsinv";
                            typ = Dictionary.GetProgLabel(prog);
                            break;
                    }

                    Grid1.Rows[r].Cells[2].Value = typ;
                    var payee = DataAccess.ExecVal("select payee from " + prog + " where ref=" + List[i][0], Cyear.Text);
                    if (payee != "")
                        Grid1.Rows[r].Cells[3].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + payee, App.DataName);
                    // The product name comes from the item column of the first row only.
                    if (i == 1) {
                        Product.Text = DataAccess.ExecVal("select descx from enterprise where serial=" + List[i][3], App.DataName);
                    }
                }

                // Count 2 means exactly one row after the unused index 0. In that case flag is set
                // to 0 on the type 1 rows for this serial.
                if (List.Count == 2) DataAccess.ExecVal("update sery set flag=0 where type=1 and serial='" + serial + "'", Cyear.Text);
            }

            Cursor = Cursors.Default;
        }

        void ShapGrid() {
            Grid1.Columns.Clear();
            var i = Grid1.Columns.Add("", Dictionary.GetProgLabell("num"));
            Grid1.Columns[i].Width = 70;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("date"));
            Grid1.Columns[i].Width = 90;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("type"));
            Grid1.Columns[i].Width = 100;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabell("name"));
            Grid1.Columns[i].Width = 250;
        }

        /// <summary>
        /// Clears the grid so results never stay on screen for an edited serial. Picking from the
        /// list sets Serial.Text, which clears the grid just before DoChk fills it again.
        /// </summary>
        private void Serial_TextChanged(object sender, EventArgs e) {
            Grid1.Rows.Clear();
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e) {
            if (listBox1.SelectedIndex < 0) return;
            Serial.Text = listBox1.Text;
            DoChk();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The RowTemplate's black fore colour overrides the white default cell style for rows
        /// added through Rows.Add.
        /// </summary>
        private void InitializeComponent() {
            this.Cap = new System.Windows.Forms.Panel();
            this.Cyear = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Product = new System.Windows.Forms.Label();
            this.Serial = new System.Windows.Forms.TextBox();
            this.Go = new System.Windows.Forms.Button();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.DimGray;
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Cyear);
            this.Cap.Controls.Add(this.label3);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(26, 22);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(928, 56);
            this.Cap.TabIndex = 206;
            // 
            // Cyear
            // 
            this.Cyear.FormattingEnabled = true;
            this.Cyear.Location = new System.Drawing.Point(812, 18);
            this.Cyear.Name = "Cyear";
            this.Cyear.Size = new System.Drawing.Size(70, 21);
            this.Cyear.TabIndex = 284;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, (0));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(677, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 16);
            this.label3.TabIndex = 283;
            this.label3.Tag = "@";
            this.label3.Text = "year";
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 14.25F,
                ((System.Drawing.FontStyle) ((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))),
                System.Drawing.GraphicsUnit.Point, (0));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(10, 8);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(169, 37);
            this.Head.TabIndex = 282;
            this.Head.Tag = "بحث مسلسلات";
            this.Head.Text = "sersearch";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(954, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(34, 30);
            this.Cls.TabIndex = 281;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, (0));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(32, 86);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(126, 16);
            this.label1.TabIndex = 210;
            this.label1.Tag = "مسلسل";
            this.label1.Text = "serial";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, (0));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(31, 113);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(126, 16);
            this.label2.TabIndex = 212;
            this.label2.Tag = "الصنف";
            this.label2.Text = "product";
            // 
            // Product
            // 
            this.Product.BackColor = System.Drawing.Color.White;
            this.Product.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Product.Location = new System.Drawing.Point(166, 110);
            this.Product.Name = "Product";
            this.Product.Size = new System.Drawing.Size(285, 20);
            this.Product.TabIndex = 213;
            // 
            // Serial
            // 
            this.Serial.Location = new System.Drawing.Point(166, 84);
            this.Serial.Name = "Serial";
            this.Serial.Size = new System.Drawing.Size(285, 20);
            this.Serial.TabIndex = 211;
            this.Serial.TextChanged += new System.EventHandler(this.Serial_TextChanged);
            // 
            // Go
            // 
            this.Go.BackColor = System.Drawing.Color.DimGray;
            this.Go.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Go.FlatAppearance.BorderColor = System.Drawing.Color.LightBlue;
            this.Go.FlatAppearance.BorderSize = 0;
            this.Go.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Go.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, (0));
            this.Go.ForeColor = System.Drawing.Color.White;
            this.Go.Location = new System.Drawing.Point(475, 84);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(83, 46);
            this.Go.TabIndex = 555;
            this.Go.Tag = "موافق";
            this.Go.Text = "go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new System.EventHandler(this.Go_Click);
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToAddRows = false;
            this.Grid1.BackgroundColor = System.Drawing.Color.White;
            this.Grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            var dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid1.Location = new System.Drawing.Point(26, 137);
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.Size = new System.Drawing.Size(532, 425);
            this.Grid1.TabIndex = 556;
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(587, 137);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(369, 420);
            this.listBox1.TabIndex = 557;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // serchk
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.Go);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Product);
            this.Controls.Add(this.Serial);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "serchk";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "serchk";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.Grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
