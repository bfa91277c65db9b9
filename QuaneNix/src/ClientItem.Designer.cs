using System;
using System.Drawing;
using System.Windows.Forms;

namespace QuaneNix
{
    partial class ClientItem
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
            this.Cls = new LinkLabel();
            this.panel1 = new Panel();
            this.label4 = new Label();
            this.Head = new Label();
            this.Word = new TextBox();
            this.label13 = new Label();
            this.Byname = new Button();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.panel2 = new Panel();
            this.button1 = new Button();
            this.button2 = new Button();
            this.clist = new ListBox();
            this.alist = new ListBox();
            this.slist = new ListBox();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.Maroon;
            this.Cls.Location = new Point(848, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(36, 28);
            this.Cls.TabIndex = 646;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.DimGray;
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.Head);
            this.panel1.Location = new Point(32, 23);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(817, 56);
            this.panel1.TabIndex = 645;
            // 
            // label4
            // 
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.White;
            this.label4.Location = new Point(386, 20);
            this.label4.Name = "label4";
            this.label4.Size = new Size(353, 16);
            this.label4.TabIndex = 650;
            this.label4.Tag = "أكتب كلمة من الإسم";
            this.label4.Text = "word";
            // 
            // Head
            // 
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = Color.White;
            this.Head.Location = new Point(15, 6);
            this.Head.Name = "Head";
            this.Head.Size = new Size(191, 38);
            this.Head.TabIndex = 286;
            this.Head.Tag = "بيانات الشركة";
            this.Head.Text = "search";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Word
            // 
            this.Word.Location = new Point(130, 14);
            this.Word.Name = "Word";
            this.Word.Size = new Size(139, 20);
            this.Word.TabIndex = 650;
            // 
            // label13
            // 
            this.label13.BackColor = Color.Transparent;
            this.label13.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = Color.Navy;
            this.label13.Location = new Point(14, 15);
            this.label13.Name = "label13";
            this.label13.Size = new Size(110, 16);
            this.label13.TabIndex = 649;
            this.label13.Tag = "أكتب كلمة من الإسم";
            this.label13.Text = "word";
            // 
            // Byname
            // 
            this.Byname.BackColor = Color.DimGray;
            this.Byname.BackgroundImageLayout = ImageLayout.Stretch;
            this.Byname.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Byname.FlatAppearance.BorderSize = 0;
            this.Byname.FlatStyle = FlatStyle.Flat;
            this.Byname.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Byname.ForeColor = Color.White;
            this.Byname.Location = new Point(322, 5);
            this.Byname.Name = "Byname";
            this.Byname.Size = new Size(100, 41);
            this.Byname.TabIndex = 651;
            this.Byname.Tag = "موافق";
            this.Byname.Text = "search";
            this.Byname.UseVisualStyleBackColor = false;
            this.Byname.Click += new EventHandler(this.Byname_Click);
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.Navy;
            this.label1.Location = new Point(70, 147);
            this.label1.Name = "label1";
            this.label1.Size = new Size(110, 16);
            this.label1.TabIndex = 653;
            this.label1.Tag = "أكتب كلمة من الإسم";
            this.label1.Text = "client";
            // 
            // label2
            // 
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.Navy;
            this.label2.Location = new Point(338, 147);
            this.label2.Name = "label2";
            this.label2.Size = new Size(110, 16);
            this.label2.TabIndex = 655;
            this.label2.Tag = "أكتب كلمة من الإسم";
            this.label2.Text = "all";
            // 
            // label3
            // 
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.Navy;
            this.label3.Location = new Point(639, 147);
            this.label3.Name = "label3";
            this.label3.Size = new Size(110, 16);
            this.label3.TabIndex = 657;
            this.label3.Tag = "أكتب كلمة من الإسم";
            this.label3.Text = "selected";
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.Gainsboro;
            this.panel2.Controls.Add(this.Byname);
            this.panel2.Controls.Add(this.Word);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Location = new Point(36, 82);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(432, 51);
            this.panel2.TabIndex = 658;
            // 
            // button1
            // 
            this.button1.BackColor = Color.Black;
            this.button1.BackgroundImageLayout = ImageLayout.Stretch;
            this.button1.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = Color.White;
            this.button1.Location = new Point(642, 85);
            this.button1.Name = "button1";
            this.button1.Size = new Size(100, 41);
            this.button1.TabIndex = 659;
            this.button1.Tag = "موافق";
            this.button1.Text = "ok";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.BackColor = Color.Black;
            this.button2.BackgroundImageLayout = ImageLayout.Stretch;
            this.button2.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatStyle = FlatStyle.Flat;
            this.button2.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button2.ForeColor = Color.White;
            this.button2.Location = new Point(749, 85);
            this.button2.Name = "button2";
            this.button2.Size = new Size(100, 41);
            this.button2.TabIndex = 660;
            this.button2.Tag = "موافق";
            this.button2.Text = "update";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // clist
            // 
            this.clist.FormattingEnabled = true;
            this.clist.Location = new Point(39, 168);
            this.clist.Name = "clist";
            this.clist.Size = new Size(233, 355);
            this.clist.Sorted = true;
            this.clist.TabIndex = 661;
            // 
            // alist
            // 
            this.alist.FormattingEnabled = true;
            this.alist.Location = new Point(294, 168);
            this.alist.Name = "alist";
            this.alist.Size = new Size(293, 355);
            this.alist.Sorted = true;
            this.alist.TabIndex = 662;
            // 
            // slist
            // 
            this.slist.FormattingEnabled = true;
            this.slist.Location = new Point(616, 168);
            this.slist.Name = "slist";
            this.slist.Size = new Size(233, 355);
            this.slist.Sorted = true;
            this.slist.TabIndex = 663;
            // 
            // ClientItem
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Silver;
            this.ClientSize = new Size(889, 550);
            this.Controls.Add(this.slist);
            this.Controls.Add(this.alist);
            this.Controls.Add(this.clist);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "ClientItem";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ClientItem";
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }

        private LinkLabel Cls;
        private Panel panel1;
        public Label Head;
        private TextBox Word;
        private Label label13;
        private Button Byname;
        private Label label1;
        private Label label2;
        private Label label3;
        private Panel panel2;
        private Button button1;
        private Button button2;
        private Label label4;
        private ListBox clist;
        private ListBox alist;
        private ListBox slist;
    }
}
