/*
 * Prints one or more stored invoices whose references fall in a range the user types, in up to
 * three report layouts chosen by check boxes. The constructor looks up the unit description and
 * creates an Invoice of the given type. Print_Click then walks each reference from Sref to Eref,
 * loading it into CurInv with GetTrans before PrintCurrent runs. PrintCurrent hands a template
 * file name and one of Prepx, Prepn or Prepi to a prnt form. That callback fills the PrintReport's
 * header, summary and footer values and its Dvalues rows, and Flag keeps the range listing to one
 * printout per click.
 */
namespace QuaneNix
{
    using printing;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public class ParPrint : Form
    {
        private Panel Cap;
        private CheckBox Check1;
        private CheckBox Check2;
        private CheckBox Check3;
        private IContainer components = null;
        public string Namex;
        public string Unit;
        /// <summary>
        /// Passed to Invoice, and used by Prepn to pick supplier wording for types 1 and 2 or
        /// customer wording for types 3 and 4.
        /// </summary>
        private int InvType = 1;
        /// <summary>
        /// When 1, PrintCurrent uses the extended transaction templates in place of the bonus or
        /// plain ones.
        /// </summary>
        public int Lc = 0;
        private string Id;
        /// <summary>
        /// Reused for every reference in the range; each GetTrans call replaces its content before
        /// the Prep callbacks read it.
        /// </summary>
        private Invoice CurInv;
        private Label Head;
        private LinkLabel Cls;
        private Label label1;
        /// <summary>
        /// Reset to 0 at the start of each Print_Click and set to 1 once the range listing has
        /// printed.
        /// </summary>
        public int Flag = 0;
        private Panel panel1;
        private Button Print;
        private Label label3;
        private TextBox Sref;
        private TextBox Eref;
        private Label label4;

        /// <summary>
        /// id is the enterprise serial that both names the unit and filters invoices; rf seeds both
        /// range boxes, so by default a single reference is printed.
        /// </summary>
        public ParPrint(int type, string id, string rf, string invname, int lc)
        {
            this.InitializeComponent();
            // Right-to-left layout is applied only when the language is 0.
            if (App.Lang == 0)
            {
                App.Rtl(this);
            }
            this.InvType = type;
            this.Id = id;
            this.Lc = lc;
            this.Namex = invname;
            this.Unit = DataAccess.ExecVal("select descx from enterprise where serial=" + this.Id, App.DataName);
            this.CurInv = new Invoice(this.InvType, App.TransName, "");
            this.Sref.Text = rf;
            this.Eref.Text = rf;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Cap = new Panel();
            this.Cls = new LinkLabel();
            this.Head = new Label();
            this.panel1 = new Panel();
            this.Check3 = new CheckBox();
            this.Check2 = new CheckBox();
            this.Check1 = new CheckBox();
            this.label1 = new Label();
            this.Print = new Button();
            this.label3 = new Label();
            this.Sref = new TextBox();
            this.Eref = new TextBox();
            this.label4 = new Label();
            this.Cap.SuspendLayout();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.Cap.BackColor = SystemColors.ControlDark;
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.panel1);
            this.Cap.Location = new Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(0x1cf, 0x133);
            this.Cap.TabIndex = 0;
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.White;
            this.Cls.Location = new Point(0x1b4, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(0x17, 0x15);
            this.Cls.TabIndex = 0x120;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            this.Cls.LinkClicked += new LinkLabelLinkClickedEventHandler(this.Cls_LinkClicked);
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Head.ForeColor = Color.White;
            this.Head.Location = new Point(0x9f, 4);
            this.Head.Name = "Head";
            this.Head.Size = new Size(0x90, 0x10);
            this.Head.TabIndex = 0x11f;
            this.Head.Tag = "طباعة فواتير";
            this.Head.Text = "Invoice Print";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.Print);
            this.panel1.Controls.Add(this.Eref);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.Check3);
            this.panel1.Controls.Add(this.Check2);
            this.panel1.Controls.Add(this.Sref);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.Check1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new Point(0x25, 0x20);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(390, 0xed);
            this.panel1.TabIndex = 0;
            this.Check3.Location = new Point(0x10, 0x56);
            this.Check3.Name = "Check3";
            this.Check3.Size = new Size(0x83, 0x18);
            this.Check3.TabIndex = 0x123;
            this.Check3.Tag = "كشف حركة";
            this.Check3.Text = "Transaction";
            this.Check3.UseVisualStyleBackColor = true;
            this.Check2.Location = new Point(0x10, 0x38);
            this.Check2.Name = "Check2";
            this.Check2.Size = new Size(0x83, 0x18);
            this.Check2.TabIndex = 290;
            this.Check2.Tag = "إذن";
            this.Check2.Text = "Notes";
            this.Check2.UseVisualStyleBackColor = true;
            this.Check1.Location = new Point(0x10, 0x1d);
            this.Check1.Name = "Check1";
            this.Check1.Size = new Size(0x83, 0x18);
            this.Check1.TabIndex = 0x121;
            this.Check1.Tag = "فاتورة";
            this.Check1.Text = "Invoice";
            this.Check1.UseVisualStyleBackColor = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x90, 0x10);
            this.label1.TabIndex = 0x120;
            this.label1.Tag = "الفاتورة الحالية";
            this.label1.Text = "Current Invoice";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            this.Print.BackColor = Color.Transparent;
            this.Print.BackgroundImageLayout = ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = Color.White;
            this.Print.FlatStyle = FlatStyle.Flat;
            this.Print.Font = new Font("Simplified Arabic", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.Print.ForeColor = Color.Black;
            this.Print.Location = new Point(0xf6, 0x1d);
            this.Print.Name = "Print";
            this.Print.Size = new Size(110, 160);
            this.Print.TabIndex = 0x18d;
            this.Print.Tag = "طباعة";
            this.Print.Text = "Print";
            this.Print.UseVisualStyleBackColor = false;
            this.Print.Click += new EventHandler(this.Print_Click);
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label3.ForeColor = Color.White;
            this.label3.Location = new Point(9, 0x8d);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x6d, 0x10);
            this.label3.TabIndex = 0x122;
            this.label3.Tag = "من رقم";
            this.label3.Text = "From Reference";
            this.label3.TextAlign = ContentAlignment.MiddleLeft;
            this.Sref.Location = new Point(0x7c, 140);
            this.Sref.Name = "Sref";
            this.Sref.Size = new Size(0x62, 20);
            this.Sref.TabIndex = 0x123;
            this.Eref.Location = new Point(0x7c, 0xa9);
            this.Eref.Name = "Eref";
            this.Eref.Size = new Size(0x62, 20);
            this.Eref.TabIndex = 0x125;
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label4.ForeColor = Color.White;
            this.label4.Location = new Point(9, 170);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x6d, 0x10);
            this.label4.TabIndex = 0x124;
            this.label4.Tag = "إلي رقم";
            this.label4.Text = "To Reference";
            this.label4.TextAlign = ContentAlignment.MiddleLeft;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1cf, 0x133);
            base.Controls.Add(this.Cap);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "ParPrint";
            this.Text = "ParPrint";
            this.Cap.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Fills the range listing. Unlike the other callbacks it queries sinv directly for every
        /// reference between Sref and Eref for this id, so one printout covers the whole range; the
        /// header date comes from whichever invoice CurInv loaded last.
        /// </summary>
        private void Prepi(PrintReport pr)
        {
            int i;
            pr.SetVal("RepHeader", "Date", this.CurInv.Date);
            // int.Parse here relies on Print_Click having already checked both boxes with
            // TryParse.
            int sref = int.Parse(this.Sref.Text);
            int eref = int.Parse(this.Eref.Text);
            List<List<string>> list = DataAccess.ExecQuary("select ref,date,amount,taxx,payee,sales from sinv where id=" + this.Id + " and ref>=" + sref.ToString() + " and ref<=" + eref.ToString(), App.TransName);
            // Row 0 of the query result is skipped, as in the other queries here; each later row
            // yields ref, adjusted date, amount, tax and the enterprise descriptions of the payee
            // and sales serials, looked up one at a time.
            for (i = 1; i < list.Count; i++)
            {
                List<string> item = new List<string>();
                item.Add(list[i][0]);
                item.Add(App.AdjustDate(list[i][1]));
                item.Add(list[i][2]);
                item.Add(list[i][3]);
                item.Add(DataAccess.ExecVal("select descx from enterprise where serial=" + list[i][4], App.DataName));
                item.Add(DataAccess.ExecVal("select descx from enterprise where serial=" + list[i][5], App.DataName));
                pr.Dvalues.Add(item);
            }
            pr.SetVal("Footer", "Address1", App.Add1);
            pr.SetVal("Footer", "Address2", App.Add2);
            pr.SetVal("Footer", "Phone", App.Phone);
        }

        /// <summary>
        /// Fills the delivery-note layout from CurInv: header values, one row per item and the
        /// invoice totals.
        /// </summary>
        private void Prepn(PrintReport pr)
        {
            string str = "Delivery Note";
            if (App.Lang == 0)
            {
                str = "أذن صرف";
            }
            pr.SetVal("RepHeader", "Point", this.Namex);
            pr.SetVal("RepHeader", "RepHead", str);
            pr.SetVal("RepHeader", "Reference", this.CurInv.Ref);
            pr.SetVal("RepHeader", "Date", this.CurInv.Date);
            pr.SetVal("RepHeader", "Payee", this.CurInv.Pdesc);
            pr.SetVal("RepHeader", "Company", App.Company);
            pr.SetVal("RepHeader", "Title", App.Title);
            pr.SetVal("RepHeader", "Comment", this.CurInv.Comment);
            pr.SetVal("RepHeader", "Sales", this.CurInv.Sdesc);
            pr.SetVal("RepHeader", "Time", this.CurInv.Time);
            string payeeLabel = "";
            // Types 1 and 2 get the supplier caption and 3 and 4 the customer caption; any other
            // type leaves Name empty.
            switch (this.InvType)
            {
                case 1:
                case 2:
                    payeeLabel = "المورد";
                    if (App.Lang == 1)
                    {
                        payeeLabel = "Supplier";
                    }
                    break;

                case 3:
                case 4:
                    payeeLabel = "العميل";
                    if (App.Lang == 1)
                    {
                        payeeLabel = "Customer";
                    }
                    break;
            }
            pr.SetVal("RepHeader", "Name", payeeLabel);
            string toLabel = "إلي";
            if (App.Lang == 1)
            {
                toLabel = "To";
            }
            // Payee is rebuilt as two indented lines, the "To" caption with the payee code and
            // then the payee description, and set again after the plain description above.
            str = "  " + toLabel + " : " + this.CurInv.Pcode + "\r\n  " + this.CurInv.Pdesc;
            pr.SetVal("RepHeader", "Payee", str);
            for (int i = 0; i < this.CurInv.Items.Count; i++)
            {
                List<string> item = new List<string>();
                item.Add(this.CurInv.Items[i].Iref);
                item.Add(this.CurInv.Items[i].Descx);
                item.Add(this.CurInv.Items[i].Qty);
                // The bonus column is added only when BonusFlag is 1, so each row has three or
                // four values.
                if (App.BonusFlag == 1)
                {
                    item.Add(this.CurInv.Items[i].Bonus);
                }
                pr.Dvalues.Add(item);
            }
            pr.SetVal("Sumery", "Total", this.CurInv.Total);
            pr.SetVal("Sumery", "Disc", this.CurInv.Discv);
            pr.SetVal("Sumery", "Tax", this.CurInv.Staxv);
            pr.SetVal("Sumery", "Atax", this.CurInv.Ataxv);
            pr.SetVal("Sumery", "Deposit", this.CurInv.Deposit);
            pr.SetVal("Sumery", "Amount", this.CurInv.Amount);
            pr.SetVal("Footer", "Address1", App.Add1);
            pr.SetVal("Footer", "Address2", App.Add2);
            pr.SetVal("Footer", "Phone", App.Phone);
        }

        /// <summary>
        /// Fills the invoice layout with a header holding unit, payee and customer address, one row
        /// per item, and totals recomputed from the item lines rather than read from the invoice.
        /// </summary>
        private void Prepx(PrintReport pr)
        {
            string toLabel = "إلي";
            if (App.Lang == 1)
            {
                toLabel = "To";
            }
            string bill = "  " + toLabel + " : " + this.CurInv.Pcode + "  " + this.CurInv.Pdesc;
            pr.SetVal("RepHeader", "Point", this.Unit);
            pr.SetVal("RepHeader", "Bill", bill);
            pr.SetVal("RepHeader", "Head", this.Namex);
            pr.SetVal("RepHeader", "Date", App.AdjustDate(this.CurInv.Date));
            pr.SetVal("RepHeader", "Reference", this.CurInv.Ref);
            pr.SetVal("RepHeader", "Sales", this.CurInv.Sdesc);
            pr.SetVal("RepHeader", "Phone", App.CurUser.Descx);
            pr.SetVal("RepHeader", "Comment", this.CurInv.Comment);
            // Address and phone come from the customer's branch record; when the result has no row
            // after row 0, both stay unset.
            List<List<string>> list = DataAccess.ExecQuary("select address,phone1 from custb where serial=" + this.CurInv.Payee + " and branch=" + this.CurInv.Branch, App.DataName);
            if (list.Count > 1)
            {
                pr.SetVal("RepHeader", "Address", list[1][0]);
                pr.SetVal("RepHeader", "Phonex", list[1][1]);
            }
            pr.SetVal("RepHeader", "Time", this.CurInv.Time);
            double qtyTax = 0.0;
            double disc1Total = 0.0;
            double gross = 0.0;
            double disc2Total = 0.0;
            // Each row holds the same eight values twice (description, quantity, bonus, price, the
            // item's discp, tax, its uprice and line total), giving sixteen entries per row.
            for (int i = 0; i < this.CurInv.Items.Count; i++)
            {
                List<string> item = new List<string>();
                string uprice = DataAccess.ExecVal("select uprice from item where serial=" + this.CurInv.Items[i].Item, App.DataName);
                double qty = double.Parse(this.CurInv.Items[i].Qty);
                item.Add(this.CurInv.Items[i].Descx);
                item.Add(this.CurInv.Items[i].Qty);
                item.Add(this.CurInv.Items[i].Bonus);
                item.Add(this.CurInv.Items[i].Price);
                // gross sums Fprice times quantity; for example Fprice 10 and quantity 3 add 30.
                gross += double.Parse(this.CurInv.Items[i].Fprice) * qty;
                // A discount of exactly "0" is skipped without parsing; any other value is
                // multiplied by quantity, so Disc1 of 2 on that line adds 6.
                if (this.CurInv.Items[i].Disc1 != "0")
                {
                    disc1Total += qty * double.Parse(this.CurInv.Items[i].Disc1);
                }
                if (this.CurInv.Items[i].Disc2 != "0")
                {
                    disc2Total += qty * double.Parse(this.CurInv.Items[i].Disc2);
                }
                string discp = DataAccess.ExecVal("select discp from item where serial=" + this.CurInv.Items[i].Item, App.DataName);
                item.Add(discp);
                item.Add(this.CurInv.Items[i].Tax);
                item.Add(uprice);
                item.Add(this.CurInv.Items[i].Total);
                item.Add(this.CurInv.Items[i].Descx);
                item.Add(this.CurInv.Items[i].Qty);
                item.Add(this.CurInv.Items[i].Bonus);
                item.Add(this.CurInv.Items[i].Price);
                item.Add(discp);
                item.Add(this.CurInv.Items[i].Tax);
                try
                {
                    qtyTax += qty * double.Parse(this.CurInv.Items[i].Tax);
                }
                catch (Exception)
                {
                }
                item.Add(uprice);
                item.Add(this.CurInv.Items[i].Total);
                pr.Dvalues.Add(item);
            }
            double taxTotal = 0.0;
            // TaxTot is the plain sum of the line Tax values; a line whose Tax does not parse adds
            // nothing.
            for (int j = 0; j < this.CurInv.Items.Count; j++)
            {
                try
                {
                    taxTotal += double.Parse(this.CurInv.Items[j].Tax);
                }
                catch (Exception)
                {
                }
            }
            double addedTax = 0.0;
            if (this.CurInv.Ataxv != "0")
            {
                addedTax = double.Parse(this.CurInv.Ataxv);
            }
            // Continuing the example with Disc2 of 1 (adding 3), Total is 30 - 6 = 24 and NetTot
            // is 30 - 3 - 6 = 21, both formatted with App.Format.
            string total = (gross - disc1Total).ToString(App.Format);
            string netTotal = (gross - disc2Total - disc1Total).ToString(App.Format);
            pr.SetVal("Sumery", "Credit", this.CurInv.Amount);
            pr.SetVal("Sumery", "Cash", this.CurInv.Taxx);
            pr.SetVal("Sumery", "NetTot", netTotal);
            pr.SetVal("Sumery", "DiscTotx", disc2Total.ToString(App.Format));
            pr.SetVal("Sumery", "Atax", this.CurInv.Ataxv);
            pr.SetVal("Sumery", "Total", total);
            pr.SetVal("Sumery", "TaxTot", taxTotal.ToString(App.Format));
            pr.SetVal("Footer", "Address1", App.Add1);
            pr.SetVal("Footer", "Address2", App.Add2);
            pr.SetVal("Footer", "Phone", App.Phone);
        }

        /// <summary>
        /// Both boxes must be non-empty and parse as integers, otherwise nothing prints and no
        /// message is shown; when the start exceeds the end the loop does not run.
        /// </summary>
        private void Print_Click(object sender, EventArgs e)
        {
            this.Flag = 0;
            if ((this.Sref.Text != "") & (this.Eref.Text != ""))
            {
                int refNo;
                int lastRef;
                if (!int.TryParse(this.Sref.Text, out refNo) || !int.TryParse(this.Eref.Text, out lastRef))
                {
                    return;
                }
                for (; refNo <= lastRef; refNo++)
                {
                    // GetTrans must run before PrintCurrent, since every Prep callback reads
                    // CurInv.
                    this.CurInv.GetTrans(refNo.ToString(), this.Id);
                    this.PrintCurrent();
                }
            }
        }

        private void Cls_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Runs once per reference and prints each checked layout through its own prnt form, which
        /// takes this form's MdiParent.
        /// </summary>
        private void PrintCurrent()
        {
            string fileName = "";
            if (this.Check1.Checked)
            {
                prnt prnt;
                // A phinv.xml found by relative path overrides every other invoice template
                // choice.
                if (File.Exists("phinv.xml"))
                {
                    fileName = "phinv.xml";
                    prnt = new prnt(fileName, new adddata(this.Prepx));
                    prnt.MdiParent = base.MdiParent;
                    prnt.Print(1);
                }
                else
                {
                    // Later checks override earlier ones: BonusFlag 1 picks atransb.xml, RtlFlag 0
                    // replaces that with etrans.xml, and Lc 1 replaces both with eextrans.xml or
                    // aextrans.xml; for example BonusFlag 1, RtlFlag 0 and Lc 0 give etrans.xml.
                    fileName = "atrans.xml";
                    if (App.BonusFlag == 1)
                    {
                        fileName = "atransb.xml";
                    }
                    if (App.RtlFlag == 0)
                    {
                        fileName = "etrans.xml";
                    }
                    if (this.Lc == 1)
                    {
                        if (App.RtlFlag == 0)
                        {
                            fileName = "eextrans.xml";
                        }
                        else
                        {
                            fileName = "aextrans.xml";
                        }
                    }
                    prnt = new prnt(fileName, new adddata(this.Prepx));
                    prnt.MdiParent = base.MdiParent;
                    prnt.Print(1);
                }
            }
            if (this.Check2.Checked)
            {
                fileName = "phnote.xml";
                prnt noteForm = new prnt(fileName, new adddata(this.Prepn));
                noteForm.MdiParent = base.MdiParent;
                noteForm.Print(1);
            }
            // Prepi already covers the whole range, so Flag limits this layout to the first
            // reference of each click.
            if (this.Check3.Checked && (this.Flag == 0))
            {
                fileName = "phinvx.xml";
                prnt invoicesForm = new prnt(fileName, new adddata(this.Prepi));
                invoicesForm.MdiParent = base.MdiParent;
                invoicesForm.Print(1);
                this.Flag = 1;
            }
        }
    }
}
