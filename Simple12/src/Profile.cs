/*
 * Shows a borderless guest-profile form that creates or edits one row of the guest table. The
 * constructor fills the lookup lists from their tables. Search and GetRec load a chosen guest into
 * the controls by its ref, and Save builds an insert or update statement by string concatenation,
 * passing free text through Quote and numbers through Number. App.Choices is the shared channel:
 * the Tree and Gsearch dialogs leave their picks in it, and Save leaves the saved ref in it before
 * closing. An empty Reference label marks a new guest, and a filled one marks the guest to update.
 */
namespace Simple12
{
    using QuaneNix;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Linq;
    using System.Windows.Forms;

    public class Profile : Form
    {
        private Panel Cap;
        private Button Segment;
        private Button New;
        /// <summary>
        /// Holds the ref of the guest on screen, or empty for a new one; Save, New, GetRec and
        /// Search all read or set it, and it is public like First, Family and GetRec.
        /// </summary>
        public Label Reference;
        private Label label12;
        private TextBox Address;
        private TextBox Phone;
        private Label label10;
        private Label label7;
        private Button button1;
        private ComboBox Profession;
        private Label label6;
        private DateTimePicker Bdate;
        private Label label5;
        private Button Save;
        private Label label4;
        private TextBox Id;
        private ComboBox Rtype;
        private Label label14;
        private ComboBox Corporates;
        private ComboBox Gtype;
        private ComboBox Agent;
        private Label label18;
        private Label label3;
        private Label label11;
        private Label label8;
        private Label label9;
        private ComboBox National;
        private Label label2;
        public TextBox First;
        private Label label1;
        public TextBox Family;
        public Label label13;
        private IContainer components = null;
        private Button button3;
        private Button button2;
        private Panel panel2;
        private Panel panel1;
        private LinkLabel Cls;
        private Panel panel3;
        private Button button4;
        private Button Search;

        public Profile()
        {
            // Must run first, because every call below works on controls that InitializeComponent
            // creates.
            this.InitializeComponent();
            App.Rtl(this);
            // Each lookup list is filled from the named table; the add buttons later call the same
            // fill again to refresh their list.
            DataBase.FillCombo(this.National, "nationals", App.AlDataName);
            DataBase.FillCombo(this.Agent, "agent", App.AlDataName);
            DataBase.FillCombo(this.Rtype, "utypes", App.AlDataName);
            DataBase.FillCombo(this.Profession, "speciality", App.AlDataName);
            DataBase.FillCombo(this.Corporates, "company", App.AlDataName);
            // The guest-type list is not read from a table: it gets two fixed entries with keys 1
            // and 2.
            Item item = new Item("1", "1", Dictionary.GetProgLabell("female"));
            this.Gtype.Items.Add(item);
            item = new Item("2", "2", Dictionary.GetProgLabell("male"));
            this.Gtype.Items.Add(item);
            // App.Choices is shared between dialogs and is cleared here so a choice left by an
            // earlier dialog is not read as the result of this form's Search or Segment dialog.
            App.Choices = new List<Item>();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// For example O'Neil becomes O''Neil, which ends up inside the quotes of the insert or
        /// update statement as one literal.
        /// </summary>
        private static string Quote(string value)
        {
            // Doubles each single quote so free text can sit inside a SQL string literal; a null
            // value becomes an empty literal.
            return (value == null) ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Keeps only text that parses as an invariant-culture number, so whatever is spliced
        /// unquoted into SQL is a plain number; for example " 12 " gives "12", while "abc" or null
        /// gives "0".
        /// </summary>
        private static string Number(string value)
        {
            decimal number;
            // Integer style allows surrounding spaces and a leading sign, and AllowDecimalPoint
            // adds a decimal point, but thousands separators are not allowed, so "-5" stays "-5"
            // while "1,000" gives "0".
            if ((value != null) && decimal.TryParse(value.Trim(), NumberStyles.Integer | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out number))
            {
                return number.ToString(CultureInfo.InvariantCulture);
            }
            return "0";
        }

        /// <summary>
        /// Opens the entry dialog for the profession list and then refills the combo, so a newly
        /// added profession can be chosen at once.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Each add button builds a one-entry list naming the table, the data source and a
            // caption, and passes it to dataenter.
            List<Item> fields = new List<Item>();
            Item item = new Item("speciality", App.AlDataName, Dictionary.GetProgLabel("profession"));
            fields.Add(item);
            dataenter enter = new dataenter(fields);
            enter.ShowDialog();
            // Refilled after the dialog closes, whether or not anything was added.
            DataBase.FillCombo(this.Profession, "speciality", App.AlDataName);
        }

        /// <summary>
        /// button2 starts hidden (Visible is false in InitializeComponent); otherwise it works like
        /// button1, for the company list.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            List<Item> fields = new List<Item>();
            Item item = new Item("company", App.AlDataName, Dictionary.GetProgLabell("corporates"));
            fields.Add(item);
            dataenter enter = new dataenter(fields);
            enter.ShowDialog();
            DataBase.FillCombo(this.Corporates, "company", App.AlDataName);
        }

