/*
 * Lists the rows of the confitems table in a checked list, lets the user edit one row or add a new
 * one through two text boxes, and collects the checked rows into the shared QuaneNix.App.Choices
 * list. LoadAll fills the list. Selecting an entry copies its fields into the boxes and stores its
 * serial in Descx.Tag. Save reads that Tag to choose between an update and an insert, then reloads
 * the list. Go appends the checked entries to Choices and closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Simple12
{
    public class ConfItems : Form
    {
        private CheckedListBox List1;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private Label label2;
        private Label label4;
        private TextBox Descx;
        private TextBox Price;
        private Panel panel1;
        private Button Go;
        private Button Save;
        private Button New;
        private IContainer components = null;

        public ConfItems()
        {
            InitializeComponent();
            QuaneNix.App.Rtl(this);

            LoadAll();
            this.List1.SelectedIndexChanged += new EventHandler(change);

            // Choices is reset each time the screen opens; Go only appends to it.
            QuaneNix.App.Choices = new List<QuaneNix.Item>();
        }
        private void change(object sender, EventArgs e)
        {
            
            // SelectedItem is null when nothing is selected; in that case the boxes and Tag keep
            // their current values.
            if (this.List1.SelectedItem != null) { 
                QuaneNix.Item x = (QuaneNix.Item)this.List1.SelectedItem;

                // A non-null Tag makes Save update this row instead of inserting a new one.
                this.Descx.Tag = x.Serial;
                this.Descx.Text = x.Descx;
                this.Price.Text = x.Ref;
            }
        }
        private void LoadAll()
        {

            this.List1.Items.Clear();

            // Columns are read by position: 0 is serx, 1 is descx and 2 is price. Row 0 of the
            // result is never listed because the loop starts at 1.
            List<List<string>> conf = QuaneNix.DataAccess.ExecQuary("select serx,descx,price from confitems", QuaneNix.App.AlDataName);

            // Price goes in the second slot, which change() reads back as x.Ref.
            for (int i = 1; i < conf.Count; i++) this.List1.Items.Add(new QuaneNix.Item(conf[i][0], conf[i][2], conf[i][1]));

        }

        private void Save_Click(object sender, EventArgs e)
        {
            decimal price;

            // Invariant culture with NumberStyles.Number accepts "1,250.5" as 1250.5. A comma is
            // never read as a decimal point.
            if (this.Descx.Text != "" & this.Price.Text != "" & decimal.TryParse(this.Price.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out price))
            {
                // Single quotes are doubled for the SQL literal, so "Nile's" is stored as
                // "Nile's".
                string descx = this.Descx.Text.Replace("'", "''");
                // The price is formatted invariantly so the SQL text always uses a dot, e.g.
                // 1250.5.
                string priceText = price.ToString(CultureInfo.InvariantCulture);

                // Tag holds the Serial copied in change(), and its text goes into the where clause
                // unquoted.
                if (this.Descx.Tag != null) QuaneNix.DataAccess.Exec("update confitems set descx='" + descx + "',price=" + priceText + " where serx=" + Descx.Tag.ToString(), QuaneNix.App.AlDataName);
                else QuaneNix.DataAccess.Exec("insert into confitems(descx,price) values('" + descx + "'," + priceText + ")", QuaneNix.App.AlDataName);



                // Clearing Tag makes the next Save an insert.
                this.Descx.Text = ""; this.Price.Text = "";this.Descx.Tag = null;

                // Reloading rebuilds the list from the table, so the edited or new row shows and
                // the earlier selection is gone.
                this.LoadAll();
            }
            else MessageBox.Show("Complete Data");

        }

        private void New_Click(object sender, EventArgs e)
        {
            // This is the same reset Save performs, so the next Save inserts a new row.
            this.Descx.Text = ""; this.Price.Text = ""; this.Descx.Tag = null;
        }

        private void Go_Click(object sender, EventArgs e)
        {
            // Checked items are added in list order, after any already in Choices.
            for (int i = 0; i < List1.CheckedItems.Count; i++)
            {
                // The cast holds because LoadAll is the only code that adds entries, and each one
                // is an Item.
                QuaneNix.App.Choices.Add((QuaneNix.Item)this.List1.CheckedItems[i]);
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

        /// <summary>
        /// Layout is suspended while controls are placed and nested in Cap and panel1, then resumed
        /// once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.List1 = new CheckedListBox();
            this.Cap = new Panel();
            this.Go = new Button();
            this.Head = new Label();
            this.Cls = new LinkLabel();
            this.label2 = new Label();
            this.label4 = new Label();
            this.Descx = new TextBox();
            this.Price = new TextBox();
            this.panel1 = new Panel();
            this.New = new Button();
            this.Save = new Button();
            this.Cap.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // List1
            // 
            this.List1.FormattingEnabled = true;
            this.List1.Location = new Point(28, 82);
            this.List1.Name = "List1";
            this.List1.Size = new Size(409, 259);
            this.List1.TabIndex = 0;
            // 
            // Cap
            // 
            this.Cap.BackColor = Color.FromArgb(0, 113, 197);
            this.Cap.Controls.Add(this.Go);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new Point(25, 20);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(413, 54);
            this.Cap.TabIndex = 640;
            // 
            // Go
            // 
            this.Go.BackColor = Color.FromArgb(3, 94, 162);
            this.Go.BackgroundImageLayout = ImageLayout.Stretch;
            this.Go.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Go.FlatAppearance.BorderSize = 0;
            this.Go.FlatStyle = FlatStyle.Flat;
            this.Go.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Go.ForeColor = Color.White;
            this.Go.Location = new Point(323, 6);
            this.Go.Name = "Go";
            this.Go.Size = new Size(80, 40);
            this.Go.TabIndex = 704;
            this.Go.Tag = "";
            this.Go.Text = "ok";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new EventHandler(this.Go_Click);
            // 
            // Head
            // 
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 15.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = Color.PowderBlue;
            this.Head.Location = new Point(3, 1);
            this.Head.Name = "Head";
            this.Head.Size = new Size(240, 51);
            this.Head.TabIndex = 449;
            this.Head.Tag = "font";
            this.Head.Text = "items";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.ForeColor = Color.Maroon;
            this.Cls.LinkColor = Color.Maroon;
            this.Cls.Location = new Point(442, 6);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(31, 28);
            this.Cls.TabIndex = 641;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.ForeColor = Color.Navy;
            this.label2.Location = new Point(12, 10);
            this.label2.Name = "label2";
            this.label2.Size = new Size(108, 16);
            this.label2.TabIndex = 644;
            this.label2.Tag = "الإسم";
            this.label2.Text = "name";
            // 
            // label4
            // 
            this.label4.ForeColor = Color.Navy;
            this.label4.Location = new Point(12, 37);
            this.label4.Name = "label4";
            this.label4.Size = new Size(108, 16);
            this.label4.TabIndex = 643;
            this.label4.Tag = "الكود";
            this.label4.Text = "Price";
            // 
            // Descx
            // 
            this.Descx.Location = new Point(128, 8);
            this.Descx.Name = "Descx";
            this.Descx.Size = new Size(266, 20);
            this.Descx.TabIndex = 642;
            // 
            // Price
            // 
            this.Price.Location = new Point(128, 35);
            this.Price.Name = "Price";
            this.Price.Size = new Size(93, 20);
            this.Price.TabIndex = 645;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.WhiteSmoke;
            this.panel1.Controls.Add(this.New);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.Save);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.Descx);
            this.panel1.Controls.Add(this.Price);
            this.panel1.Location = new Point(31, 346);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(406, 76);
            this.panel1.TabIndex = 646;
            // 
            // New
            // 
            this.New.BackColor = Color.FromArgb(3, 94, 162);
            this.New.BackgroundImageLayout = ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.New.FlatAppearance.BorderSize = 0;
            this.New.FlatStyle = FlatStyle.Flat;
            this.New.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.New.ForeColor = Color.White;
            this.New.Location = new Point(245, 31);
            this.New.Name = "New";
            this.New.Size = new Size(72, 38);
            this.New.TabIndex = 705;
            this.New.Tag = "";
            this.New.Text = "new";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new EventHandler(this.New_Click);
            // 
            // Save
            // 
            this.Save.BackColor = Color.FromArgb(3, 94, 162);
            this.Save.BackgroundImageLayout = ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = FlatStyle.Flat;
            this.Save.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = Color.White;
            this.Save.Location = new Point(321, 32);
            this.Save.Name = "Save";
            this.Save.Size = new Size(72, 36);
            this.Save.TabIndex = 703;
            this.Save.Tag = "حغظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new EventHandler(this.Save_Click);
            // 
            // ConfItems
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(482, 450);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.List1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "ConfItems";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ConfItems";
            this.Cap.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
