/*
 * A borderless dialog that fills the read-only machine box when it opens. Its activate button
 * writes the trimmed key in front of the certificate file's old text and then closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace QuaneNix
{
    /// <summary>
    /// The licence dialog: shows this machine's code (the volume serial that App.ChkSec reads)
    /// and records the key the user enters in acccertificate.txt, the file App.ChkSec checks at
    /// start ("key!" entries, the newest first, as App.SecEnable writes them). It makes no key
    /// and checks none.
    /// </summary>
    public class License : Form
    {
        private Panel Cap;
        public Label Headx;
        private LinkLabel Cls;
        private Panel panel1;
        private Label label1;
        private TextBox Machine;
        private Label label2;
        private TextBox Key;
        private Button Save;
        private IContainer components = null;

        public License()
        {
            InitializeComponent();
            App.Rtl(this);
            // A null App.CurVol shows as an empty box.
            Machine.Text = App.CurVol ?? "";
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only key writes nothing, but the dialog still closes.
            if (Key.Text.Trim() != "")
            {
                // The relative path resolves against the process's current directory.
                string fl = "acccertificate.txt";
                string txt = "";
                // Older entries stay after the new one: with "AAA!" in the file and key "BBB", the
                // file becomes "BBB!AAA!".
                if (File.Exists(fl)) txt = File.ReadAllText(fl);
                File.WriteAllText(fl, Key.Text.Trim() + "!" + txt);
            }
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
            this.Machine = new TextBox();
            this.label2 = new Label();
            this.Key = new TextBox();
            this.Save = new Button();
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
            this.Cap.Size = new Size(396, 44);
            this.Cap.TabIndex = 0;
            // 
            // Headx
            // 
            this.Headx.BackColor = Color.Transparent;
            this.Headx.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Headx.ForeColor = Color.White;
            this.Headx.Location = new Point(4, 2);
            this.Headx.Name = "Headx";
            this.Headx.Size = new Size(388, 40);
            this.Headx.TabIndex = 0;
            this.Headx.Text = "lisense";
            this.Headx.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.Maroon;
            this.Cls.Location = new Point(384, 2);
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
            this.panel1.Controls.Add(this.Machine);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.Key);
            this.panel1.Controls.Add(this.Save);
            this.panel1.Location = new Point(12, 76);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(396, 116);
            this.panel1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.ForeColor = Color.Navy;
            this.label1.Location = new Point(8, 10);
            this.label1.Name = "label1";
            this.label1.Size = new Size(90, 22);
            this.label1.TabIndex = 0;
            this.label1.Text = "machine";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Machine
            // 
            this.Machine.Location = new Point(104, 10);
            this.Machine.Name = "Machine";
            this.Machine.ReadOnly = true;
            this.Machine.Size = new Size(284, 20);
            this.Machine.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.ForeColor = Color.Navy;
            this.label2.Location = new Point(8, 42);
            this.label2.Name = "label2";
            this.label2.Size = new Size(90, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "code";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Key
            // 
            this.Key.Location = new Point(104, 42);
            this.Key.Name = "Key";
            this.Key.Size = new Size(284, 20);
            this.Key.TabIndex = 3;
            // 
            // Save
            // 
            this.Save.BackColor = Color.FromArgb(3, 94, 162);
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = FlatStyle.Flat;
            this.Save.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Save.ForeColor = Color.White;
            this.Save.Location = new Point(306, 76);
            this.Save.Name = "Save";
            this.Save.Size = new Size(82, 30);
            this.Save.TabIndex = 4;
            this.Save.Text = "activate";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new EventHandler(this.Save_Click);
            // 
            // License
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(420, 204);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "License";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "License";
            this.Cap.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
