using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuaneNix
{
    public partial class Fixx : Form
    {
        Panel Cap;
        public Label Head;
        LinkLabel Cls;
        Label label1;
        DateTimePicker Edate;
        CheckBox Items;
        CheckBox Accounts;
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
            this.Edate = new System.Windows.Forms.DateTimePicker();
            this.Items = new System.Windows.Forms.CheckBox();
            this.Accounts = new System.Windows.Forms.CheckBox();
            this.Go = new System.Windows.Forms.Button();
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
            this.Cap.Size = new System.Drawing.Size(480, 46);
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
            this.Head.Text = "fixs";
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.TabStop = true;
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Cls.Location = new System.Drawing.Point(482, 0);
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
            this.label1.Location = new System.Drawing.Point(40, 90);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 20);
            this.label1.TabIndex = 304;
            this.label1.Text = "todate";
            // 
            // Edate
            // 
            this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Edate.Location = new System.Drawing.Point(160, 90);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(130, 20);
            this.Edate.TabIndex = 305;
            // 
            // Items
            // 
            this.Items.Location = new System.Drawing.Point(40, 125);
            this.Items.Name = "Items";
            this.Items.Size = new System.Drawing.Size(200, 22);
            this.Items.TabIndex = 306;
            this.Items.Text = "items";
            // 
            // Accounts
            // 
            this.Accounts.Location = new System.Drawing.Point(260, 125);
            this.Accounts.Name = "Accounts";
            this.Accounts.Size = new System.Drawing.Size(200, 22);
            this.Accounts.TabIndex = 307;
            this.Accounts.Text = "accounts";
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
            this.Go.Location = new System.Drawing.Point(390, 160);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(83, 40);
            this.Go.TabIndex = 308;
            this.Go.Text = "fixs";
            this.Go.Click += new System.EventHandler(this.Go_Click);
            // 
            // Fixx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(520, 230);
            this.Controls.Add(this.Go);
            this.Controls.Add(this.Accounts);
            this.Controls.Add(this.Items);
            this.Controls.Add(this.Edate);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Fixx";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Fixx";
            this.Cap.ResumeLayout(false);
            this.Cap.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
