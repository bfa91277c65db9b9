/*
 * Renders pie, pseudo-3D bar, flat bar and area charts as GDI+ bitmaps. The input is either a list
 * of GraphPoint (one value per label) or Graph2Point (two values per label), and the drawing can
 * optionally fill a DataGridView legend. Each drawing method first passes its list through Adjust
 * or Adjust2 when Adj is nonzero. These fold every item past the first Adj-1 into one trailing
 * Others item, in place and in list order, so a list ordered by Sort keeps its largest values. Pie
 * methods place labels with GetPoint and GetPointo, while bar and area methods scale against the
 * largest value and draw an 11-line reference scale. DrawPie, DrawRect and DrawArea return a new
 * Bitmap, whereas DrawRect3d puts its bitmap in the control's BackgroundImage and its list in the
 * control's Tag.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace QuaneNix
{
    //classes from this namaspce dedicated for work with graphs and charts

    public class Chart
    {
        /// <summary>
        /// Orders the list in place by descending Point using a pairwise exchange. Each position i
        /// is compared with every later j, and when the later Point is larger the two items trade
        /// their Point and Descx values. The item objects stay in their slots and only their fields
        /// move, so other references to an item see new contents. Example: 3, 7, 5 becomes 7, 3, 5
        /// after i=0, then 7, 5, 3 after i=1. Returns the same list instance it was given.
        /// </summary>
        public static List<GraphPoint> Sort(List<GraphPoint> lst)
        {
            //perform ordering to list of points to order it correctly
            for (int i = 0; i < lst.Count; i++)
            {
                for (int j = i + 1; j < lst.Count; j++)
                {
                    // The comparison is strict, so items with equal Points are never exchanged.
                    if (lst[j].Point > lst[i].Point)
                    {
                        // Item i's values are copied first because item i is overwritten before
                        // item j receives them.
                        GraphPoint pt = new GraphPoint(lst[i].Point, lst[i].Descx);
                        lst[i].Point = lst[j].Point;
                        lst[i].Descx = lst[j].Descx;
                        lst[j].Point = pt.Point;
                        lst[j].Descx = pt.Descx;
                    }
                }
            }
            return lst;
        }

        /// <summary>
        /// Folds the tail into one item so the list ends with at most Adj items. Points from index
        /// Adj-1 onward are summed, those items are removed from the end, and an item carrying the
        /// sum is appended. Its label is Others, or the Arabic label when App.Lang is 0. Example:
        /// Adj 4 with points 9,8,7,6,5,4,3 keeps 9,8,7 and appends Others = 18. A list of exactly
        /// Adj-1 items is left unchanged. With Adj 1, a list whose sum is nonzero becomes a single
        /// Others item. The caller's list itself is modified and returned.
        /// </summary>
        public static List<GraphPoint> Adjust(List<GraphPoint> lst, int Adj)
        {
            //if the lst list larger than Adj it converts last element to others and add it to it
            if (lst.Count > Adj - 1)
            {
                float oth = 0;
                for (int k = Adj - 1; k < lst.Count; k++)
                {
                    oth += lst[k].Point;
                }
                while (lst.Count > Adj - 1)
                {
                    lst.RemoveAt(lst.Count - 1);
                }
                // A tail summing to zero, including one whose values cancel out, is dropped with
                // no Others item, leaving Adj-1 items.
                if (oth != 0)
                {
                    string other = "Others"; if (App.Lang == 0) other = "أخري";
                    GraphPoint pt = new GraphPoint(oth, other);
                    lst.Add(pt);
                }
            }
            return lst;
        }

        /// <summary>
        /// Two-value form of Adjust: the tail's Point1 and Point2 are summed separately into one
        /// Others item. Whether that item is appended depends only on the Point1 sum, so a tail
        /// whose Point1 values total zero loses its Point2 sum as well.
        /// </summary>
        public static List<Graph2Point> Adjust2(List<Graph2Point> lst, int Adj)
        {
            if (lst.Count > Adj - 1)
            {
                float oth1 = 0;
                float oth2 = 0;
                for (int k = Adj - 1; k < lst.Count; k++)
                {
                    oth1 += lst[k].Point1;
                    oth2 += lst[k].Point2;
                }
                while (lst.Count > Adj - 1)
                {
                    lst.RemoveAt(lst.Count - 1);
                }
                if (oth1 != 0)
                {
                    string other = "Others"; if (App.Lang == 0) other = "أخري";
                    Graph2Point pt = new Graph2Point(oth1, oth2, other);
                    lst.Add(pt);
                }
            }
            return lst;
        }

        //create circular chart with scalector and data source
        public static Bitmap DrawPie(int Width, int Height, List<GraphPoint> Data, DataGridView Grid, int Adj)
        {
            //Convert ro appropriate adj
            if (Adj != 0) Data = Adjust(Data, Adj);

            //start image manipulation
            Rectangle Rect = new Rectangle(int.Parse((Width / 3).ToString()), int.Parse((Height / 4).ToString()), int.Parse((Height / 2).ToString()), int.Parse((Height / 2).ToString()));
            // Rect is a square of side Height/2 with its left edge at Width/3 and its top at
            // Height/4, all by integer division. Example: Width 600 and Height 400 give
            // (200,100,200,200), leaving margins around the pie for the labels drawn outside it.
            Bitmap bmp = new Bitmap(Width, Height);
            Graphics grph = Graphics.FromImage(bmp);
            grph.Clear(Color.WhiteSmoke);
            float tot = 0;
            Random rnd = new Random();

            // tot is the denominator of every slice's sweep. A total of zero makes the float
            // division produce infinity or NaN rather than throw.
            for (int i = 0; i < Data.Count; i++) tot += Data[i].Point;

            float Start = 0;
            int c = 0; //columns of Grid descriptor

            // Width/100 is integer division before the float conversion, so the font size moves in
            // whole points: 600 and 650 both give 6.
            float Numbersize = Width / 100;

            //count of Descx
            int count = 0;

            for (int i = 0; i < Data.Count; i++)
            {
                count += Data[i].Descx.Length;
            }
            // The average label length is taken only for a non-empty list, so an empty list yields
            // a blank bitmap instead of dividing by zero.
            if (Data.Count > 0) count /= Data.Count;

            // Labels averaging under 15 characters get double the size, e.g. 6 becomes 12 points.
            if (count < 15) Numbersize *= 2.0f;  //for chart point desc font size

            int rowindex = 0;
            // The grid is emptied and given one row. rowindex is the row currently being filled
            // with label/value pairs.
            if (Grid != null)
            {
                Grid.Rows.Clear();
                rowindex = Grid.Rows.Add();
            }

            for (int i = 0; i < Data.Count; i++)
            {
                // Random.Next excludes its upper bound, so red is 1–49, green 1–149 and blue
                // 1–249. colr serves as the leader line, the gradient start and the grid cell
                // background, tying each cell to its slice.
                Color colr = Color.FromArgb(rnd.Next(1, 50), rnd.Next(1, 150), rnd.Next(1, 250));
                Color cal = Color.FromArgb(rnd.Next(1, 50), rnd.Next(1, 150), rnd.Next(1, 250));
                // End is the sweep in degrees, Point/tot*360, and GDI+ measures it clockwise from
                // the positive x-axis. Example: points 50, 30, 20 sweep 180, 108 and 72 degrees,
                // with Start running 0, 180, 288.
                float End = (Data[i].Point / tot) * 360;
                Pen pn = new Pen(colr);

                LinearGradientBrush br = new LinearGradientBrush(Rect, colr, cal, 100.0f);

                grph.FillPie(br, Rect, Start, End);

                // Both points lie at the slice's mid-angle. p sits beyond the rim at radius
                // Rect.Height/1.5, p2 sits on the rim, and a line joins them.
                Point p = Chart.GetPoint(Start + End / 2, Rect);
                Point p2 = Chart.GetPointo(Start + End / 2, Rect);

                Font ft = new Font("Tahoma", Numbersize);
                float width = grph.MeasureString(Data[i].Descx, ft).Width;

                //adjust p just for appearnce 060
                if (Start > 90 & Start < 270) p.X = p.X - System.Convert.ToInt16(width);

                // Slices whose start angle, not mid-angle, lies strictly between 90 and 270 had p
                // moved left by the text width just above, so their text ends at the leader line.
                grph.DrawString(Data[i].Descx, ft, Brushes.Black, p);
                grph.DrawLine(pn, p, p2);

                // Start accumulates the sweeps, so the next slice begins where this one ended.
                Start += End;

                //grid opt
                if (Grid != null)
                {
                    // Each item takes two adjacent cells: the label in column c and the value in
                    // column c+1, coloured like the slice.
                    Grid.Rows[rowindex].Cells[c].Value = Data[i].Descx;
                    // The "#######" format rounds to a whole number and shows an empty string for
                    // zero.
                    Grid.Rows[rowindex].Cells[c + 1].Value = Data[i].Point.ToString("#######");
                    Grid.Rows[rowindex].Cells[c + 1].Style.BackColor = colr;
                    Grid.Rows[rowindex].Cells[c + 1].Style.ForeColor = Color.White;
                    c += 2;
                    // After three pairs c reaches 6, so a new row is started. The grid therefore
                    // needs at least six columns.
                    if (c > 5)
                    {
                        c = 0;
                        rowindex = Grid.Rows.Add();
                    }
                }
            }
            return bmp;
        }

        /// <summary>
        /// Two-value pie. Each outer slice is sized by its share of the Point1 total, and an inner
        /// slice over the same angle is scaled by Point2 relative to Point1. The grid lists Point1
        /// only.
        /// </summary>
        public static Bitmap DrawPie(int Width, int Height, List<Graph2Point> Data, DataGridView Grid, int Adj)
        {
            if (Adj != 0) Data = Adjust2(Data, Adj);

            Rectangle Rect = new Rectangle(int.Parse((Width / 3).ToString()), int.Parse((Height / 4).ToString()), int.Parse((Height / 2).ToString()), int.Parse((Height / 2).ToString()));
            Bitmap bmp = new Bitmap(Width, Height);
            Graphics grph = Graphics.FromImage(bmp);
            grph.Clear(Color.WhiteSmoke);
            float tot = 0;
            Random rnd = new Random();

            // Only Point1 is totalled, and the Point2 sweeps below are divided by this same total.
            for (int i = 0; i < Data.Count; i++) tot += Data[i].Point1;

            float Start = 0;
            int c = 0;

            float Numbersize = Width / 100;

            //count of Descx
            int count = 0;

            for (int i = 0; i < Data.Count; i++)
            {
                count += Data[i].Descx.Length;
            }
            // This overload has no empty-list check: an empty list reaches integer division by
            // zero and throws DivideByZeroException before anything is drawn.
            count /= Data.Count;

            if (count < 15) Numbersize *= 2.0f;

            int rowindex = 0;
            if (Grid != null)
            {
                Grid.Rows.Clear();
                rowindex = Grid.Rows.Add();
            }

            for (int i = 0; i < Data.Count; i++)
            {
                // pn colours the outer slice and leader line, and pn2 the inner slice. Each pen's
                // Brush supplies a solid fill of its colour.
                Pen pn = new Pen(Color.FromArgb(rnd.Next(1, 50), rnd.Next(1, 150), rnd.Next(1, 250)));
                Pen pn2 = new Pen(Color.FromArgb(rnd.Next(1, 50), rnd.Next(1, 150), rnd.Next(1, 250)));

                float End1 = (Data[i].Point1 / tot) * 360;
                float End2 = (Data[i].Point2 / tot) * 360;

                grph.FillPie(pn.Brush, Rect, Start, End1);

                // Because both sweeps share tot, perc equals Point2/Point1*0.8, and an empty outer
                // slice gives 0. Example: Point1 100, Point2 50 and Rect side 200 give perc 0.4
                // and w = h = 80. A perc large enough to exceed the Int16 range makes
                // Convert.ToInt16 throw.
                float perc = End1 == 0 ? 0 : float.Parse((End2 / End1 * 0.8).ToString());
                int w = System.Convert.ToInt16(perc * Rect.Width);
                int h = System.Convert.ToInt16(perc * Rect.Height);
                // rect2 is offset from Rect's corner by a sixth of its own size, e.g. 80/6 = 13.
                // The inner slice then drawn, only when both sides are positive, starts at Start+1
                // and sweeps End1-2, one degree inside each edge of the outer slice.
                Rectangle rect2 = new Rectangle(Rect.X + w / 6, Rect.Y + h / 6, w, h);

                //create inner circle
                if (w > 0 && h > 0) grph.FillPie(pn2.Brush, rect2, Start + 1, End1 - 2);

                Point p = Chart.GetPoint(Start + End1 / 2, Rect);
                Point p2 = Chart.GetPointo(Start + End1 / 2, Rect);

                Font ft = new Font("Tahoma", Numbersize);
                float width = grph.MeasureString(Data[i].Descx, ft).Width;

                //adjust p just for appearnce 060
                if (Start > 90 & Start < 270) p.X = p.X - System.Convert.ToInt16(width);

                grph.DrawString(Data[i].Descx, ft, Brushes.Black, p);
                grph.DrawLine(pn, p, p2);

                // The next slice begins after the Point1 sweep; Point2 never advances the angle.
                Start += End1;

                if (Grid != null)
                {
                    Grid.Rows[rowindex].Cells[c].Value = Data[i].Descx;
                    Grid.Rows[rowindex].Cells[c + 1].Value = Data[i].Point1.ToString("#######");
                    // The grid cell takes the outer slice's pen colour.
                    Grid.Rows[rowindex].Cells[c + 1].Style.BackColor = pn.Color;
                    Grid.Rows[rowindex].Cells[c + 1].Style.ForeColor = Color.White;
                    c += 2;
                    if (c > 5)
                    {
                        c = 0;
                        rowindex = Grid.Rows.Add();
                    }
                }
            }
            return bmp;
        }

        /// <summary>
        /// Turns an angle in degrees into a point on a circle about Rect's centre, with radius
        /// Rect.Height/1.5 rounded by Convert.ToInt16. Screen y grows downward, so 90 degrees lies
        /// below the centre. Example: Rect (200,100,200,200) gives centre (300,200) and radius 133,
        /// so 0 degrees maps to (433,200) and 90 degrees to (300,333).
        /// </summary>
        public static Point GetPoint(float angle, Rectangle Rect)
        {
            // The degree-to-radian factor pi/180 is obtained through the string form of the double
            // and parsed back as a float.
            angle *= float.Parse((Math.PI / 180.0).ToString());
            int radius = System.Convert.ToInt16(Rect.Height / 1.5);
            int x = Rect.X + Rect.Width / 2;
            int y = Rect.Y + Rect.Height / 2;

            Point pt = new Point { X = x + System.Convert.ToInt16(radius * Math.Cos(angle)), Y = y + System.Convert.ToInt16(radius * Math.Sin(angle)) };
            return pt;
        }

        /// <summary>
        /// Same mapping as GetPoint with radius Rect.Height/2, which for the square pie Rect is the
        /// rim. Example: Rect (200,100,200,200) at 0 degrees gives (400,200).
        /// </summary>
        public static Point GetPointo(float angle, Rectangle Rect)
        {
            angle *= float.Parse((Math.PI / 180.0).ToString());
            int radius = System.Convert.ToInt16(Rect.Height / 2);
            int x = Rect.X + Rect.Width / 2;
            int y = Rect.Y + Rect.Height / 2;

            Point pt = new Point { X = x + System.Convert.ToInt16(radius * Math.Cos(angle)), Y = y + System.Convert.ToInt16(radius * Math.Sin(angle)) };
            return pt;
        }

        /// <summary>
        /// Maps an angle to a point through a separate formula for each 90-degree quarter, using R
        /// = h/2 and X = R/90. X comes from integer division, so it is 0 when h is under 180 and 1
        /// for h from 180 to 359. Example: w 400, h 200, start 45 gives R 100, X 1 and (305,145). A
        /// start of 360 or more returns (1,1); a negative start takes the first branch.
        /// </summary>
        public static Point GetPointz(float start, int w, int h)
        {
            int R = h / 2;
            float X = R / 90;
            Point pt = new Point(1, 1);

            if (start < 90)
            {
                pt.X = System.Convert.ToInt16(w - R / 2 - start);
                pt.Y = System.Convert.ToInt16(R + start * X);
                return pt;
            }
            if (start < 180)
            {
                start -= 90;
                // In this quarter start has been reduced to 0–90. Example: w 400, h 200, start 135
                // gives start 45, X = 100-46 = 54 and Y = 160-45 = 115.
                pt.X = R - System.Convert.ToInt16((start + X));
                pt.Y = System.Convert.ToInt16(h * 0.8 - start * X);
                return pt;
            }
            if (start < 270)
            {
                start -= 180;
                pt.X = R - System.Convert.ToInt16((start + X));
                pt.Y = System.Convert.ToInt16(R - start * 1.2);
                return pt;
            }
            if (start < 360)
            {
                start -= 270;
                pt.X = System.Convert.ToInt16(w - R / 2 - start * X);
                pt.Y = System.Convert.ToInt16(R - start * X);
                return pt;
            }
            else return pt;
        }

        //draw 3D chart with scalector(w8) and data source
        public static void DrawRect3d(Control Pic, List<GraphPoint> Data, DataGridView Grid, int Adj, int Transparent, string Name)
        {
            // Draws bars that show a front face, a right side face and a top face to suggest
            // depth, then makes the bitmap Pic's background. An empty list only pumps pending
            // messages and returns, leaving the background unchanged.
            if (Data.Count == 0) { Application.DoEvents(); return; }

            // Tag references the list before Adjust runs. Since Adjust edits and returns that same
            // instance, Tag ends up holding the folded list.
            Pic.Tag = Data;

            //Convert ro appropriate adj
            if (Adj != 0) Data = Adjust(Data, Adj);


            int Width = Pic.Width;
            int Height = Pic.Height;

            //start image manipulation
            Rectangle Rect = new Rectangle(0, 0, Width, Height);
            Bitmap bmp = new Bitmap(Width, Height);
            Graphics grph = Graphics.FromImage(bmp);
            grph.Clear(Color.WhiteSmoke);
            // A dim border is drawn along the bottom and right edges. When Transparent is 1 the
            // clear on the following line repaints the whole bitmap with Pic.BackColor, removing
            // those borders too.
            grph.DrawLine(Pens.DimGray, new Point(0, bmp.Height - 1), new Point(bmp.Width, bmp.Height - 1));
            grph.DrawLine(Pens.DimGray, new Point(bmp.Width - 1, 0), new Point(bmp.Width - 1, bmp.Height));
            if (Transparent == 1) grph.Clear(Pic.BackColor);

            // The title is centred horizontally by its measured 8-point width and later drawn at y
            // = 5.
            float x = (Pic.Width - grph.MeasureString(Name, new Font("Tahoma", 8.0f)).Width) / 2;

            PointF pt = new PointF(x, 5);
            Random rnd = new Random();

            // Reading Data[0] is safe here because the early return has excluded an empty list.
            float max = Data[0].Point;

            //get maximum value
            for (int i = 1; i < Data.Count; i++)
            {
                if (Data[i].Point > max) max = Data[i].Point;
            }

            //width inevery rect
            float w = Width / 10;

            int c = 0;
            int r = 0;

            if (Grid != null)
            {
                Grid.Rows.Clear();
                r = Grid.Rows.Add();
            }

            // w, Width/10 by integer division, is a left margin kept for the scale labels, and
            // width is each bar's slot across the remainder. Example: Width 600 and 5 items give w
            // 60 and slots of 108.
            float width = (Rect.Width - w) / Data.Count;

            float Numbersize = Width / 100;

            //count of Descx
            int count = 0;

            for (int i = 0; i < Data.Count; i++)
            {
                count += Data[i].Descx.Length;
            }
            count /= Data.Count;

            if (count < 15) Numbersize *= 2.0f;  //for chart point desc font size

            float Rowheight = float.Parse((Height * 0.9 / 10).ToString());

            //write maximum value bar for reference
            for (int i = 0; i < 11; i++)
            {
                try
                {
                    // Each scale label is max*i/10 rounded to an int. Any exception in a step is
                    // swallowed, so that step is skipped and the loop continues.
                    int x2 = System.Convert.ToInt32((max * i) / 10);
                    grph.DrawString(x2.ToString(), new Font("Tahoma", Numbersize), Brushes.Maroon, new PointF(1, Height - (i * Rowheight) + 1));
                    grph.DrawLine(Pens.LightGray, new PointF(w, Height - (i * Rowheight) + 1), new PointF(Width, Height - (i * Rowheight) + 1));
                }
                catch (Exception w8) { }
            }

            // lastheight holds the previous label's y, to nudge a label that would land at exactly
            // the same height.
            float lastheight = 0;

            for (int i = 0; i < Data.Count; i++)
            {
                try
                {
                    Color colr = Color.FromArgb(rnd.Next(1, 50), rnd.Next(1, 150), rnd.Next(1, 250));
                    Pen pn = new Pen(colr);

                    // Heights are proportional to max, which is given 90% of the control's height.
                    float height = (Data[i].Point / max) * Rect.Height * 0.9f;

                    float newWidth = float.Parse((width * 0.9).ToString());
                    if (newWidth < 1.0f) newWidth = 1.0f;
                    // The top face rises newWidth/4 above y, so subtracting that quarter keeps the
                    // tallest bar, top face included, at the 90% line.
                    height -= newWidth / 4;

                    // Bars start 2 pixels past the margin, one slot apart.
                    float x1 = w + 2 + float.Parse((width * i).ToString());
                    float y = Rect.Height - height;
                    // The front face is three quarters of newWidth wide, shaded horizontally from
                    // the bar colour to black.
                    var bounds = new RectangleF(x1, y, newWidth * 3 / 4, height);
                    var br = new LinearGradientBrush(bounds, colr, Color.Black, 180);

                    //draw 3D rect

                    grph.FillRectangle(br, x1, y, newWidth * 3 / 4, height);

                    grph.DrawRectangle(Pens.Black, x1, y, newWidth * 3 / 4, height);

                    // p1 is the front face's top-right corner and p2 is shifted right and up by
                    // newWidth/4. p3 and p4 drop to the bottom to close the side face v1, while p5
                    // and p6, three quarters to the left, close the top face v2. Example: newWidth
                    // 40 gives a 30-wide front and a 10-pixel depth.
                    PointF p1 = new PointF(x1 + (newWidth * 3 / 4), y);
                    PointF p2 = new PointF(x1 + newWidth, y - (newWidth / 4));
                    PointF p3 = new PointF(p2.X, p2.Y + height + (newWidth / 4));
                    PointF p4 = new PointF(p1.X, p1.Y + height);
                    PointF p5 = new PointF(p2.X - (newWidth * 3 / 4), p2.Y);
                    PointF p6 = new PointF(p1.X - (newWidth * 3 / 4), p1.Y);

                    PointF[] v1 = { p1, p2, p3, p4 };
                    PointF[] v2 = { p1, p2, p5, p6 };

                    grph.FillPolygon(pn.Brush, v1);
                    grph.DrawPolygon(Pens.Black, v1);

                    grph.FillPolygon(pn.Brush, v2);
                    grph.DrawPolygon(Pens.Black, v2);

                    //write desc and value
                    PointF p = new PointF();
                    p.X = x1;
                    // Labels sit 45 pixels above the bar top but no higher than y = 3. A label at
                    // exactly the previous label's height moves up 4.
                    p.Y = y - 45;
                    if (p.Y < 3) p.Y = 3;
                    if (p.Y == lastheight) p.Y -= 4;
                    lastheight = p.Y;

                    grph.DrawString(Data[i].Descx, new Font("Tahoma", Numbersize), Brushes.Black, p);
                    // The title is redrawn after each bar, so it stays on top of whatever bars
                    // reach the title area.
                    grph.DrawString(Name, new Font("Tahoma", 8.0f), Brushes.Maroon, pt);

                    if (Grid != null)
                    {
                        Grid.Rows[r].Cells[c].Value = Data[i].Descx;
                        Grid.Rows[r].Cells[c + 1].Value = Data[i].Point.ToString("#######");
                        Grid.Rows[r].Cells[c + 1].Style.BackColor = colr;
                        Grid.Rows[r].Cells[c + 1].Style.ForeColor = Color.White;
                        c += 2;
                        if (c > 5)
                        {
                            c = 0;
                            r = Grid.Rows.Add();
                        }
                    }
                }
                catch (Exception w8) { }
            }
            // DoEvents lets pending window messages, including the repaint for the new background,
            // run before the method returns.
            Pic.BackgroundImage = bmp;
            Application.DoEvents();
        }

        /// <summary>
        /// Two-value version of the pseudo-3D bars: each item gets a Point1 bar and a Point2 bar
        /// side by side in its slot. The title is drawn once before the bars, and the grid lists
        /// Point1.
        /// </summary>
        public static void DrawRect3d(Control Pic, List<Graph2Point> Data, DataGridView Grid, int Adj, int Transparent, string Name)
        {
            if (Data.Count == 0) { Application.DoEvents(); return; }

            Pic.Tag = Data;

            //Convert ro appropriate adj
            if (Adj != 0) Data = Adjust2(Data, Adj);

            int Width = Pic.Width;
            int Height = Pic.Height;

            //start image manipulation
            Rectangle Rect = new Rectangle(0, 0, Width, Height);
            Bitmap bmp = new Bitmap(Width, Height);
            Graphics grph = Graphics.FromImage(bmp);
            grph.Clear(Color.WhiteSmoke);
            if (Transparent == 1) grph.Clear(Pic.BackColor);

            float x = (Pic.Width - grph.MeasureString(Name, new Font("Tahoma", 8.0f)).Width) / 2;

            PointF pt = new PointF(x, 5);
            grph.DrawString(Name, new Font("Tahoma", 8.0f), Brushes.Maroon, pt);

            Random rnd = new Random();

            // max starts from the first item's Point1; every later item then contributes both its
            // Point1 and Point2.
            float max = Data[0].Point1;

            //get maximum value
            for (int i = 1; i < Data.Count; i++)
            {
                if (Data[i].Point1 > max) max = Data[i].Point1;
                if (Data[i].Point2 > max) max = Data[i].Point2;
            }

            //width inevery rect
            float w = Width / 10;

            int c = 0;
            int r = 0;

            if (Grid != null)
            {
                Grid.Rows.Clear();
                r = Grid.Rows.Add();
            }

            float width = (Rect.Width - w) / Data.Count;

            // This overload starts from Width/110 for the label font. The scale labels below use a
            // fixed 8 points.
            float Numbersize = Width / 110;

            //count of Descx
            int count = 0;

            for (int i = 0; i < Data.Count; i++)
            {
                count += Data[i].Descx.Length;
            }
            count /= Data.Count;

            if (count < 15) Numbersize *= 2.0f;  //for chart point desc font size

            float Rowheight = float.Parse((Height * 0.9 / 10).ToString());

            //write maximum value bar for reference
            for (int i = 0; i < 11; i++)
            {
                try
                {
                    int x2 = System.Convert.ToInt32((max * i) / 10);
                    grph.DrawString(x2.ToString(), new Font("Tahoma", 8.0f), Brushes.Maroon, new PointF(1, Height - (i * Rowheight) + 1));
                    grph.DrawLine(Pens.LightGray, new PointF(1, Height - (i * Rowheight) + 1), new PointF(Width, Height - (i * Rowheight) + 1));
                }
                catch (Exception w8) { }
            }

            int lastheight = 0;

            for (int i = 0; i < Data.Count; i++)
            {
                try
                {
                    Color colr = Color.FromArgb(rnd.Next(1, 50), rnd.Next(1, 150), rnd.Next(1, 250));
                    Color col2 = Color.FromArgb(rnd.Next(1, 50), rnd.Next(1, 150), rnd.Next(1, 250));

                    Pen p1 = new Pen(colr);
                    Pen p2 = new Pen(col2);

                    // Zero values are overwritten with 5 in the items themselves, so later
                    // readers, including the list in Tag, see 5. This gives zero entries a short
                    // visible bar.
                    if (Data[i].Point1 == 0) Data[i].Point1 = 5;
                    if (Data[i].Point2 == 0) Data[i].Point2 = 5;

                    // Both bars scale to 85% of the height. Unlike the one-value overload, the top
                    // face is not subtracted and rises above this height.
                    float height = (Data[i].Point1 / max) * Rect.Height * float.Parse(".85");
                    float height1 = (Data[i].Point2 / max) * Rect.Height * float.Parse(".85");

                    // 80% of the slot is split between the two bars, with a minimum of 1 each.
                    // Example: a 100-pixel slot gives 40 per bar, the second starting at x1 + 40.
                    float newWidth = float.Parse((width * 0.8).ToString());

                    float x1 = w + float.Parse((width * i).ToString());
                    float y = Rect.Height - height;
                    newWidth /= 2;
                    if (newWidth < 1.0f) newWidth = 1.0f;

                    var bounds = new RectangleF(x1, y, newWidth * 3 / 4, height);
                    var br1 = new LinearGradientBrush(bounds, colr, Color.Black, 90);

                    //draw 3D rect

                    grph.FillRectangle(br1, x1, y, newWidth * 3 / 4, height);

                    grph.DrawRectangle(Pens.Black, x1, y, newWidth * 3 / 4, height);

                    PointF pt1 = new PointF(x1 + (newWidth * 3 / 4), y);
                    PointF pt2 = new PointF(x1 + newWidth, y - (newWidth / 4));
                    PointF pt3 = new PointF(pt2.X, pt2.Y + height + (newWidth / 4));
                    PointF pt4 = new PointF(pt1.X, pt1.Y + height);
                    PointF pt5 = new PointF(pt2.X - (newWidth * 3 / 4), pt2.Y);
                    PointF pt6 = new PointF(pt1.X - (newWidth * 3 / 4), pt1.Y);

                    PointF[] v1 = { pt1, pt2, pt3, pt4 };
                    PointF[] v2 = { pt1, pt2, pt5, pt6 };

                    grph.FillPolygon(p1.Brush, v1);
                    grph.DrawPolygon(Pens.Black, v1);

                    grph.FillPolygon(p1.Brush, v2);
                    grph.DrawPolygon(Pens.Black, v2);


                    // Shifting x1 places the Point2 bar right after the Point1 bar's full width,
                    // including its side face.
                    x1 += newWidth;

                    y = Rect.Height - height1;
                    var bounds2 = new RectangleF(x1, y, newWidth * 3 / 4, height1);
                    var br3 = new LinearGradientBrush(bounds2, col2, Color.Black, 90);

                    grph.FillRectangle(br3, x1, y, newWidth * 3 / 4, height1);
                    grph.DrawRectangle(Pens.Black, x1, y, newWidth * 3 / 4, height1);

                    pt1 = new PointF(x1 + (newWidth * 3 / 4), y);
                    pt2 = new PointF(x1 + newWidth, y - (newWidth / 4));
                    pt3 = new PointF(pt2.X, pt2.Y + height1 + (newWidth / 4));
                    pt4 = new PointF(pt1.X, pt1.Y + height1);
                    pt5 = new PointF(pt2.X - (newWidth * 3 / 4), pt2.Y);
                    pt6 = new PointF(pt1.X - (newWidth * 3 / 4), pt1.Y);

                    PointF[] v3 = { pt1, pt2, pt3, pt4 };
                    PointF[] v4 = { pt1, pt2, pt5, pt6 };

                    grph.FillPolygon(p2.Brush, v3);
                    grph.DrawPolygon(Pens.Black, v3);

                    grph.FillPolygon(p2.Brush, v4);
                    grph.DrawPolygon(Pens.Black, v4);
                    Point p = new Point();
                    p.X = System.Convert.ToInt16(x1);
                    // The label sits 30 pixels above the Point2 bar. A repeat of the previous
                    // height moves it down 5, and a label near the bottom edge is lifted to Height
                    // - 20.
                    p.Y = System.Convert.ToInt16(y) - 30;
                    if (p.Y == lastheight) p.Y += 5;
                    lastheight = p.Y;
                    if (p.Y >= (Height - 5)) p.Y = Height - 20;

                    grph.DrawString(Data[i].Descx, new Font("Tahoma", Numbersize), Brushes.Black, p);

                    if (Grid != null)
                    {
                        Grid.Rows[r].Cells[c].Value = Data[i].Descx;
                        // The grid shows Point1 in the first bar's colour.
                        Grid.Rows[r].Cells[c + 1].Value = Data[i].Point1.ToString("#######");
                        Grid.Rows[r].Cells[c + 1].Style.BackColor = colr;
                        Grid.Rows[r].Cells[c + 1].Style.ForeColor = Color.White;
                        c += 2;
                        if (c > 5)
                        {
                            c = 0;
                            r = Grid.Rows.Add();
                        }
                    }
                }
                catch (Exception w8) { }
            }
            Pic.BackgroundImage = bmp;
            Application.DoEvents();
        }

        //create 2D rect chart
        public static Bitmap DrawRect(int Width, int Height, List<GraphPoint> Data, DataGridView Grid, int Adj)
        {
            //Convert ro appropriate adj
            if (Adj != 0) Data = Adjust(Data, Adj);

            //start image manipulation
            Rectangle Rect = new Rectangle(0, 0, Width, Height);
            // Draws flat bars with a gradient fill onto a new bitmap. There is no empty-list
            // check, so an empty list makes the Data[0] read below throw
            // ArgumentOutOfRangeException.
            Bitmap bmp = new Bitmap(Width, Height);
            Graphics grph = Graphics.FromImage(bmp);
            grph.Clear(Color.WhiteSmoke);
            Random rnd = new Random();

            float max = Data[0].Point;

            for (int i = 1; i < Data.Count; i++)
            {
                if (Data[i].Point > max) max = Data[i].Point;
            }

            //width inevery rect
            float w = Width / 10;

            int c = 0;
            int r = 0;
            if (Grid != null)
            {
                Grid.Rows.Clear();
                r = Grid.Rows.Add();
            }

            float width = (Rect.Width - w) / Data.Count;

            float Numbersize = Width / 100;

            //count of Descx
            int count = 0;

            for (int i = 0; i < Data.Count; i++)
            {
                count += Data[i].Descx.Length;
            }
            count /= Data.Count;

            if (count < 15) Numbersize *= 2.0f;

            int lastheight = 0;

            //draw maximum bar
            float Rowheight = float.Parse((Height * 0.9 / 10).ToString());

            // Same 11-step scale as the 3D chart, but without a try block, so a failure here ends
            // the method.
            for (int i = 0; i < 11; i++)
            {
                int x = System.Convert.ToInt32((max * i) / 10);
                grph.DrawString(x.ToString(), new Font("Tahoma", 8), Brushes.Maroon, new PointF(1, Height - (i * Rowheight) + 1));
                grph.DrawLine(Pens.LightGray, new PointF(1, Height - (i * Rowheight) + 1), new PointF(Width, Height - (i * Rowheight) + 1));
            }

            for (int i = 0; i < Data.Count; i++)
            {
                try
                {
                    Color CLR = Color.FromArgb(rnd.Next(1, 50), rnd.Next(1, 150), rnd.Next(1, 250));
                    Color CLR2 = Color.FromArgb(rnd.Next(1, 50), rnd.Next(1, 150), rnd.Next(1, 250));

                    // Bars scale to 90% of the height with no depth correction.
                    float height = (Data[i].Point / max) * Rect.Height * float.Parse(".9");

                    float newWidth = float.Parse((width * 0.8).ToString());
                    if (newWidth < 1.0f) newWidth = 1.0f;

                    // Bars sit at the margin plus one slot per index, filling 80% of the slot and
                    // at least 1 pixel.
                    float x1 = w + float.Parse((width * i).ToString());
                    float y = Rect.Height - height;
                    var bounds = new RectangleF(x1, y, newWidth, height);
                    // The fill runs from CLR to CLR2 along a 290-degree gradient.
                    var br1 = new LinearGradientBrush(bounds, CLR, CLR2, 290);
                    grph.FillRectangle(br1, x1, y, newWidth, height);

                    //p using for drawing point descx
                    Point p = new Point();
                    p.X = System.Convert.ToInt16(x1);
                    // Labels sit 12 pixels above the bar. A label at exactly the previous height
                    // moves up 4.
                    p.Y = System.Convert.ToInt16(y) - 12;
                    //adjust p just for appearnce 060
                    if (p.Y == lastheight) p.Y -= 4;
                    lastheight = p.Y;

                    grph.DrawString(Data[i].Descx, new Font("Tahoma", Numbersize), Brushes.Black, p);

                    //grid ops
                    if (Grid != null)
                    {
                        Grid.Rows[r].Cells[c].Value = Data[i].Descx;
                        Grid.Rows[r].Cells[c + 1].Value = Data[i].Point.ToString("#######");
                        Grid.Rows[r].Cells[c + 1].Style.BackColor = CLR;
                        Grid.Rows[r].Cells[c + 1].Style.ForeColor = Color.White;
                        c += 2;
                        if (c > 5)
                        {
                            c = 0;
                            r = Grid.Rows.Add();
                        }
                    }
                }
                catch (Exception w8) { }
            }
            return bmp;
        }

        /// <summary>
        /// Two-value flat bars: each slot holds a Point1 half and a Point2 half, and the grid lists
        /// Point1.
        /// </summary>
        public static Bitmap DrawRect(int Width, int Height, List<Graph2Point> Data, DataGridView Grid, int Adj)
        {
            if (Adj != 0) Data = Adjust2(Data, Adj);

            Rectangle Rect = new Rectangle(0, 0, Width, Height);
            Bitmap bmp = new Bitmap(Width, Height);
            Graphics grph = Graphics.FromImage(bmp);
            grph.Clear(Color.WhiteSmoke);
            Random rnd = new Random();

            // max comes from Point1 only, and Point2 is scaled by it. A Point2 above every Point1
            // therefore gives a half taller than 90% of the height, clipped at the top.
            float max = Data[0].Point1;

            for (int i = 1; i < Data.Count; i++)
            {
                if (Data[i].Point1 > max) max = Data[i].Point1;
            }
            float w = Width / 10;

            int c = 0;
            int r = 0;
            if (Grid != null)
            {
                Grid.Rows.Clear();
                r = Grid.Rows.Add();
            }

            float width = (Rect.Width - w) / Data.Count;

            float Numbersize = Width / 100;

            int count = 0;

            for (int i = 0; i < Data.Count; i++)
            {
                count += Data[i].Descx.Length;
            }
            count /= Data.Count;

            if (count < 15) Numbersize *= 2.0f;

            int lastheight = 0;
            float Rowheight = float.Parse((Height * 0.9 / 10).ToString());

            for (int i = 0; i < 11; i++)
            {
                int x = System.Convert.ToInt32((max * i) / 10);
                grph.DrawString(x.ToString(), new Font("Tahoma", 8), Brushes.Maroon, new PointF(1, Height - (i * Rowheight) + 1));
                grph.DrawLine(Pens.LightGray, new PointF(1, Height - (i * Rowheight) + 1), new PointF(Width, Height - (i * Rowheight) + 1));
            }
            for (int i = 0; i < Data.Count; i++)
            {
                try
                {
                    Color CLR = Color.FromArgb(rnd.Next(1, 50), rnd.Next(1, 150), rnd.Next(1, 250));
                    Color CLR2 = Color.FromArgb(rnd.Next(1, 50), rnd.Next(1, 150), rnd.Next(1, 250));

                    float height = (Data[i].Point1 / max) * Rect.Height * float.Parse(".9");
                    float height1 = (Data[i].Point2 / max) * Rect.Height * float.Parse(".9");

                    // The 2-pixel minimum ensures each half is at least 1 pixel wide.
                    float newWidth = float.Parse((width * 0.8).ToString()); if (newWidth < 2.0f) newWidth = 2.0f;

                    float x1 = w + float.Parse((width * i).ToString());
                    float y = Rect.Height - height;
                    float y1 = Rect.Height - height1;

                    var bounds = new RectangleF(x1, y, newWidth / 2, height);
                    var bounds1 = new RectangleF(x1, y1, newWidth / 2, height1);
                    var br1 = new LinearGradientBrush(bounds, CLR, Color.Black, 290);
                    var br2 = new LinearGradientBrush(bounds1, CLR2, Color.Black, 90);
                    // The left half shows Point1 and the right half, starting newWidth/2 later,
                    // shows Point2.
                    grph.FillRectangle(br1, x1, y, newWidth / 2, height);
                    grph.FillRectangle(br2, x1 + newWidth / 2, y1, newWidth / 2, height1);
                    Point p = new Point();
                    p.X = System.Convert.ToInt16(x1);
                    // The label follows the Point1 half's height.
                    p.Y = System.Convert.ToInt16(y) - 12;
                    if (p.Y == lastheight) p.Y -= 4;
                    lastheight = p.Y;

                    grph.DrawString(Data[i].Descx, new Font("Tahoma", Numbersize), Brushes.Black, p);

                    if (Grid != null)
                    {
                        Grid.Rows[r].Cells[c].Value = Data[i].Descx;
                        Grid.Rows[r].Cells[c + 1].Value = Data[i].Point1.ToString("#######");
                        Grid.Rows[r].Cells[c + 1].Style.BackColor = CLR;
                        Grid.Rows[r].Cells[c + 1].Style.ForeColor = Color.White;
                        c += 2;
                        if (c > 5)
                        {
                            c = 0;
                            r = Grid.Rows.Add();
                        }
                    }
                }
                catch (Exception w8) { }
            }
            return bmp;
        }

        /// <summary>
        /// Draws an area chart: a Maroon polyline through the values, closed down to the baseline
        /// into a GraphicsPath and filled with a gradient. Empty input fails at the Data[0] read,
        /// as in DrawRect.
        /// </summary>
        public static Bitmap DrawArea(int Width, int Height, List<GraphPoint> Data, DataGridView Grid, int Adj)
        {
            //Convert ro appropriate adj
            if (Adj != 0) Data = Adjust(Data, Adj);

            Rectangle Rect = new Rectangle(0, 0, Width, Height);
            Bitmap bmp = new Bitmap(Width, Height);
            Graphics grph = Graphics.FromImage(bmp);
            grph.Clear(Color.WhiteSmoke);
            Random rnd = new Random();

            float max = Data[0].Point;

            for (int i = 1; i < Data.Count; i++)
            {
                if (Data[i].Point > max) max = Data[i].Point;
            }
            float w = Width / 10;

            int c = 0;
            int r = 0;
            if (Grid != null)
            {
                Grid.Rows.Clear();
                r = Grid.Rows.Add();
            }

            float width = (Rect.Width - w) / Data.Count;

            float Numbersize = Width / 100;

            int count = 0;

            for (int i = 0; i < Data.Count; i++)
            {
                count += Data[i].Descx.Length;
            }
            count /= Data.Count;

            if (count < 15) Numbersize *= 2.0f;

            int lastheight = 0;
            float Rowheight = float.Parse((Height * 0.9 / 10).ToString());

            for (int i = 0; i < 11; i++)
            {
                int x = System.Convert.ToInt32((max * i) / 10);
                grph.DrawString(x.ToString(), new Font("Tahoma", 8), Brushes.Maroon, new PointF(1, Height - (i * Rowheight) + 1));
                grph.DrawLine(Pens.LightGray, new PointF(1, Height - (i * Rowheight) + 1), new PointF(Width, Height - (i * Rowheight) + 1));
            }

            // The outline starts on the baseline at the left margin.
            PointF lastpoint = new PointF(w, Height);
            PointF newpoint = new PointF(0, 0);

            float x0 = w;

            //create gdi+ path
            GraphicsPath path = new GraphicsPath();

            Color CLR = Color.FromArgb(rnd.Next(1, 50), rnd.Next(1, 150), rnd.Next(1, 250));
            Color CLR2 = Color.FromArgb(rnd.Next(1, 50), rnd.Next(1, 150), rnd.Next(1, 250));
            RectangleF rect = new RectangleF(0, 0, Width, Height);
            // br1 spans the whole bitmap. The path is filled after the loop, so the fill covers
            // the Maroon lines and any labels lying inside the area.
            LinearGradientBrush br1 = new LinearGradientBrush(rect, CLR, CLR2, 290);

            for (int i = 0; i < Data.Count; i++)
            {
                try
                {
                    float y = Height - (Data[i].Point / max) * Rect.Height * float.Parse(".9");
                    float newWidth = width;
                    if (newWidth < 1.0f) newWidth = 1.0f;

                    float x1 = w + float.Parse((width * i).ToString());

                    // x0 starts at w, so the first segment rises straight up from the baseline to
                    // the first value. Each later point is one slot to the right, with a minimum
                    // step of 1. Example: Width 600 and 3 items put points at x = 60, 240, 420.
                    newpoint = new PointF(x0, y);
                    grph.DrawLine(Pens.Maroon, lastpoint, newpoint);
                    path.AddLine(lastpoint, newpoint);
                    lastpoint = newpoint;

                    x0 += newWidth;

                    // After the last point the outline drops to the baseline beneath it and runs
                    // back to w. FillPath then closes and fills the figure.
                    if (i == Data.Count - 1)
                    {
                        path.AddLine(newpoint, new PointF(x0 - newWidth, Height));
                        path.AddLine(new PointF(x0 - newWidth, Height), new PointF(w, Height));
                    }

                    Point p = new Point();
                    p.X = System.Convert.ToInt16(x1);
                    p.Y = System.Convert.ToInt16(y) - 12;
                    if (p.Y == lastheight) p.Y -= 4;
                    lastheight = p.Y;

                    grph.DrawString(Data[i].Descx, new Font("Tahoma", Numbersize), Brushes.Black, p);

                    if (Grid != null)
                    {
                        Grid.Rows[r].Cells[c].Value = Data[i].Descx;
                        Grid.Rows[r].Cells[c + 1].Value = Data[i].Point.ToString("#######");
                        // Every grid cell gets the single area colour CLR.
                        Grid.Rows[r].Cells[c + 1].Style.BackColor = CLR;
                        Grid.Rows[r].Cells[c + 1].Style.ForeColor = Color.White;
                        c += 2;
                        if (c > 5)
                        {
                            c = 0;
                            r = Grid.Rows.Add();
                        }
                    }
                }
                catch (Exception w8) { }
            }
            //use path to create area chart
            grph.FillPath(br1, path);
            return bmp;
        }

        /// <summary>
        /// Two-series area chart: Point1 and Point2 each build their own outline path, sharing x
        /// positions and the Maroon line colour.
        /// </summary>
        public static Bitmap DrawArea(int Width, int Height, List<Graph2Point> Data, DataGridView Grid, int Adj)
        {
            if (Adj != 0) Data = Adjust2(Data, Adj);

            Rectangle Rect = new Rectangle(0, 0, Width, Height);
            Bitmap bmp = new Bitmap(Width, Height);
            Graphics grph = Graphics.FromImage(bmp);
            grph.Clear(Color.WhiteSmoke);
            Random rnd = new Random();

            // max comes from Point1 only, so Point2 values above it reach past the 90% line.
            float max = Data[0].Point1;

            for (int i = 1; i < Data.Count; i++)
            {
                if (Data[i].Point1 > max) max = Data[i].Point1;
            }
            float w = Width / 10;

            int c = 0;
            int r = 0;
            if (Grid != null)
            {
                Grid.Rows.Clear();
                r = Grid.Rows.Add();
            }

            float width = (Rect.Width - w) / Data.Count;

            float Numbersize = Width / 100;

            int count = 0;

            for (int i = 0; i < Data.Count; i++)
            {
                count += Data[i].Descx.Length;
            }
            count /= Data.Count;

            if (count < 15) Numbersize *= 2.0f;

            int lastheight = 0;
            float Rowheight = float.Parse((Height * 0.9 / 10).ToString());

            for (int i = 0; i < 11; i++)
            {
                int x = System.Convert.ToInt32((max * i) / 10);
                grph.DrawString(x.ToString(), new Font("Tahoma", 8), Brushes.Maroon, new PointF(1, Height - (i * Rowheight) + 1));
                grph.DrawLine(Pens.LightGray, new PointF(1, Height - (i * Rowheight) + 1), new PointF(Width, Height - (i * Rowheight) + 1));
            }

            PointF lastpoint = new PointF(w, Height);
            PointF newpoint = new PointF(0, 0);
            // The second series keeps its own previous point and starts from the same baseline
            // corner.
            PointF lastpoint2 = new PointF(w, Height);
            PointF newpoint2 = new PointF(0, 0);

            float x0 = w;

            Color CLR = Color.FromArgb(rnd.Next(1, 50), rnd.Next(1, 150), rnd.Next(1, 250));
            Color CLR2 = Color.FromArgb(rnd.Next(1, 50), rnd.Next(1, 150), rnd.Next(1, 250));
            RectangleF rect1 = new RectangleF(0, 0, Width, Height);
            LinearGradientBrush br1 = new LinearGradientBrush(rect1, CLR, Color.Black, 290);
            LinearGradientBrush br2 = new LinearGradientBrush(rect1, CLR2, Color.Black, 290);

            GraphicsPath path = new GraphicsPath();
            GraphicsPath path2 = new GraphicsPath();

            for (int i = 0; i < Data.Count; i++)
            {
                try
                {
                    float y = Height - (Data[i].Point1 / max) * Rect.Height * float.Parse(".9");
                    float y1 = Height - (Data[i].Point2 / max) * Rect.Height * float.Parse(".9");
                    float newWidth = width;
                    if (newWidth < 1.0f) newWidth = 1.0f;

                    float x1 = w + float.Parse((width * i).ToString());

                    newpoint = new PointF(x0, y);
                    newpoint2 = new PointF(x0, y1);
                    grph.DrawLine(Pens.Maroon, lastpoint, newpoint);
                    path.AddLine(lastpoint, newpoint);
                    grph.DrawLine(Pens.Maroon, lastpoint2, newpoint2);
                    path2.AddLine(lastpoint2, newpoint2);
                    lastpoint = newpoint;
                    lastpoint2 = newpoint2;

                    x0 += newWidth;

                    // Both outlines close along the same baseline, from the last x back to w.
                    if (i == Data.Count - 1)
                    {
                        path.AddLine(newpoint, new PointF(x0 - newWidth, Height));
                        path.AddLine(new PointF(x0 - newWidth, Height), new PointF(w, Height));
                        path2.AddLine(newpoint2, new PointF(x0 - newWidth, Height));
                        path2.AddLine(new PointF(x0 - newWidth, Height), new PointF(w, Height));
                    }

                    Point p = new Point();
                    p.X = System.Convert.ToInt16(x1);
                    // Labels follow the Point1 series.
                    p.Y = System.Convert.ToInt16(y) - 12;
                    if (p.Y == lastheight) p.Y -= 4;
                    lastheight = p.Y;

                    grph.DrawString(Data[i].Descx, new Font("Tahoma", Numbersize), Brushes.Black, p);

                    if (Grid != null)
                    {
                        Grid.Rows[r].Cells[c].Value = Data[i].Descx;
                        Grid.Rows[r].Cells[c + 1].Value = Data[i].Point1.ToString("#######");
                        Grid.Rows[r].Cells[c + 1].Style.BackColor = CLR;
                        Grid.Rows[r].Cells[c + 1].Style.ForeColor = Color.White;
                        c += 2;
                        if (c > 5)
                        {
                            c = 0;
                            r = Grid.Rows.Add();
                        }
                    }
                }
                catch (Exception w8) { }
            }
            // path is filled first and path2 second, so where the two areas overlap the second
            // series covers the first.
            grph.FillPath(br1, path);
            grph.FillPath(br2, path2);
            return bmp;
        }
    }
}
