namespace QuaneNix
{
    partial class layout
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Packs = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Sec = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.Secn = new System.Windows.Forms.Button();
            this.Secp = new System.Windows.Forms.Button();
            this.Total = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.Busy = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Reserved = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.Save = new System.Windows.Forms.Button();
            this.Stairs = new System.Windows.Forms.Button();
            this.Partion = new System.Windows.Forms.Button();
            this.Wall = new System.Windows.Forms.Button();
            this.Seat = new System.Windows.Forms.Button();
            this.Table = new System.Windows.Forms.Button();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.All = new System.Windows.Forms.PictureBox();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.All)).BeginInit();
            this.Cap.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.Packs);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.Sec);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.Secn);
            this.panel1.Controls.Add(this.Secp);
            this.panel1.Controls.Add(this.Total);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.Busy);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.Reserved);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Location = new System.Drawing.Point(27, 76);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(929, 51);
            this.panel1.TabIndex = 211;
            this.panel1.Visible = false;
            // 
            // Packs
            // 
            this.Packs.BackColor = System.Drawing.Color.White;
            this.Packs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Packs.ForeColor = System.Drawing.Color.White;
            this.Packs.Location = new System.Drawing.Point(389, 27);
            this.Packs.Name = "Packs";
            this.Packs.Size = new System.Drawing.Size(90, 20);
            this.Packs.TabIndex = 211;
            this.Packs.Tag = "حد الإئتمان";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(670, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.TabIndex = 285;
            this.label1.Tag = "المنطقة";
            this.label1.Text = "area";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Sec
            // 
            this.Sec.FlatAppearance.BorderSize = 0;
            this.Sec.Location = new System.Drawing.Point(833, 7);
            this.Sec.Name = "Sec";
            this.Sec.Size = new System.Drawing.Size(43, 37);
            this.Sec.TabIndex = 284;
            this.Sec.Text = "1";
            this.Sec.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(283, 28);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 16);
            this.label7.TabIndex = 210;
            this.label7.Tag = "أفراد";
            this.label7.Text = "packs";
            // 
            // Secn
            // 
            this.Secn.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Secn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Secn.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Secn.FlatAppearance.BorderSize = 0;
            this.Secn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Secn.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Secn.ForeColor = System.Drawing.Color.White;
            this.Secn.Location = new System.Drawing.Point(875, 8);
            this.Secn.Name = "Secn";
            this.Secn.Size = new System.Drawing.Size(49, 36);
            this.Secn.TabIndex = 283;
            this.Secn.Tag = ">";
            this.Secn.Text = ">";
            this.Secn.UseVisualStyleBackColor = false;
            this.Secn.Click += new System.EventHandler(this.Secn_Click);
            // 
            // Secp
            // 
            this.Secp.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Secp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Secp.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Secp.FlatAppearance.BorderSize = 0;
            this.Secp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Secp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Secp.ForeColor = System.Drawing.Color.White;
            this.Secp.Location = new System.Drawing.Point(783, 8);
            this.Secp.Name = "Secp";
            this.Secp.Size = new System.Drawing.Size(49, 36);
            this.Secp.TabIndex = 282;
            this.Secp.Tag = "<";
            this.Secp.Text = "<";
            this.Secp.UseVisualStyleBackColor = false;
            this.Secp.Click += new System.EventHandler(this.Secp_Click);
            // 
            // Total
            // 
            this.Total.BackColor = System.Drawing.Color.White;
            this.Total.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Total.ForeColor = System.Drawing.Color.White;
            this.Total.Location = new System.Drawing.Point(389, 4);
            this.Total.Name = "Total";
            this.Total.Size = new System.Drawing.Size(90, 20);
            this.Total.TabIndex = 209;
            this.Total.Tag = "حد الإئتمان";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(283, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 16);
            this.label5.TabIndex = 208;
            this.label5.Tag = "إجمالي";
            this.label5.Text = "total";
            // 
            // Busy
            // 
            this.Busy.BackColor = System.Drawing.Color.Crimson;
            this.Busy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Busy.ForeColor = System.Drawing.Color.White;
            this.Busy.Location = new System.Drawing.Point(111, 27);
            this.Busy.Name = "Busy";
            this.Busy.Size = new System.Drawing.Size(90, 20);
            this.Busy.TabIndex = 207;
            this.Busy.Tag = "";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(8, 31);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 16);
            this.label3.TabIndex = 206;
            this.label3.Tag = "مشغول";
            this.label3.Text = "busy";
            // 
            // Reserved
            // 
            this.Reserved.BackColor = System.Drawing.Color.Pink;
            this.Reserved.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Reserved.ForeColor = System.Drawing.Color.White;
            this.Reserved.Location = new System.Drawing.Point(111, 3);
            this.Reserved.Name = "Reserved";
            this.Reserved.Size = new System.Drawing.Size(90, 20);
            this.Reserved.TabIndex = 205;
            this.Reserved.Tag = "";
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(9, 4);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 16);
            this.label10.TabIndex = 204;
            this.label10.Tag = "محجوز";
            this.label10.Text = "reserved";
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(429, 3);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 210;
            this.Save.Tag = "حفظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Stairs
            // 
            this.Stairs.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Stairs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Stairs.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Stairs.FlatAppearance.BorderSize = 0;
            this.Stairs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Stairs.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Stairs.ForeColor = System.Drawing.Color.White;
            this.Stairs.Location = new System.Drawing.Point(344, 3);
            this.Stairs.Name = "Stairs";
            this.Stairs.Size = new System.Drawing.Size(83, 46);
            this.Stairs.TabIndex = 209;
            this.Stairs.Tag = "سلم";
            this.Stairs.Text = "stairs";
            this.Stairs.UseVisualStyleBackColor = false;
            // 
            // Partion
            // 
            this.Partion.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Partion.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Partion.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Partion.FlatAppearance.BorderSize = 0;
            this.Partion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Partion.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Partion.ForeColor = System.Drawing.Color.White;
            this.Partion.Location = new System.Drawing.Point(259, 3);
            this.Partion.Name = "Partion";
            this.Partion.Size = new System.Drawing.Size(83, 46);
            this.Partion.TabIndex = 208;
            this.Partion.Tag = "سور تقسيم";
            this.Partion.Text = "partion";
            this.Partion.UseVisualStyleBackColor = false;
            // 
            // Wall
            // 
            this.Wall.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Wall.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Wall.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Wall.FlatAppearance.BorderSize = 0;
            this.Wall.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Wall.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Wall.ForeColor = System.Drawing.Color.White;
            this.Wall.Location = new System.Drawing.Point(174, 3);
            this.Wall.Name = "Wall";
            this.Wall.Size = new System.Drawing.Size(83, 46);
            this.Wall.TabIndex = 207;
            this.Wall.Tag = "حائط";
            this.Wall.Text = "wall";
            this.Wall.UseVisualStyleBackColor = false;
            // 
            // Seat
            // 
            this.Seat.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Seat.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Seat.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Seat.FlatAppearance.BorderSize = 0;
            this.Seat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Seat.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Seat.ForeColor = System.Drawing.Color.White;
            this.Seat.Location = new System.Drawing.Point(89, 3);
            this.Seat.Name = "Seat";
            this.Seat.Size = new System.Drawing.Size(83, 46);
            this.Seat.TabIndex = 206;
            this.Seat.Tag = "كرسي";
            this.Seat.Text = "seat";
            this.Seat.UseVisualStyleBackColor = false;
            // 
            // Table
            // 
            this.Table.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            this.Table.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Table.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Table.FlatAppearance.BorderSize = 0;
            this.Table.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Table.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Table.ForeColor = System.Drawing.Color.White;
            this.Table.Location = new System.Drawing.Point(4, 3);
            this.Table.Name = "Table";
            this.Table.Size = new System.Drawing.Size(83, 46);
            this.Table.TabIndex = 205;
            this.Table.Tag = "ترابيزة";
            this.Table.Text = "table";
            this.Table.UseVisualStyleBackColor = false;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.ForeColor = System.Drawing.Color.Maroon;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(960, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(37, 28);
            this.Cls.TabIndex = 280;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timer1
            // 
            this.timer1.Interval = 5000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // All
            // 
            this.All.BackColor = System.Drawing.Color.WhiteSmoke;
            this.All.Location = new System.Drawing.Point(27, 133);
            this.All.Name = "All";
            this.All.Size = new System.Drawing.Size(930, 427);
            this.All.TabIndex = 204;
            this.All.TabStop = false;
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(0, 113, 197);
            this.Cap.Controls.Add(this.panel2);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(25, 20);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(932, 54);
            this.Cap.TabIndex = 591;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.PowderBlue;
            this.Head.Location = new System.Drawing.Point(3, 1);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(240, 51);
            this.Head.TabIndex = 449;
            this.Head.Tag = "font";
            this.Head.Text = "planner";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.Table);
            this.panel2.Controls.Add(this.Seat);
            this.panel2.Controls.Add(this.Wall);
            this.panel2.Controls.Add(this.Save);
            this.panel2.Controls.Add(this.Partion);
            this.panel2.Controls.Add(this.Stairs);
            this.panel2.Location = new System.Drawing.Point(415, 1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(514, 52);
            this.panel2.TabIndex = 450;
            this.panel2.Visible = false;
            // 
            // layout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.All);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "layout";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "layout";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.All)).EndInit();
            this.Cap.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.PictureBox All;
        private System.Windows.Forms.Button Table;
        private System.Windows.Forms.Button Seat;
        private System.Windows.Forms.Button Wall;
        private System.Windows.Forms.Button Partion;
        private System.Windows.Forms.Button Stairs;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label Reserved;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label Total;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label Busy;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label Packs;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button Secn;
        private System.Windows.Forms.Button Secp;
        private System.Windows.Forms.Button Sec;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.Panel panel2;
    }
}
