using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Simple12
{
    public partial class Samples : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Button New;
        private Button Save;
        private Button Delete;
        private ListBox List1;
        private Label label1;
        private TextBox Reference;
        private Label label2;
        private DateTimePicker Edate;
        private Label label3;
        private ComboBox Clab;
        private Label label4;
        private ComboBox Crequest;
        private Label label5;
        private Label Pdesc;
        private Label label6;
        private Label Company;
        private Label label7;
        private ComboBox Ctest;
        private Label label8;
        private TextBox Barcode;
        private Label label9;
        private ComboBox Cperson;
        private IContainer components = null;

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
            this.New = new Button();
            this.Save = new Button();
            this.Delete = new Button();
            this.List1 = new ListBox();
            this.label1 = new Label();
            this.Reference = new TextBox();
            this.label2 = new Label();
            this.Edate = new DateTimePicker();
            this.label3 = new Label();
            this.Clab = new ComboBox();
            this.label4 = new Label();
            this.Crequest = new ComboBox();
            this.label5 = new Label();
            this.Pdesc = new Label();
            this.label6 = new Label();
            this.Company = new Label();
            this.label7 = new Label();
            this.Ctest = new ComboBox();
            this.label8 = new Label();
            this.Barcode = new TextBox();
            this.label9 = new Label();
            this.Cperson = new ComboBox();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // New
            // 
            this.New.BackColor = Color.FromArgb(3, 94, 162);
            this.New.BackgroundImageLayout = ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = Color.White;
            this.New.FlatAppearance.BorderSize = 0;
            this.New.FlatStyle = FlatStyle.Flat;
            this.New.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.New.ForeColor = Color.White;
            this.New.Location = new Point(673, 5);
            this.New.Name = "New";
            this.New.Size = new Size(83, 46);
            this.New.TabIndex = 401;
            this.New.Text = "new";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new EventHandler(this.New_Click);
            // 
            // Save
            // 
            this.Save.BackColor = Color.FromArgb(3, 94, 162);
            this.Save.BackgroundImageLayout = ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = Color.White;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = FlatStyle.Flat;
            this.Save.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Save.ForeColor = Color.White;
            this.Save.Location = new Point(757, 5);
            this.Save.Name = "Save";
            this.Save.Size = new Size(83, 46);
            this.Save.TabIndex = 402;
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new EventHandler(this.Save_Click);
            // 
            // Delete
            // 
            this.Delete.BackColor = Color.FromArgb(3, 94, 162);
            this.Delete.BackgroundImageLayout = ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = Color.White;
            this.Delete.FlatAppearance.BorderSize = 0;
            this.Delete.FlatStyle = FlatStyle.Flat;
            this.Delete.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Delete.ForeColor = Color.White;
            this.Delete.Location = new Point(841, 5);
            this.Delete.Name = "Delete";
            this.Delete.Size = new Size(83, 46);
            this.Delete.TabIndex = 403;
            this.Delete.Text = "delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new EventHandler(this.Delete_Click);
            // 
            // Cap
            // 
            this.Cap.BackColor = Color.FromArgb(0, 113, 197);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.New);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Controls.Add(this.Delete);
            this.Cap.Location = new Point(26, 23);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(932, 56);
            this.Cap.TabIndex = 404;
            // 
            // Head
            // 
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 15.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = Color.PowderBlue;
            this.Head.Location = new Point(3, 1);
            this.Head.Name = "Head";
            this.Head.Size = new Size(240, 51);
            this.Head.TabIndex = 405;
            this.Head.Tag = "font";
            this.Head.Text = "samples";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.Maroon;
            this.Cls.Location = new Point(958, 1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(40, 33);
            this.Cls.TabIndex = 406;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // List1
            // 
            this.List1.BorderStyle = BorderStyle.FixedSingle;
            this.List1.FormattingEnabled = true;
            this.List1.Location = new Point(26, 90);
            this.List1.Name = "List1";
            this.List1.Size = new Size(200, 480);
            this.List1.TabIndex = 407;
            this.List1.SelectedIndexChanged += new EventHandler(this.List1_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.Navy;
            this.label1.Location = new Point(250, 97);
            this.label1.Name = "label1";
            this.label1.Size = new Size(100, 16);
            this.label1.TabIndex = 408;
            this.label1.Text = "num";
            // 
            // Reference
            // 
            this.Reference.BorderStyle = BorderStyle.FixedSingle;
            this.Reference.ReadOnly = true;
            this.Reference.BackColor = Color.WhiteSmoke;
            this.Reference.Location = new Point(360, 95);
            this.Reference.Name = "Reference";
            this.Reference.Size = new Size(100, 20);
            this.Reference.TabIndex = 409;
            // 
            // label2
            // 
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.Navy;
            this.label2.Location = new Point(580, 97);
            this.label2.Name = "label2";
            this.label2.Size = new Size(100, 16);
            this.label2.TabIndex = 410;
            this.label2.Text = "date";
            // 
            // Edate
            // 
            this.Edate.Format = DateTimePickerFormat.Short;
            this.Edate.Location = new Point(690, 95);
            this.Edate.Name = "Edate";
            this.Edate.Size = new Size(130, 20);
            this.Edate.TabIndex = 411;
            // 
            // label3
            // 
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.Navy;
            this.label3.Location = new Point(250, 125);
            this.label3.Name = "label3";
            this.label3.Size = new Size(100, 16);
            this.label3.TabIndex = 412;
            this.label3.Text = "lab";
            // 
            // Clab
            // 
            this.Clab.BackColor = Color.WhiteSmoke;
            this.Clab.FlatStyle = FlatStyle.Flat;
            this.Clab.FormattingEnabled = true;
            this.Clab.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Clab.SelectedIndexChanged += new EventHandler(this.Clab_SelectedIndexChanged);
            this.Clab.Location = new Point(360, 123);
            this.Clab.Name = "Clab";
            this.Clab.Size = new Size(200, 21);
            this.Clab.TabIndex = 413;
            // 
            // label4
            // 
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.Navy;
            this.label4.Location = new Point(580, 125);
            this.label4.Name = "label4";
            this.label4.Size = new Size(100, 16);
            this.label4.TabIndex = 414;
            this.label4.Text = "request";
            // 
            // Crequest
            // 
            this.Crequest.BackColor = Color.WhiteSmoke;
            this.Crequest.FlatStyle = FlatStyle.Flat;
            this.Crequest.FormattingEnabled = true;
            this.Crequest.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Crequest.SelectedIndexChanged += new EventHandler(this.Crequest_SelectedIndexChanged);
            this.Crequest.Location = new Point(690, 123);
            this.Crequest.Name = "Crequest";
            this.Crequest.Size = new Size(200, 21);
            this.Crequest.TabIndex = 415;
            // 
            // label5
            // 
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = Color.Navy;
            this.label5.Location = new Point(250, 153);
            this.label5.Name = "label5";
            this.label5.Size = new Size(100, 16);
            this.label5.TabIndex = 416;
            this.label5.Text = "patient";
            // 
            // Pdesc
            // 
            this.Pdesc.BackColor = Color.White;
            this.Pdesc.BorderStyle = BorderStyle.FixedSingle;
            this.Pdesc.ForeColor = Color.Maroon;
            this.Pdesc.Location = new Point(360, 151);
            this.Pdesc.Name = "Pdesc";
            this.Pdesc.Size = new Size(200, 21);
            this.Pdesc.TabIndex = 417;
            // 
            // label6
            // 
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = Color.Navy;
            this.label6.Location = new Point(580, 153);
            this.label6.Name = "label6";
            this.label6.Size = new Size(100, 16);
            this.label6.TabIndex = 418;
            this.label6.Text = "company";
            // 
            // Company
            // 
            this.Company.BackColor = Color.White;
            this.Company.BorderStyle = BorderStyle.FixedSingle;
            this.Company.ForeColor = Color.Maroon;
            this.Company.Location = new Point(690, 151);
            this.Company.Name = "Company";
            this.Company.Size = new Size(200, 21);
            this.Company.TabIndex = 419;
            // 
            // label7
            // 
            this.label7.BackColor = Color.Transparent;
            this.label7.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = Color.Navy;
            this.label7.Location = new Point(250, 181);
            this.label7.Name = "label7";
            this.label7.Size = new Size(100, 16);
            this.label7.TabIndex = 420;
            this.label7.Text = "test";
            // 
            // Ctest
            // 
            this.Ctest.BackColor = Color.WhiteSmoke;
            this.Ctest.FlatStyle = FlatStyle.Flat;
            this.Ctest.FormattingEnabled = true;
            this.Ctest.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Ctest.Location = new Point(360, 179);
            this.Ctest.Name = "Ctest";
            this.Ctest.Size = new Size(200, 21);
            this.Ctest.TabIndex = 421;
            // 
            // label8
            // 
            this.label8.BackColor = Color.Transparent;
            this.label8.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = Color.Navy;
            this.label8.Location = new Point(580, 181);
            this.label8.Name = "label8";
            this.label8.Size = new Size(100, 16);
            this.label8.TabIndex = 422;
            this.label8.Text = "barcode";
            // 
            // Barcode
            // 
            this.Barcode.BorderStyle = BorderStyle.FixedSingle;
            this.Barcode.Location = new Point(690, 179);
            this.Barcode.Name = "Barcode";
            this.Barcode.Size = new Size(200, 20);
            this.Barcode.TabIndex = 423;
            // 
            // label9
            // 
            this.label9.BackColor = Color.Transparent;
            this.label9.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = Color.Navy;
            this.label9.Location = new Point(250, 209);
            this.label9.Name = "label9";
            this.label9.Size = new Size(100, 16);
            this.label9.TabIndex = 424;
            this.label9.Text = "analyst";
            // 
            // Cperson
            // 
            this.Cperson.BackColor = Color.WhiteSmoke;
            this.Cperson.FlatStyle = FlatStyle.Flat;
            this.Cperson.FormattingEnabled = true;
            this.Cperson.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Cperson.Location = new Point(360, 207);
            this.Cperson.Name = "Cperson";
            this.Cperson.Size = new Size(200, 21);
            this.Cperson.TabIndex = 425;
            // 
            // Samples
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1000, 600);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.List1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Reference);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Edate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Clab);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Crequest);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Pdesc);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.Company);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.Ctest);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.Barcode);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.Cperson);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Samples";
            this.Text = "Samples";
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
