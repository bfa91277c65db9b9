/*
 * The constructor empties App.Choices and fills the project list. Picking a project reloads the
 * phase list for that project. Go writes the picks into App.Choices and closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuaneNix
{
    /// <summary>
    /// Picks a project and one of its phases. Go hands them back in App.Choices: [0] the project
    /// (Serial = project ref), [1] the phase (Serial = phase serial) when one is chosen. Closing
    /// without Go leaves App.Choices empty.
    /// </summary>
    public class prchoose : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Panel panel1;
        private Label label1;
        private ComboBox Cproj;
        private Label label2;
        private ComboBox Cphase;
        private Button Go;
        private IContainer components = null;

        public prchoose()
        {
            InitializeComponent();
            App.Rtl(this);
            // Resetting here means that a close without Go leaves an empty list, even when a
            // previous picker left entries.
            App.Choices = new List<Item>();
            DataBase.LoadProj(Cproj);
        }

        private void Cproj_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Old phases are removed so that a phase of the previous project can't be picked.
            Cphase.Items.Clear();
            Cphase.Text = "";
            DataBase.LoadPhase(Cphase, DataBase.GetComboSelection(Cproj));
        }

        private void Go_Click(object sender, EventArgs e)
        {
            // Without a project Go does nothing, and the form stays open.
            if (Cproj.SelectedIndex != -1)
            {
                App.Choices = new List<Item>();
                string proj = DataBase.GetComboSelection(Cproj);
                // The ref fills both of the first two Item arguments, and the shown name fills the
                // third.
                App.Choices.Add(new Item(proj, proj, Cproj.Text));
                // Choosing a phase is optional, so App.Choices can hold one entry or two.
                if (Cphase.SelectedIndex != -1)
                {
                    string phase = DataBase.GetComboSelection(Cphase);
                    App.Choices.Add(new Item(phase, phase, Cphase.Text));
                }
                Close();
            }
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
            this.Head = new Label();
            this.Cls = new LinkLabel();
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.Cproj = new ComboBox();
            this.label2 = new Label();
            this.Cphase = new ComboBox();
            this.Go = new Button();
            this.Cap.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = Color.FromArgb(0, 113, 197);
            this.Cap.BackgroundImageLayout = ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new Point(12, 26);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(376, 44);
            this.Cap.TabIndex = 0;
            // 
            // Head
            // 
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Head.ForeColor = Color.White;
            this.Head.Location = new Point(4, 2);
            this.Head.Name = "Head";
            this.Head.Size = new Size(200, 40);
            this.Head.TabIndex = 0;
            this.Head.Text = "project";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.Maroon;
            this.Cls.Location = new Point(364, 2);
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
            this.panel1.Controls.Add(this.Cproj);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.Cphase);
            this.panel1.Controls.Add(this.Go);
            this.panel1.Location = new Point(12, 76);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(376, 124);
            this.panel1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.ForeColor = Color.Navy;
            this.label1.Location = new Point(8, 12);
            this.label1.Name = "label1";
            this.label1.Size = new Size(90, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "project";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Cproj
            // 
            this.Cproj.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Cproj.FormattingEnabled = true;
            this.Cproj.Location = new Point(104, 12);
            this.Cproj.Name = "Cproj";
            this.Cproj.Size = new Size(262, 21);
            this.Cproj.TabIndex = 1;
            this.Cproj.SelectedIndexChanged += new EventHandler(this.Cproj_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.ForeColor = Color.Navy;
            this.label2.Location = new Point(8, 44);
            this.label2.Name = "label2";
            this.label2.Size = new Size(90, 21);
            this.label2.TabIndex = 2;
            this.label2.Text = "phase";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Cphase
            // 
            this.Cphase.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Cphase.FormattingEnabled = true;
            this.Cphase.Location = new Point(104, 44);
            this.Cphase.Name = "Cphase";
            this.Cphase.Size = new Size(262, 21);
            this.Cphase.TabIndex = 3;
            // 
            // Go
            // 
            this.Go.BackColor = Color.FromArgb(3, 94, 162);
            this.Go.FlatAppearance.BorderSize = 0;
            this.Go.FlatStyle = FlatStyle.Flat;
            this.Go.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Go.ForeColor = Color.White;
            this.Go.Location = new Point(284, 80);
            this.Go.Name = "Go";
            this.Go.Size = new Size(82, 34);
            this.Go.TabIndex = 4;
            this.Go.Text = "go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new EventHandler(this.Go_Click);
            // 
            // prchoose
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(400, 212);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "prchoose";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "prchoose";
            this.Cap.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
