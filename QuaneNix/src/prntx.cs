/*
 * The constructor stores the layout name and the fill delegate, turns printing off in demo mode
 * and hooks Load. On Load, Prepare builds a filled report, its paging state is reset, and a
 * PrintDocument sized from the report's width and height is given to Pre. Pre renders the pages
 * through pr.PrintPage. Print works without showing the form, because each copy gets its own
 * freshly prepared report.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using printing;

namespace QuaneNix
{
    /// <summary>
    /// Second print preview: opens the report layout by name, fills it through the adddata
    /// delegate as prnt does, and shows the pages inside the form itself, with a print button.
    /// Print can also be called without showing the form. In demo mode the preview and the
    /// print button stay off and the licence notice is shown, as in prnt.
    /// </summary>
    public class prntx : Form
    {
        public adddata AddData;
        public string Fname;
        private System.ComponentModel.IContainer components = null;
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private PrintPreviewControl Pre;
        private Button PrintBt;
        private Label label1;

        public prntx(string fname, adddata ad)
        {
            InitializeComponent();
            Fname = fname;
            AddData = ad;
            App.Rtl(this);
            if (App.Demo == 1)
            {
                PrintBt.Enabled = false;
                label1.Visible = true;
            }
            // Because the preview is built on Load, it exists only when the form is shown; calling
            // Print by itself never builds it.
            Load += new EventHandler(prntx_Load);
        }

        void prntx_Load(object sender, EventArgs e)
        {
            // In demo mode Pre gets no document and stays blank.
            if (App.Demo == 1) return;
            PrintReport pr = Prepare();
            // The same start state that PrintReport.ShowPrev sets before its preview.
            pr.RowColor = 0;
            for (int i = 0; i < pr.Details.Count; i++)
                pr.Details[i].Bvalue = pr.Details[i].Value;
            // Details get the page height left after the header, footer and summary; for example,
            // 1169 - 150 - 80 - 60 = 879.
            pr.DetsHeight = int.Parse(pr.Height.ToString()) - pr.HeadHeight - pr.FootHeight - pr.SumeryHeight;
            pr.PrintRow = 0;
            for (int i = 0; i < pr.Details.Count; i++)
                pr.Details[i].Otop = pr.Details[i].Top;
            for (int i = 0; i < pr.Header.Count; i++)
                pr.Header[i].Otop = pr.Header[i].Top;
            pr.PageIndex = 1;
            PrintDocument doc = new PrintDocument();
            PrinterSettings ps = new PrinterSettings();
            // Portrait paper is width by height. Orient "1" swaps them and marks the page
            // landscape, so 827 x 1169 becomes 1169 x 827.
            ps.DefaultPageSettings.PaperSize = new PaperSize("A4", int.Parse(pr.Width.ToString()), int.Parse(pr.Height.ToString()));
            if (pr.Orient == "1")
            {
                ps.DefaultPageSettings.PaperSize = new PaperSize("A4", int.Parse(pr.Height.ToString()), int.Parse(pr.Width.ToString()));
                ps.DefaultPageSettings.Landscape = true;
            }
            doc.PrinterSettings = ps;
            // As PrintReport.ShowPrev: the preview takes the landscape page turned.
            if (pr.Orient == "1") doc.DefaultPageSettings.PaperSize = new PaperSize("A4", int.Parse(pr.Width.ToString()), int.Parse(pr.Height.ToString()));
            // Each page of the preview is drawn by the report's own PrintPage.
            doc.PrintPage += new PrintPageEventHandler(pr.PrintPage);
            Pre.UseAntiAlias = true;
            Pre.Document = doc;
        }

        /// <summary>
        /// Loads the layout, translates its fixed labels and lets the caller fill the values.
        /// </summary>
        PrintReport Prepare()
        {
            PrintReport pr = new PrintReport(Fname, App.Lang);
            App.PrepRep(pr);
            // Without a delegate, the report holds only the layout and its translated labels.
            if (AddData != null) AddData(pr);
            return pr;
        }

        public void Print(Int16 Copy)
        {
            // AddData runs once per copy because Prepare is called each time. A Copy of 0 or less
            // prints nothing.
            for (int c = 0; c < Copy; c++)
                Prepare().ShowPrint();
        }

        private void PrintBt_Click(object sender, EventArgs e)
        {
            // The button prints one copy and is disabled in demo mode.
            Print(1);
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
            this.Pre = new System.Windows.Forms.PrintPreviewControl();
            this.PrintBt = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.DarkGray;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.PrintBt);
            this.Cap.Controls.Add(this.label1);
            this.Cap.Location = new System.Drawing.Point(12, 12);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(820, 52);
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
            this.Head.Text = "print";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PrintBt
            // 
            this.PrintBt.BackColor = System.Drawing.Color.DimGray;
            this.PrintBt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PrintBt.ForeColor = System.Drawing.Color.White;
            this.PrintBt.Location = new System.Drawing.Point(731, 3);
            this.PrintBt.Name = "PrintBt";
            this.PrintBt.Size = new System.Drawing.Size(83, 46);
            this.PrintBt.TabIndex = 1;
            this.PrintBt.Text = "print";
            this.PrintBt.UseVisualStyleBackColor = false;
            this.PrintBt.Click += new System.EventHandler(this.PrintBt_Click);
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(838, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(30, 26);
            this.Cls.TabIndex = 2;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Pre
            // 
            this.Pre.Location = new System.Drawing.Point(12, 72);
            this.Pre.Name = "Pre";
            this.Pre.Size = new System.Drawing.Size(820, 560);
            this.Pre.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Maroon;
            this.label1.Location = new System.Drawing.Point(320, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(400, 20);
            this.label1.TabIndex = 4;
            this.label1.Text = "This Option Work Only With License";
            this.label1.Visible = false;
            // 
            // prntx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(874, 670);
            this.Controls.Add(this.Pre);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "prntx";
            this.Text = "prntx";
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
