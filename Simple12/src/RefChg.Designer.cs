namespace Simple12
{
    partial class RefChg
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
            this.label19 = new System.Windows.Forms.Label();
            this.Psearch = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.Nref = new System.Windows.Forms.TextBox();
            this.Cunit = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Ctype = new System.Windows.Forms.ComboBox();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Cref = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label19.Location = new System.Drawing.Point(42, 115);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(110, 16);
            this.label19.TabIndex = 591;
            this.label19.Tag = "";
            this.label19.Text = "old";
            // 
            // Psearch
            // 
            this.Psearch.BackColor = System.Drawing.Color.DimGray;
            this.Psearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Psearch.FlatAppearance.BorderColor = System.Drawing.Color.MediumAquamarine;
            this.Psearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Psearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Psearch.ForeColor = System.Drawing.Color.White;
            this.Psearch.Location = new System.Drawing.Point(305, 168);
            this.Psearch.Name = "Psearch";
            this.Psearch.Size = new System.Drawing.Size(94, 49);
            this.Psearch.TabIndex = 595;
            this.Psearch.Tag = "";
            this.Psearch.Text = "change";
            this.Psearch.UseVisualStyleBackColor = false;
            this.Psearch.Click += new System.EventHandler(this.Psearch_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label1.Location = new System.Drawing.Point(42, 163);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 16);
            this.label1.TabIndex = 596;
            this.label1.Tag = "";
            this.label1.Text = "new";
            // 
            // Nref
            // 
            this.Nref.Location = new System.Drawing.Point(159, 161);
            this.Nref.Name = "Nref";
            this.Nref.Size = new System.Drawing.Size(96, 20);
            this.Nref.TabIndex = 597;
            // 
            // Cunit
            // 
            this.Cunit.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Cunit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cunit.FormattingEnabled = true;
            this.Cunit.Location = new System.Drawing.Point(159, 86);
            this.Cunit.Name = "Cunit";
            this.Cunit.Size = new System.Drawing.Size(160, 21);
            this.Cunit.TabIndex = 598;
            this.Cunit.SelectedIndexChanged += new System.EventHandler(this.Cunit_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label2.Location = new System.Drawing.Point(43, 89);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 16);
            this.label2.TabIndex = 599;
            this.label2.Tag = "";
            this.label2.Text = "unit";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label3.Location = new System.Drawing.Point(43, 60);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 16);
            this.label3.TabIndex = 601;
            this.label3.Tag = "";
            this.label3.Text = "Type";
            // 
            // Ctype
            // 
            this.Ctype.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Ctype.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ctype.FormattingEnabled = true;
            this.Ctype.Location = new System.Drawing.Point(159, 57);
            this.Ctype.Name = "Ctype";
            this.Ctype.Size = new System.Drawing.Size(160, 21);
            this.Ctype.TabIndex = 600;
            this.Ctype.SelectedIndexChanged += new System.EventHandler(this.Ctype_SelectedIndexChanged);
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(388, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(36, 30);
            this.Cls.TabIndex = 602;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cref
            // 
            this.Cref.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Cref.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cref.FormattingEnabled = true;
            this.Cref.Location = new System.Drawing.Point(159, 117);
            this.Cref.Name = "Cref";
            this.Cref.Size = new System.Drawing.Size(160, 21);
            this.Cref.TabIndex = 603;
            // 
            // RefChg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(432, 247);
            this.Controls.Add(this.Cref);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Ctype);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Cunit);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Nref);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.Psearch);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "RefChg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RefChg";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button Psearch;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox Nref;
        public System.Windows.Forms.ComboBox Cunit;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.ComboBox Ctype;
        private System.Windows.Forms.LinkLabel Cls;
        public System.Windows.Forms.ComboBox Cref;
    }
}
