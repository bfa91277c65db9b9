/*
 * Lets the user choose visitors and hands them to the caller through the shared
 * QuaneNix.App.Choices list, which the constructor resets. Candidates load into comboBox1 by
 * speciality. Space adds the highlighted candidate to listBox1, Enter in Phone adds a contact
 * found by phone, and a double-click removes a pick. Goo returns all picks, or the phone match
 * when nothing is picked. Save instead registers a new visitor in the enterprise and visitors
 * tables and returns it. Both go buttons and a successful save close the form, so the caller reads
 * Choices afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Simple12
{
    /// <summary>
    /// Staff picker form: lists contacts of one speciality, finds one by phone, gathers picks in
    /// listBox1, and hands them back through QuaneNix.App.Choices before closing.
    /// </summary>
    public class DocSearch : Form
    {
        #region Designer

        private Panel Cap;
        private Label Head;
        public ComboBox Speciality;
        private Label label1;
        private Button Go;
        private LinkLabel Cls;
        /// <summary>
        /// Candidate list, sorted, filled from the visitors table by the selected speciality.
        /// </summary>
        private ComboBox comboBox1;
        /// <summary>
        /// Picks gathered so far; every entry is a QuaneNix.Item, cast back when read.
        /// </summary>
        private ListBox listBox1;
        private Label label2;
        /// <summary>
        /// Tag holds the serial of the visitor matched by the typed phone, or null when there is no
        /// match.
        /// </summary>
        private TextBox Phone;
        private TextBox Mail;
        private Label label3;
        private TextBox Descx;
        private Label label4;
        private Button Save;
        private TextBox Id;
        private Label label5;
        private TextBox Title;
        private Label label6;
        private CheckBox Egyptian;
        private Button Goo;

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
            this.Go = new System.Windows.Forms.Button();
            this.Head = new System.Windows.Forms.Label();
            this.Speciality = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Phone = new System.Windows.Forms.TextBox();
            this.Mail = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Descx = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Save = new System.Windows.Forms.Button();
            this.Id = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Title = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Egyptian = new System.Windows.Forms.CheckBox();
            this.Goo = new System.Windows.Forms.Button();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.Controls.Add(this.Go);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(26, 21);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(576, 54);
            this.Cap.TabIndex = 646;
            // 
            // Go
            // 
            this.Go.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Go.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Go.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Go.FlatAppearance.BorderSize = 0;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Go.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Go.ForeColor = System.Drawing.Color.White;
            this.Go.Location = new System.Drawing.Point(485, 7);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(83, 41);
            this.Go.TabIndex = 594;
            this.Go.Tag = "";
            this.Go.Text = "go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Visible = false;
            this.Go.Click += new System.EventHandler(this.Go_Click);
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic)))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.PowderBlue;
            this.Head.Location = new System.Drawing.Point(3, 1);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(240, 51);
            this.Head.TabIndex = 449;
            this.Head.Tag = "font";
            this.Head.Text = "search";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Speciality
            // 
            this.Speciality.BackColor = System.Drawing.Color.White;
            this.Speciality.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Speciality.FormattingEnabled = true;
            this.Speciality.Location = new System.Drawing.Point(134, 85);
            this.Speciality.Name = "Speciality";
            this.Speciality.Size = new System.Drawing.Size(246, 21);
            this.Speciality.TabIndex = 649;
            this.Speciality.SelectedIndexChanged += new System.EventHandler(this.Speciality_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(26, 88);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.TabIndex = 648;
            this.label1.Tag = "";
            this.label1.Text = "speciality";
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.ForeColor = System.Drawing.Color.Maroon;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(604, 4);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(36, 28);
            this.Cls.TabIndex = 650;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(30, 120);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(353, 231);
            this.comboBox1.Sorted = true;
            this.comboBox1.TabIndex = 647;
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(405, 120);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(210, 225);
            this.listBox1.TabIndex = 651;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(36, 363);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 16);
            this.label2.TabIndex = 652;
            this.label2.Tag = "";
            this.label2.Text = "celluler";
            // 
            // Phone
            // 
            this.Phone.Location = new System.Drawing.Point(142, 361);
            this.Phone.Name = "Phone";
            this.Phone.Size = new System.Drawing.Size(129, 20);
            this.Phone.TabIndex = 653;
            this.Phone.TextChanged += new System.EventHandler(this.Phone_TextChanged);
            // 
            // Mail
            // 
            this.Mail.Location = new System.Drawing.Point(142, 394);
            this.Mail.Name = "Mail";
            this.Mail.Size = new System.Drawing.Size(209, 20);
            this.Mail.TabIndex = 655;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(36, 396);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 16);
            this.label3.TabIndex = 654;
            this.label3.Tag = "";
            this.label3.Text = "mail";
            // 
            // Descx
            // 
            this.Descx.Location = new System.Drawing.Point(142, 421);
            this.Descx.Name = "Descx";
            this.Descx.Size = new System.Drawing.Size(209, 20);
            this.Descx.TabIndex = 657;
            this.Descx.TextChanged += new System.EventHandler(this.Descx_TextChanged);
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(36, 423);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 16);
            this.label4.TabIndex = 656;
            this.label4.Tag = "";
            this.label4.Text = "name";
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(528, 441);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 658;
            this.Save.Tag = "";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Id
            // 
            this.Id.Location = new System.Drawing.Point(466, 362);
            this.Id.Name = "Id";
            this.Id.Size = new System.Drawing.Size(150, 20);
            this.Id.TabIndex = 660;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(360, 364);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 16);
            this.label5.TabIndex = 659;
            this.label5.Tag = "";
            this.label5.Text = "id";
            // 
            // Title
            // 
            this.Title.Location = new System.Drawing.Point(467, 393);
            this.Title.Name = "Title";
            this.Title.Size = new System.Drawing.Size(150, 20);
            this.Title.TabIndex = 662;
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(361, 395);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 16);
            this.label6.TabIndex = 661;
            this.label6.Tag = "";
            this.label6.Text = "title";
            // 
            // Egyptian
            // 
            this.Egyptian.Checked = true;
            this.Egyptian.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Egyptian.Location = new System.Drawing.Point(364, 421);
            this.Egyptian.Name = "Egyptian";
            this.Egyptian.Size = new System.Drawing.Size(116, 17);
            this.Egyptian.TabIndex = 710;
            this.Egyptian.Text = "egyptian";
            this.Egyptian.UseVisualStyleBackColor = true;
            // 
            // Goo
            // 
            this.Goo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Goo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Goo.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Goo.FlatAppearance.BorderSize = 0;
            this.Goo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Goo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Goo.ForeColor = System.Drawing.Color.White;
            this.Goo.Location = new System.Drawing.Point(439, 441);
            this.Goo.Name = "Goo";
            this.Goo.Size = new System.Drawing.Size(83, 46);
            this.Goo.TabIndex = 711;
            this.Goo.Tag = "";
            this.Goo.Text = "go";
            this.Goo.UseVisualStyleBackColor = false;
            this.Goo.Click += new System.EventHandler(this.Goo_Click);
            // 
            // DocSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(647, 496);
            this.Controls.Add(this.Goo);
            this.Controls.Add(this.Egyptian);
            this.Controls.Add(this.Title);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.Id);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.Descx);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Mail);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Phone);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Speciality);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DocSearch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DocSearch";
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        //======================================================
        public DocSearch(string speciality)
        {
            InitializeComponent();
            QuaneNix.App.Rtl(this);

            // Setting Speciality.SelectedIndex in the loop below fires
            // Speciality_SelectedIndexChanged, which fills comboBox1 with that speciality's
            // visitors before the speciality-0 rows are appended.
            QuaneNix.DataBase.FillCombo(Speciality, "speciality", QuaneNix.App.AlDataName);
            // Cleared on each construction so a caller never sees picks left over from an earlier
            // search.
            QuaneNix.App.Choices = new List<QuaneNix.Item>();

            for (int ct = 0; ct < Speciality.Items.Count; ct++)
            {
                QuaneNix.Item tt = (QuaneNix.Item)Speciality.Items[ct];
                if (tt.Serial == speciality)
                {
                    Speciality.SelectedIndex = ct;
                    break;
                }
            }



            comboBox1.KeyPress += new KeyPressEventHandler(combkey);

            List<List<string>> ro = QuaneNix.DataAccess.ExecQuary("select serial,ref,descx,nationality from visitors where speciality=0", QuaneNix.App.AlDataName);
            // Every query reader in this form skips row 0 and reads data from index 1, taking
            // serial, ref and descx as the item's fields and nationality as Way.
            for (int ct = 1; ct < ro.Count; ct++)
            {
                QuaneNix.Item t=new QuaneNix.Item(ro[ct][0],ro[ct][1],ro[ct][2]);
                t.Way = ro[ct][3];
                comboBox1.Items.Add(t);
            }

            Phone.KeyPress += new KeyPressEventHandler(phonekey);

            listBox1.DoubleClick += new EventHandler(remove);

        }

        /// <summary>
        /// Doubles single quotes so text fits inside the single-quoted SQL literals built below,
        /// for example O'Neil becomes O''Neil; null becomes an empty string.
        /// </summary>
        private static string Sql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void remove(object sender,EventArgs e)
        {
            if (listBox1.SelectedItem != null)
            {
                listBox1.Items.RemoveAt(listBox1.SelectedIndex);
            }
        }

        /// <summary>
        /// Space adds the highlighted candidate to the picks. K turns to 1 when a pick with the
        /// same Serial already exists, so a contact is never listed twice through this path.
        /// </summary>
        void combkey(object sender, KeyPressEventArgs e)
        {
            if (comboBox1.SelectedItem != null)
            {
                if (e.KeyChar == ' ')
                {
                    QuaneNix.Item t=(QuaneNix.Item)comboBox1.SelectedItem;
                    int K = 0;
                    for (int ct = 0; ct < listBox1.Items.Count; ct++)
                    {
                        QuaneNix.Item tt = (QuaneNix.Item)listBox1.Items[ct];
                        if (tt.Serial == t.Serial)
                        {
                            K = 1;
                            break;
                        }
                    }
                    if (K == 0)
                        listBox1.Items.Add(t);
                }
            }
        }

        private void Speciality_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cleared first so a new speciality replaces the list. When nothing is selected, the
            // list stays empty. The serial is placed in the query unquoted.
            comboBox1.Items.Clear();
            if (Speciality.SelectedItem != null)
            {
                QuaneNix.Item t = (QuaneNix.Item)Speciality.SelectedItem;
                List<List<string>> ro = QuaneNix.DataAccess.ExecQuary("select serial,ref,descx,nationality from visitors where speciality=" + t.Serial, QuaneNix.App.AlDataName);
                for (int ct = 1; ct < ro.Count; ct++)
                {
                    QuaneNix.Item th = new QuaneNix.Item(ro[ct][0], ro[ct][1], ro[ct][2]);
                    th.Way = ro[ct][3];
                    comboBox1.Items.Add(th);
                }
            }

        }

        private void Go_Click(object sender, EventArgs e)
        {
            for (int ct = 0; ct < listBox1.Items.Count; ct++)
            {
                QuaneNix.Item tt = (QuaneNix.Item)listBox1.Items[ct];
                QuaneNix.App.Choices.Add(tt);
            }
            Close();

        }

        private void Save_Click(object sender, EventArgs e)
        {
            // A save needs a name and at least one of phone, mail or id. Otherwise nothing happens
            // and the form stays open.
            if (Descx.Text != "")
            {
                if ((Phone.Text != "") || (Mail.Text != "") || (Id.Text != ""))
                {
                    string code = "";
                    if (Phone.Text != "")
                        code = QuaneNix.DataAccess.ExecVal("select serial from visitors where mobile='" + Sql(Phone.Text) + "'", QuaneNix.App.AlDataName);
                    // code carries over between checks. With phone empty it stays "" and the mail
                    // check runs. The first existing mobile, email or id stops the save with a
                    // message.
                    if (code != "")
                        MessageBox.Show("Mobile Exists Before");
                    else
                    {
                        if (Mail.Text != "")
                            code = QuaneNix.DataAccess.ExecVal("select serial from visitors where email='" + Sql(Mail.Text) + "'", QuaneNix.App.AlDataName);
                        if (code != "")
                            MessageBox.Show("Mail Exists Before");
                        else
                        {
                            if (Id.Text != "")
                                code = QuaneNix.DataAccess.ExecVal("select serial from visitors where id='" + Sql(Id.Text) + "'", QuaneNix.App.AlDataName);
                            if (code != "")
                                MessageBox.Show("ID Exists Before");
                            else
                            {
                                string nation = "0";
                                if (Egyptian.Checked)
                                    nation = "1";

                                string sp = "";
                                if (Speciality.Text != "")
                                {
                                    string desc = Speciality.Text;
                                    // The speciality text is looked up by description in
                                    // enterprise on App.DataName. If it is missing, it is saved
                                    // and read back; if it is still empty or no speciality is
                                    // given, "0" is used.
                                    sp = QuaneNix.DataAccess.ExecVal("select code from enterprise where descx='" + Sql(desc) + "'", QuaneNix.App.DataName);
                                    if (sp == "")
                                    {
                                        QuaneNix.Item.SaveNew("00010004", desc, "0", "", "enterprise", QuaneNix.App.DataName);
                                        sp = QuaneNix.DataAccess.ExecVal("select code from enterprise where descx='" + Sql(desc) + "'", QuaneNix.App.DataName);

                                    }
                                }
                                if (sp == "")
                                    sp = "0";

                                string ph = Phone.Text;
                                // The serial returned here becomes the key of the new visitors
                                // row, which is written to App.AlDataName, a different database
                                // from the enterprise lookups.
                                string serial = QuaneNix.Item.SaveNew(sp, Descx.Text, "34", ph, "enterprise", QuaneNix.App.DataName);

                                string st = "insert into visitors(serial,ref,descx,nationality,title,address,speciality,authority,phone,mobile,id,email) values(" + serial + ",'" + Sql(ph) + "','" + Sql(Descx.Text) + "'," + nation + ",'" + Sql(Title.Text) + "',''," + QuaneNix.DataBase.GetComboSelection(Speciality) + ",0,'','" + Sql(Phone.Text) + "','" + Sql(Id.Text) + "','" + Sql(Mail.Text) + "')";

                                QuaneNix.DataAccess.Exec(st, QuaneNix.App.AlDataName);

                                // Built the same way as a loaded candidate: serial, phone as ref,
                                // name, and the nationality flag as Way.
                                QuaneNix.Item t = new QuaneNix.Item(serial, ph, Descx.Text);
                                t.Way = nation;
                                QuaneNix.App.Choices.Add(t);

                                Close();

                            }

                        }

                    }

                }
            }
        }

        private void Goo_Click(object sender, EventArgs e)
        {
            // Picks take priority. Only when listBox1 is empty is the contact currently shown in
            // the phone fields returned.
            if (listBox1.Items.Count > 0)
            {
                for (int ct = 0; ct < listBox1.Items.Count; ct++)
                {
                    QuaneNix.Item tt = (QuaneNix.Item)listBox1.Items[ct];
                    QuaneNix.App.Choices.Add(tt);
                }
            }
            else{
                 try
                {
                    string nat = "0";
                    if (Egyptian.Checked)
                        nat = "1";

                    // If the phone matched nothing, Phone.Tag is null and ToString throws. The
                    // empty catch then leaves Choices unchanged, and the form still closes.
                    QuaneNix.Item tt = new QuaneNix.Item((Phone.Tag).ToString(), Phone.Text, Descx.Text);
                    tt.Way = nat;

                    QuaneNix.App.Choices.Add(tt);

                }
                 catch (Exception)
                 {
                 }
            }
            Close();
        }

        private void Phone_TextChanged(object sender, EventArgs e)
        {
            // Each edit resets every field and the match, so stale details never pair with a new
            // phone number.
            Phone.Tag = null;
            Mail.Text = "";
            Descx.Text = "";
            Id.Text = "";
            Title.Text = "";
            Egyptian.Checked = true;

            if (Phone.Text != "")
            {
                
                // Matches the typed text against the visitors ref column. Only the first matching
                // row is used, and Egyptian is unchecked only when nationality is "0".
                List<List<string>> ro = QuaneNix.DataAccess.ExecQuary("select descx,email,id,title,nationality,serial from visitors where ref='" + Sql(Phone.Text) + "'", QuaneNix.App.AlDataName);
                if (ro.Count > 1)
                {
                    Descx.Text = ro[1][0];
                    Mail.Text = ro[1][1];
                    Id.Text = ro[1][2];
                    Title.Text = ro[1][3];
                    if (ro[1][4] == "0")
                        Egyptian.Checked = false;
                    Phone.Tag = ro[1][5];
                }

            }

        }

        private void phonekey(object sender, KeyPressEventArgs e)
        {
            // Enter adds the matched contact only when a lookup succeeded, which is when Tag is
            // set.
            if ((Phone.Tag != null) & (e.KeyChar == '\r'))
            {
                QuaneNix.Item t = new QuaneNix.Item((Phone.Tag).ToString(), Phone.Text, Descx.Text);
                if (Egyptian.Checked)
                    t.Way = "1";
                else
                    t.Way = "0";
                listBox1.Items.Add(t);

                Phone.Tag = null;
                Mail.Text = "";
                Descx.Text = "";
                Id.Text = "";
                Title.Text = "";
                Egyptian.Checked = true;
                // Clearing Phone fires Phone_TextChanged, which repeats these resets and skips the
                // lookup because the text is empty.
                Phone.Text = "";
            }
        }

        private void Descx_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
