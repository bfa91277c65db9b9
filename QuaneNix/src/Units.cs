/*
 * Creates a new enterprise record from a typed name and a chosen type code, or renames an existing
 * one picked from a list. The constructor fills the type combo with fixed code-and-label Items and
 * then calls LoadUnits, which fills the rename combo from App.GetIds for four of those codes. The
 * two save handlers are independent: Save_Click calls Item.SaveNew, and Savex_Click updates
 * enterprise.descx. Each one closes the form after its database call returns. A rename here
 * changes the descx text that UnitRel looks up by serial.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuaneNix
{
    public class Units : Form
    {
        
        /// <summary>
        /// Each Item gets the same code string for its first two arguments and a label from
        /// Dictionary.GetProgLabell. The add order is the order shown in Ctype, and the selected
        /// Item's code is what Save_Click passes on. LoadUnits runs last, after InitializeComponent
        /// has created Cunit.
        /// </summary>
        public Units()
        {
            InitializeComponent();
            App.Rtl(this);
            Item b = new Item("51", "51", Dictionary.GetProgLabell("prodnotes"));
            Ctype.Items.Add(b);
            b = new Item("52", "52", Dictionary.GetProgLabell("itemnotes"));
            Ctype.Items.Add(b);
            b = new Item("53", "53", Dictionary.GetProgLabell("invoices"));
            Ctype.Items.Add(b);
            b = new Item("54", "54", Dictionary.GetProgLabell("treasury"));
            Ctype.Items.Add(b);
            b = new Item("94", "94", Dictionary.GetProgLabell("monytrans"));
            Ctype.Items.Add(b);
            b = new Item("55", "55", Dictionary.GetProgLabell("marketpos"));
            Ctype.Items.Add(b);
            b = new Item("60", "60", Dictionary.GetProgLabell("cofeepos"));
            Ctype.Items.Add(b);
            b = new Item("56", "56", Dictionary.GetProgLabell("dailyrecord"));
            Ctype.Items.Add(b);
            b = new Item("57", "57", Dictionary.GetProgLabell("orders"));
            Ctype.Items.Add(b);
            b = new Item("58", "58", Dictionary.GetProgLabell("projects"));
            Ctype.Items.Add(b);
            b = new Item("59", "59", Dictionary.GetProgLabell("minv"));
            Ctype.Items.Add(b);
            b = new Item("61", "61", Dictionary.GetProgLabell("startb"));
            Ctype.Items.Add(b);
            b = new Item("62", "62", Dictionary.GetProgLabell("itemadjust"));
            Ctype.Items.Add(b);
            b = new Item("64", "64", Dictionary.GetProgLabell("portfolio"));
            Ctype.Items.Add(b);
            b = new Item("65", "65", Dictionary.GetProgLabell("mnotes"));
            Ctype.Items.Add(b);
            b = new Item("67", "67", Dictionary.GetProgLabell("exproc"));
            Ctype.Items.Add(b);
            b = new Item("68", "68", Dictionary.GetProgLabell("attend"));
            Ctype.Items.Add(b);
            b = new Item("69", "69", Dictionary.GetProgLabell("penality"));
            Ctype.Items.Add(b);
            b = new Item("70", "70", Dictionary.GetProgLabell("loan"));
            Ctype.Items.Add(b);
            b = new Item("71", "71", Dictionary.GetProgLabell("fabrics"));
            Ctype.Items.Add(b);
            b = new Item("72", "72", Dictionary.GetProgLabell("contracts"));
            Ctype.Items.Add(b);
            b = new Item("73", "73", Dictionary.GetProgLabell("freight"));
            Ctype.Items.Add(b);
            b = new Item("74", "74", Dictionary.GetProgLabell("lc"));
            Ctype.Items.Add(b);
            b = new Item("75", "75", Dictionary.GetProgLabell("transfere"));
            Ctype.Items.Add(b);
            b = new Item("76", "76", Dictionary.GetProgLabell("vacations"));
            Ctype.Items.Add(b);
            b = new Item("77", "77", Dictionary.GetProgLabell("bonus"));
            Ctype.Items.Add(b);
            b = new Item("79", "79", Dictionary.GetProgLabell("carmove"));
            Ctype.Items.Add(b);
            b = new Item("80", "80", Dictionary.GetProgLabell("overtime"));
            Ctype.Items.Add(b);
            b = new Item("81", "81", Dictionary.GetProgLabell("rent"));
            Ctype.Items.Add(b);
            b = new Item("82", "82", Dictionary.GetProgLabell("dwork"));
            Ctype.Items.Add(b);
            b = new Item("83", "83", Dictionary.GetProgLabell("lc"));
            Ctype.Items.Add(b);
            b = new Item("84", "84", Dictionary.GetProgLabell("expur"));
            Ctype.Items.Add(b);
            b = new Item("85", "85", Dictionary.GetProgLabell("rexpur"));
            Ctype.Items.Add(b);
            b = new Item("86", "86", Dictionary.GetProgLabell("expire"));
            Ctype.Items.Add(b);
            b = new Item("87", "87", Dictionary.GetProgLabell("forecost"));
            Ctype.Items.Add(b);
            b = new Item("88", "88", Dictionary.GetProgLabell("toursfiles"));
            Ctype.Items.Add(b);
            b = new Item("89", "89", Dictionary.GetProgLabell("toursservices"));
            Ctype.Items.Add(b);
            b = new Item("90", "90", Dictionary.GetProgLabell("toursmove"));
            Ctype.Items.Add(b);
            b = new Item("91", "91", Dictionary.GetProgLabell("deposits"));
            Ctype.Items.Add(b);
            b = new Item("92", "92", Dictionary.GetProgLabell("debcrd"));
            Ctype.Items.Add(b);
            b = new Item("93", "93", Dictionary.GetProgLabell("toursinv"));
            Ctype.Items.Add(b);
            b = new Item("95", "95", Dictionary.GetProgLabell("enproc"));
            Ctype.Items.Add(b);
            LoadUnits();
        }

        /// <summary>
        /// Clearing first keeps a repeated call from listing entries twice. Entries are appended in
        /// a fixed code order (53, 54, 55, then 60), so all entries for one code stay together; a
        /// code with an empty result adds nothing.
        /// </summary>
        private void LoadUnits()
        {
            Cunit.Items.Clear();
            List<Item> d = App.GetIds("53");
            for (int i = 0; i < d.Count; i++)
            {
                Cunit.Items.Add(d[i]);
            }
            d = App.GetIds("54");
            for (int i = 0; i < d.Count; i++)
            {
                Cunit.Items.Add(d[i]);
            }
            d = App.GetIds("55");
            for (int i = 0; i < d.Count; i++)
            {
                Cunit.Items.Add(d[i]);
            }
            d = App.GetIds("60");
            for (int i = 0; i < d.Count; i++)
            {
                Cunit.Items.Add(d[i]);
            }
        }

        /// <summary>
        /// The non-short-circuit &amp; evaluates both checks, and the save runs only when the name
        /// box is non-empty and a type is selected. The selected type code comes from
        /// DataBase.GetComboSelection and is passed with the name to Item.SaveNew for the
        /// enterprise table.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            string msg = "";
            if (Description.Text != "" & Ctype.SelectedIndex != -1)
            {
                Item.SaveNew("0002", Description.Text, DataBase.GetComboSelection(Ctype), "", "enterprise", App.DataName);
                // The message is Arabic when App.Lang is 0 and English for any other value; every
                // message in this form follows the same pattern.
                msg = "تم الحفظ";
                if (App.Lang != 0) msg = "Done";
                MessageBox.Show(msg);
                // Close runs before the cursor reset below, which still executes and restores the
                // default cursor.
                Close();
            }
            else
            {
                msg = "يجب إدخال الإسم والنوع";
                if (App.Lang != 0) msg = "Name and Type Should Be Defined";
                MessageBox.Show(msg);
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Renames the unit selected in Cunit by updating its descx directly. It needs both a
        /// selection and a non-empty new name, and it does not reload Cunit because the form closes
        /// on success.
        /// </summary>
        private void Savex_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            string msg = "";
            if (Ndesc.Text != "" & Cunit.SelectedIndex != -1)
            {
                // Single quotes are doubled so the name stays one SQL string literal; for example,
                // Men's is written as 'Men''s'.
                DataAccess.Exec("update enterprise set descx='" + Ndesc.Text.Replace("'", "''") + "' where serial=" + DataBase.GetComboSelection(Cunit), App.DataName);
                msg = "تم تعديل";
                if (App.Lang != 0) msg = "Done";
                MessageBox.Show(msg);
                Close();
            }
            else
            {
                msg = "يجب إختيار الوحدة وإدخال الإسم الجديد";
                if (App.Lang != 0) msg = "Choose Unit and Write New Name";
                MessageBox.Show(msg);
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Components in the designer container are released only on an explicit Dispose, before
        /// the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds two white panels under the Cap header. panel1 holds the create fields
        /// (Description, Ctype, Save), and panel2 holds the rename fields (Cunit, Ndesc, Savex).
        /// Each button's Click is wired to its handler here.
        /// </summary>
        private void InitializeComponent()
        {
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Savex = new System.Windows.Forms.Button();
            this.Cunit = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.Ndesc = new System.Windows.Forms.TextBox();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Headx = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Save = new System.Windows.Forms.Button();
            this.Ctype = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Description = new System.Windows.Forms.TextBox();
            this.Cap.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.LightGray;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(27, 22);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(426, 52);
            this.Cap.TabIndex = 0;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.Maroon;
            this.Head.Location = new System.Drawing.Point(31, 12);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(127, 22);
            this.Head.TabIndex = 286;
            this.Head.Tag = "تعريف الوحدات";
            this.Head.Text = "units";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Maroon;
            this.label7.Location = new System.Drawing.Point(20, 3);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(159, 22);
            this.label7.TabIndex = 288;
            this.label7.Tag = "تعديل إسم وحدات";
            this.label7.Text = "rename";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.Savex);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.Cunit);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.Ndesc);
            this.panel2.Location = new System.Drawing.Point(27, 214);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(426, 143);
            this.panel2.TabIndex = 287;
            // 
            // Savex
            // 
            this.Savex.BackColor = System.Drawing.Color.DimGray;
            this.Savex.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Savex.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Savex.FlatAppearance.BorderSize = 0;
            this.Savex.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Savex.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Savex.ForeColor = System.Drawing.Color.White;
            this.Savex.Location = new System.Drawing.Point(327, 65);
            this.Savex.Name = "Savex";
            this.Savex.Size = new System.Drawing.Size(83, 50);
            this.Savex.TabIndex = 575;
            this.Savex.Tag = "حغظ";
            this.Savex.Text = "save";
            this.Savex.UseVisualStyleBackColor = false;
            this.Savex.Click += new System.EventHandler(this.Savex_Click);
            // 
            // Cunit
            // 
            this.Cunit.FormattingEnabled = true;
            this.Cunit.Location = new System.Drawing.Point(113, 63);
            this.Cunit.Name = "Cunit";
            this.Cunit.Size = new System.Drawing.Size(200, 21);
            this.Cunit.TabIndex = 574;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(10, 67);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(97, 16);
            this.label5.TabIndex = 573;
            this.label5.Tag = "إسم الوحدة";
            this.label5.Text = "name";
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(10, 97);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(97, 16);
            this.label6.TabIndex = 571;
            this.label6.Tag = "الإسم الجديد";
            this.label6.Text = "newname";
            // 
            // Ndesc
            // 
            this.Ndesc.Location = new System.Drawing.Point(113, 94);
            this.Ndesc.Name = "Ndesc";
            this.Ndesc.Size = new System.Drawing.Size(200, 20);
            this.Ndesc.TabIndex = 572;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(459, 9);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(37, 26);
            this.Cls.TabIndex = 286;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Headx
            // 
            this.Headx.BackColor = System.Drawing.Color.Transparent;
            this.Headx.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Headx.ForeColor = System.Drawing.Color.Maroon;
            this.Headx.Location = new System.Drawing.Point(18, 1);
            this.Headx.Name = "Headx";
            this.Headx.Size = new System.Drawing.Size(127, 22);
            this.Headx.TabIndex = 285;
            this.Headx.Tag = "تعريف الوحدات";
            this.Headx.Text = "definition";
            this.Headx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.Save);
            this.panel1.Controls.Add(this.Ctype);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.Headx);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.Description);
            this.panel1.Location = new System.Drawing.Point(27, 80);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(426, 129);
            this.panel1.TabIndex = 0;
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.DimGray;
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(327, 64);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 51);
            this.Save.TabIndex = 575;
            this.Save.Tag = "حغظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Ctype
            // 
            this.Ctype.FormattingEnabled = true;
            this.Ctype.Location = new System.Drawing.Point(121, 94);
            this.Ctype.Name = "Ctype";
            this.Ctype.Size = new System.Drawing.Size(200, 21);
            this.Ctype.TabIndex = 574;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(18, 97);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 16);
            this.label3.TabIndex = 573;
            this.label3.Tag = "النوع";
            this.label3.Text = "type";
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(18, 67);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 16);
            this.label4.TabIndex = 571;
            this.label4.Tag = "الإسم";
            this.label4.Text = "name";
            // 
            // Description
            // 
            this.Description.Location = new System.Drawing.Point(121, 65);
            this.Description.Name = "Description";
            this.Description.Size = new System.Drawing.Size(200, 20);
            this.Description.TabIndex = 572;
            // 
            // Units
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(500, 400);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Units";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Units";
            this.Cap.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        
        private Panel Cap;
        private Panel panel1;
        /// <summary>
        /// Holds the fixed type Items added in the constructor.
        /// </summary>
        private ComboBox Ctype;
        private Label label3;
        private Label label4;
        private TextBox Description;
        private LinkLabel Cls;
        public Label Headx;
        private Button Save;
        public Label label7;
        private Panel panel2;
        private Button Savex;
        /// <summary>
        /// Holds the entries loaded by LoadUnits; its selection supplies the serial used in the
        /// rename update.
        /// </summary>
        private ComboBox Cunit;
        private Label label5;
        private Label label6;
        private TextBox Ndesc;
        private IContainer components = null;
        public Label Head;
    }
}
