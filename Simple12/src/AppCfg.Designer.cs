namespace Simple12
{
    partial class AppCfg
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.Head = new System.Windows.Forms.Label();
            this.Save = new System.Windows.Forms.Button();
            this.Points = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Tree1 = new System.Windows.Forms.TreeView();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Tree2 = new System.Windows.Forms.TreeView();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Fpoints = new System.Windows.Forms.Label();
            this.Bpoints = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.Value = new System.Windows.Forms.Label();
            this.Previous = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.loaddemo = new System.Windows.Forms.Button();
            this.Prev = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Silver;
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.Head);
            this.panel1.Location = new System.Drawing.Point(27, 22);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(645, 56);
            this.panel1.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(319, 34);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(319, 19);
            this.label6.TabIndex = 590;
            this.label6.Tag = "المجموعة";
            this.label6.Text = "Double Click Any Option To See Its Screen";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.Maroon;
            this.Head.Location = new System.Drawing.Point(13, 3);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(300, 51);
            this.Head.TabIndex = 339;
            this.Head.Tag = "font";
            this.Head.Text = "appcfg";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Head.Click += new System.EventHandler(this.Head_Click);
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.DimGray;
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(552, 5);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 595;
            this.Save.Tag = "حفظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Points
            // 
            this.Points.BackColor = System.Drawing.Color.White;
            this.Points.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Points.ForeColor = System.Drawing.Color.Maroon;
            this.Points.Location = new System.Drawing.Point(125, 31);
            this.Points.Name = "Points";
            this.Points.Size = new System.Drawing.Size(99, 22);
            this.Points.TabIndex = 595;
            this.Points.Tag = "";
            this.Points.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(8, 32);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(113, 19);
            this.label4.TabIndex = 592;
            this.label4.Tag = "المجموعة";
            this.label4.Text = "total";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Tree1
            // 
            this.Tree1.CheckBoxes = true;
            this.Tree1.Location = new System.Drawing.Point(27, 113);
            this.Tree1.Name = "Tree1";
            this.Tree1.Size = new System.Drawing.Size(300, 373);
            this.Tree1.TabIndex = 160;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(676, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(38, 30);
            this.Cls.TabIndex = 465;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Tree2
            // 
            this.Tree2.CheckBoxes = true;
            this.Tree2.Location = new System.Drawing.Point(369, 113);
            this.Tree2.Name = "Tree2";
            this.Tree2.Size = new System.Drawing.Size(300, 373);
            this.Tree2.TabIndex = 588;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(33, 89);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(158, 19);
            this.label3.TabIndex = 589;
            this.label3.Tag = "المجموعة";
            this.label3.Text = "frontoffice";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(373, 89);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(173, 19);
            this.label1.TabIndex = 590;
            this.label1.Tag = "المجموعة";
            this.label1.Text = "backoffice";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(139, 491);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 19);
            this.label2.TabIndex = 591;
            this.label2.Tag = "المجموعة";
            this.label2.Text = "points";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Fpoints
            // 
            this.Fpoints.BackColor = System.Drawing.Color.White;
            this.Fpoints.ForeColor = System.Drawing.Color.Maroon;
            this.Fpoints.Location = new System.Drawing.Point(234, 491);
            this.Fpoints.Name = "Fpoints";
            this.Fpoints.Size = new System.Drawing.Size(91, 19);
            this.Fpoints.TabIndex = 592;
            this.Fpoints.Tag = "المجموعة";
            this.Fpoints.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Bpoints
            // 
            this.Bpoints.BackColor = System.Drawing.Color.White;
            this.Bpoints.ForeColor = System.Drawing.Color.Maroon;
            this.Bpoints.Location = new System.Drawing.Point(577, 491);
            this.Bpoints.Name = "Bpoints";
            this.Bpoints.Size = new System.Drawing.Size(91, 19);
            this.Bpoints.TabIndex = 594;
            this.Bpoints.Tag = "المجموعة";
            this.Bpoints.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(483, 492);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(88, 19);
            this.label5.TabIndex = 593;
            this.label5.Tag = "المجموعة";
            this.label5.Text = "points";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Silver;
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.Value);
            this.panel2.Controls.Add(this.Previous);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.loaddemo);
            this.panel2.Controls.Add(this.Points);
            this.panel2.Controls.Add(this.Save);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Location = new System.Drawing.Point(28, 515);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(642, 58);
            this.panel2.TabIndex = 596;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(249, 20);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(91, 17);
            this.label9.TabIndex = 601;
            this.label9.Tag = "السعر بالدولار";
            this.label9.Text = "usdval";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Value
            // 
            this.Value.BackColor = System.Drawing.Color.White;
            this.Value.ForeColor = System.Drawing.Color.Maroon;
            this.Value.Location = new System.Drawing.Point(343, 20);
            this.Value.Name = "Value";
            this.Value.Size = new System.Drawing.Size(76, 18);
            this.Value.TabIndex = 600;
            this.Value.Tag = "أدخل الرقم المسلسل وأملا باقي البيانات ثم أنقر ترخيص ";
            this.Value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Previous
            // 
            this.Previous.BackColor = System.Drawing.Color.White;
            this.Previous.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Previous.ForeColor = System.Drawing.Color.Maroon;
            this.Previous.Location = new System.Drawing.Point(125, 5);
            this.Previous.Name = "Previous";
            this.Previous.Size = new System.Drawing.Size(99, 22);
            this.Previous.TabIndex = 599;
            this.Previous.Tag = "";
            this.Previous.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(8, 6);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(113, 19);
            this.label8.TabIndex = 598;
            this.label8.Tag = "السابق";
            this.label8.Text = "previous";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // loaddemo
            // 
            this.loaddemo.BackColor = System.Drawing.Color.DimGray;
            this.loaddemo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.loaddemo.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
            this.loaddemo.FlatAppearance.BorderSize = 0;
            this.loaddemo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.loaddemo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.loaddemo.ForeColor = System.Drawing.Color.White;
            this.loaddemo.Location = new System.Drawing.Point(465, 5);
            this.loaddemo.Name = "loaddemo";
            this.loaddemo.Size = new System.Drawing.Size(83, 46);
            this.loaddemo.TabIndex = 597;
            this.loaddemo.Tag = "حفظ";
            this.loaddemo.Text = "Load Demo";
            this.loaddemo.UseVisualStyleBackColor = false;
            this.loaddemo.Click += new System.EventHandler(this.loaddemo_Click);
            // 
            // Prev
            // 
            this.Prev.BackColor = System.Drawing.Color.DimGray;
            this.Prev.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Prev.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
            this.Prev.FlatAppearance.BorderSize = 0;
            this.Prev.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Prev.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Prev.ForeColor = System.Drawing.Color.White;
            this.Prev.Location = new System.Drawing.Point(631, 393);
            this.Prev.Name = "Prev";
            this.Prev.Size = new System.Drawing.Size(83, 46);
            this.Prev.TabIndex = 596;
            this.Prev.Tag = "حفظ";
            this.Prev.Text = "default";
            this.Prev.UseVisualStyleBackColor = false;
            this.Prev.Visible = false;
            this.Prev.Click += new System.EventHandler(this.Prev_Click);
            // 
            // AppCfg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(715, 600);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.Prev);
            this.Controls.Add(this.Bpoints);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Fpoints);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Tree2);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Tree1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "AppCfg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AppCfg";
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.TreeView Tree1;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.TreeView Tree2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label Fpoints;
        private System.Windows.Forms.Label Bpoints;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label Points;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button Prev;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button loaddemo;
        private System.Windows.Forms.Label Previous;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label Value;
    }
}
