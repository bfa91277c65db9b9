/*
 * Shows one button for each of up to five certificates. Clicking a certificate fills the panel
 * below with one row per semister. Each row has a button per room, labelled with the count of
 * assign records for that certificate, semister and room. A label at the left of each row shows
 * the semister's description and the sum of its room counts. The heading then gets the grand total
 * in brackets.
 */
using QuaneNix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Simple12
{
    public class students : Form
    {

        private Panel Capx;

        private Panel panel4;
        private Button Pic9;
        private Button Gr4;
        private Button Gl;
        private Button Gr5;
        private Button Gr3;
        private Button Gr;
        private Button Gr2;
        public Button Gr1;
        private LinkLabel Cls;
        public Label Headx;
        private Panel Cap;
        private Label Head;
        private Panel panel6;
        private IContainer components = null;

        public students()
        {
            this.InitializeComponent();
            App.Rtl(this);
            List<List<string>> certs = DataAccess.ExecQuary("select reference,description from certificates order by reference", App.SchoolName);
            // Result row 0 is skipped, so rows 1 to 5 fill the buttons named Gr1 to Gr5. The cap
            // of 5 matters because only those five names exist; Controls["Gr6"] would find no
            // control.
            for (int i = 1; i < certs.Count && i <= 5; i++)
            {
                string gr = "Gr" + i.ToString();
                this.panel4.Controls[gr].Text = certs[i][1];
                this.panel4.Controls[gr].Tag = certs[i][0];
                this.panel4.Controls[gr].Visible = true;
                this.panel4.Controls[gr].Click += new System.EventHandler(this.grclick);
            }
        }

        private void grclick(object sender, EventArgs e)
        {
            Button bn = (Button)sender;
            // The heading is reset to the button's text before LoadSemisters appends its total.
            // Repeated clicks therefore show one bracketed total, not a growing chain of them.
            Headx.Text = bn.Text;
            LoadSemisters(bn.Tag.ToString());
        }

        private void LoadSemisters(string cert)
        {
            int total = 0;
            Font font = App.Arabic;
            if (App.Lang == 1) font = App.English;
            // Removes the rows from any earlier certificate so clicks don't stack rows on top of
            // each other.
            this.Capx.Controls.Clear();
            List<List<string>> semisters = DataAccess.ExecQuary("select reference,description,rooms from semisters where certificate=" + cert, App.SchoolName);
            int topy = 5;
            // Starts at 1, like the constructor, so result row 0 gives no row. Each row is placed
            // 55 pixels below the last: 5, 60, 115 and so on.
            for (int k = 1; k < semisters.Count; k++)
            {
                Panel pn = new Panel();
                pn.Size = new Size(630, 54);
                pn.Location = new Point(1, topy);
                pn.BackColor = Color.DimGray;
                this.Capx.Controls.Add(pn);
                int topx = 110;
                int scometot = 0;
                // The rooms column must parse as an integer, or int.Parse throws. A value of 0
                // gives a row with only its label.
                int rooms = int.Parse(semisters[k][2]);
                string room = "Room ";
                if (App.Lang == 0) room = "غرفة ";
                for (int h = 1; h <= rooms; h++)
                {

                    string nos = DataAccess.ExecVal("select count(*) from assign where certificate=" + cert + " and semister=" + semisters[k][0] + " and room=" + h.ToString(), App.TransName);
                    Button bt = new Button(); ;
                    bt.Width = 100;
                    bt.Height = 50;
                    bt.FlatStyle = FlatStyle.Flat;
                    // The tag packs certificate, semister and room number as "cert:semister:room",
                    // for example "3:2:1".
                    bt.Tag = cert + ":" + semisters[k][0] + ":" + h.ToString();
                    Bitmap bm = new Bitmap(bt.Width, bt.Height);
                    bt.ForeColor = Color.Navy;

                    bt.BackgroundImage = (Image)bm;

                    bt.Location = new Point(topx, 2);
                    System.Text.StringBuilder anyString = new System.Text.StringBuilder();

                    anyString.AppendLine(room + " " + h.ToString());
                    anyString.AppendLine("(" + nos + ")");

                    bt.Text = anyString.ToString();
                    pn.Controls.Add(bt);
                    // Room buttons step 110 pixels to the right (100 wide plus a 10 gap): 110,
                    // 220, 330. This leaves x 5 to 105 for the row's label.
                    topx = topx + bt.Width + 10;
                    // An empty count result adds nothing rather than being parsed.
                    if(nos!="")  scometot = scometot+ int.Parse(nos);
                }

                Label btx = new System.Windows.Forms.Label();
                if (App.Lang == 0) btx.Font = new System.Drawing.Font("Simplified Arabic", 10F);
                else btx.Font = new System.Drawing.Font("Tahoma", 8F);
                btx.Size = new System.Drawing.Size(100, 50);
                btx.Location = new Point(5, 2);
                System.Text.StringBuilder anyStringx = new System.Text.StringBuilder();
                anyStringx.AppendLine(semisters[k][1]);
                anyStringx.AppendLine("(" + scometot.ToString() + ")");
                btx.Text = anyStringx.ToString();
                btx.BackColor = System.Drawing.Color.Transparent;
                btx.TextAlign = ContentAlignment.MiddleCenter;
                btx.ForeColor = System.Drawing.Color.Navy;
                pn.Controls.Add(btx);

                topy = topy + 50 + 5;
                total = total + scometot;
            }
            Headx.Text = Headx.Text+" ("  + total.ToString() + ")";
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the form. Gr1 to Gr5 start hidden until the constructor shows the ones that
        /// have a certificate.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(students));
            this.Headx = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Gr4 = new System.Windows.Forms.Button();
            this.Gl = new System.Windows.Forms.Button();
            this.Gr5 = new System.Windows.Forms.Button();
            this.Gr3 = new System.Windows.Forms.Button();
            this.Gr = new System.Windows.Forms.Button();
            this.Gr2 = new System.Windows.Forms.Button();
            this.Gr1 = new System.Windows.Forms.Button();
            this.Capx = new System.Windows.Forms.Panel();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.Pic9 = new System.Windows.Forms.Button();
            this.panel4.SuspendLayout();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // Headx
            // 
            this.Headx.BackColor = System.Drawing.Color.Transparent;
            this.Headx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Headx.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic)))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Headx.ForeColor = System.Drawing.Color.Black;
            this.Headx.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Headx.Location = new System.Drawing.Point(630, 18);
            this.Headx.Name = "Headx";
            this.Headx.Size = new System.Drawing.Size(224, 20);
            this.Headx.TabIndex = 306;
            this.Headx.Tag = "";
            this.Headx.Text = "xxxxxxxxxxxxxxxxxx";
            this.Headx.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(957, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(38, 31);
            this.Cls.TabIndex = 306;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel4.Controls.Add(this.Pic9);
            this.panel4.Controls.Add(this.Gr4);
            this.panel4.Controls.Add(this.Gl);
            this.panel4.Controls.Add(this.Gr5);
            this.panel4.Controls.Add(this.Gr3);
            this.panel4.Controls.Add(this.Gr);
            this.panel4.Controls.Add(this.Gr2);
            this.panel4.Controls.Add(this.Gr1);
            this.panel4.Location = new System.Drawing.Point(168, 512);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(638, 66);
            this.panel4.TabIndex = 304;
            // 
            // Gr4
            // 
            this.Gr4.AutoEllipsis = true;
            this.Gr4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Gr4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr4.FlatAppearance.BorderColor = System.Drawing.SystemColors.Highlight;
            this.Gr4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr4.ForeColor = System.Drawing.Color.PaleTurquoise;
            this.Gr4.Location = new System.Drawing.Point(377, 8);
            this.Gr4.Margin = new System.Windows.Forms.Padding(5);
            this.Gr4.Name = "Gr4";
            this.Gr4.Padding = new System.Windows.Forms.Padding(1);
            this.Gr4.Size = new System.Drawing.Size(110, 50);
            this.Gr4.TabIndex = 292;
            this.Gr4.UseVisualStyleBackColor = false;
            this.Gr4.Visible = false;
            // 
            // Gl
            // 
            this.Gl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Gl.FlatAppearance.BorderColor = System.Drawing.SystemColors.Highlight;
            this.Gl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gl.ForeColor = System.Drawing.Color.White;
            this.Gl.Location = new System.Drawing.Point(9, 8);
            this.Gl.Name = "Gl";
            this.Gl.Size = new System.Drawing.Size(26, 50);
            this.Gl.TabIndex = 300;
            this.Gl.Tag = "<";
            this.Gl.Text = "<";
            this.Gl.UseVisualStyleBackColor = false;
            // 
            // Gr5
            // 
            this.Gr5.AutoEllipsis = true;
            this.Gr5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Gr5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr5.FlatAppearance.BorderColor = System.Drawing.SystemColors.Highlight;
            this.Gr5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr5.ForeColor = System.Drawing.Color.PaleTurquoise;
            this.Gr5.Location = new System.Drawing.Point(490, 8);
            this.Gr5.Margin = new System.Windows.Forms.Padding(5);
            this.Gr5.Name = "Gr5";
            this.Gr5.Padding = new System.Windows.Forms.Padding(1);
            this.Gr5.Size = new System.Drawing.Size(110, 50);
            this.Gr5.TabIndex = 293;
            this.Gr5.UseVisualStyleBackColor = false;
            this.Gr5.Visible = false;
            // 
            // Gr3
            // 
            this.Gr3.AutoEllipsis = true;
            this.Gr3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Gr3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr3.FlatAppearance.BorderColor = System.Drawing.SystemColors.Highlight;
            this.Gr3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr3.ForeColor = System.Drawing.Color.PaleTurquoise;
            this.Gr3.Location = new System.Drawing.Point(264, 8);
            this.Gr3.Margin = new System.Windows.Forms.Padding(5);
            this.Gr3.Name = "Gr3";
            this.Gr3.Padding = new System.Windows.Forms.Padding(1);
            this.Gr3.Size = new System.Drawing.Size(110, 50);
            this.Gr3.TabIndex = 291;
            this.Gr3.UseVisualStyleBackColor = false;
            this.Gr3.Visible = false;
            // 
            // Gr
            // 
            this.Gr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Gr.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr.FlatAppearance.BorderColor = System.Drawing.SystemColors.Highlight;
            this.Gr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr.ForeColor = System.Drawing.Color.White;
            this.Gr.Location = new System.Drawing.Point(604, 8);
            this.Gr.Name = "Gr";
            this.Gr.Size = new System.Drawing.Size(26, 50);
            this.Gr.TabIndex = 299;
            this.Gr.Tag = ">";
            this.Gr.Text = ">";
            this.Gr.UseVisualStyleBackColor = false;
            // 
            // Gr2
            // 
            this.Gr2.AutoEllipsis = true;
            this.Gr2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Gr2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr2.FlatAppearance.BorderColor = System.Drawing.SystemColors.Highlight;
            this.Gr2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr2.ForeColor = System.Drawing.Color.PaleTurquoise;
            this.Gr2.Location = new System.Drawing.Point(151, 8);
            this.Gr2.Margin = new System.Windows.Forms.Padding(5);
            this.Gr2.Name = "Gr2";
            this.Gr2.Padding = new System.Windows.Forms.Padding(1);
            this.Gr2.Size = new System.Drawing.Size(110, 50);
            this.Gr2.TabIndex = 290;
            this.Gr2.Tag = "";
            this.Gr2.UseVisualStyleBackColor = false;
            this.Gr2.Visible = false;
            // 
            // Gr1
            // 
            this.Gr1.AutoEllipsis = true;
            this.Gr1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Gr1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Gr1.FlatAppearance.BorderColor = System.Drawing.SystemColors.Highlight;
            this.Gr1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Gr1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gr1.ForeColor = System.Drawing.Color.PaleTurquoise;
            this.Gr1.Location = new System.Drawing.Point(39, 8);
            this.Gr1.Margin = new System.Windows.Forms.Padding(1);
            this.Gr1.Name = "Gr1";
            this.Gr1.Padding = new System.Windows.Forms.Padding(1);
            this.Gr1.Size = new System.Drawing.Size(110, 50);
            this.Gr1.TabIndex = 289;
            this.Gr1.Tag = "";
            this.Gr1.UseVisualStyleBackColor = false;
            this.Gr1.Visible = false;
            // 
            // Capx
            // 
            this.Capx.BackColor = System.Drawing.Color.White;
            this.Capx.Location = new System.Drawing.Point(28, 83);
            this.Capx.Name = "Capx";
            this.Capx.Size = new System.Drawing.Size(935, 415);
            this.Capx.TabIndex = 2;
            this.Capx.Tag = "*";
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Headx);
            this.Cap.Controls.Add(this.panel6);
            this.Cap.Location = new System.Drawing.Point(25, 20);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(938, 57);
            this.Cap.TabIndex = 597;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic)))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.PowderBlue;
            this.Head.Location = new System.Drawing.Point(3, 3);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(240, 51);
            this.Head.TabIndex = 452;
            this.Head.Tag = "font";
            this.Head.Text = "students";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel6
            // 
            this.panel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel6.Location = new System.Drawing.Point(954, 5);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(32, 24);
            this.panel6.TabIndex = 13;
            // 
            // Pic9
            // 
            this.Pic9.AutoEllipsis = true;
            this.Pic9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Pic9.BackgroundImage")));
            this.Pic9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Pic9.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Pic9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Pic9.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pic9.ForeColor = System.Drawing.Color.White;
            this.Pic9.Location = new System.Drawing.Point(1042, 5);
            this.Pic9.Margin = new System.Windows.Forms.Padding(5);
            this.Pic9.Name = "Pic9";
            this.Pic9.Padding = new System.Windows.Forms.Padding(1);
            this.Pic9.Size = new System.Drawing.Size(105, 60);
            this.Pic9.TabIndex = 297;
            this.Pic9.UseVisualStyleBackColor = true;
            // 
            // students
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.Capx);
            this.Controls.Add(this.Cls);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "students";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "students";
            this.panel4.ResumeLayout(false);
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
