namespace Simple12
{
    partial class PickUps
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.Button Delete;
        private System.Windows.Forms.Button New;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox Reference;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker Edate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox Cpayee;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox Carea;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox Ccar;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox Cdriver;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox Address;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox Amount;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox Descx;
        private System.Windows.Forms.CheckBox Done;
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
            this.Reference = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Edate = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.Cpayee = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Carea = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Ccar = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Cdriver = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.Address = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.Amount = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.Descx = new System.Windows.Forms.TextBox();
            this.Done = new System.Windows.Forms.CheckBox();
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
            this.Cap.Size = new System.Drawing.Size(848, 58);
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
            this.Head.Text = "pickup";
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
            this.Delete.Location = new System.Drawing.Point(756, 6);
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
            this.New.Location = new System.Drawing.Point(670, 6);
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
            this.Save.Location = new System.Drawing.Point(584, 6);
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
            this.Cls.Location = new System.Drawing.Point(876, 2);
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
            this.label1.Text = "ref";
            // 
            // Reference
            // 
            this.Reference.ReadOnly = true;
            this.Reference.Location = new System.Drawing.Point(130, 95);
            this.Reference.Name = "Reference";
            this.Reference.Size = new System.Drawing.Size(100, 22);
            this.Reference.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label2.Location = new System.Drawing.Point(460, 95);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 22);
            this.label2.TabIndex = 9;
            this.label2.Text = "date";
            // 
            // Edate
            // 
            this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Edate.Location = new System.Drawing.Point(565, 95);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(130, 22);
            this.Edate.TabIndex = 10;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label3.Location = new System.Drawing.Point(26, 130);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 22);
            this.label3.TabIndex = 11;
            this.label3.Text = "client";
            // 
            // Cpayee
            // 
            this.Cpayee.FormattingEnabled = true;
            this.Cpayee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cpayee.Location = new System.Drawing.Point(130, 130);
            this.Cpayee.Name = "Cpayee";
            this.Cpayee.Size = new System.Drawing.Size(300, 22);
            this.Cpayee.TabIndex = 12;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label4.Location = new System.Drawing.Point(460, 130);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 22);
            this.label4.TabIndex = 13;
            this.label4.Text = "areas";
            // 
            // Carea
            // 
            this.Carea.FormattingEnabled = true;
            this.Carea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Carea.Location = new System.Drawing.Point(565, 130);
            this.Carea.Name = "Carea";
            this.Carea.Size = new System.Drawing.Size(300, 22);
            this.Carea.TabIndex = 14;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label5.Location = new System.Drawing.Point(26, 165);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 22);
            this.label5.TabIndex = 15;
            this.label5.Text = "car";
            // 
            // Ccar
            // 
            this.Ccar.FormattingEnabled = true;
            this.Ccar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Ccar.Location = new System.Drawing.Point(130, 165);
            this.Ccar.Name = "Ccar";
            this.Ccar.Size = new System.Drawing.Size(300, 22);
            this.Ccar.TabIndex = 16;
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label6.Location = new System.Drawing.Point(460, 165);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 22);
            this.label6.TabIndex = 17;
            this.label6.Text = "driver";
            // 
            // Cdriver
            // 
            this.Cdriver.FormattingEnabled = true;
            this.Cdriver.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cdriver.Location = new System.Drawing.Point(565, 165);
            this.Cdriver.Name = "Cdriver";
            this.Cdriver.Size = new System.Drawing.Size(300, 22);
            this.Cdriver.TabIndex = 18;
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label7.Location = new System.Drawing.Point(26, 200);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 22);
            this.label7.TabIndex = 19;
            this.label7.Text = "address";
            // 
            // Address
            // 
            this.Address.Location = new System.Drawing.Point(130, 200);
            this.Address.Name = "Address";
            this.Address.Size = new System.Drawing.Size(300, 22);
            this.Address.TabIndex = 20;
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label8.Location = new System.Drawing.Point(460, 200);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 22);
            this.label8.TabIndex = 21;
            this.label8.Text = "value";
            // 
            // Amount
            // 
            this.Amount.Location = new System.Drawing.Point(565, 200);
            this.Amount.Name = "Amount";
            this.Amount.Size = new System.Drawing.Size(120, 22);
            this.Amount.TabIndex = 22;
            // 
            // label9
            // 
            this.label9.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label9.Location = new System.Drawing.Point(26, 235);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 22);
            this.label9.TabIndex = 23;
            this.label9.Text = "desc";
            // 
            // Descx
            // 
            this.Descx.Location = new System.Drawing.Point(130, 235);
            this.Descx.Name = "Descx";
            this.Descx.Size = new System.Drawing.Size(600, 22);
            this.Descx.TabIndex = 24;
            // 
            // Done
            // 
            this.Done.ForeColor = System.Drawing.Color.MidnightBlue;
            this.Done.UseVisualStyleBackColor = true;
            this.Done.Location = new System.Drawing.Point(750, 235);
            this.Done.Name = "Done";
            this.Done.Size = new System.Drawing.Size(120, 22);
            this.Done.TabIndex = 25;
            this.Done.Text = "done";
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
            this.Grid1.Location = new System.Drawing.Point(26, 275);
            this.Grid1.Name = "Grid1";
            this.Grid1.Size = new System.Drawing.Size(848, 285);
            this.Grid1.TabIndex = 26;
            this.Grid1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid1_CellDoubleClick);
            // 
            // PickUps
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(900, 580);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.Done);
            this.Controls.Add(this.Descx);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.Amount);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.Address);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.Cdriver);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.Ccar);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Carea);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Cpayee);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Edate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Reference);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PickUps";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PickUps";
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
