using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Simple12
{
    public partial class Tests : Form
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
        private TextBox Descx;
        private Label label3;
        private ComboBox Clab;
        private Label label4;
        private TextBox Price;
        private Label label5;
        private ComboBox Cgroup;
        private Button Groups;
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
            this.List1 = new ListBox();
            this.label1 = new Label();
            this.Reference = new TextBox();
            this.label2 = new Label();
            this.Descx = new TextBox();
            this.label3 = new Label();
            this.Clab = new ComboBox();
            this.label4 = new Label();
            this.Price = new TextBox();
            this.label5 = new Label();
            this.Cgroup = new ComboBox();
            this.Groups = new Button();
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
            this.Head.Text = "tests";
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
            this.label2.Text = "name";
            // 
            // Descx
            // 
            this.Descx.BorderStyle = BorderStyle.FixedSingle;
            this.Descx.Location = new Point(690, 95);
            this.Descx.Name = "Descx";
            this.Descx.Size = new Size(200, 20);
            this.Descx.TabIndex = 411;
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
            this.label4.Text = "price";
            // 
            // Price
            // 
            this.Price.BorderStyle = BorderStyle.FixedSingle;
            this.Price.Location = new Point(690, 123);
            this.Price.Name = "Price";
            this.Price.Size = new Size(100, 20);
            this.Price.TabIndex = 415;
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
            this.label5.Text = "group";
            // 
            // Cgroup
            // 
            this.Cgroup.BackColor = Color.WhiteSmoke;
            this.Cgroup.FlatStyle = FlatStyle.Flat;
            this.Cgroup.FormattingEnabled = true;
            this.Cgroup.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Cgroup.Location = new Point(360, 151);
            this.Cgroup.Name = "Cgroup";
            this.Cgroup.Size = new Size(200, 21);
            this.Cgroup.TabIndex = 417;
            // 
            // Groups
            // 
            this.Groups.BackColor = Color.FromArgb(3, 94, 162);
            this.Groups.BackgroundImageLayout = ImageLayout.Stretch;
            this.Groups.FlatAppearance.BorderColor = Color.White;
            this.Groups.FlatAppearance.BorderSize = 0;
            this.Groups.FlatStyle = FlatStyle.Flat;
            this.Groups.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Groups.ForeColor = Color.White;
            this.Groups.Location = new Point(690, 148);
            this.Groups.Name = "Groups";
            this.Groups.Size = new Size(83, 26);
            this.Groups.TabIndex = 418;
            this.Groups.Text = "...";
            this.Groups.UseVisualStyleBackColor = false;
            this.Groups.Click += new EventHandler(this.Groups_Click);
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
            this.Grid1.Location = new Point(250, 185);
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.Size = new Size(708, 395);
            this.Grid1.TabIndex = 419;
            // 
            // Tests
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
            this.Controls.Add(this.Descx);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Clab);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Price);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Cgroup);
            this.Controls.Add(this.Groups);
            this.Controls.Add(this.Grid1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Tests";
            this.Text = "Tests";
            this.Cap.ResumeLayout(false);
            ((ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
