namespace QuaneNix {
    partial class Months {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.M1 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Q4 = new System.Windows.Forms.Button();
            this.M12 = new System.Windows.Forms.Button();
            this.M11 = new System.Windows.Forms.Button();
            this.M10 = new System.Windows.Forms.Button();
            this.Q3 = new System.Windows.Forms.Button();
            this.M9 = new System.Windows.Forms.Button();
            this.M8 = new System.Windows.Forms.Button();
            this.M7 = new System.Windows.Forms.Button();
            this.Q2 = new System.Windows.Forms.Button();
            this.M6 = new System.Windows.Forms.Button();
            this.M5 = new System.Windows.Forms.Button();
            this.M4 = new System.Windows.Forms.Button();
            this.Q1 = new System.Windows.Forms.Button();
            this.M3 = new System.Windows.Forms.Button();
            this.M2 = new System.Windows.Forms.Button();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // M1
            // 
            this.M1.BackColor = System.Drawing.Color.White;
            this.M1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.M1.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.M1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.M1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.M1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.M1.ForeColor = System.Drawing.Color.Maroon;
            this.M1.Location = new System.Drawing.Point(12, 9);
            this.M1.Name = "M1";
            this.M1.Size = new System.Drawing.Size(83, 46);
            this.M1.TabIndex = 483;
            this.M1.Tag = "طباعة";
            this.M1.Text = "Print";
            this.M1.UseVisualStyleBackColor = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Q4);
            this.panel1.Controls.Add(this.M12);
            this.panel1.Controls.Add(this.M11);
            this.panel1.Controls.Add(this.M10);
            this.panel1.Controls.Add(this.Q3);
            this.panel1.Controls.Add(this.M9);
            this.panel1.Controls.Add(this.M8);
            this.panel1.Controls.Add(this.M7);
            this.panel1.Controls.Add(this.Q2);
            this.panel1.Controls.Add(this.M6);
            this.panel1.Controls.Add(this.M5);
            this.panel1.Controls.Add(this.M4);
            this.panel1.Controls.Add(this.Q1);
            this.panel1.Controls.Add(this.M3);
            this.panel1.Controls.Add(this.M2);
            this.panel1.Controls.Add(this.M1);
            this.panel1.Location = new System.Drawing.Point(25, 27);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(414, 220);
            this.panel1.TabIndex = 484;
            // 
            // Q4
            // 
            this.Q4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Q4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Q4.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Q4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Q4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Q4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Q4.ForeColor = System.Drawing.Color.MidnightBlue;
            this.Q4.Location = new System.Drawing.Point(278, 165);
            this.Q4.Name = "Q4";
            this.Q4.Size = new System.Drawing.Size(126, 46);
            this.Q4.TabIndex = 498;
            this.Q4.Tag = "طباعة";
            this.Q4.Text = "Print";
            this.Q4.UseVisualStyleBackColor = false;
            // 
            // M12
            // 
            this.M12.BackColor = System.Drawing.Color.White;
            this.M12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.M12.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.M12.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.M12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.M12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.M12.ForeColor = System.Drawing.Color.Maroon;
            this.M12.Location = new System.Drawing.Point(189, 165);
            this.M12.Name = "M12";
            this.M12.Size = new System.Drawing.Size(83, 46);
            this.M12.TabIndex = 497;
            this.M12.Tag = "طباعة";
            this.M12.Text = "Print";
            this.M12.UseVisualStyleBackColor = false;
            // 
            // M11
            // 
            this.M11.BackColor = System.Drawing.Color.White;
            this.M11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.M11.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.M11.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.M11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.M11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.M11.ForeColor = System.Drawing.Color.Maroon;
            this.M11.Location = new System.Drawing.Point(100, 165);
            this.M11.Name = "M11";
            this.M11.Size = new System.Drawing.Size(83, 46);
            this.M11.TabIndex = 496;
            this.M11.Tag = "طباعة";
            this.M11.Text = "Print";
            this.M11.UseVisualStyleBackColor = false;
            // 
            // M10
            // 
            this.M10.BackColor = System.Drawing.Color.White;
            this.M10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.M10.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.M10.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.M10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.M10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.M10.ForeColor = System.Drawing.Color.Maroon;
            this.M10.Location = new System.Drawing.Point(11, 165);
            this.M10.Name = "M10";
            this.M10.Size = new System.Drawing.Size(83, 46);
            this.M10.TabIndex = 495;
            this.M10.Tag = "طباعة";
            this.M10.Text = "Print";
            this.M10.UseVisualStyleBackColor = false;
            // 
            // Q3
            // 
            this.Q3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Q3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Q3.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Q3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Q3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Q3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Q3.ForeColor = System.Drawing.Color.MidnightBlue;
            this.Q3.Location = new System.Drawing.Point(278, 113);
            this.Q3.Name = "Q3";
            this.Q3.Size = new System.Drawing.Size(126, 46);
            this.Q3.TabIndex = 494;
            this.Q3.Tag = "طباعة";
            this.Q3.Text = "Print";
            this.Q3.UseVisualStyleBackColor = false;
            // 
            // M9
            // 
            this.M9.BackColor = System.Drawing.Color.White;
            this.M9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.M9.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.M9.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.M9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.M9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.M9.ForeColor = System.Drawing.Color.Maroon;
            this.M9.Location = new System.Drawing.Point(189, 113);
            this.M9.Name = "M9";
            this.M9.Size = new System.Drawing.Size(83, 46);
            this.M9.TabIndex = 493;
            this.M9.Tag = "طباعة";
            this.M9.Text = "Print";
            this.M9.UseVisualStyleBackColor = false;
            // 
            // M8
            // 
            this.M8.BackColor = System.Drawing.Color.White;
            this.M8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.M8.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.M8.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.M8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.M8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.M8.ForeColor = System.Drawing.Color.Maroon;
            this.M8.Location = new System.Drawing.Point(100, 113);
            this.M8.Name = "M8";
            this.M8.Size = new System.Drawing.Size(83, 46);
            this.M8.TabIndex = 492;
            this.M8.Tag = "طباعة";
            this.M8.Text = "Print";
            this.M8.UseVisualStyleBackColor = false;
            // 
            // M7
            // 
            this.M7.BackColor = System.Drawing.Color.White;
            this.M7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.M7.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.M7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.M7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.M7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.M7.ForeColor = System.Drawing.Color.Maroon;
            this.M7.Location = new System.Drawing.Point(11, 113);
            this.M7.Name = "M7";
            this.M7.Size = new System.Drawing.Size(83, 46);
            this.M7.TabIndex = 491;
            this.M7.Tag = "طباعة";
            this.M7.Text = "Print";
            this.M7.UseVisualStyleBackColor = false;
            // 
            // Q2
            // 
            this.Q2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Q2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Q2.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Q2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Q2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Q2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Q2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.Q2.Location = new System.Drawing.Point(278, 61);
            this.Q2.Name = "Q2";
            this.Q2.Size = new System.Drawing.Size(126, 46);
            this.Q2.TabIndex = 490;
            this.Q2.Tag = "طباعة";
            this.Q2.Text = "Print";
            this.Q2.UseVisualStyleBackColor = false;
            // 
            // M6
            // 
            this.M6.BackColor = System.Drawing.Color.White;
            this.M6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.M6.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.M6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.M6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.M6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.M6.ForeColor = System.Drawing.Color.Maroon;
            this.M6.Location = new System.Drawing.Point(189, 61);
            this.M6.Name = "M6";
            this.M6.Size = new System.Drawing.Size(83, 46);
            this.M6.TabIndex = 489;
            this.M6.Tag = "طباعة";
            this.M6.Text = "Print";
            this.M6.UseVisualStyleBackColor = false;
            // 
            // M5
            // 
            this.M5.BackColor = System.Drawing.Color.White;
            this.M5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.M5.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.M5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.M5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.M5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.M5.ForeColor = System.Drawing.Color.Maroon;
            this.M5.Location = new System.Drawing.Point(100, 61);
            this.M5.Name = "M5";
            this.M5.Size = new System.Drawing.Size(83, 46);
            this.M5.TabIndex = 488;
            this.M5.Tag = "طباعة";
            this.M5.Text = "Print";
            this.M5.UseVisualStyleBackColor = false;
            // 
            // M4
            // 
            this.M4.BackColor = System.Drawing.Color.White;
            this.M4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.M4.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.M4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.M4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.M4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.M4.ForeColor = System.Drawing.Color.Maroon;
            this.M4.Location = new System.Drawing.Point(11, 61);
            this.M4.Name = "M4";
            this.M4.Size = new System.Drawing.Size(83, 46);
            this.M4.TabIndex = 487;
            this.M4.Tag = "طباعة";
            this.M4.Text = "Print";
            this.M4.UseVisualStyleBackColor = false;
            // 
            // Q1
            // 
            this.Q1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Q1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Q1.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Q1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Q1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Q1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Q1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.Q1.Location = new System.Drawing.Point(279, 9);
            this.Q1.Name = "Q1";
            this.Q1.Size = new System.Drawing.Size(126, 46);
            this.Q1.TabIndex = 486;
            this.Q1.Tag = "طباعة";
            this.Q1.Text = "Print";
            this.Q1.UseVisualStyleBackColor = false;
            // 
            // M3
            // 
            this.M3.BackColor = System.Drawing.Color.White;
            this.M3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.M3.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.M3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.M3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.M3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.M3.ForeColor = System.Drawing.Color.Maroon;
            this.M3.Location = new System.Drawing.Point(190, 9);
            this.M3.Name = "M3";
            this.M3.Size = new System.Drawing.Size(83, 46);
            this.M3.TabIndex = 485;
            this.M3.Tag = "طباعة";
            this.M3.Text = "Print";
            this.M3.UseVisualStyleBackColor = false;
            // 
            // M2
            // 
            this.M2.BackColor = System.Drawing.Color.White;
            this.M2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.M2.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.M2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.M2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.M2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.M2.ForeColor = System.Drawing.Color.Maroon;
            this.M2.Location = new System.Drawing.Point(101, 9);
            this.M2.Name = "M2";
            this.M2.Size = new System.Drawing.Size(83, 46);
            this.M2.TabIndex = 484;
            this.M2.Tag = "طباعة";
            this.M2.Text = "Print";
            this.M2.UseVisualStyleBackColor = false;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.ForeColor = System.Drawing.Color.Maroon;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(436, 0);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(35, 28);
            this.Cls.TabIndex = 485;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Cls.VisitedLinkColor = System.Drawing.Color.Maroon;
            // 
            // Months
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(465, 272);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Cls);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Months";
            this.Text = "Months";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button M1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button Q4;
        private System.Windows.Forms.Button M12;
        private System.Windows.Forms.Button M11;
        private System.Windows.Forms.Button M10;
        private System.Windows.Forms.Button Q3;
        private System.Windows.Forms.Button M9;
        private System.Windows.Forms.Button M8;
        private System.Windows.Forms.Button M7;
        private System.Windows.Forms.Button Q2;
        private System.Windows.Forms.Button M6;
        private System.Windows.Forms.Button M5;
        private System.Windows.Forms.Button M4;
        private System.Windows.Forms.Button Q1;
        private System.Windows.Forms.Button M3;
        private System.Windows.Forms.Button M2;
        private System.Windows.Forms.LinkLabel Cls;
    }
}
