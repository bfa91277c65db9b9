namespace Simple12
{
    partial class paper
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
          System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
          this.Cap = new System.Windows.Forms.Panel();
          this.Excel = new System.Windows.Forms.Button();
          this.New = new System.Windows.Forms.Button();
          this.Radio1 = new System.Windows.Forms.RadioButton();
          this.Radio2 = new System.Windows.Forms.RadioButton();
          this.Search = new System.Windows.Forms.Button();
          this.Go = new System.Windows.Forms.Button();
          this.Save = new System.Windows.Forms.Button();
          this.Head = new System.Windows.Forms.Label();
          this.Cls = new System.Windows.Forms.LinkLabel();
          this.value = new System.Windows.Forms.Label();
          this.label2 = new System.Windows.Forms.Label();
          this.label5 = new System.Windows.Forms.Label();
          this.Grid1 = new System.Windows.Forms.DataGridView();
          this.panel4 = new System.Windows.Forms.Panel();
          this.box = new System.Windows.Forms.TextBox();
          this.Cap.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
          this.SuspendLayout();
          // 
          // Cap
          // 
          this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
          this.Cap.Controls.Add(this.Excel);
          this.Cap.Controls.Add(this.New);
          this.Cap.Controls.Add(this.Radio1);
          this.Cap.Controls.Add(this.Radio2);
          this.Cap.Controls.Add(this.Search);
          this.Cap.Controls.Add(this.Go);
          this.Cap.Controls.Add(this.Save);
          this.Cap.Controls.Add(this.Head);
          this.Cap.Location = new System.Drawing.Point(26, 24);
          this.Cap.Name = "Cap";
          this.Cap.Size = new System.Drawing.Size(932, 56);
          this.Cap.TabIndex = 592;
          // 
          // Excel
          // 
          this.Excel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
          this.Excel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
          this.Excel.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
          this.Excel.FlatAppearance.BorderSize = 0;
          this.Excel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
          this.Excel.ForeColor = System.Drawing.Color.White;
          this.Excel.Location = new System.Drawing.Point(845, 5);
          this.Excel.Name = "Excel";
          this.Excel.Size = new System.Drawing.Size(83, 46);
          this.Excel.TabIndex = 596;
          this.Excel.Tag = "اكسيل";
          this.Excel.Text = "excel";
          this.Excel.UseVisualStyleBackColor = false;
          this.Excel.Click += new System.EventHandler(this.Excel_Click);
          // 
          // New
          // 
          this.New.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
          this.New.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
          this.New.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
          this.New.FlatAppearance.BorderSize = 0;
          this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
          this.New.ForeColor = System.Drawing.Color.White;
          this.New.Location = new System.Drawing.Point(590, 5);
          this.New.Name = "New";
          this.New.Size = new System.Drawing.Size(83, 46);
          this.New.TabIndex = 595;
          this.New.Tag = "جديد";
          this.New.Text = "new";
          this.New.UseVisualStyleBackColor = false;
          this.New.Click += new System.EventHandler(this.New_Click);
          // 
          // Radio1
          // 
          this.Radio1.BackColor = System.Drawing.Color.Transparent;
          this.Radio1.Checked = true;
          this.Radio1.ForeColor = System.Drawing.Color.White;
          this.Radio1.Location = new System.Drawing.Point(277, 17);
          this.Radio1.Name = "Radio1";
          this.Radio1.Size = new System.Drawing.Size(100, 20);
          this.Radio1.TabIndex = 593;
          this.Radio1.TabStop = true;
          this.Radio1.Tag = "قبض";
          this.Radio1.Text = "recieve";
          this.Radio1.UseVisualStyleBackColor = false;
          this.Radio1.CheckedChanged += new System.EventHandler(this.Radio1_CheckedChanged);
          // 
          // Radio2
          // 
          this.Radio2.BackColor = System.Drawing.Color.Transparent;
          this.Radio2.ForeColor = System.Drawing.Color.White;
          this.Radio2.Location = new System.Drawing.Point(396, 17);
          this.Radio2.Name = "Radio2";
          this.Radio2.Size = new System.Drawing.Size(100, 20);
          this.Radio2.TabIndex = 594;
          this.Radio2.Tag = "دفع";
          this.Radio2.Text = "pay";
          this.Radio2.UseVisualStyleBackColor = false;
          this.Radio2.CheckedChanged += new System.EventHandler(this.Radio2_CheckedChanged);
          // 
          // Search
          // 
          this.Search.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
          this.Search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
          this.Search.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
          this.Search.FlatAppearance.BorderSize = 0;
          this.Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
          this.Search.ForeColor = System.Drawing.Color.White;
          this.Search.Location = new System.Drawing.Point(760, 5);
          this.Search.Name = "Search";
          this.Search.Size = new System.Drawing.Size(83, 46);
          this.Search.TabIndex = 452;
          this.Search.Tag = "بحث برقم الشيك";
          this.Search.Text = "search";
          this.Search.UseVisualStyleBackColor = false;
          // 
          // Go
          // 
          this.Go.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
          this.Go.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
          this.Go.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
          this.Go.FlatAppearance.BorderSize = 0;
          this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
          this.Go.ForeColor = System.Drawing.Color.White;
          this.Go.Location = new System.Drawing.Point(505, 5);
          this.Go.Name = "Go";
          this.Go.Size = new System.Drawing.Size(83, 46);
          this.Go.TabIndex = 451;
          this.Go.Tag = "حذف سداد";
          this.Go.Text = "go";
          this.Go.UseVisualStyleBackColor = false;
          this.Go.Click += new System.EventHandler(this.Go_Click);
          // 
          // Save
          // 
          this.Save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
          this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
          this.Save.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
          this.Save.FlatAppearance.BorderSize = 0;
          this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
          this.Save.ForeColor = System.Drawing.Color.White;
          this.Save.Location = new System.Drawing.Point(675, 5);
          this.Save.Name = "Save";
          this.Save.Size = new System.Drawing.Size(83, 46);
          this.Save.TabIndex = 450;
          this.Save.Tag = "حفظ سداد";
          this.Save.Text = "save";
          this.Save.UseVisualStyleBackColor = false;
          this.Save.Click += new System.EventHandler(this.Save_Click);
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
          this.Head.Text = "portfolio";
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
          // value
          // 
          this.value.BackColor = System.Drawing.Color.White;
          this.value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
          this.value.Location = new System.Drawing.Point(160, 119);
          this.value.Name = "value";
          this.value.Size = new System.Drawing.Size(100, 20);
          this.value.TabIndex = 596;
          this.value.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
          // 
          // label2
          // 
          this.label2.ForeColor = System.Drawing.Color.Navy;
          this.label2.Location = new System.Drawing.Point(53, 120);
          this.label2.Name = "label2";
          this.label2.Size = new System.Drawing.Size(100, 16);
          this.label2.TabIndex = 593;
          this.label2.Tag = "القيمة";
          this.label2.Text = "value";
          // 
          // label5
          // 
          this.label5.ForeColor = System.Drawing.Color.Navy;
          this.label5.Location = new System.Drawing.Point(53, 98);
          this.label5.Name = "label5";
          this.label5.Size = new System.Drawing.Size(100, 16);
          this.label5.TabIndex = 595;
          this.label5.Tag = "إستحقاق";
          this.label5.Text = "num";
          // 
          // Grid1
          // 
          this.Grid1.BackgroundColor = System.Drawing.Color.White;
          this.Grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
          this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
          dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
          dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
          dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8F);
          dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
          dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
          dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
          dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
          this.Grid1.DefaultCellStyle = dataGridViewCellStyle4;
          this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
          this.Grid1.Location = new System.Drawing.Point(26, 156);
          this.Grid1.Name = "Grid1";
          this.Grid1.RowHeadersVisible = false;
          this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
          this.Grid1.Size = new System.Drawing.Size(932, 416);
          this.Grid1.TabIndex = 597;
          // 
          // panel4
          // 
          this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
          this.panel4.Location = new System.Drawing.Point(27, 157);
          this.panel4.Name = "panel4";
          this.panel4.Size = new System.Drawing.Size(932, 416);
          this.panel4.TabIndex = 598;
          // 
          // box
          // 
          this.box.Location = new System.Drawing.Point(160, 94);
          this.box.Name = "box";
          this.box.Size = new System.Drawing.Size(100, 20);
          this.box.TabIndex = 599;
          // 
          // paper
          // 
          this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
          this.BackColor = System.Drawing.Color.White;
          this.ClientSize = new System.Drawing.Size(1000, 600);
          this.Controls.Add(this.box);
          this.Controls.Add(this.Grid1);
          this.Controls.Add(this.panel4);
          this.Controls.Add(this.value);
          this.Controls.Add(this.label2);
          this.Controls.Add(this.label5);
          this.Controls.Add(this.Cap);
          this.Controls.Add(this.Cls);
          this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
          this.Name = "paper";
          this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
          this.Text = "paper";
          this.Cap.ResumeLayout(false);
          ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
          this.ResumeLayout(false);
          this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.Button Search;
        private System.Windows.Forms.Button Go;
        public System.Windows.Forms.Button Save;
        private System.Windows.Forms.RadioButton Radio1;
        private System.Windows.Forms.RadioButton Radio2;
        private System.Windows.Forms.Label value;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.DataGridView Grid1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TextBox box;
        private System.Windows.Forms.Button Excel;
        private System.Windows.Forms.Button New;
    }
}
