/*
 * Shows land plots as nested coloured boxes on one panel, in three views: an overview of every
 * plot, one plot's sub-plots, and one sub-plot with a grid. Level, Scaled and ScaleP are shared
 * state. Click handlers change them and then call the matching Draw method, which clears Contain
 * and rebuilds its child controls from database queries. Each Draw method divides stored lengths
 * by Scaled to get pixels, and DrawPartsObjs places a sub-plot's objects on top of its box. A type
 * button opens a modal partobj or water form and redraws the sub-plot when the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// The form starts at Level 1. Deep sets Level 1, DeepPart sets Level 2, and Back lowers Level
    /// by one.
    /// </summary>
    public class Landd : Form
    {
        /// <summary>
        /// Holds the open plot's colour for DrawPartsDets and also the colour saved by Pin on
        /// hover. DrawPartsDets reloads it from the database on each call.
        /// </summary>
        public Color TempColor = Color.Gray;
        /// <summary>
        /// Serial of the open plot, used as the serial filter in the part, parts and partobjs
        /// queries.
        /// </summary>
        public string CurPart;
        /// <summary>
        /// Ref of the open sub-plot within CurPart, matched against parts.ref and partobjs.serx.
        /// </summary>
        public string CurParts;
        /// <summary>
        /// Database units per pixel for drawing. Zero means unset, and each Draw method replaces 0
        /// with its own default: 10 for the overview, 5 otherwise.
        /// </summary>
        public double Scaled = 0;
        /// <summary>
        /// Divisor used only for the 300x200 overview boxes. It starts at 1, and Back resets it to
        /// 1 when returning to Level 0.
        /// </summary>
        public double ScaleP = 1;
        /// <summary>
        /// Current view: 0 for the overview, 1 for a plot, 2 for a sub-plot. It is a double, but
        /// only whole values are ever assigned.
        /// </summary>
        public double Level = 0;
        /// <summary>
        /// Starting size of Contain before each Level 1 or Level 2 redraw. The redraw can then only
        /// grow it.
        /// </summary>
        public int Containw = 748;
        public int Containh = 550;
        /// <summary>
        /// Set to 1 by Cdown and back to 0 by Cup. Cmove pans only while it is 1.
        /// </summary>
        public int MFlag = 0;
        /// <summary>
        /// Press position relative to the dragged box. The box follows the pointer, so later
        /// MouseMove coordinates are compared with this same point.
        /// </summary>
        public int ox = 0;
        public int oy = 0;

        private Panel Cap;
        private Label Head;
        private Panel panel2;
        private Button Minus;
        private Button Plus;
        private Button Others;
        private Button Tree;
        private Button WaterPath;
        private Button Pumb;
        private Button Well;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The drawing surface. Levels 1 and 2 re-add Back after clearing it, and the overview
        /// leaves Back out.
        /// </summary>
        private Panel Contain;
        private Button Back;
        private LinkLabel Cls;

        /// <summary>
        /// The form opens directly at Level 1 on curpart, so the overview can be reached only
        /// through Back.
        /// </summary>
        public Landd(string curpart, string curparts)
        {
            InitializeComponent();
            App.Rtl(this);
            CurPart = curpart;
            CurParts = curparts;

            Contain.BackgroundImage = null;
            Contain.BackColor = Color.White;
            // Clicks on the bare Contain area zoom. Clicks on drawn boxes go to those boxes' own
            // handlers instead.
            Contain.MouseDown+=new MouseEventHandler(Zoom);

            // Both zoom buttons share one handler, which tells them apart by their Text.
            Plus.Click += new EventHandler(Zoomb);
            Minus.Click += new EventHandler(Zoomb);

            // All five type buttons share DoObj, which tells them apart by their Name.
            Well.Click += new EventHandler(DoObj);
            Pumb.Click += new EventHandler(DoObj);
            WaterPath.Click += new EventHandler(DoObj);
            Tree.Click += new EventHandler(DoObj);
            Others.Click += new EventHandler(DoObj);

            Back.Click += new EventHandler(Back_Click);

            // Level is set before drawing so that zoom and Back treat the first view as a plot
            // view. Scaled is still 0 here, so DrawPartsDets uses 5.
            Level = 1;
            DrawPartsDets();
        }
        /// <summary>
        /// Only whole-number text reaches the SQL. Surrounding spaces are trimmed, so " 42 " gives
        /// "42". Anything else, including null or "4a", gives the literal NULL. A "column=NULL"
        /// comparison matches no rows.
        /// </summary>
        private static string SqlNum(string v)
        {
            long n;
            // NumberStyles.Integer allows a leading sign and surrounding white space. So "-3"
            // passes, but "1,000" and "2.5" do not.
            if (v != null && long.TryParse(v.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out n))
                return n.ToString(CultureInfo.InvariantCulture);
            return "NULL";
        }
        /// <summary>
        /// Records the press point. Only boxes built by DrawOnePart have this handler.
        /// </summary>
        private void Cdown(object sender, MouseEventArgs e)
        {
            MFlag = 1;
            ox = e.X;
            oy = e.Y;
        }
        private void Cup(object sender, MouseEventArgs e)
        {
            MFlag = 0;
        }
        private void Cmove(object sender, MouseEventArgs e)
        {
            // Panning works only at Level 2, and only when the mouse has moved on both axes.
            if (MFlag == 1 & Level == 2)
            {
                if (ox != e.X & oy != e.Y)
                {
                    // MFlag is dropped while the panel moves and DoEvents runs. MouseMove events
                    // raised during DoEvents therefore do not move the panel again before this
                    // move finishes.
                    MFlag = 0;
                    // An axis whose press coordinate was 0 is not moved. For example, a press at
                    // (0,30) followed by a move to (5,40) shifts the box down 10 but not sideways.
                    if (ox != 0 || oy != 0)
                    {
                        if (oy != 0)
                            Contain.Top = Contain.Top + e.Y - oy;
                        if (ox != 0)
                            Contain.Left = Contain.Left + e.X - ox;
                    }
                    Application.DoEvents();
                    MFlag = 1;
                }
            }
        }
        private void Zoomb(object sender, EventArgs e)
        {
            Button f = (Button )sender;
            // Text is compared, not Tag. In the designer both are set to "+" and "-".
            if (f.Text == "+") ZoomIn();
            if (f.Text == "-") ZoomOut();
        }
        private void Zoom(object sender, MouseEventArgs e)
        {
            // Buttons other than left and right do nothing.
            if (e.Button == MouseButtons.Left) ZoomIn();
            if (e.Button == MouseButtons.Right) ZoomOut();
        }
        /// <summary>
        /// Halving Scaled doubles every drawn size, because sizes are database lengths divided by
        /// Scaled. ScaleP does the same for the overview boxes. Level picks the view to redraw: 0
        /// for all plots, 1 for one plot's sub-plots, 2 for one sub-plot.
        /// </summary>
        private void ZoomIn()
        {
            Scaled /= 2;
            ScaleP /= 2;
            // ScaleP reaches 0 only if repeated halving takes it below the smallest double. It
            // then restarts at 1.
            if (ScaleP == 0) ScaleP = 1;
            if (Level == 0) DrawParts();
            if (Level == 1) DrawPartsDets();
            if (Level == 2) DrawOnePart(CurPart, CurParts);
        }
        private void ZoomOut()
        {
            // Doubling has no upper limit. At Scaled 1000, a length of 400 gives 0.4, which
            // Convert.ToInt16 rounds to a 0-pixel size.
            Scaled *= 2;
            ScaleP *= 2;
            if (Level == 0) DrawParts();
            if (Level == 1) DrawPartsDets();
            if (Level == 2) DrawOnePart(CurPart, CurParts);
        }

        /// <summary>
        /// Button Name picks the object type code: Well 1, Pump 2, WaterPath 3, Tree 4, Others 5.
        /// Types 3 and 4 open the water form and the others open partobj. ShowDialog blocks, so the
        /// redraw after the switch shows whatever the dialog saved.
        /// </summary>
        private void DoObj(object sender, EventArgs e)
        {
            Button f = (Button)sender;
            partobj Attr = null;
            water Water = null;
            switch (f.Name)
            {
                // Each form receives the open plot, the open sub-plot and the type code. Its
                // header text is copied from the button.
                case "Well": Attr = new partobj(CurPart, CurParts, "1"); Attr.Head.Text = f.Text; Attr.ShowDialog(); break;
                case "Pumb": Attr = new partobj(CurPart, CurParts, "2"); Attr.Head.Text = f.Text; Attr.ShowDialog(); break;
                case "WaterPath": Water = new water(CurPart, CurParts, "3"); Water.Head.Text = f.Text; Water.ShowDialog(); break;
                case "Tree": Water = new water(CurPart, CurParts, "4"); Water.Head.Text = f.Text; Water.ShowDialog(); break;
                case "Others": Attr = new partobj(CurPart, CurParts, "5"); Attr.Head.Text = f.Text; Attr.ShowDialog(); break;
            }
            // The redraw runs after every case, including a Name that matches none of them.
            DrawOnePart(CurPart, CurParts);
        }
        /// <summary>
        /// Draws every sub-plot of CurPart in the plot's stored color. It starts from the fixed
        /// Containw by Containh size and grows from there. Clicking a sub-plot goes down to Level
        /// 2.
        /// </summary>
        private void DrawPartsDets()
        {
            string sp = CurPart;

            // The colour is stored as an integer passed to Color.FromArgb. This line is outside
            // any try block.
            string sc = DataAccess.ExecVal("select color from part where serial=" + SqlNum(CurPart), App.DataName);
            TempColor = Color.FromArgb(int.Parse(sc));

            // The size is reset first so that a larger earlier drawing does not leave the panel
            // oversized.
            Contain.Size = new Size(Containw, Containh);
            // panel2 holds the type and zoom buttons. It is shown only at Level 2.
            panel2.Visible = false;
            Back.Visible = true;
            if (Scaled == 0) Scaled = 5;
            // Clear also removes Back, so Back is added again on the next line.
            Contain.Controls.Clear();
            Contain.Controls.Add(Back);
            // Rows are read from index 1 onward, as in every query loop in this form.
            List<List<string>> prts = DataAccess.ExecQuary("select xcor,ycor,length,width,ref from parts where serial=" + SqlNum(sp), App.DataName);
            for (int i = 1; i < prts.Count; i++)
            {
                try
                {
                    // Coordinates are divided by Scaled and shifted by a 25-pixel margin. At
                    // Scaled 5, xcor 500 draws at x 125. A value outside the Int16 range, or
                    // unparsable text, throws. The catch then skips only that sub-plot.
                    int x = Convert.ToInt16(int.Parse(prts[i][0]) / Scaled + 25);
                    int y = Convert.ToInt16(int.Parse(prts[i][1]) / Scaled + 25);
                    int H = Convert.ToInt16(int.Parse(prts[i][2]) / Scaled);
                    int W = Convert.ToInt16(int.Parse(prts[i][3]) / Scaled);
                    PictureBox pp = new PictureBox();
                    pp.BackColor = TempColor;
                    pp.Size = new Size(W, H);
                    pp.Location = new Point(x, y);
                    // Tag keeps the sub-plot ref, which DeepPart reads as the new CurParts.
                    pp.Tag = prts[i][4];
                    pp.MouseEnter += new EventHandler(Pin);
                    pp.MouseLeave += new EventHandler(Pout);
                    pp.Click += new EventHandler(DeepPart);

                    // Objects become children of the box, so their coordinates are relative to the
                    // sub-plot's corner, not to Contain.
                    DrawPartsObjs(sp, prts[i][4], pp);
                    Contain.Controls.Add(pp);

                    // The container grows to keep a 50-pixel border past the far edge of each
                    // shape.
                    if (Contain.Width < x + W + 50) Contain.Width = x + W + 50;
                    if (Contain.Height < y + H + 50) Contain.Height = y + H + 50;
                }
                catch (Exception) { }
            }
        }
        /// <summary>
        /// Draws the single sub-plot `parts` at the fixed origin (25,25) with a grid. Its objects
        /// are placed on top, and it can be dragged to pan.
        /// </summary>
        private void DrawOnePart(string part, string parts)
        {
            Contain.Size = new Size(Containw, Containh);
            Back.Visible = true;
            // DeepPart normally sets Scaled to 2 before this runs; 5 is only a fallback.
            if (Scaled == 0) Scaled = 5;
            Contain.Controls.Clear();
            Contain.Controls.Add(Back);
            // The query filters on both the plot serial and the sub-plot ref.
            List<List<string>> prts = DataAccess.ExecQuary("select xcor,ycor,length,width,ref from parts where serial=" + SqlNum(part) + " and ref=" + SqlNum(parts), App.DataName);
            for (int i = 1; i < prts.Count; i++)
            {
                try
                {
                    int x =25 ;
                    int y = 25;
                    // Length maps to height and width to width. At Scaled 2, a length of 300 gives
                    // a box 150 pixels tall.
                    int H = Convert.ToInt16(int.Parse(prts[i][2]) / Scaled );
                    int W = Convert.ToInt16(int.Parse(prts[i][3]) / Scaled ); ;
                    PictureBox pp = new PictureBox(); 
                    // This colour is covered by the grid image that DrawArea sets as the
                    // background.
                    pp.BackColor = Color.Gainsboro;
                   pp.Size = new Size(W, H);
                    pp.Location = new Point(x, y);
                    pp.Tag = prts[i][4];
                    // DrawArea reads pp.Width and pp.Height, so it must run after Size is set.
                    DrawArea(pp);
                    pp.MouseDown += new MouseEventHandler(Cdown);
                    pp.MouseUp += new MouseEventHandler(Cup);
                    pp.MouseMove += new MouseEventHandler(Cmove);
                    DrawPartsObjs(part, prts[i][4], pp);
                    Contain.Controls.Add(pp);
                    if (Contain.Width < x + W + 50) Contain.Width = x + W + 50;
                    if (Contain.Height < y + H + 50) Contain.Height = y + H + 50;
                }
                catch (Exception) { }
            }
        }
     

        /// <summary>
        /// Draws grid lines every SPACING/Scaled pixels, labelled 10, 20 and so on. At Scaled 2 the
        /// lines fall every 5 pixels. Any exception leaves the sub-plot without a grid.
        /// </summary>
        private void DrawArea(PictureBox p)
        {
            try
            {
                const int SPACING = 10;

                // The bitmap is the same size as the box in pixels, so the grid lines line up with
                // the object positions.
                Bitmap bm = new Bitmap(p.Width, p.Height);
                Graphics g = Graphics.FromImage(bm);
                g.Clear(Color.White);
                // xw and yh are line counts spaced dist apart. A 150-pixel box at Scaled 2 gives
                // xw 75, but only lines with dist*i below 150 land on the bitmap.
                int xw = (int)(p.Width / Scaled);
                int yh = (int)(p.Height / Scaled);

                double dist = SPACING / Scaled;

                // The label font grows as Scaled shrinks but never goes above 6. At Scaled 2 it is
                // 2, and at Scaled 0.5 it is 8, capped to 6.
                float prop = 4 / float.Parse(Scaled.ToString());
                if (prop > 6) prop = 6;

                for (int i = 1; i <= xw; i++)
                {
                    int a = (int)(dist * i);
                    g.DrawLine(Pens.Gainsboro, new Point(a, 0), new Point(a, p.Height));
                    // The label is the line index times 10, which is in stored units, not pixels.
                    // At Scaled 2 the third line sits at pixel 15 and reads 30.
                    g.DrawString((i * 10).ToString(), new Font("Tahoma", prop,FontStyle.Bold ), Brushes.SlateBlue, new Point(a + 1, 0));
                }

                for (int i = 1; i <= yh; i++)
                {
                    int a = (int)(dist * i);
                    g.DrawLine(Pens.Gainsboro, new Point(0, a), new Point(p.Width, a));
                    // Horizontal lines are labelled along the left edge, and vertical lines along
                    // the top.
                    g.DrawString((i * 10).ToString(), new Font("Tahoma", prop), Brushes.Blue, new Point(0, a + 1));
                }

                // The grid is set as a background image, so child object panels draw over it.
                p.BackgroundImage = bm;
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Adds a sub-plot's objects as child panels of pa. It uses the same Scaled divisor but no
        /// 25-pixel margin, because pa is already offset. Only rows with flag 0 are drawn.
        /// </summary>
        private void DrawPartsObjs(string part, string parts, PictureBox pa)
        {
            // Types 1, 2 and 5 are drawn here as one rectangle each. Types 3 and 4 are drawn below
            // as a chain of path segments.
            List<List<string>> prts = DataAccess.ExecQuary("select xcor,ycor,length,width,ref,typed,color from partobjs where flag=0 and typed<>3 and typed<>4 and serial=" + SqlNum(part) + " and serx=" + SqlNum(parts), App.DataName);
            for (int i = 1; i < prts.Count; i++)
            {
                try
                {
                    int x = Convert.ToInt16(int.Parse(prts[i][0]) / Scaled);
                    int y = Convert.ToInt16(int.Parse(prts[i][1]) / Scaled);
                    int H = Convert.ToInt16(int.Parse(prts[i][2]) / Scaled);
                    int W = Convert.ToInt16(int.Parse(prts[i][3]) / Scaled);
                    // Zero sizes become 1 before the 5x5 rule below is applied.
                    if(H==0) H=1;   if(W==0) W=1;
                    // Very small objects are forced to 5x5 so they stay visible and clickable. For
                    // example, 1x3 becomes 5x5, but 4x6 (sum 10) stays as it is.
                    if (H + W < 10) { H = 5; W = 5; }
                    Panel pr = new Panel();
                    // An empty or non-numeric colour throws, and the catch then skips only this
                    // object.
                    pr.BackColor = Color.FromArgb(int.Parse(prts[i][6]));
                    pr.BackgroundImageLayout = ImageLayout.Stretch;
                    pr.Size = new Size(W, H);
                    pr.Location = new Point(x, y);
                    // ShowObj reads this Tag as the object's ref.
                    pr.Tag = prts[i][4];
                    pr.Click += new EventHandler(ShowObj);
                    App.ReadImage("pictures", "students", "reference", prts[i][4], pr, "");
                    pa.Controls.Add(pr);
                }
                catch (Exception) { }
            }

            // Each type 3 or 4 object supplies an image and a color. Every segment in objspath
            // that carries the object's ref is drawn with them.
            prts = DataAccess.ExecQuary("select ref,color,serx from partobjs where flag=0 and typed>2 and typed<5 and serial=" + SqlNum(part) + " and serx=" + SqlNum(parts), App.DataName);
            Color objColor = TempColor;
            for (int i = 1; i < prts.Count; i++)
            {
                // pb is never added to a form. It only holds the loaded image, which is copied
                // onto each segment panel.
                PictureBox pb = new PictureBox();
                App.ReadImage("pictures", "students", "reference", prts[i][0], pb, "");
                // A local color is used, so the shared TempColor that Pin and Pout also use is
                // kept. An empty color keeps the previous object's color.
                if (prts[i][1] != "") objColor = Color.FromArgb(int.Parse(prts[i][1]));

                // Segments are matched by plot serial, sub-plot and the object's ref.
                List<List<string>> pw = DataAccess.ExecQuary("select xcor,ycor,length,width,refx from objspath where serial=" + SqlNum(part) + " and serx=" + SqlNum(parts) + " and ref=" + SqlNum(prts[i][0]), App.DataName);
                // There is no try block around this loop. A bad segment value throws out of
                // DrawPartsObjs, so the caller's catch skips the whole sub-plot box, because that
                // box is added to Contain only after this call returns.
                for (int w = 1; w < pw.Count; w++)
                {
                    int x = Convert.ToInt16(int.Parse(pw[w][0]) / Scaled);
                    int y = Convert.ToInt16(int.Parse(pw[w][1]) / Scaled);
                    int H = Convert.ToInt16(int.Parse(pw[w][2]) / Scaled);
                    int W = Convert.ToInt16(int.Parse(pw[w][3]) / Scaled);
                    // A zero size is raised to 1 pixel so a thin segment still shows.
                    if (H == 0) H = 1; if (W == 0) W = 1;

                    Panel pr = new Panel();
                    // The loop index is appended to refx so that segments sharing a refx get
                    // different names. For example, refx 7 at indexes 1 and 2 gives 71 and 72.
                    pr.Name = pw[w][4] + w;
                    pr.BackColor = objColor;
                    pr.BackgroundImageLayout = ImageLayout.Stretch;
                    pr.BackgroundImage = pb.Image;
                    pr.Size = new Size(W, H);
                    pr.Location = new Point(x, y);
                    // Tag holds refx, not the object's ref. ShowObj therefore looks up typed using
                    // the segment's refx.
                    pr.Tag = pw[w][4];
                    pr.Click += new EventHandler(ShowObj);
                    pa.Controls.Add(pr);
                }
            }
        }

        /// <summary>
        /// The object's type is looked up by its ref, and the matching form opens with the record
        /// loaded. An unknown type opens nothing.
        /// </summary>
        private void ShowObj(object sender, EventArgs e)
        {
            Panel btn = (Panel)sender;
            partobj Attr;   water Water;
            // The Tag set by DrawPartsObjs is the ref used for the lookup.
            string curpart = btn.Tag.ToString();
            // typed comes back as text, so the switch compares strings.
            string curtype = DataAccess.ExecVal("select typed from partobjs where ref=" + SqlNum(curpart), App.DataName);
            switch (curtype)
            {
                // GetRec loads the record before ShowDialog. No redraw follows here, so edits
                // appear only on the next redraw.
                case "1": Attr = new partobj(CurPart, CurParts, "1");Attr.Head.Text = Well.Text;Attr.GetRec(curpart);Attr.ShowDialog(); break;
                case "2": Attr = new partobj(CurPart, CurParts, "2");Attr.Head.Text = Pumb.Text;Attr.GetRec(curpart);Attr.ShowDialog();break;
                case "3": Water = new water(CurPart, CurParts, "3"); Water.Head.Text = WaterPath.Text; Water.GetRec(curpart); Water.ShowDialog(); break;
                case "4": Water = new water(CurPart, CurParts, "4"); Water.Head.Text = Tree.Text; Water.GetRec(curpart); Water.ShowDialog(); break;
                case "5": Attr = new partobj(CurPart, CurParts, "5"); Attr.Head.Text = Others.Text; Attr.GetRec(curpart); Attr.ShowDialog(); break;
            }
        }

        /// <summary>
        /// Overview of all plots. Each plot is a 300x200 box divided by ScaleP, with its sub-plots
        /// inside in the plot's color.
        /// </summary>
        private void DrawParts()
        {
            Back.Visible = false;
            // The overview's default divisor is 10, so sub-plots draw at half the size they have
            // in the plot view at 5.
            if (Scaled == 0) Scaled = 10;
            int xx = 50;
            int yy = 50;
            int ii = 0;
            Contain.Controls.Clear();
            // Plots are drawn in serial order, and that order fixes each box's position in the
            // grid.
            List<List<string>> part = DataAccess.ExecQuary("select serial,descx,color from part order by serial", App.DataName);
            for (int m = 1; m < part.Count; m++)
            {
                PictureBox pp = new PictureBox();
                // Sizes are capped at Int16.MaxValue, since repeated zooming in can make 300 /
                // ScaleP exceed 32767.
                pp.Width = (int)Convert.ToInt16(Math.Min(300 / ScaleP, Int16.MaxValue));
                pp.Height = (int)Convert.ToInt16(Math.Min(200 / ScaleP, Int16.MaxValue));
                pp.BackColor = Color.DimGray;
                pp.Left = xx;
                pp.Top = yy;
                // Tag keeps the serial for Deep. Name gets the "Part" prefix that Deep checks.
                pp.Tag = part[m][0];
                pp.Name = "Part" + part[m][0];

                Label pl = new Label();
                pl.ForeColor = Color.Black;
                pl.TextAlign = ContentAlignment.MiddleCenter;
                pl.AutoSize = false;
                // The caption label stays 300 wide whatever the zoom.
                pl.Width = 300;  pl.Height = 25;
                pl.Text = part[m][1];
                pl.Location = new Point(0,0);
                pp.Controls.Add(pl);

                // Boxes are laid out two per row, at x 50 and x 400. After the second box, the
                // next row starts 50 pixels below this box.
                ii++;  xx = 400;
                if (ii > 1)
                {
                    ii = 0;
                    xx = 50;
                    // yy uses the current box height, so row spacing follows ScaleP. At ScaleP 1
                    // the second row starts at 50+50+200 = 300.
                    yy = (yy + 50) + pp.Height;
                }

                List<List<string>> prts = DataAccess.ExecQuary("select xcor,ycor,length,width,ref from parts where serial=" + SqlNum(part[m][0]), App.DataName);
                for (int i = 1; i < prts.Count; i++)
                {
                    try
                    {
                        // Sub-plots use Scaled plus the 25-pixel margin, while the box uses
                        // ScaleP. Both divisors are halved and doubled together.
                        int x = Convert.ToInt16(int.Parse(prts[i][0]) / Scaled + 25);
                        int y = Convert.ToInt16(int.Parse(prts[i][1]) / Scaled + 25);
                        int H = Convert.ToInt16(int.Parse(prts[i][2]) / Scaled);
                        int W = Convert.ToInt16(int.Parse(prts[i][3]) / Scaled);
                        PictureBox spp = new PictureBox();
                        // The plot colour is parsed inside the try, so a bad value skips only this
                        // sub-plot.
                        spp.BackColor = Color.FromArgb(int.Parse(part[m][2]));
                        spp.Size = new Size(W, H);
                        spp.Location = new Point(x, y);
                        // The "Spart" prefix tells Deep that the click came from a sub-plot. The
                        // owning plot's serial is then taken from the parent box Tag.
                        spp.Name = "Spart" + prts[i][4];
                        spp.Cursor = Cursors.Hand;
                        // Both the sub-plot and its parent box call Deep. A click on a sub-plot is
                        // raised on the sub-plot, not on the parent.
                        spp.Click += new EventHandler(Deep);
                        spp.MouseEnter += new EventHandler(Pin);
                        spp.MouseLeave += new EventHandler(Pout);
                        pp.Controls.Add(spp);
                    }
                    catch (Exception) { }
                }
                pp.Cursor = Cursors.Hand;
                pp.Click += new EventHandler(Deep);
                Contain.Controls.Add(pp);
            }
        }
        /// <summary>
        /// Pin and Pout share TempColor. Pout restores only the color saved by the most recent Pin.
        /// </summary>
        private void Pin(object sender, EventArgs e)
        {
            PictureBox p = (PictureBox)sender;
            // Pout also casts to PictureBox, so both handlers are attached only to picture boxes.
            TempColor = p.BackColor;
            p.BackColor = Color.LightGreen;
        }
        private void Pout(object sender, EventArgs e)
        {
            PictureBox p = (PictureBox)sender;
            p.BackColor = TempColor;
        }
        /// <summary>
        /// Resetting Scaled to 0 makes DrawPartsDets fall back to its default of 5. "Spart" does
        /// not start with "Part", so only one branch runs.
        /// </summary>
        private void Deep(object sender, EventArgs e)
        {
            Scaled = 0;
            Level = 1;
            PictureBox p = (PictureBox)sender;
            // Substring throws if the name is shorter than the prefix. Names built here are "Part"
            // or "Spart" followed by a serial.
            if (p.Name.Substring(0, 4) == "Part")
            {
                string xpart = p.Tag.ToString();
                CurPart = xpart;
                DrawPartsDets();
            }
            if (p.Name.Substring(0, 5) == "Spart")
            {
                // A sub-plot's Name holds its own ref, so the plot serial comes from the parent
                // box's Tag.
                string xpart = p.Parent.Tag.ToString();
                CurPart = xpart;
                DrawPartsDets();
            }
        }
        /// <summary>
        /// Clicks are ignored once a sub-plot is already open. Scaled starts at 2, a closer view
        /// than the plot level's 5.
        /// </summary>
        private void DeepPart(object sender, EventArgs e)
        {
            if (Level != 2)
            {
                // Shows the type and zoom buttons for this level.
                panel2.Visible = true;
                Scaled = 2;
                Level = 2;
                PictureBox p = (PictureBox)sender;
                string xpart = p.Tag.ToString();
                // CurParts is set first so that DoObj and ShowObj use the clicked sub-plot.
                CurParts = xpart;
                DrawOnePart(CurPart, xpart);
            }
        }

        /// <summary>
        /// From Level 2 this returns to the plot view at Scaled 5. From Level 1 it resets both
        /// scales and shows the overview.
        /// </summary>
        private void Back_Click(object sender, EventArgs e)
        {
            // Level 1 goes to 0 here. DrawParts then hides Back and removes it from Contain, so
            // this button cannot take Level below 0.
            Level --;
            if (Level == 0)
            {
                panel2.Visible = false;
                Scaled = 0;
                ScaleP=1;
                DrawParts();
            }
            else
            {
                // The plot view always returns at Scaled 5, whatever zoom was in use in the
                // sub-plot.
                Scaled = 5;
                DrawPartsDets();
            }
        }
        /// <summary>
        /// InitializeComponent never assigns components, so base.Dispose does the actual work.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the fixed layout: the header bar Cap with the button strip panel2, the drawing
        /// panel Contain holding Back, and the Cls label. No event handlers are attached here; the
        /// constructor attaches them.
        /// </summary>
        private void InitializeComponent()
        {
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Minus = new System.Windows.Forms.Button();
            this.Plus = new System.Windows.Forms.Button();
            this.Others = new System.Windows.Forms.Button();
            this.Tree = new System.Windows.Forms.Button();
            this.WaterPath = new System.Windows.Forms.Button();
            this.Pumb = new System.Windows.Forms.Button();
            this.Well = new System.Windows.Forms.Button();
            this.Contain = new System.Windows.Forms.Panel();
            this.Back = new System.Windows.Forms.Button();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Cap.SuspendLayout();
            this.panel2.SuspendLayout();
            this.Contain.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.panel2);
            this.Cap.Location = new System.Drawing.Point(23, 20);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(932, 56);
            this.Cap.TabIndex = 593;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.PowderBlue;
            this.Head.Location = new System.Drawing.Point(3, 1);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(240, 51);
            this.Head.TabIndex = 449;
            this.Head.Tag = "font";
            this.Head.Text = "landscape";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.Minus);
            this.panel2.Controls.Add(this.Plus);
            this.panel2.Controls.Add(this.Others);
            this.panel2.Controls.Add(this.Tree);
            this.panel2.Controls.Add(this.WaterPath);
            this.panel2.Controls.Add(this.Pumb);
            this.panel2.Controls.Add(this.Well);
            this.panel2.Location = new System.Drawing.Point(311, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(621, 54);
            this.panel2.TabIndex = 2;
            // 
            // Minus
            // 
            this.Minus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Minus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Minus.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Minus.FlatAppearance.BorderSize = 0;
            this.Minus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Minus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Minus.ForeColor = System.Drawing.Color.White;
            this.Minus.Location = new System.Drawing.Point(548, 6);
            this.Minus.Name = "Minus";
            this.Minus.Size = new System.Drawing.Size(64, 42);
            this.Minus.TabIndex = 214;
            this.Minus.Tag = "-";
            this.Minus.Text = "-";
            this.Minus.UseVisualStyleBackColor = false;
            // 
            // Plus
            // 
            this.Plus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Plus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Plus.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Plus.FlatAppearance.BorderSize = 0;
            this.Plus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Plus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Plus.ForeColor = System.Drawing.Color.White;
            this.Plus.Location = new System.Drawing.Point(478, 6);
            this.Plus.Name = "Plus";
            this.Plus.Size = new System.Drawing.Size(64, 42);
            this.Plus.TabIndex = 213;
            this.Plus.Tag = "+";
            this.Plus.Text = "+";
            this.Plus.UseVisualStyleBackColor = false;
            // 
            // Others
            // 
            this.Others.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Others.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Others.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Others.FlatAppearance.BorderSize = 0;
            this.Others.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Others.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Others.ForeColor = System.Drawing.Color.White;
            this.Others.Location = new System.Drawing.Point(383, 6);
            this.Others.Name = "Others";
            this.Others.Size = new System.Drawing.Size(89, 42);
            this.Others.TabIndex = 212;
            this.Others.Tag = "أخري";
            this.Others.Text = "other";
            this.Others.UseVisualStyleBackColor = false;
            // 
            // Tree
            // 
            this.Tree.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Tree.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Tree.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Tree.FlatAppearance.BorderSize = 0;
            this.Tree.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Tree.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Tree.ForeColor = System.Drawing.Color.White;
            this.Tree.Location = new System.Drawing.Point(288, 6);
            this.Tree.Name = "Tree";
            this.Tree.Size = new System.Drawing.Size(89, 42);
            this.Tree.TabIndex = 211;
            this.Tree.Tag = "شجرة";
            this.Tree.Text = "tree";
            this.Tree.UseVisualStyleBackColor = false;
            // 
            // WaterPath
            // 
            this.WaterPath.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.WaterPath.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.WaterPath.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.WaterPath.FlatAppearance.BorderSize = 0;
            this.WaterPath.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.WaterPath.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WaterPath.ForeColor = System.Drawing.Color.White;
            this.WaterPath.Location = new System.Drawing.Point(194, 6);
            this.WaterPath.Name = "WaterPath";
            this.WaterPath.Size = new System.Drawing.Size(89, 42);
            this.WaterPath.TabIndex = 210;
            this.WaterPath.Tag = "مجري مائي";
            this.WaterPath.Text = "waterpath";
            this.WaterPath.UseVisualStyleBackColor = false;
            // 
            // Pumb
            // 
            this.Pumb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Pumb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Pumb.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Pumb.FlatAppearance.BorderSize = 0;
            this.Pumb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Pumb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pumb.ForeColor = System.Drawing.Color.White;
            this.Pumb.Location = new System.Drawing.Point(100, 6);
            this.Pumb.Name = "Pumb";
            this.Pumb.Size = new System.Drawing.Size(89, 42);
            this.Pumb.TabIndex = 209;
            this.Pumb.Tag = "مضخة";
            this.Pumb.Text = "pumb";
            this.Pumb.UseVisualStyleBackColor = false;
            // 
            // Well
            // 
            this.Well.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Well.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Well.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Well.FlatAppearance.BorderSize = 0;
            this.Well.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Well.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Well.ForeColor = System.Drawing.Color.White;
            this.Well.Location = new System.Drawing.Point(6, 6);
            this.Well.Name = "Well";
            this.Well.Size = new System.Drawing.Size(89, 42);
            this.Well.TabIndex = 208;
            this.Well.Tag = "بئر";
            this.Well.Text = "well";
            this.Well.UseVisualStyleBackColor = false;
            // 
            // Contain
            // 
            this.Contain.BackColor = System.Drawing.Color.White;
            this.Contain.Controls.Add(this.Back);
            this.Contain.Location = new System.Drawing.Point(24, 80);
            this.Contain.Name = "Contain";
            this.Contain.Size = new System.Drawing.Size(931, 490);
            this.Contain.TabIndex = 594;
            // 
            // Back
            // 
            this.Back.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Back.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Back.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Back.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Back.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Back.ForeColor = System.Drawing.Color.White;
            this.Back.Location = new System.Drawing.Point(821, 4);
            this.Back.Name = "Back";
            this.Back.Size = new System.Drawing.Size(89, 42);
            this.Back.TabIndex = 291;
            this.Back.Tag = "رجوع";
            this.Back.Text = "Back";
            this.Back.UseVisualStyleBackColor = false;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(960, 1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(40, 33);
            this.Cls.TabIndex = 629;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Landd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Contain);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Landd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Landd";
            this.Cap.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.Contain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
