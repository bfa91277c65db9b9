/*
 * Shows the parts from the part table as grey boxes laid out two per row inside Contain, with each
 * part's sub-parts from the parts table drawn inside it as coloured boxes scaled down by Scaled.
 * The constructor and NewPart_Click rebuild the whole view through DrawParts. The plus and minus
 * buttons halve or double Scaled and ScaleP and redraw while Level is still 0. Clicking a part or
 * sub-part goes through Deep, which stores the part serial in CurPart, sets Level to 1 and opens
 * Landd for that part. Pin and Pout share TempColor to highlight the sub-part under the mouse.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using QuaneNix;
using System.Drawing.Drawing2D;

namespace Simple12 
{
    public partial class LandScape : System.Windows.Forms.Form
    {
        /// <summary>
        /// Divisor applied to sub-part coordinates and sizes; 0 means unset, and DrawParts replaces
        /// 0 with 10 before using it.
        /// </summary>
        public double Scaled;

        /// <summary>
        /// Holds a sub-part's own colour while Pin shows it green, so Pout can put it back; one
        /// field serves every sub-part, so it relies on each MouseEnter being followed by its
        /// MouseLeave.
        /// </summary>
        public Color TempColor = Color.Gray;
        /// <summary>
        /// Divisor for the 300 by 200 part box size: 0.5 gives 600 by 400 and 2 gives 150 by 100.
        /// </summary>
        public double ScaleP = 1.0;
        /// <summary>
        /// 0 while the overview is shown; Deep sets it to 1, after which ZoomIn and ZoomOut change
        /// the scales without redrawing.
        /// </summary>
        public double Level = 0;
        public int Containw = 748;
        public int Containh = 550;
        public int MFlag = 0;
        public int ox = 0, oy = 0;
        public string CurPart;
        public string CurParts;
        public LandScape()
        {
            InitializeComponent();
            App.Rtl(this);
            Pluso.Click += new EventHandler(Zoomb);
            Minuso.Click += new EventHandler(Zoomb);
            // DrawParts must follow InitializeComponent, since it fills the Contain panel created
            // there.
            DrawParts();
        }
        private void NewPart_Click(object sender, EventArgs e)
        {
            partd w = new partd();
            w.ShowDialog();
            // The dialog is modal, so the view is rebuilt from the database only after it closes.
            DrawParts();

        }
        private void DrawParts()
        {
            // Deep resets Scaled to 0, so the next redraw starts again from a divisor of 10.
            if (Scaled == 0) Scaled = 10;
            int x = 50;
            int y = 50;
            int m = 0;
            // Removes every child of Contain, including the designer's Back button, before
            // rebuilding.
            Contain.Controls.Clear();
            List<List<string>> parts = DataAccess.ExecQuary("select serial,descx,color from part order by serial", App.DataName);
            // Indexing starts at 1, so row 0 of the query result is never drawn as a part.
            for (int s = 1; s < parts.Count; s++)
            {
                PictureBox p = new PictureBox();
                // Sizes are capped at Int16.MaxValue, since repeated zooming in can make 300 /
                // ScaleP exceed 32767.
                p.Width = Convert.ToInt16(Math.Min(300.0 / ScaleP, Int16.MaxValue));
                p.Height = Convert.ToInt16(Math.Min(200.0 / ScaleP, Int16.MaxValue));
                p.BackColor = Color.DimGray;
                p.Left = x;
                p.Top = y;
                // Tag keeps the part serial; Deep reads it back from here, either directly or
                // through a sub-part's Parent.
                p.Tag = parts[s][0];
                p.Name = "Part" + parts[s][0];
                Label l = new Label();
                l.ForeColor = Color.Black;
                l.TextAlign = ContentAlignment.MiddleCenter;
                l.AutoSize = false;
                // The label stays 300 wide whatever ScaleP is, and the 25 pixel offset added to
                // sub-part coordinates keeps sub-parts below its 25 pixel height.
                l.Width = 300;
                l.Height = 25;
                l.Text = parts[s][1];
                l.Location = new Point(0, 0);
                p.Controls.Add(l);
                // m counts parts in the current row: the first goes at x 50, the second at x 400,
                // then x returns to 50 and y moves down by 50 plus the box height. At ScaleP 1 the
                // parts land at (50,50), (400,50), (50,300), (400,300).
                m++;
                x = 400;
                if (m > 1)
                {
                    m = 0;
                    x = 50;
                    y = y + 50 + p.Height;
                }
                // Sub-parts are matched to this part by serial, and their ref value becomes part
                // of their control name.
                List<List<string>> spartsfr = DataAccess.ExecQuary("select xcor,ycor,length,width,ref from parts where serial=" + parts[s][0], App.DataName);
                for (int rf = 1; rf < spartsfr.Count; rf++)
                {
                    try
                    {
                        // With Scaled 10, an xcor of 100 gives 100 / 10 + 25 = 35. A non-integer
                        // field makes int.Parse throw, and a result past 32767 makes
                        // Convert.ToInt16 throw; either way the catch below skips only that
                        // sub-part.
                        int xc = Convert.ToInt16(int.Parse(spartsfr[rf][0]) / Scaled + 25);
                        int yc = Convert.ToInt16(int.Parse(spartsfr[rf][1]) / Scaled + 25);
                        int lc = Convert.ToInt16(int.Parse(spartsfr[rf][2]) / Scaled);
                        int wc = Convert.ToInt16(int.Parse(spartsfr[rf][3]) / Scaled);
                        PictureBox pc = new PictureBox();
                        // The parent part's colour column is read as a packed ARGB integer, so all
                        // sub-parts of one part share a colour.
                        pc.BackColor = Color.FromArgb(int.Parse(parts[s][2]));
                        // Width comes from the width column and height from the length column.
                        pc.Size = new Size(wc, lc);
                        pc.Location = new Point(xc, yc);
                        pc.Name = "Spart" + spartsfr[rf][4];
                        pc.Cursor = Cursors.Hand;
                        pc.Click += new EventHandler(Deep);
                        pc.MouseEnter += new EventHandler(Pin);
                        pc.MouseLeave += new EventHandler(Pout);
                        p.Controls.Add(pc);
                    }
                    catch (Exception)
                    {

                    }
                }
                p.Cursor = Cursors.Hand;
                // Clicks on the part box itself and on its sub-parts both go to Deep.
                p.Click += new EventHandler(Deep);
                Contain.Controls.Add(p);
            }

        }
        private void Pin(Object sender, EventArgs e)
        {
            PictureBox p = (PictureBox)sender;
            TempColor = p.BackColor;
            p.BackColor = Color.LightGreen;

        }
        private void Pout(Object sender, EventArgs e)
        {
            PictureBox p = (PictureBox)sender;
            p.BackColor = TempColor;
        }
        private void Deep(Object sender, EventArgs e)
        {
            // Hides the zoom and new-part buttons while the detail form is shown.
            panel1.Visible = false;
            Scaled = 0.0;
            Level = 1;

            PictureBox p = (PictureBox)sender;
            // Sub-part names start with "Spar", not "Part", so only one of the two tests can
            // match. A part name is "Part" plus a serial and so has at least five characters,
            // which keeps the second Substring from throwing.
            if (p.Name.Substring(0, 4) == "Part")
            {
                string t = p.Tag.ToString();
                CurPart = t;
            }
            if (p.Name.Substring(0, 5) == "Spart")
            {
                string t = p.Parent.Tag.ToString();
                CurPart = t;
            }
            Landd w = new Landd(CurPart, CurParts);
            Base.ShowForm(w, Dictionary.GetProgLabel("part"));
        }
        private void Zoomb(object sender, EventArgs e)
        {
            // Dispatches on the button text, so changing the + or - captions stops zooming.
            Button p = (Button)sender;
            if (p.Text == "+") ZoomIn();
            if (p.Text == "-") ZoomOut();
        }
        /// <summary>
        /// Left click zooms in and right click zooms out; other mouse buttons do nothing.
        /// </summary>
        private void Zoom(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                ZoomIn();
            if (e.Button == MouseButtons.Right) ZoomOut();
        }
        private void ZoomIn()
        {
            // Halving both divisors doubles drawn sizes. ScaleP going from 1 to 0.5 turns 300 by
            // 200 boxes into 600 by 400, and Scaled going from 10 to 5 doubles sub-part offsets
            // and sizes.
            Scaled = Scaled / 2;
            ScaleP = ScaleP / 2;
            // Halving a positive double reaches 0 only through underflow; in that case ScaleP is
            // set back to 1, while Scaled is left unchanged.
            if (ScaleP == 0) ScaleP = 1;
            if (Level == 0) DrawParts();

        }
        private void ZoomOut()
        {
            // Doubling both divisors halves drawn sizes; for example, ScaleP 2 gives 150 by 100
            // boxes.
            Scaled = Scaled * 2;
            ScaleP = ScaleP * 2;
            if (Level == 0) DrawParts();
        }

        /// <summary>
        /// Paints a ruled background on p, with a line every 10 / Scaled pixels in each direction
        /// labelled 10, 20, 30 and so on. The label font size is 4 / Scaled, capped at 6, so Scaled
        /// 0.5 gives spacing 20 and font 6.
        /// </summary>
        private void DrawArea(PictureBox p)
        {
            try
            {
                int distance = 10;
                System.Drawing.Bitmap m = new System.Drawing.Bitmap(p.Width, p.Height);
                Graphics g = Graphics.FromImage(m);
                g.Clear(Color.White);
                // int.Parse accepts only whole-number text, so a quotient with a fraction, such as
                // 748 / 10 = 74.8, throws and the catch leaves p without a new image.
                int w = int.Parse((double.Parse(p.Width.ToString()) / Scaled).ToString());
                int h = int.Parse((double.Parse(p.Height.ToString()) / Scaled).ToString());
                int d = int.Parse((distance / Scaled).ToString());
                float f = (float)4 / float.Parse(Scaled.ToString());
                if (f > 6) f = 6;
                // w and h count the lines as the box size divided by Scaled, while d sets the
                // pixel spacing between them.
                for (int n = 1; n <= w; n++)
                {
                    int dx = d * n;
                    g.DrawLine(Pens.Gainsboro, new Point(dx, 0),
                         new Point(dx, p.Height));
                    g.DrawString((n * 10).ToString()
                          , new Font("Tahoma", f, FontStyle.Bold), Brushes.SlateBlue,
                          new Point(dx + 1, 0));
                }
                for (int n = 1; n <= h; n++)
                {
                    int dx = d * n;
                    g.DrawLine(Pens.Gainsboro, new Point(0, dx),
                         new Point(p.Width, dx));
                    g.DrawString((n * 10).ToString()
                         , new Font("Tahoma", f)
                         , Brushes.Blue, new Point(0, dx + 1));
                }
                p.BackgroundImage = m;

            }
            catch (Exception)
            {

            }


        }

    }
   
}
