/*
 * Shows a borderless popup that lists the given items as a column of buttons, one per item, and
 * writes the clicked item back into a caller's control. One constructor targets the current cell
 * of a DataGridView and the other targets a Button. Each constructor first clears the target's
 * Text and Tag, then builds the buttons. Finish copies the chosen button's text and Tag into the
 * target, or clears it, and then closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuaneNix
{
    public class Choices : Form
    {
        private IContainer components = null;
        /// <summary>
        /// Grid-target constructor. Chob stays null here, which is how Finish knows to write into
        /// Chox.CurrentCell.
        /// </summary>
        public Choices(List<Item> chos, DataGridView chox)
        {
            InitializeComponent();
            Chox = chox;

            chox.Tag = null;
            chox.Text = "";

            // An empty list gets a placeholder item with serial "-1" added to the caller's own
            // list, so that list grows to one entry.
            if (chos.Count == 0)
            {
                string Ch = "لا توجد إختيارات";
                if (App.Lang == 1) Ch = "No Choices";
                chos.Add(new Item("-1", "-1", Ch));
            }

            C1.Text = chos[0].Descx;
            C1.Tag = chos[0].Serial;
            C1.Click += new EventHandler(Finish);
            if (App.Lang == 0) C1.Font = App.Arabic; else C1.Font = App.English;

            // Each extra button sits one C1 height below the one before it, at the same left edge
            // as C1.
            int left = C1.Left, top = C1.Top;
            for (int k = 1; k < chos.Count; k++)
            {
                Button C = new Button();
                C.Name = "C" + (k + 1);
                C.Size = C1.Size;
                C.Text = chos[k].Descx;
                C.Tag = chos[k].Serial;
                C.Left = left;
                C.Top = top + C1.Height;

                panel1.Controls.Add(C);
                // Panel, caption and form heights are recomputed for each new button. With C1 at
                // top 5 and height 46, the second button's top is 51, panel1 becomes 51+46+5=102
                // high, and Cap becomes 2*24+102=150.
                panel1.Height = C.Top + C.Height+ C1.Top;
                Cap.Height = 2 * panel1.Top + panel1.Height;
                Height = Cap.Height;
                
                C.Click += new EventHandler(Finish);
                if (App.Lang == 0) C.Font = App.Arabic; else C.Font = App.English;

                top = C.Top;
            }
            this.Tag =null;            
        }

        /// <summary>
        /// Button-target constructor. It builds the same list as the grid version, but Chox stays
        /// null.
        /// </summary>
        public Choices(List<Item> chos,Button chop)
        {
            InitializeComponent();
            Chob = chop;

            chop.Tag = null;
            chop.Text = "";

            if (chos.Count == 0)
            {
                string Ch = "لا توجد إختيارات";
                if (App.Lang == 1) Ch = "No Choices";
                chos.Add(new Item("-1", "-1", Ch));
            }

            C1.Text = chos[0].Descx;
            C1.Tag = chos[0].Serial;
            C1.Click += new EventHandler(Finish);
            if (App.Lang == 0) C1.Font = App.Arabic; else C1.Font = App.English;

            int left = C1.Left, top = C1.Top;
            for (int k = 1; k <chos.Count; k++)
            {
                Button C = new Button();
                C.Name = "C" + (k+1);
                C.Size = C1.Size;
                C.Text = chos[k].Descx;
                C.Tag = chos[k].Serial;
                C.Left = left;
                C.Top = top +C1.Height;

                panel1.Controls.Add(C);
                panel1.Height = C.Top + C.Height + C1.Top;
                Cap.Height = 2 *panel1.Top + panel1.Height;
                Height = Cap.Height;
                
                C.Click += new EventHandler(Finish);
                if (App.Lang == 0) C.Font = App.Arabic; else C.Font = App.English;

                top = C.Top;
            }
            this.Tag = null;
        }

        /// <summary>
        /// Chob is tested first. The grid constructor never sets Chob, so in that case the value
        /// goes into the grid's current cell.
        /// </summary>
        private void Finish(object sender, EventArgs e)
        {
            Button B = (Button)sender;

            if (B.Tag!="-1")
            {
                if (Chob != null)
                {
                    Chob.Text = B.Text;
                    Chob.Tag = B.Tag.ToString();
                }
                else
                {
                    Chox.CurrentCell.Tag = B.Tag.ToString();
                    Chox.CurrentCell.Value =B.Text;
                }
            }
            else
            {
                // The placeholder clears whichever target was given, so its "No Choices" text
                // never reaches the target.
                if (Chob != null && Chob.Tag != null)
                {
                    Chob.Tag = null;
                    Chob.Text = "";
                }

                if (Chox != null)
                {
                    Chox.CurrentCell.Tag = null;
                    Chox.CurrentCell.Value = "";
                }
            }
            Close();
        }

        /// <summary>
        /// Closing through the x link writes nothing, so the target keeps the empty Text and Tag
        /// set in the constructor.
        /// </summary>
        private void Cls_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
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

        public Button Chob;
        public DataGridView Chox;
        private Panel Cap;
        private Panel panel1;
        private Button C1;
        private LinkLabel Cls;

        private void InitializeComponent()
        {
            this.Cap = new System.Windows.Forms.Panel();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.C1 = new System.Windows.Forms.Button();
            this.Cap.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.panel1);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(294, 104);
            this.Cap.TabIndex = 0;
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(265, 1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(27, 25);
            this.Cls.TabIndex = 282;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Cls.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Cls_LinkClicked);
            this.panel1.Controls.Add(this.C1);
            this.panel1.Location = new System.Drawing.Point(30, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(234, 56);
            this.panel1.TabIndex = 0;
            this.C1.BackColor = System.Drawing.Color.DarkGray;
            this.C1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.C1.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.C1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.C1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.C1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.C1.ForeColor = System.Drawing.Color.White;
            this.C1.Location = new System.Drawing.Point(8, 5);
            this.C1.Name = "C1";
            this.C1.Size = new System.Drawing.Size(218, 46);
            this.C1.TabIndex = 487;
            this.C1.Tag = "طباعة";
            this.C1.Text = "Print";
            this.C1.UseVisualStyleBackColor = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(294, 104);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Choices";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Choices";
            this.Cap.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