        /// <summary>
        /// button3 also starts hidden and works the same way for the agent list.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            List<Item> fields = new List<Item>();
            Item item = new Item("agent", App.AlDataName, Dictionary.GetProgLabell("agents"));
            fields.Add(item);
            dataenter enter = new dataenter(fields);
            enter.ShowDialog();
            DataBase.FillCombo(this.Agent, "agent", App.AlDataName);
        }

        /// <summary>
        /// The caption is passed as plain text here, while the other add buttons look their
        /// captions up in Dictionary.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            List<Item> fields = new List<Item>();
            Item item = new Item("nationals", App.AlDataName, "nationality");
            fields.Add(item);
            dataenter enter = new dataenter(fields);
            enter.ShowDialog();
            DataBase.FillCombo(this.National, "nationals", App.AlDataName);
        }

        /// <summary>
        /// The Cap panel fills the client area and holds panel3, which holds the name block panel1,
        /// the contact block panel2, the lookup lists and the Search, New and Save buttons. Layout
        /// is suspended while controls are added and resumed at the end. Most labels carry an
        /// English key in Text and Arabic text in Tag.
        /// </summary>
        private void InitializeComponent()
        {
            this.Cap = new Panel();
            this.Cls = new LinkLabel();
            this.label13 = new Label();
            this.panel3 = new Panel();
            this.Search = new Button();
            this.button3 = new Button();
            this.New = new Button();
            this.button2 = new Button();
            this.Save = new Button();
            this.panel2 = new Panel();
            this.Segment = new Button();
            this.Address = new TextBox();
            this.Phone = new TextBox();
            this.label10 = new Label();
            this.label7 = new Label();
            this.Rtype = new ComboBox();
            this.label14 = new Label();
            this.label9 = new Label();
            this.panel1 = new Panel();
            this.button4 = new Button();
            this.Bdate = new DateTimePicker();
            this.label5 = new Label();
            this.label4 = new Label();
            this.Id = new TextBox();
            this.Gtype = new ComboBox();
            this.label3 = new Label();
            this.label8 = new Label();
            this.National = new ComboBox();
            this.label2 = new Label();
            this.First = new TextBox();
            this.label1 = new Label();
            this.Family = new TextBox();
            this.Reference = new Label();
            this.label12 = new Label();
            this.button1 = new Button();
            this.Profession = new ComboBox();
            this.label6 = new Label();
            this.Corporates = new ComboBox();
            this.Agent = new ComboBox();
            this.label18 = new Label();
            this.label11 = new Label();
            this.Cap.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.Cap.BackColor = Color.WhiteSmoke;
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.label13);
            this.Cap.Controls.Add(this.panel3);
            this.Cap.Location = new Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(0x27d, 480);
            this.Cap.TabIndex = 0x1bc;
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.Maroon;
            this.Cls.Location = new Point(0x252, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(40, 0x1d);
            this.Cls.TabIndex = 0x182;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            this.label13.BackColor = Color.Transparent;
            this.label13.FlatStyle = FlatStyle.Flat;
            this.label13.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0xb2);
            this.label13.ForeColor = Color.Maroon;
            this.label13.ImageAlign = ContentAlignment.MiddleRight;
            this.label13.Location = new Point(240, 9);
            this.label13.Name = "label13";
            this.label13.Size = new Size(0x8b, 20);
            this.label13.TabIndex = 0xfd;
            this.label13.Tag = "بيانات ضيف";
            this.label13.Text = "guestprofile";
            this.label13.TextAlign = ContentAlignment.MiddleCenter;
            this.panel3.BackColor = Color.White;
            this.panel3.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel3.Controls.Add(this.Search);
            this.panel3.Controls.Add(this.button3);
            this.panel3.Controls.Add(this.New);
            this.panel3.Controls.Add(this.button2);
            this.panel3.Controls.Add(this.Save);
            this.panel3.Controls.Add(this.panel2);
            this.panel3.Controls.Add(this.panel1);
            this.panel3.Controls.Add(this.Reference);
            this.panel3.Controls.Add(this.label12);
            this.panel3.Controls.Add(this.button1);
            this.panel3.Controls.Add(this.Profession);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.Corporates);
            this.panel3.Controls.Add(this.Agent);
            this.panel3.Controls.Add(this.label18);
            this.panel3.Controls.Add(this.label11);
            this.panel3.Location = new Point(0x1d, 0x2b);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(580, 0x198);
            this.panel3.TabIndex = 0x183;
            this.Search.BackColor = Color.DimGray;
            this.Search.FlatAppearance.BorderColor = Color.Green;
            this.Search.FlatAppearance.BorderSize = 0;
            this.Search.FlatStyle = FlatStyle.Flat;
            this.Search.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Search.ForeColor = Color.White;
            this.Search.Location = new Point(0x12b, 0x160);
            this.Search.Name = "Search";
            this.Search.Size = new Size(0x53, 0x2e);
            this.Search.TabIndex = 0x182;
            this.Search.Tag = "جديد";
            this.Search.Text = "search";
            this.Search.UseVisualStyleBackColor = false;
            this.Search.Click += new EventHandler(this.Search_Click);
            this.button3.BackColor = Color.DimGray;
            this.button3.FlatAppearance.BorderColor = Color.Green;
            this.button3.FlatAppearance.BorderSize = 0;
            this.button3.FlatStyle = FlatStyle.Flat;
            this.button3.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.button3.ForeColor = Color.White;
            this.button3.Location = new Point(0x187, 0x12a);
            this.button3.Name = "button3";
            this.button3.Size = new Size(0x49, 0x1a);
            this.button3.TabIndex = 0x181;
            this.button3.Tag = "";
            this.button3.Text = "add";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Visible = false;
            this.button3.Click += new EventHandler(this.button3_Click);
            this.New.BackColor = Color.DimGray;
            this.New.FlatAppearance.BorderColor = Color.Green;
            this.New.FlatAppearance.BorderSize = 0;
            this.New.FlatStyle = FlatStyle.Flat;
            this.New.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.New.ForeColor = Color.White;
            this.New.Location = new Point(0x185, 0x160);
            this.New.Name = "New";
            this.New.Size = new Size(0x53, 0x2e);
            this.New.TabIndex = 0x17c;
            this.New.Tag = "جديد";
            this.New.Text = "new";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new EventHandler(this.New_Click);
            this.button2.BackColor = Color.DimGray;
            this.button2.FlatAppearance.BorderColor = Color.Green;
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatStyle = FlatStyle.Flat;
            this.button2.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.button2.ForeColor = Color.White;
            this.button2.Location = new Point(0x187, 0x10c);
            this.button2.Name = "button2";
            this.button2.Size = new Size(0x49, 0x1a);
            this.button2.TabIndex = 0x180;
            this.button2.Tag = "";
            this.button2.Text = "add";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Visible = false;
            this.button2.Click += new EventHandler(this.button2_Click);
            this.Save.BackColor = Color.DimGray;
            this.Save.FlatAppearance.BorderColor = Color.Green;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = FlatStyle.Flat;
            this.Save.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Save.ForeColor = Color.White;
            this.Save.Location = new Point(0x1de, 0x160);
            this.Save.Name = "Save";
            this.Save.Size = new Size(0x53, 0x2e);
            this.Save.TabIndex = 0x170;
            this.Save.Tag = "حفظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new EventHandler(this.Save_Click);
            this.panel2.BackColor = Color.WhiteSmoke;
            this.panel2.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.Segment);
            this.panel2.Controls.Add(this.Address);
            this.panel2.Controls.Add(this.Phone);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.Rtype);
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Location = new Point(13, 0x85);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(0x22a, 0x60);
            this.panel2.TabIndex = 0x17f;
            this.Segment.BackColor = Color.DimGray;
            this.Segment.FlatAppearance.BorderColor = Color.Green;
            this.Segment.FlatAppearance.BorderSize = 0;
            this.Segment.FlatStyle = FlatStyle.Flat;
            this.Segment.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Segment.ForeColor = Color.White;
            this.Segment.Location = new Point(0x70, 0x22);
            this.Segment.Name = "Segment";
            this.Segment.Size = new Size(0x1a3, 0x1b);
            this.Segment.TabIndex = 0x17d;
            this.Segment.Tag = "";
            this.Segment.Text = "choose";
            this.Segment.UseVisualStyleBackColor = false;
            this.Segment.Click += new EventHandler(this.Segment_Click);
            this.Address.Location = new Point(0x70, 0x42);
            this.Address.Name = "Address";
            this.Address.Size = new Size(0x1a3, 20);
            this.Address.TabIndex = 0x179;
            this.Phone.Location = new Point(0x70, 9);
            this.Phone.Name = "Phone";
            this.Phone.Size = new Size(0x7e, 20);
            this.Phone.TabIndex = 0x178;
            this.label10.BackColor = Color.Transparent;
            this.label10.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label10.ForeColor = Color.Navy;
            this.label10.Location = new Point(11, 0x42);
            this.label10.Name = "label10";
            this.label10.Size = new Size(100, 0x10);
            this.label10.TabIndex = 0x177;
            this.label10.Tag = "بريد";
            this.label10.Text = "mail";
            this.label7.BackColor = Color.Transparent;
            this.label7.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label7.ForeColor = Color.Navy;
            this.label7.Location = new Point(11, 9);
            this.label7.Name = "label7";
            this.label7.Size = new Size(100, 0x10);
            this.label7.TabIndex = 0x176;
            this.label7.Tag = "تليفون";
            this.label7.Text = "phone";
            this.Rtype.BackColor = Color.White;
            this.Rtype.FlatStyle = FlatStyle.Flat;
            this.Rtype.FormattingEnabled = true;
            this.Rtype.Location = new Point(0x170, 7);
            this.Rtype.Name = "Rtype";
            this.Rtype.Size = new Size(0xa3, 0x15);
            this.Rtype.TabIndex = 0x16c;
            this.label14.BackColor = Color.Transparent;
            this.label14.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label14.ForeColor = Color.Navy;
            this.label14.Location = new Point(0x102, 9);
            this.label14.Name = "label14";
            this.label14.Size = new Size(100, 0x10);
            this.label14.TabIndex = 0x16d;
            this.label14.Tag = "نوع الغرفة";
            this.label14.Text = "rtype";
            this.label9.BackColor = Color.Transparent;
            this.label9.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label9.ForeColor = Color.Navy;
            this.label9.Location = new Point(11, 0x22);
            this.label9.Name = "label9";
            this.label9.Size = new Size(100, 0x10);
            this.label9.TabIndex = 0x165;
            this.label9.Tag = "الشريحة";
            this.label9.Text = "segment";
            this.panel1.BackColor = Color.WhiteSmoke;
            this.panel1.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.button4);
            this.panel1.Controls.Add(this.Bdate);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.Id);
            this.panel1.Controls.Add(this.Gtype);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.National);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.First);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.Family);
            this.panel1.Location = new Point(13, 0x24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x229, 0x59);
            this.panel1.TabIndex = 0x17e;
            this.button4.BackColor = Color.Lavender;
            this.button4.FlatAppearance.BorderColor = Color.Green;
            this.button4.FlatStyle = FlatStyle.Flat;
            this.button4.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.button4.ForeColor = Color.Blue;
            this.button4.Location = new Point(0x1f6, 0x3a);
            this.button4.Name = "button4";
            this.button4.Size = new Size(0x1c, 0x1a);
            this.button4.TabIndex = 0x181;
            this.button4.Tag = "";
            this.button4.Text = "+";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new EventHandler(this.button4_Click);
            this.Bdate.Format = DateTimePickerFormat.Short;
            this.Bdate.Location = new Point(0x16d, 0x23);
            this.Bdate.Name = "Bdate";
            this.Bdate.Size = new Size(0xa4, 20);
            this.Bdate.TabIndex = 0x172;
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label5.ForeColor = Color.Navy;
            this.label5.Location = new Point(0x100, 0x25);
            this.label5.Name = "label5";
            this.label5.Size = new Size(100, 0x10);
            this.label5.TabIndex = 0x171;
            this.label5.Tag = "تاريخ ميلاد";
            this.label5.Text = "birth";
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label4.ForeColor = Color.Navy;
            this.label4.Location = new Point(9, 0x25);
            this.label4.Name = "label4";
            this.label4.Size = new Size(100, 0x10);
            this.label4.TabIndex = 0x16e;
            this.label4.Tag = "رقم قومي";
            this.label4.Text = "id";
            this.Id.Location = new Point(110, 0x23);
            this.Id.Name = "Id";
            this.Id.Size = new Size(0x7e, 20);
            this.Id.TabIndex = 0x16f;
            this.Gtype.BackColor = Color.White;
            this.Gtype.FlatStyle = FlatStyle.Flat;
            this.Gtype.FormattingEnabled = true;
            this.Gtype.Location = new Point(110, 0x3d);
            this.Gtype.Name = "Gtype";
            this.Gtype.Size = new Size(0x7e, 0x15);
            this.Gtype.TabIndex = 0x16a;
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label3.ForeColor = Color.Navy;
            this.label3.Location = new Point(0x100, 0x3f);
            this.label3.Name = "label3";
            this.label3.Size = new Size(100, 0x10);
            this.label3.TabIndex = 360;
            this.label3.Tag = "الجنسية";
            this.label3.Text = "national";
            this.label8.BackColor = Color.Transparent;
            this.label8.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label8.ForeColor = Color.Navy;
            this.label8.Location = new Point(9, 0x3f);
            this.label8.Name = "label8";
            this.label8.Size = new Size(100, 0x10);
            this.label8.TabIndex = 0x164;
            this.label8.Tag = "النوع";
            this.label8.Text = "guesttype";
            this.National.BackColor = Color.White;
            this.National.FlatStyle = FlatStyle.Flat;
            this.National.FormattingEnabled = true;
            this.National.Location = new Point(0x16e, 0x3d);
            this.National.Name = "National";
            this.National.Size = new Size(0x83, 0x15);
            this.National.Sorted = true;
            this.National.TabIndex = 0x163;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label2.ForeColor = Color.Navy;
            this.label2.Location = new Point(0x100, 11);
            this.label2.Name = "label2";
            this.label2.Size = new Size(100, 0x10);
            this.label2.TabIndex = 0x161;
            this.label2.Tag = "الإسم";
            this.label2.Text = "first";
            this.First.Location = new Point(0x16d, 9);
            this.First.Name = "First";
            this.First.Size = new Size(0xa4, 20);
            this.First.TabIndex = 0x162;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.ForeColor = Color.Navy;
            this.label1.Location = new Point(9, 11);
            this.label1.Name = "label1";
            this.label1.Size = new Size(100, 0x10);
            this.label1.TabIndex = 0x15f;
            this.label1.Tag = "العائلة";
            this.label1.Text = "family";
            this.Family.Location = new Point(110, 9);
            this.Family.Name = "Family";
            this.Family.Size = new Size(0x7e, 20);
            this.Family.TabIndex = 0x160;
            this.Reference.BackColor = Color.White;
            this.Reference.BorderStyle = BorderStyle.FixedSingle;
            this.Reference.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Reference.ForeColor = Color.Navy;
            this.Reference.Location = new Point(0x7a, 12);
            this.Reference.Name = "Reference";
            this.Reference.Size = new Size(0x7e, 0x15);
            this.Reference.TabIndex = 0x17b;
            this.Reference.Tag = "";
            this.label12.BackColor = Color.Transparent;
            this.label12.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label12.ForeColor = Color.Navy;
            this.label12.Location = new Point(0x15, 14);
            this.label12.Name = "label12";
            this.label12.Size = new Size(100, 0x10);
            this.label12.TabIndex = 0x17a;
            this.label12.Tag = "رقم";
            this.label12.Text = "num";
            this.button1.BackColor = Color.DimGray;
            this.button1.FlatAppearance.BorderColor = Color.Green;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.button1.ForeColor = Color.White;
            this.button1.Location = new Point(0x109, 240);
            this.button1.Name = "button1";
            this.button1.Size = new Size(0x49, 0x1a);
            this.button1.TabIndex = 0x175;
            this.button1.Tag = "";
            this.button1.Text = "add";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.Profession.BackColor = Color.WhiteSmoke;
            this.Profession.FlatStyle = FlatStyle.Flat;
            this.Profession.FormattingEnabled = true;
            this.Profession.Location = new Point(0x7e, 0xf2);
            this.Profession.Name = "Profession";
            this.Profession.Size = new Size(0x86, 0x15);
            this.Profession.Sorted = true;
            this.Profession.TabIndex = 0x174;
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label6.ForeColor = Color.Navy;
            this.label6.Location = new Point(0x12, 0xf4);
            this.label6.Name = "label6";
            this.label6.Size = new Size(100, 0x10);
            this.label6.TabIndex = 0x173;
            this.label6.Tag = "المهنة";
            this.label6.Text = "profession";
            this.Corporates.BackColor = Color.WhiteSmoke;
            this.Corporates.FlatStyle = FlatStyle.Flat;
            this.Corporates.FormattingEnabled = true;
            this.Corporates.Location = new Point(0x7e, 0x10f);
            this.Corporates.Name = "Corporates";
            this.Corporates.Size = new Size(0x100, 0x15);
            this.Corporates.Sorted = true;
            this.Corporates.TabIndex = 0x16b;
            this.Agent.BackColor = Color.WhiteSmoke;
            this.Agent.FlatStyle = FlatStyle.Flat;
            this.Agent.FormattingEnabled = true;
            this.Agent.Location = new Point(0x7e, 0x12b);
            this.Agent.Name = "Agent";
            this.Agent.Size = new Size(0x100, 0x15);
            this.Agent.Sorted = true;
            this.Agent.TabIndex = 0x169;
            this.label18.BackColor = Color.Transparent;
            this.label18.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label18.ForeColor = Color.Navy;
            this.label18.Location = new Point(0x11, 0x111);
            this.label18.Name = "label18";
            this.label18.Size = new Size(100, 0x10);
            this.label18.TabIndex = 0x167;
            this.label18.Tag = "الشركة";
            this.label18.Text = "company";
            this.label11.BackColor = Color.Transparent;
            this.label11.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label11.ForeColor = Color.Navy;
            this.label11.Location = new Point(0x11, 0x130);
            this.label11.Name = "label11";
            this.label11.Size = new Size(100, 0x10);
            this.label11.TabIndex = 0x166;
            this.label11.Tag = "الوكيل";
            this.label11.Text = "agent";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x27d, 480);
            base.Controls.Add(this.Cap);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "Profile";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Profile";
            this.Cap.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Clears the reference so the next save inserts a new guest instead of updating the last
        /// one; the lists, birth date and segment keep their values.
        /// </summary>
        private void New_Click(object sender, EventArgs e)
        {
            this.Reference.Text = "";
            this.Family.Text = "";
            this.First.Text = "";
            this.Id.Text = "";
            this.Phone.Text = "";
            this.Address.Text = "";
        }

        /// <summary>
        /// Does nothing when Reference is empty or no row matches, so the controls keep whatever
        /// they showed before; Search_Click calls it after setting Reference.
        /// </summary>
        public void GetRec()
        {
            if (this.Reference.Text != "")
            {
                // Row 0 of the result is treated as a header, so a matching guest is present only
                // when the count exceeds one, and its fields are read from row 1.
                List<List<string>> items = DataAccess.ExecQuary("select family,fname,nid,bdate,phone,address,agent,company,gtype,profession,nationality,rtype,segment from guest where ref=" + Number(this.Reference.Text), App.AlDataName);
                if (items.Count > 1)
                {
                    this.Family.Text = items[1][0];
                    this.First.Text = items[1][1];
                    this.Id.Text = items[1][2];
                    // The stored date text is assigned to the picker as text, so the picker parses
                    // it.
                    this.Bdate.Text = items[1][3];
                    this.Phone.Text = items[1][4];
                    this.Address.Text = items[1][5];
                    // The six stored keys are matched back into their lists in the same column
                    // order that Save writes them.
                    DataBase.SetComboSelection(this.Agent, items[1][6]);
                    DataBase.SetComboSelection(this.Corporates, items[1][7]);
                    DataBase.SetComboSelection(this.Gtype, items[1][8]);
                    DataBase.SetComboSelection(this.Profession, items[1][9]);
                    DataBase.SetComboSelection(this.National, items[1][10]);
                    DataBase.SetComboSelection(this.Rtype, items[1][11]);
                    // Tag keeps the segment code that Save writes back, while the button text
                    // shows its description.
                    this.Segment.Tag = items[1][12];
                    // The segment code is quoted before being placed in the lookup, so a code
                    // holding an apostrophe cannot end the SQL string early.
                    this.Segment.Text = DataAccess.ExecVal("select descx from groupd where  code='" + Quote(items[1][12]) + "'", App.AlDataName);
                }
            }
        }

        /// <summary>
        /// Validates the names, gathers the list keys, then inserts when Reference is empty or
        /// updates the row with that ref, and finally closes the form.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            // Family and first name are the only required fields; the other fields fall back to 0
            // or empty text.
            if ((this.Family.Text == "") || (this.First.Text == ""))
            {
                MessageBox.Show("Complete Data");
            }
            else
            {
                // Shows the wait cursor while the database calls run.
                this.Cursor = Cursors.WaitCursor;
                // Each list with no selection is stored as 0.
                string agent = "0";
                // For example, with no agent picked, agent stays "0" and the statement gets
                // agent=0.
                if (this.Agent.SelectedItem != null)
                {
                    agent = DataBase.GetComboSelection(this.Agent);
                }
                string company = "0";
                if (this.Corporates.SelectedItem != null)
                {
                    company = DataBase.GetComboSelection(this.Corporates);
                }
                string guestType = "0";
                if (this.Gtype.SelectedItem != null)
                {
                    guestType = DataBase.GetComboSelection(this.Gtype);
                }
                string roomType = "0";
                if (this.Rtype.SelectedItem != null)
                {
                    roomType = DataBase.GetComboSelection(this.Rtype);
                }
                string profession = "0";
                if (this.Profession.SelectedItem != null)
                {
                    profession = DataBase.GetComboSelection(this.Profession);
                }
                string nationality = "0";
                if (this.National.SelectedItem != null)
                {
                    nationality = DataBase.GetComboSelection(this.National);
                }
                string segment = "0";
                // The segment is stored as a quoted string, unlike the numeric list keys, so its
                // fallback "0" also goes in quotes.
                if (this.Segment.Tag != null)
                {
                    // The designer sets Segment.Tag to an empty string, so a guest saved without a
                    // segment pick gets '' here rather than '0'.
                    segment = this.Segment.Tag.ToString();
                }
                string sql;
                string[] parts;
                // An empty Reference means a new guest; New_Click clears it, and Search_Click
                // fills it.
                if (this.Reference.Text == "")
                {
                    // An empty guest table yields no value from max(ref)+1, so numbering then
                    // starts at 1.
                    this.Reference.Text = DataAccess.ExecVal("select max(ref)+1 from guest", App.AlDataName);
                    if (this.Reference.Text == "")
                    {
                        this.Reference.Text = "1";
                    }
                    // The full name column is built as first name, a space, then family name, for
                    // example "Sara" and "Ali" give "Sara Ali".
                    parts = new string[] { "insert into guest(ref,family,fname,name,nid,bdate,phone,address,agent,company,gtype,profession,nationality,rtype,segment) values(", Number(this.Reference.Text), ",'", Quote(this.Family.Text), "','", Quote(this.First.Text), "','", Quote(this.First.Text), " ", Quote(this.Family.Text), "','", Quote(this.Id.Text), "','", this.Bdate.Value.ToShortDateString(), "','", Quote(this.Phone.Text), "','", Quote(this.Address.Text), "'," };
                    sql = string.Concat(parts);
                    // Appends the six numeric keys in the order of the column list, agent,
                    // company, gtype, profession, nationality and rtype, and then the quoted
                    // segment; with nothing picked this reads 0,0,0,0,0,0,''.
                    parts = new string[] { sql, Number(agent), ",", Number(company), ",", Number(guestType), ",", Number(profession), ",", Number(nationality), ",", Number(roomType), ",'", Quote(segment), "')" };
                    sql = string.Concat(parts);
                    DataAccess.Exec(sql, App.AlDataName);
                }
                else
                {
                    // The birth date is written with App.DateFormat here, but the insert path uses
                    // ToShortDateString, so the stored text of a new guest follows the machine's
                    // culture.
                    parts = new string[] { "update guest set family='", Quote(this.Family.Text), "',fname='", Quote(this.First.Text), "',name='", Quote(this.First.Text), " ", Quote(this.Family.Text), "',nid='", Quote(this.Id.Text), "',bdate='", this.Bdate.Value.ToString(App.DateFormat), "',phone='", Quote(this.Phone.Text), "',address='", Quote(this.Address.Text), "',agent=", Number(agent), ",company=", Number(company), ",gtype=", Number(guestType), ",profession=", Number(profession), ",nationality=", Number(nationality), ",rtype=", Number(roomType), ",segment='", Quote(segment), "' where ref=", Number(this.Reference.Text) };
                    // The where clause matches only the row with the ref on screen, so the ref
                    // itself is never changed by an update.
                    sql = string.Concat(parts);
                    DataAccess.Exec(sql, App.AlDataName);
                }
                // The saved reference is handed back through App.Choices so the form that opened
                // this one can read which guest was written.
                App.Choices = new List<Item>();
                // The ref is used as both the key and the value of the returned item, with an
                // empty description.
                Item item = new Item(this.Reference.Text, this.Reference.Text, "");
                App.Choices.Add(item);
                // Closing here ends the dialog, so the caller reads App.Choices once ShowDialog
                // returns.
                base.Close();
            }
            // Also runs after a successful save has closed the form.
            this.Cursor = Cursors.Default;
        }

        private void Segment_Click(object sender, EventArgs e)
        {
            // Tree is given the market-segments caption twice, once through the constructor and
            // once through TreeCaption.
            Tree tree = new Tree(Dictionary.GetProgLabel("marketsegments"))
            {
                Id = "99",
                TreeCaption = Dictionary.GetProgLabel("marketsegments")
            };
            // Cleared before the dialog opens, so an item left in App.Choices earlier is not taken
            // as this pick.
            App.Choices = new List<Item>();
            tree.ShowDialog();
            // Tree reports a pick only through App.Choices, so an empty list means the dialog was
            // closed without a choice and the current segment stays.
            if (App.Choices.Count > 0)
            {
                // Only the first item is used; its Descx is shown, and its Serial becomes the code
                // that Save stores as the segment.
                this.Segment.Text = App.Choices[0].Descx;
                this.Segment.Tag = App.Choices[0].Serial;
            }
        }

        private void Search_Click(object sender, EventArgs e)
        {
            Gsearch gsearch = new Gsearch();
            // App.Choices is not cleared here before the dialog opens.
            gsearch.ShowDialog();
            // Gsearch reports a pick only through App.Choices; with no pick the current record is
            // left as it is.
            if (App.Choices.Count > 0)
            {
                // Filling Reference also makes the next Save an update of this guest rather than
                // an insert.
                this.Reference.Text = App.Choices[0].Ref;
                this.GetRec();
            }
        }
    }
}
