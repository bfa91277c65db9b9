/*
 * Copies one quarter's transactions from the "tax" database into the transactions table of
 * App.DataName. The Period combo is filled from the periods table. Choosing an entry counts the
 * matching tax rows into Recs, and RepGo runs GetAll and then closes the form. GetAll and
 * Period_SelectedIndexChanged both turn Year.Text and the combo position into an inclusive date
 * range. While copying, each maname text becomes a taxs ref, added when missing, and each currency
 * name becomes a curr code, with 0 when it is not found.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// Copies one quarter of transactions from the legacy "tax" database into App.DataName and
    /// shows how many records that quarter holds.
    /// </summary>
    public class OldTrans : System.Windows.Forms.Form
    {
        /// <summary>
        /// Positions 0 to 3 pick the quarter; the ref and name of each period entry play no part in
        /// the range.
        /// </summary>
        private System.Windows.Forms.ComboBox Period;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox Year;
        private System.Windows.Forms.Button RepGo;
        private System.Windows.Forms.Panel Cap;
        public System.Windows.Forms.Label Head;
        private System.Windows.Forms.LinkLabel Cls;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public OldTrans()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            QuaneNix.App.Rtl(this);
            // No entry is selected here, so Recs stays empty until the user picks a period.
            List<List<string>> officeList = DataAccess.ExecQuary("select ref,descx from periods", App.DataName);
            // Index 0 of every ExecQuary result is skipped; the data rows start at 1.
            for (int i = 1; i < officeList.Count; i++)
            {
                Item item = new Item(officeList[i][0], officeList[i][0], officeList[i][1]);
                Period.Items.Add(item);

            }
            // The year defaults to the current year. It is read as text again on every period
            // change and on save.
            Year.Text = DateTime.Now.Year.ToString();
        }

        private void GetAll()
        {
            // With a non-empty list and no selection the first quarter is picked; setting the
            // index also raises Period_SelectedIndexChanged, which refreshes Recs.
            if (Period.Items.Count > 0)
            {
                if (Period.SelectedIndex == -1)
                    Period.SelectedIndex = 0;
            }
            // These values survive only when the index is outside 0 to 3, such as a fifth period
            // or an empty list. For year 2024, ParseExact then receives "12024" and throws
            // FormatException.
            string d1 = "1" + Year.Text;
            string d2 = "3" + Year.Text;
            // The quarter comes from the combo position, not from the period ref. For example,
            // index 1 gives 01/04/<year> to 30/06/<year>, and both ends are inclusive.
            switch (Period.SelectedIndex)
            {
                case 0:
                    d1 = "01/01/" + Year.Text;
                    d2 = "31/03/" + Year.Text;
                    break;
                case 1:
                    d1 = "01/04/" + Year.Text;
                    d2 = "30/06/" + Year.Text;
                    break;
                case 2:
                    d1 = "01/07/" + Year.Text;
                    d2 = "30/09/" + Year.Text;
                    break;
                case 3:
                    d1 = "01/10/" + Year.Text;
                    d2 = "31/12/" + Year.Text;
                    break;


            }
            // These strings are read with an explicit day-first pattern, independent of the
            // current culture.
            d1 = App.PrepDate(DateTime.ParseExact(d1, "dd/MM/yyyy", CultureInfo.InvariantCulture));
            // A Year text that is not a plain four-digit year makes ParseExact throw before
            // anything is read.
            d2 = App.PrepDate(DateTime.ParseExact(d2, "dd/MM/yyyy", CultureInfo.InvariantCulture));
            App.RaiseError = 1;
            List<List<string>> readyT = DataAccess.ExecQuary("select [ref],[date],[payee],[maname],[amount],[disc],[disctype],[taxp],[taxv],[taxable],[cur],[net],[tt],[invoice],[xxx],[company] from transactions where [date]>=" + d1 + " and [date]<=" + d2, "tax");
            // Column positions follow the select list: 3 maname, 5 disc, 10 cur, 12 tt, 13
            // invoice, 14 xxx, 15 company. Empty values become "0" so that Num and the SQL text
            // accept them.
            for (int p = 1; p < readyT.Count; p++)
            {
                if (readyT[p][5] == "") readyT[p][5] = "0";
                if (readyT[p][12] == "") readyT[p][12] = "0";
                if (readyT[p][13] == "") readyT[p][13] = "0";
                if (readyT[p][14] == "") readyT[p][14] = "0";
                if (readyT[p][15] == "") readyT[p][15] = "0";
                string res = DataAccess.ExecVal("select ref from taxs where descx='" + readyT[p][3].Replace("'", "''") + "'", App.DataName);
                // When a maname is not found, it is stored under max(ref)+1. Later rows with the
                // same name then reuse that ref.
                if (res == "")
                {
                    res = DataAccess.ExecVal("select max(ref) from taxs", App.DataName);
                    // With an empty taxs table the max reads as "" and the first ref becomes 1.
                    res = (int.Parse(res == "" ? "0" : res) + 1).ToString();
                    DataAccess.Exec("insert into taxs(ref,descx) values("+res + ",'" + readyT[p][3].Replace("'", "''")+ "')", App.DataName);
                }
                string ccur = DataAccess.ExecVal("select code from curr where descx='" + readyT[p][10].Replace("'", "''") + "'", App.DataName);
                // A currency name missing from curr is stored as code 0.
                if (ccur == "") ccur = "0";
                // Columns are renamed on the way: date to edate, payee to client, the taxs ref to
                // stat, amount to total, taxable to amount, and tt to ttype.
                string quary1 = "insert into transactions(ref,edate,client,stat,total,disc,disct,taxp,taxv,amount,curr,net,ttype,invoice,xxx,company) values(";
                // The date text is read with DateTime.Parse under the current culture and
                // rewritten in App.DateFormat. disctype and invoice go in as quoted text, res and
                // ccur go in as looked up, and every other value passes through Num unquoted.
                quary1 = quary1 + Num(readyT[p][0]) + ",'" + DateTime.Parse(readyT[p][1]).ToString(App.DateFormat) +"'," + Num(readyT[p][2]) + "," + res + ",";
                quary1 = quary1 + Num(readyT[p][4]) + "," + Num(readyT[p][5]) + ",'" + readyT[p][6].Replace("'", "''") + "'," + Num(readyT[p][7]) +
                    "," + Num(readyT[p][8]) + "," + Num(readyT[p][9]) + "," + ccur + "," + Num(readyT[p][11]) + "," +
                    Num(readyT[p][12]) + ",'" + readyT[p][13].Replace("'", "''") + "'," + Num(readyT[p][14]) + "," + Num(readyT[p][15]) + ")";
                // Each row goes in with its own statement, in the order the tax query returned the
                // rows.
                DataAccess.Exec(quary1, App.DataName);
            }
        }

        /// <summary>
        /// Returns the text unchanged so it goes into the SQL as it came, and only checks that it
        /// is an invariant-culture number. A throw stops the copy part-way, and rows already
        /// inserted stay.
        /// </summary>
        private static string Num(string value)
        {
            decimal parsed;
            // A comma decimal such as "1,5" throws, since only a point is accepted as the
            // separator.
            if (!decimal.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out parsed))
                throw new FormatException("Not a number: " + value);
            return value;
        }
        /// <summary>
        /// Builds the same range as GetAll; change both together so the count shown matches what
        /// gets copied.
        /// </summary>
        private void Period_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (Period.Items.Count > 0)
            {
                if (Period.SelectedIndex == -1) Period.SelectedIndex = 0;
            }
            string d1 = "1" + Year.Text;
            string d2 = "3" + Year.Text;
            switch (Period.SelectedIndex)
            {
                case 0:
                    d1 = "01/01/" + Year.Text;
                    d2 = "31/03/" + Year.Text;
                    break;
                case 1:
                    d1 = "01/04/" + Year.Text;
                    d2 = "30/06/" + Year.Text;
                    break;
                case 2:
                    d1 = "01/07/" + Year.Text;
                    d2 = "30/09/" + Year.Text;
                    break;
                case 3:
                    d1 = "01/10/" + Year.Text;
                    d2 = "31/12/" + Year.Text;
                    break;


            }
            d1 = App.PrepDate(DateTime.ParseExact(d1, "dd/MM/yyyy", CultureInfo.InvariantCulture));
            d2 = App.PrepDate(DateTime.ParseExact(d2, "dd/MM/yyyy", CultureInfo.InvariantCulture));
            // Recs shows the ExecVal string as it comes. It is refreshed only here, so changing
            // Year alone leaves the old count showing.
            Recs.Text = DataAccess.ExecVal("select count(*) from transactions where [date]>=" + d1 + " and [date]<=" + d2, "tax");
        }

        private void RepGo_Click(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // If GetAll throws, Close is skipped and the form stays open with the wait cursor.
            GetAll();
            this.Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.Period = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Year = new System.Windows.Forms.TextBox();
            this.RepGo = new System.Windows.Forms.Button();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.Recs = new System.Windows.Forms.Label();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // Period
            // 
            this.Period.FormattingEnabled = true;
            this.Period.Location = new System.Drawing.Point(154, 139);
            this.Period.Name = "Period";
            this.Period.Size = new System.Drawing.Size(100, 21);
            this.Period.TabIndex = 653;
            this.Period.SelectedIndexChanged += new System.EventHandler(this.Period_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label3.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label3.Location = new System.Drawing.Point(30, 104);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(117, 21);
            this.label3.TabIndex = 650;
            this.label3.Tag = "";
            this.label3.Text = "year";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label1.Location = new System.Drawing.Point(31, 140);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(117, 18);
            this.label1.TabIndex = 652;
            this.label1.Tag = "";
            this.label1.Text = "period";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Year
            // 
            this.Year.Location = new System.Drawing.Point(153, 104);
            this.Year.Name = "Year";
            this.Year.Size = new System.Drawing.Size(101, 20);
            this.Year.TabIndex = 651;
            // 
            // RepGo
            // 
            this.RepGo.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (3)))), ((int) (((byte) (94)))), ((int) (((byte) (162)))));
            this.RepGo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.RepGo.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.RepGo.FlatAppearance.BorderSize = 0;
            this.RepGo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.RepGo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RepGo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.RepGo.ForeColor = System.Drawing.Color.White;
            this.RepGo.Location = new System.Drawing.Point(275, 187);
            this.RepGo.Name = "RepGo";
            this.RepGo.Size = new System.Drawing.Size(83, 36);
            this.RepGo.TabIndex = 654;
            this.RepGo.Tag = "";
            this.RepGo.Text = "Save";
            this.RepGo.UseVisualStyleBackColor = false;
            this.RepGo.Click += new System.EventHandler(this.RepGo_Click);
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (113)))), ((int) (((byte) (197)))));
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(26, 19);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(332, 52);
            this.Cap.TabIndex = 655;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.Head.ForeColor = System.Drawing.Color.Honeydew;
            this.Head.Location = new System.Drawing.Point(11, 3);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(317, 36);
            this.Head.TabIndex = 623;
            this.Head.Tag = "";
            this.Head.Text = "load";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.ForeColor = System.Drawing.Color.Maroon;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(364, 5);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(38, 27);
            this.Cls.TabIndex = 656;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label2.Location = new System.Drawing.Point(28, 174);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(117, 18);
            this.label2.TabIndex = 657;
            this.label2.Tag = "";
            this.label2.Text = "records";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Recs
            // 
            this.Recs.BackColor = System.Drawing.Color.Transparent;
            this.Recs.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.Recs.ForeColor = System.Drawing.Color.MidnightBlue;
            this.Recs.Location = new System.Drawing.Point(151, 175);
            this.Recs.Name = "Recs";
            this.Recs.Size = new System.Drawing.Size(103, 18);
            this.Recs.TabIndex = 658;
            this.Recs.Tag = "";
            this.Recs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // OldTrans
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(407, 265);
            this.Controls.Add(this.Recs);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.RepGo);
            this.Controls.Add(this.Period);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Year);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "OldTrans";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "OldTrans";
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        /// <summary>
        /// Written only by Period_SelectedIndexChanged.
        /// </summary>
        public System.Windows.Forms.Label Recs;
        public System.Windows.Forms.Label label2;
    }
}
