/*
 * A borderless Windows Forms editor for one row of the enterprise table. Each row has a code
 * (ref), a name (descx), a parent group and an optional picture. Every constructor runs Init,
 * which builds the controls, sets the heading from the numeric type and stores the parent group
 * DataItem in Groupd.Tag. Save checks the input with ChkData, then either inserts a row or updates
 * the existing one. When the chosen group no longer prefixes the row's code, Save also gives the
 * row a new code. After a child dialog closes, the form reads the first entry of the shared
 * App.Choices list, and on closing it puts the current record there. An empty Serial label means
 * the record is not saved yet.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using QuaneNix;


namespace Simple12
{
    public class newobj : Form
    {
        private TextBox Description;
        private TextBox Reference;
        private Label label2;
        private Label label1;
        private Label label3;
        /// <summary>
        /// Tag holds the selected parent group as a DataItem, and Text shows that group's
        /// description; Save reads the group's Code from this Tag.
        /// </summary>
        private Button Groupd;
        private Panel Cap;
        /// <summary>
        /// Holds the saved record's serial, or is empty for a new record; pictures, details,
        /// deletion and the choice between insert and update all depend on it.
        /// </summary>
        private Label Serial;
        private Button New;
        /// <summary>
        /// The top-right close link; before closing it hands the current record back through
        /// App.Choices.
        /// </summary>
        private LinkLabel Cls;
        private Button Search;
        private Button Delete;
     public   Button Save;
        private PictureBox pictureBox1;
        /// <summary>
        /// The "x" beside the picture box, which deletes the stored picture of the current record.
        /// </summary>
        private LinkLabel linkLabel1;
        private Label Head;
        private Button insert;
        //
        public int Type;
        private IContainer components = null;
        //
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        //
        private void InitializeComponent()
        {
            this.Description = new TextBox();
            this.Reference = new TextBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.linkLabel1 = new LinkLabel();
            this.Serial = new Label();
            this.Groupd = new Button();
            this.label3 = new Label();
            this.New = new Button();
            this.Save = new Button();
            this.Cap = new Panel();
            this.Head = new Label();
            this.Delete = new Button();
            this.Search = new Button();
            this.Cls = new LinkLabel();
            this.pictureBox1 = new PictureBox();
            this.insert = new Button();
            this.Cap.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // Description
            // 
            this.Description.Location = new Point(154, 146);
            this.Description.Name = "Description";
            this.Description.Size = new Size(232, 20);
            this.Description.TabIndex = 0;
            // 
            // Reference
            // 
            this.Reference.Location = new Point(154, 116);
            this.Reference.Name = "Reference";
            this.Reference.Size = new Size(93, 20);
            this.Reference.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.BackColor = Color.Transparent;
            this.label2.ForeColor = Color.Navy;
            this.label2.Location = new Point(37, 151);
            this.label2.Name = "label2";
            this.label2.Size = new Size(100, 16);
            this.label2.TabIndex = 5;
            this.label2.Tag = "الإسم";
            this.label2.Text = "name";
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.ForeColor = Color.Navy;
            this.label1.Location = new Point(37, 118);
            this.label1.Name = "label1";
            this.label1.Size = new Size(100, 16);
            this.label1.TabIndex = 4;
            this.label1.Tag = "الكود";
            this.label1.Text = "code";
            // 
            // linkLabel1
            // 
            this.linkLabel1.BackColor = Color.LightSteelBlue;
            this.linkLabel1.LinkColor = Color.Maroon;
            this.linkLabel1.Location = new Point(574, 107);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new Size(25, 21);
            this.linkLabel1.TabIndex = 342;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "x";
            this.linkLabel1.TextAlign = ContentAlignment.MiddleCenter;
            this.linkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // Serial
            // 
            this.Serial.BackColor = Color.Transparent;
            this.Serial.ForeColor = Color.White;
            this.Serial.Location = new Point(261, 92);
            this.Serial.Name = "Serial";
            this.Serial.Size = new Size(77, 25);
            this.Serial.TabIndex = 201;
            this.Serial.Tag = "";
            this.Serial.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Groupd
            // 
            this.Groupd.BackColor = Color.DimGray;
            this.Groupd.BackgroundImageLayout = ImageLayout.Stretch;
            this.Groupd.FlatAppearance.BorderColor = Color.White;
            this.Groupd.FlatStyle = FlatStyle.Flat;
            this.Groupd.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Groupd.ForeColor = Color.White;
            this.Groupd.Location = new Point(152, 177);
            this.Groupd.Name = "Groupd";
            this.Groupd.Size = new Size(266, 34);
            this.Groupd.TabIndex = 196;
            this.Groupd.Tag = "";
            this.Groupd.UseVisualStyleBackColor = false;
            this.Groupd.Click += new EventHandler(this.Groupd_Click);
            // 
            // label3
            // 
            this.label3.BackColor = Color.Transparent;
            this.label3.ForeColor = Color.Navy;
            this.label3.Location = new Point(37, 186);
            this.label3.Name = "label3";
            this.label3.Size = new Size(100, 16);
            this.label3.TabIndex = 8;
            this.label3.Tag = "المجموعة";
            this.label3.Text = "group";
            // 
            // New
            // 
            this.New.BackColor = Color.DimGray;
            this.New.BackgroundImageLayout = ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = Color.White;
            this.New.FlatAppearance.BorderSize = 0;
            this.New.FlatStyle = FlatStyle.Flat;
            this.New.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.New.ForeColor = Color.White;
            this.New.Location = new Point(57, 267);
            this.New.Name = "New";
            this.New.Size = new Size(83, 46);
            this.New.TabIndex = 202;
            this.New.Tag = "جديد";
            this.New.Text = "New";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new EventHandler(this.New_Click);
            // 
            // Save
            // 
            this.Save.BackColor = Color.DimGray;
            this.Save.BackgroundImageLayout = ImageLayout.None;
            this.Save.FlatAppearance.BorderColor = Color.White;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = FlatStyle.Flat;
            this.Save.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = Color.White;
            this.Save.Location = new Point(141, 267);
            this.Save.Name = "Save";
            this.Save.Size = new Size(83, 46);
            this.Save.TabIndex = 201;
            this.Save.Tag = "حفظ";
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new EventHandler(this.Save_Click);
            // 
            // Cap
            // 
            this.Cap.BackColor = Color.DimGray;
            this.Cap.BackgroundImageLayout = ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new Point(22, 24);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(578, 54);
            this.Cap.TabIndex = 9;
            // 
            // Head
            // 
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 15.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = Color.LightSkyBlue;
            this.Head.Location = new Point(3, 1);
            this.Head.Name = "Head";
            this.Head.Size = new Size(240, 51);
            this.Head.TabIndex = 14;
            this.Head.Tag = "font";
            this.Head.Text = "data";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Delete
            // 
            this.Delete.BackColor = Color.DimGray;
            this.Delete.BackgroundImageLayout = ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = Color.White;
            this.Delete.FlatAppearance.BorderSize = 0;
            this.Delete.FlatStyle = FlatStyle.Flat;
            this.Delete.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Delete.ForeColor = Color.White;
            this.Delete.Location = new Point(309, 267);
            this.Delete.Name = "Delete";
            this.Delete.Size = new Size(83, 46);
            this.Delete.TabIndex = 591;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "Delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new EventHandler(this.Delete_Click);
            // 
            // Search
            // 
            this.Search.BackColor = Color.DimGray;
            this.Search.BackgroundImageLayout = ImageLayout.Stretch;
            this.Search.FlatAppearance.BorderColor = Color.White;
            this.Search.FlatAppearance.BorderSize = 0;
            this.Search.FlatStyle = FlatStyle.Flat;
            this.Search.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Search.ForeColor = Color.White;
            this.Search.Location = new Point(225, 267);
            this.Search.Name = "Search";
            this.Search.Size = new Size(83, 46);
            this.Search.TabIndex = 590;
            this.Search.Tag = "بحث";
            this.Search.Text = "Search";
            this.Search.UseVisualStyleBackColor = false;
            this.Search.Click += new EventHandler(this.Psearch_Click);
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.Maroon;
            this.Cls.Location = new Point(602, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(37, 27);
            this.Cls.TabIndex = 280;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            this.Cls.LinkClicked += new LinkLabelLinkClickedEventHandler(this.Cls_LinkClicked);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = Color.LightSteelBlue;
            this.pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
            this.pictureBox1.Location = new Point(468, 104);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(132, 107);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 341;
            this.pictureBox1.TabStop = false;
            // 
            // insert
            // 
            this.insert.BackColor = Color.DimGray;
            this.insert.FlatAppearance.BorderColor = Color.White;
            this.insert.FlatAppearance.BorderSize = 0;
            this.insert.FlatStyle = FlatStyle.Flat;
            this.insert.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.insert.ForeColor = Color.White;
            this.insert.Location = new Point(430, 267);
            this.insert.Name = "insert";
            this.insert.Size = new Size(135, 45);
            this.insert.TabIndex = 599;
            this.insert.Tag = "تفاصيل";
            this.insert.Text = "listentry";
            this.insert.UseVisualStyleBackColor = false;
            this.insert.Visible = false;
            this.insert.Click += new EventHandler(this.insert_Click);
            // 
            // newobj
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(643, 351);
            this.Controls.Add(this.insert);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Serial);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.Groupd);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Delete);
            this.Controls.Add(this.Description);
            this.Controls.Add(this.Reference);
            this.Controls.Add(this.Search);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.New);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "newobj";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "newobj";
            this.Cap.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        //
        public newobj(int type)
        {
            // The starting group is whatever DataItem.GetTypeItem returns for this type; only this
            // constructor hooks Activated.
            DataItem Group = DataItem.GetTypeItem(type);
            Init(type, Group);
            this.Activated += new EventHandler(Act);
        }
        //
        private void loadpic(object sender, EventArgs e)
        {
            // Pictures are stored under the record's serial, so an unsaved record cannot have one.
            if (Serial.Text == "")
            {
                MessageBox.Show("Save Record First");
                return;
            }
            PictureBox pb = (PictureBox)sender;
            pb.Image = null;
            OpenFileDialog f = new OpenFileDialog();
            // The dialog result is not checked; a cancel leaves FileName empty, and the next test
            // catches that.
            f.ShowDialog();
            if (f.FileName == "")
                return;
            if (f.FileName != "*.jpg")
            {
                try
                {
                    // Image.FromFile throws OutOfMemoryException for a file that is not a valid
                    // image format; the return then leaves the box blank and saves nothing.
                    pb.Image = Image.FromFile(f.FileName);
                }
                catch (OutOfMemoryException)
                {
                    return;
                }
                pb.Tag = f.FileName;
            }
            if (pb.Image != null)
                App.SaveImage("pictures", "pictures", "reference", Serial.Text, pb, "");
            // The image is shown as a stretched BackgroundImage and Image is cleared; Clear and
            // Psearch_Click therefore reset both properties.
            pb.BackgroundImage = pb.Image;
            pb.BackgroundImageLayout = ImageLayout.Stretch;
            pb.Image=null;
        }
        //
        public newobj(int type, DataItem Group)
        {
            Init(type, Group);
        }
        //
        public newobj(int type, DataItem Group, Item It)
        {

            Init(type, Group);
            Serial.Text = It.Serial;
            // The reference is read again from the table by serial, because It supplies only the
            // serial and the description.
            Reference.Text = DataAccess.ExecVal("select ref from enterprise where serial=" + It.Serial, App.DataName);
            Description.Text = It.Descx;
        }
        // Opens the saved record of this serial under its own type and group (chart of accounts).
        public newobj(string serial)
        {
            DataItem Rec = DataItem.GetBySerial(serial);
            // Rec.Type must parse as an integer, or int.Parse throws; Rec.Pid is the parent code,
            // and GetByCode turns it into the group.
            Init(int.Parse(Rec.Type), DataItem.GetByCode(Rec.Pid));
            Serial.Text = Rec.Serial;
            Reference.Text = Rec.Reference;
            Description.Text = Rec.Description;
        }
        //
        private void Init(int type, DataItem Group)
        {
            // Must run first, since every line below touches controls it creates.
            this.InitializeComponent();

            App.Rtl(this);
            Save.Enabled = true;
            // Resets the shared list, so entries left by earlier forms are not taken as a new
            // choice by the group browser or the search.
            App.Choices = new List<Item>();
            if (App.Lang == 0)
                App.Rtl(this);
            Type = type;
            string title = "";
            // A type that is not listed leaves the heading empty.
            switch (Type)
            {
                case 0:
                    title = Dictionary.GetProgLabel("groups");
                    break;
                case 1:
                    title = Dictionary.GetProgLabel("stores");
                    break;
                case 2:
                    title = Dictionary.GetProgLabel("items");
                    break;
                case 3:
                    title = Dictionary.GetProgLabel("cars");
                    break;
                case 4:
                    title = Dictionary.GetProgLabel("suppliers");
                    break;
                case 5:
                    title = Dictionary.GetProgLabel("clients");
                    break;
                case 6:
                    title = Dictionary.GetProgLabel("banks");
                    break;
                case 7:
                    title = Dictionary.GetProgLabel("expenses");
                    break;
                case 8:
                    title = Dictionary.GetProgLabel("incomes");
                    break;
                case 15:
                    title = Dictionary.GetProgLabel("accounts");
                    break;
                case 24:
                    title = Dictionary.GetProgLabel("assets");
                    break;

            }
            Head.Text = title;
            Groupd.Tag = Group;
            // Group must not be null here, or reading Description throws.
            Groupd.Text = Group.Description;
            // Hooked in Init, so each construction attaches the picture handler exactly once.
            pictureBox1.Click += new EventHandler(loadpic);

        }
        //
        private void Act(object sender, EventArgs e)
        {
            Description.Focus();
        }
        //
        private bool ChkData()
        {
            // All checks run and each failure shows its own message, rather than stopping at the
            // first.
            bool returned = true;
            string ss;
            if (Description.Text == "")
            {
                ss = "يجب تحديد الإسم";
                if (App.Lang == 1)
                    ss = "Name Not Defined";
                MessageBox.Show(ss);
                returned = false;
            }
            else
            {
                // An empty reference is allowed and skips the duplicate check.
                if (Reference.Text != "")
                {
                    string sval = DataAccess.ExecVal("select serial from enterprise where ref='" + Reference.Text.Replace("'", "''") + "'", App.DataName);
                    // Finding the record's own serial is not a duplicate. For example, while
                    // editing serial 12 with ref A1, the query returns "12", which equals
                    // Serial.Text, so the check passes.
                    if (sval != "" & sval != Serial.Text)
                    {
                        ss = "Name Already Exists";
                        if (App.Lang == 0)
                            ss = "هذا الإسم موجود من قبل";
                        MessageBox.Show(ss);
                        returned = false;
                    }
                }
                //
                string sval2 = DataAccess.ExecVal("select serial from enterprise where descx='" + Description.Text.Replace("'", "''") + "'", App.DataName);
                if (sval2 != "" & sval2 != Serial.Text)
                {
                    MessageBox.Show("Name Already Exists");
                    returned = false;
                }
            }
            //
            if (Groupd.Tag == null)
            {
                ss = "يجب تحديد المجموعة";
                if (App.Lang == 1)
                    ss = "Group Not Defined";
                MessageBox.Show(ss);
                returned = false;
            }
            //
            return returned;
        }
        //
        private void Save_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (ChkData()) 
            {
                DataItem gg = (DataItem)Groupd.Tag;
                // An empty serial means insert; otherwise the existing row is updated.
                if (Serial.Text == "")
                {
                    // SaveNew returns the new serial, with the group code as parent and the type
                    // passed as a string.
                    Serial.Text = Item.SaveNew(gg.Code, Description.Text, Type.ToString(),Reference.Text,"enterprise",App.DataName);
                    //
                    Reference.Text = DataAccess.ExecVal("select ref from enterprise where serial=" + Serial.Text, App.DataName);
                }
                else
                {
                    // Only the name and ref are written here; the group is handled below through
                    // the code.
                    DataAccess.Exec("update enterprise set descx='" + Description.Text.Replace("'", "''") + "',ref='" + Reference.Text.Replace("'", "''") + "' where serial=" + Serial.Text, App.DataName);
                    //
                    string sv = DataAccess.ExecVal("select code from enterprise where serial=" + Serial.Text, App.DataName);
                    try
                    {
                        // Codes are hierarchical, so a row belongs to a group when the group code
                        // is a prefix of its code. Example: group 0102 with code 010203 keeps its
                        // code; group 0105 gets a new code from GetNewCode("0105"), and pid is set
                        // to that group.
                        if (sv.Length > gg.Code.Length)
                        {
                            if (gg.Code != sv.Substring(0, gg.Code.Length))
                            {
                                sv = Item.GetNewCode(gg.Code);
                                DataAccess.Exec("update enterprise set pid='" + gg.Code + "',code='" + sv + "' where serial=" + Serial.Text, App.DataName);
                            }
                        }
                        else
                        {
                            // When the row's code is not longer than the group's code, it is
                            // compared with the same-length start of the group code. For example,
                            // code 01 under group 0102 matches, and nothing changes.
                            if (sv != gg.Code.Substring(0, sv.Length))
                            {
                                sv = Item.GetNewCode(gg.Code);
                                DataAccess.Exec("update enterprise set pid='" + gg.Code + "',code='" + sv + "' where serial=" + Serial.Text,App.DataName);
                            }
                        }
                    }
                    catch (Exception)
                    {

                    }
                }
            }
            this.Cursor = Cursors.Default;
        }
        //
        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }
        //
        private void Clear()
        {
            // Clearing Serial makes the next Save insert a new row; the selected group is kept.
            Reference.Text = "";
            Description.Text = "";
            Serial.Text = "";
            Description.Focus();
            // Both properties are cleared because loaded pictures sit in BackgroundImage.
            pictureBox1.Image = null;
            pictureBox1.BackgroundImage = null;
        }
        //
        private void Cls_Click(object sender, EventArgs e)
        {
            if (Reference.Text != "")
            {
                // Appends to App.Choices without resetting it, unlike the link handler below.
                Item I = new Item(Serial.Text, Reference.Text, Description.Text);
                App.Choices.Add(I);
            }
            this.Close();
        }
        //
        private void button1_Click(object sender, EventArgs e)
        {
            // Opens keytype modally and passes it the Reference box itself.
            keytype ff = new keytype(Reference);
            ff.ShowDialog();
        }
        //
        private void button2_Click(object sender, EventArgs e)
        {
            // Same as above, but for the Description box.
            keytype ff = new keytype(Description);
            ff.ShowDialog();
        }
        //
        private void Details_Click(object sender, EventArgs e)
        {
            if (Serial.Text != "")
            {
                objdets ff;
                // Two separate tests; the ranges do not overlap, so at most one window opens. Type
                // 0, and types 6 and above other than 24, open nothing and show no message.
                if (Type == 24)
                {
                    ff = new objdets(Type, Serial.Text);
                    ff.Save.Enabled = true;
                    ff.Show();
                }
                if (Type > 0 & Type < 6)
                {
                    ff = new objdets(Type, Serial.Text);
                    ff.Save.Enabled = true;
                    ff.Show();
                }
            }
            else
            {
                string aa="يجب حفظ السجل";
                if (App.Lang == 1)
                    aa = "Save Record First";
                MessageBox.Show(aa);
            }
        }
        //
        private void Groupd_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            DataItem Itm = (DataItem)Groupd.Tag;
            // Starts the group browser at "0" when the group has no code. A code longer than eight
            // characters is cut to its first eight; for example, 0102030405 becomes 01020304.
            string sb = "0";
            if(Itm.Code!=null)
            {
                 sb = Itm.Code;
                if (Itm.Code.Length > 8)
                    sb = Itm.Code.Substring(0, 8);
            }
            groupbro ff = new groupbro(sb, Type);
            ff.ShowDialog();
            if (App.Choices.Count > 0)
            {
                // The choice is looked up again by serial to get a full DataItem with its Code,
                // which Save needs.
                DataItem Its = DataItem.GetBySerial(App.Choices[0].Serial);
                Groupd.Text = Its.Description;
                Groupd.Tag = Its;
            }
            this.Cursor = Cursors.Default;
        }
        //
        private void Cls_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (Reference.Text != "")
            {
                // Replaces App.Choices with the record fetched by its ref, so the caller gets the
                // stored row rather than the text typed on screen.
                Item Itm = Item.GetByRef(Reference.Text, 0);
                App.Choices = new List<Item>();
                App.Choices.Add(Itm);
            }
            this.Close();
        }
        //
        private void Clos_Click(object sender, EventArgs e)
        {
            // Same hand-back as the close link.
            if (Reference.Text != "")
            {
                Item Itm = Item.GetByRef(Reference.Text, 0);
                App.Choices = new List<Item>();
                App.Choices.Add(Itm);
            }
            this.Close();
        }
        //
        private void Psearch_Click(object sender, EventArgs e)
        {
            SearchObj ff = new SearchObj(Type);
            ff.ShowDialog();
            // Nothing changes unless the search left at least one choice; the first one is loaded.
            if (App.Choices.Count > 0)
            {
                // Cleared first so the previous record's picture is not left showing.
                pictureBox1.Image = null;
                pictureBox1.BackgroundImage = null;
                Serial.Text = App.Choices[0].Serial;
                Reference.Text = App.Choices[0].Ref;
                Description.Text = App.Choices[0].Descx;
                //
                string cc = DataAccess.ExecVal("select pid from enterprise where serial=" + App.Choices[0].Serial, App.DataName);
                DataItem Its = DataItem.GetByCode(cc);
                Groupd.Tag = Its;
                Groupd.Text = Its.Description;
                //
                App.ReadImage("pictures", "pictures", "reference", Serial.Text, pictureBox1, "");
                //
            }
            
        }
        //
        private void Delete_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Rows of type 1 are never deleted here; a saved serial and a true result from
            // Wind.Assert are also required.
            if (Serial.Text != "" & Type != 1)
            {
                if (Wind.Assert())
                {
                    DataItem Itm = DataItem.GetBySerial(Serial.Text);
                    bool ret = Itm.Delete();
                    // The form is cleared only when Delete reports success.
                    if (ret)
                        Clear();
                }
            }

            this.Cursor = Cursors.Default ;
        }
        //
        private void ListEntry_Click(object sender, EventArgs e)
        {
            datalist ff = new datalist(Type);
            // Opened modally with its Save button enabled.
            ff.Save.Enabled = true;
            ff.ShowDialog();
        }
        //
        private void Bar_Click(object sender, EventArgs e)
        {
            // Builds a one-row header holding the reference and the string "1" for the BarCode
            // form.
            List<List<string>> BarHeader = new List<List<string>>();
            List<string> Current = new List<string>();
            Current.Add(Reference.Text);
            Current.Add(1.ToString());
            BarHeader.Add(Current);
            BarCode ff = new BarCode(BarHeader);
            // Shown without blocking, under this form's MDI parent.
            ff.MdiParent = this.MdiParent;
            ff.Show();
            
        }
        //
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The stored picture is removed only for a saved record and only when Wind.Assert
            // returns true.
            if (Serial.Text != "" & Wind.Assert())
            {
                App.DeleteImage("pictures", "pictures", "reference", Serial.Text);
                pictureBox1.BackgroundImage = null;
                pictureBox1.Image = null;
            }
        }
        //
        private void Priced_Click(object sender, EventArgs e)
        {
            // The relative path is resolved against the current working directory; without the
            // file, App.LicenseTxt is shown instead.
            if (File.Exists("pricecat.txt"))
            {
                Prices ff = new Prices();
                ff.MdiParent = MdiParent;
                ff.Show();
            }
            else
                MessageBox.Show(App.LicenseTxt);

        }
        //
        private void insert_Click(object sender, EventArgs e)
        {
            // Handler of the hidden insert button; it shows the list for this type through
            // Base.ShowForm, titled with the form's heading.
            datalist ff = new datalist(Type);
            Base.ShowForm(ff, Head.Text);
        }
        //

    }
}
