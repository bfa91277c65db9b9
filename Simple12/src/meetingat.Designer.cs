namespace Simple12
{
    partial class meetingat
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
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Mtxt = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Ref = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.Comment = new System.Windows.Forms.TextBox();
            this.Owner = new System.Windows.Forms.Label();
            this.Save = new System.Windows.Forms.Button();
            this.Print = new System.Windows.Forms.Button();
            this.Meters = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.Unitd = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.Descx = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Rep = new System.Windows.Forms.Button();
            this.Cap.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.ForeColor = System.Drawing.Color.Maroon;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(957, 7);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(35, 28);
            this.Cls.TabIndex = 666;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.Controls.Add(this.Rep);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(22, 31);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(932, 54);
            this.Cap.TabIndex = 665;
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
            this.Head.Text = "attendance";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(41, 104);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 16);
            this.label2.TabIndex = 667;
            this.label2.Tag = "من";
            this.label2.Text = "meeting";
            // 
            // Mtxt
            // 
            this.Mtxt.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Mtxt.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Mtxt.ForeColor = System.Drawing.Color.Navy;
            this.Mtxt.Location = new System.Drawing.Point(146, 105);
            this.Mtxt.Name = "Mtxt";
            this.Mtxt.Size = new System.Drawing.Size(805, 60);
            this.Mtxt.TabIndex = 668;
            this.Mtxt.Tag = "من";
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(152, 226);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 16);
            this.label4.TabIndex = 683;
            this.label4.Tag = "الكود";
            this.label4.Text = "unit";
            // 
            // Ref
            // 
            this.Ref.Location = new System.Drawing.Point(255, 223);
            this.Ref.Name = "Ref";
            this.Ref.Size = new System.Drawing.Size(93, 20);
            this.Ref.TabIndex = 684;
            this.Ref.TextChanged += new System.EventHandler(this.Ref_TextChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.Comment);
            this.panel1.Controls.Add(this.Owner);
            this.panel1.Controls.Add(this.Save);
            this.panel1.Controls.Add(this.Print);
            this.panel1.Controls.Add(this.Meters);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.Unitd);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.Descx);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Location = new System.Drawing.Point(155, 257);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(795, 222);
            this.panel1.TabIndex = 685;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(21, 182);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.TabIndex = 694;
            this.label1.Tag = "الكود";
            this.label1.Text = "comment";
            // 
            // Comment
            // 
            this.Comment.Location = new System.Drawing.Point(124, 179);
            this.Comment.Name = "Comment";
            this.Comment.Size = new System.Drawing.Size(463, 20);
            this.Comment.TabIndex = 695;
            // 
            // Owner
            // 
            this.Owner.ForeColor = System.Drawing.Color.Navy;
            this.Owner.Location = new System.Drawing.Point(446, 23);
            this.Owner.Name = "Owner";
            this.Owner.Size = new System.Drawing.Size(100, 19);
            this.Owner.TabIndex = 693;
            this.Owner.Tag = "الكود";
            this.Owner.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(609, 150);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 690;
            this.Save.Tag = "حفظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Print
            // 
            this.Print.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
            this.Print.FlatAppearance.BorderSize = 0;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Print.ForeColor = System.Drawing.Color.White;
            this.Print.Location = new System.Drawing.Point(695, 150);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(79, 46);
            this.Print.TabIndex = 691;
            this.Print.Tag = "طباعة";
            this.Print.Text = "print";
            this.Print.UseVisualStyleBackColor = false;
            this.Print.Click += new System.EventHandler(this.Print_Click);
            // 
            // Meters
            // 
            this.Meters.BackColor = System.Drawing.Color.White;
            this.Meters.ForeColor = System.Drawing.Color.Navy;
            this.Meters.Location = new System.Drawing.Point(127, 142);
            this.Meters.Name = "Meters";
            this.Meters.Size = new System.Drawing.Size(301, 24);
            this.Meters.TabIndex = 689;
            this.Meters.Tag = "الكود";
            this.Meters.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(21, 147);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 16);
            this.label9.TabIndex = 688;
            this.label9.Tag = "الكود";
            this.label9.Text = "meters";
            // 
            // Unitd
            // 
            this.Unitd.BackColor = System.Drawing.Color.White;
            this.Unitd.ForeColor = System.Drawing.Color.Navy;
            this.Unitd.Location = new System.Drawing.Point(127, 57);
            this.Unitd.Name = "Unitd";
            this.Unitd.Size = new System.Drawing.Size(301, 79);
            this.Unitd.TabIndex = 687;
            this.Unitd.Tag = "الكود";
            this.Unitd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(21, 62);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 16);
            this.label7.TabIndex = 686;
            this.label7.Tag = "الكود";
            this.label7.Text = "units";
            // 
            // Descx
            // 
            this.Descx.BackColor = System.Drawing.Color.White;
            this.Descx.ForeColor = System.Drawing.Color.Navy;
            this.Descx.Location = new System.Drawing.Point(127, 21);
            this.Descx.Name = "Descx";
            this.Descx.Size = new System.Drawing.Size(301, 24);
            this.Descx.TabIndex = 685;
            this.Descx.Tag = "الكود";
            this.Descx.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(21, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 16);
            this.label3.TabIndex = 684;
            this.label3.Tag = "الكود";
            this.label3.Text = "name";
            // 
            // Rep
            // 
            this.Rep.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Rep.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Rep.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
            this.Rep.FlatAppearance.BorderSize = 0;
            this.Rep.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Rep.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Rep.ForeColor = System.Drawing.Color.White;
            this.Rep.Location = new System.Drawing.Point(845, 5);
            this.Rep.Name = "Rep";
            this.Rep.Size = new System.Drawing.Size(83, 46);
            this.Rep.TabIndex = 691;
            this.Rep.Tag = "حفظ";
            this.Rep.Text = "report";
            this.Rep.UseVisualStyleBackColor = false;
            this.Rep.Click += new System.EventHandler(this.Rep_Click);
            // 
            // meetingat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Ref);
            this.Controls.Add(this.Mtxt);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "meetingat";
            this.Text = "meetingat";
            this.Cap.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label Mtxt;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox Ref;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label Meters;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label Unitd;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label Descx;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.Button Print;
        private System.Windows.Forms.Label Owner;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox Comment;
        private System.Windows.Forms.Button Rep;
    }
}
