/*
 * Maintains rental bid records in the bids table of App.TransName, one row per bid keyed by
 * serial, with the form's fields as columns. The list box shows every bid and loads the picked one
 * through GetRec. SaveRec deletes and reinserts the row, and Delete_Click removes it; each then
 * reloads the list. Typing a unit reference looks the unit up in runits of App.DataName and shows
 * its typed, meters and floor values beside it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;
using System.Globalization;

namespace Simple12
{
    /// <summary>
    /// A bid to rent a unit of the mall (bids in App.TransName): the unit, the bidder, the salesman
    /// (enterprise type 13), the monthly rent offered, deposit and yearly raise, and whether it is accepted
    /// or the unit booked.
    /// </summary>
    public class UnitBid : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private Label lReference;
        private TextBox Reference;
        private Label lDescription;
        private TextBox Description;
        private Label lUref;
        private TextBox Uref;
        private Label lUdesc;
        private Label Udesc;
        private Label lCsales;
        private ComboBox Csales;
        private Label lEdate;
        private DateTimePicker Edate;
        private Label lMonthly;
        private TextBox Monthly;
        private Label lDeposit;
        private TextBox Deposit;
        private Label lRaise;
        private TextBox Raise;
        private Label lFlag;
        private CheckBox Flag;
        private Label lBoked;
        private CheckBox Boked;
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

        private void InitializeComponent()
        {
            this.Cap = new Panel();
            this.Head = new Label();
            this.Cls = new LinkLabel();
            this.lReference = new Label();
            this.Reference = new TextBox();
            this.lDescription = new Label();
            this.Description = new TextBox();
            this.lUref = new Label();
            this.Uref = new TextBox();
            this.lUdesc = new Label();
            this.Udesc = new Label();
            this.lCsales = new Label();
            this.Csales = new ComboBox();
            this.lEdate = new Label();
            this.Edate = new DateTimePicker();
            this.lMonthly = new Label();
            this.Monthly = new TextBox();
            this.lDeposit = new Label();
            this.Deposit = new TextBox();
            this.lRaise = new Label();
            this.Raise = new TextBox();
            this.lFlag = new Label();
            this.Flag = new CheckBox();
            this.lBoked = new Label();
            this.Boked = new CheckBox();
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
            this.Head.Text = "unitbid";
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
            this.lReference.Text = "num";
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
            this.lDescription.Text = "bidder";
            // 
            // Description
            // 
            this.Description.Location = new System.Drawing.Point(515, 96);
            this.Description.Name = "Description";
            this.Description.Size = new System.Drawing.Size(220, 21);
            this.Description.TabIndex = 2;
            this.Description.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // lUref
            // 
            this.lUref.BackColor = System.Drawing.Color.Transparent;
            this.lUref.Location = new System.Drawing.Point(30, 129);
            this.lUref.Name = "lUref";
            this.lUref.Size = new System.Drawing.Size(110, 20);
            this.lUref.Text = "unit";
            // 
            // Uref
            // 
            this.Uref.Location = new System.Drawing.Point(145, 126);
            this.Uref.Name = "Uref";
            this.Uref.Size = new System.Drawing.Size(220, 21);
            this.Uref.TabIndex = 3;
            this.Uref.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // lUdesc
            // 
            this.lUdesc.BackColor = System.Drawing.Color.Transparent;
            this.lUdesc.Location = new System.Drawing.Point(400, 129);
            this.lUdesc.Name = "lUdesc";
            this.lUdesc.Size = new System.Drawing.Size(110, 20);
            this.lUdesc.Text = "description";
            // 
            // Udesc
            // 
            this.Udesc.Location = new System.Drawing.Point(515, 126);
            this.Udesc.Name = "Udesc";
            this.Udesc.Size = new System.Drawing.Size(220, 21);
            this.Udesc.TabIndex = 4;
            this.Udesc.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // lCsales
            // 
            this.lCsales.BackColor = System.Drawing.Color.Transparent;
            this.lCsales.Location = new System.Drawing.Point(30, 159);
            this.lCsales.Name = "lCsales";
            this.lCsales.Size = new System.Drawing.Size(110, 20);
            this.lCsales.Text = "salesman";
            // 
            // Csales
            // 
            this.Csales.Location = new System.Drawing.Point(145, 156);
            this.Csales.Name = "Csales";
            this.Csales.Size = new System.Drawing.Size(220, 21);
            this.Csales.TabIndex = 5;
            this.Csales.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Csales.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Csales.FormattingEnabled = true;
            // 
            // lEdate
            // 
            this.lEdate.BackColor = System.Drawing.Color.Transparent;
            this.lEdate.Location = new System.Drawing.Point(400, 159);
            this.lEdate.Name = "lEdate";
            this.lEdate.Size = new System.Drawing.Size(110, 20);
            this.lEdate.Text = "date";
            // 
            // Edate
            // 
            this.Edate.Location = new System.Drawing.Point(515, 156);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(220, 21);
            this.Edate.TabIndex = 6;
            this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lMonthly
            // 
            this.lMonthly.BackColor = System.Drawing.Color.Transparent;
            this.lMonthly.Location = new System.Drawing.Point(30, 189);
            this.lMonthly.Name = "lMonthly";
            this.lMonthly.Size = new System.Drawing.Size(110, 20);
            this.lMonthly.Text = "monthly";
            // 
            // Monthly
            // 
            this.Monthly.Location = new System.Drawing.Point(145, 186);
            this.Monthly.Name = "Monthly";
            this.Monthly.Size = new System.Drawing.Size(220, 21);
            this.Monthly.TabIndex = 7;
            this.Monthly.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // lDeposit
            // 
            this.lDeposit.BackColor = System.Drawing.Color.Transparent;
            this.lDeposit.Location = new System.Drawing.Point(400, 189);
            this.lDeposit.Name = "lDeposit";
            this.lDeposit.Size = new System.Drawing.Size(110, 20);
            this.lDeposit.Text = "deposit";
            // 
            // Deposit
            // 
            this.Deposit.Location = new System.Drawing.Point(515, 186);
            this.Deposit.Name = "Deposit";
            this.Deposit.Size = new System.Drawing.Size(220, 21);
            this.Deposit.TabIndex = 8;
            this.Deposit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // lRaise
            // 
            this.lRaise.BackColor = System.Drawing.Color.Transparent;
            this.lRaise.Location = new System.Drawing.Point(30, 219);
            this.lRaise.Name = "lRaise";
            this.lRaise.Size = new System.Drawing.Size(110, 20);
            this.lRaise.Text = "raise";
            // 
            // Raise
            // 
            this.Raise.Location = new System.Drawing.Point(145, 216);
            this.Raise.Name = "Raise";
            this.Raise.Size = new System.Drawing.Size(220, 21);
            this.Raise.TabIndex = 9;
            this.Raise.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // lFlag
            // 
            this.lFlag.BackColor = System.Drawing.Color.Transparent;
            this.lFlag.Location = new System.Drawing.Point(400, 219);
            this.lFlag.Name = "lFlag";
            this.lFlag.Size = new System.Drawing.Size(110, 20);
            this.lFlag.Text = "accepted";
            // 
            // Flag
            // 
            this.Flag.Location = new System.Drawing.Point(515, 216);
            this.Flag.Name = "Flag";
            this.Flag.Size = new System.Drawing.Size(220, 21);
            this.Flag.TabIndex = 10;
            // 
            // lBoked
            // 
            this.lBoked.BackColor = System.Drawing.Color.Transparent;
            this.lBoked.Location = new System.Drawing.Point(30, 249);
            this.lBoked.Name = "lBoked";
            this.lBoked.Size = new System.Drawing.Size(110, 20);
            this.lBoked.Text = "booked";
            // 
            // Boked
            // 
            this.Boked.Location = new System.Drawing.Point(145, 246);
            this.Boked.Name = "Boked";
            this.Boked.Size = new System.Drawing.Size(220, 21);
            this.Boked.TabIndex = 11;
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
            // UnitBid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.lReference);
            this.Controls.Add(this.Reference);
            this.Controls.Add(this.lDescription);
            this.Controls.Add(this.Description);
            this.Controls.Add(this.lUref);
            this.Controls.Add(this.Uref);
            this.Controls.Add(this.lUdesc);
            this.Controls.Add(this.Udesc);
            this.Controls.Add(this.lCsales);
            this.Controls.Add(this.Csales);
            this.Controls.Add(this.lEdate);
            this.Controls.Add(this.Edate);
            this.Controls.Add(this.lMonthly);
            this.Controls.Add(this.Monthly);
            this.Controls.Add(this.lDeposit);
            this.Controls.Add(this.Deposit);
            this.Controls.Add(this.lRaise);
            this.Controls.Add(this.Raise);
            this.Controls.Add(this.lFlag);
            this.Controls.Add(this.Flag);
            this.Controls.Add(this.lBoked);
            this.Controls.Add(this.Boked);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.New);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.Delete);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "UnitBid";
            this.Text = "UnitBid";
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public UnitBid()
        {
            InitializeComponent();
            App.Rtl(this);
            // The salesman combo is filled from type 13, and the unit lookup is wired here, so
            // every change to Uref.Text refreshes Udesc, including the changes made by GetRec and
            // Clear.
            DataBase.FillType(Csales, "13");
            Uref.TextChanged += new EventHandler(Uref_TextChanged);
            FillList();
        }

        private static string Num(string s)
        {
            double d;
            // Example: "1500.5" stays "1500.5", but "1,500" does not parse with NumberStyles.Float
            // and is saved as 0, as is any empty amount.
            if (s != null && double.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return d.ToString(CultureInfo.InvariantCulture);
            return "0";
        }
        private static string Quote(string s)
        {
            return s == null ? "" : s.Replace("'", "''");
        }
        /// <summary>
        /// An unselected salesman becomes 0 in the sales column, so the numeric slot in the SQL is
        /// never empty.
        /// </summary>
        private static string Sel(ComboBox c)
        {
            string s = DataBase.GetComboSelection(c);
            return s == "" ? "0" : s;
        }

        private void FillList()
        {
            listBox1.Items.Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select serial,descx from bids order by serial", App.TransName);
            for (int i = 1; i < rs.Count; i++)
                listBox1.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][1]));
        }
        private void Clear()
        {
            Reference.Text = "";
            Description.Text = "";
            Uref.Text = "";
            // Clearing both the index and the text leaves the salesman box blank even if text had
            // been typed into it.
            Csales.SelectedIndex = -1; Csales.Text = "";
            Edate.Value = DateTime.Now;
            Monthly.Text = "";
            Deposit.Text = "";
            Raise.Text = "";
            Flag.Checked = false;
            Boked.Checked = false;
        }
        public void SaveRec()
        {
            if (Reference.Text == "")
            {
                // A new bid takes max(serial)+1, or 1 when the query gives an empty string.
                string mx = DataAccess.ExecVal("select max(serial)+1 from bids", App.TransName);
                Reference.Text = mx == "" ? "1" : mx;
            }
            string R = Num(Reference.Text);
            List<string> sql = new List<string>();
            // Saving replaces the whole row: a delete followed by an insert with the same serial.
            sql.Add("delete from bids where serial=" + R);
            // Check boxes are stored as 1 or 0, the salesman's displayed text goes into sdescx
            // alongside its key, and rentser is always written as 0.
            sql.Add("insert into bids(serial,descx,ref,sales,edate,monthly,deposit,raise,flag,boked,sdescx,rentser) values(" + R + "," + "'" + Quote(Description.Text) + "'" + "," + "'" + Quote(Uref.Text) + "'" + "," + Sel(Csales) + "," + "'" + Edate.Value.ToString(App.DateFormat) + "'" + "," + Num(Monthly.Text) + "," + Num(Deposit.Text) + "," + Num(Raise.Text) + "," + (Flag.Checked ? "1" : "0") + "," + (Boked.Checked ? "1" : "0") + "," + "'" + Quote(Csales.Text) + "'" + "," + "0" + ")");
            DataAccess.Exec(sql, App.TransName);
            FillList();
        }
        public void GetRec(string rf)
        {
            Clear();
            // The column order here must match the rs[1][n] indices below, from 0 for descx to 8
            // for boked.
            List<List<string>> rs = DataAccess.ExecQuary("select descx,ref,sales,edate,monthly,deposit,[raise],flag,boked from bids where serial=" + Num(rf), App.TransName);
            if (rs.Count > 1)
            {
                Reference.Text = rf;
                Description.Text = rs[1][0];
                Uref.Text = rs[1][1];
                DataBase.SetComboSelection(Csales, rs[1][2]);
                try { Edate.Value = DateTime.Parse(rs[1][3]); } catch (Exception) { }
                Monthly.Text = rs[1][4];
                Deposit.Text = rs[1][5];
                Raise.Text = rs[1][6];
                // Only the exact text "1" counts as checked.
                Flag.Checked = rs[1][7] == "1";
                Boked.Checked = rs[1][8] == "1";
            }
        }
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox1.SelectedItem != null) GetRec(((Item)listBox1.SelectedItem).Ref);
        }
        private void New_Click(object sender, EventArgs e)
        {
            Reference.Text = "";
            Clear();
        }
        private void Save_Click(object sender, EventArgs e)
        {
            // A bidder is required before anything is saved.
            if (Description.Text != "") SaveRec(); else MessageBox.Show(App.Lang == 0 ? "يجب تحديد البيانات" : "Data Should Be Entered");
        }
        private void Delete_Click(object sender, EventArgs e)
        {
            if (Reference.Text != "" && Wind.Assert())
            {
                // Deletes the bid row, then empties the form and reloads the list.
                DataAccess.Exec("delete from bids where serial=" + Num(Reference.Text), App.TransName);
                Reference.Text = "";
                Clear();
                FillList();
            }
        }

        private void Uref_TextChanged(object sender, EventArgs e)
        {
            // Udesc is cleared first, so an empty or unknown unit reference shows nothing; the
            // lookup runs on every change of the text, which means one query per keystroke.
            Udesc.Text = "";
            if (Uref.Text != "")
            {
                List<List<string>> rs = DataAccess.ExecQuary("select typed,meters,floor from runits where ref='" + Quote(Uref.Text) + "'", App.DataName);
                // Example: the values Shop, 40 and 2 display as "Shop 40 2".
                if (rs.Count > 1) Udesc.Text = rs[1][0] + " " + rs[1][1] + " " + rs[1][2];
            }
        }
    }
}
