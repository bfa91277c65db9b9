/*
 * Lays out the language form: eleven radio buttons Lang0 to Lang10 in panel2, the tree, a heading
 * panel, the Go button, a checkbox and a close link. Cls and RepGo handlers are attached here; the
 * radio handlers are attached in the constructor.
 */
namespace Simple12
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class LangChg : Form
    {
        private Panel panel2;
        /// <summary>
        /// Names must stay "Lang" plus a number, because Radio parses the language from Name.
        /// </summary>
        private RadioButton Lang6;
        private RadioButton Lang5;
        private RadioButton Lang10;
        private RadioButton Lang9;
        private RadioButton Lang8;
        private RadioButton Lang7;
        private RadioButton Lang4;
        private RadioButton Lang0;
        private RadioButton Lang3;
        private RadioButton Lang2;
        private RadioButton Lang1;
        private TreeView Tree1;
        private LinkLabel Cls;
        private Panel panel1;
        private Label Head;
        private Button RepGo;
        private CheckBox checkBox1;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel2 = new Panel();
            this.Lang6 = new RadioButton();
            this.Lang5 = new RadioButton();
            this.Lang10 = new RadioButton();
            this.Lang9 = new RadioButton();
            this.Lang8 = new RadioButton();
            this.Lang7 = new RadioButton();
            this.Lang4 = new RadioButton();
            this.Lang0 = new RadioButton();
            this.Lang3 = new RadioButton();
            this.Lang2 = new RadioButton();
            this.Lang1 = new RadioButton();
            this.Tree1 = new TreeView();
            this.Cls = new LinkLabel();
            this.panel1 = new Panel();
            this.Head = new Label();
            this.RepGo = new Button();
            this.checkBox1 = new CheckBox();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.Lang6);
            this.panel2.Controls.Add(this.Lang5);
            this.panel2.Controls.Add(this.Lang10);
            this.panel2.Controls.Add(this.Lang9);
            this.panel2.Controls.Add(this.Lang8);
            this.panel2.Controls.Add(this.Lang7);
            this.panel2.Controls.Add(this.Lang4);
            this.panel2.Controls.Add(this.Lang0);
            this.panel2.Controls.Add(this.Lang3);
            this.panel2.Controls.Add(this.Lang2);
            this.panel2.Controls.Add(this.Lang1);
            this.panel2.Location = new System.Drawing.Point(0x25, 0x53);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(0x81, 0x13a);
            this.panel2.TabIndex = 0x24d;
            this.Lang6.ForeColor = System.Drawing.Color.Maroon;
            this.Lang6.Location = new System.Drawing.Point(0x18, 0xa9);
            this.Lang6.Name = "Lang6";
            this.Lang6.Size = new System.Drawing.Size(100, 0x12);
            this.Lang6.TabIndex = 0x25e;
            this.Lang6.Text = "Spanish";
            this.Lang6.UseVisualStyleBackColor = true;
            this.Lang5.ForeColor = System.Drawing.Color.Maroon;
            this.Lang5.Location = new System.Drawing.Point(0x18, 0x91);
            this.Lang5.Name = "Lang5";
            this.Lang5.Size = new System.Drawing.Size(100, 0x12);
            this.Lang5.TabIndex = 0x25d;
            this.Lang5.Text = "Italian";
            this.Lang5.UseVisualStyleBackColor = true;
            this.Lang10.ForeColor = System.Drawing.Color.Maroon;
            this.Lang10.Location = new System.Drawing.Point(0x18, 0x113);
            this.Lang10.Name = "Lang10";
            this.Lang10.Size = new System.Drawing.Size(100, 0x12);
            this.Lang10.TabIndex = 0x25c;
            this.Lang10.Text = "Turki";
            this.Lang10.UseVisualStyleBackColor = true;
            this.Lang9.ForeColor = System.Drawing.Color.Maroon;
            this.Lang9.Location = new System.Drawing.Point(0x18, 0xfb);
            this.Lang9.Name = "Lang9";
            this.Lang9.Size = new System.Drawing.Size(100, 0x12);
            this.Lang9.TabIndex = 0x25b;
            this.Lang9.Text = "Farsi";
            this.Lang9.UseVisualStyleBackColor = true;
            this.Lang8.ForeColor = System.Drawing.Color.Maroon;
            this.Lang8.Location = new System.Drawing.Point(0x18, 0xda);
            this.Lang8.Name = "Lang8";
            this.Lang8.Size = new System.Drawing.Size(100, 0x12);
            this.Lang8.TabIndex = 0x25a;
            this.Lang8.Text = "Chinese";
            this.Lang8.UseVisualStyleBackColor = true;
            this.Lang7.ForeColor = System.Drawing.Color.Maroon;
            this.Lang7.Location = new System.Drawing.Point(0x18, 0xc2);
            this.Lang7.Name = "Lang7";
            this.Lang7.Size = new System.Drawing.Size(100, 0x12);
            this.Lang7.TabIndex = 0x259;
            this.Lang7.Text = "Indian";
            this.Lang7.UseVisualStyleBackColor = true;
            this.Lang4.ForeColor = System.Drawing.Color.Maroon;
            this.Lang4.Location = new System.Drawing.Point(0x18, 120);
            this.Lang4.Name = "Lang4";
            this.Lang4.Size = new System.Drawing.Size(100, 0x12);
            this.Lang4.TabIndex = 600;
            this.Lang4.Text = "Russian";
            this.Lang4.UseVisualStyleBackColor = true;
            this.Lang0.ForeColor = System.Drawing.Color.Maroon;
            this.Lang0.Location = new System.Drawing.Point(0x18, 0x18);
            this.Lang0.Name = "Lang0";
            this.Lang0.Size = new System.Drawing.Size(100, 0x12);
            this.Lang0.TabIndex = 0x257;
            this.Lang0.Text = "Arabic";
            this.Lang0.UseVisualStyleBackColor = true;
            this.Lang3.ForeColor = System.Drawing.Color.Maroon;
            this.Lang3.Location = new System.Drawing.Point(0x18, 0x60);
            this.Lang3.Name = "Lang3";
            this.Lang3.Size = new System.Drawing.Size(100, 0x12);
            this.Lang3.TabIndex = 0x256;
            this.Lang3.Text = "French";
            this.Lang3.UseVisualStyleBackColor = true;
            this.Lang2.ForeColor = System.Drawing.Color.Maroon;
            this.Lang2.Location = new System.Drawing.Point(0x18, 0x48);
            this.Lang2.Name = "Lang2";
            this.Lang2.Size = new System.Drawing.Size(100, 0x12);
            this.Lang2.TabIndex = 0x255;
            this.Lang2.Text = "German";
            this.Lang2.UseVisualStyleBackColor = true;
            this.Lang1.Checked = true;
            this.Lang1.ForeColor = System.Drawing.Color.Maroon;
            this.Lang1.Location = new System.Drawing.Point(0x18, 0x30);
            this.Lang1.Name = "Lang1";
            this.Lang1.Size = new System.Drawing.Size(100, 0x12);
            this.Lang1.TabIndex = 0x254;
            this.Lang1.TabStop = true;
            this.Lang1.Text = "English";
            this.Lang1.UseVisualStyleBackColor = true;
            this.Tree1.Location = new System.Drawing.Point(0xac, 0x6b);
            this.Tree1.Name = "Tree1";
            this.Tree1.Size = new System.Drawing.Size(340, 0x122);
            this.Tree1.TabIndex = 590;
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(0x209, 1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(0x26, 30);
            this.Cls.TabIndex = 0x250;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Cls.LinkClicked += new LinkLabelLinkClickedEventHandler(this.Cls_LinkClicked);
            this.panel1.BackColor = System.Drawing.Color.DimGray;
            this.panel1.Controls.Add(this.Head);
            this.panel1.Location = new System.Drawing.Point(0x25, 0x17);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(0x1dc, 0x38);
            this.panel1.TabIndex = 0x24f;
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75f, (FontStyle.Italic | FontStyle.Bold), GraphicsUnit.Point, 0);
            this.Head.ForeColor = System.Drawing.Color.LightCyan;
            this.Head.Location = new System.Drawing.Point(3, 3);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(0x105, 0x33);
            this.Head.TabIndex = 0x153;
            this.Head.Tag = "font";
            this.Head.Text = "Interface Language";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RepGo.BackColor = System.Drawing.Color.FromArgb(3, 0x5e, 0xa2);
            this.RepGo.BackgroundImageLayout = ImageLayout.Stretch;
            this.RepGo.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.RepGo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.RepGo.FlatStyle = FlatStyle.Flat;
            this.RepGo.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.RepGo.ForeColor = System.Drawing.Color.White;
            this.RepGo.Location = new System.Drawing.Point(430, 400);
            this.RepGo.Name = "RepGo";
            this.RepGo.Size = new System.Drawing.Size(0x53, 0x2e);
            this.RepGo.TabIndex = 0x251;
            this.RepGo.Tag = "موافق";
            this.RepGo.Text = "Go";
            this.RepGo.UseVisualStyleBackColor = false;
            this.RepGo.Click += new EventHandler(this.RepGo_Click);
            this.checkBox1.Location = new System.Drawing.Point(0xac, 0x55);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(0xa1, 20);
            this.checkBox1.TabIndex = 0x252;
            this.checkBox1.Text = "Change Basic Data";
            this.checkBox1.UseVisualStyleBackColor = true;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x231, 0x1dd);
            base.Controls.Add(this.checkBox1);
            base.Controls.Add(this.RepGo);
            base.Controls.Add(this.Cls);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.Tree1);
            base.Controls.Add(this.panel2);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "LangChg";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "LangChg";
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
