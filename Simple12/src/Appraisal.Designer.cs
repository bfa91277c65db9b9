namespace Simple12
{
    partial class Appraisal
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
            this.Head = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.Defs = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.Print = new System.Windows.Forms.Button();
            this.Excel = new System.Windows.Forms.Button();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.grid1 = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.Cemp = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Cadmin = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Hdate = new System.Windows.Forms.DateTimePicker();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(0, 113, 197);
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.panel6);
            this.Cap.Controls.Add(this.Defs);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Controls.Add(this.Print);
            this.Cap.Controls.Add(this.Excel);
            this.Cap.Location = new System.Drawing.Point(19, 20);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(938, 57);
            this.Cap.TabIndex = 419;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.PowderBlue;
            this.Head.Location = new System.Drawing.Point(3, 3);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(240, 51);
            this.Head.TabIndex = 452;
            this.Head.Tag = "font";
            this.Head.Text = "evaluation";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel6
            // 
            this.panel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel6.Location = new System.Drawing.Point(954, 5);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(32, 24);
            this.panel6.TabIndex = 13;
            // 
            // Defs
            // 
            this.Defs.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Defs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Defs.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Defs.FlatAppearance.BorderSize = 0;
            this.Defs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Defs.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Defs.ForeColor = System.Drawing.Color.White;
            this.Defs.Location = new System.Drawing.Point(832, 5);
            this.Defs.Name = "Defs";
            this.Defs.Size = new System.Drawing.Size(98, 46);
            this.Defs.TabIndex = 410;
            this.Defs.Tag = "التوصيفات";
            this.Defs.Text = "definitions";
            this.Defs.UseVisualStyleBackColor = false;
            this.Defs.Click += new System.EventHandler(this.Defs_Click);
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(573, 5);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 407;
            this.Save.Tag = "حفظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            // 
            // Print
            // 
            this.Print.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Print.FlatAppearance.BorderSize = 0;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Print.ForeColor = System.Drawing.Color.White;
            this.Print.Location = new System.Drawing.Point(660, 5);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(83, 46);
            this.Print.TabIndex = 409;
            this.Print.Tag = "طباعة";
            this.Print.Text = "print";
            this.Print.UseVisualStyleBackColor = false;
            // 
            // Excel
            // 
            this.Excel.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Excel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Excel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Excel.FlatAppearance.BorderSize = 0;
            this.Excel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Excel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Excel.ForeColor = System.Drawing.Color.White;
            this.Excel.Location = new System.Drawing.Point(746, 5);
            this.Excel.Name = "Excel";
            this.Excel.Size = new System.Drawing.Size(83, 46);
            this.Excel.TabIndex = 408;
            this.Excel.Tag = "إكسيل";
            this.Excel.Text = "excel";
            this.Excel.UseVisualStyleBackColor = false;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.ForeColor = System.Drawing.Color.Navy;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(961, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(32, 27);
            this.Cls.TabIndex = 418;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grid1
            // 
            this.grid1.BackgroundColor = System.Drawing.Color.White;
            this.grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.grid1.Location = new System.Drawing.Point(19, 115);
            this.grid1.Name = "grid1";
            this.grid1.RowHeadersVisible = false;
            this.grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.grid1.Size = new System.Drawing.Size(931, 441);
            this.grid1.TabIndex = 596;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(0, 113, 197);
            this.panel4.Location = new System.Drawing.Point(20, 116);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(931, 441);
            this.panel4.TabIndex = 597;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(24, 87);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 16);
            this.label5.TabIndex = 599;
            this.label5.Tag = "النشاط";
            this.label5.Text = "employee";
            // 
            // Cemp
            // 
            this.Cemp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cemp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cemp.FormattingEnabled = true;
            this.Cemp.Location = new System.Drawing.Point(130, 85);
            this.Cemp.Name = "Cemp";
            this.Cemp.Size = new System.Drawing.Size(207, 21);
            this.Cemp.TabIndex = 598;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(344, 87);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.TabIndex = 601;
            this.label1.Tag = "النشاط";
            this.label1.Text = "admin";
            // 
            // Cadmin
            // 
            this.Cadmin.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cadmin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cadmin.FormattingEnabled = true;
            this.Cadmin.Location = new System.Drawing.Point(450, 85);
            this.Cadmin.Name = "Cadmin";
            this.Cadmin.Size = new System.Drawing.Size(207, 21);
            this.Cadmin.TabIndex = 600;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(748, 86);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 16);
            this.label2.TabIndex = 602;
            this.label2.Tag = "تعيين";
            this.label2.Text = "date";
            // 
            // Hdate
            // 
            this.Hdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Hdate.Location = new System.Drawing.Point(854, 85);
            this.Hdate.Name = "Hdate";
            this.Hdate.RightToLeftLayout = true;
            this.Hdate.Size = new System.Drawing.Size(96, 20);
            this.Hdate.TabIndex = 603;
            // 
            // Appraisal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Hdate);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Cadmin);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Cemp);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Appraisal";
            this.Text = "Appraisal";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Button Defs;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.Button Print;
        private System.Windows.Forms.Button Excel;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.DataGridView grid1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox Cemp;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox Cadmin;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker Hdate;
    }
}
