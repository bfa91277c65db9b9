/*
 * Shows pending authorization records in a list, draws the selected one as a printable form image,
 * and on approval saves that image and marks the record done. Selecting a list item or toggling
 * Approve calls loadAuth, which calls showAuth to rebuild the bitmap shown in Pic. Record rows
 * come from the App.TransName store, and applicant details come from App.DataName. Save_Click
 * depends on the current Pic image, so showAuth must have drawn it before Save is clicked.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

using System.Drawing.Printing;
using QuaneNix;

namespace Simple12{
    public class Auths : Form
    {
        /// <summary>
        /// Cap and Head form the caption bar, listBox1 lists pending records, and Pic sits inside
        /// the auto-scrolling panel1, so the 800x1000 form can be scrolled in a 629x431 view.
        /// </summary>
        private LinkLabel Cls;
        private Panel Cap;
        private Label Head;
        private Panel panel6;
        private ListBox listBox1;
        private PictureBox Pic;
        private Panel panel1;
        private CheckBox Approve;
        private Button Save;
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
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.Pic = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Approve = new System.Windows.Forms.CheckBox();
            this.Save = new System.Windows.Forms.Button();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.ForeColor = System.Drawing.Color.Maroon;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(955, 5);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(36, 29);
            this.Cls.TabIndex = 423;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.MidnightBlue;
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.panel6);
            this.Cap.Location = new System.Drawing.Point(28, 30);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(926, 57);
            this.Cap.TabIndex = 422;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.PowderBlue;
            this.Head.Location = new System.Drawing.Point(3, 3);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(240, 51);
            this.Head.TabIndex = 452;
            this.Head.Tag = "font";
            this.Head.Text = "authorizations";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel6
            // 
            this.panel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel6.Location = new System.Drawing.Point(954, 5);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(32, 24);
            this.panel6.TabIndex = 13;
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(32, 94);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(284, 472);
            this.listBox1.TabIndex = 424;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // Pic
            // 
            this.Pic.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Pic.Location = new System.Drawing.Point(-2, 3);
            this.Pic.Name = "Pic";
            this.Pic.Size = new System.Drawing.Size(800, 1000);
            this.Pic.TabIndex = 425;
            this.Pic.TabStop = false;
            this.Pic.Click += new System.EventHandler(this.Pic_Click);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.Pic);
            this.panel1.Location = new System.Drawing.Point(324, 94);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(629, 431);
            this.panel1.TabIndex = 426;
            // 
            // Approve
            // 
            this.Approve.Location = new System.Drawing.Point(672, 548);
            this.Approve.Name = "Approve";
            this.Approve.Size = new System.Drawing.Size(124, 24);
            this.Approve.TabIndex = 509;
            this.Approve.Text = "approve";
            this.Approve.UseVisualStyleBackColor = true;
            this.Approve.CheckedChanged += new System.EventHandler(this.Approve_CheckedChanged);
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.Enabled = false;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(839, 534);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 610;
            this.Save.Tag = "حغظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Auths
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.Approve);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Auths";
            this.Text = "Auths";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Pic)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Designer container released by Dispose; nothing in this class adds to it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Opens in list mode: loadAll fills listBox1, and nothing is drawn until an item is
        /// selected.
        /// </summary>
        public Auths()
        {
            InitializeComponent();
            App.Rtl(this);

            loadAll ();
        }
        /// <summary>
        /// Opens straight onto record rf without filling the list. With no selected item,
        /// Save_Click does nothing.
        /// </summary>
        public Auths(string rf)
        {
            InitializeComponent();
            App.Rtl(this);

            showAuth (rf);
        }
        /// <summary>
        /// Lists rows with flag=0, ordered by endate. Save_Click sets flag=1, so saved records drop
        /// out on the next load. Rows are read from index 1, matching showAuth, which needs Count
        /// &gt; 1 before it reads row 1.
        /// </summary>
        private void loadAll ()
        {
            listBox1.Items.Clear();

            var dtM = DataAccess.ExecQuary( "select serial,endate,reason,authid from auths where flag=0 order by endate", App.TransName );
            for (int i=1;i<dtM.Count ;i++ )
            {
                var com = DataAccess.ExecVal ("select company from auth where serial=" + dtM[i][3], App.DataName );
                // The text reads as the date part of endate (before the first space), then "->",
                // then the reason. For example, endate "d t" with reason "r" shows "d->r".
                Item x = new Item(dtM[i][0], dtM[i][0], dtM[i][1].Split(' ')[0] + "->" + dtM[i][2]);
                listBox1.Items.Add(x);
            }
        }
        /// <summary>
        /// Clears the old image first, so a selection that finds no record leaves Pic blank.
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            Pic.Image = null;
            loadAuth();
        }
        /// <summary>
        /// Does nothing when no item is selected. Otherwise it redraws using the item's Serial.
        /// </summary>
        private void loadAuth()
        {
            if (listBox1.SelectedItem != null)
            {
                var x = (Item)listBox1.SelectedItem;
                showAuth(x.Serial);
            }
        }
        /// <summary>
        /// Draws a new Pic-sized bitmap on every call, assigns it to Pic, then paints the logo,
        /// title, fields and signatures into it. If either query returns no data row, only the
        /// white page and logo remain.
        /// </summary>
        private void showAuth(string rf )
        {
            var bmp = new Bitmap(Pic.Width, Pic.Height);
            var ig = Graphics.FromImage(bmp);
            ig.Clear(Color.White);

            Pic.Image = bmp;
            ig.DrawImage(Image.FromFile("logo.jpg"), new Point(170, 20));

            var dr = DataAccess.ExecQuary("select endate,authid,atype,reason,sdate,edate,descx,workers,unit from auths where serial=" + rf, App.TransName);
            if (dr.Count > 1)
            {
                string lltile = "تصريح دخول عمالة / مواد / معدات";
                // Record type 2, 3 or 4 selects a different title. Any other value keeps the
                // default set just above.
                switch (dr[1][2])
                {
                    case "2":
                        lltile = "تصريح خروج  مواد / معدات";
                        break;
                    case "3":
                        lltile = "تصريح مبيت";
                        break;
                    case "4":
                        lltile = "تصريح عمل فترة إضافية";
                        break;
                }
                // Applicant details are looked up by the record's authid (dr[1][1]), in the
                // App.DataName store rather than App.TransName.
                var auth = DataAccess.ExecQuary("select descx,company,title,atype,email from auths where serial=" + dr[1][1], App.DataName);
                if (auth.Count > 1)
                {
                    string atype = "مقدم خدمة";
                    switch (auth[1][3])
                    {
                        case "2":
                            atype = "مقاول";
                            break;
                        case "3":
                            atype = "مستأجر";
                            break;
                        case "4":
                            atype = "مالك";
                            break;
                    }
                    // Labels are right-aligned at x (Pic.Width - 60, so 740 for the 800-wide Pic),
                    // and values at x - 240. y moves down the page as each row is drawn.
                    float x = Pic.Width - 60, y = 40;
                    var sf = new StringFormat() { Alignment = StringAlignment.Far };
                    var l = new Font("droid arabic kufi", 14);
                    SizeF msg = ig.MeasureString(lltile, l);
                    float xx = Pic.Width / 2; 
                    var lpen = new Pen(Brushes.Blue, 2);
                    // A shaded box sized to the measured title plus 10 px on each side, 40 px tall
                    // from y=40, with a navy underline drawn at its bottom edge (y=80).
                    var rec = new Rectangle(Convert.ToInt16(xx) - 10, 40, Convert.ToInt16 (msg.Width) + 20, 40);
                    ig.FillRectangle(Brushes.WhiteSmoke, rec);
                    ig.DrawLine(Pens.Navy, rec.X, rec.Y + rec.Height, rec.X + rec.Width, rec.Y + rec.Height);
                    ig.DrawString(lltile, l, Brushes.Navy, new PointF(xx, y));

                    ig.DrawString (" رقم " + rf, l, Brushes.Maroon, new PointF(400, y));

                    var f = new Font("droid arabic kufi", 12);
                    // Header rows fall 30 px apart starting at y=110: date at 110, applicant at
                    // 140, company at 170, title at 200, unit at 230. The rule under them is at
                    // 270.
                    y += 70; ig.DrawString("التاريخ", f, Brushes.Navy, new PointF(x, y), sf);
                    ig.DrawString(dr[1][0].Split(' ')[0], f, Brushes.Black, new PointF(x - 240, y), sf);
                    y += 30; ig.DrawString("إسم مقدم الطلب", f, Brushes.Navy, new PointF(x, y), sf);
                    ig.DrawString(auth[1][0], f, Brushes.Black, new PointF(x - 240, y), sf);
                    y += 30; ig.DrawString("إسم الشركة / العلامة التجارية", f, Brushes.Navy, new PointF(x, y), sf);
                    ig.DrawString(auth[1][1], f, Brushes.Black, new PointF(x - 240, y), sf);
                    y += 30; ig.DrawString("الصفة", f, Brushes.Navy, new PointF(x, y), sf);
                    ig.DrawString(auth[1][2], f, Brushes.Black, new PointF(x - 240, y), sf);
                    y += 30; ig.DrawString("الوحدة / الموقع", f, Brushes.Navy, new PointF(x, y), sf);
                    ig.DrawString(dr[1][8], f, Brushes.Black, new PointF(x - 240, y), sf);
                    ig.DrawLine(Pens.Navy, 20, y + 40, Pic.Width-160, y + 40);


                    y += 50; ig.DrawString("بيان التصريح ", f, Brushes.Navy, new PointF(x, y), sf);
                    y += 50; ig.DrawString(dr[1][6], f, Brushes.Black, new PointF(x - 40, y), sf);
                    ig.DrawLine(Pens.Navy, 20, y + 120, Pic.Width - 160, y + 120);

                    y += 130; ig.DrawString("السبب", f, Brushes.Navy, new PointF(x, y), sf);
                    y += 30; ig.DrawString(dr[1][3], f, Brushes.Black, new PointF(x - 40, y), sf);
                    ig.DrawLine(Pens.Navy, 20, y +50, Pic.Width - 160, y +50);

                    // The validity row puts sdate at x - 200 and edate at x - 350, each cut to the
                    // text before its first space.
                    y += 60; ig.DrawString("تاريخ صلاحية تصريخ الدخول", f, Brushes.Navy, new PointF(x, y), sf);
                    ig.DrawString(dr[1][4].Split(' ')[0], f, Brushes.Black, new PointF(x - 200, y), sf);
                    ig.DrawString("وحتي", f, Brushes.Navy, new PointF(x - 300, y), sf);
                    ig.DrawString(dr[1][5].Split(' ')[0], f, Brushes.Black, new PointF(x-350, y), sf);
                    ig.DrawLine(Pens.Navy, 20, y + 40, Pic.Width - 160, y + 40);

                    // The workers section is drawn only when the workers column is non-empty.
                    if (dr[1][7] != "")
                    {
                        y += 50; ig.DrawString("بيان العمالة", f, Brushes.Navy, new PointF(x, y), sf);
                        y += 35;
                        var r = new RectangleF(20, y-5, Pic.Width - 150, 40);
                        ig.FillRectangle(Brushes.WhiteSmoke, r);

                        ig.DrawString("الإسم", f, Brushes.Navy, new PointF(x - 40, y), sf);
                        ig.DrawString("الرقم القومي", f, Brushes.Navy, new PointF(x - 240, y), sf);
                        // Workers are stored as name:id pairs separated by ';'. For "a:1;b:2;",
                        // the trailing empty entry is skipped, and the two rows are drawn 35 px
                        // apart, each with a rule under it.
                        var m = dr[1][7].Split(';');
                        for (int i = 0; i < m.Length; i++)
                        {
                            if (m[i] != "")
                            {
                                y = y + 35;
                                var b = m[i].Split(':');
                                ig.DrawString(b[0], f, Brushes.Navy, new PointF(x - 40, y), sf);
                                ig.DrawString(b[1], f, Brushes.Navy, new PointF(x - 240, y), sf);
                                ig.DrawLine(Pens.Navy, 20, y + 30, Pic.Width - 160, y + 30);
                            }
                        }
                    }
                    // Signature block: applicant on the right and the current user's Descx 290 px
                    // to the left. Both sit 100 px below the last drawn row.
                    y += 100; ig.DrawString("مقدم الطلب ", f, Brushes.Navy, new PointF(x, y), sf);
                    ig.DrawString ("موافقة التصريح ", f, Brushes.Navy, new PointF(x - 290, y), sf);
                    y += 30; ig.DrawString(auth[1][0], f, Brushes.Navy, new PointF(x, y), sf);
                    ig.DrawString(App.CurUser.Descx, f, Brushes.Navy, new PointF(x-290, y), sf);

                    // The stamp overlaps the signature area, starting 70 px above the names. It
                    // appears only while Approve is checked, which is why Approve_CheckedChanged
                    // redraws.
                    if (Approve.Checked )
                        ig.DrawImage(Image.FromFile ("stamp.jpg"), new Rectangle (220, Convert.ToInt16 (y-70), 200, 120));


                }
            }
        }
        /// <summary>
        /// Save is enabled only while Approve is checked. The redraw adds or removes the stamp so
        /// the saved image matches the checkbox.
        /// </summary>
        private void Approve_CheckedChanged(object sender, EventArgs e)
        {
            Save.Enabled = false;
            if (Approve.Checked) Save.Enabled = true;
            loadAuth();
        }
        /// <summary>
        /// Writes the current Pic bitmap to test.jpeg in the working directory, reads the bytes
        /// back for App.SaveImageArr, then sets rdate, flag=1 and emp on the record. The image is
        /// stored before the row is marked done.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (listBox1.SelectedItem != null)
            {
                var x = (Item)listBox1.SelectedItem;
                string fileName = "test.jpeg";

                Pic.Image.Save(fileName,
                    System.Drawing.Imaging.ImageFormat.Jpeg);

                byte[] pic2 = System.IO.File.ReadAllBytes(fileName);

                App.SaveImageArr(x.Serial, App.TransName, "auths", pic2);

                DataAccess.Exec("update auths set rdate='" + DateTime.Now.ToString(App.DateFormat) + "',flag=1,emp=" + App.CurUser.Serial + " where serial=" + x.Serial, App.TransName);

               
            }
            Cursor = Cursors.Default;
                

           
        }

        private void Pic_Click(object sender, EventArgs e)
        {

        }
    }
}
