namespace Simple12
{
    partial class depacts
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
            this.Cunit = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Save = new System.Windows.Forms.Button();
            this.Tdel = new System.Windows.Forms.Button();
            this.Tnew = new System.Windows.Forms.Button();
            this.Tree1 = new System.Windows.Forms.TreeView();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.panel1.SuspendLayout();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cunit
            // 
            this.Cunit.BackColor = System.Drawing.Color.White;
            this.Cunit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cunit.FormattingEnabled = true;
            this.Cunit.Location = new System.Drawing.Point(188, 15);
            this.Cunit.Name = "Cunit";
            this.Cunit.Size = new System.Drawing.Size(268, 21);
            this.Cunit.TabIndex = 401;
            this.Cunit.SelectedIndexChanged += new System.EventHandler(this.Cunit_SelectedIndexChanged);
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.Navy;
            this.label24.Location = new System.Drawing.Point(13, 17);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(169, 16);
            this.label24.TabIndex = 400;
            this.label24.Tag = "الوحدة الوظيفية";
            this.label24.Text = "orgunit";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.Save);
            this.panel1.Controls.Add(this.Cunit);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Location = new System.Drawing.Point(20, 80);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(940, 52);
            this.panel1.TabIndex = 416;
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(854, 3);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 415;
            this.Save.Tag = "حفظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Visible = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Tdel
            // 
            this.Tdel.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Tdel.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.Tdel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Tdel.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Tdel.ForeColor = System.Drawing.Color.White;
            this.Tdel.Location = new System.Drawing.Point(866, 197);
            this.Tdel.Name = "Tdel";
            this.Tdel.Size = new System.Drawing.Size(83, 46);
            this.Tdel.TabIndex = 407;
            this.Tdel.Tag = "حذف";
            this.Tdel.Text = "delete";
            this.Tdel.UseVisualStyleBackColor = false;
            // 
            // Tnew
            // 
            this.Tnew.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Tnew.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.Tnew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Tnew.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Tnew.ForeColor = System.Drawing.Color.White;
            this.Tnew.Location = new System.Drawing.Point(866, 149);
            this.Tnew.Name = "Tnew";
            this.Tnew.Size = new System.Drawing.Size(83, 46);
            this.Tnew.TabIndex = 406;
            this.Tnew.Tag = "جديد";
            this.Tnew.Text = "new";
            this.Tnew.UseVisualStyleBackColor = false;
            this.Tnew.Click += new System.EventHandler(this.Tnew_Click);
            // 
            // Tree1
            // 
            this.Tree1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Tree1.HideSelection = false;
            this.Tree1.Location = new System.Drawing.Point(20, 138);
            this.Tree1.Name = "Tree1";
            this.Tree1.Size = new System.Drawing.Size(938, 421);
            this.Tree1.TabIndex = 405;
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(0, 113, 197);
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.panel6);
            this.Cap.Location = new System.Drawing.Point(20, 16);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(939, 58);
            this.Cap.TabIndex = 447;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.LightCyan;
            this.Head.Location = new System.Drawing.Point(7, 4);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(240, 51);
            this.Head.TabIndex = 338;
            this.Head.Tag = "font";
            this.Head.Text = "depact";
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
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.ForeColor = System.Drawing.Color.Maroon;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(965, 1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(31, 28);
            this.Cls.TabIndex = 446;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // depacts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Tdel);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Tnew);
            this.Controls.Add(this.Tree1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "depacts";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "depacts";
            this.Load += new System.EventHandler(this.depacts_Load);
            this.panel1.ResumeLayout(false);
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        public System.Windows.Forms.ComboBox Cunit;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button Tdel;
        private System.Windows.Forms.Button Tnew;
        private System.Windows.Forms.TreeView Tree1;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.LinkLabel Cls;
    }
}
