/*
 * Windows Forms screen for recording a service charge against a room that currently has an open
 * stay, and storing it in the rcharge table. The constructor fills the service and currency lists
 * and adds only rooms with an open record in roomchkin, chkin or rrent. Picking a room looks up
 * that stay, shows its description, and keeps the stay's ref in Description.Tag and its patient or
 * guest in Croom.Tag. SaveRec inserts or updates by ref, GetRec loads one record and locks it when
 * flag is non-zero, and DelRec removes it. Numbers pass through TryNumber and text through Quote
 * before being concatenated into SQL.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    
    public class hrcharge : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label label20;
        private TextBox Rate;
        private ComboBox Curr;
        private Label label5;
        private TextBox Amount;
        private Label label4;
        private ComboBox Cservice;
        private Label label2;
        private Label label1;
        private Label label3;
        private TextBox Reference;
        private DateTimePicker Edate;
        private Button New;
        private Button Save;
        private Button Search;
        private Button Delete;
        private Button Print;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        /// <summary>
        /// The Tag holds the guest or patient of the selected room's open stay; SaveRec writes it
        /// to the guest column, or 0 when null.
        /// </summary>
        public ComboBox Croom;
        /// <summary>
        /// The Tag holds the ref of the open stay; SaveRec writes it to the chkin column, or 0 when
        /// null.
        /// </summary>
        private Label Description;

        /// <summary>
        /// Every insert, update, select and delete for a charge record targets this table in
        /// DbName.
        /// </summary>
        public string Table = "rcharge";
        public string DbName = App.AlDataName;
        public hrcharge()
        {
            // Controls must exist before App.Rtl and the combo fills touch them.
            InitializeComponent();
            App.Rtl(this);

            DataBase.FillCombo(Cservice,"services",App.AlDataName ); 
            DataBase.FillCurr(Curr);

            List<List <string>> RQ = DataAccess.ExecQuary("select ref,descx from rooms", App.AlDataName);
            // Indexing from 1 matches how every ExecQuary result here is read: row 1 is the first
            // record, and a count below 2 means none.
            for(int i = 1 ; i < RQ.Count; i++)
            {
            // Sources are tried in order (roomchkin, then chkin, then rrent), so each room is
            // added once, at the first source where ExecVal returns a non-empty value.
            string x = DataAccess.ExecVal("select descx from roomchkin where leave=0 and unit='" + Quote(RQ[i][0]) + "'", App.AlDataName);
            if (x != "")
                {
                    Item it = new Item(RQ[i][0],RQ[i][0],RQ[i][1]);
                    Croom.Items.Add(it);
                }
            else
                {
                    x = DataAccess.ExecVal("select guest from chkin where leave=0 and unit='" + Quote(RQ[i][0]) + "'", App.AlDataName);
                    if(x != "")
                    {
                    Item it = new Item(RQ[i][0],RQ[i][0],RQ[i][1]);
                    Croom.Items.Add(it);
                    }
                else
                    {
                    x = DataAccess.ExecVal("select guest from rrent where flag=0 and unit='" + Quote(RQ[i][0]) + "'", App.AlDataName);
                    if (x != "")
                    {
                        Item it = new Item(RQ[i][0],RQ[i][0],RQ[i][1]);
                        Croom.Items.Add(it);
                    }
                    }
                }
            }
        }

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
            this.label20 = new Label();
            this.Rate = new TextBox();
            this.Curr = new ComboBox();
            this.label5 = new Label();
            this.Amount = new TextBox();
            this.label4 = new Label();
            this.Cservice = new ComboBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.label3 = new Label();
            this.Reference = new TextBox();
            this.Edate = new DateTimePicker();
            this.New = new Button();
            this.Save = new Button();
            this.Search = new Button();
            this.Delete = new Button();
            this.Print = new Button();
            this.Cap = new Panel();
            this.Head = new Label();
            this.Cls = new LinkLabel();
            this.Croom = new ComboBox();
            this.Description = new Label();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // label20
            // 
            this.label20.BackColor = Color.Transparent;
            this.label20.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = Color.Navy;
            this.label20.Location = new Point(65, 335);
            this.label20.Name = "label20";
            this.label20.Size = new Size(100, 16);
            this.label20.TabIndex = 463;
            this.label20.Tag = "العملة";
            this.label20.Text = "curr";
            // 
            // Rate
            // 
            this.Rate.Location = new Point(269, 331);
            this.Rate.Name = "Rate";
            this.Rate.Size = new Size(85, 20);
            this.Rate.TabIndex = 462;
            this.Rate.Text = "1";
            // 
            // Curr
            // 
            this.Curr.BackColor = Color.WhiteSmoke;
            this.Curr.FlatStyle = FlatStyle.Flat;
            this.Curr.FormattingEnabled = true;
            this.Curr.Location = new Point(176, 332);
            this.Curr.Name = "Curr";
            this.Curr.Size = new Size(85, 21);
            this.Curr.TabIndex = 461;
            this.Curr.SelectedIndexChanged += new EventHandler(this.Curr_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = Color.Navy;
            this.label5.Location = new Point(65, 306);
            this.label5.Name = "label5";
            this.label5.Size = new Size(100, 16);
            this.label5.TabIndex = 458;
            this.label5.Tag = "القيمة";
            this.label5.Text = "amount";
            // 
            // Amount
            // 
            this.Amount.Location = new Point(176, 304);
            this.Amount.Name = "Amount";
            this.Amount.Size = new Size(87, 20);
            this.Amount.TabIndex = 459;
            // 
            // label4
            // 
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.Navy;
            this.label4.Location = new Point(65, 257);
            this.label4.Name = "label4";
            this.label4.Size = new Size(100, 16);
            this.label4.TabIndex = 457;
            this.label4.Tag = "الخدمة";
            this.label4.Text = "service";
            // 
            // Cservice
            // 
            this.Cservice.BackColor = Color.WhiteSmoke;
            this.Cservice.FlatStyle = FlatStyle.Flat;
            this.Cservice.FormattingEnabled = true;
            this.Cservice.Location = new Point(176, 254);
            this.Cservice.Name = "Cservice";
            this.Cservice.Size = new Size(270, 21);
            this.Cservice.TabIndex = 456;
            // 
            // label2
            // 
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.Navy;
            this.label2.Location = new Point(65, 201);
            this.label2.Name = "label2";
            this.label2.Size = new Size(100, 16);
            this.label2.TabIndex = 454;
            this.label2.Tag = "الغرفة";
            this.label2.Text = "room";
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.Navy;
            this.label1.Location = new Point(65, 129);
            this.label1.Name = "label1";
            this.label1.Size = new Size(100, 16);
            this.label1.TabIndex = 450;
            this.label1.Tag = "رقم";
            this.label1.Text = "num";
            // 
            // label3
            // 
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.Navy;
            this.label3.Location = new Point(65, 155);
            this.label3.Name = "label3";
            this.label3.Size = new Size(100, 16);
            this.label3.TabIndex = 451;
            this.label3.Tag = "بتاريخ";
            this.label3.Text = "date";
            // 
            // Reference
            // 
            this.Reference.Location = new Point(176, 127);
            this.Reference.Name = "Reference";
            this.Reference.Size = new Size(124, 20);
            this.Reference.TabIndex = 453;
            // 
            // Edate
            // 
            this.Edate.Format = DateTimePickerFormat.Short;
            this.Edate.Location = new Point(176, 153);
            this.Edate.Name = "Edate";
            this.Edate.Size = new Size(124, 20);
            this.Edate.TabIndex = 452;
            // 
            // New
            // 
            this.New.BackColor = Color.FromArgb(3, 94, 162);
            this.New.BackgroundImageLayout = ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = Color.White;
            this.New.FlatAppearance.BorderSize = 0;
            this.New.FlatStyle = FlatStyle.Flat;
            this.New.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.New.ForeColor = Color.White;
            this.New.Location = new Point(506, 5);
            this.New.Margin = new Padding(0);
            this.New.Name = "New";
            this.New.Size = new Size(83, 46);
            this.New.TabIndex = 493;
            this.New.Tag = "جديد";
            this.New.Text = "new";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new EventHandler(this.New_Click);
            // 
            // Save
            // 
            this.Save.BackColor = Color.FromArgb(3, 94, 162);
            this.Save.BackgroundImageLayout = ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = Color.White;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = FlatStyle.Flat;
            this.Save.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Save.ForeColor = Color.White;
            this.Save.Location = new Point(590, 5);
            this.Save.Name = "Save";
            this.Save.Size = new Size(83, 46);
            this.Save.TabIndex = 494;
            this.Save.Tag = "حفظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new EventHandler(this.Save_Click);
            // 
            // Search
            // 
            this.Search.BackColor = Color.FromArgb(3, 94, 162);
            this.Search.BackgroundImageLayout = ImageLayout.Stretch;
            this.Search.FlatAppearance.BorderColor = Color.White;
            this.Search.FlatAppearance.BorderSize = 0;
            this.Search.FlatStyle = FlatStyle.Flat;
            this.Search.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Search.ForeColor = Color.White;
            this.Search.Location = new Point(674, 5);
            this.Search.Name = "Search";
            this.Search.Size = new Size(83, 46);
            this.Search.TabIndex = 495;
            this.Search.Tag = "بحث";
            this.Search.Text = "search";
            this.Search.UseVisualStyleBackColor = false;
            this.Search.Click += new EventHandler(this.Search_Click);
            // 
            // Delete
            // 
            this.Delete.BackColor = Color.FromArgb(3, 94, 162);
            this.Delete.BackgroundImageLayout = ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = Color.White;
            this.Delete.FlatAppearance.BorderSize = 0;
            this.Delete.FlatStyle = FlatStyle.Flat;
            this.Delete.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Delete.ForeColor = Color.White;
            this.Delete.Location = new Point(758, 5);
            this.Delete.Name = "Delete";
            this.Delete.Size = new Size(83, 46);
            this.Delete.TabIndex = 496;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new EventHandler(this.Delete_Click);
            // 
            // Print
            // 
            this.Print.BackColor = Color.FromArgb(3, 94, 162);
            this.Print.BackgroundImageLayout = ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = Color.White;
            this.Print.FlatAppearance.BorderSize = 0;
            this.Print.FlatStyle = FlatStyle.Flat;
            this.Print.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Print.ForeColor = Color.White;
            this.Print.Location = new Point(842, 5);
            this.Print.Name = "Print";
            this.Print.Size = new Size(83, 46);
            this.Print.TabIndex = 497;
            this.Print.Tag = "طباعة";
            this.Print.Text = "print";
            this.Print.UseVisualStyleBackColor = false;
            // 
            // Cap
            // 
            this.Cap.BackColor = Color.FromArgb(0, 113, 197);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Print);
            this.Cap.Controls.Add(this.Delete);
            this.Cap.Controls.Add(this.Search);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Controls.Add(this.New);
            this.Cap.Location = new Point(26, 23);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(932, 56);
            this.Cap.TabIndex = 592;
            // 
            // Head
            // 
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 15.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = Color.PowderBlue;
            this.Head.Location = new Point(3, 1);
            this.Head.Name = "Head";
            this.Head.Size = new Size(240, 51);
            this.Head.TabIndex = 449;
            this.Head.Tag = "font";
            this.Head.Text = "roomcharge";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.Maroon;
            this.Cls.Location = new Point(958, 1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(40, 33);
            this.Cls.TabIndex = 591;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Croom
            // 
            this.Croom.BackColor = Color.WhiteSmoke;
            this.Croom.FlatStyle = FlatStyle.Flat;
            this.Croom.FormattingEnabled = true;
            this.Croom.Location = new Point(176, 198);
            this.Croom.Name = "Croom";
            this.Croom.Size = new Size(122, 21);
            this.Croom.TabIndex = 645;
            this.Croom.SelectedIndexChanged += new EventHandler(this.Croom_SelectedIndexChanged);
            // 
            // Description
            // 
            this.Description.BorderStyle = BorderStyle.FixedSingle;
            this.Description.ForeColor = Color.Maroon;
            this.Description.Location = new Point(176, 224);
            this.Description.Name = "Description";
            this.Description.Size = new Size(268, 23);
            this.Description.TabIndex = 646;
            // 
            // hrcharge
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1000, 600);
            this.Controls.Add(this.Description);
            this.Controls.Add(this.Croom);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Rate);
            this.Controls.Add(this.Curr);
            this.Controls.Add(this.Amount);
            this.Controls.Add(this.Cservice);
            this.Controls.Add(this.Reference);
            this.Controls.Add(this.Edate);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "hrcharge";
            this.Text = "rcharge";
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Doubles single quotes so the value stays inside an SQL string literal; for example,
        /// O'Neil becomes O''Neil, and null becomes an empty string.
        /// </summary>
        private static string Quote(string s)
        {
            return s == null ? "" : s.Replace("'", "''");
        }

        /// <summary>
        /// Parses with the invariant culture and re-renders the decimal, so only a plain number
        /// reaches the SQL; for example, " 1e3 " gives "1000", while "1,5" fails because thousands
        /// separators are not allowed.
        /// </summary>
        private static bool TryNumber(string s, out string num)
        {
            decimal d;
            if (s != null && decimal.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out d))
            {
                num = d.ToString(CultureInfo.InvariantCulture);
                return true;
            }
            num = null;
            return false;
        }
        
        private void Curr_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing a currency overwrites any rate typed by hand.
            Rate.Text = DataBase.GetCurrRate(Curr);
        }

        /// <summary>
        /// Re-enables Save and Delete, which GetRec disables for flagged records.
        /// </summary>
        private void Clear()
        {
            Reference.Text = "";
            Description.Tag = null;
            Description.Text = "";
            Croom.SelectedIndex = -1;
            Description.Text = "";
            Amount.Text = "";
            Edate.Value = DateTime.Now ;
            // Selecting the first currency also refreshes Rate through Curr_SelectedIndexChanged.
            if (Curr.Items.Count > 0) Curr.SelectedIndex = 0;
            Description.Tag = null;
            Cservice.SelectedIndex = -1;
            Croom.Tag = null;
            Croom.Text = "";
            Croom.SelectedIndex = -1;
            Save.Enabled = true;
            Delete.Enabled = true;
        }



        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // Saving requires an amount, a chosen service and a selected room.
            if (Amount.Text != "" & Cservice.SelectedIndex != -1 & (Croom.SelectedItem != null)) SaveRec();
            else MessageBox.Show("Incomplete Data"); 
        }
        public void SaveRec()
        {
            string sql = "";

            string serv = DataBase.GetComboSelection(Cservice);
            // Unset links default to the literal 0, so the numeric columns never receive an empty
            // value.
            string guest = "0";
            if (Croom.Tag != null) guest = Croom.Tag.ToString();
            string chkin = "0";
            if (Description.Tag != null) chkin = Description.Tag.ToString();
            string curr = "0";
            if (Curr.SelectedIndex != -1)  curr = DataBase.GetComboSelection(Curr);
            if (Rate.Text == "") Rate.Text = "1";

            if (Reference.Text == "")
            {
                // A blank reference gets max(ref)+1; when the query yields an empty string,
                // numbering starts at 1.
                sql = "select max(ref)+1 from " + Table;
                string x = DataAccess.ExecVal(sql, DbName);
                if (x != "") Reference.Text = x; else Reference.Text = "1";
            }

            string refNo, amount, rate;
            // Reference keeps any number generated above even when this check rejects the input.
            if (!TryNumber(Reference.Text, out refNo) || !TryNumber(Amount.Text, out amount) || !TryNumber(Rate.Text, out rate))
            {
                MessageBox.Show("Incomplete Data");
                return;
            }

            sql = "select * from " + Table + " where ref=" + refNo;
            List<List<string>> r1 = DataAccess.ExecQuary(sql, DbName);
            // No matching row means a new record, so this path inserts; otherwise it updates the
            // existing ref.
            if (r1.Count < 2)
            {
                sql = "insert into " + Table +
                       "(ref,edate,unit,descx,service,amount,curr,rate,chkin,guest,comments,flag) values(";
                // The comments column receives the service combo's display text, and flag is
                // written as 0.
                sql += refNo + ",'" + Edate.Value.ToShortDateString()  + "','" + Quote(DataBase.GetComboSelection(Croom)) + "','" +
                    Quote(Description.Text)  + "'," + serv + "," + amount + "," + curr + "," + rate + "," + chkin+ "," + guest + ",'" 
                    + Quote(Cservice.Text) + "',0)";

                DataAccess.Exec(sql, DbName);

            }
            else
            {
                // The update leaves edate as stored, so changing the date picker has no effect on
                // an existing record.
                sql = "update " + Table + " set descx='" + Quote(Description.Text) + 
                       "',unit='" + Quote(DataBase.GetComboSelection(Croom)) + "',service=" + serv + ",amount=" 
                       + amount + ",chkin=" + chkin + ",guest=" + guest + ",comments='" + Quote(Cservice.Text) + "',curr="+ curr +  ",rate=" + rate + ",flag=0";
                sql += " where ref=" + refNo;
                DataAccess.Exec(sql, DbName);

            }

        }

        public void DelRec()
        {
            string sql = "";
            string refNo;
            // Only a reference that parses as a number is deleted; the form is cleared afterwards.
            if (Reference.Text != "" && TryNumber(Reference.Text, out refNo))
            {
                sql = "delete from " + Table + " where ref=" + refNo;
                DataAccess.Exec(sql, DbName);
                Clear();
            }
        }

        public void GetRec(string rf)
        {
            // Re-enabling first stops a previous locked record's state from carrying over when
            // this ref is not found.
            Save.Enabled = true;
            Delete.Enabled = true;
            string sql = "";

            string refNo;
            if (!TryNumber(rf, out refNo)) return;
            sql = "select edate,unit,descx,service,amount,chkin,guest,curr,rate,flag from " + Table + " where ref=" + refNo;
            List<List<string>> r1 = DataAccess.ExecQuary(sql, DbName);
            if (r1.Count > 1)
            {
                Reference.Text = rf;
                // DateTime.Parse uses the current culture, so the stored date text must match it.
                Edate.Value = DateTime.Parse(r1[1][0]);
                DataBase.SetComboSelection(Cservice, r1[1][3]);
                DataBase.SetComboSelection(Croom, r1[1][1]);
                // Description and both Tags are set after the room is selected, so the stored
                // values win over anything Croom_SelectedIndexChanged writes if the selection
                // change raises it.
                Description.Text = r1[1][2];
                Amount.Text = r1[1][4];
                Description.Tag = r1[1][5];
                Croom.Tag = r1[1][6];
                DataBase.SetComboSelection(Curr, r1[1][7]);
                Rate.Text = r1[1][8];
                // A non-zero flag locks the record against saving and deleting until Clear runs.
                if (r1[1][9] != "0")
                {
                    Save.Enabled = false;
                    Delete.Enabled = false;
                }
            }
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // DelRec runs only when Wind.Assert() returns true.
            if (Wind.Assert()) DelRec();
        }

        private void Search_Click(object sender, EventArgs e)
        {
            // The hidden TextBox carries the typed reference back from the modal input dialog;
            // blank input means no search.
            TextBox t = new TextBox();
            input k = new input(t);
            k.ShowDialog();
            if (t.Text != "") GetRec(t.Text);
        }

        private void Croom_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Links are reset first, so a room found in neither query saves with guest and chkin
            // as 0.
            Croom.Tag = null;
            Description.Tag = null;
            Description.Text = "";
            {
            // A roomchkin stay takes precedence over chkin. A room listed only because of rrent
            // gets no description or links here.
            List<List<string>> q = DataAccess.ExecQuary("select descx,ref,patient from roomchkin where leave=0 and unit='" + Quote(DataBase.GetComboSelection(Croom)) + "'", App.AlDataName);
            if (q.Count > 1)
                {
                    Description.Text = q[1][0];
                    Description.Tag = q[1][1];
                    Croom.Tag = q[1][2];
                }
                else
                {
                    // A hotel room's open check-in (chkin) links the charge to that stay and guest,
                    // as the departure folio reads it.
                    q = DataAccess.ExecQuary("select name,ref,guest from chkin where leave=0 and [unit]='" + Quote(DataBase.GetComboSelection(Croom)) + "'", App.AlDataName);
                    if (q.Count > 1)
                    {
                        Description.Text = q[1][0];
                        Description.Tag = q[1][1];
                        Croom.Tag = q[1][2];
                    }
                }
            }

        }

    }
}
