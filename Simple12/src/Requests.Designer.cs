using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Simple12
{
    public partial class Requests : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Button New;
        private Button Save;
        private Button Search;
        private Button Delete;
        private Label label1;
        private TextBox Reference;
        private Label label2;
        private DateTimePicker Edate;
        private Label label3;
        private ComboBox Clab;
        private Label label4;
        private ComboBox Cperson;
        private Label label5;
        private ComboBox Cpatient;
        private Label label6;
        private TextBox Pdesc;
        private Label label7;
        private ComboBox Cdoctor;
        private Label label8;
        private TextBox Phone;
        private Label label9;
        private TextBox Address;
        private Label label10;
        private ComboBox Ctest;
        private Button Add;
        private Label label11;
        private TextBox Total;
        private Label label12;
        private TextBox Discv;
        private Label label13;
        private TextBox Amount;
        private DataGridView Grid1;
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
            this.Search = new Button();
            this.Delete = new Button();
            this.label1 = new Label();
            this.Reference = new TextBox();
            this.label2 = new Label();
            this.Edate = new DateTimePicker();
            this.label3 = new Label();
            this.Clab = new ComboBox();
            this.label4 = new Label();
            this.Cperson = new ComboBox();
            this.label5 = new Label();
            this.Cpatient = new ComboBox();
            this.label6 = new Label();
            this.Pdesc = new TextBox();
            this.label7 = new Label();
            this.Cdoctor = new ComboBox();
            this.label8 = new Label();
            this.Phone = new TextBox();
            this.label9 = new Label();
            this.Address = new TextBox();
            this.label10 = new Label();
            this.Ctest = new ComboBox();
            this.Add = new Button();
            this.label11 = new Label();
            this.Total = new TextBox();
            this.label12 = new Label();
            this.Discv = new TextBox();
            this.label13 = new Label();
            this.Amount = new TextBox();
            this.Grid1 = new DataGridView();
            DataGridViewCellStyle Grid1Style = new DataGridViewCellStyle();
            this.Cap.SuspendLayout();
            ((ISupportInitialize)(this.Grid1)).BeginInit();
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
            this.New.Location = new Point(589, 5);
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
            this.Save.Location = new Point(673, 5);
            this.Save.Name = "Save";
            this.Save.Size = new Size(83, 46);
            this.Save.TabIndex = 402;
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new EventHandler(this.Save_Click);
            // 
            // Search
            // 
            this.Search.BackColor = Color.FromArgb(3, 94, 162);
            this.Search.BackgroundImageLayout = ImageLayout.Stretch;
            this.Search.FlatAppearance.BorderColor = Color.White;
            this.Search.FlatAppearance.BorderSize = 0;
            this.Search.FlatStyle = FlatStyle.Flat;
            this.Search.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Search.ForeColor = Color.White;
            this.Search.Location = new Point(757, 5);
            this.Search.Name = "Search";
            this.Search.Size = new Size(83, 46);
            this.Search.TabIndex = 403;
            this.Search.Text = "search";
            this.Search.UseVisualStyleBackColor = false;
            this.Search.Click += new EventHandler(this.Search_Click);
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
            this.Delete.TabIndex = 404;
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
            this.Cap.Controls.Add(this.Search);
            this.Cap.Controls.Add(this.Delete);
            this.Cap.Location = new Point(26, 23);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(932, 56);
            this.Cap.TabIndex = 405;
            // 
            // Head
            // 
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 15.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = Color.PowderBlue;
            this.Head.Location = new Point(3, 1);
            this.Head.Name = "Head";
            this.Head.Size = new Size(240, 51);
            this.Head.TabIndex = 406;
            this.Head.Tag = "font";
            this.Head.Text = "requests";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.Maroon;
            this.Cls.Location = new Point(958, 1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(40, 33);
            this.Cls.TabIndex = 407;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.Navy;
            this.label1.Location = new Point(40, 97);
            this.label1.Name = "label1";
            this.label1.Size = new Size(100, 16);
            this.label1.TabIndex = 408;
            this.label1.Text = "num";
            // 
            // Reference
            // 
            this.Reference.BorderStyle = BorderStyle.FixedSingle;
            this.Reference.Location = new Point(150, 95);
            this.Reference.Name = "Reference";
            this.Reference.Size = new Size(100, 20);
            this.Reference.TabIndex = 409;
            // 
            // label2
            // 
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.Navy;
            this.label2.Location = new Point(370, 97);
            this.label2.Name = "label2";
            this.label2.Size = new Size(100, 16);
            this.label2.TabIndex = 410;
            this.label2.Text = "date";
            // 
            // Edate
            // 
            this.Edate.Format = DateTimePickerFormat.Short;
            this.Edate.Location = new Point(480, 95);
            this.Edate.Name = "Edate";
            this.Edate.Size = new Size(130, 20);
            this.Edate.TabIndex = 411;
            // 
            // label3
            // 
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.Navy;
            this.label3.Location = new Point(40, 125);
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
            this.Clab.Location = new Point(150, 123);
            this.Clab.Name = "Clab";
            this.Clab.Size = new Size(200, 21);
            this.Clab.TabIndex = 413;
            // 
            // label4
            // 
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.Navy;
            this.label4.Location = new Point(370, 125);
            this.label4.Name = "label4";
            this.label4.Size = new Size(100, 16);
            this.label4.TabIndex = 414;
            this.label4.Text = "analyst";
            // 
            // Cperson
            // 
            this.Cperson.BackColor = Color.WhiteSmoke;
            this.Cperson.FlatStyle = FlatStyle.Flat;
            this.Cperson.FormattingEnabled = true;
            this.Cperson.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Cperson.Location = new Point(480, 123);
            this.Cperson.Name = "Cperson";
            this.Cperson.Size = new Size(200, 21);
            this.Cperson.TabIndex = 415;
            // 
            // label5
            // 
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = Color.Navy;
            this.label5.Location = new Point(40, 153);
            this.label5.Name = "label5";
            this.label5.Size = new Size(100, 16);
            this.label5.TabIndex = 416;
            this.label5.Text = "patient";
            // 
            // Cpatient
            // 
            this.Cpatient.BackColor = Color.WhiteSmoke;
            this.Cpatient.FlatStyle = FlatStyle.Flat;
            this.Cpatient.FormattingEnabled = true;
            this.Cpatient.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Cpatient.SelectedIndexChanged += new EventHandler(this.Cpatient_SelectedIndexChanged);
            this.Cpatient.Location = new Point(150, 151);
            this.Cpatient.Name = "Cpatient";
            this.Cpatient.Size = new Size(200, 21);
            this.Cpatient.TabIndex = 417;
            // 
            // label6
            // 
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = Color.Navy;
            this.label6.Location = new Point(370, 153);
            this.label6.Name = "label6";
            this.label6.Size = new Size(100, 16);
            this.label6.TabIndex = 418;
            this.label6.Text = "name";
            // 
            // Pdesc
            // 
            this.Pdesc.BorderStyle = BorderStyle.FixedSingle;
            this.Pdesc.Location = new Point(480, 151);
            this.Pdesc.Name = "Pdesc";
            this.Pdesc.Size = new Size(200, 20);
            this.Pdesc.TabIndex = 419;
            // 
            // label7
            // 
            this.label7.BackColor = Color.Transparent;
            this.label7.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = Color.Navy;
            this.label7.Location = new Point(40, 181);
            this.label7.Name = "label7";
            this.label7.Size = new Size(100, 16);
            this.label7.TabIndex = 420;
            this.label7.Text = "doctor";
            // 
            // Cdoctor
            // 
            this.Cdoctor.BackColor = Color.WhiteSmoke;
            this.Cdoctor.FlatStyle = FlatStyle.Flat;
            this.Cdoctor.FormattingEnabled = true;
            this.Cdoctor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Cdoctor.Location = new Point(150, 179);
            this.Cdoctor.Name = "Cdoctor";
            this.Cdoctor.Size = new Size(200, 21);
            this.Cdoctor.TabIndex = 421;
            // 
            // label8
            // 
            this.label8.BackColor = Color.Transparent;
            this.label8.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = Color.Navy;
            this.label8.Location = new Point(370, 181);
            this.label8.Name = "label8";
            this.label8.Size = new Size(100, 16);
            this.label8.TabIndex = 422;
            this.label8.Text = "phone";
            // 
            // Phone
            // 
            this.Phone.BorderStyle = BorderStyle.FixedSingle;
            this.Phone.Location = new Point(480, 179);
            this.Phone.Name = "Phone";
            this.Phone.Size = new Size(200, 20);
            this.Phone.TabIndex = 423;
            // 
            // label9
            // 
            this.label9.BackColor = Color.Transparent;
            this.label9.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = Color.Navy;
            this.label9.Location = new Point(40, 209);
            this.label9.Name = "label9";
            this.label9.Size = new Size(100, 16);
            this.label9.TabIndex = 424;
            this.label9.Text = "address";
            // 
            // Address
            // 
            this.Address.BorderStyle = BorderStyle.FixedSingle;
            this.Address.Location = new Point(150, 207);
            this.Address.Name = "Address";
            this.Address.Size = new Size(530, 20);
            this.Address.TabIndex = 425;
            // 
            // label10
            // 
            this.label10.BackColor = Color.Transparent;
            this.label10.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = Color.Navy;
            this.label10.Location = new Point(40, 237);
            this.label10.Name = "label10";
            this.label10.Size = new Size(100, 16);
            this.label10.TabIndex = 426;
            this.label10.Text = "test";
            // 
            // Ctest
            // 
            this.Ctest.BackColor = Color.WhiteSmoke;
            this.Ctest.FlatStyle = FlatStyle.Flat;
            this.Ctest.FormattingEnabled = true;
            this.Ctest.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Ctest.Location = new Point(150, 235);
            this.Ctest.Name = "Ctest";
            this.Ctest.Size = new Size(200, 21);
            this.Ctest.TabIndex = 427;
            // 
            // Add
            // 
            this.Add.BackColor = Color.FromArgb(3, 94, 162);
            this.Add.BackgroundImageLayout = ImageLayout.Stretch;
            this.Add.FlatAppearance.BorderColor = Color.White;
            this.Add.FlatAppearance.BorderSize = 0;
            this.Add.FlatStyle = FlatStyle.Flat;
            this.Add.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Add.ForeColor = Color.White;
            this.Add.Location = new Point(480, 232);
            this.Add.Name = "Add";
            this.Add.Size = new Size(83, 26);
            this.Add.TabIndex = 428;
            this.Add.Text = "add";
            this.Add.UseVisualStyleBackColor = false;
            this.Add.Click += new EventHandler(this.Add_Click);
            // 
            // label11
            // 
            this.label11.BackColor = Color.Transparent;
            this.label11.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = Color.Navy;
            this.label11.Location = new Point(40, 265);
            this.label11.Name = "label11";
            this.label11.Size = new Size(100, 16);
            this.label11.TabIndex = 429;
            this.label11.Text = "total";
            // 
            // Total
            // 
            this.Total.BorderStyle = BorderStyle.FixedSingle;
            this.Total.ReadOnly = true;
            this.Total.BackColor = Color.WhiteSmoke;
            this.Total.Location = new Point(150, 263);
            this.Total.Name = "Total";
            this.Total.Size = new Size(100, 20);
            this.Total.TabIndex = 430;
            // 
            // label12
            // 
            this.label12.BackColor = Color.Transparent;
            this.label12.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = Color.Navy;
            this.label12.Location = new Point(370, 265);
            this.label12.Name = "label12";
            this.label12.Size = new Size(100, 16);
            this.label12.TabIndex = 431;
            this.label12.Text = "disc";
            // 
            // Discv
            // 
            this.Discv.BorderStyle = BorderStyle.FixedSingle;
            this.Discv.Text = "0";
            this.Discv.Location = new Point(480, 263);
            this.Discv.Name = "Discv";
            this.Discv.Size = new Size(100, 20);
            this.Discv.TabIndex = 432;
            // 
            // label13
            // 
            this.label13.BackColor = Color.Transparent;
            this.label13.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = Color.Navy;
            this.label13.Location = new Point(40, 293);
            this.label13.Name = "label13";
            this.label13.Size = new Size(100, 16);
            this.label13.TabIndex = 433;
            this.label13.Text = "amount";
            // 
            // Amount
            // 
            this.Amount.BorderStyle = BorderStyle.FixedSingle;
            this.Amount.ReadOnly = true;
            this.Amount.BackColor = Color.WhiteSmoke;
            this.Amount.Location = new Point(150, 291);
            this.Amount.Name = "Amount";
            this.Amount.Size = new Size(100, 20);
            this.Amount.TabIndex = 434;
            // 
            // Grid1
            // 
            this.Grid1.BackgroundColor = Color.White;
            this.Grid1.BorderStyle = BorderStyle.FixedSingle;
            this.Grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            Grid1Style.Font = new Font("Tahoma", 8F);
            Grid1Style.ForeColor = Color.Black;
            Grid1Style.SelectionBackColor = Color.WhiteSmoke;
            Grid1Style.SelectionForeColor = Color.Black;
            this.Grid1.DefaultCellStyle = Grid1Style;
            this.Grid1.GridColor = Color.Gainsboro;
            this.Grid1.Location = new Point(40, 325);
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.Size = new Size(918, 255);
            this.Grid1.TabIndex = 435;
            this.Grid1.AllowUserToAddRows = false;
            // 
            // Requests
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1000, 600);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Reference);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Edate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Clab);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Cperson);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Cpatient);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.Pdesc);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.Cdoctor);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.Phone);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.Address);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.Ctest);
            this.Controls.Add(this.Add);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.Total);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.Discv);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.Amount);
            this.Controls.Add(this.Grid1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Requests";
            this.Text = "Requests";
            this.Cap.ResumeLayout(false);
            ((ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
