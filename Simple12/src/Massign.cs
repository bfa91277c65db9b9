/*
 * A borderless WinForms form that assigns open calls (flag=0) to an engineer. listBox1 lists
 * either the calls whose person is 0 or all open calls, depending on the radio buttons, and
 * double-clicking one stages it in listBox3. Choosing a person in Cperson shows that person's open
 * calls in listBox2 and empties the staged list. Save writes the chosen person's Serial into every
 * staged call and then reloads both lists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Simple12
{
    public class Massign : Form
    {
        private ListBox listBox1;
        private ListBox listBox2;
        private ListBox listBox3;
        private Button Save;
        private RadioButton Radio1;
        private RadioButton Radio2;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        public ComboBox Cperson;
        private Label label8;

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
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.listBox2 = new System.Windows.Forms.ListBox();
            this.listBox3 = new System.Windows.Forms.ListBox();
            this.Save = new System.Windows.Forms.Button();
            this.Radio1 = new System.Windows.Forms.RadioButton();
            this.Radio2 = new System.Windows.Forms.RadioButton();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Cperson = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(26, 133);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(538, 446);
            this.listBox1.TabIndex = 0;
            // 
            // listBox2
            // 
            this.listBox2.FormattingEnabled = true;
            this.listBox2.Location = new System.Drawing.Point(570, 133);
            this.listBox2.Name = "listBox2";
            this.listBox2.Size = new System.Drawing.Size(388, 251);
            this.listBox2.TabIndex = 608;
            // 
            // listBox3
            // 
            this.listBox3.FormattingEnabled = true;
            this.listBox3.Location = new System.Drawing.Point(570, 406);
            this.listBox3.Name = "listBox3";
            this.listBox3.Size = new System.Drawing.Size(388, 173);
            this.listBox3.TabIndex = 609;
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
            this.Save.Location = new System.Drawing.Point(844, 5);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 610;
            this.Save.Tag = "حغظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Radio1
            // 
            this.Radio1.BackColor = System.Drawing.Color.Transparent;
            this.Radio1.Checked = true;
            this.Radio1.ForeColor = System.Drawing.Color.Maroon;
            this.Radio1.Location = new System.Drawing.Point(151, 104);
            this.Radio1.Name = "Radio1";
            this.Radio1.Size = new System.Drawing.Size(100, 17);
            this.Radio1.TabIndex = 626;
            this.Radio1.TabStop = true;
            this.Radio1.Tag = "الغير موجه";
            this.Radio1.Text = "un assigne";
            this.Radio1.UseVisualStyleBackColor = false;
            // 
            // Radio2
            // 
            this.Radio2.BackColor = System.Drawing.Color.Transparent;
            this.Radio2.ForeColor = System.Drawing.Color.Maroon;
            this.Radio2.Location = new System.Drawing.Point(306, 104);
            this.Radio2.Name = "Radio2";
            this.Radio2.Size = new System.Drawing.Size(100, 17);
            this.Radio2.TabIndex = 627;
            this.Radio2.Tag = "الجميع";
            this.Radio2.Text = "all";
            this.Radio2.UseVisualStyleBackColor = false;
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Location = new System.Drawing.Point(26, 24);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(932, 56);
            this.Cap.TabIndex = 629;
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
            this.Head.Text = "massign";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(958, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(40, 33);
            this.Cls.TabIndex = 628;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cperson
            // 
            this.Cperson.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cperson.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cperson.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cperson.FormattingEnabled = true;
            this.Cperson.Location = new System.Drawing.Point(711, 105);
            this.Cperson.Name = "Cperson";
            this.Cperson.Size = new System.Drawing.Size(204, 24);
            this.Cperson.TabIndex = 606;
            this.Cperson.SelectedIndexChanged += new System.EventHandler(this.Cperson_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(604, 108);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 17);
            this.label8.TabIndex = 607;
            this.label8.Tag = "المهندس";
            this.label8.Text = "engineer";
            // 
            // Massign
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Radio2);
            this.Controls.Add(this.Radio1);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.listBox3);
            this.Controls.Add(this.Cperson);
            this.Controls.Add(this.listBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Massign";
            this.Text = "Massign";
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private IContainer components = null;

        public Massign()
        {
            this.InitializeComponent();
            QuaneNix.App.Rtl(this);
            Save.Enabled = true;
            QuaneNix.DataBase.FillType(Cperson, "13");
            // The handlers are attached after InitializeComponent has already set Radio1.Checked,
            // so that setting runs no query; the GetCalls call below does the first load.
            Radio1.CheckedChanged += new EventHandler(Radio);
            Radio2.CheckedChanged += new EventHandler(Radio);
            listBox1.DoubleClick += new EventHandler(Add);
            GetCalls();
        }

        /// <summary>
        /// Stages the double-clicked call in listBox3 unless a staged item already has the same
        /// Ref, so a call can be staged only once.
        /// </summary>
        private void Add(object sender, EventArgs e)
        {
            if(listBox1.SelectedItem != null)
            {
                QuaneNix.Item t1 = (QuaneNix.Item)listBox1.SelectedItem;
                int x = 0;
                for (int i = 0; i < listBox3.Items.Count; i++)
                {
                    QuaneNix.Item t2 = (QuaneNix.Item)listBox3.Items[i];
                    if (t2.Ref == t1.Ref)
                    {
                        x = 1;
                        break;
                    }
                }
                if (x == 0)
                    listBox3.Items.Add(t1);
            }
        }

        /// <summary>
        /// Both radio buttons share this handler, and one switch raises CheckedChanged on each of
        /// them, so GetCalls runs twice.
        /// </summary>
        private void Radio(object sender, EventArgs e)
        {
            GetCalls();
        }

        private void GetCalls()
        {
            listBox1.Items.Clear();
            List <List<String>> t1 = new List<List<string>>();
            if (Radio1.Checked)
                t1 = QuaneNix.DataAccess.ExecQuary("select ref,payee,item,person,id,machine" +
                " from calls where flag=0 and person=0", QuaneNix.App.TransName);
            else
                t1 = QuaneNix.DataAccess.ExecQuary("select ref,payee,item,person,id,machine" +
                " from calls where flag=0", QuaneNix.App.TransName);
            // Row 0 of the ExecQuary result is skipped and rows are read from index 1. Columns
            // used are 0 (ref), 2 (item) and 4 (id).
            for (int i = 1; i < t1.Count; i++)
            {
                QuaneNix.Item t2 = new QuaneNix.Item();
                t2.Ref = t1[i][0];
                // Each row needs one more query against the DataName database to look up its
                // description.
                t2.Descx = QuaneNix.DataAccess.ExecVal("select descx from enterprise where serial=" + t1[i][2], QuaneNix.App.DataName);
                // The call's id is kept in Type because Save_Click needs Ref and id together to
                // pick the row to update.
                t2.Type = t1[i][4];
                listBox1.Items.Add(t2);
            }
        }

        private void Cperson_SelectedIndexChanged(object sender, EventArgs e)
        {
            listBox2.Items.Clear();
            // Staged calls are dropped whenever the engineer changes, so a save always applies to
            // calls staged for the current selection.
            listBox3.Items.Clear();
            if (Cperson.SelectedItem != null)
            {
                GetPerson();    
            }
        }

        private void GetPerson()
        {
            QuaneNix.Item t0 = (QuaneNix.Item)Cperson.SelectedItem;
            List<List<String>> t1 = QuaneNix.DataAccess.ExecQuary("select ref,payee,item,machine" +
            " from calls where flag=0 and person=" + t0.Serial, QuaneNix.App.TransName);
            for (int i = 1; i < t1.Count; i++)
            {
                QuaneNix.Item t2 = new QuaneNix.Item();
                t2.Ref = t1[i][0];
                t2.Descx = QuaneNix.DataAccess.ExecVal("select descx from enterprise where serial=" + t1[i][2], QuaneNix.App.DataName);
                listBox2.Items.Add(t2);
            }
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (Cperson.SelectedItem != null)
            {
                QuaneNix.Item t0 = (QuaneNix.Item)Cperson.SelectedItem;
                for (int i = 0; i < listBox3.Items.Count; i++)
                {
                    QuaneNix.Item t1 = (QuaneNix.Item)listBox3.Items[i];
                    // Each staged call is updated by its own statement. Nothing groups these
                    // updates, so a failure partway leaves the earlier calls already assigned.
                    QuaneNix.DataAccess.Exec("update calls set person="
                        + t0.Serial + " where ref=" + t1.Ref + " and id=" + t1.Type, QuaneNix.App.TransName);
                }
                // After the save, the staging list is cleared and both views are rebuilt from the
                // database.
                listBox3.Items.Clear();
                GetCalls();
                GetPerson();
            }
        }
    }
}
