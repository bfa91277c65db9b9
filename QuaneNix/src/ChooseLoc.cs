/*
 * Lets the user pick one data location from dbpath.txt and passes it to App.GetPath. The
 * constructor lists every non-blank line and preselects the first. The Choose button, a double
 * click on the list and Enter (the AcceptButton) all run Choose_Click, which passes the selected
 * line on and closes the form. The x link closes the form without choosing.
 */
namespace QuaneNix
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// Opened by App.GetPath when dbpath.txt lists several data locations: each line is one location in
    /// the form GetPath reads (a folder, "server;user[;password]" or a "www" address). The chosen line is
    /// handed to App.GetPath(line), which sets the path and database kind.
    /// </summary>
    public class ChooseLoc : Form
    {
        private Panel Cap;
        private IContainer components = null;
        public Label Head;
        private LinkLabel Cls;
        private Panel panel4;
        private ListBox Locs;
        private Button Choose;

        public ChooseLoc()
        {
            this.InitializeComponent();
            App.Rtl(this);
            // dbpath.txt is read from the current folder, and ReadAllLines throws when the file is
            // missing.
            string[] strs = File.ReadAllLines("dbpath.txt");
            for (int i = 0; i < strs.Length; i++)
            {
                // Blank lines are dropped, but kept lines keep their surrounding spaces when they
                // reach GetPath.
                if (strs[i].Trim() != "") this.Locs.Items.Add(strs[i]);
            }
            if (this.Locs.Items.Count > 0) this.Locs.SelectedIndex = 0;
        }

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
            this.Cap = new Panel();
            this.Head = new Label();
            this.Cls = new LinkLabel();
            this.panel4 = new Panel();
            this.Locs = new ListBox();
            this.Choose = new Button();
            this.Cap.SuspendLayout();
            this.panel4.SuspendLayout();
            base.SuspendLayout();
            this.Cap.BackColor = Color.FromArgb(0, 0x71, 0xc5);
            this.Cap.BackgroundImageLayout = ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new Point(30, 0x1a);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(0x1b8, 0x2c);
            this.Cap.TabIndex = 0;
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Head.ForeColor = Color.White;
            this.Head.Location = new Point(4, -3);
            this.Head.Name = "Head";
            this.Head.Size = new Size(0xc8, 0x25);
            this.Head.TabIndex = 0;
            this.Head.Text = "dataplace";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            this.Cls.BackColor = Color.Transparent;
            this.Cls.ForeColor = Color.White;
            this.Cls.LinkColor = Color.Maroon;
            this.Cls.Location = new Point(0x1da, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(0x24, 0x1c);
            this.Cls.TabIndex = 3;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            this.Cls.LinkClicked += new LinkLabelLinkClickedEventHandler(this.Cls_LinkClicked);
            this.panel4.BackColor = Color.White;
            this.panel4.Controls.Add(this.Locs);
            this.panel4.Controls.Add(this.Choose);
            this.panel4.Location = new Point(30, 0x49);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(0x1b5, 0xd7);
            this.panel4.TabIndex = 1;
            this.Locs.BackColor = Color.WhiteSmoke;
            this.Locs.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Locs.FormattingEnabled = true;
            this.Locs.Location = new Point(12, 12);
            this.Locs.Name = "Locs";
            this.Locs.Size = new Size(0x19d, 0x8c);
            this.Locs.TabIndex = 0;
            this.Locs.DoubleClick += new EventHandler(this.Choose_Click);
            this.Choose.BackColor = Color.FromArgb(3, 0x5e, 0xa2);
            this.Choose.BackgroundImageLayout = ImageLayout.Stretch;
            this.Choose.FlatAppearance.BorderColor = Color.White;
            this.Choose.FlatAppearance.BorderSize = 0;
            this.Choose.FlatAppearance.MouseOverBackColor = Color.Black;
            this.Choose.FlatStyle = FlatStyle.Flat;
            this.Choose.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Choose.ForeColor = Color.White;
            this.Choose.Location = new Point(0x158, 0xa2);
            this.Choose.Name = "Choose";
            this.Choose.Size = new Size(0x51, 0x28);
            this.Choose.TabIndex = 1;
            this.Choose.Text = "choose";
            this.Choose.UseVisualStyleBackColor = false;
            this.Choose.Click += new EventHandler(this.Choose_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            base.ClientSize = new Size(0x1f4, 0x13b);
            base.Controls.Add(this.panel4);
            base.Controls.Add(this.Cls);
            base.Controls.Add(this.Cap);
            base.FormBorderStyle = FormBorderStyle.None;
            base.AcceptButton = this.Choose;
            base.Name = "ChooseLoc";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ChooseLoc";
            this.Cap.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        private void Cls_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            base.Close();
        }

        private void Choose_Click(object sender, EventArgs e)
        {
            // When the file has no usable line nothing is selected, so the click does nothing and
            // the form stays open.
            if (this.Locs.SelectedItem != null)
            {
                App.GetPath(this.Locs.SelectedItem.ToString());
                base.Close();
            }
        }
    }
}
