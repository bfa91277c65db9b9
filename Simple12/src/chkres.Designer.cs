using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Simple12
{
    public partial class chkres : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Button New;
        private Button Save;
        private Button Delete;
        private Label label1;
        private DateTimePicker Edate;
        private Label label2;
        private ComboBox Cmachine;
        private Label label3;
        private ComboBox Cchk;
        private Label label4;
        private ComboBox Cpatient;
        private Label label5;
        private TextBox Descx;
        private Label label6;
        private ComboBox Cdoctor;
        private Label label7;
        private TextBox Comment;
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
            this.Delete = new Button();
            this.label1 = new Label();
            this.Edate = new DateTimePicker();
            this.label2 = new Label();
            this.Cmachine = new ComboBox();
            this.label3 = new Label();
            this.Cchk = new ComboBox();
            this.label4 = new Label();
            this.Cpatient = new ComboBox();
            this.label5 = new Label();
            this.Descx = new TextBox();
            this.label6 = new Label();
            this.Cdoctor = new ComboBox();
            this.label7 = new Label();
            this.Comment = new TextBox();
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
            this.Head.Text = "chkres";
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
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.Navy;
            this.label1.Location = new Point(40, 97);
            this.label1.Name = "label1";
            this.label1.Size = new Size(100, 16);
            this.label1.TabIndex = 407;
            this.label1.Text = "date";
            // 
            // Edate
            // 
            this.Edate.Format = DateTimePickerFormat.Short;
            this.Edate.ValueChanged += new EventHandler(this.Edate_ValueChanged);
            this.Edate.Location = new Point(150, 95);
            this.Edate.Name = "Edate";
            this.Edate.Size = new Size(130, 20);
            this.Edate.TabIndex = 408;
            // 
            // label2
            // 
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.Navy;
            this.label2.Location = new Point(370, 97);
            this.label2.Name = "label2";
            this.label2.Size = new Size(100, 16);
            this.label2.TabIndex = 409;
            this.label2.Text = "machine";
            // 
            // Cmachine
            // 
            this.Cmachine.BackColor = Color.WhiteSmoke;
            this.Cmachine.FlatStyle = FlatStyle.Flat;
            this.Cmachine.FormattingEnabled = true;
            this.Cmachine.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Cmachine.SelectedIndexChanged += new EventHandler(this.Cmachine_SelectedIndexChanged);
            this.Cmachine.Location = new Point(480, 95);
            this.Cmachine.Name = "Cmachine";
            this.Cmachine.Size = new Size(200, 21);
            this.Cmachine.TabIndex = 410;
            // 
            // label3
            // 
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.Navy;
            this.label3.Location = new Point(40, 125);
            this.label3.Name = "label3";
            this.label3.Size = new Size(100, 16);
            this.label3.TabIndex = 411;
            this.label3.Text = "test";
            // 
            // Cchk
            // 
            this.Cchk.BackColor = Color.WhiteSmoke;
            this.Cchk.FlatStyle = FlatStyle.Flat;
            this.Cchk.FormattingEnabled = true;
            this.Cchk.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Cchk.Location = new Point(150, 123);
            this.Cchk.Name = "Cchk";
            this.Cchk.Size = new Size(200, 21);
            this.Cchk.TabIndex = 412;
            // 
            // label4
            // 
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.Navy;
            this.label4.Location = new Point(370, 125);
            this.label4.Name = "label4";
            this.label4.Size = new Size(100, 16);
            this.label4.TabIndex = 413;
            this.label4.Text = "patient";
            // 
            // Cpatient
            // 
            this.Cpatient.BackColor = Color.WhiteSmoke;
            this.Cpatient.FlatStyle = FlatStyle.Flat;
            this.Cpatient.FormattingEnabled = true;
            this.Cpatient.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Cpatient.SelectedIndexChanged += new EventHandler(this.Cpatient_SelectedIndexChanged);
            this.Cpatient.Location = new Point(480, 123);
            this.Cpatient.Name = "Cpatient";
            this.Cpatient.Size = new Size(200, 21);
            this.Cpatient.TabIndex = 414;
            // 
            // label5
            // 
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = Color.Navy;
            this.label5.Location = new Point(40, 153);
            this.label5.Name = "label5";
            this.label5.Size = new Size(100, 16);
            this.label5.TabIndex = 415;
            this.label5.Text = "name";
            // 
            // Descx
            // 
            this.Descx.BorderStyle = BorderStyle.FixedSingle;
            this.Descx.Location = new Point(150, 151);
            this.Descx.Name = "Descx";
            this.Descx.Size = new Size(200, 20);
            this.Descx.TabIndex = 416;
            // 
            // label6
            // 
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = Color.Navy;
            this.label6.Location = new Point(370, 153);
            this.label6.Name = "label6";
            this.label6.Size = new Size(100, 16);
            this.label6.TabIndex = 417;
            this.label6.Text = "doctor";
            // 
            // Cdoctor
            // 
            this.Cdoctor.BackColor = Color.WhiteSmoke;
            this.Cdoctor.FlatStyle = FlatStyle.Flat;
            this.Cdoctor.FormattingEnabled = true;
            this.Cdoctor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Cdoctor.Location = new Point(480, 151);
            this.Cdoctor.Name = "Cdoctor";
            this.Cdoctor.Size = new Size(200, 21);
            this.Cdoctor.TabIndex = 418;
            // 
            // label7
            // 
            this.label7.BackColor = Color.Transparent;
            this.label7.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = Color.Navy;
            this.label7.Location = new Point(40, 181);
            this.label7.Name = "label7";
            this.label7.Size = new Size(100, 16);
            this.label7.TabIndex = 419;
            this.label7.Text = "comment";
            // 
            // Comment
            // 
            this.Comment.BorderStyle = BorderStyle.FixedSingle;
            this.Comment.Location = new Point(150, 179);
            this.Comment.Name = "Comment";
            this.Comment.Size = new Size(200, 20);
            this.Comment.TabIndex = 420;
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
            this.Grid1.Location = new Point(40, 213);
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.Size = new Size(918, 367);
            this.Grid1.TabIndex = 421;
            this.Grid1.ReadOnly = true;
            this.Grid1.AllowUserToAddRows = false;
            // 
            // chkres
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1000, 600);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Edate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Cmachine);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Cchk);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Cpatient);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Descx);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.Cdoctor);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.Comment);
            this.Controls.Add(this.Grid1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "chkres";
            this.Text = "chkres";
            this.Cap.ResumeLayout(false);
            ((ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
