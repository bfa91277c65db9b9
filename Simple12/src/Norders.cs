/*
 * A borderless dialog lists the norders rows with status 0, newest edate first, in a combo box.
 * The constructor also resets the shared App.Choices list. Go adds the selected Item to that list
 * and closes the form. Delete, once Wind.Assert returns true, sets the row's status to 1 and
 * reloads the list with the constructor's query.
 */
using System.Windows.Forms;
using QuaneNix;
using System;
using System.Collections.Generic;

namespace Simple12
{
    public class Norders : Form
    {
        private Label label1;
        private ComboBox Cref;
        private Panel panel1;
        private Button Go;
        private LinkLabel Cls;
        private Button Cancel;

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
            this.label1 = new System.Windows.Forms.Label();
            this.Cref = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Go = new System.Windows.Forms.Button();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Cancel = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Maroon;
            this.label1.Location = new System.Drawing.Point(26, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(105, 17);
            this.label1.TabIndex = 514;
            this.label1.Tag = "المفتاح";
            this.label1.Text = "ref";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Cref
            // 
            this.Cref.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cref.FormattingEnabled = true;
            this.Cref.Location = new System.Drawing.Point(29, 43);
            this.Cref.Name = "Cref";
            this.Cref.Size = new System.Drawing.Size(302, 21);
            this.Cref.TabIndex = 513;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.Cancel);
            this.panel1.Controls.Add(this.Go);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.Cref);
            this.panel1.Location = new System.Drawing.Point(24, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(354, 144);
            this.panel1.TabIndex = 515;
            // 
            // Go
            // 
            this.Go.BackColor = System.Drawing.Color.DimGray;
            this.Go.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Go.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Go.FlatAppearance.BorderSize = 0;
            this.Go.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Go.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Go.ForeColor = System.Drawing.Color.White;
            this.Go.Location = new System.Drawing.Point(251, 82);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(80, 46);
            this.Go.TabIndex = 515;
            this.Go.Tag = "موافق";
            this.Go.Text = "go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new System.EventHandler(this.Go_Click);
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(393, 0);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(34, 27);
            this.Cls.TabIndex = 516;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cancel
            // 
            this.Cancel.BackColor = System.Drawing.Color.DimGray;
            this.Cancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cancel.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Cancel.FlatAppearance.BorderSize = 0;
            this.Cancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cancel.ForeColor = System.Drawing.Color.White;
            this.Cancel.Location = new System.Drawing.Point(165, 82);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(80, 46);
            this.Cancel.TabIndex = 516;
            this.Cancel.Tag = "موافق";
            this.Cancel.Text = "delete";
            this.Cancel.UseVisualStyleBackColor = false;
            this.Cancel.Click += new System.EventHandler(this.Cancel_Click);
            // 
            // Norders
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DimGray;
            this.ClientSize = new System.Drawing.Size(428, 190);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Norders";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Norders";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;

        public Norders(String type)
        {
            InitializeComponent();
            App.Rtl(this);

            App.Choices = new List<Item>();
            var data = DataAccess.ExecQuary("select serial,edate,phone,descx,total,comment from norders where status=0 order by edate desc", App.TransName);
            for (int i = 1; i < data.Count; i++)
            {
                // Both leading arguments are the serial; the text keeps edate only up to its first
                // space, then phone, descx and total, joined by colons.
                Item p = new Item(data[i][0], data[i][0], data[i][1].Split(char.Parse(" "))[0] + ":" + data[i][2] + ":" + data[i][3] + ":" + data[i][4]);
                // The comment column is kept in Limit.
                p.Limit = data[i][5];
                Cref.Items.Add(p);
            }
        }

        private void Go_Click(object sender, EventArgs e)
        {
            if (Cref.SelectedItem != null)
            {
                App.Choices.Add((Item)Cref.SelectedItem);
                // With nothing selected the click does nothing and App.Choices stays empty.
                Close();
            }
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            Item p;
            p = (Item)Cref.SelectedItem;
            if (Cref.SelectedItem != null)
            {
                if (Wind.Assert())
                {
                    long serial;
                    // A serial that does not parse as a long skips the update, yet the list is
                    // still reloaded.
                    if (long.TryParse(p.Serial, out serial))
                        DataAccess.ExecQuary("update norders set status=1 where serial=" + serial, App.TransName);
                    // The list is cleared before reloading so that no rows are duplicated.
                    Cref.Items.Clear();
                    Cref.Text = "";

                    var data = DataAccess.ExecQuary("select serial,edate,phone,descx,total,comment from norders where status=0 order by edate desc", App.TransName);
                    for (int i = 1; i < data.Count; i++)
                    {
                        p = new Item(data[i][0], data[i][0], data[i][1].Split(char.Parse(" "))[0] + ":" + data[i][2] + ":" + data[i][3] + ":" + data[i][4]);
                        p.Limit = data[i][5];
                        Cref.Items.Add(p);
                    }
                }
            }
        }
    }
}
