/*
 * A borderless form that holds two panels at almost the same spot: one for writing a new request
 * (description, quantity, value, optional picture) and one for making an offer, which may answer a
 * given request. The string constructor parses a request and shows the offer panel, while the
 * parameterless constructor shows the request panel. Each save joins its fields with '!', with any
 * picture as Base64, and passes them to DataAccess.GetRemote after Base.Url, a command name and
 * Base.Profile, then closes the form. The picture handlers keep the chosen file's raw bytes in
 * Rimg or Rnimg for those saves.
 */
using QuaneNix;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Simple12
{
    public class Brequest : System.Windows.Forms.Form
    {
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Button New;
        private System.Windows.Forms.PictureBox Rpic;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button RSave;
        private System.Windows.Forms.TextBox RDesc;
        private System.Windows.Forms.Button RSearch;
        private System.Windows.Forms.Panel Rpanel;
        private System.Windows.Forms.Panel Rppanel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label Rrdesc;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox Rnvalue;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox Rnqty;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button Rnsave;
        private System.Windows.Forms.Button Rnsearch;
        private System.Windows.Forms.TextBox Rndesc;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox Rvalue;
        private System.Windows.Forms.TextBox Rqty;
        private System.Windows.Forms.Button Nnew;
        private System.Windows.Forms.PictureBox Rnpic;
        /// <summary>
        /// Raw bytes of the picture chosen for a new request; while null, the image field is sent
        /// empty.
        /// </summary>
        byte[] Rimg = null;
        /// <summary>
        /// Raw bytes of the picture chosen for an offer; while null, the image field is sent empty.
        /// </summary>
        byte[] Rnimg = null;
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
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.New = new System.Windows.Forms.Button();
            this.Rpic = new System.Windows.Forms.PictureBox();
            this.label13 = new System.Windows.Forms.Label();
            this.RSave = new System.Windows.Forms.Button();
            this.RDesc = new System.Windows.Forms.TextBox();
            this.RSearch = new System.Windows.Forms.Button();
            this.Rpanel = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.Rvalue = new System.Windows.Forms.TextBox();
            this.Rqty = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Rppanel = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Rnpic = new System.Windows.Forms.PictureBox();
            this.Nnew = new System.Windows.Forms.Button();
            this.Rnvalue = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Rnqty = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Rnsave = new System.Windows.Forms.Button();
            this.Rnsearch = new System.Windows.Forms.Button();
            this.Rndesc = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Rrdesc = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Rpic)).BeginInit();
            this.Rpanel.SuspendLayout();
            this.Rppanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Rnpic)).BeginInit();
            this.SuspendLayout();
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.ForeColor = System.Drawing.Color.White;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(552, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(36, 28);
            this.Cls.TabIndex = 534;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.Black;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(19, 19);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(533, 48);
            this.Cap.TabIndex = 533;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(19, 4);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(181, 37);
            this.Head.TabIndex = 523;
            this.Head.Tag = "";
            this.Head.Text = "request";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // linkLabel1
            // 
            this.linkLabel1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.linkLabel1.LinkColor = System.Drawing.Color.Maroon;
            this.linkLabel1.Location = new System.Drawing.Point(232, 127);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(25, 21);
            this.linkLabel1.TabIndex = 529;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "x";
            this.linkLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // New
            // 
            this.New.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.New.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.New.FlatAppearance.BorderSize = 0;
            this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.New.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.New.ForeColor = System.Drawing.Color.White;
            this.New.Location = new System.Drawing.Point(261, 236);
            this.New.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.New.Name = "New";
            this.New.Size = new System.Drawing.Size(83, 46);
            this.New.TabIndex = 532;
            this.New.Tag = "جديد";
            this.New.Text = "new";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new System.EventHandler(this.New_Click);
            // 
            // Rpic
            // 
            this.Rpic.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Rpic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Rpic.Location = new System.Drawing.Point(126, 124);
            this.Rpic.Name = "Rpic";
            this.Rpic.Size = new System.Drawing.Size(132, 104);
            this.Rpic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Rpic.TabIndex = 528;
            this.Rpic.TabStop = false;
            this.Rpic.Click += new System.EventHandler(this.Rpic_Click);
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Navy;
            this.label13.Location = new System.Drawing.Point(6, 20);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(114, 16);
            this.label13.TabIndex = 526;
            this.label13.Tag = "";
            this.label13.Text = "descx";
            // 
            // RSave
            // 
            this.RSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.RSave.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.RSave.FlatAppearance.BorderSize = 0;
            this.RSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RSave.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.RSave.ForeColor = System.Drawing.Color.White;
            this.RSave.Location = new System.Drawing.Point(431, 236);
            this.RSave.Name = "RSave";
            this.RSave.Size = new System.Drawing.Size(83, 46);
            this.RSave.TabIndex = 530;
            this.RSave.Tag = "حفظ";
            this.RSave.Text = "save";
            this.RSave.UseVisualStyleBackColor = false;
            this.RSave.Click += new System.EventHandler(this.RSave_Click);
            // 
            // RDesc
            // 
            this.RDesc.Location = new System.Drawing.Point(126, 18);
            this.RDesc.Multiline = true;
            this.RDesc.Name = "RDesc";
            this.RDesc.Size = new System.Drawing.Size(388, 51);
            this.RDesc.TabIndex = 527;
            // 
            // RSearch
            // 
            this.RSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.RSearch.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.RSearch.FlatAppearance.BorderSize = 0;
            this.RSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RSearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.RSearch.ForeColor = System.Drawing.Color.White;
            this.RSearch.Location = new System.Drawing.Point(346, 236);
            this.RSearch.Name = "RSearch";
            this.RSearch.Size = new System.Drawing.Size(83, 46);
            this.RSearch.TabIndex = 531;
            this.RSearch.Tag = "بحث";
            this.RSearch.Text = "search";
            this.RSearch.UseVisualStyleBackColor = false;
            this.RSearch.Click += new System.EventHandler(this.RSearch_Click);
            // 
            // Rpanel
            // 
            this.Rpanel.BackColor = System.Drawing.Color.Gainsboro;
            this.Rpanel.Controls.Add(this.label6);
            this.Rpanel.Controls.Add(this.label7);
            this.Rpanel.Controls.Add(this.Rvalue);
            this.Rpanel.Controls.Add(this.Rqty);
            this.Rpanel.Controls.Add(this.label2);
            this.Rpanel.Controls.Add(this.linkLabel1);
            this.Rpanel.Controls.Add(this.New);
            this.Rpanel.Controls.Add(this.Rpic);
            this.Rpanel.Controls.Add(this.label13);
            this.Rpanel.Controls.Add(this.RSave);
            this.Rpanel.Controls.Add(this.RDesc);
            this.Rpanel.Controls.Add(this.RSearch);
            this.Rpanel.Location = new System.Drawing.Point(21, 70);
            this.Rpanel.Name = "Rpanel";
            this.Rpanel.Size = new System.Drawing.Size(532, 294);
            this.Rpanel.TabIndex = 535;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(6, 99);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(114, 16);
            this.label6.TabIndex = 541;
            this.label6.Tag = "";
            this.label6.Text = "value";
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(6, 75);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(114, 16);
            this.label7.TabIndex = 540;
            this.label7.Tag = "";
            this.label7.Text = "qty";
            // 
            // Rvalue
            // 
            this.Rvalue.Location = new System.Drawing.Point(126, 99);
            this.Rvalue.Name = "Rvalue";
            this.Rvalue.Size = new System.Drawing.Size(106, 20);
            this.Rvalue.TabIndex = 539;
            this.Rvalue.Text = "0";
            // 
            // Rqty
            // 
            this.Rqty.Location = new System.Drawing.Point(126, 75);
            this.Rqty.Name = "Rqty";
            this.Rqty.Size = new System.Drawing.Size(106, 20);
            this.Rqty.TabIndex = 538;
            this.Rqty.Text = "1";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(6, 127);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(114, 16);
            this.label2.TabIndex = 533;
            this.label2.Tag = "";
            this.label2.Text = "picture";
            // 
            // Rppanel
            // 
            this.Rppanel.BackColor = System.Drawing.Color.Gainsboro;
            this.Rppanel.Controls.Add(this.pictureBox1);
            this.Rppanel.Controls.Add(this.panel1);
            this.Rppanel.Controls.Add(this.Rrdesc);
            this.Rppanel.Controls.Add(this.label1);
            this.Rppanel.Location = new System.Drawing.Point(21, 73);
            this.Rppanel.Name = "Rppanel";
            this.Rppanel.Size = new System.Drawing.Size(532, 291);
            this.Rppanel.TabIndex = 536;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(421, 9);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(97, 78);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 530;
            this.pictureBox1.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.Rnpic);
            this.panel1.Controls.Add(this.Nnew);
            this.panel1.Controls.Add(this.Rnvalue);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.Rnqty);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.Rnsave);
            this.panel1.Controls.Add(this.Rnsearch);
            this.panel1.Controls.Add(this.Rndesc);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Location = new System.Drawing.Point(18, 93);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(496, 189);
            this.panel1.TabIndex = 529;
            // 
            // Rnpic
            // 
            this.Rnpic.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Rnpic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Rnpic.Location = new System.Drawing.Point(385, 56);
            this.Rnpic.Name = "Rnpic";
            this.Rnpic.Size = new System.Drawing.Size(97, 78);
            this.Rnpic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Rnpic.TabIndex = 539;
            this.Rnpic.TabStop = false;
            this.Rnpic.Click += new System.EventHandler(this.Rnpic_Click);
            // 
            // Nnew
            // 
            this.Nnew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Nnew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Nnew.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Nnew.FlatAppearance.BorderSize = 0;
            this.Nnew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Nnew.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Nnew.ForeColor = System.Drawing.Color.White;
            this.Nnew.Location = new System.Drawing.Point(238, 140);
            this.Nnew.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Nnew.Name = "Nnew";
            this.Nnew.Size = new System.Drawing.Size(83, 46);
            this.Nnew.TabIndex = 538;
            this.Nnew.Tag = "جديد";
            this.Nnew.Text = "new";
            this.Nnew.UseVisualStyleBackColor = false;
            this.Nnew.Click += new System.EventHandler(this.Nnew_Click);
            // 
            // Rnvalue
            // 
            this.Rnvalue.Location = new System.Drawing.Point(132, 90);
            this.Rnvalue.Name = "Rnvalue";
            this.Rnvalue.Size = new System.Drawing.Size(82, 20);
            this.Rnvalue.TabIndex = 537;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(11, 92);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(114, 16);
            this.label5.TabIndex = 536;
            this.label5.Tag = "";
            this.label5.Text = "value";
            // 
            // Rnqty
            // 
            this.Rnqty.Location = new System.Drawing.Point(132, 66);
            this.Rnqty.Name = "Rnqty";
            this.Rnqty.Size = new System.Drawing.Size(82, 20);
            this.Rnqty.TabIndex = 535;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(11, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(114, 16);
            this.label3.TabIndex = 534;
            this.label3.Tag = "";
            this.label3.Text = "qty";
            // 
            // Rnsave
            // 
            this.Rnsave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Rnsave.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Rnsave.FlatAppearance.BorderSize = 0;
            this.Rnsave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Rnsave.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Rnsave.ForeColor = System.Drawing.Color.White;
            this.Rnsave.Location = new System.Drawing.Point(409, 140);
            this.Rnsave.Name = "Rnsave";
            this.Rnsave.Size = new System.Drawing.Size(83, 46);
            this.Rnsave.TabIndex = 533;
            this.Rnsave.Tag = "حفظ";
            this.Rnsave.Text = "save";
            this.Rnsave.UseVisualStyleBackColor = false;
            this.Rnsave.Click += new System.EventHandler(this.Rnsave_Click);
            // 
            // Rnsearch
            // 
            this.Rnsearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Rnsearch.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Rnsearch.FlatAppearance.BorderSize = 0;
            this.Rnsearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Rnsearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Rnsearch.ForeColor = System.Drawing.Color.White;
            this.Rnsearch.Location = new System.Drawing.Point(324, 140);
            this.Rnsearch.Name = "Rnsearch";
            this.Rnsearch.Size = new System.Drawing.Size(83, 46);
            this.Rnsearch.TabIndex = 532;
            this.Rnsearch.Tag = "بحث";
            this.Rnsearch.Text = "search";
            this.Rnsearch.UseVisualStyleBackColor = false;
            this.Rnsearch.Click += new System.EventHandler(this.Rnsearch_Click);
            // 
            // Rndesc
            // 
            this.Rndesc.Location = new System.Drawing.Point(131, 10);
            this.Rndesc.Multiline = true;
            this.Rndesc.Name = "Rndesc";
            this.Rndesc.Size = new System.Drawing.Size(351, 42);
            this.Rndesc.TabIndex = 530;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(11, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(114, 16);
            this.label4.TabIndex = 529;
            this.label4.Tag = "";
            this.label4.Text = "offer";
            // 
            // Rrdesc
            // 
            this.Rrdesc.BackColor = System.Drawing.Color.Transparent;
            this.Rrdesc.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Rrdesc.ForeColor = System.Drawing.Color.Maroon;
            this.Rrdesc.Location = new System.Drawing.Point(17, 38);
            this.Rrdesc.Name = "Rrdesc";
            this.Rrdesc.Size = new System.Drawing.Size(398, 48);
            this.Rrdesc.TabIndex = 528;
            this.Rrdesc.Tag = "";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(17, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 22);
            this.label1.TabIndex = 527;
            this.label1.Tag = "";
            this.label1.Text = "request";
            // 
            // Brequest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DimGray;
            this.ClientSize = new System.Drawing.Size(591, 393);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Rppanel);
            this.Controls.Add(this.Rpanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Brequest";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Brequest";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Rpic)).EndInit();
            this.Rpanel.ResumeLayout(false);
            this.Rpanel.PerformLayout();
            this.Rppanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Rnpic)).EndInit();
            this.ResumeLayout(false);

        }
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Fields of the request being answered, taken from the text after '&gt;' in the
        /// constructor argument. It stays null when the form opens without a request, and then
        /// Rnsave posts a standalone offer instead of an update.
        /// </summary>
        string[] req = null;
        public Brequest(string reqd)
        {
            InitializeComponent();
            App.Rtl(this);
            Rppanel.BringToFront();
            // An empty argument skips parsing and leaves req null.
            if (reqd != "")
            {
                string m = reqd;
                // The input must hold a '>', with the text before it split into s and the text
                // after it split into req. For example, "…>Bolts!2!15!…" shows "Bolts", qty 2 and
                // price 15. Rnsave later reads req up to index 7, so at least eight fields are
                // needed.
                var t = m.Split(new char[] { '>' });
                string[] s = t[0].Split(new char[] { '!' });
                req = t[1].Split(new char[] { '!' });
                Rrdesc.Text = req[0] + "\r\n" + Dictionary.GetProgLabel("qty") + " : " + req[1] + "\r\n" + Dictionary.GetProgLabel("price") + " : " + req[2];
                // The request's own picture wins, and the s[12] picture is used only when req[3]
                // is empty.
                if (req[3] != "") pictureBox1.BackgroundImage = Base.Base64ToImage(req[3]);
                else
                {
                    if (s[12] != "") pictureBox1.BackgroundImage = Base.Base64ToImage(s[12]);
                }
            }
        }
        public Brequest()
        {

            InitializeComponent();
            App.Rtl(this);
            // Both panels overlap, so BringToFront decides which one is visible.
            Rpanel.BringToFront();
        }
        private void RSave_Click(object sender, EventArgs e)
        { //"@PutRequest@"
            // With an empty description nothing is sent and the form stays open.
            if (RDesc.Text != "")
            {
                string img = "";
                if (Rimg != null) img = Convert.ToBase64String(Rimg);

                // Qty and value go as typed, e.g. "Bolts!1!0!" when there is no picture.
                string ts = RDesc.Text + "!" + Rqty.Text + "!" + Rvalue.Text + "!" + img;

                string xres = DataAccess.GetRemote(Base.Url + "@PutRequest@" + Base.Profile + "@" + ts, 0);
                Close();
            }
        }
        private void Rpic_Click(object sender, EventArgs e)
        {
            // The image is loaded into Image and then moved to BackgroundImage so it stretches to
            // the box.
            PictureBox tg = (PictureBox)sender;
            tg.Image = null;
            OpenFileDialog opb = new OpenFileDialog();
            opb.ShowDialog();
            if (opb.FileName != "")
            {
                if (opb.FileName != "*.jpg")
                {
                    tg.Image = Image.FromFile(opb.FileName);
                    tg.Tag = opb.FileName;
                }
                if (tg.Image != null)
                {
                    // The file's own bytes are kept for the Base64 upload, not a re-encoded copy
                    // of the image.
                    Rimg = System.IO.File.ReadAllBytes(opb.FileName);

                }
                tg.BackgroundImage = tg.Image;
                tg.BackgroundImageLayout = ImageLayout.Stretch;
                tg.Image = null;
            }
        }

        private void RSearch_Click(object sender, EventArgs e)
        {
            // SearchObj(2) fills App.Choices, and only the first choice is used, with its Serial
            // stored in the Tag.
            SearchObj sob = new SearchObj(2);
            sob.ShowDialog();
            if (App.Choices.Count > 0)
            {
                RDesc.Text = App.Choices[0].Descx;
                RDesc.Tag = App.Choices[0].Serial;
            }
        }

        private void Rnsearch_Click(object sender, EventArgs e)
        {
            SearchObj sob = new SearchObj(2);
            sob.ShowDialog();
            if (App.Choices.Count > 0)
            {
                Rndesc.Text = App.Choices[0].Descx;
                Rndesc.Tag = App.Choices[0].Serial;
                Rnqty.Text = "1";
                long serial;
                // The value is looked up from the item's sprice only when the serial parses as a
                // long. Otherwise Rnvalue keeps its previous text.
                if (long.TryParse(Convert.ToString(App.Choices[0].Serial), out serial))
                    Rnvalue.Text = DataAccess.ExecVal("select sprice from item where serial=" + serial, App.DataName);
            }
        }

        private void Rnsave_Click(object sender, EventArgs e)
        {
            // Only an empty value or the exact text "0" is rejected; any other text passes.
            if (Rnvalue.Text != "" & Rnvalue.Text != "0")
            {
                if (Rnqty.Text == "") Rnqty.Text = "1";
                string img = "";
                if (Rnimg != null) img = Convert.ToBase64String(Rnimg);

                string ts;
                if (req == null)
                {
                    ts = Rndesc.Text + "!" + Rnqty.Text + "!" + Rnvalue.Text + "!" + img;
                    string xres = DataAccess.GetRemote(Base.Url + "@PutOffer@" + Base.Profile + "@" + ts, 0);
                }
                else
                {
                    // The update sends request fields 0–5 and 7, skipping req[6], followed by the
                    // offer's description, quantity, value and image, for eleven fields in all.
                    ts = req[0] + "!" + req[1] + "!" + req[2] + "!" + req[3] + "!" + req[4] + "!" + req[5] + "!" + req[7] + "!" + Rndesc.Text + "!" + Rnqty.Text + "!" + Rnvalue.Text + "!" + img;

                    string xres = DataAccess.GetRemote(Base.Url + "@UpdateRequest@" + Base.Profile + "@" + ts, 0);

                }
                Close();
            }
            else MessageBox.Show("Enter Value");
        }

        /// <summary>
        /// Resets the fields to the designer defaults (qty 1, value 0) and drops the picture bytes.
        /// Rpic keeps showing its last image.
        /// </summary>
        private void New_Click(object sender, EventArgs e)
        {
            RDesc.Text = "";
            Rqty.Text = "1";
            Rvalue.Text = "0";
            Rimg = null;
        }

        /// <summary>
        /// Unlike New_Click, this clears qty and value to empty, so Rnsave refuses until a value is
        /// entered.
        /// </summary>
        private void Nnew_Click(object sender, EventArgs e)
        {
            Rndesc.Text = "";
            Rnqty.Text = "";
            Rnvalue.Text = "";
            Rnimg = null;
        }

        /// <summary>
        /// Works the same way as Rpic_Click, but stores the bytes in Rnimg for Rnsave.
        /// </summary>
        private void Rnpic_Click(object sender, EventArgs e)
        {
            PictureBox tg = (PictureBox)sender;
            tg.Image = null;
            OpenFileDialog opb = new OpenFileDialog();
            opb.ShowDialog();
            if (opb.FileName != "")
            {
                if (opb.FileName != "*.jpg")
                {
                    tg.Image = Image.FromFile(opb.FileName);
                    tg.Tag = opb.FileName;
                }
                if (tg.Image != null)
                {
                    Rnimg = System.IO.File.ReadAllBytes(opb.FileName);

                }
                tg.BackgroundImage = tg.Image;
                tg.BackgroundImageLayout = ImageLayout.Stretch;
                tg.Image = null;
            }
        }
    }
}
