using System;
using System.Drawing;
using System.Windows.Forms;

namespace Simple12
{
partial class Challres
{
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Button Save;
    public System.Windows.Forms.ComboBox Ccourses;
    public System.Windows.Forms.ComboBox Croom;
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
        this.Save = new System.Windows.Forms.Button();
        this.Ccourses = new System.Windows.Forms.ComboBox();
        this.label1 = new System.Windows.Forms.Label();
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
        this.Croom.Location = new System.Drawing.Point(334, 555);
        this.Croom.Name = "Croom";
        this.Croom.Size = new System.Drawing.Size(258, 21);
        this.Croom.TabIndex = 628;
        this.Croom.Visible = false;
        // 
        // Save
        // 
        this.Save.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
        this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.Save.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
        this.Save.FlatAppearance.BorderSize = 0;
        this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Save.ForeColor = System.Drawing.Color.White;
        this.Save.Location = new System.Drawing.Point(844, 5);
        this.Save.Name = "Save";
        this.Save.Size = new System.Drawing.Size(83, 46);
        this.Save.TabIndex = 627;
        this.Save.Tag = "حغظ";
        this.Save.Text = "save";
        this.Save.UseVisualStyleBackColor = false;
        this.Save.Click += new System.EventHandler(this.Save_Click);
        // 
        // Ccourses
        // 
        this.Ccourses.FormattingEnabled = true;
        this.Ccourses.Location = new System.Drawing.Point(133, 110);
        this.Ccourses.Name = "Ccourses";
        this.Ccourses.Size = new System.Drawing.Size(338, 21);
        this.Ccourses.TabIndex = 626;
        this.Ccourses.SelectedIndexChanged += new System.EventHandler(this.Ccourses_SelectedIndexChanged);
        // 
        // label1
        // 
        this.label1.BackColor = System.Drawing.Color.Transparent;
        this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label1.ForeColor = System.Drawing.Color.Navy;
        this.label1.Location = new System.Drawing.Point(62, 111);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(66, 20);
        this.label1.TabIndex = 625;
        this.label1.Tag = "الدورة";
        this.label1.Text = "course";
        // 
        // Cap
        // 
        this.Cap.BackColor = System.Drawing.Color.FromArgb(0, 113, 197);
        this.Cap.Controls.Add(this.Head);
        this.Cap.Controls.Add(this.Save);
        this.Cap.Location = new System.Drawing.Point(25, 24);
        this.Cap.Name = "Cap";
        this.Cap.Size = new System.Drawing.Size(932, 56);
        this.Cap.TabIndex = 630;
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
        this.Head.Text = "challres";
        this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // Cls
        // 
        this.Cls.BackColor = System.Drawing.Color.Transparent;
        this.Cls.LinkColor = System.Drawing.Color.Maroon;
        this.Cls.Location = new System.Drawing.Point(957, 2);
        this.Cls.Name = "Cls";
        this.Cls.Size = new System.Drawing.Size(40, 33);
        this.Cls.TabIndex = 629;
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
        this.grid1.Location = new System.Drawing.Point(25, 159);
        this.grid1.Name = "grid1";
        this.grid1.RowHeadersVisible = false;
        this.grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
        this.grid1.Size = new System.Drawing.Size(932, 413);
        this.grid1.TabIndex = 631;
        // 
        // panel4
        // 
        this.panel4.BackColor = System.Drawing.Color.FromArgb(0, 113, 197);
        this.panel4.Location = new System.Drawing.Point(26, 160);
        this.panel4.Name = "panel4";
        this.panel4.Size = new System.Drawing.Size(932, 413);
        this.panel4.TabIndex = 632;
        // 
        // Challres
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(1000, 600);
        this.Controls.Add(this.Croom);
        this.Controls.Add(this.grid1);
        this.Controls.Add(this.panel4);
        this.Controls.Add(this.Cap);
        this.Controls.Add(this.Cls);
        this.Controls.Add(this.Ccourses);
        this.Controls.Add(this.label1);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.Name = "Challres";
        this.Text = "Challres";
        this.Cap.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
        this.ResumeLayout(false);
    }
}
}
