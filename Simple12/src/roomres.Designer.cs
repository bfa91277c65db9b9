using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Simple12
{
    public partial class roomres : Form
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
        private ComboBox Cutype;
        private Label label3;
        private DateTimePicker Arr;
        private Label label4;
        private DateTimePicker Dep;
        private Label label5;
        private ComboBox Cpatient;
        private Label label6;
        private TextBox Descx;
        private Label label7;
        private ComboBox Cdoctor;
        private Label label8;
        private ComboBox Csec;
        private Label label9;
        private ComboBox Csurgery;
        private Label label10;
        private ComboBox Croom;
        private Label label11;
        private TextBox Comment;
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
            this.Cutype = new ComboBox();
            this.label3 = new Label();
            this.Arr = new DateTimePicker();
            this.label4 = new Label();
            this.Dep = new DateTimePicker();
            this.label5 = new Label();
            this.Cpatient = new ComboBox();
            this.label6 = new Label();
            this.Descx = new TextBox();
            this.label7 = new Label();
            this.Cdoctor = new ComboBox();
            this.label8 = new Label();
            this.Csec = new ComboBox();
            this.label9 = new Label();
            this.Csurgery = new ComboBox();
            this.label10 = new Label();
            this.Croom = new ComboBox();
            this.label11 = new Label();
            this.Comment = new TextBox();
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
            this.Head.Text = "roomres";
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
            this.label2.Text = "roomtype";
            // 
            // Cutype
            // 
            this.Cutype.BackColor = Color.WhiteSmoke;
            this.Cutype.FlatStyle = FlatStyle.Flat;
            this.Cutype.FormattingEnabled = true;
            this.Cutype.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Cutype.Location = new Point(690, 95);
            this.Cutype.Name = "Cutype";
            this.Cutype.Size = new Size(200, 21);
            this.Cutype.TabIndex = 411;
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
            this.label3.Text = "arrival";
            // 
            // Arr
            // 
            this.Arr.Format = DateTimePickerFormat.Short;
            this.Arr.Location = new Point(360, 123);
            this.Arr.Name = "Arr";
            this.Arr.Size = new Size(130, 20);
            this.Arr.TabIndex = 413;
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
            this.label4.Text = "departure";
            // 
            // Dep
            // 
            this.Dep.Format = DateTimePickerFormat.Short;
            this.Dep.Location = new Point(690, 123);
            this.Dep.Name = "Dep";
            this.Dep.Size = new Size(130, 20);
            this.Dep.TabIndex = 415;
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
            // Cpatient
            // 
            this.Cpatient.BackColor = Color.WhiteSmoke;
            this.Cpatient.FlatStyle = FlatStyle.Flat;
            this.Cpatient.FormattingEnabled = true;
            this.Cpatient.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Cpatient.SelectedIndexChanged += new EventHandler(this.Cpatient_SelectedIndexChanged);
            this.Cpatient.Location = new Point(360, 151);
            this.Cpatient.Name = "Cpatient";
            this.Cpatient.Size = new Size(200, 21);
            this.Cpatient.TabIndex = 417;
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
            this.label6.Text = "name";
            // 
            // Descx
            // 
            this.Descx.BorderStyle = BorderStyle.FixedSingle;
            this.Descx.Location = new Point(690, 151);
            this.Descx.Name = "Descx";
            this.Descx.Size = new Size(200, 20);
            this.Descx.TabIndex = 419;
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
            this.label7.Text = "doctor";
            // 
            // Cdoctor
            // 
            this.Cdoctor.BackColor = Color.WhiteSmoke;
            this.Cdoctor.FlatStyle = FlatStyle.Flat;
            this.Cdoctor.FormattingEnabled = true;
            this.Cdoctor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Cdoctor.Location = new Point(360, 179);
            this.Cdoctor.Name = "Cdoctor";
            this.Cdoctor.Size = new Size(200, 21);
            this.Cdoctor.TabIndex = 421;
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
            this.label8.Text = "section";
            // 
            // Csec
            // 
            this.Csec.BackColor = Color.WhiteSmoke;
            this.Csec.FlatStyle = FlatStyle.Flat;
            this.Csec.FormattingEnabled = true;
            this.Csec.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Csec.Location = new Point(690, 179);
            this.Csec.Name = "Csec";
            this.Csec.Size = new Size(200, 21);
            this.Csec.TabIndex = 423;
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
            this.label9.Text = "package";
            // 
            // Csurgery
            // 
            this.Csurgery.BackColor = Color.WhiteSmoke;
            this.Csurgery.FlatStyle = FlatStyle.Flat;
            this.Csurgery.FormattingEnabled = true;
            this.Csurgery.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Csurgery.Location = new Point(360, 207);
            this.Csurgery.Name = "Csurgery";
            this.Csurgery.Size = new Size(200, 21);
            this.Csurgery.TabIndex = 425;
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
            this.label10.Text = "room";
            // 
            // Croom
            // 
            this.Croom.BackColor = Color.WhiteSmoke;
            this.Croom.FlatStyle = FlatStyle.Flat;
            this.Croom.FormattingEnabled = true;
            this.Croom.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Croom.Location = new Point(690, 207);
            this.Croom.Name = "Croom";
            this.Croom.Size = new Size(200, 21);
            this.Croom.TabIndex = 427;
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
            this.label11.Text = "comment";
            // 
            // Comment
            // 
            this.Comment.BorderStyle = BorderStyle.FixedSingle;
            this.Comment.Multiline = true;
            this.Comment.Location = new Point(360, 235);
            this.Comment.Name = "Comment";
            this.Comment.Size = new Size(530, 48);
            this.Comment.TabIndex = 429;
            // 
            // roomres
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
            this.Controls.Add(this.Cutype);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Arr);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Dep);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Cpatient);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.Descx);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.Cdoctor);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.Csec);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.Csurgery);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.Croom);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.Comment);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "roomres";
            this.Text = "roomres";
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
