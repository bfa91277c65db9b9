using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Simple12
{
    public partial class CompReg : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Button New;
        private Button Save;
        private Button Delete;
        private Label label1;
        private ComboBox Cconf;
        private Label label2;
        private ComboBox Ccompany;
        private Label label3;
        private ComboBox Creg;
        private Label label4;
        private DateTimePicker Edate;
        private Label label5;
        private ComboBox Cvisitor;
        private Button Add;
        private Label label6;
        private Label Total;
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
            this.Cconf = new ComboBox();
            this.label2 = new Label();
            this.Ccompany = new ComboBox();
            this.label3 = new Label();
            this.Creg = new ComboBox();
            this.label4 = new Label();
            this.Edate = new DateTimePicker();
            this.label5 = new Label();
            this.Cvisitor = new ComboBox();
            this.Add = new Button();
            this.label6 = new Label();
            this.Total = new Label();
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
            this.Head.Text = "companysub";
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
            this.label1.Text = "conference";
            // 
            // Cconf
            // 
            this.Cconf.BackColor = Color.WhiteSmoke;
            this.Cconf.FlatStyle = FlatStyle.Flat;
            this.Cconf.FormattingEnabled = true;
            this.Cconf.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Cconf.SelectedIndexChanged += new EventHandler(this.Cconf_SelectedIndexChanged);
            this.Cconf.Location = new Point(150, 95);
            this.Cconf.Name = "Cconf";
            this.Cconf.Size = new Size(200, 21);
            this.Cconf.TabIndex = 408;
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
            this.label2.Text = "company";
            // 
            // Ccompany
            // 
            this.Ccompany.BackColor = Color.WhiteSmoke;
            this.Ccompany.FlatStyle = FlatStyle.Flat;
            this.Ccompany.FormattingEnabled = true;
            this.Ccompany.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Ccompany.SelectedIndexChanged += new EventHandler(this.Ccompany_SelectedIndexChanged);
            this.Ccompany.Location = new Point(480, 95);
            this.Ccompany.Name = "Ccompany";
            this.Ccompany.Size = new Size(200, 21);
            this.Ccompany.TabIndex = 410;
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
            this.label3.Text = "registration";
            // 
            // Creg
            // 
            this.Creg.BackColor = Color.WhiteSmoke;
            this.Creg.FlatStyle = FlatStyle.Flat;
            this.Creg.FormattingEnabled = true;
            this.Creg.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Creg.Location = new Point(150, 123);
            this.Creg.Name = "Creg";
            this.Creg.Size = new Size(200, 21);
            this.Creg.TabIndex = 412;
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
            this.label4.Text = "date";
            // 
            // Edate
            // 
            this.Edate.Format = DateTimePickerFormat.Short;
            this.Edate.Location = new Point(480, 123);
            this.Edate.Name = "Edate";
            this.Edate.Size = new Size(130, 20);
            this.Edate.TabIndex = 414;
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
            this.label5.Text = "visitor";
            // 
            // Cvisitor
            // 
            this.Cvisitor.BackColor = Color.WhiteSmoke;
            this.Cvisitor.FlatStyle = FlatStyle.Flat;
            this.Cvisitor.FormattingEnabled = true;
            this.Cvisitor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Cvisitor.Location = new Point(150, 151);
            this.Cvisitor.Name = "Cvisitor";
            this.Cvisitor.Size = new Size(200, 21);
            this.Cvisitor.TabIndex = 416;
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
            this.Add.Location = new Point(480, 148);
            this.Add.Name = "Add";
            this.Add.Size = new Size(83, 26);
            this.Add.TabIndex = 417;
            this.Add.Text = "add";
            this.Add.UseVisualStyleBackColor = false;
            this.Add.Click += new EventHandler(this.Add_Click);
            // 
            // label6
            // 
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = Color.Navy;
            this.label6.Location = new Point(40, 181);
            this.label6.Name = "label6";
            this.label6.Size = new Size(100, 16);
            this.label6.TabIndex = 418;
            this.label6.Text = "total";
            // 
            // Total
            // 
            this.Total.BackColor = Color.White;
            this.Total.BorderStyle = BorderStyle.FixedSingle;
            this.Total.ForeColor = Color.Maroon;
            this.Total.Location = new Point(150, 179);
            this.Total.Name = "Total";
            this.Total.Size = new Size(130, 21);
            this.Total.TabIndex = 419;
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
            this.Grid1.TabIndex = 420;
            this.Grid1.ReadOnly = true;
            this.Grid1.AllowUserToAddRows = false;
            // 
            // CompReg
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1000, 600);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Cconf);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Ccompany);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Creg);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Edate);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Cvisitor);
            this.Controls.Add(this.Add);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.Total);
            this.Controls.Add(this.Grid1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "CompReg";
            this.Text = "CompReg";
            this.Cap.ResumeLayout(false);
            ((ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
