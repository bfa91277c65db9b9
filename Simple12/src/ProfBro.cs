/*
 * Fills a borderless window from one reply string. The constructor splits it on '!' and sets the
 * request text, the offer text and the picture. Each part is guarded by a length check, so short
 * records leave the missing parts blank.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// Shows one reply from the market tree: a '!'-separated record that repeats the request's
    /// fields (description, quantity, price, picture, ...) in 0 to 6 and carries the offer's
    /// description, quantity, value and picture in 7 to 10, as the request screen sends it with
    /// UpdateRequest.
    /// </summary>
    public class ProfBro : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private Label label1;
        private Label Request;
        private Label label2;
        private Label Offer;
        private PictureBox Pic;

        public ProfBro(string reply)
        {
            InitializeComponent();
            App.Rtl(this);
            // Example: "chair!4!20" gives three fields, so Request shows chair, qty 4 and price
            // 20, while Offer and the picture stay empty.
            string[] f = reply.Split('!');
            if (f.Length > 2)
                Request.Text = f[0] + "\r\n" + Dictionary.GetProgLabel("qty") + " : " + f[1] + "\r\n" + Dictionary.GetProgLabel("price") + " : " + f[2];
            if (f.Length > 9)
                Offer.Text = f[7] + "\r\n" + Dictionary.GetProgLabel("qty") + " : " + f[8] + "\r\n" + Dictionary.GetProgLabel("price") + " : " + f[9];
            // The offer's picture in field 10 wins; when it is missing or empty, the request's
            // picture in field 3 is used.
            if (f.Length > 10 && f[10] != "") Pic.BackgroundImage = Base.Base64ToImage(f[10]);
            else if (f.Length > 3 && f[3] != "") Pic.BackgroundImage = Base.Base64ToImage(f[3]);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.Request = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Offer = new System.Windows.Forms.Label();
            this.Pic = new System.Windows.Forms.PictureBox();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.DarkGray;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(12, 12);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(560, 52);
            this.Cap.TabIndex = 0;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(5, 6);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(300, 38);
            this.Head.TabIndex = 0;
            this.Head.Text = "offer";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(578, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(30, 26);
            this.Cls.TabIndex = 1;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label1.Location = new System.Drawing.Point(12, 76);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(300, 20);
            this.label1.TabIndex = 2;
            this.label1.Text = "request";
            // 
            // Request
            // 
            this.Request.BackColor = System.Drawing.Color.White;
            this.Request.Location = new System.Drawing.Point(12, 100);
            this.Request.Name = "Request";
            this.Request.Size = new System.Drawing.Size(300, 80);
            this.Request.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label2.Location = new System.Drawing.Point(12, 190);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(300, 20);
            this.label2.TabIndex = 4;
            this.label2.Text = "offer";
            // 
            // Offer
            // 
            this.Offer.BackColor = System.Drawing.Color.White;
            this.Offer.Location = new System.Drawing.Point(12, 214);
            this.Offer.Name = "Offer";
            this.Offer.Size = new System.Drawing.Size(300, 80);
            this.Offer.TabIndex = 5;
            // 
            // Pic
            // 
            this.Pic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Pic.Location = new System.Drawing.Point(322, 76);
            this.Pic.Name = "Pic";
            this.Pic.Size = new System.Drawing.Size(250, 218);
            this.Pic.TabIndex = 6;
            this.Pic.TabStop = false;
            // 
            // ProfBro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(614, 310);
            this.Controls.Add(this.Pic);
            this.Controls.Add(this.Offer);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Request);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ProfBro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ProfBro";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Pic)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
