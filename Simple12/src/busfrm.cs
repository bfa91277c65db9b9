/*
 * Lets a user assign students to a bus and stores each assignment as a row of the balloc table.
 * Picking a bus in Desc, or typing its number in Busd, runs GetRec, which loads that bus's route,
 * driver, teacher and students into grid1. Picking an area in Farea or a certificate in
 * Certificate fills Students with subscribers from bfees who have no balloc row yet, and writes
 * two counts to the Subscribers and Allocated labels. The two add buttons copy students from that
 * list into the grid. Save then replaces every balloc row of the bus with the grid's contents.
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
    /// Queries go through DataAccess with one of three connection names from App: TransName for
    /// bfees and balloc, SchoolName for student records, and AlDataName for bus descriptions.
    /// </summary>
    public class busfrm : Form
    {
        private Button button1;
        private Button button2;
        private Label Allocated;
        private TextBox Busd;
        private ComboBox Cdriver;
        private ComboBox Certificate;
        private LinkLabel Cls;
        private ComboBox Cteacher;
        private IContainer components = null;
        /// <summary>
        /// The selection of this box, read through DataBase.GetComboSelection, is the bus id that
        /// GetRec loads and that Save deletes and inserts under.
        /// </summary>
        private ComboBox Desc;
        private ComboBox Farea;
        /// <summary>
        /// Cells 0, 1 and 2 of each row hold the student reference, name and address. GetRec, both
        /// add buttons and Save all read or write them by these positions.
        /// </summary>
        private DataGridView grid1;
        private Panel Cap;
        private Label Head;
        private Label label1;
        private Label label2;
        private Label label28;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Panel panel1;
        private Panel panel2;
        private Panel panel4;
        private Panel panel6;
        private Button Print;
        private Button Save;
        private Label Subscribers;
        private TextBox Way;
        private Button New;
        /// <summary>
        /// Items are Item objects: Ref holds the student reference and Descx the name. Both add
        /// buttons cast list entries back to Item.
        /// </summary>
        private ComboBox Students;

        /// <summary>
        /// The controls are created in InitializeComponent, so it must run before the combo fills
        /// and before ShapGrid adds the grid columns.
        /// </summary>
        public busfrm()
        {
            this.InitializeComponent();
            QuaneNix.App.Rtl(this);
            DataBase.FillType(this.Farea, "14");
            QuaneNix.App.FillCombo(this.Certificate, "certificates", QuaneNix.App.SchoolName);
            DataBase.FillType(this.Desc, "3");
            QuaneNix.App.FillCombo(this.Cteacher, "teachers", QuaneNix.App.SchoolName);
            DataBase.FillType(this.Cdriver, "13");
            this.ShapGrid();
            // Tag is cleared after InitializeComponent, which had set it to a caption.
            this.Tag = null;
        }

        /// <summary>
        /// Runs on every edit of Busd, including when Desc_SelectedIndexChanged writes the selected
        /// bus's Ref into it.
        /// </summary>
        private void Busd_TextChanged(object sender, EventArgs e)
        {
            int busRef;
            // Text that is not a number leaves busRef at 0, so the lookup runs with ref=0.
            int.TryParse(this.Busd.Text, out busRef);
            this.Desc.Text = DataAccess.ExecVal("select Description from bus where ref=" + busRef, QuaneNix.App.AlDataName);
            // GetRec looks up the bus by the Desc selection, not by busRef.
            this.GetRec();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // With no student chosen, nothing is added.
            if (this.Students.SelectedItem != null)
            {
                Item item = (Item) this.Students.SelectedItem;
                bool inGrid = false;
                // This scan also covers the trailing placeholder row. Its empty cell converts to
                // an empty string, so it can only match an empty Ref.
                for (int i = 0; i < this.grid1.Rows.Count; i++)
                {
                    if (Convert.ToString(this.grid1.Rows[i].Cells[0].Value) == item.Ref)
                    {
                        inGrid = true;
                        break;
                    }
                }
                if (!inGrid)
                {
                    // Rows.Add returns the index of the row it creates, and that index is then
                    // used to fill the row's three cells.
                    int index = this.grid1.Rows.Add();
                    this.grid1.Rows[index].Cells[0].Value = item.Ref;
                    this.grid1.Rows[index].Cells[1].Value = item.Descx;
                    // The address cell is filled from the bfees comment of that student.
                    this.grid1.Rows[index].Cells[2].Value = DataAccess.ExecVal("select comment from bfees where student=" + item.Ref, QuaneNix.App.TransName);
                }
            }
            this.Cursor = Cursors.Default;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Every student in the list is added unless a row with the same reference is already
            // in the grid. Each add runs one query for the address.
            for (int i = 0; i < this.Students.Items.Count; i++)
            {
                Item item = (Item) this.Students.Items[i];
                bool inGrid = false;
                // The last grid row is left out of the duplicate check because it is the
                // placeholder for new rows and its first cell holds no value.
                for (int j = 0; j < (this.grid1.Rows.Count - 1); j++)
                {
                    if (Convert.ToString(this.grid1.Rows[j].Cells[0].Value) == item.Ref)
                    {
                        inGrid = true;
                        break;
                    }
                }
                if (!inGrid)
                {
                    int index = this.grid1.Rows.Add();
                    this.grid1.Rows[index].Cells[0].Value = item.Ref;
                    this.grid1.Rows[index].Cells[1].Value = item.Descx;
                    this.grid1.Rows[index].Cells[2].Value = DataAccess.ExecVal("select comment from bfees where student=" + item.Ref, QuaneNix.App.TransName);
                }
            }
            this.Cursor = Cursors.Default;
        }

        private void Certificate_SelectedIndexChanged(object sender, EventArgs e)
        {
            string areaFilter = "";
            // The area filter is built from the current Farea selection, so changing the
            // certificate re-filters the same area.
            areaFilter = "where area=" + DataBase.GetComboSelection(this.Farea);
            this.Students.Items.Clear();
            List<List<string>> list = DataAccess.ExecQuary("select student from bfees " + areaFilter, QuaneNix.App.TransName);
            int subscriberCount = 0;
            int allocatedCount = 0;
            // For each subscriber in the area, subscriberCount counts every subscriber and
            // allocatedCount those already in balloc. Only the students not yet allocated are
            // offered.
            for (int i = 1; i < list.Count; i++)
            {
                subscriberCount++;
                // A student counts as allocated when any balloc row, on any bus, has a non-empty
                // description for them.
                string allocation = DataAccess.ExecVal("select description from balloc where student=" + list[i][0], QuaneNix.App.TransName);
                if (allocation != "")
                {
                    allocatedCount++;
                    continue;
                }
                Item item = new Item();
                item.Ref = list[i][0];
                // Student records come from the school database: column 0 is the name and column 1
                // the certificate id, which is compared as a string with the Certificate
                // selection.
                List<List<string>> student = DataAccess.ExecQuary("select description,certificate from student where reference=" + list[i][0], QuaneNix.App.SchoolName);
                // A subscriber with no matching student record is counted but never listed.
                if (student.Count > 1)
                {
                    item.Descx = student[1][0];
                    int otherCertificate = 0;
                    // With no certificate chosen (index -1), every unallocated student passes.
                    if (this.Certificate.SelectedIndex != -1)
                    {
                        if (DataBase.GetComboSelection(this.Certificate) != student[1][1])
                        {
                            otherCertificate = 1;
                        }
                    }
                    if (otherCertificate == 0)
                    {
                        this.Students.Items.Add(item);
                        continue;
                    }
                    // A student whose certificate differs from the chosen one is taken back out of
                    // the subscriber count, so Subscribers here counts only the chosen
                    // certificate. For example, 10 in the area, 3 allocated and 2 with another
                    // certificate shows 8 subscribers.
                    subscriberCount--;
                }
            }
            this.Subscribers.Text = subscriberCount.ToString();
            this.Allocated.Text = allocatedCount.ToString();
        }

        private void Desc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When no item is selected, nothing is loaded and the grid keeps its current rows.
            if (this.Desc.SelectedItem != null)
            {
                Item item = (Item) this.Desc.SelectedItem;
                // Setting Busd.Text raises Busd_TextChanged, which calls GetRec as well, so the
                // grid is loaded twice on a selection.
                this.Busd.Text = item.Ref;
                this.GetRec();
            }
        }

        /// <summary>
        /// Releases the designer container's components before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every field is cleared before the query. A bus with no balloc rows therefore shows an
        /// empty route, driver, teacher and grid, and the rows of the previously shown bus do not
        /// remain.
        /// </summary>
        public void GetRec()
        {
            this.Cursor = Cursors.WaitCursor;
            this.Way.Text = "";
            this.Cdriver.Text = "";
            this.Cteacher.Text = "";
            this.grid1.Rows.Clear();
            // Row 0 of the query result is skipped in this file, so data rows start at index 1 and
            // "Count > 1" means at least one student.
            List<List<string>> list = DataAccess.ExecQuary("select student,description,address,way,driver,teacher from balloc where bus=" + DataBase.GetComboSelection(this.Desc), QuaneNix.App.TransName);
            // Route, driver and teacher are read from the first student row only. Save writes the
            // same three values to every row of a bus, so any row would give the same result.
            if (list.Count > 1)
            {
                this.Way.Text = list[1][3];
                DataBase.SetComboSelection(this.Cdriver, list[1][4]);
                DataBase.SetComboSelection(this.Cteacher, list[1][5]);
            }
            // Each balloc row becomes one grid row in query order. For example, three rows for bus
            // 5 give three grid rows above the placeholder row.
            for (int i = 1; i < list.Count; i++)
            {
                int index = this.grid1.Rows.Add();
                this.grid1.Rows[index].Cells[0].Value = list[i][0];
                this.grid1.Rows[index].Cells[1].Value = list[i][1];
                this.grid1.Rows[index].Cells[2].Value = list[i][2];
            }
            this.Cursor = Cursors.Default;
        }

        private void Farea_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i;
            this.Students.Items.Clear();
            // Unlike the certificate handler, this handler runs the area query directly, but it
            // reads the results the same way: data rows start at index 1.
            List<List<string>> list = DataAccess.ExecQuary("select student from bfees where area=" + DataBase.GetComboSelection(this.Farea), QuaneNix.App.TransName);
            int subscriberCount = 0;
            int allocatedCount = 0;
            // Unlike the certificate handler, this count keeps students of another certificate in
            // Subscribers. They are only left out of the list.
            for (i = 1; i < list.Count; i++)
            {
                subscriberCount++;
                string allocation = DataAccess.ExecVal("select description from balloc where student=" + list[i][0], QuaneNix.App.TransName);
                if (allocation != "")
                {
                    allocatedCount++;
                    continue;
                }
                Item item = new Item();
                item.Ref = list[i][0];
                List<List<string>> student = DataAccess.ExecQuary("select description,certificate from student where reference=" + list[i][0], QuaneNix.App.SchoolName);
                if (student.Count > 1)
                {
                    item.Descx = student[1][0];
                    int otherCertificate = 0;
                    if (this.Certificate.SelectedIndex != -1)
                    {
                        if (DataBase.GetComboSelection(this.Certificate) != student[1][1])
                        {
                            otherCertificate = 1;
                        }
                    }
                    // Nothing here changes subscriberCount. For example, 10 subscribers in the
                    // area with 3 allocated and 2 on another certificate still show 10 and 3,
                    // while Students lists 5.
                    if (otherCertificate == 0)
                    {
                        this.Students.Items.Add(item);
                    }
                }
            }
            this.Subscribers.Text = subscriberCount.ToString();
            this.Allocated.Text = allocatedCount.ToString();
        }

        /// <summary>
        /// Besides laying out the controls, this method wires eight handlers: the selection changes
        /// of Farea, Certificate and Desc, the text change of Busd, and the clicks of button1,
        /// button2, Save and New. grid1 is added to the form before panel4, so the grid sits above
        /// the panel. The panel lies one pixel right and two pixels down from the grid and shows as
        /// its coloured edge.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle t1 = new DataGridViewCellStyle();
            this.Farea = new ComboBox();
            this.label28 = new Label();
            this.Busd = new TextBox();
            this.label5 = new Label();
            this.panel1 = new Panel();
            this.Certificate = new ComboBox();
            this.label2 = new Label();
            this.Allocated = new Label();
            this.label3 = new Label();
            this.Subscribers = new Label();
            this.label1 = new Label();
            this.button2 = new Button();
            this.label6 = new Label();
            this.button1 = new Button();
            this.Students = new ComboBox();
            this.Way = new TextBox();
            this.label4 = new Label();
            this.Print = new Button();
            this.Save = new Button();
            this.New = new Button();
            this.Desc = new ComboBox();
            this.Cap = new Panel();
            this.Head = new Label();
            this.panel6 = new Panel();
            this.Cls = new LinkLabel();
            this.grid1 = new DataGridView();
            this.panel4 = new Panel();
            this.panel2 = new Panel();
            this.Cteacher = new ComboBox();
            this.label7 = new Label();
            this.Cdriver = new ComboBox();
            this.label8 = new Label();
            this.panel1.SuspendLayout();
            this.Cap.SuspendLayout();
            ((ISupportInitialize) this.grid1).BeginInit();
            this.panel2.SuspendLayout();
            base.SuspendLayout();
            this.Farea.BackColor = Color.White;
            this.Farea.FlatStyle = FlatStyle.Flat;
            this.Farea.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.Farea.FormattingEnabled = true;
            this.Farea.Location = new Point(0x73, 10);
            this.Farea.Name = "Farea";
            this.Farea.Size = new Size(0xf2, 21);
            this.Farea.TabIndex = 0x164;
            this.Farea.SelectedIndexChanged += new EventHandler(this.Farea_SelectedIndexChanged);
            this.label28.BackColor = Color.Transparent;
            this.label28.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label28.ForeColor = Color.Navy;
            this.label28.Location = new Point(6, 13);
            this.label28.Name = "label28";
            this.label28.Size = new Size(100, 0x10);
            this.label28.TabIndex = 0x163;
            this.label28.Tag = "المنطقة";
            this.label28.Text = "area";
            this.Busd.Location = new Point(0x7e, 0x67);
            this.Busd.Name = "Busd";
            this.Busd.Size = new Size(0x51, 20);
            this.Busd.TabIndex = 0x166;
            this.Busd.TextChanged += new EventHandler(this.Busd_TextChanged);
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label5.ForeColor = Color.Navy;
            this.label5.Location = new Point(0x24, 0x69);
            this.label5.Name = "label5";
            this.label5.Size = new Size(80, 0x10);
            this.label5.TabIndex = 0x165;
            this.label5.Tag = "سيارة";
            this.label5.Text = "bus";
            this.panel1.BackColor = Color.Gainsboro;
            this.panel1.Controls.Add(this.Certificate);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.Allocated);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.Subscribers);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.Farea);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.label28);
            this.panel1.Controls.Add(this.Students);
            this.panel1.Location = new Point(0x1c, 0x129);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x1bb, 0xd1);
            this.panel1.TabIndex = 360;
            this.Certificate.BackColor = Color.White;
            this.Certificate.FlatStyle = FlatStyle.Flat;
            this.Certificate.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.Certificate.FormattingEnabled = true;
            this.Certificate.Location = new Point(0x73, 0x23);
            this.Certificate.Name = "Certificate";
            this.Certificate.Size = new Size(0xf2, 21);
            this.Certificate.TabIndex = 0x16a;
            this.Certificate.SelectedIndexChanged += new EventHandler(this.Certificate_SelectedIndexChanged);
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label2.ForeColor = Color.Navy;
            this.label2.Location = new Point(6, 0x26);
            this.label2.Name = "label2";
            this.label2.Size = new Size(100, 0x10);
            this.label2.TabIndex = 0x169;
            this.label2.Tag = "الشهادة";
            this.label2.Text = "certificate";
            this.Allocated.BackColor = Color.White;
            this.Allocated.BorderStyle = BorderStyle.FixedSingle;
            this.Allocated.ForeColor = Color.Black;
            this.Allocated.Location = new Point(0x73, 0x55);
            this.Allocated.Name = "Allocated";
            this.Allocated.Size = new Size(0x55, 20);
            this.Allocated.TabIndex = 360;
            this.Allocated.TextAlign = ContentAlignment.MiddleCenter;
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label3.ForeColor = Color.Navy;
            this.label3.Location = new Point(6, 0x56);
            this.label3.Name = "label3";
            this.label3.Size = new Size(100, 0x10);
            this.label3.TabIndex = 0x167;
            this.label3.Tag = "مسكنين";
            this.label3.Text = "alllocated";
            this.Subscribers.BackColor = Color.White;
            this.Subscribers.BorderStyle = BorderStyle.FixedSingle;
            this.Subscribers.ForeColor = Color.Black;
            this.Subscribers.Location = new Point(0x73, 0x3f);
            this.Subscribers.Name = "Subscribers";
            this.Subscribers.Size = new Size(0x55, 20);
            this.Subscribers.TabIndex = 0x166;
            this.Subscribers.TextAlign = ContentAlignment.MiddleCenter;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.ForeColor = Color.Navy;
            this.label1.Location = new Point(6, 0x40);
            this.label1.Name = "label1";
            this.label1.Size = new Size(100, 0x10);
            this.label1.TabIndex = 0x165;
            this.label1.Tag = "المشتركين";
            this.label1.Text = "subscribers";
            this.button2.BackColor = Color.DimGray;
            this.button2.BackgroundImageLayout = ImageLayout.Stretch;
            this.button2.FlatAppearance.BorderColor = Color.Green;
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatStyle = FlatStyle.Flat;
            this.button2.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.button2.ForeColor = Color.White;
            this.button2.Location = new Point(0xed, 0x91);
            this.button2.Name = "button2";
            this.button2.Size = new Size(120, 40);
            this.button2.TabIndex = 0x174;
            this.button2.Tag = "جميع";
            this.button2.Text = "addall";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new EventHandler(this.button2_Click);
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label6.ForeColor = Color.Navy;
            this.label6.Location = new Point(6, 0x70);
            this.label6.Name = "label6";
            this.label6.Size = new Size(100, 0x10);
            this.label6.TabIndex = 369;
            this.label6.Tag = "الطلبة";
            this.label6.Text = "studnets";
            this.button1.BackColor = Color.DimGray;
            this.button1.FlatAppearance.BorderColor = Color.Green;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.button1.ForeColor = Color.White;
            this.button1.Location = new Point(0x73, 0x91);
            this.button1.Name = "button1";
            this.button1.Size = new Size(120, 40);
            this.button1.TabIndex = 371;
            this.button1.Tag = "";
            this.button1.Text = "addstudent";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.Students.BackColor = Color.White;
            this.Students.FlatStyle = FlatStyle.Flat;
            this.Students.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.Students.FormattingEnabled = true;
            this.Students.Location = new Point(0x73, 0x6b);
            this.Students.Name = "Students";
            this.Students.Size = new Size(0xf2, 21);
            this.Students.TabIndex = 370;
            this.Way.Location = new Point(0x7e, 0x85);
            this.Way.Multiline = true;
            this.Way.Name = "Way";
            this.Way.Size = new Size(0x159, 0x2c);
            this.Way.TabIndex = 0x16a;
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label4.ForeColor = Color.Navy;
            this.label4.Location = new Point(0x25, 0x87);
            this.label4.Name = "label4";
            this.label4.Size = new Size(80, 0x10);
            this.label4.TabIndex = 0x169;
            this.label4.Tag = "الطريق";
            this.label4.Text = "way";
            this.Print.BackColor = Color.FromArgb(3, 0x5e, 0xa2);
            this.Print.BackgroundImageLayout = ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Print.FlatStyle = FlatStyle.Flat;
            this.Print.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Print.ForeColor = Color.White;
            this.Print.Location = new Point(0x373, 0x205);
            this.Print.Name = "Print";
            this.Print.Size = new Size(0x53, 0x2e);
            this.Print.TabIndex = 368;
            this.Print.Tag = "طباعة";
            this.Print.Text = "print";
            this.Print.UseVisualStyleBackColor = false;
            this.Save.BackColor = Color.FromArgb(3, 0x5e, 0xa2);
            this.Save.BackgroundImageLayout = ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Save.FlatStyle = FlatStyle.Flat;
            this.Save.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Save.ForeColor = Color.White;
            this.Save.Location = new Point(0x31f, 0x205);
            this.Save.Name = "Save";
            this.Save.Size = new Size(0x53, 0x2e);
            this.Save.TabIndex = 0x16d;
            this.Save.Tag = "حفظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new EventHandler(this.Save_Click);
            this.New.BackColor = Color.FromArgb(3, 0x5e, 0xa2);
            this.New.BackgroundImageLayout = ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.New.FlatStyle = FlatStyle.Flat;
            this.New.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.New.ForeColor = Color.White;
            this.New.Location = new Point(0x2cb, 0x205);
            this.New.Name = "New";
            this.New.Size = new Size(0x53, 0x2e);
            this.New.TabIndex = 0x16c;
            this.New.Tag = "جديد";
            this.New.Text = "new";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new EventHandler(this.New_Click);
            this.Desc.BackColor = Color.WhiteSmoke;
            this.Desc.FlatStyle = FlatStyle.Flat;
            this.Desc.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.Desc.FormattingEnabled = true;
            this.Desc.Location = new Point(0xd5, 0x67);
            this.Desc.Name = "Desc";
            this.Desc.Size = new Size(0x102, 0x15);
            this.Desc.TabIndex = 0x17f;
            this.Desc.SelectedIndexChanged += new EventHandler(this.Desc_SelectedIndexChanged);
            this.Cap.BackColor = Color.FromArgb(0, 0x71, 0xc5);
            this.Cap.BackgroundImageLayout = ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.panel6);
            this.Cap.Location = new Point(0x18, 0x17);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(0x3ae, 0x3a);
            this.Cap.TabIndex = 0x181;
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 15.75f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
            this.Head.ForeColor = Color.LightCyan;
            this.Head.Location = new Point(7, 4);
            this.Head.Name = "Head";
            this.Head.Size = new Size(240, 0x33);
            this.Head.TabIndex = 0x152;
            this.Head.Tag = "font";
            this.Head.Text = "busallocation";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            this.panel6.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel6.Location = new Point(0x3ba, 5);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(0x20, 0x18);
            this.panel6.TabIndex = 13;
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.Maroon;
            this.Cls.Location = new Point(0x3b9, 1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(0x2c, 0x1d);
            this.Cls.TabIndex = 0x180;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            this.grid1.BackgroundColor = Color.White;
            this.grid1.BorderStyle = BorderStyle.None;
            this.grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            t1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            t1.BackColor = SystemColors.Window;
            t1.Font = new Font("Tahoma", 8f);
            t1.ForeColor = Color.White;
            t1.SelectionBackColor = Color.WhiteSmoke;
            t1.SelectionForeColor = Color.Black;
            t1.WrapMode = DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = t1;
            this.grid1.GridColor = Color.Gainsboro;
            this.grid1.Location = new Point(500, 0x67);
            this.grid1.Name = "grid1";
            this.grid1.RowHeadersVisible = false;
            this.grid1.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            this.grid1.Size = new Size(0x1d2, 0x193);
            this.grid1.TabIndex = 591;
            this.panel4.BackColor = Color.FromArgb(0, 0x71, 0xc5);
            this.panel4.Location = new Point(0x1f5, 0x69);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(0x1d2, 0x193);
            this.panel4.TabIndex = 592;
            this.panel2.BackColor = Color.WhiteSmoke;
            this.panel2.Controls.Add(this.Cteacher);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.Cdriver);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Location = new Point(0x1c, 0xbd);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(0x1bb, 0x60);
            this.panel2.TabIndex = 593;
            this.Cteacher.BackColor = Color.White;
            this.Cteacher.FlatStyle = FlatStyle.Flat;
            this.Cteacher.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.Cteacher.FormattingEnabled = true;
            this.Cteacher.Location = new Point(0x8f, 50);
            this.Cteacher.Name = "Cteacher";
            this.Cteacher.Size = new Size(0xf2, 21);
            this.Cteacher.TabIndex = 0x16e;
            this.label7.BackColor = Color.Transparent;
            this.label7.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label7.ForeColor = Color.Navy;
            this.label7.Location = new Point(0x22, 0x35);
            this.label7.Name = "label7";
            this.label7.Size = new Size(100, 0x10);
            this.label7.TabIndex = 0x16d;
            this.label7.Tag = "الشهادة";
            this.label7.Text = "teacher";
            this.Cdriver.BackColor = Color.White;
            this.Cdriver.FlatStyle = FlatStyle.Flat;
            this.Cdriver.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.Cdriver.FormattingEnabled = true;
            this.Cdriver.Location = new Point(0x8f, 0x19);
            this.Cdriver.Name = "Cdriver";
            this.Cdriver.Size = new Size(0xf2, 21);
            this.Cdriver.TabIndex = 0x16c;
            this.label8.BackColor = Color.Transparent;
            this.label8.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label8.ForeColor = Color.Navy;
            this.label8.Location = new Point(0x22, 0x1b);
            this.label8.Name = "label8";
            this.label8.Size = new Size(100, 0x10);
            this.label8.TabIndex = 0x16b;
            this.label8.Tag = "المنطقة";
            this.label8.Text = "driver";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size(0x3e8, 600);
            base.Controls.Add(this.panel2);
            base.Controls.Add(this.grid1);
            base.Controls.Add(this.panel4);
            base.Controls.Add(this.Cap);
            base.Controls.Add(this.Cls);
            base.Controls.Add(this.label5);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.Desc);
            base.Controls.Add(this.Print);
            base.Controls.Add(this.Save);
            base.Controls.Add(this.New);
            base.Controls.Add(this.Way);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.Busd);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "busfrm";
            base.StartPosition = FormStartPosition.Manual;
            this.Tag = "توزيع الأتوبيسات";
            this.Text = "Bus Allocation";
            this.panel1.ResumeLayout(false);
            this.Cap.ResumeLayout(false);
            ((ISupportInitialize) this.grid1).EndInit();
            this.panel2.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Resets the bus and area inputs so that another bus can be entered.
        /// </summary>
        private void New_Click(object sender, EventArgs e)
        {
            this.Busd.Text = "";
            this.Desc.Text = "";
            this.Way.Text = "";
            this.Subscribers.Text = "";
            this.Allocated.Text = "";
            // Setting the index to -1 raises Farea_SelectedIndexChanged when an area had been
            // selected. The next line clears Students afterwards, so the list ends up empty either
            // way.
            this.Farea.SelectedIndex = -1;
            // The grid, driver and teacher are not cleared here.
            this.Students.Items.Clear();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Nothing is written while the bus number box is empty, but the bus id used below
            // comes from the Desc selection, not from that box.
            if (this.Busd.Text != "")
            {
                // The bus's existing rows are deleted first and the whole grid is written back, so
                // the saved list always replaces the old one. The delete runs with the inserts, so
                // when one of them fails the old rows stay.
                List<string> com = new List<string>();
                // The bus id comes from the Desc selection at the moment of saving, so the delete
                // and every insert refer to the same bus.
                com.Add("delete from balloc where bus=" + DataBase.GetComboSelection(this.Desc));
                // The statement list grows by one insert per valid row. For example, three
                // students plus the placeholder row give four statements: one delete and three
                // inserts.
                for (int i = 0; i < this.grid1.Rows.Count; i++)
                {
                    // The grid's trailing placeholder row has no student and must not become an
                    // insert.
                    if (this.grid1.Rows[i].IsNewRow)
                    {
                        continue;
                    }
                    long studentRef;
                    // Rows whose first cell is not a whole number are skipped, so a blank or
                    // hand-typed row never reaches the insert.
                    if (!long.TryParse(Convert.ToString(this.grid1.Rows[i].Cells[0].Value), out studentRef))
                    {
                        continue;
                    }
                    // Single quotes in text values are doubled so that a name or address such as
                    // O'Neil stays inside its SQL string literal. Every row of the bus gets the
                    // same route, driver and teacher.
                    com.Add("insert into balloc(bus,way,student,description,address,driver,teacher) values(" + DataBase.GetComboSelection(this.Desc) + ",'" + this.Way.Text.Replace("'", "''") + "'," + studentRef + ",'" + Convert.ToString(this.grid1.Rows[i].Cells[1].Value).Replace("'", "''") + "','" + Convert.ToString(this.grid1.Rows[i].Cells[2].Value).Replace("'", "''") + "'," + DataBase.GetComboSelection(this.Cdriver) + "," + DataBase.GetComboSelection(this.Cteacher) + ")");
                }
                // The delete and all inserts are passed together, in list order, under the
                // TransName connection.
                DataAccess.Exec(com, QuaneNix.App.TransName);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Adds the three columns in order: reference (width 70), name (width 200) and address
        /// (width 350). This order defines the cell indexes 0, 1 and 2 that the rest of the form
        /// uses. Each header text is looked up through Dictionary.GetProgLabell, and each column
        /// name is left empty.
        /// </summary>
        private void ShapGrid()
        {
            int index = this.grid1.Columns.Add("", Dictionary.GetProgLabell("num"));
            this.grid1.Columns[index].Width = 70;
            index = this.grid1.Columns.Add("", Dictionary.GetProgLabell("studentname"));
            this.grid1.Columns[index].Width = 200;
            index = this.grid1.Columns.Add("", Dictionary.GetProgLabell("address"));
            this.grid1.Columns[index].Width = 350;
        }
    }
}
