namespace QuaneNix
{
    partial class bonus
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.Button Delete;
        private System.Windows.Forms.Button New;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox Cemp;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox Reference;
        private System.Windows.Forms.Label label_Bdate;
        private System.Windows.Forms.DateTimePicker Bdate;
        private System.Windows.Forms.Label label_Value;
        private System.Windows.Forms.TextBox Value;
        private System.Windows.Forms.Label label_Descx;
        private System.Windows.Forms.TextBox Descx;
        private System.Windows.Forms.DataGridView Grid1;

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
            System.Windows.Forms.DataGridViewCellStyle Grid1Style = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Delete = new System.Windows.Forms.Button();
            this.New = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.Cemp = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Reference = new System.Windows.Forms.TextBox();
            this.label_Bdate = new System.Windows.Forms.Label();
            this.Bdate = new System.Windows.Forms.DateTimePicker();
            this.label_Value = new System.Windows.Forms.Label();
            this.Value = new System.Windows.Forms.TextBox();
            this.label_Descx = new System.Windows.Forms.Label();
            this.Descx = new System.Windows.Forms.TextBox();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(0, 113, 197);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Delete);
            this.Cap.Controls.Add(this.New);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Location = new System.Drawing.Point(26, 23);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(808, 58);
            this.Cap.TabIndex = 1;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.Head.ForeColor = System.Drawing.Color.PowderBlue;
            this.Head.Tag = "font";
            this.Head.Location = new System.Drawing.Point(3, 1);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(260, 51);
            this.Head.TabIndex = 2;
            this.Head.Text = "ebonus";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Delete
            // 
            this.Delete.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Delete.FlatAppearance.BorderSize = 0;
            this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Delete.ForeColor = System.Drawing.Color.White;
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Location = new System.Drawing.Point(716, 6);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(83, 46);
            this.Delete.TabIndex = 3;
            this.Delete.Text = "delete";
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // New
            // 
            this.New.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.New.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.New.FlatAppearance.BorderSize = 0;
            this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.New.ForeColor = System.Drawing.Color.White;
            this.New.UseVisualStyleBackColor = false;
            this.New.Location = new System.Drawing.Point(630, 6);
            this.New.Name = "New";
            this.New.Size = new System.Drawing.Size(83, 46);
            this.New.TabIndex = 4;
            this.New.Text = "new";
            this.New.Click += new System.EventHandler(this.New_Click);
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Location = new System.Drawing.Point(544, 6);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 5;
            this.Save.Text = "save";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.TabStop = true;
            this.Cls.Location = new System.Drawing.Point(836, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(22, 22);
            this.Cls.TabIndex = 6;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label1.Location = new System.Drawing.Point(26, 95);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 22);
            this.label1.TabIndex = 7;
            this.label1.Text = "employee";
            // 
            // Cemp
            // 
            this.Cemp.FormattingEnabled = true;
            this.Cemp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cemp.Location = new System.Drawing.Point(130, 95);
            this.Cemp.Name = "Cemp";
            this.Cemp.Size = new System.Drawing.Size(300, 22);
            this.Cemp.TabIndex = 8;
            this.Cemp.SelectedIndexChanged += new System.EventHandler(this.Cemp_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label2.Location = new System.Drawing.Point(460, 95);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 22);
            this.label2.TabIndex = 9;
            this.label2.Text = "ref";
            // 
            // Reference
            // 
            this.Reference.ReadOnly = true;
            this.Reference.Location = new System.Drawing.Point(565, 95);
            this.Reference.Name = "Reference";
            this.Reference.Size = new System.Drawing.Size(100, 22);
            this.Reference.TabIndex = 10;
            // 
            // label_Bdate
            // 
            this.label_Bdate.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label_Bdate.Location = new System.Drawing.Point(26, 130);
            this.label_Bdate.Name = "label_Bdate";
            this.label_Bdate.Size = new System.Drawing.Size(100, 22);
            this.label_Bdate.TabIndex = 11;
            this.label_Bdate.Text = "date";
            // 
            // Bdate
            // 
            this.Bdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Bdate.Location = new System.Drawing.Point(130, 130);
            this.Bdate.Name = "Bdate";
            this.Bdate.Size = new System.Drawing.Size(150, 22);
            this.Bdate.TabIndex = 12;
            // 
            // label_Value
            // 
            this.label_Value.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label_Value.Location = new System.Drawing.Point(300, 130);
            this.label_Value.Name = "label_Value";
            this.label_Value.Size = new System.Drawing.Size(100, 22);
            this.label_Value.TabIndex = 13;
            this.label_Value.Text = "value";
            // 
            // Value
            // 
            this.Value.Location = new System.Drawing.Point(404, 130);
            this.Value.Name = "Value";
            this.Value.Size = new System.Drawing.Size(100, 22);
            this.Value.TabIndex = 14;
            // 
            // label_Descx
            // 
            this.label_Descx.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label_Descx.Location = new System.Drawing.Point(26, 165);
            this.label_Descx.Name = "label_Descx";
            this.label_Descx.Size = new System.Drawing.Size(100, 22);
            this.label_Descx.TabIndex = 15;
            this.label_Descx.Text = "desc";
            // 
            // Descx
            // 
            this.Descx.Location = new System.Drawing.Point(130, 165);
            this.Descx.Name = "Descx";
            this.Descx.Size = new System.Drawing.Size(560, 22);
            this.Descx.TabIndex = 16;
            // 
            // Grid1
            // 
            this.Grid1.BackgroundColor = System.Drawing.Color.White;
            this.Grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            Grid1Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            Grid1Style.BackColor = System.Drawing.SystemColors.Window;
            Grid1Style.Font = new System.Drawing.Font("Tahoma", 8F);
            Grid1Style.ForeColor = System.Drawing.Color.Black;
            Grid1Style.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            Grid1Style.SelectionForeColor = System.Drawing.Color.Black;
            Grid1Style.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = Grid1Style;
            this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid1.ReadOnly = true;
            this.Grid1.AllowUserToAddRows = false;
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.Location = new System.Drawing.Point(26, 205);
            this.Grid1.Name = "Grid1";
            this.Grid1.Size = new System.Drawing.Size(808, 335);
            this.Grid1.TabIndex = 17;
            this.Grid1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid1_CellDoubleClick);
            // 
            // bonus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(860, 560);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.Descx);
            this.Controls.Add(this.label_Descx);
            this.Controls.Add(this.Value);
            this.Controls.Add(this.label_Value);
            this.Controls.Add(this.Bdate);
            this.Controls.Add(this.label_Bdate);
            this.Controls.Add(this.Reference);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Cemp);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "bonus";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "bonus";
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
