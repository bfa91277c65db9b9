/*
 * Lets a user set the pin stored for a user serial in the admin table. The constructor fills
 * cusers with the serial 99999 entry first, then each distinct serial from usetypes with its
 * enterprise description, and selects the current user's entry. The list can be changed only when
 * the current user is serial 99999; with no current user it is locked on the first entry.
 * Save_Click lets serial 99999 replace another user's pin without the old one, and otherwise
 * requires the old pin in bin to match before writing nbin.
 */
namespace QuaneNix
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class passchg : Form
    {
        private Panel Cap;
        private IContainer components = null;
        private ComboBox cusers;
        public Label Head;
        private Label label1;
        private Label label2;
        private Label label3;
        private LinkLabel Cls;
        private Panel panel4;
        private Button Save;
        private TextBox bin;
        private TextBox nbin;

        public passchg()
        {
            this.InitializeComponent();
            App.Rtl(this);
            // The lookup runs before the insert below, so the 99999 row is added only when this
            // query returned an empty string.
            string val = DataAccess.ExecVal("select serial from admin where serial=99999", App.UserName);
            if (App.CurUser != null)
            {
                if (App.CurUser.Serial != "99999")
                {
                    this.cusers.Enabled = false;
                }
            }
            string descx = "مدير النظام";
            if (App.Lang == 1)
            {
                descx = "Adminstrator";
            }
            Item item = new Item("99999", "", descx);
            this.cusers.Items.Add(item);
            if (App.CurUser == null)
            {
                this.cusers.Enabled = false;
                this.cusers.SelectedIndex = 0;
            }
            List<List<string>> users = DataAccess.ExecQuary("select distinct serial from usetypes", App.UserName);
            // The row index i equals the combo index because row 0 of the result is skipped and
            // combo slot 0 holds the 99999 entry; for example data row i = 3 becomes combo item 3.
            for (int i = 1; i < users.Count; i++)
            {
                string userName = DataAccess.ExecVal("select descx from enterprise where serial=" + users[i][0], App.DataName);
                item = new Item(users[i][0], "", userName);
                this.cusers.Items.Add(item);
                if ((App.CurUser != null) && (users[i][0] == App.CurUser.Serial))
                {
                    this.cusers.SelectedIndex = i;
                }
            }
            if (val == "")
            {
                DataAccess.ExecVal("insert into admin(serial) values(99999)", App.UserName);
            }
            // A single entry means usetypes gave no users, so the 99999 entry is selected.
            if (this.cusers.Items.Count == 1)
            {
                this.cusers.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Passes the new-pin box to keytype and shows it modally.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            keytype type = new keytype(this.nbin);
            type.ShowDialog();
        }

        private void button13_Click(object sender, EventArgs e)
        {
            keytype type = new keytype(this.bin);
            type.ShowDialog();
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
            this.label2 = new Label();
            this.bin = new TextBox();
            this.nbin = new TextBox();
            this.Save = new Button();
            this.Cap = new Panel();
            this.Head = new Label();
            this.Cls = new LinkLabel();
            this.panel4 = new Panel();
            this.cusers = new ComboBox();
            this.label3 = new Label();
            this.Cap.SuspendLayout();
            this.panel4.SuspendLayout();
            base.SuspendLayout();
            this.label1.ForeColor = Color.Navy;
            this.label1.Location = new Point(12, 0x37);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0xa1, 0x19);
            this.label1.TabIndex = 0;
            this.label1.Tag = "كلمة السر القديمة";
            this.label1.Text = "old";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            this.label2.ForeColor = Color.Navy;
            this.label2.Location = new Point(12, 0x51);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0xa1, 0x19);
            this.label2.TabIndex = 1;
            this.label2.Tag = "كلمة السر الجديدة";
            this.label2.Text = "new";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            this.bin.Location = new Point(0xc6, 0x3b);
            this.bin.Name = "bin";
            this.bin.Size = new Size(0x51, 20);
            this.bin.TabIndex = 2;
            this.nbin.Location = new Point(0xc6, 0x55);
            this.nbin.Name = "nbin";
            this.nbin.Size = new Size(0x51, 20);
            this.nbin.TabIndex = 3;
            this.Save.BackColor = Color.FromArgb(3, 0x5e, 0xa2);
            this.Save.BackgroundImageLayout = ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = Color.White;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatAppearance.MouseOverBackColor = Color.Black;
            this.Save.FlatStyle = FlatStyle.Flat;
            this.Save.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Save.ForeColor = Color.White;
            this.Save.Location = new Point(0xc6, 0x79);
            this.Save.Name = "Save";
            this.Save.Size = new Size(0x51, 0x30);
            this.Save.TabIndex = 0xd0;
            this.Save.Tag = "موافق";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new EventHandler(this.Save_Click);
            this.Cap.BackColor = Color.FromArgb(0, 0x71, 0xc5);
            this.Cap.BackgroundImageLayout = ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new Point(30, 0x1a);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(0x14c, 0x2c);
            this.Cap.TabIndex = 0xd1;
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Head.ForeColor = Color.White;
            this.Head.Location = new Point(4, -3);
            this.Head.Name = "Head";
            this.Head.Size = new Size(0xa7, 0x25);
            this.Head.TabIndex = 0x11e;
            this.Head.Tag = "تغيير كلمة السر";
            this.Head.Text = "password";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            this.Cls.BackColor = Color.Transparent;
            this.Cls.ForeColor = Color.White;
            this.Cls.LinkColor = Color.Maroon;
            this.Cls.Location = new Point(0x16e, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(0x24, 0x1c);
            this.Cls.TabIndex = 0x116;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            this.Cls.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel3_LinkClicked);
            this.panel4.BackColor = Color.White;
            this.panel4.Controls.Add(this.cusers);
            this.panel4.Controls.Add(this.Save);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Controls.Add(this.nbin);
            this.panel4.Controls.Add(this.label3);
            this.panel4.Controls.Add(this.bin);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Location = new Point(30, 0x49);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(0x149, 0xb7);
            this.panel4.TabIndex = 212;
            this.cusers.BackColor = Color.WhiteSmoke;
            this.cusers.FlatStyle = FlatStyle.Flat;
            this.cusers.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cusers.FormattingEnabled = true;
            this.cusers.Location = new Point(0x69, 0x12);
            this.cusers.Name = "cusers";
            this.cusers.Size = new Size(0xae, 0x15);
            this.cusers.TabIndex = 0xd6;
            this.label3.ForeColor = Color.Navy;
            this.label3.Location = new Point(12, 20);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x57, 0x10);
            this.label3.TabIndex = 0xd5;
            this.label3.Tag = "المستخدم";
            this.label3.Text = "user";
            this.label3.TextAlign = ContentAlignment.MiddleLeft;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            base.ClientSize = new Size(0x196, 0x11b);
            base.Controls.Add(this.panel4);
            base.Controls.Add(this.Cls);
            base.Controls.Add(this.Cap);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "passchg";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "passchg";
            this.Cap.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            base.ResumeLayout(false);
        }

        private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            base.Close();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (this.cusers.SelectedItem != null)
            {
                Item selectedItem = (Item) this.cusers.SelectedItem;
                // Serial 99999 may reset any other user's pin without the old one; changing its
                // own pin still goes through the check below.
                if ((App.CurUser != null) && (App.CurUser.Serial == "99999") && (selectedItem.Serial != "99999"))
                {
                    selectedItem = (Item) this.cusers.SelectedItem;
                    DataAccess.Exec("delete from admin where serial=" + selectedItem.Serial, App.UserName);
                    // Delete then insert keeps one admin row per serial; single quotes in the new
                    // pin are doubled so they stay inside the SQL string literal.
                    DataAccess.Exec("insert into admin(serial,pin) values(" + selectedItem.Serial + ",'" + this.nbin.Text.Replace("'", "''") + "')", App.UserName);
                    base.Close();
                }
                else
                {
                    string pin = DataAccess.ExecVal("select pin from admin where serial=" + selectedItem.Serial, App.UserName);
                    // The stored pin is compared as an exact string with the text in the old-pin
                    // box.
                    if (pin != this.bin.Text)
                    {
                        string msg = "Invalid Password";
                        if (App.Lang == 0)
                        {
                            msg = "خطأ بكلمة السر";
                        }
                        MessageBox.Show(msg);
                        this.bin.SelectedText = this.bin.Text;
                        this.bin.Focus();
                    }
                    else
                    {
                        selectedItem = (Item) this.cusers.SelectedItem;
                        DataAccess.Exec("delete from admin where serial=" + selectedItem.Serial, App.UserName);
                        DataAccess.Exec("insert into admin(serial,pin) values(" + selectedItem.Serial + ",'" + this.nbin.Text.Replace("'", "''") + "')", App.UserName);
                        base.Close();
                    }
                }
            }
            // The cursor is reset even when no user is selected or the pin check fails.
            this.Cursor = Cursors.Default;
        }
    }
}
