using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    public class Gstartd : Form
    {
        DataGridView grid1;
        Panel panel4;
        Panel Cap;
        Label Head;
        LinkLabel Cls;
        Button Save;
        Label Weight;
        Label Qty;
        Label label8;
        Label label14;
        Label label1;
        Label Tot;

        string Id = "";
        string Ref = "";
        string Store = "";
        string Serial = "";

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grid1 = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Cap = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Save = new System.Windows.Forms.Button();
            this.Weight = new System.Windows.Forms.Label();
            this.Qty = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.Tot = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.Cap.SuspendLayout();
            this.SuspendLayout();

            //grid1
            this.grid1.BackgroundColor = System.Drawing.Color.White;
            this.grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.grid1.Location = new System.Drawing.Point(24, 109);
            this.grid1.Name = "grid1";
            this.grid1.RowHeadersVisible = false;
            this.grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.grid1.Size = new System.Drawing.Size(419, 302);
            this.grid1.TabIndex = 596;

            //panel4
            this.panel4.BackColor = System.Drawing.Color.FromArgb(0, 113, 197);
            this.panel4.Location = new System.Drawing.Point(25, 110);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(419, 302);
            this.panel4.TabIndex = 597;

            //Cap
            this.Cap.BackColor = System.Drawing.Color.FromArgb(0, 113, 197);
            this.Cap.Controls.Add(this.label1);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(24, 19);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(419, 56);
            this.Cap.TabIndex = 598;

            //label1
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(194, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(210, 33);
            this.label1.TabIndex = 608;
            this.label1.Tag = "قيمة";
            this.label1.Text = "weight";

            //Head
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.Maroon;
            this.Head.Location = new System.Drawing.Point(16, -3);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(146, 51);
            this.Head.TabIndex = 339;
            this.Head.Tag = "font";
            this.Head.Text = "details";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            //Cls
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.ForeColor = System.Drawing.Color.Maroon;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(452, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(39, 31);
            this.Cls.TabIndex = 602;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            //Save
            this.Save.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.Green;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(344, 417);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(100, 46);
            this.Save.TabIndex = 603;
            this.Save.Tag = "حفظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);

            //Weight
            this.Weight.BackColor = System.Drawing.Color.White;
            this.Weight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Weight.ForeColor = System.Drawing.Color.Black;
            this.Weight.Location = new System.Drawing.Point(343, 80);
            this.Weight.Name = "Weight";
            this.Weight.Size = new System.Drawing.Size(100, 24);
            this.Weight.TabIndex = 608;
            this.Weight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            //Qty
            this.Qty.BackColor = System.Drawing.Color.White;
            this.Qty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Qty.ForeColor = System.Drawing.Color.Black;
            this.Qty.Location = new System.Drawing.Point(129, 79);
            this.Qty.Name = "Qty";
            this.Qty.Size = new System.Drawing.Size(100, 24);
            this.Qty.TabIndex = 610;
            this.Qty.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            //label8
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(23, 83);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 16);
            this.label8.TabIndex = 609;
            this.label8.Tag = "";
            this.label8.Text = "number";

            //label14
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Navy;
            this.label14.Location = new System.Drawing.Point(235, 83);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(100, 16);
            this.label14.TabIndex = 607;
            this.label14.Tag = "قيمة";
            this.label14.Text = "weight";

            //Tot
            this.Tot.BackColor = System.Drawing.Color.White;
            this.Tot.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Tot.ForeColor = System.Drawing.Color.Black;
            this.Tot.Location = new System.Drawing.Point(196, 427);
            this.Tot.Name = "Tot";
            this.Tot.Size = new System.Drawing.Size(100, 24);
            this.Tot.TabIndex = 611;
            this.Tot.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            //Gstartd
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 484);
            this.Controls.Add(this.Tot);
            this.Controls.Add(this.Weight);
            this.Controls.Add(this.Qty);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.panel4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Gstartd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gstartd";

            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        System.ComponentModel.IContainer components = null;

        string Typed = "0";
        string Price = "";
        public Gstartd(String id, String rf, String store, String ser, String qty, String weight, String typed, String price, String desc)
        {
            InitializeComponent();

            Id = id;
            Ref = rf;
            Store = store;
            Serial = ser;
            Qty.Text = qty;
            Weight.Text = weight;

            App.Rtl(this);
            ShapGrid();
            Typed = typed;
            Price = price;
            label1.Text = desc;
            label1.Tag = desc;

            List<List<String>> reader = DataAccess.ExecQuary("select weight,code from goldd where id=" + Id + " and ref=" + Ref + " and store=" + Store + " and serial=" + Serial + " and typed=" + Typed, App.TransName);

            for (int i = 1; i < reader.Count; i++)
            {
                int j = grid1.Rows.Add();

                grid1.Rows[j].Cells[0].Value = reader[i][0];
                grid1.Rows[j].Cells[1].Value = reader[i][1];
            }
            
            grid1.CellEndEdit += new DataGridViewCellEventHandler(gride);
        }

        void gride(object sender, DataGridViewCellEventArgs e)
        {
            if (DataBase.AfterNewRow(grid1, e, gride)) return;

            if (grid1.CurrentRow.Cells[1].Value == null)
            {
                String ser = Serial;
                while (ser.Length < 7) ser = "0" + ser;
                String store = Store;
                while (store.Length < 7) store = "0" + store;
                String rf = Ref;
                while (rf.Length < 6) rf = "0" + rf;
                String cd = (grid1.CurrentRow.Index + 1).ToString();
                while (cd.Length < 4) cd = "0" + cd;
                grid1.CurrentRow.Cells[1].Value = cd + ser + store + rf;
            }

            Calc();
        }
        void Calc()
        {
            decimal tot = 0;
            for (int i = 0; i < grid1.Rows.Count - 1; i++)
            {
                try
                {
                    tot += decimal.Parse(grid1.Rows[i].Cells[0].Value.ToString());
                }
                catch (Exception ex) { }
            }
            Tot.Text = tot.ToString();

        }
        void ShapGrid()
        {
            int i = 0;
            i = grid1.Columns.Add("", Dictionary.GetProgLabel("weight"));
            grid1.Columns[i].Width = 80;

            i = grid1.Columns.Add("", Dictionary.GetProgLabel("code"));
            grid1.Columns[i].Width = 120; grid1.Columns[i].ReadOnly = true;


        }
        private void Save_Click(object sender, EventArgs e)
        {
            decimal wt, tt;
            if (!decimal.TryParse(Weight.Text, out wt) || !decimal.TryParse(Tot.Text, out tt) || wt != tt)
            {
                string s = "Invalid Weight";
                if (App.Lang == 0) s = "خطأ بالوزن";
                MessageBox.Show(s);
                return;
            }

            for (int i = 0; i < grid1.Rows.Count - 1; i++)
            {
                double w;
                if (grid1.Rows[i].Cells[0].Value == null || !double.TryParse(grid1.Rows[i].Cells[0].Value.ToString(), out w))
                {
                    string s = "Invalid Weight";
                    if (App.Lang == 0) s = "خطأ بالوزن";
                    MessageBox.Show(s);
                    return;
                }
            }

            if ((grid1.Rows.Count - 1) != int.Parse(Qty.Text))
            {
                string s = "Invalid Number";
                if (App.Lang == 0) s = "خطأ بالعدد";
                MessageBox.Show(s);
                return;
            }

            Cursor = Cursors.WaitCursor;

            List<string> stat = new List<string>();

            stat.Add("delete from goldd where ref=" + Ref + " and id=" + Id + " and serial=" + Serial + " and store=" + Store + " and typed=" + Typed);

            for (int i = 0; i < grid1.Rows.Count - 1; i++)
            {
                String num = "1";
                String weight = double.Parse(grid1.Rows[i].Cells[0].Value.ToString()).ToString(System.Globalization.CultureInfo.InvariantCulture);
                String code = grid1.Rows[i].Cells[1].Value.ToString().Replace("'", "''");

                String q = "insert into goldd(id,ref,serial,store,typed,code,price,num,weight,inv,invid,invtype) values(" + Id + "," + Ref + "," + Serial + "," + Store + "," + Typed + ",'" + code + "'," + Price + "," + num + "," + weight + ",0,0,0)";

                stat.Add(q);
            }
            DataAccess.Exec(stat, App.TransName);

            Cursor = Cursors.Default;

        }
    }
}
