/*
 * Keeps one kind of enterprise record, chosen by Type, with a name, a reference code and contact
 * details, on a borderless form. The list is filled through DataBase.FillType. Choosing an entry
 * loads that record into the text boxes through GetRec, and the Serial label keeps its key; an
 * empty label means a record not yet stored. Save runs CheckData, writes the enterprise row,
 * replaces the record's custb rows, then reloads the list and calls App.UpdateAcc. Delete removes
 * the rows of both tables for the serial shown, and SQL text is built by concatenation, with text
 * fields passed through Quote.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12.union
{
    public class Renters : System.Windows.Forms.Form
    {
         private System.Windows.Forms.LinkLabel Cls;
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.Label Head;
        private System.Windows.Forms.Button Delete;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.Button New;
        private System.Windows.Forms.Button Search;
        private System.Windows.Forms.ComboBox listBox1;
        private System.Windows.Forms.TextBox Address;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox Email;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox Phone1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox Descx;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox Ref;
        /// <summary>
        /// Holds the serial of the record on screen; the empty string marks a new record, and the
        /// checks, save and delete all branch on it.
        /// </summary>
        private System.Windows.Forms.Label Serial;
        private System.Windows.Forms.TextBox Contact;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox Phone2;
        /// <summary>
        /// Passed to Item.SaveNew as its first argument when a new record is created.
        /// </summary>
        public string Pid="0001";
        /// <summary>
        /// Selects which records this form lists and saves: it goes to DataBase.FillType,
        /// Item.SaveNew and App.UpdateAcc.
        /// </summary>
        public string Type = "40";
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        
        public Renters()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // App.Rtl receives the form only after InitializeComponent has created its controls.
            App.Rtl(this);
            // Fills the list before the user can pick anything.
            LoadAll();
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null is returned unchanged.
        /// </summary>
        private static string Quote(string s)
        {
            if(s==null) return s;
            return s.Replace("'","''");
        }

        private void New_Click(object sender, System.EventArgs e)
        {
            Clear();
        }
        /// <summary>
        /// Emptying Serial as well as the text boxes puts the form back in new-record state, since
        /// Save tests for an empty Serial.
        /// </summary>
        private void Clear()
        {
              Serial.Text="";
        Ref.Text="";
        Descx.Text="";
        Phone1.Text="";
        Phone2.Text="";
        Email.Text="";
        Address.Text="";
        Contact.Text="";
                       
        }
        /// <summary>
        /// Returns false when the name or code clashes with another enterprise row, or when an
        /// existing record has no name, and shows a message for each problem found. An ExecVal
        /// result of "" counts as no match; otherwise the returned serial is compared with the one
        /// on screen, so a record may keep its own name and code.
        /// </summary>
        private bool CheckData()
        {
            bool flag=true;
            string y;
            string msg;
            if(Serial.Text=="")
            {
                if(Descx.Text!="")
                {
                    // For a new record with a name, any stored row with that name blocks the save.
                    y=DataAccess.ExecVal("select serial from enterprise where descx='"+Quote(Descx.Text)+"'",App.DataName);
                    if(y!="")
                    {
                        
                        msg="Name Alrady Exist";
                        // Lang 0 swaps in the Arabic text; every message in this method follows
                        // the same pattern.
                        if(App.Lang==0)msg="الإسم موجود من قبل";
                        MessageBox.Show(msg);
                        flag=false;
                    }
                }
            }
            else
            {
                // An existing record may not be saved with an empty name.
                if(Descx.Text=="")
                {
                        msg="Name Should Be Defined";
                        if(App.Lang==0)msg="يجب تحديد الوصف";
                        MessageBox.Show(msg);
                    flag=false;
                }
                else
                {
                     if(Serial.Text=="")
                    {
                    y=DataAccess.ExecVal("select serial from enterprise where descx='"+Quote(Descx.Text)+"'",App.DataName);
                    if(y!="")
                    {
                        
                        msg="Name Alrady Exist";
                        if(App.Lang==0)msg="الإسم موجود من قبل";
                        MessageBox.Show(msg);
                        flag=false;
                    }
                }

                }
            }
            if(Ref.Text!="" & Serial.Text=="")
            {
                y=DataAccess.ExecVal("select serial from enterprise where descx='"+Quote(Descx.Text)+"'",App.DataName);
                if(y!=Serial.Text)
                {
                    
                    msg="Name Alrady Exist";
                    if(App.Lang==0)msg="الإسم موجود من قبل";
                    MessageBox.Show(msg);
                    flag=false;
                }

            }
            if(Ref.Text!="" & Serial.Text=="")
            {
                // For a new record with a code, any stored row holding that code blocks the save.
                y=DataAccess.ExecVal("select serial from enterprise where ref='"+Quote(Ref.Text)+"'",App.DataName);
                if(y!=Serial.Text & y!="")
                {
                    
                    msg="Reference Alrady Exist";
                    if(App.Lang==0)msg="الكود موجود من قبل";
                    MessageBox.Show(msg);
                    flag=false;
                }

            }
            if(Ref.Text!="" & Serial.Text!="")
            {
                // For an existing record, a code or name found on a different serial blocks the
                // save; finding its own serial passes.
                y=DataAccess.ExecVal("select serial from enterprise where ref='"+Quote(Ref.Text)+"'",App.DataName);
                if(y!=Serial.Text & y!="")
                {
                    
                    msg="Reference Alrady Exist";
                    if(App.Lang==0)msg="الكود موجود من قبل";
                    MessageBox.Show(msg);
                    flag=false;
                }
                y=DataAccess.ExecVal("select serial from enterprise where descx='"+Quote(Descx.Text)+"'",App.DataName);
                if(y!="")
                {
                    if(Serial.Text!=y)
                    {
                        msg="Name Alrady Exist";
                        if(App.Lang==0)msg="الإسم موجود من قبل";
                        MessageBox.Show(msg);
                        flag=false;
                    }
                }
                
            }
           
            return flag;
        }

        private void Save_Click(object sender, System.EventArgs e)
        {
            
            // When the check fails, CheckData has already shown its own messages before this
            // general one.
            if(CheckData())
            {
                // A new record takes its serial from Item.SaveNew, and it is written to the label
                // so the statements below use it.
                if(Serial.Text=="")
                    Serial.Text=Item.SaveNew(Pid,Descx.Text,Type,Ref.Text,"enterprise",App.DataName);
                else
                    DataAccess.Exec("update enterprise set ref='"+Quote(Ref.Text)+"',"+
                        "descx='"+Quote(Descx.Text)+"' where serial="+Serial.Text,App.DataName);
                    // These steps run for both new and existing records: the code is read back
                    // from the stored row, then the record's custb rows are deleted and written
                    // again.
                    Ref.Text=DataAccess.ExecVal("select ref from enterprise where serial="+Serial.Text+"",App.DataName);
                    // Deleting first makes the two inserts below replace the contact details
                    // rather than add to them.
                    DataAccess.Exec("delete from custb where serial="+Serial.Text+"",App.DataName);
                    // Two rows are written that differ only in phone1, Phone1 in the first and
                    // Phone2 in the second; GetRec reads them back in that order.
                    DataAccess.Exec("insert into custb(serial,serv,descx,phone1,email,address,ctc1) values("+
                    Serial.Text+",'"+Quote(Ref.Text)+"','"+Quote(Descx.Text)+"','"+Quote(Phone1.Text)+"','"+Quote(Email.Text)+"','"+
                    Quote(Address.Text)+"','"+Quote(Contact.Text)+
                    "')",App.DataName);
                    DataAccess.Exec("insert into custb(serial,serv,descx,phone1,email,address,ctc1) values("+
                    Serial.Text+",'"+Quote(Ref.Text)+"','"+Quote(Descx.Text)+"','"+Quote(Phone2.Text)+"','"+Quote(Email.Text)+"','"+
                    Quote(Address.Text)+"','"+Quote(Contact.Text)+
                    "')",App.DataName);
                // Reloading shows a new or renamed entry, then type, serial, code and name go to
                // App.UpdateAcc.
                LoadAll();
                App.UpdateAcc(Type,Serial.Text,Ref.Text,Descx.Text);
                

            }
            else MessageBox.Show("Complete Data");
        }
        private void LoadAll()
        {
            listBox1.Items.Clear();
             DataBase.FillType(listBox1,Type);

        }

        private void Delete_Click(object sender, System.EventArgs e)
        {
            // With no serial shown there is no stored record to delete.
            if(Serial.Text!="")
            {
                // The custb rows are removed before the enterprise row they share a serial with.
                DataAccess.Exec("delete from custb where serial="+Serial.Text+"",App.DataName);
                DataAccess.Exec("delete from enterprise where serial="+Serial.Text+"",App.DataName);
                Clear();
                LoadAll();
            }
        }
        /// <summary>
        /// Loads the record with serial ser, starting from a cleared form so any field not found
        /// below stays empty. ExecQuary results are read from index 1 onward and index 0 is never
        /// read, so Count&gt;1 means at least one row came back.
        /// </summary>
        private void GetRec(string ser)
        {
            Clear();
            List<List<string>> lc= DataAccess.ExecQuary("select ref,descx,pid from enterprise where serial="+ser+"",App.DataName);
            if(lc.Count>1)
            {
                Serial.Text=ser;
                Ref.Text=lc[1][0];
                Descx.Text=lc[1][1];
               lc=DataAccess.ExecQuary("select phone1,email,address,ctc1 from custb where serial="+ser+"",App.DataName);
               if(lc.Count>1)
               {
                   Phone1.Text=lc[1][0];
                   Email.Text=lc[1][1];
                   Address.Text=lc[1][2];
                   Contact.Text=lc[1][3];
               }
               // A second custb row supplies Phone2; with only one row, Phone2 stays blank.
               if(lc.Count>2)
               {
                   Phone2.Text=lc[2][0];
               }

            }
        }

        private void listBox1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The null check skips events that leave nothing selected.
            if(listBox1.SelectedItem!=null)
            {
                // The cast requires every list item to be an Item, so anything DataBase.FillType
                // adds must be one.
                Item r=(Item)listBox1.SelectedItem;
                GetRec(r.Serial);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The check covers the case where components was never assigned.
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Delete = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.New = new System.Windows.Forms.Button();
            this.Search = new System.Windows.Forms.Button();
            this.listBox1 = new System.Windows.Forms.ComboBox();
            this.Address = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Email = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Phone1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Descx = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Ref = new System.Windows.Forms.TextBox();
            this.Serial = new System.Windows.Forms.Label();
            this.Contact = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Phone2 = new System.Windows.Forms.TextBox();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.ForeColor = System.Drawing.Color.Maroon;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(762, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(35, 28);
            this.Cls.TabIndex = 654;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Delete);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Controls.Add(this.New);
            this.Cap.Controls.Add(this.Search);
            this.Cap.Location = new System.Drawing.Point(11, 23);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(751, 54);
            this.Cap.TabIndex = 653;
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
            this.Head.Text = "renter";
            this.Head.Tag = "font";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Delete
            // 
            this.Delete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Delete.FlatAppearance.BorderSize = 0;
            this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Delete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Delete.ForeColor = System.Drawing.Color.White;
            this.Delete.Location = new System.Drawing.Point(664, 4);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(83, 46);
            this.Delete.TabIndex = 594;
            this.Delete.Text = "delete";
            this.Delete.Tag = "حذف";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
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
            this.Save.Location = new System.Drawing.Point(492, 4);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 592;
            this.Save.Text = "save";
            this.Save.Tag = "حغظ";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // New
            // 
            this.New.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.New.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.New.FlatAppearance.BorderSize = 0;
            this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.New.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.New.ForeColor = System.Drawing.Color.White;
            this.New.Location = new System.Drawing.Point(405, 4);
            this.New.Name = "New";
            this.New.Size = new System.Drawing.Size(83, 46);
            this.New.TabIndex = 593;
            this.New.Text = "new";
            this.New.Tag = "جديد";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new System.EventHandler(this.New_Click);
            // 
            // Search
            // 
            this.Search.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Search.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Search.FlatAppearance.BorderSize = 0;
            this.Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Search.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Search.ForeColor = System.Drawing.Color.White;
            this.Search.Location = new System.Drawing.Point(578, 4);
            this.Search.Name = "Search";
            this.Search.Size = new System.Drawing.Size(83, 46);
            this.Search.TabIndex = 595;
            this.Search.Text = "search";
            this.Search.Tag = "بحث";
            this.Search.UseVisualStyleBackColor = false;
            // 
            // listBox1
            // 
            this.listBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(420, 97);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(342, 411);
            this.listBox1.Sorted = true;
            this.listBox1.TabIndex = 687;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // Address
            // 
            this.Address.Location = new System.Drawing.Point(132, 339);
            this.Address.Name = "Address";
            this.Address.Size = new System.Drawing.Size(239, 20);
            this.Address.TabIndex = 696;
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(32, 342);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 16);
            this.label6.TabIndex = 697;
            this.label6.Text = "address";
            this.label6.Tag = "الإسم";
            // 
            // Email
            // 
            this.Email.Location = new System.Drawing.Point(132, 309);
            this.Email.Name = "Email";
            this.Email.Size = new System.Drawing.Size(239, 20);
            this.Email.TabIndex = 694;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(32, 312);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 16);
            this.label5.TabIndex = 695;
            this.label5.Text = "mail";
            this.label5.Tag = "الإسم";
            // 
            // Phone1
            // 
            this.Phone1.Location = new System.Drawing.Point(132, 281);
            this.Phone1.Name = "Phone1";
            this.Phone1.Size = new System.Drawing.Size(110, 20);
            this.Phone1.TabIndex = 692;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(32, 284);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 16);
            this.label3.TabIndex = 693;
            this.label3.Text = "phone";
            this.label3.Tag = "الإسم";
            // 
            // Descx
            // 
            this.Descx.Location = new System.Drawing.Point(132, 135);
            this.Descx.Name = "Descx";
            this.Descx.Size = new System.Drawing.Size(239, 20);
            this.Descx.TabIndex = 688;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(32, 138);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 16);
            this.label2.TabIndex = 690;
            this.label2.Text = "name";
            this.label2.Tag = "الإسم";
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(32, 112);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 16);
            this.label4.TabIndex = 689;
            this.label4.Text = "code";
            this.label4.Tag = "الكود";
            // 
            // Ref
            // 
            this.Ref.Location = new System.Drawing.Point(132, 109);
            this.Ref.Name = "Ref";
            this.Ref.Size = new System.Drawing.Size(93, 20);
            this.Ref.TabIndex = 691;
            // 
            // Serial
            // 
            this.Serial.ForeColor = System.Drawing.Color.Navy;
            this.Serial.Location = new System.Drawing.Point(254, 111);
            this.Serial.Name = "Serial";
            this.Serial.Size = new System.Drawing.Size(115, 16);
            this.Serial.TabIndex = 698;
            this.Serial.Tag = "";
            // 
            // Contact
            // 
            this.Contact.Location = new System.Drawing.Point(132, 253);
            this.Contact.Name = "Contact";
            this.Contact.Size = new System.Drawing.Size(239, 20);
            this.Contact.TabIndex = 699;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(32, 256);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.TabIndex = 700;
            this.label1.Text = "contact";
            this.label1.Tag = "الإسم";
            // 
            // Phone2
            // 
            this.Phone2.Location = new System.Drawing.Point(259, 280);
            this.Phone2.Name = "Phone2";
            this.Phone2.Size = new System.Drawing.Size(110, 20);
            this.Phone2.TabIndex = 701;
            // 
            // Renters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(796, 529);
            this.Controls.Add(this.Phone2);
            this.Controls.Add(this.Contact);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Serial);
            this.Controls.Add(this.Address);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.Email);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Phone1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Descx);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Ref);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Renters";
            this.Text = "Renters";
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        
    }
}
