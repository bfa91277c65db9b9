using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Simple12
{
    public partial class chkout : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Button New;
        private Button Save;
        private Label label1;
        private ComboBox Croom;
        private Label label2;
        private TextBox Reference;
        private Label label3;
        private Label Guest;
        private Label label4;
        private DateTimePicker Edate;
        private Label label5;
        private Label Company;
        private Label label6;
        private TextBox Total;
        private Label label7;
        private TextBox Disc;
        private Label label8;
        private TextBox Stax;
        private Label label9;
        private TextBox Amount;
        private Label label10;
        private ComboBox Curr;
        private Label label11;
        private TextBox Rate;
        private Label label12;
        private TextBox Visa;
        private Label label13;
        private TextBox Chkno;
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
            this.label1 = new Label();
            this.Croom = new ComboBox();
            this.label2 = new Label();
            this.Reference = new TextBox();
            this.label3 = new Label();
            this.Guest = new Label();
            this.label4 = new Label();
            this.Edate = new DateTimePicker();
            this.label5 = new Label();
            this.Company = new Label();
            this.label6 = new Label();
            this.Total = new TextBox();
            this.label7 = new Label();
            this.Disc = new TextBox();
            this.label8 = new Label();
            this.Stax = new TextBox();
            this.label9 = new Label();
            this.Amount = new TextBox();
            this.label10 = new Label();
            this.Curr = new ComboBox();
            this.label11 = new Label();
            this.Rate = new TextBox();
            this.label12 = new Label();
            this.Visa = new TextBox();
            this.label13 = new Label();
            this.Chkno = new TextBox();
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
            this.New.Location = new Point(757, 5);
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
            this.Save.Location = new Point(841, 5);
            this.Save.Name = "Save";
            this.Save.Size = new Size(83, 46);
            this.Save.TabIndex = 402;
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new EventHandler(this.Save_Click);
            // 
            // Cap
            // 
            this.Cap.BackColor = Color.FromArgb(0, 113, 197);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.New);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Location = new Point(26, 23);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(932, 56);
            this.Cap.TabIndex = 403;
            // 
            // Head
            // 
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 15.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = Color.PowderBlue;
            this.Head.Location = new Point(3, 1);
            this.Head.Name = "Head";
            this.Head.Size = new Size(240, 51);
            this.Head.TabIndex = 404;
            this.Head.Tag = "font";
            this.Head.Text = "departure";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.Maroon;
            this.Cls.Location = new Point(958, 1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(40, 33);
            this.Cls.TabIndex = 405;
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
            this.label1.TabIndex = 406;
            this.label1.Text = "room";
            // 
            // Croom
            // 
            this.Croom.BackColor = Color.WhiteSmoke;
            this.Croom.FlatStyle = FlatStyle.Flat;
            this.Croom.FormattingEnabled = true;
            this.Croom.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Croom.SelectedIndexChanged += new EventHandler(this.Croom_SelectedIndexChanged);
            this.Croom.Location = new Point(150, 95);
            this.Croom.Name = "Croom";
            this.Croom.Size = new Size(200, 21);
            this.Croom.TabIndex = 407;
            // 
            // label2
            // 
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.Navy;
            this.label2.Location = new Point(370, 97);
            this.label2.Name = "label2";
            this.label2.Size = new Size(100, 16);
            this.label2.TabIndex = 408;
            this.label2.Text = "num";
            // 
            // Reference
            // 
            this.Reference.BorderStyle = BorderStyle.FixedSingle;
            this.Reference.ReadOnly = true;
            this.Reference.BackColor = Color.WhiteSmoke;
            this.Reference.Location = new Point(480, 95);
            this.Reference.Name = "Reference";
            this.Reference.Size = new Size(100, 20);
            this.Reference.TabIndex = 409;
            // 
            // label3
            // 
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.Navy;
            this.label3.Location = new Point(40, 125);
            this.label3.Name = "label3";
            this.label3.Size = new Size(100, 16);
            this.label3.TabIndex = 410;
            this.label3.Text = "name";
            // 
            // Guest
            // 
            this.Guest.BackColor = Color.White;
            this.Guest.BorderStyle = BorderStyle.FixedSingle;
            this.Guest.ForeColor = Color.Maroon;
            this.Guest.Location = new Point(150, 123);
            this.Guest.Name = "Guest";
            this.Guest.Size = new Size(200, 21);
            this.Guest.TabIndex = 411;
            // 
            // label4
            // 
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.Navy;
            this.label4.Location = new Point(370, 125);
            this.label4.Name = "label4";
            this.label4.Size = new Size(100, 16);
            this.label4.TabIndex = 412;
            this.label4.Text = "date";
            // 
            // Edate
            // 
            this.Edate.Format = DateTimePickerFormat.Short;
            this.Edate.Location = new Point(480, 123);
            this.Edate.Name = "Edate";
            this.Edate.Size = new Size(130, 20);
            this.Edate.TabIndex = 413;
            // 
            // label5
            // 
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = Color.Navy;
            this.label5.Location = new Point(40, 153);
            this.label5.Name = "label5";
            this.label5.Size = new Size(100, 16);
            this.label5.TabIndex = 414;
            this.label5.Text = "company";
            // 
            // Company
            // 
            this.Company.BackColor = Color.White;
            this.Company.BorderStyle = BorderStyle.FixedSingle;
            this.Company.ForeColor = Color.Maroon;
            this.Company.Location = new Point(150, 151);
            this.Company.Name = "Company";
            this.Company.Size = new Size(200, 21);
            this.Company.TabIndex = 415;
            // 
            // label6
            // 
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = Color.Navy;
            this.label6.Location = new Point(370, 153);
            this.label6.Name = "label6";
            this.label6.Size = new Size(100, 16);
            this.label6.TabIndex = 416;
            this.label6.Text = "total";
            // 
            // Total
            // 
            this.Total.BorderStyle = BorderStyle.FixedSingle;
            this.Total.ReadOnly = true;
            this.Total.BackColor = Color.WhiteSmoke;
            this.Total.Location = new Point(480, 151);
            this.Total.Name = "Total";
            this.Total.Size = new Size(100, 20);
            this.Total.TabIndex = 417;
            // 
            // label7
            // 
            this.label7.BackColor = Color.Transparent;
            this.label7.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = Color.Navy;
            this.label7.Location = new Point(40, 181);
            this.label7.Name = "label7";
            this.label7.Size = new Size(100, 16);
            this.label7.TabIndex = 418;
            this.label7.Text = "disc";
            // 
            // Disc
            // 
            this.Disc.BorderStyle = BorderStyle.FixedSingle;
            this.Disc.Text = "0";
            this.Disc.Location = new Point(150, 179);
            this.Disc.Name = "Disc";
            this.Disc.Size = new Size(100, 20);
            this.Disc.TabIndex = 419;
            // 
            // label8
            // 
            this.label8.BackColor = Color.Transparent;
            this.label8.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = Color.Navy;
            this.label8.Location = new Point(370, 181);
            this.label8.Name = "label8";
            this.label8.Size = new Size(100, 16);
            this.label8.TabIndex = 420;
            this.label8.Text = "tax";
            // 
            // Stax
            // 
            this.Stax.BorderStyle = BorderStyle.FixedSingle;
            this.Stax.Text = "0";
            this.Stax.Location = new Point(480, 179);
            this.Stax.Name = "Stax";
            this.Stax.Size = new Size(100, 20);
            this.Stax.TabIndex = 421;
            // 
            // label9
            // 
            this.label9.BackColor = Color.Transparent;
            this.label9.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = Color.Navy;
            this.label9.Location = new Point(40, 209);
            this.label9.Name = "label9";
            this.label9.Size = new Size(100, 16);
            this.label9.TabIndex = 422;
            this.label9.Text = "amount";
            // 
            // Amount
            // 
            this.Amount.BorderStyle = BorderStyle.FixedSingle;
            this.Amount.ReadOnly = true;
            this.Amount.BackColor = Color.WhiteSmoke;
            this.Amount.Location = new Point(150, 207);
            this.Amount.Name = "Amount";
            this.Amount.Size = new Size(100, 20);
            this.Amount.TabIndex = 423;
            // 
            // label10
            // 
            this.label10.BackColor = Color.Transparent;
            this.label10.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = Color.Navy;
            this.label10.Location = new Point(370, 209);
            this.label10.Name = "label10";
            this.label10.Size = new Size(100, 16);
            this.label10.TabIndex = 424;
            this.label10.Text = "curr";
            // 
            // Curr
            // 
            this.Curr.BackColor = Color.WhiteSmoke;
            this.Curr.FlatStyle = FlatStyle.Flat;
            this.Curr.FormattingEnabled = true;
            this.Curr.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Curr.SelectedIndexChanged += new EventHandler(this.Curr_SelectedIndexChanged);
            this.Curr.Location = new Point(480, 207);
            this.Curr.Name = "Curr";
            this.Curr.Size = new Size(130, 21);
            this.Curr.TabIndex = 425;
            // 
            // label11
            // 
            this.label11.BackColor = Color.Transparent;
            this.label11.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = Color.Navy;
            this.label11.Location = new Point(40, 237);
            this.label11.Name = "label11";
            this.label11.Size = new Size(100, 16);
            this.label11.TabIndex = 426;
            this.label11.Text = "rate";
            // 
            // Rate
            // 
            this.Rate.BorderStyle = BorderStyle.FixedSingle;
            this.Rate.Text = "1";
            this.Rate.Location = new Point(150, 235);
            this.Rate.Name = "Rate";
            this.Rate.Size = new Size(100, 20);
            this.Rate.TabIndex = 427;
            // 
            // label12
            // 
            this.label12.BackColor = Color.Transparent;
            this.label12.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = Color.Navy;
            this.label12.Location = new Point(370, 237);
            this.label12.Name = "label12";
            this.label12.Size = new Size(100, 16);
            this.label12.TabIndex = 428;
            this.label12.Text = "visa";
            // 
            // Visa
            // 
            this.Visa.BorderStyle = BorderStyle.FixedSingle;
            this.Visa.Location = new Point(480, 235);
            this.Visa.Name = "Visa";
            this.Visa.Size = new Size(200, 20);
            this.Visa.TabIndex = 429;
            // 
            // label13
            // 
            this.label13.BackColor = Color.Transparent;
            this.label13.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = Color.Navy;
            this.label13.Location = new Point(40, 265);
            this.label13.Name = "label13";
            this.label13.Size = new Size(100, 16);
            this.label13.TabIndex = 430;
            this.label13.Text = "chkno";
            // 
            // Chkno
            // 
            this.Chkno.BorderStyle = BorderStyle.FixedSingle;
            this.Chkno.Location = new Point(150, 263);
            this.Chkno.Name = "Chkno";
            this.Chkno.Size = new Size(200, 20);
            this.Chkno.TabIndex = 431;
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
            this.Grid1.Location = new Point(40, 297);
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.Size = new Size(918, 283);
            this.Grid1.TabIndex = 432;
            this.Grid1.ReadOnly = true;
            this.Grid1.AllowUserToAddRows = false;
            // 
            // chkout
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1000, 600);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Croom);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Reference);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Guest);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Edate);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Company);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.Total);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.Disc);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.Stax);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.Amount);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.Curr);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.Rate);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.Visa);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.Chkno);
            this.Controls.Add(this.Grid1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "chkout";
            this.Text = "chkout";
            this.Cap.ResumeLayout(false);
            ((ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
