/*
 * Edits one macment row in the App.TransName data, while machine names and maintenance kinds are
 * read from App.DataName. The constructor fills Cmtype from machined and loads the currency list,
 * defaulting Rate to 1. A caller then either sets up a new entry with SetMac and SetMonth, or
 * loads an existing one with GetRec, which also calls SetMac and fixes Ref. An empty Ref means a
 * new row: Save assigns max(ref)+1, writes the row as a delete then an insert, and closes the
 * form, as Delete does after removing the row.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// One planned maintenance of a machine (macment: ref, edate, mac, mtype, status, payee,
    /// amount, curr, rate, fdate, tdate, fhour, thour), opened from the maintenance plan either
    /// for a machine and month (SetMac, SetMonth) or for an existing entry (GetRec).
    /// The kinds of maintenance come from machined.
    /// </summary>
    public class mcment : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private Label Mac;
        private Label label1;
        private ComboBox Cmtype;
        private Label label2;
        private DateTimePicker Fdate;
        private TextBox Fhour;
        private Label label3;
        private DateTimePicker Tdate;
        private TextBox Thour;
        private Label label4;
        private TextBox Amount;
        private ComboBox Curr;
        private TextBox Rate;
        private CheckBox Status;
        private Button Save;
        private Button Delete;
        /// <summary>
        /// Empty until GetRec finds a row or Save assigns one; Save and Delete both key on it.
        /// </summary>
        private string Ref = "";
        /// <summary>
        /// Machine serial written on Save; it stays "0" unless SetMac is called.
        /// </summary>
        private string MacSerial = "0";

        public mcment()
        {
            InitializeComponent();
            App.Rtl(this);
            List<List<string>> rs = DataAccess.ExecQuary("select ser,descx from machined", App.DataName);
            for (int i = 1; i < rs.Count; i++)
                Cmtype.Items.Add(new Item(rs[i][0], rs[i][0], rs[i][1]));
            DataBase.FillCurr(Curr);
            // Preselects the first currency; with an empty list Save writes the currency as 0.
            if (Curr.Items.Count > 0) Curr.SelectedIndex = 0;
            Rate.Text = "1";
        }

        /// <summary>
        /// Normalizes text to invariant numeric form, trying invariant first and then the current
        /// culture: "1.5" stays "1.5", "1,5" under a decimal-comma culture becomes "1.5", and
        /// anything unparsable gives "0".
        /// </summary>
        static string Num(string s)
        {
            double d;
            if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return d.ToString(CultureInfo.InvariantCulture);
            if (double.TryParse(s, out d)) return d.ToString(CultureInfo.InvariantCulture);
            return "0";
        }

        public void SetMac(string serial)
        {
            // The serial goes through Num so both this query and the later insert get numeric
            // text.
            MacSerial = Num(serial);
            Mac.Text = DataAccess.ExecVal("select descx from enterprise where serial=" + MacSerial, App.DataName);
        }

        /// <summary>
        /// Starts the entry on the first day of the month in the year of the plan.
        /// </summary>
        public void SetMonth(string month)
        {
            int m, y;
            // Unparsable month text leaves both dates unchanged; a parsed value outside 1 to 12
            // makes the DateTime constructor below throw.
            if (!int.TryParse(month, out m)) return;
            // The year is App.TransName when that parses as an integer, otherwise the current
            // year.
            if (!int.TryParse(App.TransName, out y)) y = DateTime.Now.Year;
            Fdate.Value = new DateTime(y, m, 1);
            // Both ends start on the same day until the user moves Tdate.
            Tdate.Value = Fdate.Value;
        }

        public void GetRec(string rf)
        {
            List<List<string>> rs = DataAccess.ExecQuary("select mac,mtype,status,amount,curr,rate,fdate,tdate,fhour,thour from macment where ref=" + Num(rf), App.TransName);
            // With no row, Ref and the fields stay unchanged.
            if (rs.Count < 2) return;
            Ref = Num(rf);
            // Reloads the machine's description as well as its serial.
            SetMac(rs[1][0]);
            for (int i = 0; i < Cmtype.Items.Count; i++)
                if (((Item)Cmtype.Items[i]).Serial == rs[1][1]) Cmtype.SelectedIndex = i;
            // Only "1" counts as done, matching what Save writes.
            Status.Checked = rs[1][2] == "1";
            Amount.Text = rs[1][3];
            DataBase.SetComboSelection(Curr, rs[1][4]);
            Rate.Text = rs[1][5];
            DateTime d;
            if (DateTime.TryParse(rs[1][6], out d)) Fdate.Value = d;
            if (DateTime.TryParse(rs[1][7], out d)) Tdate.Value = d;
            Fhour.Text = rs[1][8];
            Thour.Text = rs[1][9];
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (Cmtype.SelectedItem == null)
            {
                MessageBox.Show("Complete Data");
                return;
            }
            if (Ref == "")
            {
                string max = DataAccess.ExecVal("select max(ref) from macment", App.TransName);
                int m;
                // A max of 12 gives 13; an empty or non-integer result gives 1.
                Ref = int.TryParse(max, out m) ? (m + 1).ToString() : "1";
            }
            string curr = Curr.SelectedItem != null ? DataBase.GetComboSelection(Curr) : "0";
            List<string> sqls = new List<string>();
            // Delete then insert in one Exec call, so the same Save serves both new and existing
            // refs.
            sqls.Add("delete from macment where ref=" + Ref);
            // edate is always the save time and payee is written as 0; Rate falls back to 1 when
            // empty, dates are quoted in App.DateFormat, and the hour texts have their quotes
            // doubled.
            sqls.Add("insert into macment(ref,edate,mac,mtype,status,payee,amount,curr,rate,fdate,tdate,fhour,thour) values(" + Ref + ",'"
                + DateTime.Now.ToString(App.DateFormat) + "'," + MacSerial + "," + ((Item)Cmtype.SelectedItem).Serial + "," + (Status.Checked ? "1" : "0")
                + ",0," + Num(Amount.Text) + "," + Num(curr) + "," + (Rate.Text == "" ? "1" : Num(Rate.Text)) + ",'" + Fdate.Value.ToString(App.DateFormat) + "','"
                + Tdate.Value.ToString(App.DateFormat) + "','" + Fhour.Text.Replace("'", "''") + "','" + Thour.Text.Replace("'", "''") + "')");
            DataAccess.Exec(sqls, App.TransName);
            Close();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Only a row that has a Ref can be deleted, and only when Wind.Assert returns true.
            if (Ref != "" && Wind.Assert())
            {
                DataAccess.Exec("delete from macment where ref=" + Ref, App.TransName);
                Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a borderless, centred form; Save and Delete are the only controls given event
        /// handlers here.
        /// </summary>
        private void InitializeComponent()
        {
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Mac = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Cmtype = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Fdate = new System.Windows.Forms.DateTimePicker();
            this.Fhour = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Tdate = new System.Windows.Forms.DateTimePicker();
            this.Thour = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Amount = new System.Windows.Forms.TextBox();
            this.Curr = new System.Windows.Forms.ComboBox();
            this.Rate = new System.Windows.Forms.TextBox();
            this.Status = new System.Windows.Forms.CheckBox();
            this.Save = new System.Windows.Forms.Button();
            this.Delete = new System.Windows.Forms.Button();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.DarkGray;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(12, 12);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(420, 52);
            this.Cap.TabIndex = 0;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(5, 6);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(300, 38);
            this.Head.TabIndex = 0;
            this.Head.Text = "mentainance";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(438, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(30, 26);
            this.Cls.TabIndex = 1;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Mac
            // 
            this.Mac.BackColor = System.Drawing.Color.White;
            this.Mac.ForeColor = System.Drawing.Color.Navy;
            this.Mac.Location = new System.Drawing.Point(12, 76);
            this.Mac.Name = "Mac";
            this.Mac.Size = new System.Drawing.Size(420, 20);
            this.Mac.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 106);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 20);
            this.label1.TabIndex = 3;
            this.label1.Text = "type";
            // 
            // Cmtype
            // 
            this.Cmtype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cmtype.FormattingEnabled = true;
            this.Cmtype.Location = new System.Drawing.Point(98, 106);
            this.Cmtype.Name = "Cmtype";
            this.Cmtype.Size = new System.Drawing.Size(250, 21);
            this.Cmtype.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 136);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 20);
            this.label2.TabIndex = 5;
            this.label2.Text = "from";
            // 
            // Fdate
            // 
            this.Fdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Fdate.Location = new System.Drawing.Point(98, 136);
            this.Fdate.Name = "Fdate";
            this.Fdate.Size = new System.Drawing.Size(110, 20);
            this.Fdate.TabIndex = 6;
            // 
            // Fhour
            // 
            this.Fhour.Location = new System.Drawing.Point(214, 136);
            this.Fhour.Name = "Fhour";
            this.Fhour.Size = new System.Drawing.Size(70, 20);
            this.Fhour.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 166);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 20);
            this.label3.TabIndex = 8;
            this.label3.Text = "to";
            // 
            // Tdate
            // 
            this.Tdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Tdate.Location = new System.Drawing.Point(98, 166);
            this.Tdate.Name = "Tdate";
            this.Tdate.Size = new System.Drawing.Size(110, 20);
            this.Tdate.TabIndex = 9;
            // 
            // Thour
            // 
            this.Thour.Location = new System.Drawing.Point(214, 166);
            this.Thour.Name = "Thour";
            this.Thour.Size = new System.Drawing.Size(70, 20);
            this.Thour.TabIndex = 10;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 196);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 20);
            this.label4.TabIndex = 11;
            this.label4.Text = "value";
            // 
            // Amount
            // 
            this.Amount.Location = new System.Drawing.Point(98, 196);
            this.Amount.Name = "Amount";
            this.Amount.Size = new System.Drawing.Size(90, 20);
            this.Amount.TabIndex = 12;
            // 
            // Curr
            // 
            this.Curr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Curr.FormattingEnabled = true;
            this.Curr.Location = new System.Drawing.Point(194, 196);
            this.Curr.Name = "Curr";
            this.Curr.Size = new System.Drawing.Size(100, 21);
            this.Curr.TabIndex = 13;
            // 
            // Rate
            // 
            this.Rate.Location = new System.Drawing.Point(300, 196);
            this.Rate.Name = "Rate";
            this.Rate.Size = new System.Drawing.Size(48, 20);
            this.Rate.TabIndex = 14;
            // 
            // Status
            // 
            this.Status.Location = new System.Drawing.Point(98, 226);
            this.Status.Name = "Status";
            this.Status.Size = new System.Drawing.Size(150, 22);
            this.Status.TabIndex = 15;
            this.Status.Text = "done";
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.DimGray;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(349, 258);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 16;
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Delete
            // 
            this.Delete.BackColor = System.Drawing.Color.DimGray;
            this.Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Delete.ForeColor = System.Drawing.Color.White;
            this.Delete.Location = new System.Drawing.Point(260, 258);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(83, 46);
            this.Delete.TabIndex = 17;
            this.Delete.Text = "delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // mcment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(474, 318);
            this.Controls.Add(this.Delete);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.Status);
            this.Controls.Add(this.Rate);
            this.Controls.Add(this.Curr);
            this.Controls.Add(this.Amount);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Thour);
            this.Controls.Add(this.Tdate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Fhour);
            this.Controls.Add(this.Fdate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Cmtype);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Mac);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "mcment";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "mcment";
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
