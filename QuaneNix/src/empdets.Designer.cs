namespace QuaneNix
{
    partial class empdets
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
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Cap = new System.Windows.Forms.Panel();
            this.Save = new System.Windows.Forms.Button();
            this.Head = new System.Windows.Forms.Label();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Radio4 = new System.Windows.Forms.RadioButton();
            this.Radio3 = new System.Windows.Forms.RadioButton();
            this.Radio2 = new System.Windows.Forms.RadioButton();
            this.Radio1 = new System.Windows.Forms.RadioButton();
            this.Call = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.AddAdd = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(559, 5);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(35, 25);
            this.Cls.TabIndex = 441;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(0, 113, 197);
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Save);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(20, 18);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(536, 54);
            this.Cap.TabIndex = 442;
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(448, 4);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 462;
            this.Save.Tag = "حغظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Head.Font = new System.Drawing.Font("Tahoma", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(11, 19);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(204, 34);
            this.Head.TabIndex = 281;
            this.Head.Tag = "تفاصيل قائمة";
            this.Head.Text = "empdets";
            this.Head.TextAlign = System.Drawing.ContentAlignment.TopCenter;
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
            this.Grid1.Location = new System.Drawing.Point(23, 107);
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.Size = new System.Drawing.Size(533, 276);
            this.Grid1.TabIndex = 476;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(0, 113, 197);
            this.panel2.Location = new System.Drawing.Point(24, 108);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(533, 276);
            this.panel2.TabIndex = 477;
            // 
            // Radio4
            // 
            this.Radio4.BackColor = System.Drawing.Color.Transparent;
            this.Radio4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Radio4.Location = new System.Drawing.Point(381, 80);
            this.Radio4.Name = "Radio4";
            this.Radio4.Size = new System.Drawing.Size(105, 20);
            this.Radio4.TabIndex = 481;
            this.Radio4.Tag = "تنقلات";
            this.Radio4.Text = "move";
            this.Radio4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Radio4.UseVisualStyleBackColor = false;
            // 
            // Radio3
            // 
            this.Radio3.BackColor = System.Drawing.Color.Transparent;
            this.Radio3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Radio3.Location = new System.Drawing.Point(258, 80);
            this.Radio3.Name = "Radio3";
            this.Radio3.Size = new System.Drawing.Size(105, 20);
            this.Radio3.TabIndex = 480;
            this.Radio3.Tag = "زيادات";
            this.Radio3.Text = "increase";
            this.Radio3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Radio3.UseVisualStyleBackColor = false;
            // 
            // Radio2
            // 
            this.Radio2.BackColor = System.Drawing.Color.Transparent;
            this.Radio2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Radio2.Location = new System.Drawing.Point(136, 80);
            this.Radio2.Name = "Radio2";
            this.Radio2.Size = new System.Drawing.Size(105, 20);
            this.Radio2.TabIndex = 479;
            this.Radio2.Tag = "إستقطاعات";
            this.Radio2.Text = "deducts";
            this.Radio2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Radio2.UseVisualStyleBackColor = false;
            // 
            // Radio1
            // 
            this.Radio1.BackColor = System.Drawing.Color.Transparent;
            this.Radio1.Checked = true;
            this.Radio1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Radio1.Location = new System.Drawing.Point(25, 80);
            this.Radio1.Name = "Radio1";
            this.Radio1.Size = new System.Drawing.Size(105, 20);
            this.Radio1.TabIndex = 478;
            this.Radio1.TabStop = true;
            this.Radio1.Tag = "بدلات";
            this.Radio1.Text = "allows";
            this.Radio1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Radio1.UseVisualStyleBackColor = false;
            // 
            // Call
            // 
            this.Call.BackColor = System.Drawing.Color.Honeydew;
            this.Call.FormattingEnabled = true;
            this.Call.Location = new System.Drawing.Point(121, 8);
            this.Call.Name = "Call";
            this.Call.Size = new System.Drawing.Size(228, 21);
            this.Call.TabIndex = 482;
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(9, 10);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(106, 16);
            this.label23.TabIndex = 483;
            this.label23.Tag = "نوع الزيادة";
            this.label23.Text = "choose";
            // 
            // AddAdd
            // 
            this.AddAdd.BackColor = System.Drawing.Color.MidnightBlue;
            this.AddAdd.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.AddAdd.FlatAppearance.BorderSize = 0;
            this.AddAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.AddAdd.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AddAdd.ForeColor = System.Drawing.Color.White;
            this.AddAdd.Location = new System.Drawing.Point(371, 6);
            this.AddAdd.Name = "AddAdd";
            this.AddAdd.Size = new System.Drawing.Size(73, 26);
            this.AddAdd.TabIndex = 484;
            this.AddAdd.Tag = "إضافة";
            this.AddAdd.Text = "add";
            this.AddAdd.UseVisualStyleBackColor = false;
            this.AddAdd.Click += new System.EventHandler(this.AddAdd_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.MidnightBlue;
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(451, 6);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(73, 26);
            this.button1.TabIndex = 485;
            this.button1.Tag = "إضافة";
            this.button1.Text = "new";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.AddAdd);
            this.panel1.Controls.Add(this.Call);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Location = new System.Drawing.Point(23, 389);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(533, 38);
            this.panel1.TabIndex = 486;
            // 
            // empdets
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(598, 447);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Radio4);
            this.Controls.Add(this.Radio3);
            this.Controls.Add(this.Radio2);
            this.Controls.Add(this.Radio1);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "empdets";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "empdets";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.Panel Cap;
        public System.Windows.Forms.Label Head;
        private System.Windows.Forms.DataGridView Grid1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton Radio4;
        private System.Windows.Forms.RadioButton Radio3;
        private System.Windows.Forms.RadioButton Radio2;
        private System.Windows.Forms.RadioButton Radio1;
        private System.Windows.Forms.ComboBox Call;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Button AddAdd;
        private System.Windows.Forms.Button button1;
        public System.Windows.Forms.Button Save;
        private System.Windows.Forms.Panel panel1;
    }
}
