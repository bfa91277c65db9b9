/*
 * Shows a borderless form for browsing and editing hotel records, with a sorted list of hotels on
 * one side and edit fields on the other. The constructor builds the controls, applies
 * right-to-left layout through QuaneNix.App.Rtl and fills the list from the hotels table. Choosing
 * a list entry loads that record into the fields through GetRec, keyed by its serial. Save writes
 * the fields back through Hotel.Save, calls QuaneNix.App.UpdateAcc and reloads the list. The
 * Serial label holds the current record's serial; Clear empties it, so the next save sends an
 * empty serial.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuaneNix;
using System.Drawing.Printing;



namespace Simple12
{
    public class Hotels : Form
    {
        private Button Save;
        private Button New;
        private Panel Cap;
        private Label Head;
        private Button Delete;
        private Button Search;
        private ComboBox listBox1;
        private TextBox Discount;
        private Label label5;
        private LinkLabel Cls;
        private Label label3;
        private TextBox Descx;
        private Label label2;
        private Label label4;
        private TextBox Phone;
        private TextBox Ref;
        private Panel panel1;
        private Label label6;
        private TextBox edouble;
        private Label label1;
        private TextBox esingle;
        private Label label7;
        private Panel panel2;
        private Label label8;
        private Label label9;
        private TextBox ndouble;
        private Label label10;
        private TextBox nsingle;
        private Label Serial;

        private IContainer components = null;

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base form
        /// release its own controls.
        /// </summary>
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
            this.Save = new Button();
            this.New = new Button();
            this.Cap = new Panel();
            this.Head = new Label();
            this.Delete = new Button();
            this.Search = new Button();
            this.listBox1 = new ComboBox();
            this.Discount = new TextBox();
            this.label5 = new Label();
            this.Cls = new LinkLabel();
            this.label3 = new Label();
            this.Descx = new TextBox();
            this.label2 = new Label();
            this.label4 = new Label();
            this.Phone = new TextBox();
            this.Ref = new TextBox();
            this.panel1 = new Panel();
            this.label7 = new Label();
            this.label6 = new Label();
            this.edouble = new TextBox();
            this.label1 = new Label();
            this.esingle = new TextBox();
            this.panel2 = new Panel();
            this.label8 = new Label();
            this.label9 = new Label();
            this.ndouble = new TextBox();
            this.label10 = new Label();
            this.nsingle = new TextBox();
            this.Serial = new Label();
            this.Cap.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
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
            this.Save.Location = new Point(672, 4);
            this.Save.Name = "Save";
            this.Save.Size = new Size(83, 46);
            this.Save.TabIndex = 592;
            this.Save.Tag = "حغظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new EventHandler(this.Save_Click);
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
            this.New.Location = new Point(585, 4);
            this.New.Name = "New";
            this.New.Size = new Size(83, 46);
            this.New.TabIndex = 593;
            this.New.Tag = "جديد";
            this.New.Text = "new";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new EventHandler(this.New_Click);
            // 
            // Cap
            // 
            this.Cap.BackColor = Color.FromArgb(0, 113, 197);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Delete);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Controls.Add(this.New);
            this.Cap.Controls.Add(this.Search);
            this.Cap.Location = new Point(21, 28);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(932, 54);
            this.Cap.TabIndex = 618;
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
            this.Head.Text = "hotels";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Delete
            // 
            this.Delete.BackColor = Color.FromArgb(3, 94, 162);
            this.Delete.BackgroundImageLayout = ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Delete.FlatAppearance.BorderSize = 0;
            this.Delete.FlatStyle = FlatStyle.Flat;
            this.Delete.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Delete.ForeColor = Color.White;
            this.Delete.Location = new Point(844, 4);
            this.Delete.Name = "Delete";
            this.Delete.Size = new Size(83, 46);
            this.Delete.TabIndex = 594;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "delete";
            this.Delete.UseVisualStyleBackColor = false;
            // 
            // Search
            // 
            this.Search.BackColor = Color.FromArgb(3, 94, 162);
            this.Search.BackgroundImageLayout = ImageLayout.Stretch;
            this.Search.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Search.FlatAppearance.BorderSize = 0;
            this.Search.FlatStyle = FlatStyle.Flat;
            this.Search.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Search.ForeColor = Color.White;
            this.Search.Location = new Point(758, 4);
            this.Search.Name = "Search";
            this.Search.Size = new Size(83, 46);
            this.Search.TabIndex = 595;
            this.Search.Tag = "بحث";
            this.Search.Text = "search";
            this.Search.UseVisualStyleBackColor = false;
            // 
            // listBox1
            // 
            this.listBox1.BackColor = Color.White;
            this.listBox1.DropDownStyle = ComboBoxStyle.Simple;
            this.listBox1.FlatStyle = FlatStyle.Flat;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new Point(598, 139);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new Size(355, 424);
            this.listBox1.Sorted = true;
            this.listBox1.TabIndex = 616;
            this.listBox1.SelectedIndexChanged += new EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // Discount
            // 
            this.Discount.Location = new Point(171, 192);
            this.Discount.Name = "Discount";
            this.Discount.Size = new Size(93, 20);
            this.Discount.TabIndex = 615;
            // 
            // label5
            // 
            this.label5.ForeColor = Color.Navy;
            this.label5.Location = new Point(47, 221);
            this.label5.Name = "label5";
            this.label5.Size = new Size(100, 16);
            this.label5.TabIndex = 614;
            this.label5.Tag = "تليفون";
            this.label5.Text = "phone";
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.Maroon;
            this.Cls.Location = new Point(953, 6);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(40, 33);
            this.Cls.TabIndex = 617;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.ForeColor = Color.Navy;
            this.label3.Location = new Point(47, 195);
            this.label3.Name = "label3";
            this.label3.Size = new Size(100, 16);
            this.label3.TabIndex = 612;
            this.label3.Tag = "الخصم";
            this.label3.Text = "discount";
            // 
            // Descx
            // 
            this.Descx.Location = new Point(171, 165);
            this.Descx.Name = "Descx";
            this.Descx.Size = new Size(234, 20);
            this.Descx.TabIndex = 608;
            // 
            // label2
            // 
            this.label2.ForeColor = Color.Navy;
            this.label2.Location = new Point(47, 168);
            this.label2.Name = "label2";
            this.label2.Size = new Size(100, 16);
            this.label2.TabIndex = 610;
            this.label2.Tag = "الإسم";
            this.label2.Text = "name";
            // 
            // label4
            // 
            this.label4.ForeColor = Color.Navy;
            this.label4.Location = new Point(47, 142);
            this.label4.Name = "label4";
            this.label4.Size = new Size(100, 16);
            this.label4.TabIndex = 609;
            this.label4.Tag = "الكود";
            this.label4.Text = "code";
            // 
            // Phone
            // 
            this.Phone.Location = new Point(171, 218);
            this.Phone.Name = "Phone";
            this.Phone.Size = new Size(234, 20);
            this.Phone.TabIndex = 613;
            // 
            // Ref
            // 
            this.Ref.Location = new Point(171, 139);
            this.Ref.Name = "Ref";
            this.Ref.Size = new Size(93, 20);
            this.Ref.TabIndex = 611;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.edouble);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.esingle);
            this.panel1.Location = new Point(47, 256);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(481, 64);
            this.panel1.TabIndex = 619;
            this.panel1.Visible = false;
            // 
            // label7
            // 
            this.label7.BorderStyle = BorderStyle.FixedSingle;
            this.label7.ForeColor = Color.Navy;
            this.label7.Location = new Point(6, 6);
            this.label7.Name = "label7";
            this.label7.Size = new Size(100, 16);
            this.label7.TabIndex = 616;
            this.label7.Tag = "";
            this.label7.Text = "egyptian";
            // 
            // label6
            // 
            this.label6.ForeColor = Color.Navy;
            this.label6.Location = new Point(248, 40);
            this.label6.Name = "label6";
            this.label6.Size = new Size(100, 16);
            this.label6.TabIndex = 614;
            this.label6.Tag = "";
            this.label6.Text = "double";
            // 
            // edouble
            // 
            this.edouble.Location = new Point(372, 37);
            this.edouble.Name = "edouble";
            this.edouble.Size = new Size(93, 20);
            this.edouble.TabIndex = 615;
            // 
            // label1
            // 
            this.label1.ForeColor = Color.Navy;
            this.label1.Location = new Point(14, 41);
            this.label1.Name = "label1";
            this.label1.Size = new Size(100, 16);
            this.label1.TabIndex = 612;
            this.label1.Tag = "";
            this.label1.Text = "single";
            // 
            // esingle
            // 
            this.esingle.Location = new Point(138, 38);
            this.esingle.Name = "esingle";
            this.esingle.Size = new Size(93, 20);
            this.esingle.TabIndex = 613;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.ndouble);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.nsingle);
            this.panel2.Location = new Point(47, 329);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(481, 64);
            this.panel2.TabIndex = 620;
            this.panel2.Visible = false;
            // 
            // label8
            // 
            this.label8.BorderStyle = BorderStyle.FixedSingle;
            this.label8.ForeColor = Color.Navy;
            this.label8.Location = new Point(6, 6);
            this.label8.Name = "label8";
            this.label8.Size = new Size(100, 16);
            this.label8.TabIndex = 616;
            this.label8.Tag = "";
            this.label8.Text = "nonegyptian";
            // 
            // label9
            // 
            this.label9.ForeColor = Color.Navy;
            this.label9.Location = new Point(248, 40);
            this.label9.Name = "label9";
            this.label9.Size = new Size(100, 16);
            this.label9.TabIndex = 614;
            this.label9.Tag = "";
            this.label9.Text = "double";
            // 
            // ndouble
            // 
            this.ndouble.Location = new Point(372, 37);
            this.ndouble.Name = "ndouble";
            this.ndouble.Size = new Size(93, 20);
            this.ndouble.TabIndex = 615;
            // 
            // label10
            // 
            this.label10.ForeColor = Color.Navy;
            this.label10.Location = new Point(14, 41);
            this.label10.Name = "label10";
            this.label10.Size = new Size(100, 16);
            this.label10.TabIndex = 612;
            this.label10.Tag = "";
            this.label10.Text = "single";
            // 
            // nsingle
            // 
            this.nsingle.Location = new Point(138, 38);
            this.nsingle.Name = "nsingle";
            this.nsingle.Size = new Size(93, 20);
            this.nsingle.TabIndex = 613;
            // 
            // Serial
            // 
            this.Serial.ForeColor = Color.Navy;
            this.Serial.Location = new Point(305, 139);
            this.Serial.Name = "Serial";
            this.Serial.Size = new Size(100, 16);
            this.Serial.TabIndex = 621;
            this.Serial.Tag = "";
            // 
            // Hotels
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1000, 600);
            this.Controls.Add(this.Serial);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.Discount);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Descx);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Phone);
            this.Controls.Add(this.Ref);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Hotels";
            this.Text = "Hotels";
            this.Cap.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public Hotels()
        {
            this.InitializeComponent();
            QuaneNix.App.Rtl(this);
            this.LoadAuth();
        }
        /// <summary>
        /// Rebuilds the list from scratch on each call, so saved changes appear after Save.
        /// </summary>
        private void LoadAuth()
        {
            this.listBox1.Items.Clear();

            List<List<string>> conf = DataAccess.ExecQuary("select serial,descx from hotels", QuaneNix.App.AlDataName);

            // Starts at index 1, so the first row returned by ExecQuary is never added.
            for (int i = 1; i < conf.Count; i++)
            {
                // Passes the serial as both of the first two arguments and the description as the
                // third.
                Item item = new Item(conf[i][0], conf[i][0], conf[i][1]);

                this.listBox1.Items.Add(item);
            }
        }
        private void Clear()
        {
            Ref.Text = "";
            Descx.Text = "";
            Discount.Text = "";
            Phone.Text = "";
            // Moves focus to the name field so typing can start at once on a new record.
            Descx.Focus();
            esingle.Text = "";
            edouble.Text = "";
            nsingle.Text = "";
            ndouble.Text = "";
            Serial.Text = "";


        }
        public void GetRec(string rf)
        {
            this.Cursor = Cursors.WaitCursor;
            // Clears first, so no value from the previously shown record survives the load.
            this.Clear();
            Hotel mar = new Hotel(rf);
            Ref.Text = mar.Ref;
            Serial.Text = mar.Serial;
            Descx.Text = mar.Descx;
            Discount.Text = mar.Discount;
            Phone.Text = mar.phone;
            esingle.Text = mar.Esingle;
            edouble.Text = mar.Edouble;
            nsingle.Text = mar.Nsingle;
            ndouble.Text = mar.Ndouble;

            this.Cursor = Cursors.Default;
        }

        private void New_Click(object sender, EventArgs e)
        {
            this.Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;


                // Blank rate fields are saved as "0" and written back to the boxes.
                if (esingle.Text == "") esingle.Text = "0";
                if (edouble.Text == "") edouble.Text = "0";
                if (nsingle.Text == "") nsingle.Text = "0";
                if (ndouble.Text == "") ndouble.Text = "0";

                Hotel mar = new Hotel();
                mar.Ref = Ref.Text;
                mar.Descx = Descx.Text;
                // A blank discount is not assigned, so the Hotel object keeps whatever value it
                // started with.
                if (Discount.Text != "") mar.Discount = Discount.Text;
                mar.phone = Phone.Text;

                mar.Esingle = esingle.Text;
                mar.Edouble = edouble.Text;
                mar.Nsingle = nsingle.Text;
                mar.Ndouble = ndouble.Text;

                mar.Serial = Serial.Text;

                // The serial returned by Save replaces the label, so later saves target this
                // record.
                Serial.Text = mar.Save();
                Ref.Text = mar.Ref;

                QuaneNix.App.UpdateAcc("35", Serial.Text, Ref.Text, Descx.Text);
                this.LoadAuth();
                this.Cursor = Cursors.Default;

        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

            Item item = (Item)this.listBox1.SelectedItem;
            // Loads by the serial stored in the selected Item.
            this.GetRec(item.Serial);
        }

       


    }
}
