/*
 * A borderless form that fills a single grid with either a running account statement or a list of
 * unpaid checks for a given code. Both constructors build the controls and apply App.Rtl before
 * loading data. The two-argument constructor chooses the data path from its type text, and the
 * one-argument constructor always loads a statement. GetChecks defines its own three columns and
 * fills them from three queries. GetStat lets Business.ShapStatGrid lay out the columns, then
 * walks the entries returned by Business.GetStatements.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.ComponentModel;
namespace QuaneNix
{
    public class ShowStat : Form
    {
        private LinkLabel Cls;
        private Panel Cap;
        private Label Head;
        private DataGridView Grid1;
        private Panel panel3;
        private IContainer components = null;

        public ShowStat(string code, string type)
        {
            InitializeComponent(); App.Rtl(this);
            // The comparison is exact and case-sensitive, so any other text, including null, shows
            // checks.
            if (type == "Stat") GetStat(code); else GetChecks(code);
        }
        public ShowStat(string code)
        {
            InitializeComponent();
            App.Rtl(this);
            GetStat(code);
        }

        /// <summary>
        /// Builds the text that is spliced into the SQL below. Only an optional leading sign,
        /// digits and one decimal point, parsed with the invariant culture, get through: " 42.50 "
        /// becomes "42.50", but "1,000", "7x" or null give the literal NULL, and a comparison with
        /// NULL matches no rows in SQL.
        /// </summary>
        private static string SqlNumber(string code)
        {
            decimal number;
            if (code != null && decimal.TryParse(code.Trim(), NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out number))
                return number.ToString(CultureInfo.InvariantCulture);
            return "NULL";
        }

        private void GetChecks(string code)
        {
            int i;
            var safeCode = SqlNumber(code);
            if(App.Lang==0)
            {
                i = Grid1.Columns.Add("", "رقم");
                Grid1.Columns[i].Width = 150;
                i = Grid1.Columns.Add("", "قيمة");
                Grid1.Columns[i].Width = 100;
                i = Grid1.Columns.Add("", "إستحقاق");
                Grid1.Columns[i].Width = 120;
            }
            else
            {
                i = Grid1.Columns.Add("", "Check No");
                Grid1.Columns[i].Width = 150;
                i = Grid1.Columns.Add("", "Value");
                Grid1.Columns[i].Width = 100;
                i = Grid1.Columns.Add("", "Due Date");
                Grid1.Columns[i].Width = 120;

            }
            // Each loop starts at index 1, so the first list returned by ExecQuary is not shown.
            // Only checks whose paid part is below their amount are listed. Rows are appended in
            // order: papin by payee, papout by payee, then papout by bank, so a papout check
            // matching on both columns appears twice.
            List<List<string> > chks = DataAccess.ExecQuary("select chkno,amount,date from papin where payed<amount and payee=" + safeCode, App.TransName);
            for (var p = 1; p < chks.Count; p++)
            {
                i = Grid1.Rows.Add();
                Grid1.Rows[i].Cells[0].Value = chks[p][0];
                Grid1.Rows[i].Cells[1].Value = chks[p][1];
                Grid1.Rows[i].Cells[2].Value = App.AdjustDate(chks[p][2]);
            }
            chks = DataAccess.ExecQuary("select chkno,amount,date from papout where payed<amount and payee=" + safeCode, App.TransName);
            for (var p = 1; p < chks.Count; p++)
            {
                i = Grid1.Rows.Add();
                Grid1.Rows[i].Cells[0].Value = chks[p][0];
                Grid1.Rows[i].Cells[1].Value = chks[p][1];
                Grid1.Rows[i].Cells[2].Value = App.AdjustDate(chks[p][2]);
            }
            chks = DataAccess.ExecQuary("select chkno,amount,date from papout where payed<amount and bank=" + safeCode, App.TransName);
            for (var p = 1; p < chks.Count; p++)
            {
                i = Grid1.Rows.Add();
                Grid1.Rows[i].Cells[0].Value = chks[p][0];
                Grid1.Rows[i].Cells[1].Value = chks[p][1];
                Grid1.Rows[i].Cells[2].Value = App.AdjustDate(chks[p][2]);
            }

        }

        private void GetStat(string  Pcode)
        {
            Business.ShapStatGrid(Grid1,null, 0);
            // The period runs from January 1 of the year held in App.TransName up to the current
            // moment.
            var d2 = DateTime.Parse("01/01/" + App.TransName);
            List<Statement> count = Business.GetStatements(d2, DateTime.Now,App.TransName, Pcode,"");
            string  startbal =Dictionary.GetProgLabel("startbal");
            // Only the first statement returned is displayed; an empty list leaves the grid with
            // just its columns.
            if (count.Count > 0)
            {
                var i = 0;
                var row = Grid1.Rows.Add();
                // A non-negative balance goes in column 0 and a negative one in column 1 as a
                // positive number, e.g. -250 shows "250" in column 1.
                if (count[i].Start >= 0)
                Grid1.Rows[row].Cells[0].Value = count[i].Start.ToString(App.Format);
                else Grid1.Rows[row].Cells[1].Value = (-count[i].Start).ToString(App.Format);
                Grid1.Rows[row].Cells[6].Value = startbal;
                for (var j = 0; j < count[i].States.Count; j++)
                {
                    // The balance is updated before the row is written, so each row shows the
                    // balance after its entry. For example, a start of 100, then a debit of 30
                    // gives 130, and a credit of 200 then gives -70, shown as 70 in column 1.
                    count[i].Start = count[i].Start + count[i].States[j].Debit - count[i].States[j].Credit;
                    row = Grid1.Rows.Add();
                    Grid1.Rows[row].Tag = count[i].States[j].Type;
                    Grid1.Rows[row].Cells[0].Tag = count[i].States[j].Id;
                    if (count[i].Start >= 0)
                    Grid1.Rows[row].Cells[0].Value = count[i].Start.ToString(App.Format);
                    else Grid1.Rows[row].Cells[1].Value = (-count[i].Start).ToString(App.Format);
                    if (count[i].States[j].Debit > 0) Grid1.Rows[row].Cells[2].Value = count[i].States[j].Debit.ToString(App.Format);
                    if (count[i].States[j].Credit > 0) Grid1.Rows[row].Cells[3].Value = count[i].States[j].Credit.ToString(App.Format);
                    Grid1.Rows[row].Cells[4].Value = count[i].States[j].Ref;
                    Grid1.Rows[row].Cells[5].Value = count[i].States[j].Date.ToShortDateString();
                    Grid1.Rows[row].Cells[6].Value = count[i].States[j].Desc;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Controls added to a form earlier sit in front of later ones. panel3 therefore lies
        /// behind Grid1, offset by one pixel, and shows as a blue edge.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            this.Cls = new LinkLabel();
            this.Cap = new Panel();
            this.Head = new Label();
            this.Grid1 = new DataGridView();
            this.panel3 = new Panel();
            this.Cap.SuspendLayout();
            ((ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.Maroon;
            this.Cls.Location = new Point(669, -1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(28, 24);
            this.Cls.TabIndex = 284;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Cap
            // 
            this.Cap.BackColor = Color.FromArgb(0, 113, 197);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new Point(25, 19);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(638, 52);
            this.Cap.TabIndex = 586;
            // 
            // Head
            // 
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 15.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = Color.PowderBlue;
            this.Head.Location = new Point(3, 1);
            this.Head.Name = "Head";
            this.Head.Size = new Size(240, 51);
            this.Head.TabIndex = 449;
            this.Head.Tag = "font";
            this.Head.Text = "details";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Grid1
            // 
            this.Grid1.BackgroundColor = Color.White;
            this.Grid1.BorderStyle = BorderStyle.None;
            this.Grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("Tahoma", 8F);
            cellStyle.ForeColor = Color.White;
            cellStyle.SelectionBackColor = SystemColors.Highlight;
            cellStyle.SelectionForeColor = SystemColors.HighlightText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = cellStyle;
            this.Grid1.GridColor = Color.Gainsboro;
            this.Grid1.Location = new Point(25, 80);
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            this.Grid1.Size = new Size(638, 400);
            this.Grid1.TabIndex = 587;
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.FromArgb(0, 113, 197);
            this.panel3.Location = new Point(26, 81);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(638, 400);
            this.panel3.TabIndex = 588;
            // 
            // ShowStat
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(700, 500);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "ShowStat";
            this.Text = "ShowStat";
            this.Cap.ResumeLayout(false);
            ((ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
