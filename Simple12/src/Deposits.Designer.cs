using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Simple12
{
    public partial class Deposits : Form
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
        private ComboBox Croom;
        private Label label4;
        private TextBox Descx;
        private Label label5;
        private ComboBox Ctyped;
        private Label label6;
        private TextBox Amount;
        private Label label7;
        private TextBox Comments;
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
            this.Croom = new ComboBox();
            this.label4 = new Label();
            this.Descx = new TextBox();
            this.label5 = new Label();
            this.Ctyped = new ComboBox();
            this.label6 = new Label();
            this.Amount = new TextBox();
            this.label7 = new Label();
            this.Comments = new TextBox();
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
            this.Head.Text = "deposits";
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
            this.label2.Location = new Point(40, 125);
            this.label2.Name = "label2";
            this.label2.Size = new Size(100, 16);
            this.label2.TabIndex = 410;
            this.label2.Text = "date";
            // 
            // Edate
            // 
            this.Edate.Format = DateTimePickerFormat.Short;
            this.Edate.Location = new Point(150, 123);
            this.Edate.Name = "Edate";
            this.Edate.Size = new Size(130, 20);
            this.Edate.TabIndex = 411;
            // 
            // label3
            // 
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.Navy;
            this.label3.Location = new Point(40, 153);
            this.label3.Name = "label3";
            this.label3.Size = new Size(100, 16);
            this.label3.TabIndex = 412;
            this.label3.Text = "room";
            // 
            // Croom
            // 
            this.Croom.BackColor = Color.WhiteSmoke;
            this.Croom.FlatStyle = FlatStyle.Flat;
            this.Croom.FormattingEnabled = true;
            this.Croom.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Croom.SelectedIndexChanged += new EventHandler(this.Croom_SelectedIndexChanged);
            this.Croom.Location = new Point(150, 151);
            this.Croom.Name = "Croom";
            this.Croom.Size = new Size(200, 21);
            this.Croom.TabIndex = 413;
            // 
            // label4
            // 
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.Navy;
            this.label4.Location = new Point(40, 181);
            this.label4.Name = "label4";
            this.label4.Size = new Size(100, 16);
            this.label4.TabIndex = 414;
            this.label4.Text = "name";
            // 
            // Descx
            // 
            this.Descx.BorderStyle = BorderStyle.FixedSingle;
            this.Descx.Location = new Point(150, 179);
            this.Descx.Name = "Descx";
            this.Descx.Size = new Size(270, 20);
            this.Descx.TabIndex = 415;
            // 
            // label5
            // 
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = Color.Navy;
            this.label5.Location = new Point(40, 209);
            this.label5.Name = "label5";
            this.label5.Size = new Size(100, 16);
            this.label5.TabIndex = 416;
            this.label5.Text = "type";
            // 
            // Ctyped
            // 
            this.Ctyped.BackColor = Color.WhiteSmoke;
            this.Ctyped.FlatStyle = FlatStyle.Flat;
            this.Ctyped.FormattingEnabled = true;
            this.Ctyped.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Ctyped.Location = new Point(150, 207);
            this.Ctyped.Name = "Ctyped";
            this.Ctyped.Size = new Size(200, 21);
            this.Ctyped.TabIndex = 417;
            // 
            // label6
            // 
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = Color.Navy;
            this.label6.Location = new Point(40, 237);
            this.label6.Name = "label6";
            this.label6.Size = new Size(100, 16);
            this.label6.TabIndex = 418;
            this.label6.Text = "amount";
            // 
            // Amount
            // 
            this.Amount.BorderStyle = BorderStyle.FixedSingle;
            this.Amount.Location = new Point(150, 235);
            this.Amount.Name = "Amount";
            this.Amount.Size = new Size(100, 20);
            this.Amount.TabIndex = 419;
            // 
            // label7
            // 
            this.label7.BackColor = Color.Transparent;
            this.label7.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = Color.Navy;
            this.label7.Location = new Point(40, 265);
            this.label7.Name = "label7";
            this.label7.Size = new Size(100, 16);
            this.label7.TabIndex = 420;
            this.label7.Text = "comment";
            // 
            // Comments
            // 
            this.Comments.BorderStyle = BorderStyle.FixedSingle;
            this.Comments.Multiline = true;
            this.Comments.Location = new Point(150, 263);
            this.Comments.Name = "Comments";
            this.Comments.Size = new Size(400, 48);
            this.Comments.TabIndex = 421;
            // 
            // Deposits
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
            this.Controls.Add(this.Croom);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Descx);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Ctyped);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.Amount);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.Comments);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Deposits";
            this.Text = "Deposits";
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
