namespace QuaneNix {
    partial class warn {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Duerc = new System.Windows.Forms.Button();
            this.Duepc = new System.Windows.Forms.Button();
            this.Duepi = new System.Windows.Forms.Button();
            this.Duesi = new System.Windows.Forms.Button();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.DimGray;
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(16, 30);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(665, 45);
            this.Cap.TabIndex = 452;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Head.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(3, 4);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(164, 39);
            this.Head.TabIndex = 205;
            this.Head.Tag = "خصم";
            this.Head.Text = "warn";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Duerc
            // 
            this.Duerc.BackColor = System.Drawing.Color.Gainsboro;
            this.Duerc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Duerc.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.Duerc.FlatAppearance.BorderSize = 0;
            this.Duerc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Duerc.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Duerc.ForeColor = System.Drawing.Color.Black;
            this.Duerc.Location = new System.Drawing.Point(510, 420);
            this.Duerc.Name = "Duerc";
            this.Duerc.Size = new System.Drawing.Size(160, 46);
            this.Duerc.TabIndex = 389;
            this.Duerc.Tag = "شيكات قبض مستحقة";
            this.Duerc.Text = "duerchk";
            this.Duerc.UseVisualStyleBackColor = false;
            this.Duerc.Click += new System.EventHandler(this.Duerc_Click);
            // 
            // Duepc
            // 
            this.Duepc.BackColor = System.Drawing.Color.Gainsboro;
            this.Duepc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Duepc.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.Duepc.FlatAppearance.BorderSize = 0;
            this.Duepc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Duepc.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Duepc.ForeColor = System.Drawing.Color.Black;
            this.Duepc.Location = new System.Drawing.Point(346, 420);
            this.Duepc.Name = "Duepc";
            this.Duepc.Size = new System.Drawing.Size(160, 46);
            this.Duepc.TabIndex = 388;
            this.Duepc.Tag = "شيكات دفع مستحقة";
            this.Duepc.Text = "duepchk";
            this.Duepc.UseVisualStyleBackColor = false;
            this.Duepc.Click += new System.EventHandler(this.Duepc_Click);
            // 
            // Duepi
            // 
            this.Duepi.BackColor = System.Drawing.Color.Gainsboro;
            this.Duepi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Duepi.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.Duepi.FlatAppearance.BorderSize = 0;
            this.Duepi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Duepi.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Duepi.ForeColor = System.Drawing.Color.Black;
            this.Duepi.Location = new System.Drawing.Point(182, 420);
            this.Duepi.Name = "Duepi";
            this.Duepi.Size = new System.Drawing.Size(160, 46);
            this.Duepi.TabIndex = 387;
            this.Duepi.Tag = "فواتير مشتريات مستحقة";
            this.Duepi.Text = "duepinv";
            this.Duepi.UseVisualStyleBackColor = false;
            this.Duepi.Click += new System.EventHandler(this.Duepi_Click);
            // 
            // Duesi
            // 
            this.Duesi.BackColor = System.Drawing.Color.Gainsboro;
            this.Duesi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Duesi.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.Duesi.FlatAppearance.BorderSize = 0;
            this.Duesi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Duesi.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Duesi.ForeColor = System.Drawing.Color.Black;
            this.Duesi.Location = new System.Drawing.Point(18, 420);
            this.Duesi.Name = "Duesi";
            this.Duesi.Size = new System.Drawing.Size(160, 46);
            this.Duesi.TabIndex = 386;
            this.Duesi.Tag = "فواتير مبيعات مستحقة";
            this.Duesi.Text = "duesinv";
            this.Duesi.UseVisualStyleBackColor = false;
            this.Duesi.Click += new System.EventHandler(this.Duesi_Click);
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(682, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(34, 25);
            this.Cls.TabIndex = 278;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.Grid1.Location = new System.Drawing.Point(17, 81);
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.Size = new System.Drawing.Size(663, 333);
            this.Grid1.TabIndex = 602;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel4.Location = new System.Drawing.Point(18, 82);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(663, 333);
            this.panel4.TabIndex = 603;
            // 
            // warn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(719, 500);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Duerc);
            this.Controls.Add(this.Duepc);
            this.Controls.Add(this.Duepi);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Duesi);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "warn";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "warn";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.LinkLabel Cls;
        public System.Windows.Forms.Label Head;
        private System.Windows.Forms.Button Duerc;
        private System.Windows.Forms.Button Duepc;
        private System.Windows.Forms.Button Duepi;
        private System.Windows.Forms.Button Duesi;
        private System.Windows.Forms.DataGridView Grid1;
        private System.Windows.Forms.Panel panel4;
    }
}
