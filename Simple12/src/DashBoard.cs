/*
 * Shows the dashboard as a borderless 1000x600 form. InitializeComponent builds the caption strip,
 * close link and chart box, and Rtl then adjusts them for the layout direction. The constructor
 * adds the summary, ratio and warning panels that AppPrep builds and places each one by
 * App.RtlFlag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// The dashboard opened from the home screen's shortcut bar: the sales and purchase chart,
    /// the financial summary, the ratios and the due warnings that AppPrep builds.
    /// </summary>
    public class DashBoard : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private PictureBox Chart;

        public DashBoard()
        {
            InitializeComponent();
            App.Rtl(this);
            // The AppPrep panels are added after Rtl has mirrored the form's own controls, placed
            // for the layout direction on the 1000-wide design that Base.ShowForm stretches.
            Panel summ = AppPrep.GetSummery();
            summ.Location = new Point(App.RtlFlag == 1 ? 10 : 740, 70);
            Controls.Add(summ);
            Panel rt = AppPrep.GetRatios();
            rt.Location = new Point(App.RtlFlag == 1 ? 305 : 195, 70);
            Controls.Add(rt);
            Panel wrn = AppPrep.GetWarn();
            // When RtlFlag is not 1, ratios and warnings share x 195 and form one column below
            // each other; when it is 1 they start at 305 and 315.
            wrn.Location = new Point(App.RtlFlag == 1 ? 315 : 195, 260);
            Controls.Add(wrn);
            // Chart uses ImageLayout.None, so this image is drawn unscaled from the top-left of
            // the 175x300 box.
            Chart.BackgroundImage = AppPrep.getDraws();
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and only the base
            // disposal runs.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Chart = new System.Windows.Forms.PictureBox();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Chart)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.DarkGray;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(12, 12);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(940, 52);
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
            this.Head.Text = "dashboard";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(965, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(30, 26);
            this.Cls.TabIndex = 1;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Chart
            // 
            this.Chart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Chart.Location = new System.Drawing.Point(10, 70);
            this.Chart.Name = "Chart";
            this.Chart.Size = new System.Drawing.Size(175, 300);
            this.Chart.TabIndex = 2;
            this.Chart.TabStop = false;
            // 
            // DashBoard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Chart);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DashBoard";
            this.Text = "DashBoard";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Chart)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
