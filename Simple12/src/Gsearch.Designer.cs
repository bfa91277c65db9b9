using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Simple12
{
    public partial class Gsearch : Form
    {
        Panel Cap;
        public Label Head;
        LinkLabel Cls;
        Label label1;
        TextBox Family;
        Label label2;
        TextBox First;
        Label label3;
        TextBox Gname;
        DataGridView Grid1;
        Button Find;
        Button Go;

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
            this.Family = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.First = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Gname = new System.Windows.Forms.TextBox();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.Find = new System.Windows.Forms.Button();
            this.Go = new System.Windows.Forms.Button();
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
            this.Head.Text = "search";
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
            this.label1.Location = new System.Drawing.Point(30, 80);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 20);
            this.label1.TabIndex = 304;
            this.label1.Text = "family";
            // 
            // Family
            // 
            this.Family.Location = new System.Drawing.Point(120, 80);
            this.Family.Name = "Family";
            this.Family.Size = new System.Drawing.Size(100, 20);
            this.Family.TabIndex = 305;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label2.Location = new System.Drawing.Point(230, 80);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 20);
            this.label2.TabIndex = 306;
            this.label2.Text = "fname";
            // 
            // First
            // 
            this.First.Location = new System.Drawing.Point(320, 80);
            this.First.Name = "First";
            this.First.Size = new System.Drawing.Size(100, 20);
            this.First.TabIndex = 307;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label3.Location = new System.Drawing.Point(430, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 20);
            this.label3.TabIndex = 308;
            this.label3.Text = "name";
            // 
            // Gname
            // 
            this.Gname.Location = new System.Drawing.Point(510, 80);
            this.Gname.Name = "Gname";
            this.Gname.Size = new System.Drawing.Size(100, 20);
            this.Gname.TabIndex = 309;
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
            this.Grid1.Location = new System.Drawing.Point(20, 115);
            this.Grid1.Name = "Grid1";
            this.Grid1.Size = new System.Drawing.Size(600, 290);
            this.Grid1.TabIndex = 310;
            this.Grid1.DoubleClick += new System.EventHandler(this.Go_Click);
            // 
            // Find
            // 
            this.Find.BackColor = System.Drawing.Color.SteelBlue;
            this.Find.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Find.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Find.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Find.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Find.ForeColor = System.Drawing.Color.White;
            this.Find.UseVisualStyleBackColor = false;
            this.Find.Location = new System.Drawing.Point(430, 415);
            this.Find.Name = "Find";
            this.Find.Size = new System.Drawing.Size(83, 40);
            this.Find.TabIndex = 311;
            this.Find.Text = "search";
            this.Find.Click += new System.EventHandler(this.Find_Click);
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
            this.Go.Location = new System.Drawing.Point(520, 415);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(83, 40);
            this.Go.TabIndex = 312;
            this.Go.Text = "ok";
            this.Go.Click += new System.EventHandler(this.Go_Click);
            // 
            // Gsearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.Go);
            this.Controls.Add(this.Find);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.Gname);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.First);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Family);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Gsearch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gsearch";
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.Cap.ResumeLayout(false);
            this.Cap.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
