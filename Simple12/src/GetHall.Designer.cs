using System;
using System.Drawing;
using System.Windows.Forms;

namespace Simple12
{
partial class GetHall
{
    private System.Windows.Forms.TextBox Ehour;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.TextBox Shour;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.DateTimePicker Edate;
    private System.Windows.Forms.Button Go;
    private System.Windows.Forms.ComboBox Croom;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Panel Cap;
    private System.Windows.Forms.Label Head;
    private System.Windows.Forms.LinkLabel Cls;
    public System.Windows.Forms.DataGridView grid1;
    private System.Windows.Forms.Panel panel4;
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
        this.Croom = new System.Windows.Forms.ComboBox();
        this.label1 = new System.Windows.Forms.Label();
        this.Go = new System.Windows.Forms.Button();
        this.Ehour = new System.Windows.Forms.TextBox();
        this.label4 = new System.Windows.Forms.Label();
        this.Shour = new System.Windows.Forms.TextBox();
        this.label2 = new System.Windows.Forms.Label();
        this.label3 = new System.Windows.Forms.Label();
        this.Edate = new System.Windows.Forms.DateTimePicker();
        this.Cap = new System.Windows.Forms.Panel();
        this.Head = new System.Windows.Forms.Label();
        this.Cls = new System.Windows.Forms.LinkLabel();
        this.grid1 = new System.Windows.Forms.DataGridView();
        this.panel4 = new System.Windows.Forms.Panel();
        this.Cap.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
        this.SuspendLayout();
        // 
        // Croom
        // 
        this.Croom.FormattingEnabled = true;
        this.Croom.Location = new System.Drawing.Point(154, 109);
        this.Croom.Name = "Croom";
        this.Croom.Size = new System.Drawing.Size(294, 21);
        this.Croom.TabIndex = 645;
        this.Croom.SelectedIndexChanged += new System.EventHandler(this.Croom_SelectedIndexChanged);
        // 
        // label1
        // 
        this.label1.BackColor = System.Drawing.Color.Transparent;
        this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label1.ForeColor = System.Drawing.Color.Navy;
        this.label1.Location = new System.Drawing.Point(45, 112);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(100, 20);
        this.label1.TabIndex = 644;
        this.label1.Tag = "الغرفة";
        this.label1.Text = "room";
        // 
        // Go
        // 
        this.Go.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
        this.Go.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.Go.FlatAppearance.BorderColor = System.Drawing.Color.White;
        this.Go.FlatAppearance.BorderSize = 0;
        this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.Go.ForeColor = System.Drawing.Color.White;
        this.Go.Location = new System.Drawing.Point(795, 5);
        this.Go.Name = "Go";
        this.Go.Size = new System.Drawing.Size(132, 46);
        this.Go.TabIndex = 631;
        this.Go.Tag = "موافق";
        this.Go.Text = "go";
        this.Go.UseVisualStyleBackColor = false;
        this.Go.Click += new System.EventHandler(this.Go_Click);
        // 
        // Ehour
        // 
        this.Ehour.Location = new System.Drawing.Point(154, 208);
        this.Ehour.Name = "Ehour";
        this.Ehour.Size = new System.Drawing.Size(81, 20);
        this.Ehour.TabIndex = 629;
        // 
        // label4
        // 
        this.label4.BackColor = System.Drawing.Color.Transparent;
        this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label4.ForeColor = System.Drawing.Color.Navy;
        this.label4.Location = new System.Drawing.Point(45, 211);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(100, 20);
        this.label4.TabIndex = 628;
        this.label4.Tag = "إلي الساعة";
        this.label4.Text = "end";
        // 
        // Shour
        // 
        this.Shour.Location = new System.Drawing.Point(154, 176);
        this.Shour.Name = "Shour";
        this.Shour.Size = new System.Drawing.Size(81, 20);
        this.Shour.TabIndex = 627;
        // 
        // label2
        // 
        this.label2.BackColor = System.Drawing.Color.Transparent;
        this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label2.ForeColor = System.Drawing.Color.Navy;
        this.label2.Location = new System.Drawing.Point(45, 179);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(100, 20);
        this.label2.TabIndex = 626;
        this.label2.Tag = "من الساعة";
        this.label2.Text = "start";
        // 
        // label3
        // 
        this.label3.BackColor = System.Drawing.Color.Transparent;
        this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label3.ForeColor = System.Drawing.Color.Navy;
        this.label3.Location = new System.Drawing.Point(45, 144);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(100, 20);
        this.label3.TabIndex = 625;
        this.label3.Tag = "تاريخ";
        this.label3.Text = "date";
        // 
        // Edate
        // 
        this.Edate.Location = new System.Drawing.Point(154, 144);
        this.Edate.Name = "Edate";
        this.Edate.Size = new System.Drawing.Size(247, 20);
        this.Edate.TabIndex = 624;
        // 
        // Cap
        // 
        this.Cap.BackColor = System.Drawing.Color.FromArgb(0, 113, 197);
        this.Cap.Controls.Add(this.Head);
        this.Cap.Controls.Add(this.Go);
        this.Cap.Location = new System.Drawing.Point(26, 23);
        this.Cap.Name = "Cap";
        this.Cap.Size = new System.Drawing.Size(932, 56);
        this.Cap.TabIndex = 647;
        // 
        // Head
        // 
        this.Head.BackColor = System.Drawing.Color.Transparent;
        this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Head.ForeColor = System.Drawing.Color.PowderBlue;
        this.Head.Location = new System.Drawing.Point(3, 1);
        this.Head.Name = "Head";
        this.Head.Size = new System.Drawing.Size(240, 51);
        this.Head.TabIndex = 449;
        this.Head.Tag = "font";
        this.Head.Text = "gethall";
        this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // Cls
        // 
        this.Cls.BackColor = System.Drawing.Color.Transparent;
        this.Cls.LinkColor = System.Drawing.Color.Maroon;
        this.Cls.Location = new System.Drawing.Point(958, 1);
        this.Cls.Name = "Cls";
        this.Cls.Size = new System.Drawing.Size(40, 33);
        this.Cls.TabIndex = 646;
        this.Cls.TabStop = true;
        this.Cls.Text = "x";
        this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // grid1
        // 
        this.grid1.BackgroundColor = System.Drawing.Color.White;
        this.grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        cellStyle.BackColor = System.Drawing.SystemColors.Window;
        cellStyle.Font = new System.Drawing.Font("Tahoma", 8F);
        cellStyle.ForeColor = System.Drawing.Color.White;
        cellStyle.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
        cellStyle.SelectionForeColor = System.Drawing.Color.Black;
        cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.grid1.DefaultCellStyle = cellStyle;
        this.grid1.GridColor = System.Drawing.Color.Gainsboro;
        this.grid1.Location = new System.Drawing.Point(552, 99);
        this.grid1.Name = "grid1";
        this.grid1.RowHeadersVisible = false;
        this.grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
        this.grid1.Size = new System.Drawing.Size(406, 462);
        this.grid1.TabIndex = 648;
        // 
        // panel4
        // 
        this.panel4.BackColor = System.Drawing.Color.FromArgb(0, 113, 197);
        this.panel4.Location = new System.Drawing.Point(553, 100);
        this.panel4.Name = "panel4";
        this.panel4.Size = new System.Drawing.Size(406, 462);
        this.panel4.TabIndex = 649;
        // 
        // GetHall
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(1000, 600);
        this.Controls.Add(this.grid1);
        this.Controls.Add(this.panel4);
        this.Controls.Add(this.Cap);
        this.Controls.Add(this.Cls);
        this.Controls.Add(this.Croom);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.Edate);
        this.Controls.Add(this.label3);
        this.Controls.Add(this.label2);
        this.Controls.Add(this.Ehour);
        this.Controls.Add(this.Shour);
        this.Controls.Add(this.label4);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.Name = "GetHall";
        this.Text = "GetHall";
        this.Cap.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
}
