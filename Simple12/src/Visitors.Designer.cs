using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Simple12
{
    public partial class Visitors : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Button New;
        private Button Save;
        private Button Delete;
        private ListBox List1;
        private Label label1;
        private TextBox Serial;
        private Label label2;
        private TextBox Reference;
        private Label label3;
        private TextBox Descx;
        private Label label4;
        private TextBox Title;
        private Label label5;
        private CheckBox Local;
        private Label label6;
        private ComboBox Cspec;
        private Label label7;
        private ComboBox Cauth;
        private Label label8;
        private TextBox Idno;
        private Label label9;
        private TextBox Phone;
        private Label label10;
        private TextBox Mobile;
        private Label label11;
        private TextBox Email;
        private Label label12;
        private TextBox Address;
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
            this.Serial = new TextBox();
            this.label2 = new Label();
            this.Reference = new TextBox();
            this.label3 = new Label();
            this.Descx = new TextBox();
            this.label4 = new Label();
            this.Title = new TextBox();
            this.label5 = new Label();
            this.Local = new CheckBox();
            this.label6 = new Label();
            this.Cspec = new ComboBox();
            this.label7 = new Label();
            this.Cauth = new ComboBox();
            this.label8 = new Label();
            this.Idno = new TextBox();
            this.label9 = new Label();
            this.Phone = new TextBox();
            this.label10 = new Label();
            this.Mobile = new TextBox();
            this.label11 = new Label();
            this.Email = new TextBox();
            this.label12 = new Label();
            this.Address = new TextBox();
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
            this.Head.Text = "visitor";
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
            this.label1.Text = "code";
            // 
            // Serial
            // 
            this.Serial.BorderStyle = BorderStyle.FixedSingle;
            this.Serial.ReadOnly = true;
            this.Serial.BackColor = Color.WhiteSmoke;
            this.Serial.Location = new Point(360, 95);
            this.Serial.Name = "Serial";
            this.Serial.Size = new Size(100, 20);
            this.Serial.TabIndex = 409;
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
            this.label2.Text = "num";
            // 
            // Reference
            // 
            this.Reference.BorderStyle = BorderStyle.FixedSingle;
            this.Reference.Location = new Point(690, 95);
            this.Reference.Name = "Reference";
            this.Reference.Size = new Size(100, 20);
            this.Reference.TabIndex = 411;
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
            this.label3.Text = "name";
            // 
            // Descx
            // 
            this.Descx.BorderStyle = BorderStyle.FixedSingle;
            this.Descx.Location = new Point(360, 123);
            this.Descx.Name = "Descx";
            this.Descx.Size = new Size(200, 20);
            this.Descx.TabIndex = 413;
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
            this.label4.Text = "title";
            // 
            // Title
            // 
            this.Title.BorderStyle = BorderStyle.FixedSingle;
            this.Title.Location = new Point(690, 123);
            this.Title.Name = "Title";
            this.Title.Size = new Size(200, 20);
            this.Title.TabIndex = 415;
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
            this.label5.Text = "local";
            // 
            // Local
            // 
            this.Local.Text = "";
            this.Local.Location = new Point(360, 151);
            this.Local.Name = "Local";
            this.Local.Size = new Size(130, 20);
            this.Local.TabIndex = 417;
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
            this.label6.Text = "speciality";
            // 
            // Cspec
            // 
            this.Cspec.BackColor = Color.WhiteSmoke;
            this.Cspec.FlatStyle = FlatStyle.Flat;
            this.Cspec.FormattingEnabled = true;
            this.Cspec.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Cspec.Location = new Point(690, 151);
            this.Cspec.Name = "Cspec";
            this.Cspec.Size = new Size(200, 21);
            this.Cspec.TabIndex = 419;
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
            this.label7.Text = "company";
            // 
            // Cauth
            // 
            this.Cauth.BackColor = Color.WhiteSmoke;
            this.Cauth.FlatStyle = FlatStyle.Flat;
            this.Cauth.FormattingEnabled = true;
            this.Cauth.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Cauth.Location = new Point(360, 179);
            this.Cauth.Name = "Cauth";
            this.Cauth.Size = new Size(200, 21);
            this.Cauth.TabIndex = 421;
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
            this.label8.Text = "id";
            // 
            // Idno
            // 
            this.Idno.BorderStyle = BorderStyle.FixedSingle;
            this.Idno.Location = new Point(690, 179);
            this.Idno.Name = "Idno";
            this.Idno.Size = new Size(200, 20);
            this.Idno.TabIndex = 423;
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
            this.label9.Text = "phone";
            // 
            // Phone
            // 
            this.Phone.BorderStyle = BorderStyle.FixedSingle;
            this.Phone.Location = new Point(360, 207);
            this.Phone.Name = "Phone";
            this.Phone.Size = new Size(200, 20);
            this.Phone.TabIndex = 425;
            // 
            // label10
            // 
            this.label10.BackColor = Color.Transparent;
            this.label10.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = Color.Navy;
            this.label10.Location = new Point(580, 209);
            this.label10.Name = "label10";
            this.label10.Size = new Size(100, 16);
            this.label10.TabIndex = 426;
            this.label10.Text = "mobile";
            // 
            // Mobile
            // 
            this.Mobile.BorderStyle = BorderStyle.FixedSingle;
            this.Mobile.Location = new Point(690, 207);
            this.Mobile.Name = "Mobile";
            this.Mobile.Size = new Size(200, 20);
            this.Mobile.TabIndex = 427;
            // 
            // label11
            // 
            this.label11.BackColor = Color.Transparent;
            this.label11.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = Color.Navy;
            this.label11.Location = new Point(250, 237);
            this.label11.Name = "label11";
            this.label11.Size = new Size(100, 16);
            this.label11.TabIndex = 428;
            this.label11.Text = "email";
            // 
            // Email
            // 
            this.Email.BorderStyle = BorderStyle.FixedSingle;
            this.Email.Location = new Point(360, 235);
            this.Email.Name = "Email";
            this.Email.Size = new Size(200, 20);
            this.Email.TabIndex = 429;
            // 
            // label12
            // 
            this.label12.BackColor = Color.Transparent;
            this.label12.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = Color.Navy;
            this.label12.Location = new Point(250, 265);
            this.label12.Name = "label12";
            this.label12.Size = new Size(100, 16);
            this.label12.TabIndex = 430;
            this.label12.Text = "address";
            // 
            // Address
            // 
            this.Address.BorderStyle = BorderStyle.FixedSingle;
            this.Address.Location = new Point(360, 263);
            this.Address.Name = "Address";
            this.Address.Size = new Size(530, 20);
            this.Address.TabIndex = 431;
            // 
            // Visitors
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1000, 600);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.List1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Serial);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Reference);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Descx);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Title);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Local);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.Cspec);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.Cauth);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.Idno);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.Phone);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.Mobile);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.Email);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.Address);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Visitors";
            this.Text = "Visitors";
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
