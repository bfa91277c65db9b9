using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Simple12
{
    public partial class payslip : Form
    {
        Panel Cap;
        public Label Head;
        LinkLabel Cls;
        Label label1;
        ComboBox Cemp;
        Label label2;
        ComboBox Cmonth;
        ComboBox Cyear;
        Button Go;
        DataGridView Grid1;
        Label label3;
        Label Net;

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
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.Cemp = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Cmonth = new System.Windows.Forms.ComboBox();
            this.Cyear = new System.Windows.Forms.ComboBox();
            this.Go = new System.Windows.Forms.Button();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.label3 = new System.Windows.Forms.Label();
            this.Net = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.SteelBlue;
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(20, 20);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(600, 46);
            this.Cap.TabIndex = 301;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.LightCyan;
            this.Head.Tag = "font";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Head.Location = new System.Drawing.Point(3, 3);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(300, 40);
            this.Head.TabIndex = 302;
            this.Head.Text = "payslip";
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.TabStop = true;
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Cls.Location = new System.Drawing.Point(602, 0);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(38, 28);
            this.Cls.TabIndex = 303;
            this.Cls.Text = "x";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label1.Location = new System.Drawing.Point(30, 75);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 20);
            this.label1.TabIndex = 304;
            this.label1.Text = "employee";
            // 
            // Cemp
            // 
            this.Cemp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cemp.FormattingEnabled = true;
            this.Cemp.Location = new System.Drawing.Point(120, 75);
            this.Cemp.Name = "Cemp";
            this.Cemp.Size = new System.Drawing.Size(250, 21);
            this.Cemp.TabIndex = 305;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label2.Location = new System.Drawing.Point(30, 103);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 20);
            this.label2.TabIndex = 306;
            this.label2.Text = "month";
            // 
            // Cmonth
            // 
            this.Cmonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cmonth.FormattingEnabled = true;
            this.Cmonth.Location = new System.Drawing.Point(120, 103);
            this.Cmonth.Name = "Cmonth";
            this.Cmonth.Size = new System.Drawing.Size(130, 21);
            this.Cmonth.TabIndex = 307;
            // 
            // Cyear
            // 
            this.Cyear.FormattingEnabled = true;
            this.Cyear.Location = new System.Drawing.Point(260, 103);
            this.Cyear.Name = "Cyear";
            this.Cyear.Size = new System.Drawing.Size(80, 21);
            this.Cyear.TabIndex = 308;
            // 
            // Go
            // 
            this.Go.BackColor = System.Drawing.Color.SteelBlue;
            this.Go.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Go.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Go.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Go.ForeColor = System.Drawing.Color.White;
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Location = new System.Drawing.Point(520, 75);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(83, 50);
            this.Go.TabIndex = 309;
            this.Go.Text = "ok";
            this.Go.Click += new System.EventHandler(this.Go_Click);
            // 
            // Grid1
            // 
            this.Grid1.BackgroundColor = System.Drawing.Color.White;
            this.Grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.AllowUserToAddRows = false;
            this.Grid1.ReadOnly = true;
            this.Grid1.Location = new System.Drawing.Point(20, 135);
            this.Grid1.Name = "Grid1";
            this.Grid1.Size = new System.Drawing.Size(600, 380);
            this.Grid1.TabIndex = 310;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label3.Location = new System.Drawing.Point(330, 525);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 20);
            this.label3.TabIndex = 311;
            this.label3.Text = "net";
            // 
            // Net
            // 
            this.Net.BackColor = System.Drawing.Color.Transparent;
            this.Net.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Net.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Net.ForeColor = System.Drawing.Color.Maroon;
            this.Net.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Net.Location = new System.Drawing.Point(440, 525);
            this.Net.Name = "Net";
            this.Net.Size = new System.Drawing.Size(160, 22);
            this.Net.TabIndex = 312;
            // 
            // payslip
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(640, 600);
            this.Controls.Add(this.Net);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.Go);
            this.Controls.Add(this.Cyear);
            this.Controls.Add(this.Cmonth);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Cemp);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "payslip";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "payslip";
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.Cap.ResumeLayout(false);
            this.Cap.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
