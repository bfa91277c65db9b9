namespace QuaneNix
{
    partial class grpchg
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
            this.Grp = new System.Windows.Forms.Label();
            this.Cgroup = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Head = new System.Windows.Forms.Label();
            this.Capx = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Save = new System.Windows.Forms.Button();
            this.Cacc = new System.Windows.Forms.ComboBox();
            this.Capx.SuspendLayout();
            this.SuspendLayout();
            // 
            // Grp
            // 
            this.Grp.BackColor = System.Drawing.Color.White;
            this.Grp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Grp.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grp.ForeColor = System.Drawing.Color.Black;
            this.Grp.Location = new System.Drawing.Point(184, 112);
            this.Grp.Name = "Grp";
            this.Grp.Size = new System.Drawing.Size(242, 23);
            this.Grp.TabIndex = 374;
            this.Grp.Tag = "الإسم";
            // 
            // Cgroup
            // 
            this.Cgroup.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cgroup.FormattingEnabled = true;
            this.Cgroup.Location = new System.Drawing.Point(184, 151);
            this.Cgroup.Name = "Cgroup";
            this.Cgroup.Size = new System.Drawing.Size(242, 24);
            this.Cgroup.Sorted = true;
            this.Cgroup.TabIndex = 375;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(29, 154);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(135, 21);
            this.label5.TabIndex = 376;
            this.label5.Tag = "المجموعة الجديدة";
            this.label5.Text = "newgroup";
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(441, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(36, 27);
            this.Cls.TabIndex = 281;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(3, 4);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(171, 41);
            this.Head.TabIndex = 12;
            this.Head.Tag = "تغيير مجموعة";
            this.Head.Text = "groupchange";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Capx
            // 
            this.Capx.BackColor = System.Drawing.Color.DimGray;
            this.Capx.Controls.Add(this.Head);
            this.Capx.Location = new System.Drawing.Point(24, 21);
            this.Capx.Name = "Capx";
            this.Capx.Size = new System.Drawing.Size(402, 48);
            this.Capx.TabIndex = 378;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(29, 116);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(135, 21);
            this.label4.TabIndex = 378;
            this.label4.Tag = "المجموعة القديمة";
            this.label4.Text = "oldgroup";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(29, 90);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(135, 21);
            this.label1.TabIndex = 377;
            this.label1.Tag = "الإسم";
            this.label1.Text = "name";
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.PowderBlue;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(343, 192);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 445;
            this.Save.Tag = "حفظ";
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Cacc
            // 
            this.Cacc.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cacc.FormattingEnabled = true;
            this.Cacc.Location = new System.Drawing.Point(184, 82);
            this.Cacc.Name = "Cacc";
            this.Cacc.Size = new System.Drawing.Size(242, 24);
            this.Cacc.Sorted = true;
            this.Cacc.TabIndex = 446;
            this.Cacc.SelectedIndexChanged += new System.EventHandler(this.Cacc_SelectedIndexChanged);
            // 
            // grpchg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(482, 301);
            this.Controls.Add(this.Cacc);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Cgroup);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Grp);
            this.Controls.Add(this.Capx);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "grpchg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "grpchg";
            this.Capx.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label Grp;
        private System.Windows.Forms.ComboBox Cgroup;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.LinkLabel Cls;
        public System.Windows.Forms.Label Head;
        private System.Windows.Forms.Panel Capx;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox Cacc;
    }
}
