/*
 * Dialog that creates one land-plan part. Save_Click registers a type-201 item through
 * Item.SaveNew, inserts a part row under the serial that call returns, then closes the dialog.
 * Size and price pass through Num, typed is always 0, and edate is today's date in App.DateFormat.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// Adds a part of the land plan (part: serial, descx, sized, typed, edate, price, color); the
    /// colour is kept as a packed ARGB number, the form the plan screens read it in.
    /// </summary>
    public class partd : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private Label label1;
        private TextBox Descx;
        private Label label2;
        private TextBox Sized;
        private Label label3;
        private TextBox Price;
        private Button Colour;
        private Button Save;

        public partd()
        {
            InitializeComponent();
            App.Rtl(this);
            // Clears any designer image so the chosen colour shows; DimGray is what gets saved if
            // no colour is picked.
            Colour.BackgroundImage = null;
            Colour.BackColor = Color.DimGray;
        }

        /// <summary>
        /// Parses in the current culture and writes the value back invariantly, so under a
        /// comma-decimal culture "2,5" goes into SQL as 2.5; empty or unparsable text gives "0".
        /// </summary>
        static string Num(string s)
        {
            double d;
            if (double.TryParse(s, out d)) return d.ToString(CultureInfo.InvariantCulture);
            return "0";
        }

        private void Colour_Click(object sender, EventArgs e)
        {
            ColorDialog cd = new ColorDialog();
            cd.Color = Colour.BackColor;
            // Cancelling the dialog keeps the previous colour.
            if (cd.ShowDialog() == DialogResult.OK) Colour.BackColor = cd.Color;
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // Only the name is required; an empty size or price is stored as 0.
            if (Descx.Text == "")
            {
                MessageBox.Show("Complete Data");
                return;
            }
            // A part is also a type-201 record (the farm screens list parts by it, partobj files objects under its
            // code), under the same serial.
            string serial = Item.SaveNew(DataItem.GetTypeCode("201"), Descx.Text, "201", "", "enterprise", App.DataName);
            // The serial goes in unquoted, exactly as SaveNew returned it, and the name has its
            // quotes doubled for the SQL literal.
            DataAccess.Exec("insert into part(serial,descx,sized,typed,edate,price,color) values(" + serial + ",'" + Descx.Text.Replace("'", "''") + "',"
                + Num(Sized.Text) + ",0,'" + DateTime.Now.ToString(App.DateFormat) + "'," + Num(Price.Text) + "," + Colour.BackColor.ToArgb() + ")", App.DataName);
            // The dialog closes only after both writes; the early return above leaves it open.
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.Descx = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Sized = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Price = new System.Windows.Forms.TextBox();
            this.Colour = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.DarkGray;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(12, 12);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(360, 52);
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
            this.Head.Text = "new";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(378, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(30, 26);
            this.Cls.TabIndex = 1;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 80);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 20);
            this.label1.TabIndex = 2;
            this.label1.Text = "name";
            // 
            // Descx
            // 
            this.Descx.Location = new System.Drawing.Point(98, 80);
            this.Descx.Name = "Descx";
            this.Descx.Size = new System.Drawing.Size(274, 20);
            this.Descx.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 110);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 20);
            this.label2.TabIndex = 4;
            this.label2.Text = "size";
            // 
            // Sized
            // 
            this.Sized.Location = new System.Drawing.Point(98, 110);
            this.Sized.Name = "Sized";
            this.Sized.Size = new System.Drawing.Size(90, 20);
            this.Sized.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 140);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 20);
            this.label3.TabIndex = 6;
            this.label3.Text = "price";
            // 
            // Price
            // 
            this.Price.Location = new System.Drawing.Point(98, 140);
            this.Price.Name = "Price";
            this.Price.Size = new System.Drawing.Size(90, 20);
            this.Price.TabIndex = 7;
            // 
            // Colour
            // 
            this.Colour.BackColor = System.Drawing.Color.DimGray;
            this.Colour.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Colour.Location = new System.Drawing.Point(98, 170);
            this.Colour.Name = "Colour";
            this.Colour.Size = new System.Drawing.Size(90, 30);
            this.Colour.TabIndex = 8;
            this.Colour.UseVisualStyleBackColor = false;
            this.Colour.Click += new System.EventHandler(this.Colour_Click);
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.DimGray;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(289, 210);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 9;
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // partd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(414, 270);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.Colour);
            this.Controls.Add(this.Price);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Sized);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Descx);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "partd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "partd";
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
