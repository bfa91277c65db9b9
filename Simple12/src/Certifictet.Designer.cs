namespace Simple12
{
    partial class Certifictet
    {
        private System.ComponentModel.IContainer components = null;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cap = new System.Windows.Forms.Panel();
            this.Excels = new System.Windows.Forms.Button();
            this.Head = new System.Windows.Forms.Label();
            this.RepGo = new System.Windows.Forms.Button();
            this.RepPrint = new System.Windows.Forms.Button();
            this.Edate = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.Sdate = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.Curr = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Cclient = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.Tax = new System.Windows.Forms.Label();
            this.Total = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(0, 113, 197);
            this.Cap.Controls.Add(this.Excels);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.RepGo);
            this.Cap.Controls.Add(this.RepPrint);
            this.Cap.Location = new System.Drawing.Point(24, 18);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(933, 50);
            this.Cap.TabIndex = 2;
            // 
            // Excels
            // 
            this.Excels.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Excels.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Excels.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Excels.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Excels.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Excels.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Excels.ForeColor = System.Drawing.Color.White;
            this.Excels.Location = new System.Drawing.Point(849, 2);
            this.Excels.Name = "Excels";
            this.Excels.Size = new System.Drawing.Size(80, 46);
            this.Excels.TabIndex = 640;
            this.Excels.Tag = "إكسيل";
            this.Excels.Text = "excel";
            this.Excels.UseVisualStyleBackColor = false;
            this.Excels.Click += new System.EventHandler(this.Excel_Click);
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.MintCream;
            this.Head.Location = new System.Drawing.Point(12, 2);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(167, 43);
            this.Head.TabIndex = 623;
            this.Head.Tag = "";
            this.Head.Text = "certificate";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // RepGo
            // 
            this.RepGo.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.RepGo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.RepGo.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.RepGo.FlatAppearance.BorderSize = 0;
            this.RepGo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.RepGo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RepGo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RepGo.ForeColor = System.Drawing.Color.White;
            this.RepGo.Location = new System.Drawing.Point(682, 2);
            this.RepGo.Name = "RepGo";
            this.RepGo.Size = new System.Drawing.Size(80, 46);
            this.RepGo.TabIndex = 638;
            this.RepGo.Tag = "";
            this.RepGo.Text = "go";
            this.RepGo.UseVisualStyleBackColor = false;
            this.RepGo.Click += new System.EventHandler(this.RepGo_Click);
            // 
            // RepPrint
            // 
            this.RepPrint.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.RepPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.RepPrint.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.RepPrint.FlatAppearance.BorderSize = 0;
            this.RepPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.RepPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RepPrint.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RepPrint.ForeColor = System.Drawing.Color.White;
            this.RepPrint.Location = new System.Drawing.Point(765, 2);
            this.RepPrint.Name = "RepPrint";
            this.RepPrint.Size = new System.Drawing.Size(80, 46);
            this.RepPrint.TabIndex = 639;
            this.RepPrint.Tag = "";
            this.RepPrint.Text = "print";
            this.RepPrint.UseVisualStyleBackColor = false;
            this.RepPrint.Click += new System.EventHandler(this.RepPrint_Click);
            // 
            // Edate
            // 
            this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Edate.Location = new System.Drawing.Point(162, 106);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(129, 20);
            this.Edate.TabIndex = 643;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label3.Location = new System.Drawing.Point(36, 109);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 16);
            this.label3.TabIndex = 642;
            this.label3.Tag = "";
            this.label3.Text = "to";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Sdate
            // 
            this.Sdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Sdate.Location = new System.Drawing.Point(162, 80);
            this.Sdate.Name = "Sdate";
            this.Sdate.Size = new System.Drawing.Size(129, 20);
            this.Sdate.TabIndex = 641;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label4.Location = new System.Drawing.Point(36, 80);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 16);
            this.label4.TabIndex = 640;
            this.label4.Tag = "";
            this.label4.Text = "from";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Curr
            // 
            this.Curr.FormattingEnabled = true;
            this.Curr.Location = new System.Drawing.Point(503, 77);
            this.Curr.Name = "Curr";
            this.Curr.Size = new System.Drawing.Size(101, 21);
            this.Curr.TabIndex = 630;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label2.Location = new System.Drawing.Point(376, 80);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 16);
            this.label2.TabIndex = 629;
            this.label2.Tag = "";
            this.label2.Text = "curr";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Cclient
            // 
            this.Cclient.FormattingEnabled = true;
            this.Cclient.Location = new System.Drawing.Point(502, 104);
            this.Cclient.Name = "Cclient";
            this.Cclient.Size = new System.Drawing.Size(212, 21);
            this.Cclient.Sorted = true;
            this.Cclient.TabIndex = 628;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label1.Location = new System.Drawing.Point(376, 106);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 16);
            this.label1.TabIndex = 627;
            this.label1.Tag = "";
            this.label1.Text = "client";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.ForeColor = System.Drawing.Color.Maroon;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(963, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(34, 27);
            this.Cls.TabIndex = 624;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToAddRows = false;
            this.Grid1.BackgroundColor = System.Drawing.Color.White;
            this.Grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid1.Location = new System.Drawing.Point(24, 132);
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.Size = new System.Drawing.Size(933, 404);
            this.Grid1.TabIndex = 644;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(0, 113, 197);
            this.panel4.Location = new System.Drawing.Point(25, 133);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(933, 404);
            this.panel4.TabIndex = 645;
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(859, 108);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(97, 18);
            this.checkBox1.TabIndex = 656;
            this.checkBox1.Text = "sum";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label5.Location = new System.Drawing.Point(338, 558);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(120, 16);
            this.label5.TabIndex = 657;
            this.label5.Tag = "";
            this.label5.Text = "value";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label6.Location = new System.Drawing.Point(708, 558);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(120, 16);
            this.label6.TabIndex = 658;
            this.label6.Tag = "";
            this.label6.Text = "tax";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Tax
            // 
            this.Tax.BackColor = System.Drawing.Color.Transparent;
            this.Tax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Tax.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Tax.ForeColor = System.Drawing.Color.MidnightBlue;
            this.Tax.Location = new System.Drawing.Point(834, 554);
            this.Tax.Name = "Tax";
            this.Tax.Size = new System.Drawing.Size(120, 23);
            this.Tax.TabIndex = 659;
            this.Tax.Tag = "";
            this.Tax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Total
            // 
            this.Total.BackColor = System.Drawing.Color.Transparent;
            this.Total.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Total.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Total.ForeColor = System.Drawing.Color.MidnightBlue;
            this.Total.Location = new System.Drawing.Point(512, 555);
            this.Total.Name = "Total";
            this.Total.Size = new System.Drawing.Size(120, 23);
            this.Total.TabIndex = 660;
            this.Total.Tag = "";
            this.Total.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button2.FlatAppearance.BorderColor = System.Drawing.Color.Maroon;
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button2.ForeColor = System.Drawing.Color.White;
            this.button2.Location = new System.Drawing.Point(720, 98);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(83, 30);
            this.button2.TabIndex = 661;
            this.button2.Tag = "";
            this.button2.Text = "search";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // Certifictet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.Total);
            this.Controls.Add(this.Tax);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.Curr);
            this.Controls.Add(this.Edate);
            this.Controls.Add(this.Cclient);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Sdate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.label4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Certifictet";
            this.Text = "Certificte";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Button RepPrint;
        private System.Windows.Forms.Button RepGo;
        private System.Windows.Forms.ComboBox Curr;
        public System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox Cclient;
        public System.Windows.Forms.Label label1;
        private System.Windows.Forms.LinkLabel Cls;
        public System.Windows.Forms.Label Head;
        private System.Windows.Forms.DateTimePicker Edate;
        public System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker Sdate;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.DataGridView Grid1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.CheckBox checkBox1;
        public System.Windows.Forms.Label label5;
        public System.Windows.Forms.Label label6;
        public System.Windows.Forms.Label Tax;
        public System.Windows.Forms.Label Total;
        private System.Windows.Forms.Button Excels;
        private System.Windows.Forms.Button button2;
    }
}
