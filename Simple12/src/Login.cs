/*
 * Shows a user list and a PIN box, and on a matching PIN records the chosen user and his rights in
 * App. The constructor fills Users with the administrator entry and the other serials from
 * usetypes. Go_Click passes the selected Item and the typed PIN to LogIn, which checks the PIN
 * against admin and loads the flags from person. The form closes on success.
 */
namespace Simple12
{
    using QuaneNix;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The login at the start. The users are the ones passchg works on: the administrator 99999 and
    /// the serials in usetypes, named from enterprise; each user's PIN is admin.pin.
    /// </summary>
    public class Login : Form
    {
        private Panel Cap;
        private IContainer components = null;
        private ComboBox Users;
        public Label Head;
        private Label label1;
        private Label label3;
        private LinkLabel Cls;
        private Panel panel4;
        private Button Go;
        private TextBox Pin;

        public Login()
        {
            this.InitializeComponent();
            App.Rtl(this);
            this.Users.Items.Add(new Item("99999", "", Dictionary.GetProgLabel("administrator")));
            // Serial 99999 is excluded here because it is already added as the first entry, so it
            // does not appear twice.
            List<List<string>> list = DataAccess.ExecQuary("select distinct serial from usetypes where serial<>99999", App.UserName);
            for (int i = 1; i < list.Count; i++)
            {
                string descx = DataAccess.ExecVal("select descx from enterprise where serial=" + list[i][0], App.DataName);
                this.Users.Items.Add(new Item(list[i][0], "", descx));
            }
            this.Users.SelectedIndex = 0;
        }

        /// <summary>
        /// Checks the PIN against admin.pin of the user. When it matches, the user becomes
        /// App.CurUser and the rights saved for him in the users-rights screen (person) are set.
        /// </summary>
        public static bool LogIn(Item user, string pin)
        {
            // The stored PIN is compared as an exact string; on a mismatch nothing in App changes.
            string pn = DataAccess.ExecVal("select pin from admin where serial=" + user.Serial, App.UserName);
            if (pn != pin) return false;
            App.CurUser = user;
            List<List<string>> r = DataAccess.ExecQuary("select updf,delf,adminf,store from person where serial=" + user.Serial, App.UserName);
            // Without a person row the rights keep whatever values App already held. Each flag
            // becomes 1 only for the text "1", and Store is replaced only by a non-empty value.
            if (r.Count > 1)
            {
                App.Updf = r[1][0] == "1" ? 1 : 0;
                App.Delf = r[1][1] == "1" ? 1 : 0;
                App.Adminf = r[1][2] == "1" ? 1 : 0;
                if (r[1][3] != "") App.Store = r[1][3];
            }
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.Pin = new TextBox();
            this.Go = new Button();
            this.Cap = new Panel();
            this.Head = new Label();
            this.Cls = new LinkLabel();
            this.panel4 = new Panel();
            this.Users = new ComboBox();
            this.label3 = new Label();
            this.Cap.SuspendLayout();
            this.panel4.SuspendLayout();
            base.SuspendLayout();
            this.label1.ForeColor = Color.Navy;
            this.label1.Location = new Point(12, 0x3b);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x57, 0x19);
            this.label1.TabIndex = 2;
            this.label1.Text = "password";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            this.Pin.Location = new Point(0x69, 0x3b);
            this.Pin.Name = "Pin";
            this.Pin.PasswordChar = '*';
            this.Pin.Size = new Size(0xae, 20);
            this.Pin.TabIndex = 1;
            this.Go.BackColor = Color.FromArgb(3, 0x5e, 0xa2);
            this.Go.BackgroundImageLayout = ImageLayout.Stretch;
            this.Go.FlatAppearance.BorderColor = Color.White;
            this.Go.FlatAppearance.BorderSize = 0;
            this.Go.FlatAppearance.MouseOverBackColor = Color.Black;
            this.Go.FlatStyle = FlatStyle.Flat;
            this.Go.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Go.ForeColor = Color.White;
            this.Go.Location = new Point(0xc6, 0x79);
            this.Go.Name = "Go";
            this.Go.Size = new Size(0x51, 0x30);
            this.Go.TabIndex = 2;
            this.Go.Text = "enter";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new EventHandler(this.Go_Click);
            this.Cap.BackColor = Color.FromArgb(0, 0x71, 0xc5);
            this.Cap.BackgroundImageLayout = ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new Point(30, 0x1a);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(0x14c, 0x2c);
            this.Cap.TabIndex = 4;
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Head.ForeColor = Color.White;
            this.Head.Location = new Point(4, -3);
            this.Head.Name = "Head";
            this.Head.Size = new Size(0xc8, 0x25);
            this.Head.TabIndex = 0;
            this.Head.Text = "login";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            this.Cls.BackColor = Color.Transparent;
            this.Cls.ForeColor = Color.White;
            this.Cls.LinkColor = Color.Maroon;
            this.Cls.Location = new Point(0x16e, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(0x24, 0x1c);
            this.Cls.TabIndex = 5;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            this.Cls.LinkClicked += new LinkLabelLinkClickedEventHandler(this.Cls_LinkClicked);
            this.panel4.BackColor = Color.White;
            this.panel4.Controls.Add(this.Users);
            this.panel4.Controls.Add(this.Go);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Controls.Add(this.label3);
            this.panel4.Controls.Add(this.Pin);
            this.panel4.Location = new Point(30, 0x49);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(0x149, 0xb7);
            this.panel4.TabIndex = 3;
            this.Users.BackColor = Color.WhiteSmoke;
            this.Users.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Users.FlatStyle = FlatStyle.Flat;
            this.Users.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Users.FormattingEnabled = true;
            this.Users.Location = new Point(0x69, 0x12);
            this.Users.Name = "Users";
            this.Users.Size = new Size(0xae, 0x15);
            this.Users.TabIndex = 0;
            this.label3.ForeColor = Color.Navy;
            this.label3.Location = new Point(12, 20);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x57, 0x10);
            this.label3.TabIndex = 3;
            this.label3.Text = "user";
            this.label3.TextAlign = ContentAlignment.MiddleLeft;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            base.ClientSize = new Size(0x196, 0x11b);
            base.Controls.Add(this.panel4);
            base.Controls.Add(this.Cls);
            base.Controls.Add(this.Cap);
            base.AcceptButton = this.Go;
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "Login";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Login";
            this.Cap.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Closes without calling LogIn, so this form leaves App.CurUser as it was.
        /// </summary>
        private void Cls_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            base.Close();
        }

        private void Go_Click(object sender, EventArgs e)
        {
            if (this.Users.SelectedItem != null)
            {
                if (LogIn((Item)this.Users.SelectedItem, this.Pin.Text))
                {
                    base.Close();
                }
                else
                {
                    // App.Lang 0 selects the other-language message. The PIN text is then selected
                    // and focused so it can be typed again.
                    string str = "Invalid Password";
                    if (App.Lang == 0)
                    {
                        str = "خطأ بكلمة السر";
                    }
                    MessageBox.Show(str);
                    this.Pin.SelectAll();
                    this.Pin.Focus();
                }
            }
        }
    }
}
