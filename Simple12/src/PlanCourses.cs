/*
 * Maintains the pcourses table in App.TransName: one planned course per ref, with a description,
 * course, start and end dates, price, teacher and client. The list box on the right shows every
 * saved plan. Choosing one there loads it through GetRec, and Save and Delete rewrite the table
 * and refresh the list. Picking a course for a plan that has no ref yet copies that course's name
 * and price from the courses table in App.DataName.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;
using System.Globalization;

namespace Simple12
{
    /// <summary>
    /// A planned course (pcourses in App.TransName): a course of the list given from a start to an end date
    /// by a teacher (enterprise type 11) for a client (type 5) at a price. The hall bookings,
    /// subscriptions, attendance, payments and the courses report read it.
    /// </summary>
    public class PlanCourses : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private Label lReference;
        private TextBox Reference;
        private Label lDescription;
        private TextBox Description;
        private Label lCcourse;
        private ComboBox Ccourse;
        private Label lPrice;
        private TextBox Price;
        private Label lSdate;
        private DateTimePicker Sdate;
        private Label lEdate;
        private DateTimePicker Edate;
        private Label lCteacher;
        private ComboBox Cteacher;
        private Label lCclient;
        private ComboBox Cclient;
        private ListBox listBox1;
        private Button New;
        private Button Save;
        private Button Delete;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls. The only handlers attached here are listBox1's selection
        /// change and the New, Save and Delete clicks.
        /// </summary>
        private void InitializeComponent()
        {
            this.Cap = new Panel();
            this.Head = new Label();
            this.Cls = new LinkLabel();
            this.lReference = new Label();
            this.Reference = new TextBox();
            this.lDescription = new Label();
            this.Description = new TextBox();
            this.lCcourse = new Label();
            this.Ccourse = new ComboBox();
            this.lPrice = new Label();
            this.Price = new TextBox();
            this.lSdate = new Label();
            this.Sdate = new DateTimePicker();
            this.lEdate = new Label();
            this.Edate = new DateTimePicker();
            this.lCteacher = new Label();
            this.Cteacher = new ComboBox();
            this.lCclient = new Label();
            this.Cclient = new ComboBox();
            this.listBox1 = new ListBox();
            this.New = new Button();
            this.Save = new Button();
            this.Delete = new Button();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(26, 24);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(932, 56);
            this.Cap.TabIndex = 0;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.Head.ForeColor = System.Drawing.Color.PowderBlue;
            this.Head.Location = new System.Drawing.Point(3, 1);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(400, 51);
            this.Head.Tag = "font";
            this.Head.Text = "planedcourses";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(958, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(40, 33);
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lReference
            // 
            this.lReference.BackColor = System.Drawing.Color.Transparent;
            this.lReference.Location = new System.Drawing.Point(30, 99);
            this.lReference.Name = "lReference";
            this.lReference.Size = new System.Drawing.Size(110, 20);
            this.lReference.Text = "code";
            // 
            // Reference
            // 
            this.Reference.Location = new System.Drawing.Point(145, 96);
            this.Reference.Name = "Reference";
            this.Reference.Size = new System.Drawing.Size(220, 21);
            this.Reference.TabIndex = 1;
            this.Reference.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // lDescription
            // 
            this.lDescription.BackColor = System.Drawing.Color.Transparent;
            this.lDescription.Location = new System.Drawing.Point(400, 99);
            this.lDescription.Name = "lDescription";
            this.lDescription.Size = new System.Drawing.Size(110, 20);
            this.lDescription.Text = "description";
            // 
            // Description
            // 
            this.Description.Location = new System.Drawing.Point(515, 96);
            this.Description.Name = "Description";
            this.Description.Size = new System.Drawing.Size(220, 21);
            this.Description.TabIndex = 2;
            this.Description.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // lCcourse
            // 
            this.lCcourse.BackColor = System.Drawing.Color.Transparent;
            this.lCcourse.Location = new System.Drawing.Point(30, 129);
            this.lCcourse.Name = "lCcourse";
            this.lCcourse.Size = new System.Drawing.Size(110, 20);
            this.lCcourse.Text = "course";
            // 
            // Ccourse
            // 
            this.Ccourse.Location = new System.Drawing.Point(145, 126);
            this.Ccourse.Name = "Ccourse";
            this.Ccourse.Size = new System.Drawing.Size(220, 21);
            this.Ccourse.TabIndex = 3;
            this.Ccourse.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Ccourse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ccourse.FormattingEnabled = true;
            // 
            // lPrice
            // 
            this.lPrice.BackColor = System.Drawing.Color.Transparent;
            this.lPrice.Location = new System.Drawing.Point(400, 129);
            this.lPrice.Name = "lPrice";
            this.lPrice.Size = new System.Drawing.Size(110, 20);
            this.lPrice.Text = "price";
            // 
            // Price
            // 
            this.Price.Location = new System.Drawing.Point(515, 126);
            this.Price.Name = "Price";
            this.Price.Size = new System.Drawing.Size(220, 21);
            this.Price.TabIndex = 4;
            this.Price.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // lSdate
            // 
            this.lSdate.BackColor = System.Drawing.Color.Transparent;
            this.lSdate.Location = new System.Drawing.Point(30, 159);
            this.lSdate.Name = "lSdate";
            this.lSdate.Size = new System.Drawing.Size(110, 20);
            this.lSdate.Text = "start";
            // 
            // Sdate
            // 
            this.Sdate.Location = new System.Drawing.Point(145, 156);
            this.Sdate.Name = "Sdate";
            this.Sdate.Size = new System.Drawing.Size(220, 21);
            this.Sdate.TabIndex = 5;
            this.Sdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lEdate
            // 
            this.lEdate.BackColor = System.Drawing.Color.Transparent;
            this.lEdate.Location = new System.Drawing.Point(400, 159);
            this.lEdate.Name = "lEdate";
            this.lEdate.Size = new System.Drawing.Size(110, 20);
            this.lEdate.Text = "end";
            // 
            // Edate
            // 
            this.Edate.Location = new System.Drawing.Point(515, 156);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(220, 21);
            this.Edate.TabIndex = 6;
            this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lCteacher
            // 
            this.lCteacher.BackColor = System.Drawing.Color.Transparent;
            this.lCteacher.Location = new System.Drawing.Point(30, 189);
            this.lCteacher.Name = "lCteacher";
            this.lCteacher.Size = new System.Drawing.Size(110, 20);
            this.lCteacher.Text = "teacher";
            // 
            // Cteacher
            // 
            this.Cteacher.Location = new System.Drawing.Point(145, 186);
            this.Cteacher.Name = "Cteacher";
            this.Cteacher.Size = new System.Drawing.Size(220, 21);
            this.Cteacher.TabIndex = 7;
            this.Cteacher.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cteacher.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cteacher.FormattingEnabled = true;
            // 
            // lCclient
            // 
            this.lCclient.BackColor = System.Drawing.Color.Transparent;
            this.lCclient.Location = new System.Drawing.Point(400, 189);
            this.lCclient.Name = "lCclient";
            this.lCclient.Size = new System.Drawing.Size(110, 20);
            this.lCclient.Text = "client";
            // 
            // Cclient
            // 
            this.Cclient.Location = new System.Drawing.Point(515, 186);
            this.Cclient.Name = "Cclient";
            this.Cclient.Size = new System.Drawing.Size(220, 21);
            this.Cclient.TabIndex = 8;
            this.Cclient.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Cclient.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cclient.FormattingEnabled = true;
            // 
            // listBox1
            // 
            this.listBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(760, 96);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(200, 450);
            this.listBox1.TabIndex = 51;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // New
            // 
            this.New.BackColor = System.Drawing.Color.WhiteSmoke;
            this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.New.Location = new System.Drawing.Point(30, 558);
            this.New.Name = "New";
            this.New.Size = new System.Drawing.Size(90, 30);
            this.New.TabIndex = 60;
            this.New.Text = "new";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new System.EventHandler(this.New_Click);
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Location = new System.Drawing.Point(130, 558);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(90, 30);
            this.Save.TabIndex = 61;
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Delete
            // 
            this.Delete.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Delete.Location = new System.Drawing.Point(230, 558);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(90, 30);
            this.Delete.TabIndex = 62;
            this.Delete.Text = "delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // PlanCourses
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.lReference);
            this.Controls.Add(this.Reference);
            this.Controls.Add(this.lDescription);
            this.Controls.Add(this.Description);
            this.Controls.Add(this.lCcourse);
            this.Controls.Add(this.Ccourse);
            this.Controls.Add(this.lPrice);
            this.Controls.Add(this.Price);
            this.Controls.Add(this.lSdate);
            this.Controls.Add(this.Sdate);
            this.Controls.Add(this.lEdate);
            this.Controls.Add(this.Edate);
            this.Controls.Add(this.lCteacher);
            this.Controls.Add(this.Cteacher);
            this.Controls.Add(this.lCclient);
            this.Controls.Add(this.Cclient);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.New);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.Delete);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PlanCourses";
            this.Text = "PlanCourses";
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public PlanCourses()
        {
            InitializeComponent();
            App.Rtl(this);
            DataBase.FillData("ref", "descx", "courses", App.DataName, Ccourse);
            DataBase.FillType(Cteacher, "11");
            DataBase.FillType(Cclient, "5");
            // The handler is attached after the course combo is filled, so filling it cannot copy
            // a price into the form.
            Ccourse.SelectedIndexChanged += new EventHandler(Ccourse_SelectedIndexChanged);
            FillList();
        }

        private static string Num(string s)
        {
            double d;
            // Unlike the pick-up form, this parses with the invariant culture after trimming. For
            // example, " 150.5 " gives "150.5", while null or "abc" gives "0". References pass
            // through it too, so a non-numeric ref reaches the SQL as 0.
            if (s != null && double.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return d.ToString(CultureInfo.InvariantCulture);
            return "0";
        }
        private static string Quote(string s)
        {
            return s == null ? "" : s.Replace("'", "''");
        }
        private static string Sel(ComboBox c)
        {
            string s = DataBase.GetComboSelection(c);
            // An empty selection is stored as 0.
            return s == "" ? "0" : s;
        }

        private void FillList()
        {
            listBox1.Items.Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select ref,descx from pcourses order by ref", App.TransName);
            for (int i = 1; i < rs.Count; i++)
                listBox1.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][1]));
        }
        private void Clear()
        {
            Reference.Text = "";
            Description.Text = "";
            // Each combo has its Text cleared as well as its index, so no earlier selection stays
            // on screen. Setting the course index to -1 leaves SelectedItem null, so the course
            // handler does nothing.
            Ccourse.SelectedIndex = -1; Ccourse.Text = "";
            Sdate.Value = DateTime.Now;
            Edate.Value = DateTime.Now;
            Price.Text = "";
            Cteacher.SelectedIndex = -1; Cteacher.Text = "";
            Cclient.SelectedIndex = -1; Cclient.Text = "";
        }
        public void SaveRec()
        {
            if (Reference.Text == "")
            {
                // The next ref is computed in SQL as max+1. An empty answer, meaning an empty
                // table, starts at 1.
                string mx = DataAccess.ExecVal("select max(ref)+1 from pcourses", App.TransName);
                Reference.Text = mx == "" ? "1" : mx;
            }
            string R = Num(Reference.Text);
            List<string> sql = new List<string>();
            sql.Add("delete from pcourses where ref=" + R);
            // The dates are quoted strings in App.DateFormat. The fields curr, rate and flag are
            // always written as 0, 1 and 0.
            sql.Add("insert into pcourses(ref,descx,course,sdate,edate,price,teacher,client,curr,rate,flag) values(" + R + "," + "'" + Quote(Description.Text) + "'" + "," + Sel(Ccourse) + "," + "'" + Sdate.Value.ToString(App.DateFormat) + "'" + "," + "'" + Edate.Value.ToString(App.DateFormat) + "'" + "," + Num(Price.Text) + "," + Sel(Cteacher) + "," + Sel(Cclient) + "," + "0" + "," + "1" + "," + "0" + ")");
            // The delete and the insert go to Exec together as one list. This replaces any row
            // with the same ref.
            DataAccess.Exec(sql, App.TransName);
            FillList();
        }
        public void GetRec(string rf)
        {
            Clear();
            // Clear runs first, so an unknown ref leaves a blank form with an empty Reference, and
            // the next save creates a new plan.
            List<List<string>> rs = DataAccess.ExecQuary("select descx,course,sdate,edate,price,teacher,client from pcourses where ref=" + Num(rf), App.TransName);
            if (rs.Count > 1)
            {
                // Reference is set before the course is selected, so the course handler sees a ref
                // and does not overwrite the stored description or price.
                Reference.Text = rf;
                Description.Text = rs[1][0];
                DataBase.SetComboSelection(Ccourse, rs[1][1]);
                // If a stored date does not parse, the date keeps the current time set by Clear.
                try { Sdate.Value = DateTime.Parse(rs[1][2]); } catch (Exception) { }
                try { Edate.Value = DateTime.Parse(rs[1][3]); } catch (Exception) { }
                Price.Text = rs[1][4];
                DataBase.SetComboSelection(Cteacher, rs[1][5]);
                DataBase.SetComboSelection(Cclient, rs[1][6]);
            }
        }
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // FillList clears the items, which can leave SelectedItem null, so the check skips
            // that case.
            if (listBox1.SelectedItem != null) GetRec(((Item)listBox1.SelectedItem).Ref);
        }
        private void New_Click(object sender, EventArgs e)
        {
            Reference.Text = "";
            Clear();
        }
        private void Save_Click(object sender, EventArgs e)
        {
            // A description is required before saving. The warning text depends on App.Lang.
            if (Description.Text != "") SaveRec(); else MessageBox.Show(App.Lang == 0 ? "يجب تحديد البيانات" : "Data Should Be Entered");
        }
        private void Delete_Click(object sender, EventArgs e)
        {
            // Nothing is deleted unless a ref is loaded and Wind.Assert() returns true.
            if (Reference.Text != "" && Wind.Assert())
            {
                DataAccess.Exec("delete from pcourses where ref=" + Num(Reference.Text), App.TransName);
                Reference.Text = "";
                Clear();
                FillList();
            }
        }
        private void Ccourse_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A course picked for a new plan brings its name and list price.
            if (Ccourse.SelectedItem != null && Reference.Text == "")
            {
                if (Description.Text == "") Description.Text = ((Item)Ccourse.SelectedItem).Descx;
                // The price is replaced on every course pick while the plan is new. The
                // description is filled only when it is still empty.
                Price.Text = DataAccess.ExecVal("select price from courses where ref=" + Sel(Ccourse), App.DataName);
            }
        }
    }
}
