/*
 * Collects a mail server, port, login, recipient, subject, body and a list of file paths, then
 * passes them all to App.SendMail in one call and closes. The file list exists only in the Files
 * list box: Attach adds the path picked in a file dialog, a double-click removes the selected
 * entry, and Send_Click copies the entries out in display order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// Sends an e-mail with optional attached files through App.SendMail, from an account whose
    /// server, port, user and password are typed here.
    /// </summary>
    public class Mail : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private Label label1;
        private TextBox Server;
        private Label label2;
        private TextBox Port;
        private Label label3;
        private TextBox User;
        private Label label4;
        private TextBox Password;
        private Label label5;
        private TextBox To;
        private Label label6;
        private TextBox Subject;
        private TextBox Body;
        private ListBox Files;
        private Button Attach;
        private Button Send;

        public Mail()
        {
            InitializeComponent();
            App.Rtl(this);
            // Port starts at 25, and Send_Click also falls back to 25 if the box is emptied.
            Port.Text = "25";
            Files.DoubleClick += new EventHandler(RemoveFile);
        }

        void RemoveFile(object sender, EventArgs e)
        {
            // A double-click with nothing selected, such as on blank space in the list, does
            // nothing.
            if (Files.SelectedItem != null) Files.Items.Remove(Files.SelectedItem);
        }

        private void Attach_Click(object sender, EventArgs e)
        {
            OpenFileDialog o = new OpenFileDialog();
            // A cancelled dialog adds nothing, and no check is made for a path that is already
            // listed.
            if (o.ShowDialog() == DialogResult.OK && o.FileName != "")
                Files.Items.Add(o.FileName);
        }

        private void Send_Click(object sender, EventArgs e)
        {
            // Only server, user and recipient are required; password, subject, body, port and
            // attachments may be empty.
            if (Server.Text == "" || User.Text == "" || To.Text == "")
            {
                MessageBox.Show("Complete Data");
                return;
            }
            List<string> att = new List<string>();
            for (int i = 0; i < Files.Items.Count; i++) att.Add(Files.Items[i].ToString());
            Cursor = Cursors.WaitCursor;
            // User.Text is passed twice, in the second and fourth positions. The cursor is reset
            // and the form closed only after this call returns, so if it throws, neither happens.
            App.SendMail(Server.Text, User.Text, Password.Text, User.Text, To.Text, Subject.Text, Body.Text, "", Port.Text == "" ? "25" : Port.Text, att);
            Cursor = Cursors.Default;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.Server = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Port = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.User = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Password = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.To = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Subject = new System.Windows.Forms.TextBox();
            this.Body = new System.Windows.Forms.TextBox();
            this.Files = new System.Windows.Forms.ListBox();
            this.Attach = new System.Windows.Forms.Button();
            this.Send = new System.Windows.Forms.Button();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.DarkGray;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(12, 12);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(520, 52);
            this.Cap.TabIndex = 0;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(5, 6);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(300, 38);
            this.Head.TabIndex = 0;
            this.Head.Text = "email";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(538, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(30, 26);
            this.Cls.TabIndex = 1;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 76);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 20);
            this.label1.TabIndex = 2;
            this.label1.Text = "server";
            // 
            // Server
            // 
            this.Server.Location = new System.Drawing.Point(98, 76);
            this.Server.Name = "Server";
            this.Server.Size = new System.Drawing.Size(250, 20);
            this.Server.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(360, 76);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 20);
            this.label2.TabIndex = 4;
            this.label2.Text = "port";
            // 
            // Port
            // 
            this.Port.Location = new System.Drawing.Point(426, 76);
            this.Port.Name = "Port";
            this.Port.Size = new System.Drawing.Size(106, 20);
            this.Port.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 104);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 20);
            this.label3.TabIndex = 6;
            this.label3.Text = "email";
            // 
            // User
            // 
            this.User.Location = new System.Drawing.Point(98, 104);
            this.User.Name = "User";
            this.User.Size = new System.Drawing.Size(250, 20);
            this.User.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(360, 104);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 20);
            this.label4.TabIndex = 8;
            this.label4.Text = "password";
            // 
            // Password
            // 
            this.Password.Location = new System.Drawing.Point(426, 104);
            this.Password.Name = "Password";
            this.Password.PasswordChar = '*';
            this.Password.Size = new System.Drawing.Size(106, 20);
            this.Password.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(12, 132);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 20);
            this.label5.TabIndex = 10;
            this.label5.Text = "to";
            // 
            // To
            // 
            this.To.Location = new System.Drawing.Point(98, 132);
            this.To.Name = "To";
            this.To.Size = new System.Drawing.Size(434, 20);
            this.To.TabIndex = 11;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(12, 160);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 20);
            this.label6.TabIndex = 12;
            this.label6.Text = "subject";
            // 
            // Subject
            // 
            this.Subject.Location = new System.Drawing.Point(98, 160);
            this.Subject.Name = "Subject";
            this.Subject.Size = new System.Drawing.Size(434, 20);
            this.Subject.TabIndex = 13;
            // 
            // Body
            // 
            this.Body.Location = new System.Drawing.Point(12, 190);
            this.Body.Multiline = true;
            this.Body.Name = "Body";
            this.Body.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Body.Size = new System.Drawing.Size(520, 160);
            this.Body.TabIndex = 14;
            // 
            // Files
            // 
            this.Files.FormattingEnabled = true;
            this.Files.Location = new System.Drawing.Point(12, 358);
            this.Files.Name = "Files";
            this.Files.Size = new System.Drawing.Size(340, 56);
            this.Files.TabIndex = 15;
            // 
            // Attach
            // 
            this.Attach.BackColor = System.Drawing.Color.DimGray;
            this.Attach.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Attach.ForeColor = System.Drawing.Color.White;
            this.Attach.Location = new System.Drawing.Point(360, 368);
            this.Attach.Name = "Attach";
            this.Attach.Size = new System.Drawing.Size(83, 46);
            this.Attach.TabIndex = 16;
            this.Attach.Text = "attach";
            this.Attach.UseVisualStyleBackColor = false;
            this.Attach.Click += new System.EventHandler(this.Attach_Click);
            // 
            // Send
            // 
            this.Send.BackColor = System.Drawing.Color.DimGray;
            this.Send.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Send.ForeColor = System.Drawing.Color.White;
            this.Send.Location = new System.Drawing.Point(449, 368);
            this.Send.Name = "Send";
            this.Send.Size = new System.Drawing.Size(83, 46);
            this.Send.TabIndex = 17;
            this.Send.Text = "send";
            this.Send.UseVisualStyleBackColor = false;
            this.Send.Click += new System.EventHandler(this.Send_Click);
            // 
            // Mail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(574, 428);
            this.Controls.Add(this.Send);
            this.Controls.Add(this.Attach);
            this.Controls.Add(this.Files);
            this.Controls.Add(this.Body);
            this.Controls.Add(this.Subject);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.To);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Password);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.User);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Port);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Server);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Mail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mail";
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
