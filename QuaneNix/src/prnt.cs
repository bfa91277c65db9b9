/*
 * Shows a borderless dialog that outputs a named report file as a preview, a direct print, or to a
 * chosen installed printer. Each path builds a fresh PrintReport from the file name and App.Lang,
 * runs PrepRep over its sections, then hands it to the optional AddData callback before output.
 * The chosen printer index is saved to print.txt after printer output and restored when the dialog
 * opens. In demo mode the whole control panel is disabled and a license notice is shown.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Collections.Generic;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Data.SqlClient;
using System.Drawing.Printing;
using printing;
using System.Xml.XPath;
using System.Data.OleDb;
using System.Management;

namespace QuaneNix
{
    public class prnt : Form
    {
        /// <summary>
        /// Optional callback that receives each new report after label preparation; when null the
        /// report is output as loaded.
        /// </summary>
        public adddata AddData;
        
        private TextBox Fname;
        private Label label4;
        private Button prev;
        private Button button1;
        private Button button2;
        private Button Browse;
        private Panel Cap;
        private Panel panel6;
        public Label Head;
        private Panel Capx;
        private LinkLabel Cls;
        private Label label1;
        private ComboBox Cprinter;
        private Label label2;
        private System.ComponentModel.IContainer components = null;

        public prnt(string fname, adddata ad)
        {
            InitializeComponent();
            Fname.Text = fname;
            AddData = ad;
            App.Rtl(this);
            if (App.Demo == 1)
            {
                Capx.Enabled = false;
                label1.Visible = true;
            }
            for (int b = 0; b < PrinterSettings.InstalledPrinters.Count; b++)
            {
                Cprinter.Items.Add(PrinterSettings.InstalledPrinters[b].ToString());
            }
            // Relative path, so it resolves against the current directory; a non-numeric or
            // out-of-range stored index is swallowed and leaves no printer selected.
            if (File.Exists("print.txt"))
            {
                var p = File.ReadAllText("print.txt");
                try
                {
                    Cprinter.SelectedIndex = int.Parse(p);
                }
                catch (Exception) { }
            }
          
        }

        private void prev_Click(object sender, EventArgs e)
        {
            
            // With no printer chosen the report is previewed; otherwise it goes to that printer,
            // and the index is saved only after Printxps returns.
            if (Cprinter.SelectedIndex == -1) Prev();
            else 
            {
                Printxps();
                File.WriteAllText("print.txt", Cprinter.SelectedIndex.ToString());
            } 
               
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Print(1);
            // After atrans.xml prints, phnote.xml is printed as well if present, and Fname keeps
            // phnote.xml for later clicks.
            if (Fname.Text == "atrans.xml" & File.Exists("phnote.xml"))
            {
                Fname.Text = "phnote.xml"; Print(1);
            }
        }

        public void Prev()
        {
            var pr = new PrintReport(Fname.Text,App.Lang);
            PrepRep(pr);
            if (AddData != null) AddData(pr);
            pr.ShowPrev(MdiParent);
        }

        public void Print(Int16 Copy)
        {
            var pr = new PrintReport(Fname.Text,App.Lang);
            PrepRep(pr);
            if (AddData != null) AddData(pr);
            pr.ShowPrint();
            // A value of 2 builds and prints a second report; any other value prints once.
            if (Copy == 2)
            {
                pr = new PrintReport(Fname.Text, App.Lang);
                if (AddData != null) AddData(pr);
                pr.ShowPrint();
            }
        }

        public void Printxps()
        {
            var pr = new PrintReport(Fname.Text,App.Lang);
            PrepRep(pr);
            if (AddData != null) AddData(pr);
            // An empty combo text falls back to the first installed printer.
            if (Cprinter.Text == "") Cprinter.SelectedIndex = 0;
            pr.ShowXps(Cprinter.Text);
        }
        

        private void button2_Click(object sender, EventArgs e)
        {
            var ds = new desigh();
            // The designer gets a full path under App.Path, while the output paths pass the bare
            // file name to PrintReport.
            ds.Fname.Text = App.Path + "\\" + Fname.Text;
            ds.LoadRep(ds.Fname.Text);
            ds.Show();
        }

        public void PrepRep(PrintReport pr)
        {
            PrepCells(pr.RepHeader);
            PrepCells(pr.Header);
            PrepCells(pr.Sumery);
            PrepCells(pr.Footer);
                

        }
        /// <summary>
        /// Works in place on the report's lists, replacing each non-empty cell value with its
        /// Dictionary.GetProgLabel result; empty values stay empty.
        /// </summary>
        public void PrepCells(List<PrintCell> All)
        {
           
                for (var i = 0; i < All.Count; i++)
                {
                    if (All[i].Value != "")
                        All[i].Value = Dictionary.GetProgLabel(All[i].Value);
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

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        private void InitializeComponent()
        {
            Fname = new TextBox();
            label4 = new Label();
            prev = new Button();
            button1 = new Button();
            button2 = new Button();
            Browse = new Button();
            Cap = new Panel();
            panel6 = new Panel();
            Head = new Label();
            label1 = new Label();
            Cls = new LinkLabel();
            Capx = new Panel();
            Cprinter = new ComboBox();
            label2 = new Label();
            Cap.SuspendLayout();
            Capx.SuspendLayout();
            this.SuspendLayout();
            // 
            // Fname
            // 
            Fname.Location = new Point(118, 18);
            Fname.Name = "Fname";
            Fname.Size = new Size(227, 20);
            Fname.TabIndex = 342;
            // 
            // label4
            // 
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.MidnightBlue;
            this.label4.Location = new Point(29, 21);
            this.label4.Name = "label4";
            this.label4.Size = new Size(80, 16);
            this.label4.TabIndex = 341;
            this.label4.Tag = "إسم الملف";
            this.label4.Text = "File Name";
            // 
            // prev
            // 
            this.prev.BackColor = Color.DimGray;
            this.prev.BackgroundImageLayout = ImageLayout.Stretch;
            this.prev.FlatAppearance.BorderColor = Color.White;
            this.prev.FlatAppearance.BorderSize = 0;
            this.prev.FlatStyle = FlatStyle.Flat;
            this.prev.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.prev.ForeColor = Color.White;
            this.prev.Location = new Point(120, 82);
            this.prev.Name = "prev";
            this.prev.Size = new Size(83, 46);
            this.prev.TabIndex = 343;
            this.prev.Tag = "عرض";
            this.prev.Text = "show";
            this.prev.UseVisualStyleBackColor = false;
            this.prev.Click += new EventHandler(this.prev_Click);
            // 
            // button1
            // 
            this.button1.BackColor = Color.DimGray;
            this.button1.BackgroundImageLayout = ImageLayout.Stretch;
            this.button1.FlatAppearance.BorderColor = Color.White;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = Color.White;
            this.button1.Location = new Point(206, 82);
            this.button1.Name = "button1";
            this.button1.Size = new Size(83, 46);
            this.button1.TabIndex = 344;
            this.button1.Tag = "طباعة";
            this.button1.Text = "print";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.BackColor = Color.DimGray;
            this.button2.BackgroundImageLayout = ImageLayout.Stretch;
            this.button2.FlatAppearance.BorderColor = Color.White;
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatStyle = FlatStyle.Flat;
            this.button2.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button2.ForeColor = Color.White;
            this.button2.Location = new Point(292, 82);
            this.button2.Name = "button2";
            this.button2.Size = new Size(83, 46);
            this.button2.TabIndex = 345;
            this.button2.Tag = "تقرير";
            this.button2.Text = "report";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // Browse
            // 
            this.Browse.BackColor = Color.DimGray;
            this.Browse.FlatAppearance.BorderColor = Color.Green;
            this.Browse.FlatStyle = FlatStyle.Flat;
            this.Browse.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Browse.ForeColor = Color.Blue;
            this.Browse.Location = new Point(351, 17);
            this.Browse.Name = "Browse";
            this.Browse.Size = new Size(26, 22);
            this.Browse.TabIndex = 346;
            this.Browse.Tag = "Print";
            this.Browse.UseVisualStyleBackColor = false;
            // 
            // Cap
            // 
            this.Cap.BackColor = Color.DarkGray;
            this.Cap.BackgroundImageLayout = ImageLayout.Stretch;
            this.Cap.Controls.Add(this.panel6);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new Point(29, 25);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(434, 52);
            this.Cap.TabIndex = 358;
            // 
            // panel6
            // 
            this.panel6.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel6.Location = new Point(954, 5);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(32, 24);
            this.panel6.TabIndex = 13;
            // 
            // Head
            // 
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = Color.White;
            this.Head.Location = new Point(5, 6);
            this.Head.Name = "Head";
            this.Head.Size = new Size(181, 38);
            this.Head.TabIndex = 12;
            this.Head.Tag = "طباعة";
            this.Head.Text = "print";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.Maroon;
            this.label1.Location = new Point(135, 150);
            this.label1.Name = "label1";
            this.label1.Size = new Size(254, 16);
            this.label1.TabIndex = 342;
            this.label1.Tag = "تحتاج إلي ترخيص للطباعة";
            this.label1.Text = "This Option Work Only With License";
            this.label1.Visible = false;
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.Maroon;
            this.Cls.Location = new Point(470, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(34, 26);
            this.Cls.TabIndex = 279;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Capx
            // 
            this.Capx.BackColor = Color.Gainsboro;
            this.Capx.Controls.Add(this.Cprinter);
            this.Capx.Controls.Add(this.label2);
            this.Capx.Controls.Add(this.Browse);
            this.Capx.Controls.Add(this.label1);
            this.Capx.Controls.Add(this.button2);
            this.Capx.Controls.Add(this.Fname);
            this.Capx.Controls.Add(this.label4);
            this.Capx.Controls.Add(this.button1);
            this.Capx.Controls.Add(this.prev);
            this.Capx.Location = new Point(29, 83);
            this.Capx.Name = "Capx";
            this.Capx.Size = new Size(435, 171);
            this.Capx.TabIndex = 359;
            // 
            // Cprinter
            // 
            this.Cprinter.FormattingEnabled = true;
            this.Cprinter.Location = new Point(118, 50);
            this.Cprinter.Name = "Cprinter";
            this.Cprinter.Size = new Size(228, 21);
            this.Cprinter.TabIndex = 348;
            // 
            // label2
            // 
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.MidnightBlue;
            this.label2.Location = new Point(29, 52);
            this.label2.Name = "label2";
            this.label2.Size = new Size(80, 16);
            this.label2.TabIndex = 347;
            this.label2.Tag = "إسم الملف";
            this.label2.Text = "Preview";
            // 
            // prnt
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(509, 288);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Capx);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "prnt";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "prnt";
            this.Cap.ResumeLayout(false);
            this.Capx.ResumeLayout(false);
            this.Capx.PerformLayout();
            this.ResumeLayout(false);

        }

        

      
    }
}
