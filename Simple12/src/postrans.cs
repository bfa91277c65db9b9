/*
 * Shows one unit's sales for the date chosen in Edate, with the unit given by the constructor's
 * id. GetRec lists that id's sinv rows for the date, ordered by ref. It then asks GetTotals for
 * per-type sums plus the rsinv returns and writes them to the labels, with Net as credit plus cash
 * plus card minus returns. Go runs GetRec again after the date is changed. GetTotals is static and
 * public, so other code can get the same four numbers without opening the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// The day's takings of a point of sale (its unit Id): every sales invoice of the day with
    /// its time, kind and amount, and the totals by kind (credit, cash, card) less the day's
    /// sales returns.
    /// </summary>
    public class postrans : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private DateTimePicker Edate;
        private Button Go;
        private DataGridView Grid1;
        private Label label1;
        private Label Credit;
        private Label label2;
        private Label Cash;
        private Label label3;
        private Label Visa;
        private Label label4;
        private Label Returns;
        private Label label5;
        private Label Net;
        /// <summary>
        /// Set once in the constructor and joined directly into every query text.
        /// </summary>
        private string Id;

        public postrans(string id)
        {
            InitializeComponent();
            App.Rtl(this);
            Id = id;
            int c = Grid1.Columns.Add("", Dictionary.GetProgLabell("ref"));
            Grid1.Columns[c].Width = 70;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("time"));
            Grid1.Columns[c].Width = 80;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("type"));
            Grid1.Columns[c].Width = 80;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("value"));
            Grid1.Columns[c].Width = 90;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("shift"));
            Grid1.Columns[c].Width = 60;
            // GetRec must run after the five columns exist, because it writes to cells 0 to 4 of
            // each row.
            GetRec();
        }

        /// <summary>
        /// Codes "0", "1" and "2" get a label in Arabic when App.Lang is 0 and in English
        /// otherwise. Any other code is shown exactly as stored.
        /// </summary>
        static string Kind(string type)
        {
            switch (type)
            {
                case "0": return App.Lang == 0 ? "آجل" : "Credit";
                case "1": return App.Lang == 0 ? "نقدي" : "Cash";
                case "2": return App.Lang == 0 ? "فيزا" : "Visa";
            }
            return type;
        }

        /// <summary>
        /// Parses with the current culture. Empty or unparsable text counts as 0, so a missing sum
        /// adds nothing.
        /// </summary>
        static double Val(string s)
        {
            double d;
            if (double.TryParse(s, out d)) return d;
            return 0;
        }

        /// <summary>
        /// Totals of the unit's sales on the date by kind: [0] credit, [1] cash, [2] card,
        /// [3] returns.
        /// </summary>
        public static double[] GetTotals(string id, DateTime date)
        {
            double[] t = new double[4];
            // Grouping by type gives at most one summed row per stored type for this id and date.
            List<List<string>> rs = DataAccess.ExecQuary("select type,sum(amount) from sinv where id=" + id + " and date=" + App.PrepDate(date) + " group by type", App.TransName);
            for (int i = 1; i < rs.Count; i++)
            {
                int k;
                // Only integer types 0 to 2 are kept, and any other type is ignored. For example,
                // the row ("1", "250") sets t[1] to 250, while a type "5" row leaves all slots
                // unchanged.
                if (int.TryParse(rs[i][0], out k) && k >= 0 && k <= 2) t[k] = Val(rs[i][1]);
            }
            // Returns are taken from rsinv for the same id and date as a single summed value, so
            // they are not split by type.
            t[3] = Val(DataAccess.ExecVal("select sum(amount) from rsinv where id=" + id + " and date=" + App.PrepDate(date), App.TransName));
            return t;
        }

        void GetRec()
        {
            Grid1.Rows.Clear();
            List<List<string>> rs = DataAccess.ExecQuary("select ref,[time],type,amount,shift from sinv where id=" + Id + " and date=" + App.PrepDate(Edate.Value) + " order by ref", App.TransName);
            for (int i = 1; i < rs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Cells[0].Value = rs[i][0];
                Grid1.Rows[r].Cells[1].Value = rs[i][1];
                Grid1.Rows[r].Cells[2].Value = Kind(rs[i][2]);
                Grid1.Rows[r].Cells[3].Value = rs[i][3];
                Grid1.Rows[r].Cells[4].Value = rs[i][4];
            }
            double[] t = GetTotals(Id, Edate.Value);
            Credit.Text = t[0].ToString(App.Format);
            Cash.Text = t[1].ToString(App.Format);
            Visa.Text = t[2].ToString(App.Format);
            Returns.Text = t[3].ToString(App.Format);
            // For example, credit 100, cash 250, card 50 and returns 30 give a net of 100 + 250 +
            // 50 − 30 = 370.
            Net.Text = (t[0] + t[1] + t[2] - t[3]).ToString(App.Format);
        }

        private void Go_Click(object sender, EventArgs e)
        {
            GetRec();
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
            this.Edate = new System.Windows.Forms.DateTimePicker();
            this.Go = new System.Windows.Forms.Button();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.Credit = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Cash = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Visa = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Returns = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.Net = new System.Windows.Forms.Label();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.DarkGray;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(12, 12);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(560, 52);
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
            this.Head.Text = "treasury";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(578, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(30, 26);
            this.Cls.TabIndex = 1;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edate
            // 
            this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Edate.Location = new System.Drawing.Point(12, 80);
            this.Edate.Name = "Edate";
            this.Edate.Size = new System.Drawing.Size(110, 20);
            this.Edate.TabIndex = 2;
            // 
            // Go
            // 
            this.Go.BackColor = System.Drawing.Color.DimGray;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Go.ForeColor = System.Drawing.Color.White;
            this.Go.Location = new System.Drawing.Point(130, 72);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(83, 36);
            this.Go.TabIndex = 3;
            this.Go.Text = "go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new System.EventHandler(this.Go_Click);
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToAddRows = false;
            this.Grid1.BackgroundColor = System.Drawing.Color.White;
            this.Grid1.Location = new System.Drawing.Point(12, 116);
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            this.Grid1.Size = new System.Drawing.Size(560, 280);
            this.Grid1.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 406);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 20);
            this.label1.TabIndex = 5;
            this.label1.Text = "credit";
            // 
            // Credit
            // 
            this.Credit.BackColor = System.Drawing.Color.White;
            this.Credit.Location = new System.Drawing.Point(78, 406);
            this.Credit.Name = "Credit";
            this.Credit.Size = new System.Drawing.Size(90, 20);
            this.Credit.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(190, 406);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 20);
            this.label2.TabIndex = 7;
            this.label2.Text = "cash";
            // 
            // Cash
            // 
            this.Cash.BackColor = System.Drawing.Color.White;
            this.Cash.Location = new System.Drawing.Point(256, 406);
            this.Cash.Name = "Cash";
            this.Cash.Size = new System.Drawing.Size(90, 20);
            this.Cash.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(368, 406);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 20);
            this.label3.TabIndex = 9;
            this.label3.Text = "visa";
            // 
            // Visa
            // 
            this.Visa.BackColor = System.Drawing.Color.White;
            this.Visa.Location = new System.Drawing.Point(434, 406);
            this.Visa.Name = "Visa";
            this.Visa.Size = new System.Drawing.Size(90, 20);
            this.Visa.TabIndex = 10;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 434);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 20);
            this.label4.TabIndex = 11;
            this.label4.Text = "returns";
            // 
            // Returns
            // 
            this.Returns.BackColor = System.Drawing.Color.White;
            this.Returns.Location = new System.Drawing.Point(78, 434);
            this.Returns.Name = "Returns";
            this.Returns.Size = new System.Drawing.Size(90, 20);
            this.Returns.TabIndex = 12;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(190, 434);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 20);
            this.label5.TabIndex = 13;
            this.label5.Text = "net";
            // 
            // Net
            // 
            this.Net.BackColor = System.Drawing.Color.White;
            this.Net.Location = new System.Drawing.Point(256, 434);
            this.Net.Name = "Net";
            this.Net.Size = new System.Drawing.Size(90, 20);
            this.Net.TabIndex = 14;
            // 
            // postrans
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(614, 470);
            this.Controls.Add(this.Net);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Returns);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Visa);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Cash);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Credit);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.Go);
            this.Controls.Add(this.Edate);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "postrans";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "postrans";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
