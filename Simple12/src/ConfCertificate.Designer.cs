using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Simple12
{
    public partial class ConfCertificate : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Button Save;
        private Button Excel;
        private Label label1;
        private ComboBox Cconf;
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
            this.Save = new Button();
            this.Excel = new Button();
            this.label1 = new Label();
            this.Cconf = new ComboBox();
            this.Grid1 = new DataGridView();
            DataGridViewCellStyle Grid1Style = new DataGridViewCellStyle();
            this.Cap.SuspendLayout();
            ((ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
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
            this.Save.TabIndex = 401;
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new EventHandler(this.Save_Click);
            // 
            // Excel
            // 
            this.Excel.BackColor = Color.FromArgb(3, 94, 162);
            this.Excel.BackgroundImageLayout = ImageLayout.Stretch;
            this.Excel.FlatAppearance.BorderColor = Color.White;
            this.Excel.FlatAppearance.BorderSize = 0;
            this.Excel.FlatStyle = FlatStyle.Flat;
            this.Excel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Excel.ForeColor = Color.White;
            this.Excel.Location = new Point(841, 5);
            this.Excel.Name = "Excel";
            this.Excel.Size = new Size(83, 46);
            this.Excel.TabIndex = 402;
            this.Excel.Text = "excel";
            this.Excel.UseVisualStyleBackColor = false;
            this.Excel.Click += new EventHandler(this.Excel_Click);
            // 
            // Cap
            // 
            this.Cap.BackColor = Color.FromArgb(0, 113, 197);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Controls.Add(this.Excel);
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
            this.Head.Text = "certificates";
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
            this.Cconf.TabIndex = 407;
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
            this.Grid1.Location = new Point(40, 129);
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.Size = new Size(918, 451);
            this.Grid1.TabIndex = 408;
            this.Grid1.AllowUserToAddRows = false;
            // 
            // ConfCertificate
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1000, 600);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Cconf);
            this.Controls.Add(this.Grid1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "ConfCertificate";
            this.Text = "ConfCertificate";
            this.Cap.ResumeLayout(false);
            ((ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
