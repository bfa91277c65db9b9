/*
 * Works from the sale screen passed to the constructor. It copies that screen's amount and seeds
 * the paid box, then recalculates the change through GetRest on every edit of Paid. On OK it
 * writes the results back to the sale screen before closing.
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
    /// Closes a point-of-sale invoice: shows the amount, takes what the customer pays and shows
    /// the change. OK hands the paid amount to the sale screen's Paid box and the change to
    /// Amount.Tag, which tells the sale screen to save the invoice; leaving the dialog another
    /// way leaves Amount.Tag empty and nothing is saved. For a customer the credit panel lets the
    /// invoice be filed under another unit, number and date (the sale screen's CrId, CrRef and
    /// CrDate).
    /// </summary>
    public class finish : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private Label label1;
        private Label Total;
        private Label label2;
        private TextBox Paid;
        private Label label3;
        private Label Rest;
        public Panel CrPanel;
        private Label label4;
        public ComboBox Cunit;
        private Label label5;
        private TextBox Cref;
        private Label label6;
        private DateTimePicker Cdate;
        private Button Ok;
        /// <summary>
        /// The sale screen whose Paid, CrId, CrRef, CrDate and Amount.Tag are written by Ok_Click.
        /// </summary>
        private pos Sale;

        public finish(pos p)
        {
            InitializeComponent();
            App.Rtl(this);
            Sale = p;
            Total.Text = p.Amount.Text;
            // A cash or card sale is taken as paid in full; a credit sale starts with nothing paid.
            Paid.Text = p.Ctype.SelectedIndex == 0 ? "0" : p.Amount.Text;
            DataBase.FillType(Cunit, "53");
            // Shows the change before any typing; a credit sale of 185 opens at 0 paid with change
            // -185.
            CalcRest();
        }

        /// <summary>
        /// Empty or non-numeric text counts as 0; parsing uses the current culture.
        /// </summary>
        static double Val(string s)
        {
            double d;
            if (double.TryParse(s, out d)) return d;
            return 0;
        }

        /// <summary>
        /// Change due: paid minus the amount, e.g. 200 paid on 185 gives 15.
        /// </summary>
        public static double GetRest(string amount, string paid)
        {
            return Val(paid) - Val(amount);
        }

        void CalcRest()
        {
            Rest.Text = GetRest(Total.Text, Paid.Text).ToString(App.Format);
        }

        private void Paid_TextChanged(object sender, EventArgs e)
        {
            CalcRest();
        }

        private void Ok_Click(object sender, EventArgs e)
        {
            Sale.Paid.Text = Paid.Text;
            // Credit details are copied only when the panel is shown, a reference is typed and a
            // unit is chosen; otherwise the sale screen's credit fields keep their earlier values.
            if (CrPanel.Visible && Cref.Text != "" && Cunit.SelectedItem != null)
            {
                Sale.CrId = DataBase.GetComboSelection(Cunit);
                Sale.CrRef = Cref.Text;
                Sale.CrDate = Cdate.Value.ToString(App.DateFormat);
            }
            // Set after Paid and the credit fields so they are in place first. It can be negative:
            // 150 paid on 185 gives -35.
            Sale.Amount.Tag = GetRest(Total.Text, Paid.Text).ToString(App.Format);
            Close();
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
            this.label1 = new System.Windows.Forms.Label();
            this.Total = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Paid = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Rest = new System.Windows.Forms.Label();
            this.CrPanel = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.Cunit = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Cref = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Cdate = new System.Windows.Forms.DateTimePicker();
            this.Ok = new System.Windows.Forms.Button();
            this.Cap.SuspendLayout();
            this.CrPanel.SuspendLayout();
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
            this.Head.Text = "finish";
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
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 80);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 24);
            this.label1.TabIndex = 2;
            this.label1.Text = "amount";
            // 
            // Total
            // 
            this.Total.BackColor = System.Drawing.Color.White;
            this.Total.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.Total.Location = new System.Drawing.Point(118, 80);
            this.Total.Name = "Total";
            this.Total.Size = new System.Drawing.Size(150, 24);
            this.Total.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 112);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 24);
            this.label2.TabIndex = 4;
            this.label2.Text = "paid";
            // 
            // Paid
            // 
            this.Paid.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.Paid.Location = new System.Drawing.Point(118, 112);
            this.Paid.Name = "Paid";
            this.Paid.Size = new System.Drawing.Size(150, 27);
            this.Paid.TabIndex = 5;
            this.Paid.TextChanged += new System.EventHandler(this.Paid_TextChanged);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 146);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 24);
            this.label3.TabIndex = 6;
            this.label3.Text = "rest";
            // 
            // Rest
            // 
            this.Rest.BackColor = System.Drawing.Color.White;
            this.Rest.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.Rest.ForeColor = System.Drawing.Color.Maroon;
            this.Rest.Location = new System.Drawing.Point(118, 146);
            this.Rest.Name = "Rest";
            this.Rest.Size = new System.Drawing.Size(150, 24);
            this.Rest.TabIndex = 7;
            // 
            // CrPanel
            // 
            this.CrPanel.BackColor = System.Drawing.Color.Gainsboro;
            this.CrPanel.Controls.Add(this.Cdate);
            this.CrPanel.Controls.Add(this.label6);
            this.CrPanel.Controls.Add(this.Cref);
            this.CrPanel.Controls.Add(this.label5);
            this.CrPanel.Controls.Add(this.Cunit);
            this.CrPanel.Controls.Add(this.label4);
            this.CrPanel.Location = new System.Drawing.Point(12, 180);
            this.CrPanel.Name = "CrPanel";
            this.CrPanel.Size = new System.Drawing.Size(380, 96);
            this.CrPanel.TabIndex = 8;
            this.CrPanel.Visible = false;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(6, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(94, 20);
            this.label4.TabIndex = 0;
            this.label4.Text = "unit";
            // 
            // Cunit
            // 
            this.Cunit.FormattingEnabled = true;
            this.Cunit.Location = new System.Drawing.Point(106, 8);
            this.Cunit.Name = "Cunit";
            this.Cunit.Size = new System.Drawing.Size(200, 21);
            this.Cunit.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(6, 36);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(94, 20);
            this.label5.TabIndex = 2;
            this.label5.Text = "ref";
            // 
            // Cref
            // 
            this.Cref.Location = new System.Drawing.Point(106, 36);
            this.Cref.Name = "Cref";
            this.Cref.Size = new System.Drawing.Size(100, 20);
            this.Cref.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(6, 64);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(94, 20);
            this.label6.TabIndex = 4;
            this.label6.Text = "date";
            // 
            // Cdate
            // 
            this.Cdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Cdate.Location = new System.Drawing.Point(106, 64);
            this.Cdate.Name = "Cdate";
            this.Cdate.Size = new System.Drawing.Size(110, 20);
            this.Cdate.TabIndex = 5;
            // 
            // Ok
            // 
            this.Ok.BackColor = System.Drawing.Color.DimGray;
            this.Ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ok.ForeColor = System.Drawing.Color.White;
            this.Ok.Location = new System.Drawing.Point(309, 284);
            this.Ok.Name = "Ok";
            this.Ok.Size = new System.Drawing.Size(83, 46);
            this.Ok.TabIndex = 9;
            this.Ok.Text = "ok";
            this.Ok.UseVisualStyleBackColor = false;
            this.Ok.Click += new System.EventHandler(this.Ok_Click);
            // 
            // finish
            // 
            this.AcceptButton = this.Ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(434, 344);
            this.Controls.Add(this.Ok);
            this.Controls.Add(this.CrPanel);
            this.Controls.Add(this.Rest);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Paid);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Total);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "finish";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "finish";
            this.CrPanel.ResumeLayout(false);
            this.CrPanel.PerformLayout();
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
