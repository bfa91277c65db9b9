/*
 * Builds the form's controls: a header panel with four buttons, the record list, and the field
 * boxes. The Delete, Save and New clicks and the list selection are wired here, but Search and Cls
 * get no handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    public partial class Clientd : Form
    {
        #region Desinger
        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            Serial = new Label();
            Cap = new Panel();
            Head = new Label();
            Delete = new Button();
            Save = new Button();
            New = new Button();
            Search = new Button();
            Cls = new LinkLabel();
            listBox1 = new ComboBox();
            Discount = new TextBox();
            label5 = new Label();
            label2 = new Label();
            label4 = new Label();
            label3 = new Label();
            Phone = new TextBox();
            Descx = new TextBox();
            Ref = new TextBox();
            Cap.SuspendLayout();
            SuspendLayout();
            // 
            // Serial
            // 
            Serial.ForeColor = Color.Navy;
            Serial.Location = new Point(306, 136);
            Serial.Name = "Serial";
            Serial.Size = new Size(100, 16);
            Serial.TabIndex = 634;
            Serial.Tag = "";
            // 
            // Cap
            // 
            Cap.BackColor = Color.FromArgb(0, 113, 197);
            Cap.Controls.Add(Head);
            Cap.Controls.Add(Delete);
            Cap.Controls.Add(Save);
            Cap.Controls.Add(New);
            Cap.Controls.Add(Search);
            Cap.Location = new Point(23, 25);
            Cap.Name = "Cap";
            Cap.Size = new Size(932, 54);
            Cap.TabIndex = 633;
            // 
            // Head
            // 
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 15.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
            Head.ForeColor = Color.PowderBlue;
            Head.Location = new Point(3, 1);
            Head.Name = "Head";
            Head.Size = new Size(240, 51);
            Head.TabIndex = 449;
            Head.Tag = "";
            Head.Text = "sponsors";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Delete
            // 
            Delete.BackColor = Color.FromArgb(3, 94, 162);
            Delete.BackgroundImageLayout = ImageLayout.Stretch;
            Delete.FlatAppearance.BorderColor = Color.LightSteelBlue;
            Delete.FlatAppearance.BorderSize = 0;
            Delete.FlatStyle = FlatStyle.Flat;
            Delete.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Delete.ForeColor = Color.White;
            Delete.Location = new Point(844, 4);
            Delete.Name = "Delete";
            Delete.Size = new Size(83, 46);
            Delete.TabIndex = 594;
            Delete.Tag = "حذف";
            Delete.Text = "delete";
            Delete.UseVisualStyleBackColor = false;
            Delete.Click += new EventHandler(Delete_Click);
            // 
            // Save
            // 
            Save.BackColor = Color.FromArgb(3, 94, 162);
            Save.BackgroundImageLayout = ImageLayout.Stretch;
            Save.FlatAppearance.BorderColor = Color.LightSteelBlue;
            Save.FlatAppearance.BorderSize = 0;
            Save.FlatStyle = FlatStyle.Flat;
            Save.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Save.ForeColor = Color.White;
            Save.Location = new Point(672, 4);
            Save.Name = "Save";
            Save.Size = new Size(83, 46);
            Save.TabIndex = 592;
            Save.Tag = "حغظ";
            Save.Text = "save";
            Save.UseVisualStyleBackColor = false;
            Save.Click += new EventHandler(Save_Click);
            // 
            // New
            // 
            New.BackColor = Color.FromArgb(3, 94, 162);
            New.BackgroundImageLayout = ImageLayout.Stretch;
            New.FlatAppearance.BorderColor = Color.LightSteelBlue;
            New.FlatAppearance.BorderSize = 0;
            New.FlatStyle = FlatStyle.Flat;
            New.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            New.ForeColor = Color.White;
            New.Location = new Point(585, 4);
            New.Name = "New";
            New.Size = new Size(83, 46);
            New.TabIndex = 593;
            New.Tag = "جديد";
            New.Text = "new";
            New.UseVisualStyleBackColor = false;
            New.Click += new EventHandler(New_Click);
            // 
            // Search
            // 
            Search.BackColor = Color.FromArgb(3, 94, 162);
            Search.BackgroundImageLayout = ImageLayout.Stretch;
            Search.FlatAppearance.BorderColor = Color.LightSteelBlue;
            Search.FlatAppearance.BorderSize = 0;
            Search.FlatStyle = FlatStyle.Flat;
            Search.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Search.ForeColor = Color.White;
            Search.Location = new Point(758, 4);
            Search.Name = "Search";
            Search.Size = new Size(83, 46);
            Search.TabIndex = 595;
            Search.Tag = "بحث";
            Search.Text = "search";
            Search.UseVisualStyleBackColor = false;
            // 
            // Cls
            // 
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.Maroon;
            Cls.Location = new Point(955, 3);
            Cls.Name = "Cls";
            Cls.Size = new Size(40, 33);
            Cls.TabIndex = 632;
            Cls.TabStop = true;
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // listBox1
            // 
            listBox1.BackColor = Color.White;
            listBox1.DropDownStyle = ComboBoxStyle.Simple;
            listBox1.FlatStyle = FlatStyle.Flat;
            listBox1.FormattingEnabled = true;
            listBox1.Location = new Point(600, 136);
            listBox1.Name = "listBox1";
            listBox1.Size = new Size(355, 424);
            listBox1.Sorted = true;
            listBox1.TabIndex = 631;
            listBox1.SelectedIndexChanged += new EventHandler(listBox1_SelectedIndexChanged);
            // 
            // Discount
            // 
            Discount.Location = new Point(173, 189);
            Discount.Name = "Discount";
            Discount.Size = new Size(93, 20);
            Discount.TabIndex = 630;
            // 
            // label5
            // 
            label5.ForeColor = Color.Navy;
            label5.Location = new Point(49, 218);
            label5.Name = "label5";
            label5.Size = new Size(100, 16);
            label5.TabIndex = 629;
            label5.Tag = "تليفون";
            label5.Text = "phone";
            // 
            // label2
            // 
            label2.ForeColor = Color.Navy;
            label2.Location = new Point(49, 165);
            label2.Name = "label2";
            label2.Size = new Size(100, 16);
            label2.TabIndex = 625;
            label2.Tag = "الإسم";
            label2.Text = "name";
            // 
            // label4
            // 
            label4.ForeColor = Color.Navy;
            label4.Location = new Point(49, 139);
            label4.Name = "label4";
            label4.Size = new Size(100, 16);
            label4.TabIndex = 624;
            label4.Tag = "الكود";
            label4.Text = "code";
            // 
            // label3
            // 
            label3.ForeColor = Color.Navy;
            label3.Location = new Point(49, 192);
            label3.Name = "label3";
            label3.Size = new Size(100, 16);
            label3.TabIndex = 627;
            label3.Tag = "الخصم";
            label3.Text = "discount";
            // 
            // Phone
            // 
            Phone.Location = new Point(173, 215);
            Phone.Name = "Phone";
            Phone.Size = new Size(234, 20);
            Phone.TabIndex = 628;
            // 
            // Descx
            // 
            Descx.Location = new Point(173, 162);
            Descx.Name = "Descx";
            Descx.Size = new Size(234, 20);
            Descx.TabIndex = 623;
            // 
            // Ref
            // 
            Ref.Location = new Point(173, 136);
            Ref.Name = "Ref";
            Ref.Size = new Size(93, 20);
            Ref.TabIndex = 626;            // 
            // Clientd
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1000, 600);
            Controls.Add(Serial);
            Controls.Add(Cap);
            Controls.Add(Cls);
            Controls.Add(listBox1);
            Controls.Add(Discount);
            Controls.Add(label5);
            Controls.Add(label2);
            Controls.Add(label4);
            Controls.Add(label3);
            Controls.Add(Phone);
            Controls.Add(Descx);
            Controls.Add(Ref);
            FormBorderStyle = FormBorderStyle.None;
            Name = "Clientd";
            Text = "Clientd";
            Cap.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();

        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// A label, so the serial is shown but cannot be typed in.
        /// </summary>
        private Label Serial;
        private Panel Cap;
        private Label Head;
        private Button Delete;
        private Button Save;
        private Button New;
        private Button Search;
        private LinkLabel Cls;
        /// <summary>
        /// Sorted is set, so entries show in text order, not query order.
        /// </summary>
        private ComboBox listBox1;
        private TextBox Discount;
        private Label label5;
        private Label label2;
        private Label label4;
        private Label label3;
        private TextBox Phone;
        private TextBox Descx;
        private TextBox Ref;
        #endregion
    }
}
