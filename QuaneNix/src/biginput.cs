/*
 * Shows a borderless dialog with a multiline text box whose result is written into a control the
 * caller passes in. The go button copies the typed text into that control, the cancel button
 * empties it, and both then close the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QuaneNix
{
    public class biginput : Form
    {
        public Label xhead;
        private Button button2;
        private Button button1;
        private TextBox textBox1;
        private Panel Cap;
        private Panel panel6;
        public Label Head;
        private LinkLabel Cls;
        /// <summary>
        /// Target control whose Text receives the result; it is only written, never read.
        /// </summary>
        public Control inputstring;
        private System.ComponentModel.IContainer components = null;

        public biginput(Control instr)
        {
            inputstring = instr;
            InitializeComponent();
            // When the form itself gains focus, the focus is passed on to the text box.
            this.GotFocus += new EventHandler(focus);
            textBox1.KeyPress += new KeyPressEventHandler(key);
            App.Rtl(this);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            inputstring.Text = textBox1.Text;
            Close();
        }

        private void key(object sender, KeyPressEventArgs e)
        {
        }

        private void focus(object sender, EventArgs e)
        {
            textBox1.Focus();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Cancel overwrites the caller's text with an empty string instead of keeping its
            // previous value.
            inputstring.Text = "";
            Close();
        }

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
            xhead = new Label();
            button2 = new Button();
            button1 = new Button();
            textBox1 = new TextBox();
            Cap = new Panel();
            panel6 = new Panel();
            Head = new Label();
            Cls = new LinkLabel();
            Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // xhead
            // 
            xhead.BackColor = Color.Transparent;
            xhead.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            xhead.ForeColor = Color.Navy;
            xhead.Location = new Point(38, 72);
            xhead.Name = "xhead";
            xhead.Size = new Size(459, 31);
            xhead.TabIndex = 6;
            xhead.Tag = "أدخل الوصف";
            xhead.Text = "desc";
            xhead.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // button2
            // 
            button2.BackColor = Color.DimGray;
            button2.BackgroundImageLayout = ImageLayout.Stretch;
            button2.FlatAppearance.BorderColor = Color.Gainsboro;
            button2.FlatAppearance.BorderSize = 0;
            button2.FlatStyle = FlatStyle.Flat;
            button2.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            button2.ForeColor = Color.White;
            button2.Location = new Point(419, 291);
            button2.Name = "button2";
            button2.Size = new Size(83, 46);
            button2.TabIndex = 7;
            button2.Tag = "إلغاء";
            button2.Text = "cancel";
            button2.UseVisualStyleBackColor = false;
            button2.Click += new EventHandler(button2_Click);
            // 
            // button1
            // 
            button1.BackColor = Color.DimGray;
            button1.BackgroundImageLayout = ImageLayout.Stretch;
            button1.FlatAppearance.BorderColor = Color.Gainsboro;
            button1.FlatAppearance.BorderSize = 0;
            button1.FlatStyle = FlatStyle.Flat;
            button1.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            button1.ForeColor = Color.White;
            button1.Location = new Point(332, 291);
            button1.Name = "button1";
            button1.Size = new Size(83, 46);
            button1.TabIndex = 5;
            button1.Tag = "موافق";
            button1.Text = "go";
            button1.UseVisualStyleBackColor = false;
            button1.Click += new EventHandler(button1_Click);
            // 
            // textBox1
            // 
            textBox1.Location = new Point(38, 116);
            textBox1.Multiline = true;
            textBox1.Name = "textBox1";
            textBox1.Size = new Size(464, 169);
            textBox1.TabIndex = 4;
            // 
            // Cap
            // 
            Cap.BackColor = Color.DimGray;
            Cap.BackgroundImageLayout = ImageLayout.Stretch;
            Cap.Controls.Add(panel6);
            Cap.Controls.Add(Head);
            Cap.Location = new Point(38, 21);
            Cap.Name = "Cap";
            Cap.Size = new Size(464, 47);
            Cap.TabIndex = 357;
            // 
            // panel6
            // 
            panel6.BackgroundImageLayout = ImageLayout.Stretch;
            panel6.Location = new Point(954, 5);
            panel6.Name = "panel6";
            panel6.Size = new Size(32, 24);
            panel6.TabIndex = 13;
            // 
            // Head
            // 
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            Head.ForeColor = Color.White;
            Head.Location = new Point(17, 3);
            Head.Name = "Head";
            Head.Size = new Size(195, 39);
            Head.TabIndex = 12;
            Head.Tag = "إدخال";
            Head.Text = "entry";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.Maroon;
            Cls.Location = new Point(511, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(37, 29);
            Cls.TabIndex = 280;
            Cls.TabStop = true;
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // biginput
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(555, 378);
            this.Controls.Add(Cls);
            this.Controls.Add(xhead);
            this.Controls.Add(button2);
            this.Controls.Add(button1);
            this.Controls.Add(textBox1);
            this.Controls.Add(Cap);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "biginput";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "biginput";
            Cap.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
