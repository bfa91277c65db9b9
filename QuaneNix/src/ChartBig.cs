/*
 * Shows one chart in a borderless window, drawn by the Chart class from either a GraphPoint or a
 * Graph2Point list, and passes TextGrid to the same drawing call. Each constructor stores the
 * data, the chart type name and Adj, adds six grid columns, wires mouse handlers on the Pic panel
 * and then calls DoChart. Pressing and dragging on Pic moves it inside the Picx panel. The plus
 * and minus buttons rescale Pic and redraw it, and Print sends Pic's background image to the
 * printer under the Labtxt text and today's date.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace QuaneNix
{


    public class ChartBig : Form
    {
        #region Construction

        /// <summary>
        /// Set to 1 while the mouse button is held on Pic and 0 otherwise; Cmove only moves the
        /// panel while it is 1.
        /// </summary>
        public int MFlag = 0;
        /// <summary>
        /// ox and oy hold the press point in Pic coordinates from Cdown, and a drag measures every
        /// move against this point.
        /// </summary>
        public int ox = 0;
        public int oy = 0;
        /// <summary>
        /// Only one of Data1 and Data2 is set, by whichever constructor ran; DoChart checks each
        /// for null to pick the drawing overload.
        /// </summary>
        public List<GraphPoint> Data1;
        public List<Graph2Point> Data2;
        public int Adj;

        /// <summary>
        /// InitializeComponent runs first because every later line uses the controls it creates,
        /// and DoChart runs last so the first draw sees the grid columns and Pic's designer size.
        /// </summary>
        public ChartBig(List<GraphPoint> data, string type,int adj)
        {
            InitializeComponent();
            Adj = adj;
            this.Data1 = data;
            this.Type = type;

            if (App.Lang == 0) App.Rtl(this);

            // Adds three pairs of columns, 160 then 70 pixels wide, giving six in all.
            for (int i = 0; i < 3; i++)
            {
                int j = TextGrid.Columns.Add("", "");
                TextGrid.Columns[j].Width = 160;
                j = TextGrid.Columns.Add("", "");
                TextGrid.Columns[j].Width = 70;
            }

            Picx.BackgroundImage = null;
            Pic.MouseDown += new System.Windows.Forms.MouseEventHandler(Cdown);
            Pic.MouseUp += new System.Windows.Forms.MouseEventHandler(Cup);
            Pic.MouseMove += new System.Windows.Forms.MouseEventHandler(Cmove);

            DoChart();
        }

        public ChartBig(List<Graph2Point> data, string type, int adj)
        {
            InitializeComponent();
            Adj = adj;
            this.Data2 = data;
            this.Type = type;

            if (App.Lang == 0) App.Rtl(this);

            for (int i = 0; i < 3; i++)
            {
                int j = TextGrid.Columns.Add("", "");
                TextGrid.Columns[j].Width = 160;
                j = TextGrid.Columns.Add("", "");
                TextGrid.Columns[j].Width = 70;
            }

            Picx.BackgroundImage = null;
            Pic.MouseDown += new System.Windows.Forms.MouseEventHandler(Cdown);
            Pic.MouseUp += new System.Windows.Forms.MouseEventHandler(Cup);
            Pic.MouseMove += new System.Windows.Forms.MouseEventHandler(Cmove);

            DoChart();
        }
        private void Cdown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MFlag = 1;
            ox = e.X;
            oy = e.Y;
        }

        private void Cup(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MFlag = 0;
        }
        /// <summary>
        /// Moves Pic by the cursor's offset from the press point: pressed at (100, 50) with the
        /// cursor now at (110, 45), Pic moves 10 right and 5 up. It moves only when both
        /// coordinates differ from the press point.
        /// </summary>
        private void Cmove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (MFlag == 1)
            {
                if (ox != e.X & oy != e.Y)
                {
                    // MFlag is cleared around DoEvents so that mouse moves handled inside it
                    // cannot start a nested move, and it is restored afterwards so the drag
                    // continues.
                    MFlag = 0;
                    if (ox != 0 | oy != 0)
                    {
                        if (oy != 0) Pic.Top = Pic.Top + e.Y - oy;
                        if (ox != 0) Pic.Left = Pic.Left + e.X - ox;
                    }
                    Application.DoEvents();
                    MFlag = 1;
                }
            }
        }
        /// <summary>
        /// A Type other than the four names draws nothing and keeps the previous image; Pie, Rect
        /// and Area return an image that becomes Pic's background, while Rect3d is passed the Pic
        /// panel itself.
        /// </summary>
        private void DoChart()
        {
            if (Data1 != null)
            {
                switch (Type)
                {
                    case "Pie":

                        Pic.BackgroundImage = QuaneNix.Chart.DrawPie(Pic.Width, Pic.Height, Data1, TextGrid, Adj);
                        break;

                    case "Rect":

                        Pic.BackgroundImage = QuaneNix.Chart.DrawRect(Pic.Width, Pic.Height, Data1, TextGrid, Adj);
                        break;

                    case "Rect3d":

                        QuaneNix.Chart.DrawRect3d(Pic, Data1, TextGrid, Adj,0,"");
                        break;

                    case "Area":

                        Pic.BackgroundImage = QuaneNix.Chart.DrawArea(Pic.Width, Pic.Height, Data1, TextGrid, Adj);
                        break;
                }

            }
            if (Data2 != null)
            {
                switch (Type)
                {
                    case "Pie":

                        Pic.BackgroundImage = QuaneNix.Chart.DrawPie(Pic.Width, Pic.Height, Data2, TextGrid, Adj);
                        break;

                    case "Rect":

                        Pic.BackgroundImage = QuaneNix.Chart.DrawRect(Pic.Width, Pic.Height, Data2, TextGrid, Adj);
                        break;

                    case "Rect3d":

                        QuaneNix.Chart.DrawRect3d(Pic, Data2, TextGrid, Adj,0,"");
                        break;

                    case "Area":

                        Pic.BackgroundImage = QuaneNix.Chart.DrawArea(Pic.Width, Pic.Height, Data2, TextGrid, Adj);
                        break;
                }


            }
        }
        #endregion


        #region Controls

        /// <summary>
        /// Doubles the width, and the height only for Pie, then centres Pic in Picx, which discards
        /// any drag offset. Example: width 736 becomes 1472 and Left becomes (736 - 1472) / 2 =
        /// -368, so the chart overflows Picx equally on both sides.
        /// </summary>
        private void Plus_Click(object sender, EventArgs e)
        {
            Pic.Width = Pic.Width * 2;
            if (Type == "Pie") Pic.Height = Pic.Height * 2;
            Pic.Left = (Picx.Width - Pic.Width) / 2;
            Pic.Top = (Picx.Height - Pic.Height) / 2;
            DoChart();
        }

        /// <summary>
        /// Halves the size with integer division and recentres Pic: a width of 736 becomes 368 and
        /// Left becomes (736 - 368) / 2 = 184.
        /// </summary>
        private void Minus_Click(object sender, EventArgs e)
        {
            Pic.Width = Pic.Width / 2;
            if (Type == "Pie") Pic.Height = Pic.Height / 2;
            Pic.Left = (Picx.Width - Pic.Width) / 2;
            Pic.Top = (Picx.Height - Pic.Height) / 2;
            DoChart();
        }

        /// <summary>
        /// Uses a paper size named A4 whose width is the form's height and whose height is the
        /// form's width, sets landscape, and prints through PrintPage.
        /// </summary>
        private void Print_Click(object sender, EventArgs e)
        {
            System.Drawing.Printing.PrinterSettings ps = new System.Drawing.Printing.PrinterSettings();
            ps.DefaultPageSettings.PaperSize = new System.Drawing.Printing.PaperSize("A4", this.Height, this.Width);
            ps.DefaultPageSettings.Landscape = true;
            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
            pd.PrinterSettings = ps;
            pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(PrintPage);
            pd.Print();

        }
        /// <summary>
        /// Fills a single page: the Labtxt text is centred at the top in a box as wide as the
        /// measured string, the long date goes at the top left, and Pic's background image is
        /// centred at Pic's current size.
        /// </summary>
        public void PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            int left = (e.PageBounds.Width - Pic.Width) / 2;
            int top = (e.PageBounds.Height - Pic.Height) / 2;

            Rectangle cRect = new Rectangle(left, top, Pic.Width, Pic.Height);

            // The default font is Traditional Arabic 12 bold, and App.Lang 1 switches it to Tahoma
            // 10 bold.
            Font f = new System.Drawing.Font("Traditional Arabic", 12, FontStyle.Bold);
            if (App.Lang == 1) f = new System.Drawing.Font("Tahoma", 10, FontStyle.Bold);
            float W = e.Graphics.MeasureString(Labtxt.Text, f).Width;
            RectangleF Rect = new RectangleF((e.PageBounds.Width - W) / 2, 10, W, 50);

            e.Graphics.DrawString(Labtxt.Text, f, Brushes.Maroon, Rect);
            e.Graphics.DrawString(DateTime.Now.ToLongDateString(), f, Brushes.Black, 10, 10);

            e.Graphics.DrawImage(Pic.BackgroundImage, cRect);
            e.HasMorePages = false;

        }

        #endregion

        #region Defintion

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel Cap;
        private System.Windows.Forms.LinkLabel Cls;
        public System.Windows.Forms.Label Head;

        private System.Windows.Forms.Panel Picx;
        public System.Windows.Forms.Panel Pic;
        public System.Windows.Forms.DataGridView TextGrid;
        private System.Windows.Forms.Button Plus;
        private System.Windows.Forms.Button Minus;
        public System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox Labtxt;
        private System.Windows.Forms.Button Print;
        public string Type;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        /// <summary>
        /// Pic starts at the top left of Picx with the same 736 by 550 size, so zooming and
        /// dragging move Pic within Picx's area.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cap = new System.Windows.Forms.Panel();
            this.Minus = new System.Windows.Forms.Button();
            this.Plus = new System.Windows.Forms.Button();
            this.Picx = new System.Windows.Forms.Panel();
            this.Pic = new System.Windows.Forms.Panel();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Head = new System.Windows.Forms.Label();
            this.TextGrid = new System.Windows.Forms.DataGridView();
            this.Print = new System.Windows.Forms.Button();
            this.Labtxt = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Cap.SuspendLayout();
            this.Picx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.DimGray;
            this.Cap.Controls.Add(this.label1);
            this.Cap.Controls.Add(this.Labtxt);
            this.Cap.Controls.Add(this.Print);
            this.Cap.Controls.Add(this.Minus);
            this.Cap.Controls.Add(this.Plus);
            this.Cap.Controls.Add(this.Picx);
            this.Cap.Controls.Add(this.Cls);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.TextGrid);
            this.Cap.Location = new System.Drawing.Point(0, 0);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(806, 610);
            this.Cap.TabIndex = 0;
            // 
            // Minus
            // 
            this.Minus.BackColor = System.Drawing.Color.Lavender;
            this.Minus.FlatAppearance.BorderColor = System.Drawing.Color.Navy;
            this.Minus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Minus.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Minus.ForeColor = System.Drawing.Color.Blue;
            this.Minus.Location = new System.Drawing.Point(698, 29);
            this.Minus.Name = "Minus";
            this.Minus.Size = new System.Drawing.Size(32, 24);
            this.Minus.TabIndex = 559;
            this.Minus.Tag = "-";
            this.Minus.Text = "-";
            this.Minus.UseVisualStyleBackColor = false;
            this.Minus.Click += new System.EventHandler(this.Minus_Click);
            // 
            // Plus
            // 
            this.Plus.BackColor = System.Drawing.Color.Lavender;
            this.Plus.FlatAppearance.BorderColor = System.Drawing.Color.Navy;
            this.Plus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Plus.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Plus.ForeColor = System.Drawing.Color.Blue;
            this.Plus.Location = new System.Drawing.Point(734, 29);
            this.Plus.Name = "Plus";
            this.Plus.Size = new System.Drawing.Size(32, 24);
            this.Plus.TabIndex = 558;
            this.Plus.Tag = "+";
            this.Plus.Text = "+";
            this.Plus.UseVisualStyleBackColor = false;
            this.Plus.Click += new System.EventHandler(this.Plus_Click);
            // 
            // Picx
            // 
            this.Picx.BackColor = System.Drawing.Color.Black;
            this.Picx.Controls.Add(this.Pic);
            this.Picx.Location = new System.Drawing.Point(34, 25);
            this.Picx.Name = "Picx";
            this.Picx.Size = new System.Drawing.Size(736, 550);
            this.Picx.TabIndex = 557;
            // 
            // Pic
            // 
            this.Pic.BackColor = System.Drawing.Color.Black;
            this.Pic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Pic.Location = new System.Drawing.Point(0, 0);
            this.Pic.Name = "Pic";
            this.Pic.Size = new System.Drawing.Size(736, 550);
            this.Pic.TabIndex = 557;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.White;
            this.Cls.Location = new System.Drawing.Point(775, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(29, 23);
            this.Cls.TabIndex = 286;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.Location = new System.Drawing.Point(297, 3);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(155, 18);
            this.Head.TabIndex = 285;
            this.Head.Tag = "رسوميات";
            this.Head.Text = "Charting";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TextGrid
            // 
            this.TextGrid.AllowUserToAddRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Lavender;
            this.TextGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.TextGrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.TextGrid.BackgroundColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightSlateGray;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.TextGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.TextGrid.ColumnHeadersHeight = 45;
            this.TextGrid.ColumnHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.TextGrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.TextGrid.EnableHeadersVisualStyles = false;
            this.TextGrid.Location = new System.Drawing.Point(34, 462);
            this.TextGrid.MultiSelect = false;
            this.TextGrid.Name = "TextGrid";
            this.TextGrid.ReadOnly = true;
            this.TextGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.LightSlateGray;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Courier New", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.FormatProvider = new System.Globalization.CultureInfo("ar-EG");
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.TextGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.TextGrid.RowTemplate.Height = 40;
            this.TextGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.TextGrid.Size = new System.Drawing.Size(736, 113);
            this.TextGrid.TabIndex = 558;
            this.TextGrid.Tag = "";
            this.TextGrid.Text = "dataGridView1";
            // 
            // Print
            // 
            this.Print.BackColor = System.Drawing.Color.Lavender;
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.Navy;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Print.ForeColor = System.Drawing.Color.Blue;
            this.Print.Location = new System.Drawing.Point(664, 574);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(105, 32);
            this.Print.TabIndex = 560;
            this.Print.Tag = "طباعة";
            this.Print.Text = "Print";
            this.Print.UseVisualStyleBackColor = false;
            this.Print.Click += new System.EventHandler(this.Print_Click);
            // 
            // Labtxt
            // 
            this.Labtxt.Location = new System.Drawing.Point(366, 580);
            this.Labtxt.Name = "Labtxt";
            this.Labtxt.Size = new System.Drawing.Size(292, 20);
            this.Labtxt.TabIndex = 561;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(272, 581);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 18);
            this.label1.TabIndex = 562;
            this.label1.Tag = "عنوان";
            this.label1.Text = "Label";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ChartBig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(806, 610);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ChartBig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ChartBig";
            this.Cap.ResumeLayout(false);
            this.Cap.PerformLayout();
            this.Picx.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TextGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
