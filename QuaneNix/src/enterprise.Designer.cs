namespace QuaneNix
{
    partial class enterprise
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label3 = new System.Windows.Forms.Label();
            this.Ctype = new System.Windows.Forms.ComboBox();
            this.Tdel = new System.Windows.Forms.Button();
            this.Tnew = new System.Windows.Forms.Button();
            this.Tree1 = new System.Windows.Forms.TreeView();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();

            // label3
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Maroon;
            this.label3.Location = new System.Drawing.Point(10, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 16);
            this.label3.TabIndex = 363;
            this.label3.Tag = "النوع";
            this.label3.Text = "type";

            // Ctype
            this.Ctype.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ctype.FormattingEnabled = true;
            this.Ctype.Location = new System.Drawing.Point(109, 5);
            this.Ctype.Name = "Ctype";
            this.Ctype.Size = new System.Drawing.Size(134, 24);
            this.Ctype.TabIndex = 364;
            this.Ctype.SelectedIndexChanged += new System.EventHandler(this.Ctype_SelectedIndexChanged);

            // Tdel
            this.Tdel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Tdel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Tdel.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Tdel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Tdel.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Tdel.ForeColor = System.Drawing.Color.Maroon;
            this.Tdel.Location = new System.Drawing.Point(532, 278);
            this.Tdel.Name = "Tdel";
            this.Tdel.Size = new System.Drawing.Size(72, 35);
            this.Tdel.TabIndex = 362;
            this.Tdel.Tag = "حذف";
            this.Tdel.Text = "delete";
            this.Tdel.UseVisualStyleBackColor = false;
            this.Tdel.Visible = false;
            this.Tdel.Click += new System.EventHandler(this.Tdel_Click);

            // Tnew
            this.Tnew.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Tnew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Tnew.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.Tnew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Tnew.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Tnew.ForeColor = System.Drawing.Color.Maroon;
            this.Tnew.Location = new System.Drawing.Point(532, 317);
            this.Tnew.Name = "Tnew";
            this.Tnew.Size = new System.Drawing.Size(72, 35);
            this.Tnew.TabIndex = 361;
            this.Tnew.Tag = "جديد";
            this.Tnew.Text = "new";
            this.Tnew.UseVisualStyleBackColor = false;
            this.Tnew.Visible = false;
            this.Tnew.Click += new System.EventHandler(this.Tnew_Click);

            // Tree1
            this.Tree1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Tree1.HideSelection = false;
            this.Tree1.LabelEdit = true;
            this.Tree1.Location = new System.Drawing.Point(30, 51);
            this.Tree1.Name = "Tree1";
            this.Tree1.Size = new System.Drawing.Size(578, 305);
            this.Tree1.TabIndex = 360;

            // Cls
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(597, 4);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(30, 25);
            this.Cls.TabIndex = 280;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // panel1
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.Ctype);
            this.panel1.Location = new System.Drawing.Point(29, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(279, 34);
            this.panel1.TabIndex = 365;

            // enterprise (Form)
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(638, 386);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Tdel);
            this.Controls.Add(this.Tnew);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Tree1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "enterprise";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "enterprise";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.Button Tdel;
        private System.Windows.Forms.Button Tnew;
        private System.Windows.Forms.TreeView Tree1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox Ctype;
        private System.Windows.Forms.Panel panel1;
    }
}
