/*
 * A small prompt that copies the typed text into the TextBox given to the constructor when Go is
 * clicked or Enter is pressed, then closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuaneNix
{
    /// <summary>
    /// One-field prompt: what is typed in textBox1 is written into the caller's TextBox when
    /// Go (or Enter) is pressed. Closing with x leaves the caller's TextBox as it was. Headx is
    /// the title, label1 the caption over the field.
    /// </summary>
    public class input : Form
    {
        private Panel Cap;
        public Label Headx;
        private LinkLabel Cls;
        private Panel panel1;
        public Label label1;
        public TextBox textBox1;
        private Button Go;
        /// <summary>
        /// Target is the caller's box; nothing is written to it until Go runs.
        /// </summary>
        private TextBox Target;
        private IContainer components = null;

        public input(TextBox tx)
        {
            Target = tx;
            InitializeComponent();
            App.Rtl(this);
            textBox1.KeyPress += new KeyPressEventHandler(textkey);
            // Focus moves to the entry field each time the form is activated, so typing starts
            // there.
            Activated += new EventHandler(act);
        }

        public input(TextBox tx, string caption) : this(tx)
        {
            // The caption is set after the chained constructor has built the controls.
            label1.Text = caption;
        }

        private void act(object sender, EventArgs e)
        {
            textBox1.Focus();
        }

        private void textkey(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter, so pressing Enter acts like Go.
            if (e.KeyChar == (char)13) Go_Click(sender, e);
        }

        private void Go_Click(object sender, EventArgs e)
        {
            Target.Text = textBox1.Text;
            Close();
        }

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
            this.Cap = new Panel();
            this.Headx = new Label();
            this.Cls = new LinkLabel();
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.textBox1 = new TextBox();
            this.Go = new Button();
            this.Cap.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = Color.FromArgb(0, 113, 197);
            this.Cap.BackgroundImageLayout = ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Headx);
            this.Cap.Location = new Point(12, 26);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(356, 44);
            this.Cap.TabIndex = 0;
            // 
            // Headx
            // 
            this.Headx.BackColor = Color.Transparent;
            this.Headx.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Headx.ForeColor = Color.White;
            this.Headx.Location = new Point(4, 2);
            this.Headx.Name = "Headx";
            this.Headx.Size = new Size(348, 40);
            this.Headx.TabIndex = 0;
            this.Headx.Text = "enter";
            this.Headx.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.Maroon;
            this.Cls.Location = new Point(344, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(36, 22);
            this.Cls.TabIndex = 3;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.White;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Controls.Add(this.Go);
            this.panel1.Location = new Point(12, 76);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(356, 96);
            this.panel1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.ForeColor = Color.Navy;
            this.label1.Location = new Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new Size(340, 22);
            this.label1.TabIndex = 0;
            this.label1.Text = "";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // textBox1
            // 
            this.textBox1.Location = new Point(8, 38);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(250, 20);
            this.textBox1.TabIndex = 1;
            // 
            // Go
            // 
            this.Go.BackColor = Color.FromArgb(3, 94, 162);
            this.Go.FlatAppearance.BorderSize = 0;
            this.Go.FlatStyle = FlatStyle.Flat;
            this.Go.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Go.ForeColor = Color.White;
            this.Go.Location = new Point(266, 34);
            this.Go.Name = "Go";
            this.Go.Size = new Size(82, 30);
            this.Go.TabIndex = 2;
            this.Go.Text = "go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new EventHandler(this.Go_Click);
            // 
            // input
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(380, 184);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "input";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "input";
            this.Cap.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
