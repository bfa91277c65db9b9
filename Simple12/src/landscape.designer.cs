#pragma warning disable 1591

namespace Simple12
{
    partial class LandScape
    {
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button NewPart;
        private System.Windows.Forms.Button Minuso;
        private System.Windows.Forms.Button Pluso;
        private System.Windows.Forms.Panel Capx;
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.Panel Contain;
        private System.Windows.Forms.Button Back;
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
        private void InitializeComponent() {
            this.panel1 = new System.Windows.Forms.Panel();
            this.Minuso = new System.Windows.Forms.Button();
            this.Pluso = new System.Windows.Forms.Button();
            this.NewPart = new System.Windows.Forms.Button();
            this.Capx = new System.Windows.Forms.Panel();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Contain = new System.Windows.Forms.Panel();
            this.Back = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.Capx.SuspendLayout();
            this.Cap.SuspendLayout();
            this.Contain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.Minuso);
            this.panel1.Controls.Add(this.Pluso);
            this.panel1.Controls.Add(this.NewPart);
            this.panel1.Location = new System.Drawing.Point(311, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(239, 54);
            this.panel1.TabIndex = 1;
            // 
            // Minuso
            // 
            this.Minuso.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Minuso.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Minuso.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Minuso.FlatAppearance.BorderSize = 0;
            this.Minuso.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Minuso.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Minuso.ForeColor = System.Drawing.Color.White;
            this.Minuso.Location = new System.Drawing.Point(168, 6);
            this.Minuso.Name = "Minuso";
            this.Minuso.Size = new System.Drawing.Size(64, 42);
            this.Minuso.TabIndex = 216;
            this.Minuso.Tag = "-";
            this.Minuso.Text = "-";
            this.Minuso.UseVisualStyleBackColor = false;
            // 
            // Pluso
            // 
            this.Pluso.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Pluso.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Pluso.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Pluso.FlatAppearance.BorderSize = 0;
            this.Pluso.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Pluso.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pluso.ForeColor = System.Drawing.Color.White;
            this.Pluso.Location = new System.Drawing.Point(98, 6);
            this.Pluso.Name = "Pluso";
            this.Pluso.Size = new System.Drawing.Size(64, 42);
            this.Pluso.TabIndex = 215;
            this.Pluso.Tag = "+";
            this.Pluso.Text = "+";
            this.Pluso.UseVisualStyleBackColor = false;
            // 
            // NewPart
            // 
            this.NewPart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.NewPart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.NewPart.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.NewPart.FlatAppearance.BorderSize = 0;
            this.NewPart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NewPart.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NewPart.ForeColor = System.Drawing.Color.White;
            this.NewPart.Location = new System.Drawing.Point(5, 6);
            this.NewPart.Name = "NewPart";
            this.NewPart.Size = new System.Drawing.Size(89, 42);
            this.NewPart.TabIndex = 207;
            this.NewPart.Tag = "قطعة جديدة";
            this.NewPart.Text = "newpart";
            this.NewPart.UseVisualStyleBackColor = false;
            this.NewPart.Click += new System.EventHandler(this.NewPart_Click);
            // 
            // Capx
            // 
            this.Capx.AutoScroll = true;
            this.Capx.BackColor = System.Drawing.Color.DarkGray;
            this.Capx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Capx.Controls.Add(this.Contain);
            this.Capx.Location = new System.Drawing.Point(26, 86);
            this.Capx.Name = "Capx";
            this.Capx.Size = new System.Drawing.Size(932, 490);
            this.Capx.TabIndex = 0;
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.panel1);
            this.Cap.Location = new System.Drawing.Point(26, 24);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(932, 56);
            this.Cap.TabIndex = 592;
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
            this.Head.Text = "landscape";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(958, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(40, 33);
            this.Cls.TabIndex = 591;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Contain
            // 
            this.Contain.BackColor = System.Drawing.Color.White;
            this.Contain.Controls.Add(this.Back);
            this.Contain.Location = new System.Drawing.Point(1, 0);
            this.Contain.Name = "Contain";
            this.Contain.Size = new System.Drawing.Size(931, 490);
            this.Contain.TabIndex = 595;
            // 
            // Back
            // 
            this.Back.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Back.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Back.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Back.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Back.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Back.ForeColor = System.Drawing.Color.White;
            this.Back.Location = new System.Drawing.Point(821, 4);
            this.Back.Name = "Back";
            this.Back.Size = new System.Drawing.Size(89, 42);
            this.Back.TabIndex = 291;
            this.Back.Tag = "رجوع";
            this.Back.Text = "Back";
            this.Back.UseVisualStyleBackColor = false;
            // 
            // LandScape
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Capx);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "LandScape";
            this.Text = "LandScape";
            this.panel1.ResumeLayout(false);
            this.Capx.ResumeLayout(false);
            this.Cap.ResumeLayout(false);
            this.Contain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;

        #endregion
    }
}
