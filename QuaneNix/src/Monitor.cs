/*
 * A borderless window hidden from the taskbar and centred on screen, with one bold white label on
 * a blue band and no logic beyond setting up right-to-left layout.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuaneNix
{
    /// <summary>
    /// Small progress window shown during long loops; the caller writes the progress into
    /// label1, refreshes it and closes it when the loop ends.
    /// </summary>
    public class Monitor : Form
    {
        private Panel Cap;
        public Label label1;
        private IContainer components = null;

        public Monitor()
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
            this.Cap.Controls.Add(this.label1);
            this.Cap.Location = new Point(8, 8);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(344, 54);
            this.Cap.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(4, 6);
            this.label1.Name = "label1";
            this.label1.Size = new Size(336, 42);
            this.label1.TabIndex = 0;
            this.label1.Text = "processing";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Monitor
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(360, 70);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Monitor";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Monitor";
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
