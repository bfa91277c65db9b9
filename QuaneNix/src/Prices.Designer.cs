namespace QuaneNix
{
    partial class Prices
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Save = new System.Windows.Forms.Button();
            this.Cgroup = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Grid2 = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Price = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.Update = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Gridx = new System.Windows.Forms.DataGridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.Go = new System.Windows.Forms.Button();
            this.prv = new System.Windows.Forms.Button();
            this.panel8 = new System.Windows.Forms.Panel();
            this.gridy = new System.Windows.Forms.DataGridView();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Gridx)).BeginInit();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridy)).BeginInit();
            this.SuspendLayout();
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
            this.Save.Location = new System.Drawing.Point(558, 527);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 468;
            this.Save.Tag = "حغظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Cgroup
            // 
            this.Cgroup.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cgroup.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cgroup.FormattingEnabled = true;
            this.Cgroup.Location = new System.Drawing.Point(146, 88);
            this.Cgroup.Name = "Cgroup";
            this.Cgroup.Size = new System.Drawing.Size(210, 24);
            this.Cgroup.TabIndex = 460;
            this.Cgroup.SelectedIndexChanged += new System.EventHandler(this.Cgroup_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(40, 91);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.TabIndex = 459;
            this.label1.Tag = "المجموعة";
            this.label1.Text = "group";
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(958, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(33, 25);
            this.Cls.TabIndex = 469;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(0, 113, 197);
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Update);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.panel6);
            this.Cap.Location = new System.Drawing.Point(22, 20);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(930, 58);
            this.Cap.TabIndex = 470;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.LightCyan;
            this.Head.Location = new System.Drawing.Point(7, 4);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(240, 51);
            this.Head.TabIndex = 338;
            this.Head.Tag = "font";
            this.Head.Text = "itemprices";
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
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid1.Location = new System.Drawing.Point(22, 118);
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.Size = new System.Drawing.Size(618, 403);
            this.Grid1.TabIndex = 471;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(0, 113, 197);
            this.panel4.Location = new System.Drawing.Point(23, 119);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(618, 403);
            this.panel4.TabIndex = 472;
            // 
            // Grid2
            // 
            this.Grid2.BackgroundColor = System.Drawing.Color.White;
            this.Grid2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid2.DefaultCellStyle = dataGridViewCellStyle2;
            this.Grid2.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid2.Location = new System.Drawing.Point(653, 118);
            this.Grid2.Name = "Grid2";
            this.Grid2.RowHeadersVisible = false;
            this.Grid2.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid2.Size = new System.Drawing.Size(298, 403);
            this.Grid2.TabIndex = 473;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(0, 113, 197);
            this.panel1.Location = new System.Drawing.Point(654, 119);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(298, 403);
            this.panel1.TabIndex = 474;
            // 
            // Price
            // 
            this.Price.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Price.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Price.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Price.FlatAppearance.BorderSize = 0;
            this.Price.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Price.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Price.ForeColor = System.Drawing.Color.White;
            this.Price.Location = new System.Drawing.Point(869, 527);
            this.Price.Name = "Price";
            this.Price.Size = new System.Drawing.Size(83, 46);
            this.Price.TabIndex = 475;
            this.Price.Tag = "حغظ";
            this.Price.Text = "save";
            this.Price.UseVisualStyleBackColor = false;
            this.Price.Click += new System.EventHandler(this.Price_Click);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(663, 96);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(199, 16);
            this.label2.TabIndex = 476;
            this.label2.Tag = "المجموعة";
            this.label2.Text = "prices";
            // 
            // Update
            // 
            this.Update.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Update.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Update.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Update.FlatAppearance.BorderSize = 0;
            this.Update.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Update.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Update.ForeColor = System.Drawing.Color.White;
            this.Update.Location = new System.Drawing.Point(838, 6);
            this.Update.Name = "Update";
            this.Update.Size = new System.Drawing.Size(83, 46);
            this.Update.TabIndex = 469;
            this.Update.Tag = "";
            this.Update.Text = "update";
            this.Update.UseVisualStyleBackColor = false;
            this.Update.Click += new System.EventHandler(this.Update_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.Controls.Add(this.panel8);
            this.panel2.Controls.Add(this.prv);
            this.panel2.Controls.Add(this.Go);
            this.panel2.Controls.Add(this.Gridx);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Location = new System.Drawing.Point(117, 122);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(754, 399);
            this.panel2.TabIndex = 477;
            this.panel2.Visible = false;
            // 
            // Gridx
            // 
            this.Gridx.AllowUserToAddRows = false;
            this.Gridx.BackgroundColor = System.Drawing.Color.White;
            this.Gridx.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Gridx.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Gridx.DefaultCellStyle = dataGridViewCellStyle3;
            this.Gridx.GridColor = System.Drawing.Color.Gainsboro;
            this.Gridx.Location = new System.Drawing.Point(31, 13);
            this.Gridx.Name = "Gridx";
            this.Gridx.RowHeadersVisible = false;
            this.Gridx.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Gridx.Size = new System.Drawing.Size(298, 166);
            this.Gridx.TabIndex = 475;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(0, 113, 197);
            this.panel3.Location = new System.Drawing.Point(32, 14);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(298, 166);
            this.panel3.TabIndex = 476;
            // 
            // Go
            // 
            this.Go.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Go.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Go.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Go.FlatAppearance.BorderSize = 0;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Go.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Go.ForeColor = System.Drawing.Color.White;
            this.Go.Location = new System.Drawing.Point(541, 14);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(199, 96);
            this.Go.TabIndex = 477;
            this.Go.Tag = "حغظ";
            this.Go.Text = "update";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new System.EventHandler(this.Go_Click);
            // 
            // prv
            // 
            this.prv.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.prv.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.prv.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.prv.FlatAppearance.BorderSize = 0;
            this.prv.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.prv.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prv.ForeColor = System.Drawing.Color.White;
            this.prv.Location = new System.Drawing.Point(336, 14);
            this.prv.Name = "prv";
            this.prv.Size = new System.Drawing.Size(199, 96);
            this.prv.TabIndex = 478;
            this.prv.Tag = "حغظ";
            this.prv.Text = "preview";
            this.prv.UseVisualStyleBackColor = false;
            this.prv.Click += new System.EventHandler(this.prv_Click);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.gridy);
            this.panel8.Location = new System.Drawing.Point(29, 159);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(697, 241);
            this.panel8.TabIndex = 602;
            // 
            // gridy
            // 
            this.gridy.AllowUserToAddRows = false;
            this.gridy.BackgroundColor = System.Drawing.Color.White;
            this.gridy.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridy.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridy.DefaultCellStyle = dataGridViewCellStyle5;
            this.gridy.GridColor = System.Drawing.Color.Gainsboro;
            this.gridy.Location = new System.Drawing.Point(20, 11);
            this.gridy.Name = "gridy";
            this.gridy.RowHeadersVisible = false;
            this.gridy.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.gridy.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridy.Size = new System.Drawing.Size(654, 218);
            this.gridy.TabIndex = 563;
            // 
            // Prices
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Price);
            this.Controls.Add(this.Grid2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cgroup);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Save);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Prices";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Prices";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Gridx)).EndInit();
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridy)).EndInit();
            this.ResumeLayout(false);

        }

        public System.Windows.Forms.ComboBox Cgroup;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.DataGridView Grid1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.DataGridView Grid2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button Price;
        private System.Windows.Forms.Label label2;
        private new System.Windows.Forms.Button Update;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView Gridx;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button Go;
        private System.Windows.Forms.Button prv;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.DataGridView gridy;
    }
}
