/*
 * Lets a user manage who is subscribed to a notification topic, recording the choice both in a
 * local topics table and through Program.Subscribe or Program.UnSubscribe. listBox1 holds the
 * candidates, taken from enterprise rows of type 5 that have a non-empty rights value, and
 * listBox2 holds the working list for the topic in Topics. Picking a topic reloads listBox2 with
 * owners whose flag is 1, and Add and AddAll copy candidates into it. Subscribe and Un Subscribe
 * then apply all of listBox2 to the topic text. Rows are never deleted; unsubscribing sets flag to
 * 0.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    public class Notifications : System.Windows.Forms.Form
    {
        private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Button Add;
        private System.Windows.Forms.Button AddAll;
        public System.Windows.Forms.ComboBox Topics;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ListBox listBox2;
        private System.Windows.Forms.Button Subscrip;
        private System.Windows.Forms.Button Unsubscribe;
        private System.Windows.Forms.Label label1;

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
            Cls = new System.Windows.Forms.LinkLabel();
            Cap = new System.Windows.Forms.Panel();
            Head = new System.Windows.Forms.Label();
            listBox1 = new System.Windows.Forms.ListBox();
            Add = new System.Windows.Forms.Button();
            AddAll = new System.Windows.Forms.Button();
            Topics = new System.Windows.Forms.ComboBox();
            label8 = new System.Windows.Forms.Label();
            listBox2 = new System.Windows.Forms.ListBox();
            Subscrip = new System.Windows.Forms.Button();
            Unsubscribe = new System.Windows.Forms.Button();
            label1 = new System.Windows.Forms.Label();
            Cap.SuspendLayout();
            SuspendLayout();
            // 
            // Cls
            // 
            Cls.BackColor = System.Drawing.Color.Transparent;
            Cls.LinkColor = System.Drawing.Color.Maroon;
            Cls.Location = new System.Drawing.Point(962, 4);
            Cls.Name = "Cls";
            Cls.Size = new System.Drawing.Size(30, 27);
            Cls.TabIndex = 697;
            Cls.TabStop = true;
            Cls.Text = "x";
            Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cap
            // 
            Cap.BackColor = System.Drawing.Color.FromArgb(0, 113, 197);
            Cap.Controls.Add(Head);
            Cap.Location = new System.Drawing.Point(21, 24);
            Cap.Name = "Cap";
            Cap.Size = new System.Drawing.Size(935, 54);
            Cap.TabIndex = 696;
            // 
            // Head
            // 
            Head.BackColor = System.Drawing.Color.Transparent;
            Head.Font = new System.Drawing.Font("Tahoma", 15.75F, (System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Head.ForeColor = System.Drawing.Color.PowderBlue;
            Head.Location = new System.Drawing.Point(3, 1);
            Head.Name = "Head";
            Head.Size = new System.Drawing.Size(240, 51);
            Head.TabIndex = 449;
            Head.Tag = "font";
            Head.Text = "Notifications";
            Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // listBox1
            // 
            listBox1.FormattingEnabled = true;
            listBox1.Location = new System.Drawing.Point(27, 109);
            listBox1.Name = "listBox1";
            listBox1.Size = new System.Drawing.Size(285, 368);
            listBox1.TabIndex = 698;
            // 
            // Add
            // 
            Add.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            Add.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Add.FlatAppearance.BorderColor = System.Drawing.Color.Honeydew;
            Add.FlatAppearance.BorderSize = 0;
            Add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Add.ForeColor = System.Drawing.Color.White;
            Add.Location = new System.Drawing.Point(29, 485);
            Add.Name = "Add";
            Add.Size = new System.Drawing.Size(284, 38);
            Add.TabIndex = 710;
            Add.Tag = "أكسيل";
            Add.Text = "add";
            Add.UseVisualStyleBackColor = false;
            Add.Click += Add_Click;
            // 
            // AddAll
            // 
            AddAll.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            AddAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            AddAll.FlatAppearance.BorderColor = System.Drawing.Color.Honeydew;
            AddAll.FlatAppearance.BorderSize = 0;
            AddAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            AddAll.ForeColor = System.Drawing.Color.White;
            AddAll.Location = new System.Drawing.Point(29, 529);
            AddAll.Name = "AddAll";
            AddAll.Size = new System.Drawing.Size(284, 38);
            AddAll.TabIndex = 711;
            AddAll.Tag = "أكسيل";
            AddAll.Text = "addall";
            AddAll.UseVisualStyleBackColor = false;
            AddAll.Click += AddAll_Click;
            // 
            // Topics
            // 
            Topics.BackColor = System.Drawing.Color.White;
            Topics.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Topics.FormattingEnabled = true;
            Topics.Location = new System.Drawing.Point(417, 109);
            Topics.Name = "Topics";
            Topics.Size = new System.Drawing.Size(208, 21);
            Topics.Sorted = true;
            Topics.TabIndex = 712;
            Topics.SelectedIndexChanged += Topics_SelectedIndexChanged;
            // 
            // label8
            // 
            label8.BackColor = System.Drawing.Color.Transparent;
            label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label8.ForeColor = System.Drawing.Color.Black;
            label8.Location = new System.Drawing.Point(335, 111);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(80, 20);
            label8.TabIndex = 713;
            label8.Tag = "";
            label8.Text = "topic";
            // 
            // listBox2
            // 
            listBox2.FormattingEnabled = true;
            listBox2.Location = new System.Drawing.Point(337, 135);
            listBox2.Name = "listBox2";
            listBox2.Size = new System.Drawing.Size(287, 433);
            listBox2.TabIndex = 714;
            // 
            // Subscrip
            // 
            Subscrip.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            Subscrip.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Subscrip.FlatAppearance.BorderColor = System.Drawing.Color.Honeydew;
            Subscrip.FlatAppearance.BorderSize = 0;
            Subscrip.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Subscrip.ForeColor = System.Drawing.Color.White;
            Subscrip.Location = new System.Drawing.Point(662, 171);
            Subscrip.Name = "Subscrip";
            Subscrip.Size = new System.Drawing.Size(292, 109);
            Subscrip.TabIndex = 715;
            Subscrip.Tag = "أكسيل";
            Subscrip.Text = "Subscribe";
            Subscrip.UseVisualStyleBackColor = false;
            Subscrip.Click += Subscrip_Click;
            // 
            // Unsubscribe
            // 
            Unsubscribe.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
            Unsubscribe.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Unsubscribe.FlatAppearance.BorderColor = System.Drawing.Color.Honeydew;
            Unsubscribe.FlatAppearance.BorderSize = 0;
            Unsubscribe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Unsubscribe.ForeColor = System.Drawing.Color.White;
            Unsubscribe.Location = new System.Drawing.Point(662, 286);
            Unsubscribe.Name = "Unsubscribe";
            Unsubscribe.Size = new System.Drawing.Size(292, 107);
            Unsubscribe.TabIndex = 716;
            Unsubscribe.Tag = "أكسيل";
            Unsubscribe.Text = "Un Subscribe";
            Unsubscribe.UseVisualStyleBackColor = false;
            Unsubscribe.Click += Unsubscribe_Click;
            // 
            // label1
            // 
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.Color.Black;
            label1.Location = new System.Drawing.Point(29, 83);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(80, 20);
            label1.TabIndex = 717;
            label1.Tag = "";
            // 
            // Notifications
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1000, 600);
            Controls.Add(label1);
            Controls.Add(Unsubscribe);
            Controls.Add(Subscrip);
            Controls.Add(listBox2);
            Controls.Add(Topics);
            Controls.Add(label8);
            Controls.Add(AddAll);
            Controls.Add(Add);
            Controls.Add(listBox1);
            Controls.Add(Cls);
            Controls.Add(Cap);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "Notifications";
            Text = "Notifications";
            Cap.ResumeLayout(false);
            ResumeLayout(false);
        }

        public Notifications()
        {
            InitializeComponent();
            App.Rtl(this);
            // The topics table is created here, before the first query below reads from it.
            DataAccess.Exec("create table topics(topic nvarchar(100),owner int,descx nvarchar(100),message nvarchar(250),flag int,seen int)", App.DataName);
            // Topic names come from all rows regardless of flag, so a topic stays listed after
            // every owner has unsubscribed.
            List<List<string>> rs = DataAccess.ExecQuary("select distinct topic from topics", App.DataName);
            for (int i = 1; i < rs.Count; i++)
            {
                Topics.Items.Add(rs[i][0]);
            }

            rs = DataAccess.ExecQuary("select serial,descx from enterprise where type=5", App.DataName);
            for (int i = 1; i < rs.Count; i++)
            {
                // Each candidate needs a second query for its rights value; entries whose value is
                // empty are left out of listBox1.
                string rf = DataAccess.ExecVal("select rights from custb where serial=" + rs[i][0], App.DataName);
                if (rf != "")
                    listBox1.Items.Add(new Item(rs[i][0], rf, rs[i][1]));
            }
            // label1 shows how many candidates were loaded, for example "12".
            label1.Text = listBox1.Items.Count.ToString();
        }
        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, for example
        /// it's becomes it''s; null gives an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        /// <summary>
        /// Counts existing rows for the topic and owner: a count of "0" inserts a new row with flag
        /// 1, and any other result updates the flag to 1, so repeated subscribes do not add rows.
        /// </summary>
        private void setSubscribe(Item it)
        {
            string r = DataAccess.ExecVal("select count(*) from topics where topic='" + SqlText(Topics.Text) + "' and owner=" + it.Serial, App.DataName);
            if (r == "0")
                DataAccess.Exec("insert into topics(topic,owner,descx,flag) values('" + SqlText(Topics.Text) + "'," + it.Serial + ",'" + SqlText(it.Descx) + "',1)", App.DataName);
            else
                DataAccess.Exec("update topics set flag=1 where topic='" + SqlText(Topics.Text) + "' and owner=" + it.Serial, App.DataName);
        }
        /// <summary>
        /// Only updates existing rows; if no row exists for the topic and owner, nothing changes in
        /// the table.
        /// </summary>
        private void setUnSubscribe(Item it)
        {
            DataAccess.Exec("update topics set flag=0 where topic='" + SqlText(Topics.Text) + "' and owner=" + it.Serial, App.DataName);
        }
        private void Subscrip_Click(object sender, EventArgs e)
        {
            // An empty topic text does nothing; the topic may also be typed in rather than picked
            // from the list.
            if (Topics.Text != "")
            {
                string ids = ""; ;
                // ids collects each item's Ref as a quoted, comma-separated list, for example Refs
                // a and b give "a","b", which is wrapped below into ["a","b"]; the table row for
                // each item is updated inside the same loop.
                for (int i = 0; i < listBox2.Items.Count; i++)
                {
                    Item it = (Item)listBox2.Items[i];
                    ids += "\"" + it.Ref + "\"";
                    if (i < listBox2.Items.Count - 1)
                        ids += ",";
                    setSubscribe(it);
                }
                // With an empty listBox2, no call is made and no message is shown.
                if (ids != "")
                {
                    ids = "[" + ids + "]";
                    Program.Subscribe(ids, Topics.Text);
                    MessageBox.Show("done");
                }
            }
        }
        private void Unsubscribe_Click(object sender, EventArgs e)
        {
            if (Topics.Text != "")
            {
                string ids = "";
                for (int i = 0; i < listBox2.Items.Count; i++)
                {
                    Item it = (Item)listBox2.Items[i];
                    ids += "\"" + it.Ref + "\"";
                    if (i < listBox2.Items.Count - 1)
                        ids += ",";
                    setUnSubscribe(it);
                }
                if (ids != "")
                {
                    ids = "[" + ids + "]";
                    Program.UnSubscribe(ids, Topics.Text);
                    MessageBox.Show("done");
                }

                // The topic list is reloaded after unsubscribing and the typed text is put back,
                // because Items.Clear would otherwise lose it.
                string sx = Topics.Text;
                Topics.Items.Clear();
                List<List<string>> rs = DataAccess.ExecQuary("select distinct topic from topics", App.DataName);
                for (int i = 1; i < rs.Count; i++)
                {
                    Topics.Items.Add(rs[i][0]);
                }
                Topics.Text = sx;
            }
        }
        private void Topics_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Topics.Text != "")
            {
                listBox2.Items.Clear();
                // Only owners with flag=1 are loaded; their rights value is read again from custb,
                // so it may be empty here even though listBox1 drops such entries.
                List<List<string>> rs = DataAccess.ExecQuary("select owner,descx from topics where flag=1 and topic='" + SqlText(Topics.Text) + "'", App.DataName);
                for (int i = 1; i < rs.Count; i++)
                {
                    string rf = DataAccess.ExecVal("select rights from custb where serial=" + rs[i][0], App.DataName);
                    listBox2.Items.Add(new Item(rs[i][0], rf, rs[i][1]));
                }
            }
        }
        private void Add_Click(object sender, EventArgs e)
        {
            if (listBox1.SelectedItem != null)
            {
                Item it = (Item)listBox1.SelectedItem;
                // Items with an empty Ref are not added, and an item whose Serial already appears
                // in listBox2 is skipped, so each owner appears once.
                if (it.Ref != "")
                {
                    int f = 0;
                    for (int i = 0; i < listBox2.Items.Count; i++)
                    {
                        Item tx = (Item)listBox2.Items[i];
                        if (tx.Serial == it.Serial)
                        {
                            f = 1;
                            break;
                        }
                    }
                    if (f == 0)
                    {
                        listBox2.Items.Add(it);
                    }
                }
            }
        }
        private void AddAll_Click(object sender, EventArgs e)
        {
            // Replaces listBox2 with every candidate and discards the current topic's list, so a
            // following Un Subscribe would act on all candidates.
            listBox2.Items.Clear();
            for (int i = 0; i < listBox1.Items.Count; i++)
            {
                Item it = (Item)listBox1.Items[i];
                listBox2.Items.Add(it);
            }
        }
    }
}
