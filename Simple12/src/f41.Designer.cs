namespace Simple12
{
    partial class f41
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
            this.TypeNo = new System.Windows.Forms.TextBox();
            this.Type = new System.Windows.Forms.TextBox();
            this.Phone = new System.Windows.Forms.TextBox();
            this.Address = new System.Windows.Forms.TextBox();
            this.CompName = new System.Windows.Forms.TextBox();
            this.Head = new System.Windows.Forms.Label();
            this.RepPrint = new System.Windows.Forms.Button();
            this.RepGo = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Amount = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.ChkVal = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.ChkNo = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.Curr = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Period = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Year = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Cap.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.Controls.Add(this.Excels);
            this.Cap.Controls.Add(this.TypeNo);
            this.Cap.Controls.Add(this.Type);
            this.Cap.Controls.Add(this.Phone);
            this.Cap.Controls.Add(this.Address);
            this.Cap.Controls.Add(this.CompName);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.RepPrint);
            this.Cap.Controls.Add(this.RepGo);
            this.Cap.Location = new System.Drawing.Point(21, 18);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(932, 54);
            this.Cap.TabIndex = 1;
            // 
            // Excels
            // 
            this.Excels.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Excels.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Excels.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Excels.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Excels.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Excels.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Excels.ForeColor = System.Drawing.Color.White;
            this.Excels.Location = new System.Drawing.Point(847, 5);
            this.Excels.Name = "Excels";
            this.Excels.Size = new System.Drawing.Size(80, 46);
            this.Excels.TabIndex = 645;
            this.Excels.Tag = "إكسيل";
            this.Excels.Text = "excel";
            this.Excels.UseVisualStyleBackColor = false;
            this.Excels.Click += new System.EventHandler(this.Excel_Click);
            // 
            // TypeNo
            // 
            this.TypeNo.Location = new System.Drawing.Point(556, 6);
            this.TypeNo.Name = "TypeNo";
            this.TypeNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TypeNo.Size = new System.Drawing.Size(93, 20);
            this.TypeNo.TabIndex = 644;
            // 
            // Type
            // 
            this.Type.Location = new System.Drawing.Point(452, 6);
            this.Type.Name = "Type";
            this.Type.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Type.Size = new System.Drawing.Size(98, 20);
            this.Type.TabIndex = 643;
            // 
            // Phone
            // 
            this.Phone.Location = new System.Drawing.Point(451, 30);
            this.Phone.Name = "Phone";
            this.Phone.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Phone.Size = new System.Drawing.Size(198, 20);
            this.Phone.TabIndex = 642;
            // 
            // Address
            // 
            this.Address.Location = new System.Drawing.Point(267, 30);
            this.Address.Name = "Address";
            this.Address.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Address.Size = new System.Drawing.Size(181, 20);
            this.Address.TabIndex = 641;
            // 
            // CompName
            // 
            this.CompName.Location = new System.Drawing.Point(267, 6);
            this.CompName.Name = "CompName";
            this.CompName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CompName.Size = new System.Drawing.Size(181, 20);
            this.CompName.TabIndex = 640;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.Honeydew;
            this.Head.Location = new System.Drawing.Point(5, 4);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(169, 40);
            this.Head.TabIndex = 623;
            this.Head.Tag = "";
            this.Head.Text = "taxcertificate";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // RepPrint
            // 
            this.RepPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.RepPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.RepPrint.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.RepPrint.FlatAppearance.BorderSize = 0;
            this.RepPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.RepPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RepPrint.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RepPrint.ForeColor = System.Drawing.Color.White;
            this.RepPrint.Location = new System.Drawing.Point(760, 5);
            this.RepPrint.Name = "RepPrint";
            this.RepPrint.Size = new System.Drawing.Size(83, 46);
            this.RepPrint.TabIndex = 639;
            this.RepPrint.Tag = "";
            this.RepPrint.Text = "print";
            this.RepPrint.UseVisualStyleBackColor = false;
            this.RepPrint.Click += new System.EventHandler(this.RepPrint_Click);
            // 
            // RepGo
            // 
            this.RepGo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.RepGo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.RepGo.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.RepGo.FlatAppearance.BorderSize = 0;
            this.RepGo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.RepGo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RepGo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RepGo.ForeColor = System.Drawing.Color.White;
            this.RepGo.Location = new System.Drawing.Point(675, 5);
            this.RepGo.Name = "RepGo";
            this.RepGo.Size = new System.Drawing.Size(83, 46);
            this.RepGo.TabIndex = 638;
            this.RepGo.Tag = "";
            this.RepGo.Text = "go";
            this.RepGo.UseVisualStyleBackColor = false;
            this.RepGo.Click += new System.EventHandler(this.RepGo_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.Amount);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.ChkVal);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.ChkNo);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Location = new System.Drawing.Point(21, 107);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(932, 33);
            this.panel2.TabIndex = 633;
            // 
            // Amount
            // 
            this.Amount.BackColor = System.Drawing.Color.White;
            this.Amount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Amount.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Amount.ForeColor = System.Drawing.Color.MidnightBlue;
            this.Amount.Location = new System.Drawing.Point(130, 6);
            this.Amount.Name = "Amount";
            this.Amount.Size = new System.Drawing.Size(100, 21);
            this.Amount.TabIndex = 640;
            this.Amount.Tag = "قائمة الأصناف";
            this.Amount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label5.Location = new System.Drawing.Point(9, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 16);
            this.label5.TabIndex = 639;
            this.label5.Tag = "قائمة الأصناف";
            this.label5.Text = "value";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ChkVal
            // 
            this.ChkVal.BackColor = System.Drawing.Color.White;
            this.ChkVal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ChkVal.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkVal.ForeColor = System.Drawing.Color.MidnightBlue;
            this.ChkVal.Location = new System.Drawing.Point(376, 6);
            this.ChkVal.Name = "ChkVal";
            this.ChkVal.Size = new System.Drawing.Size(100, 21);
            this.ChkVal.TabIndex = 638;
            this.ChkVal.Tag = "قائمة الأصناف";
            this.ChkVal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label4.Location = new System.Drawing.Point(251, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 16);
            this.label4.TabIndex = 637;
            this.label4.Tag = "قائمة الأصناف";
            this.label4.Text = "total";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ChkNo
            // 
            this.ChkNo.BackColor = System.Drawing.Color.White;
            this.ChkNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ChkNo.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkNo.ForeColor = System.Drawing.Color.MidnightBlue;
            this.ChkNo.Location = new System.Drawing.Point(731, 6);
            this.ChkNo.Name = "ChkNo";
            this.ChkNo.Size = new System.Drawing.Size(195, 21);
            this.ChkNo.TabIndex = 636;
            this.ChkNo.Tag = "قائمة الأصناف";
            this.ChkNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label6.Location = new System.Drawing.Point(615, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(110, 16);
            this.label6.TabIndex = 635;
            this.label6.Tag = "قائمة الأصناف";
            this.label6.Text = "chkno";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBox1
            // 
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox1.Location = new System.Drawing.Point(778, 78);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(126, 26);
            this.checkBox1.TabIndex = 640;
            this.checkBox1.Text = "history";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // Curr
            // 
            this.Curr.FormattingEnabled = true;
            this.Curr.Location = new System.Drawing.Point(645, 80);
            this.Curr.Name = "Curr";
            this.Curr.Size = new System.Drawing.Size(101, 21);
            this.Curr.TabIndex = 630;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label2.Location = new System.Drawing.Point(515, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(117, 17);
            this.label2.TabIndex = 629;
            this.label2.Tag = "";
            this.label2.Text = "curr";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Period
            // 
            this.Period.FormattingEnabled = true;
            this.Period.Location = new System.Drawing.Point(395, 80);
            this.Period.Name = "Period";
            this.Period.Size = new System.Drawing.Size(100, 21);
            this.Period.TabIndex = 628;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label1.Location = new System.Drawing.Point(272, 81);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(117, 18);
            this.label1.TabIndex = 627;
            this.label1.Tag = "";
            this.label1.Text = "period";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Year
            // 
            this.Year.Location = new System.Drawing.Point(150, 81);
            this.Year.Name = "Year";
            this.Year.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Year.Size = new System.Drawing.Size(101, 20);
            this.Year.TabIndex = 626;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label3.Location = new System.Drawing.Point(26, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(117, 21);
            this.label3.TabIndex = 625;
            this.label3.Tag = "";
            this.label3.Text = "year";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.ForeColor = System.Drawing.Color.Maroon;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(957, 4);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(36, 26);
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
            this.Grid1.Location = new System.Drawing.Point(21, 146);
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.Size = new System.Drawing.Size(932, 431);
            this.Grid1.TabIndex = 648;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel4.Location = new System.Drawing.Point(22, 147);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(932, 431);
            this.panel4.TabIndex = 649;
            // 
            // f41
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.Curr);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Period);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Year);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "f41";
            this.Text = "f41";
            this.Cap.ResumeLayout(false);
            this.Cap.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Button RepPrint;
        private System.Windows.Forms.Button RepGo;
        private System.Windows.Forms.ComboBox Curr;
        public System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox Period;
        public System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox Year;
        public System.Windows.Forms.Label label3;
        private System.Windows.Forms.LinkLabel Cls;
        public System.Windows.Forms.Label Head;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Panel panel2;
        public System.Windows.Forms.Label ChkNo;
        public System.Windows.Forms.Label label6;
        public System.Windows.Forms.Label ChkVal;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label Amount;
        public System.Windows.Forms.Label label5;
        public System.Windows.Forms.DataGridView Grid1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TextBox TypeNo;
        private System.Windows.Forms.TextBox Type;
        private System.Windows.Forms.TextBox Phone;
        private System.Windows.Forms.TextBox Address;
        private System.Windows.Forms.TextBox CompName;
        private System.Windows.Forms.Button Excels;
    }
}
