/*
 * Lets the user pick kinds of document and a date range, then reposts each matching document to
 * the journal and shows how many were handled. Repost reads one kind's documents from the
 * transaction data and hands each one to Business.Drecord with its currency and rate, and the go
 * button loops over the checked kinds. A kind's number is its position in Tables plus one, so the
 * list order, the table order and the numbering used by Business.Drecord must all match.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// Rebuilds the journal entries (daily) of the chosen kinds of document in a date range, by
    /// posting each document again through Business.Drecord, which first removes its old entry.
    /// The kinds are those Drecord numbers 1 to 6: purchases, purchase returns, sales, sales
    /// returns, payments and receipts.
    /// </summary>
    public class Drecord : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private CheckedListBox Kinds;
        private Label label1;
        private DateTimePicker Sdate;
        private Label label2;
        private DateTimePicker Edate;
        private Label Count;
        private Button Go;
        /// <summary>
        /// Source table for each kind, in kind order 1 to 6. Repost indexes it with kind - 1, so a
        /// kind outside 1 to 6 throws.
        /// </summary>
        static readonly string[] Tables = { "pinv", "rpinv", "sinv", "rsinv", "cashout", "cashin" };

        public Drecord()
        {
            InitializeComponent();
            App.Rtl(this);
            for (int i = 0; i < Tables.Length; i++)
                Kinds.Items.Add(Dictionary.GetProgLabel(Tables[i]), true);
            int year;
            // When the transaction data name reads as a year number, the range starts on the first
            // of January of that year.
            if (int.TryParse(App.TransName, out year))
                Sdate.Value = new DateTime(year, 1, 1);
        }

        /// <summary>
        /// Posts every document of the kind (1 to 6) dated within the range and returns how many
        /// were posted.
        /// </summary>
        public static int Repost(int kind, DateTime from, DateTime to)
        {
            string table = Tables[kind - 1];
            List<List<string>> rs = DataAccess.ExecQuary("select id,ref,curr,rate from " + table + " where date>=" + App.PrepDate(from)
                + " and date<=" + App.PrepDate(to) + " order by date", App.TransName);
            for (int i = 1; i < rs.Count; i++)
            {
                // A blank currency falls back to 0 and a blank rate to 1 before posting.
                string curr = rs[i][2] == "" ? "0" : rs[i][2];
                string rate = rs[i][3] == "" ? "1" : rs[i][3];
                Business.Drecord(kind, rs[i][1], rs[i][0], curr, rate);
            }
            // Row 0 is not a document, so three rows mean two documents posted, and an empty
            // result gives 0.
            return rs.Count > 1 ? rs.Count - 1 : 0;
        }

        private void Go_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            int n = 0;
            for (int i = 0; i < Kinds.Items.Count; i++)
                if (Kinds.GetItemChecked(i))
                    n += Repost(i + 1, Sdate.Value, Edate.Value);
            Count.Text = n.ToString();
            Cursor = Cursors.Default;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Kinds = new System.Windows.Forms.CheckedListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Sdate = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.Edate = new System.Windows.Forms.DateTimePicker();
            this.Count = new System.Windows.Forms.Label();
            this.Go = new System.Windows.Forms.Button();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.DarkGray;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(12, 12);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(380, 52);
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
            this.Head.Text = "daily";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(398, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(30, 26);
            this.Cls.TabIndex = 1;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Kinds
            // 
            this.Kinds.CheckOnClick = true;
            this.Kinds.FormattingEnabled = true;
            this.Kinds.Location = new System.Drawing.Point(12, 72);
            this.Kinds.Name = "Kinds";
            this.Kinds.Size = new System.Drawing.Size(380, 109);
            this.Kinds.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label1.Location = new System.Drawing.Point(12, 192);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 20);
            this.label1.TabIndex = 3;
            this.label1.Text = "from";
            // 
            // Sdate
            // 
            this.Sdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Sdate.Location = new System.Drawing.Point(78, 192);
            this.Sdate.Name = "Sdate";
            this.Sdate.Size = new System.Drawing.Size(110, 20);
            this.Sdate.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label2.Location = new System.Drawing.Point(200, 192);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 20);
            this.label2.TabIndex = 5;
            this.label2.Text = "to";
            // 
            // Edate
            // 
            this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Edate.Location = new System.Drawing.Point(266, 192);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(110, 20);
            this.Edate.TabIndex = 6;
            // 
            // Count
            // 
            this.Count.BackColor = System.Drawing.Color.White;
            this.Count.Location = new System.Drawing.Point(12, 236);
            this.Count.Name = "Count";
            this.Count.Size = new System.Drawing.Size(100, 20);
            this.Count.TabIndex = 7;
            // 
            // Go
            // 
            this.Go.BackColor = System.Drawing.Color.DimGray;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Go.ForeColor = System.Drawing.Color.White;
            this.Go.Location = new System.Drawing.Point(309, 226);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(83, 46);
            this.Go.TabIndex = 8;
            this.Go.Text = "go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new System.EventHandler(this.Go_Click);
            // 
            // Drecord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(434, 286);
            this.Controls.Add(this.Go);
            this.Controls.Add(this.Count);
            this.Controls.Add(this.Edate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Sdate);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Kinds);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Drecord";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Drecord";
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
