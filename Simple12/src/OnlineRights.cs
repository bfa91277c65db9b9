/*
 * A form that edits the rights string and contact fields stored in table custb for one record
 * picked by code. The constructor fills the checklist through LoadAll. Each change of Pcode clears
 * the fields, reloads the list, looks the code up, and checks the items whose serial appears in
 * the stored rights. Save writes the checked items back, inserting a custb row when none exists
 * for that serial and updating it otherwise. Pcode.Tag holds the chosen serial and is what permits
 * saving.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using QuaneNix;
namespace Simple12
{
	public class OnlineRights : System.Windows.Forms.Form
	{

		private System.Windows.Forms.LinkLabel Cls;
		private System.Windows.Forms.Panel Cap;
		private System.Windows.Forms.Button Save;
		private System.Windows.Forms.Label Head;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Button Psearch;
		private System.Windows.Forms.Label Pdescription;
		private System.Windows.Forms.TextBox Pcode;
        private CheckedListBox list1;
        private System.ComponentModel.IContainer components = null;
        public OnlineRights()
		{

			InitializeComponent();
			QuaneNix.App.Rtl(this);
			LoadAll();
		

		}

        private void LoadAll()
        {
            list1.Items.Clear();
            List<List<string>> data;
            data = DataAccess.ExecQuary("select serial,type,descx from enterprise where type=1 or type=55 or type=54 or type=57 or type=99", App.DataName);
            // The loop starts at index 1, so row 0 of the result never becomes an item. The custb
            // read below also takes its data from row 1.
            for (int i = 1; i < data.Count; i++)
            {
                QuaneNix.Item item = new Item(data[i][0], data[i][1], data[i][2]);
                list1.Items.Add(item);
            }
            // Four fixed entries with serials 0, -1, -2 and -3 follow the enterprise rows. They
            // can be checked and saved like any other item.
            list1.Items.Add(new Item("0", "0", Dictionary.GetProgLabel("gm")));
            list1.Items.Add(new Item("-1", "-1", Dictionary.GetProgLabel("sm")));
            list1.Items.Add(new Item("-2", "-2", Dictionary.GetProgLabel("pm")));
            list1.Items.Add(new Item("-3", "-3", Dictionary.GetProgLabel("tm")));
         
        }

        private void Psearch_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            SearchObj frm = new SearchObj();
            frm.ShowDialog();
            if (App.Choices.Count > 0)
                Pcode.Text = App.Choices[0].Ref;
            this.Cursor = Cursors.Default;
        }

        private void Pcode_TextChanged(object sender, EventArgs e)
        {
            // Everything is reset first, so a failed lookup leaves Tag null and Save does nothing.
            // LoadAll rebuilds the list, which also clears every check.
            Pdescription.Text = "";
            Pcode.Tag = null;
            mail.Text = "";
            phone.Text = "";
            password.Text = "";
            LoadAll();
            if (Pcode.Text != "")
            {
                Item it = Item.GetByRef(Pcode.Text, 0);
                // A non-empty Descx counts as a found record.
                if (it.Descx != "")
                {
                    Pcode.Tag = it.Serial;
                    Pdescription.Text = it.Descx;

                    List<List<string>> data = DataAccess.ExecQuary("select phone1,email,zip,rights from custb where serial =" + it.Serial, App.DataName);
                    if (data.Count > 1)
                    {
                        mail.Text = data[1][1];
                        phone.Text = data[1][0];
                        // The password box is read from, and saved to, the zip column.
                        password.Text = data[1][2];
                        if (data[1][3] != "")
                        {
                            // For example, "12:A:Cash;-1:-1:Sales;" splits into "12:A:Cash",
                            // "-1:-1:Sales" and a trailing empty piece. Only the first field of
                            // each piece is compared with every item's Serial.
                            string[] rights = data[1][3].Split(";".ToCharArray());
                            for (int k = 0; k < rights.Length; k++)
                            {
                                string[] fields = rights[k].Split(":".ToCharArray());
                                for (int m = 0; m < list1.Items.Count; m++)
                                {
                                    QuaneNix.Item cui = (QuaneNix.Item)list1.Items[m];
                                    if (fields[0] == cui.Serial)
                                        list1.SetItemChecked(m, true);
                                }
                            }
                        }


                    }
                }

            }
        }
        private void Save_Click(object sender, EventArgs e)
        {
            // Tag is set only after a successful lookup, so saving requires a found record.
            if (Pcode.Tag != null)
                SaveRec();
        }

        private static string Quote(string value)
        {
            // Doubling single quotes lets the text sit inside a SQL string literal. Null becomes
            // an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        private void SaveRec()
        {
            string des = "";
            // The type read here is placed unquoted into the insert statement.
            string type = DataAccess.ExecVal("select type from enterprise where serial=" + Pcode.Tag.ToString(),App.DataName);
            for (int i = 0; i < list1.CheckedItems.Count; i++)
            {
                QuaneNix.Item it = (QuaneNix.Item)list1.CheckedItems[i];
                // Each checked item adds "serial:ref:descx;". For example, item (12, A, Cash)
                // gives "12:A:Cash;", which is the format Pcode_TextChanged parses.
                des = des + it.Serial + ":" + it.Ref + ":" + it.Descx + ";";
                
            }
            string sql = "";
            string recno;
            recno = QuaneNix.DataAccess.ExecVal("select count(*) from custb where serial=" + Pcode.Tag.ToString(), App.DataName);
            // An empty or zero count means no custb row exists for this serial yet.
            if (recno == "" || recno == "0")
            {
                sql = "insert into custb (serial,descx,phone1,email,zip,rights,[type]) values (" + Pcode.Tag.ToString() + ",'" + Quote(Pdescription.Text) + "','" + Quote(phone.Text) + "','" + Quote(mail.Text) + "','" + Quote(password.Text) + "','" + Quote(des) + "'," + type + ")";
                DataAccess.Exec(sql, App.DataName);
            }
            else
            {
                // The update leaves descx and type as they are and only rewrites the contact
                // fields and rights.
                sql = "update custb set phone1 ='" + Quote(phone.Text) + "',email='" + Quote(mail.Text) + "',zip='" + Quote(password.Text) + "',rights='" + Quote(des) + "' where serial=" + Pcode.Tag.ToString();
                DataAccess.Exec(sql, App.DataName);

            }

        }

        #region Dispose
        protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
                base.Dispose(disposing);
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		
		private System.Windows.Forms.Label label1;
        private TextBox phone;
        private TextBox mail;
        private Label label2;
        private Label label3;
        private TextBox password;
	    private void InitializeComponent()
		{
		    this.Cls = new System.Windows.Forms.LinkLabel();
		    this.Cap = new System.Windows.Forms.Panel();
		    this.Save = new System.Windows.Forms.Button();
		    this.Head = new System.Windows.Forms.Label();
		    this.label19 = new System.Windows.Forms.Label();
		    this.Psearch = new System.Windows.Forms.Button();
		    this.Pdescription = new System.Windows.Forms.Label();
		    this.Pcode = new System.Windows.Forms.TextBox();
		    this.list1 = new System.Windows.Forms.CheckedListBox();
		    this.label1 = new System.Windows.Forms.Label();
		    this.phone = new System.Windows.Forms.TextBox();
		    this.mail = new System.Windows.Forms.TextBox();
		    this.label2 = new System.Windows.Forms.Label();
		    this.label3 = new System.Windows.Forms.Label();
		    this.password = new System.Windows.Forms.TextBox();
		    this.Cap.SuspendLayout();
		    this.SuspendLayout();
		    // 
		    // Cls
		    // 
		    this.Cls.BackColor = System.Drawing.Color.Transparent;
		    this.Cls.LinkColor = System.Drawing.Color.Maroon;
		    this.Cls.Location = new System.Drawing.Point(964, 2);
		    this.Cls.Name = "Cls";
		    this.Cls.Size = new System.Drawing.Size(34, 24);
		    this.Cls.TabIndex = 287;
		    this.Cls.TabStop = true;
		    this.Cls.Text = "x";
		    this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		    // 
		    // Cap
		    // 
		    this.Cap.BackColor = System.Drawing.Color.FromArgb(0, 113, 197);
		    this.Cap.Controls.Add(this.Save);
		    this.Cap.Controls.Add(this.Head);
		    this.Cap.Location = new System.Drawing.Point(31, 23);
		    this.Cap.Name = "Cap";
		    this.Cap.Size = new System.Drawing.Size(921, 57);
		    this.Cap.TabIndex = 286;
		    // 
		    // Save
		    // 
		    this.Save.BackColor = System.Drawing.Color.FromArgb(3, 94, 162);
		    this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		    this.Save.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
		    this.Save.FlatAppearance.BorderSize = 0;
		    this.Save.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
		    this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		    this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.Save.ForeColor = System.Drawing.Color.White;
		    this.Save.Location = new System.Drawing.Point(837, 4);
		    this.Save.Name = "Save";
		    this.Save.Size = new System.Drawing.Size(80, 46);
		    this.Save.TabIndex = 498;
		    this.Save.Tag = "موافق";
		    this.Save.Text = "save";
		    this.Save.UseVisualStyleBackColor = false;
		    this.Save.Click += new System.EventHandler(this.Save_Click);
		    // 
		    // Head
		    // 
		    this.Head.BackColor = System.Drawing.Color.Transparent;
		    this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.Head.ForeColor = System.Drawing.Color.LightSkyBlue;
		    this.Head.Location = new System.Drawing.Point(2, 3);
		    this.Head.Name = "Head";
		    this.Head.Size = new System.Drawing.Size(313, 51);
		    this.Head.TabIndex = 13;
		    this.Head.Tag = "font";
		    this.Head.Text = "onlinerights";
		    this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		    // 
		    // label19
		    // 
		    this.label19.BackColor = System.Drawing.Color.Transparent;
		    this.label19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.label19.ForeColor = System.Drawing.Color.MidnightBlue;
		    this.label19.Location = new System.Drawing.Point(35, 107);
		    this.label19.Name = "label19";
		    this.label19.Size = new System.Drawing.Size(110, 16);
		    this.label19.TabIndex = 591;
		    this.label19.Tag = "كود";
		    this.label19.Text = "payee";
		    // 
		    // Psearch
		    // 
		    this.Psearch.BackColor = System.Drawing.Color.DimGray;
		    this.Psearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		    this.Psearch.FlatAppearance.BorderColor = System.Drawing.Color.MediumAquamarine;
		    this.Psearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		    this.Psearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.Psearch.ForeColor = System.Drawing.Color.White;
		    this.Psearch.Location = new System.Drawing.Point(379, 129);
		    this.Psearch.Name = "Psearch";
		    this.Psearch.Size = new System.Drawing.Size(62, 28);
		    this.Psearch.TabIndex = 594;
		    this.Psearch.Tag = "بحث";
		    this.Psearch.Text = "search";
		    this.Psearch.UseVisualStyleBackColor = false;
		    this.Psearch.Click += new System.EventHandler(this.Psearch_Click);
		    // 
		    // Pdescription
		    // 
		    this.Pdescription.BackColor = System.Drawing.Color.White;
		    this.Pdescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		    this.Pdescription.Location = new System.Drawing.Point(150, 134);
		    this.Pdescription.Name = "Pdescription";
		    this.Pdescription.Size = new System.Drawing.Size(226, 22);
		    this.Pdescription.TabIndex = 593;
		    // 
		    // Pcode
		    // 
		    this.Pcode.Location = new System.Drawing.Point(151, 105);
		    this.Pcode.Name = "Pcode";
		    this.Pcode.Size = new System.Drawing.Size(95, 20);
		    this.Pcode.TabIndex = 592;
		    this.Pcode.TextChanged += new System.EventHandler(this.Pcode_TextChanged);
		    // 
		    // list1
		    // 
		    this.list1.FormattingEnabled = true;
		    this.list1.Location = new System.Drawing.Point(31, 189);
		    this.list1.Name = "list1";
		    this.list1.Size = new System.Drawing.Size(921, 379);
		    this.list1.TabIndex = 595;
		    // 
		    // label1
		    // 
		    this.label1.BackColor = System.Drawing.Color.Transparent;
		    this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.label1.ForeColor = System.Drawing.Color.MidnightBlue;
		    this.label1.Location = new System.Drawing.Point(549, 102);
		    this.label1.Name = "label1";
		    this.label1.Size = new System.Drawing.Size(110, 16);
		    this.label1.TabIndex = 597;
		    this.label1.Tag = "كود";
		    this.label1.Text = "phone";
		    // 
		    // phone
		    // 
		    this.phone.Location = new System.Drawing.Point(645, 99);
		    this.phone.Name = "phone";
		    this.phone.Size = new System.Drawing.Size(216, 20);
		    this.phone.TabIndex = 598;
		    // 
		    // mail
		    // 
		    this.mail.Location = new System.Drawing.Point(645, 125);
		    this.mail.Name = "mail";
		    this.mail.Size = new System.Drawing.Size(216, 20);
		    this.mail.TabIndex = 600;
		    // 
		    // label2
		    // 
		    this.label2.BackColor = System.Drawing.Color.Transparent;
		    this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.label2.ForeColor = System.Drawing.Color.MidnightBlue;
		    this.label2.Location = new System.Drawing.Point(549, 128);
		    this.label2.Name = "label2";
		    this.label2.Size = new System.Drawing.Size(110, 16);
		    this.label2.TabIndex = 599;
		    this.label2.Tag = "كود";
		    this.label2.Text = "mail";
		    // 
		    // label3
		    // 
		    this.label3.BackColor = System.Drawing.Color.Transparent;
		    this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.label3.ForeColor = System.Drawing.Color.MidnightBlue;
		    this.label3.Location = new System.Drawing.Point(549, 155);
		    this.label3.Name = "label3";
		    this.label3.Size = new System.Drawing.Size(110, 16);
		    this.label3.TabIndex = 601;
		    this.label3.Tag = "كود";
		    this.label3.Text = "password";
		    // 
		    // password
		    // 
		    this.password.Location = new System.Drawing.Point(645, 151);
		    this.password.Name = "password";
		    this.password.Size = new System.Drawing.Size(148, 20);
		    this.password.TabIndex = 602;
		    // 
		    // OnlineRights
		    // 
		    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		    this.ClientSize = new System.Drawing.Size(1000, 600);
		    this.Controls.Add(this.password);
		    this.Controls.Add(this.label3);
		    this.Controls.Add(this.mail);
		    this.Controls.Add(this.label2);
		    this.Controls.Add(this.phone);
		    this.Controls.Add(this.label1);
		    this.Controls.Add(this.list1);
		    this.Controls.Add(this.label19);
		    this.Controls.Add(this.Psearch);
		    this.Controls.Add(this.Pdescription);
		    this.Controls.Add(this.Pcode);
		    this.Controls.Add(this.Cls);
		    this.Controls.Add(this.Cap);
		    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
		    this.Name = "OnlineRights";
		    this.Text = "OnlineRights";
		    this.Cap.ResumeLayout(false);
		    this.ResumeLayout(false);
		    this.PerformLayout();

		}
		#endregion

	}
}
