/*
 * Builds a borderless 320×70 wait window with no logic beyond its controls and App.Rtl. Its public
 * label1 shows the progress text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuaneNix
{
    /// <summary>
    /// Small wait window shown while a long job or a remote call runs; label1 carries the
    /// progress text. The caller shows it and closes it when the job ends.
    /// </summary>
    public class conn : Form
    {
        private Panel Cap;
        /// <summary>
        /// Public so the caller can change the progress text while the window is shown.
        /// </summary>
        public Label label1;
        private IContainer components = null;

        public conn()
        {
            InitializeComponent();
            App.Rtl(this);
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
            this.label1 = new Label();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = Color.FromArgb(0, 113, 197);
            this.Cap.BackgroundImageLayout = ImageLayout.Stretch;
            this.Cap.Controls.Add(this.label1);
            this.Cap.Location = new Point(8, 8);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(304, 54);
            this.Cap.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(4, 6);
            this.label1.Name = "label1";
            this.label1.Size = new Size(296, 42);
            this.label1.TabIndex = 0;
            this.label1.Text = "wait";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // conn
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(320, 70);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "conn";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "conn";
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
