/*
 * A borderless dialog that loads rows of a given table into a sorted combo box and returns the
 * picked row through the shared App.Choices list. The constructor fills the box and then resets
 * App.Choices to empty, so after the form closes that list holds one item only if OK was pressed
 * with a selection. A small side button opens bigcombo on the same combo box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;


namespace QuaneNix
{
    public class BrowseTable : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button Clos;
        private System.Windows.Forms.ComboBox All;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button button2;

        public BrowseTable(string Table, string DbName)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            App.Rtl(this);

            // Table must have ref and descx columns, and DbName is passed straight to ExecQuary.
            List<List<string>> x = DataAccess.ExecQuary("select ref,descx from " + Table, DbName);
            // Starts at 1, so row 0 of the result is never shown; each later row needs at least
            // two columns.
            for (int i = 1; i < x.Count; i++)
            {
                // ref is passed as both of the first two Item arguments.
                Item y = new Item(x[i][0], x[i][0], x[i][1]);
                All.Items.Add(y);
            }

            App.Choices = new List<Item>();
        }

        private void All_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        private void Clos_Click(object sender, System.EventArgs e)
        {
            // With nothing selected the click does nothing and the form stays open.
            if (All.SelectedIndex != -1)
            {
                // A fresh list, so App.Choices ends with exactly the selected Item.
                App.Choices = new List<Item>();
                Item x = (Item)All.SelectedItem;
                App.Choices.Add(x);
                this.Close();
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            bigcombo x = new bigcombo(All);
            x.ShowDialog();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Cap = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Clos = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.All = new System.Windows.Forms.ComboBox();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Cap.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cap.Controls.Add(this.panel2);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.BackgroundImageLayout = ImageLayout.Stretch;
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(341, 181);
            this.Cap.TabIndex = 11;
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.White;
            this.panel2.Controls.Add(this.Clos);
            this.panel2.Controls.Add(this.button2);
            this.panel2.Controls.Add(this.All);
            this.panel2.Location = new System.Drawing.Point(26, 24);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(288, 132);
            this.panel2.TabIndex = 287;
            // 
            // Clos
            // 
            this.Clos.BackColor = Color.DimGray;
            this.Clos.BackgroundImageLayout = ImageLayout.Stretch;
            this.Clos.FlatAppearance.BorderColor = Color.White;
            this.Clos.FlatAppearance.BorderSize = 0;
            this.Clos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Clos.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.Clos.ForeColor = Color.White;
            this.Clos.Location = new System.Drawing.Point(193, 57);
            this.Clos.Name = "Clos";
            this.Clos.Size = new System.Drawing.Size(83, 46);
            this.Clos.TabIndex = 288;
            this.Clos.Tag = "موافق";
            this.Clos.Text = "ok";
            this.Clos.UseVisualStyleBackColor = false;
            this.Clos.Click += new System.EventHandler(this.Clos_Click);
            // 
            // button2
            // 
            this.button2.BackColor = Color.DimGray;
            this.button2.BackgroundImageLayout = ImageLayout.Stretch;
            this.button2.FlatAppearance.BorderColor = Color.White;
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.button2.ForeColor = Color.White;
            this.button2.Location = new System.Drawing.Point(248, 29);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(28, 22);
            this.button2.TabIndex = 287;
            this.button2.Tag = "";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // All
            // 
            this.All.BackColor = System.Drawing.Color.WhiteSmoke;
            this.All.FormattingEnabled = true;
            this.All.Location = new System.Drawing.Point(12, 29);
            this.All.Name = "All";
            this.All.Size = new System.Drawing.Size(230, 21);
            this.All.Sorted = true;
            this.All.TabIndex = 286;
            this.All.SelectedIndexChanged += new System.EventHandler(this.All_SelectedIndexChanged);
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.ForeColor = System.Drawing.Color.Maroon;
            this.Head.Location = new System.Drawing.Point(35, 6);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(187, 15);
            this.Head.TabIndex = 286;
            this.Head.Tag = "إختار";
            this.Head.Text = "choose";
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(316, 1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(23, 21);
            this.Cls.TabIndex = 280;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BrowseTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(341, 181);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "BrowseTable";
            this.Text = "BrowseTable";
            this.Cap.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
