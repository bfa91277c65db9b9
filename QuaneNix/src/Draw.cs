/*
 * Builds dashboard graphics with GDI+. The panel builders return panels whose background bitmap
 * shows a balance table, a monthly or daily triangle chart with a totals footer, or a small pie
 * beside a ranked list. The other methods return standalone pie, step-line, bar, 3D bar, area and
 * triangle bitmaps. The panel builders query the transaction or data store through DataAccess,
 * turn the result rows into GraphPoint lists and hand them to the bitmap drawers (DrawTri,
 * DrawPie), then copy the card onto a second transparent bitmap, usually skewed. Query loops skip
 * the first row of each result and treat a result of one row as having no data. FontName, FontSize
 * and DFontSize are static state read by the text calls, and App.RtlFlag mirrors the layouts.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace QuaneNix
{
    public class Draw
    {
        /// <summary>
        /// Font family for the text drawn here; nothing in this class assigns it.
        /// </summary>
        public static string FontName;
        /// <summary>
        /// Base text size in points; DrawTri draws its bar labels at FontSize-3 and its peak note
        /// at FontSize-1, so the default 8 gives 5 and 7.
        /// </summary>
        public static float FontSize = 8;
        /// <summary>
        /// Smaller size used for the value labels of the step charts and for the name and value
        /// labels in the ranked lists.
        /// </summary>
        public static float DFontSize = 5;
        public static FontStyle FontStyle = FontStyle.Regular;
       
        /// <summary>
        /// Returns a w by h panel at (x, y) whose stretched background is a ruled card of balances
        /// of one kind. The card has a header with the summed bal of every row where typed matches,
        /// then up to 16 rows of enterprise name and balance, largest first. rh is both the row
        /// pitch and the grid spacing in pixels. flag picks how the card is copied onto the final
        /// bitmap: -1 flat, 1 slanted one way, any other value slanted the other way.
        /// </summary>
        public static Panel GetBalPanel(int w, int h, int x, int y, string typed, int flag, int rh)
        {
            Panel p = new Panel();
            p.Size = new Size(w, h);
            p.Location = new Point(x, y);
            Font f = new Font(FontName, FontSize);
            StringFormat format=new StringFormat();

            Bitmap res2 = new Bitmap(w, h);
            Graphics gr2 = Graphics.FromImage(res2);
            gr2.SmoothingMode = SmoothingMode.AntiAlias;
            gr2.InterpolationMode = InterpolationMode.HighQualityBicubic;
            gr2.CompositingQuality = CompositingQuality.HighQuality;
            gr2.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            gr2.Clear(Color.White);
            // Background ruling of 40 horizontal WhiteSmoke lines and 20 vertical Gainsboro lines,
            // both rh apart. For example, rh 15 gives rows every 15 px and columns up to x 285;
            // lines past w or h fall off the bitmap.
            for (int i = 0; i < 40; i++)
                gr2.DrawLine(Pens.WhiteSmoke, new Point(0, i * rh), new Point(w, i * rh));
            for (int i = 0; i < 20; i++)
                gr2.DrawLine(Pens.Gainsboro, new Point(i * rh, 0), new Point(i * rh, h));

            // Header x positions: the label starts 10 px in and the total starts 10 px past the
            // middle, so w 300 gives 10 and 160.
            int cx1 = 10;
            int cx2 = 10 + w / 2;

            // RTL mirrors both x values about the width (300 gives 290 and 140) and sets Far
            // alignment so each string ends at its point instead of starting there. The same
            // format object is passed to every string below, so the row text is right-aligned in
            // RTL too.
            if (App.RtlFlag == 1)
            {
                cx1 = w - cx1;
                cx2 = w - cx2;
                format.Alignment=StringAlignment.Far;
            }

            // Header label: the supplier balance label when typed is "4", the client balance label
            // for every other value.
            string hd = Dictionary.GetProgLabel("clientbal");      
            if (typed=="4")
                hd=Dictionary.GetProgLabel("suppbal");  

            // Header band 30 px tall, inset 3 px; both header strings sit at y 7 inside it.
            gr2.FillRectangle(Brushes.Wheat, new Rectangle(3, 3, w-4, 30));
            gr2.DrawString(hd, f, Brushes.Maroon, new PointF(cx1, 7), format);

            // Total of all balances of this kind. An empty result is drawn as empty text.
            // Otherwise the custom format adds group separators and drops decimals, so 1234567.8
            // gives 1,234,568, and a total of exactly 0 formats to an empty string because every
            // digit placeholder is #.
            string v = DataAccess.ExecVal("select sum(bal) from bal where typed=" + typed, App.TransName);
            if (v!="")
                v = double.Parse(v).ToString("#,###,###");
            gr2.DrawString(v, f, Brushes.Maroon, new PointF(cx2, 7), format);

            // Orange frame plus Gainsboro right and bottom edges; they are drawn before the rows,
            // so the full-width row bands drawn next paint over the parts of the frame they cross.
            gr2.DrawRectangle(Pens.Orange, new Rectangle(0, 0, w - 1, h - 1));
            gr2.DrawLine(Pens.Gainsboro, new Point(w - 1, 1), new Point(w - 1, h - 1));
            gr2.DrawLine(Pens.Gainsboro, new Point(0, h - 1), new Point(w - 1, h - 1));
            // Row columns: the name starts at 5 px and the balance at two thirds of the width,
            // using integer division (w 300 gives 200). RTL mirrors these to 295 and 100.
            float f1, f2, ft;
            f1 = 5;
            f2 = 2 * w / 3;
            if (App.RtlFlag == 1)
            {
                f1 = w - f1;
                f2 = w - f2;
            }
       
            // Row i sits at ft + i*rh, so with rh 15 the first row (i = 1) lands at y 30, just
            // under the header band.
            ft = 15;

            // Stripe toggle: rows alternate Linen and WhiteSmoke bands 12 px high, starting with
            // Linen.
            int lc = 0;

            // Balances of this kind, largest first. Because index 0 is passed over, i serves both
            // as the result index and as the screen row number used in the y formula.
            List<List<string>> dt = DataAccess.ExecQuary("select serial,bal from bal where typed=" + typed + " order by bal desc", App.TransName);
            for(int i=1;i<dt.Count;i++)
            {
                if (lc == 0)
                {
                    lc = 1;
                    gr2.FillRectangle(Brushes.Linen, new RectangleF(0, ft + (i * rh), w, 12));
                }
                else
                {
                    lc = 0;
                    gr2.FillRectangle(Brushes.WhiteSmoke, new RectangleF(0, ft + (i * rh), w, 12));
                }
                // Balance formatted like the total; the formatted text is written back into the
                // result list before drawing.
                if (dt[i][1] != "")
                    dt[i][1] = double.Parse(dt[i][1]).ToString("#,###,###");
                // Name looked up by serial in the data store (App.DataName), one query per row;
                // names longer than 25 characters are cut to 25.
                string cl = DataAccess.ExecVal("select descx from enterprise where serial=" + dt[i][0], App.DataName);

                if (cl.Length > 25)
                    cl = cl.Substring(0, 25);

                gr2.DrawString(cl, f, Brushes.Navy, new PointF(f1, ft + (i * rh)), format);
                gr2.DrawString(dt[i][1], f, Brushes.Navy, new PointF(f2, ft + (i * rh)), format);
                // The check follows the drawing, so rows 1 through 16 are drawn and the loop stops
                // before row 17; with rh 15 the last row sits at y 255.
                if (i > 15)
                    break;
            }
            
            // The final bitmap starts transparent, so any area the skew leaves uncovered shows
            // through the panel.
            Bitmap res1 = new Bitmap(w, h);
            Graphics gr1 = Graphics.FromImage(res1);
            gr1.SmoothingMode = SmoothingMode.AntiAlias;
            gr1.InterpolationMode = InterpolationMode.HighQualityBicubic;
            gr1.CompositingQuality = CompositingQuality.HighQuality;
            gr1.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            gr1.Clear(Color.Transparent);
            // DrawImage with three points maps the card's top-left, top-right and bottom-left
            // corners to them, giving a parallelogram. By default the right side drops 30 px and
            // the card is scaled to 200 px tall whatever h is. With flag 1 the right side rises
            // instead (top-left at y 30, bottom-left at y 230), and with flag -1 the card is drawn
            // unscaled at the origin.
            Point[] pnt ={ new Point(0, 0), new Point(w, 30), new Point(0, 200) };
            if (flag == 1)
            {
                pnt[0] = new Point(0, 30);
                pnt[1] = new Point(w, 0);
                pnt[2] = new Point(0, 230);
            }

            if (flag != -1)
                gr1.DrawImage(res2, pnt);
            else
                gr1.DrawImage(res2, new Point(0,0));
                
            p.BackgroundImageLayout = ImageLayout.Stretch;
            p.BackgroundImage = res1;
            return p;

        }
        /// <summary>
        /// Returns a w by h panel at (x, y) whose background is a triangle chart of summed amount
        /// from table, above a 40 px footer of totals. With days 0 there is one triangle per month
        /// over all rows; with days 1 there is one per day of the current month, and both footer
        /// totals are limited to that month. The footer's right half reads sum(qty) from the table
        /// whose name is table followed by "d". flag selects flat or slanted output as in the other
        /// panel builders.
        /// </summary>
        public static Panel GetSpPanel(int w, int h, int x, int y, string table, int days,int flag)
        {
            // Month filter added to the two footer queries only when days is 1; the chart query
            // writes its own filter.
            string wh = "";
            if (days == 1)
                wh = " where month(date)=" + DateTime.Now.Month.ToString();

            Panel p = new Panel();
            p.Size = new Size(w, h);

            List<GraphPoint> gr = new List<GraphPoint>();
            List<List<string>> dt = new List<List<string>>();
            // Each result row becomes a GraphPoint of its sum, labelled with the month or day
            // number; an empty sum counts as 0. Months or days with no rows are absent, so chart
            // positions are not month or day numbers.
            if (days == 0)
                dt = DataAccess.ExecQuary("select month(date),sum(amount) from " + table + " group by month(Date) order by Month(Date)", App.TransName);
            else
                dt = DataAccess.ExecQuary("select day(date),sum(amount) from " + table + " where month(date)=" + DateTime.Now.Month.ToString() 
                      + " group by day(Date) order by day(date)", App.TransName);
            for (int i = 1; i < dt.Count; i++)
            {

                if (dt[i][1] == "")
                    dt[i][1] = "0";
                gr.Add(new GraphPoint(float.Parse(dt[i][1]), dt[i][0]));
            }

            Bitmap res2 = new Bitmap(w, h);
            Graphics gr2 = Graphics.FromImage(res2);
            gr2.SmoothingMode = SmoothingMode.AntiAlias;
            gr2.InterpolationMode = InterpolationMode.HighQualityBicubic;
            gr2.CompositingQuality = CompositingQuality.HighQuality;
            gr2.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            gr2.Clear(Color.White);

            // Title is the label for the table name, with the current month's description appended
            // in the daily view.
            string hd = Dictionary.GetProgLabel(table);
            if (days == 1)
                hd += " " + App.GetlMonthDesc(DateTime.Now.Month);

            // The chart takes the top h-40 pixels. The footer below is framed in orange and split
            // by a horizontal line at h-20 and a vertical one at w/2 into four cells.
            gr2.DrawImage(Draw.DrawTri(w, h - 40, gr, hd), new Point(0, 0));
            gr2.DrawRectangle(Pens.Orange, new Rectangle(0, 0, w - 1, h));
            gr2.DrawRectangle(Pens.Orange, new Rectangle(0, h - 40, w, 39));
            // Wheat shading covers only the upper footer row, where the two headings go.
            gr2.FillRectangle(Brushes.Wheat, new Rectangle(1, h - 39, w - 2, 19));
            gr2.DrawLine(Pens.Orange, new Point(0, h - 20), new Point(w, h - 20));
            gr2.DrawLine(Pens.Orange, new Point(w / 2, h - 40), new Point(w / 2, h));
            string hd1 = Dictionary.GetProgLabel("value");
            // Each heading and value is centred in its half with x = (w/2 - text width)/2. For
            // example, w 300 and a 40 px wide label give 55; the right half adds w/2, giving 205.
            float x1 = (w / 2 - gr2.MeasureString(hd1, new Font(Draw.FontName, FontSize, FontStyle.Bold)).Width) / 2;
            PointF pg = new PointF(x1, h - 35);
            gr2.DrawString(hd1, new Font(Draw.FontName, FontSize ,FontStyle.Bold), Brushes.Navy, pg);

            pg.Y = h - 15;
            // Total amount, limited to the current month when days is 1; it is formatted with
            // separators, so a zero total prints as empty text.
            string sv = DataAccess.ExecVal("select sum(amount) from " + table+wh,App.TransName);
            if (sv != "")
                sv = double.Parse(sv).ToString("#,###,###");
            x1 = (w / 2 - gr2.MeasureString(sv, new Font("Tahoma", 8, FontStyle.Bold)).Width) / 2;
            pg.X = x1;
            gr2.DrawString(sv, new Font(Draw.FontName, FontSize ,FontStyle.Bold), Brushes.Navy, pg);

            hd1 = Dictionary.GetProgLabel("qty");
            x1 = (w / 2 - gr2.MeasureString(hd1, new Font(Draw.FontName, FontSize, FontStyle.Bold)).Width) / 2;
            pg = new PointF(x1 + w / 2, h - 35);
            gr2.DrawString(hd1, new Font(Draw.FontName, FontSize ,FontStyle.Bold), Brushes.Navy, pg);

            pg.Y = h - 15;
            // Quantity total from the detail table, with the same month filter.
            sv = DataAccess.ExecVal("select sum(qty) from " + table + "d" + wh, App.TransName);
            if (sv != "")
                sv = double.Parse(sv).ToString("#,###,###");
            x1 = (w / 2 - gr2.MeasureString(sv, new Font(Draw.FontName, FontSize ,FontStyle.Bold)).Width) / 2;
            pg.X = x1 + w / 2;
            gr2.DrawString(sv, new Font(Draw.FontName, FontSize ,FontStyle.Bold), Brushes.Navy, pg);

            gr2.DrawLine(Pens.Gainsboro, new Point(w - 1, 1), new Point(w - 1, h - 1));
            gr2.DrawLine(Pens.Gainsboro, new Point(0, h - 1), new Point(w - 1, h - 1));

            Bitmap res1 = new Bitmap(w, h);
            Graphics gr1 = Graphics.FromImage(res1);
            gr1.SmoothingMode = SmoothingMode.AntiAlias;
            gr1.InterpolationMode = InterpolationMode.HighQualityBicubic;
            gr1.CompositingQuality = CompositingQuality.HighQuality;
            gr1.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            gr1.Clear(Color.Transparent);
            // Skew for this card: by default the left side sits 30 px lower and the card is scaled
            // to 110 px tall. flag 1 lowers the right side instead, and flag -1 draws it flat.
            Point[] pnt ={ new Point(0, 30), new Point(w, 0), new Point(0, 140) };
            if (flag == 1)
            {
                pnt[0] = new Point(0, 0);
                pnt[1]= new Point(w, 30);
                pnt[2]= new Point(0, 110);
            }

            if (flag != -1)
                gr1.DrawImage(res2, pnt);
            else
                gr1.DrawImage(res2, new Point(0, 0));

            // Position is set through Left and Top after the background is assigned.
            p.BackgroundImageLayout = ImageLayout.Stretch;
            p.BackgroundImage = res1;
            p.Left = x;
            p.Top = y;
            return p;

        }
        /// <summary>
        /// Returns a w by h panel at (x, y) with a monthly triangle chart and one grand total for a
        /// cash table. It uses rows of type 8 when table is "cashin" and type 7 otherwise. The
        /// title is the expenses label when table is "cashout" and the incomes label for anything
        /// else, so any other table gets the incomes title over type 7 data.
        /// </summary>
        public static Panel GetExpPanel(int w,int h,int x,int y,string table, int flag)
        {
            string typ = "7";
            if (table == "cashin")
                typ = "8";

            Panel p = new Panel();
            p.Size = new Size(w, h);
            List<GraphPoint> gr = new List<GraphPoint>();
            List<List<string>> dt = new List<List<string>>();
            // Monthly sums for that type; an empty sum becomes 0, and the month number becomes the
            // point label.
            dt = DataAccess.ExecQuary("select month(date),sum(amount) from "+table+" where type="+typ+" group by month(Date) order by Month(Date)",App.TransName);
            for (int i = 1; i < dt.Count; i++)
            {

                if (dt[i][1]=="" )
                    dt[i][1] = "0";
                gr.Add(new GraphPoint(float.Parse(dt[i][1]), dt[i][0]));
            }

            Bitmap res2 = new Bitmap(w, h);
            Graphics gr2 = Graphics.FromImage(res2);
            gr2.SmoothingMode = SmoothingMode.AntiAlias;
            gr2.InterpolationMode = InterpolationMode.HighQualityBicubic;
            gr2.CompositingQuality = CompositingQuality.HighQuality;
            gr2.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            gr2.Clear(Color.White);
            if(table=="cashout")
                gr2.DrawImage(Draw.DrawTri(w, h-40, gr, Dictionary.GetProgLabell("expenses")), new Point(0, 0));
            else
                gr2.DrawImage(Draw.DrawTri(w, h-40, gr,Dictionary.GetProgLabell("incomes")), new Point(0, 0));
            // The footer is a single column: a SteelBlue frame, a Gainsboro heading row and a
            // value row below. Both are centred across the full width with x = (w - text width)/2,
            // so w 300 and 60 px of text give 120.
            gr2.DrawRectangle(Pens.SteelBlue, new Rectangle(0, 0, w-1, h));
            gr2.DrawRectangle(Pens.SteelBlue, new Rectangle(0, h - 40, w, 39));
            gr2.FillRectangle(Brushes.Gainsboro, new Rectangle(1, h - 39, w - 2, 19));
            gr2.DrawLine(Pens.SteelBlue, new Point(0, h - 20), new Point(w, h-20));
            string hd = Dictionary.GetProgLabel("total");
            float x1=(w-gr2.MeasureString(hd, new Font(Draw.FontName, FontSize ,FontStyle.Bold)).Width)/2 ;
            PointF pg = new PointF(x1, h - 35);
            gr2.DrawString(hd, new Font(Draw.FontName, FontSize ,FontStyle.Bold),Brushes.Navy,pg);
         
            pg.Y=h-15;          
            // Grand total of that type over all months; formatted with separators, so zero prints
            // as empty text.
            hd = DataAccess.ExecVal("select sum(amount) from " +table+" where type="+typ,App.TransName);
            if (hd != "")
                hd = double.Parse(hd).ToString("#,###,###");
            x1 = (w - gr2.MeasureString(hd, new Font(Draw.FontName, 8, FontStyle.Bold)).Width) / 2;
            pg.X = x1;
            gr2.DrawString(hd, new Font(Draw.FontName, FontSize ,FontStyle.Bold), Brushes.Navy, pg);

            gr2.DrawLine(Pens.Gainsboro, new Point(w - 1, 1), new Point(w - 1, h - 1));
            gr2.DrawLine(Pens.Gainsboro, new Point(0, h - 1), new Point(w - 1, h - 1));

            Bitmap res1 = new Bitmap(w, h);
            Graphics gr1 = Graphics.FromImage(res1);
            gr1.SmoothingMode = SmoothingMode.AntiAlias;
            gr1.InterpolationMode = InterpolationMode.HighQualityBicubic;
            gr1.CompositingQuality = CompositingQuality.HighQuality;
            gr1.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            gr1.Clear(Color.Transparent);
            // Same skew points and flag handling as GetSpPanel.
            Point[] pnt ={ new Point(0, 30), new Point(w, 0), new Point(0, 140) };
            if (flag == 1)
            {
                pnt[0] = new Point(0, 0);
                pnt[1] = new Point(w, 30);
                pnt[2] = new Point(0, 110);
            }
            if (flag != -1)
                gr1.DrawImage(res2, pnt);
            else
                gr1.DrawImage(res2, new Point(0, 0));

            p.BackgroundImageLayout = ImageLayout.Stretch;
            p.BackgroundImage = res1;
            p.Left = x;
            p.Top = y;
            return p;
        }
        /// <summary>
        /// Returns a Width by Height transparent bitmap holding a pie of Data, one slice per point
        /// sized by its share of the total; an empty list gives a blank bitmap. cl is the red
        /// channel of every slice colour, while green and blue are random per call, so the colours
        /// change on each redraw. Each slice whose Descx is not empty gets a label outside the pie
        /// with a leader line to the rim.
        /// </summary>
        public static Bitmap DrawPie(int Width,int Height,List<GraphPoint> Data,int cl)
        {
            Bitmap res = new Bitmap(Width, Height);
            if (Data.Count > 0)
            {
                // With labels, the pie is a square of side Height/2 whose left edge is at Width/3
                // and top at Height/4, leaving room around it for labels; the int.Parse of
                // ToString returns the same integer. For 120 by 120 this is (40,30,60,60). RectF
                // is the same square moved 5 px right and 3 px down, and is used only for the
                // first slice.
                Rectangle Rect = new Rectangle(int.Parse((Width / 3).ToString()), int.Parse((Height / 4).ToString()), int.Parse((Height / 2).ToString()), int.Parse((Height / 2).ToString()));
                Rectangle RectF = new Rectangle(5 + int.Parse((Width / 3).ToString()), 3 + int.Parse((Height / 4).ToString()), int.Parse((Height / 2).ToString()), int.Parse((Height / 2).ToString()));
                // When the first point has no label, the pie fills the bitmap less a 10 px margin:
                // (10,10,100,100) for 120 by 120, with (10,10,99,102) for the first slice. The
                // choice looks only at the first point.
                if (Data[0].Descx == "")
                {
                    Rect = new Rectangle(10,10,Width-20,Height-20);
                    RectF = new Rectangle(10, 10, Width - 21, Height - 18);
                }

                Graphics Canv = Graphics.FromImage(res);
                Canv.SmoothingMode = SmoothingMode.AntiAlias;
                Canv.InterpolationMode = InterpolationMode.HighQualityBicubic;
                Canv.CompositingQuality = CompositingQuality.HighQuality;
                Canv.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
                Canv.Clear(Color.Transparent);

                // Cnt is the sum of all points. Each slice sweeps Point/Cnt*360 degrees starting
                // where the previous one ended, from 0 at the positive x axis and going clockwise
                // as GDI+ measures angles. For example, points 1, 1 and 2 give sweeps of 90, 90
                // and 180.
                float Cnt = 0;
                System.Random r = new System.Random();
                int i = 0;
                for (i = 0; i < Data.Count; i++)
                    Cnt += Data[i].Point;
                float st = 0;
                int sr = 0;
                int d1 = 0;
                // Label size is Width/60 with integer division: 120 gives 2, and any width under
                // 60 gives 0, which is raised to 2. It is doubled when the average label length is
                // under 15 characters, which includes the all-empty case used by the ranked
                // panels.
                float fsize = Width / 60;
                if (fsize == 0)
                    fsize = 2;
                int L = 0;
                for (i = 0; i < Data.Count; i++)
                {
                    L += Data[i].Descx.Length;
                }
                // Integer average; this block only runs with at least one point, so the divisor is
                // never 0.
                L /= Data.Count;
                if (L < 15)
                    fsize *= 2;

                int lg = 0;
                for (i = 0; i < Data.Count; i++)
                {
                    // FromArgb with three arguments takes red, green and blue, so cl is the red
                    // component and must be 0 to 255.
                    Color C1 = Color.FromArgb(cl, r.Next(1, 250), r.Next(1, 250));
                    Color C2 = Color.FromArgb(cl,r.Next(1, 250), r.Next(1, 250));

                    float f = Data[i].Point / Cnt * 360;
                    Pen p = new Pen(C1);
                    // The gradient is laid over Rect at 100 degrees for every slice, including the
                    // first slice, which is filled in RectF.
                    LinearGradientBrush b = new LinearGradientBrush(Rect, C1, C2, 100);
                    if(i==0)
                        Canv.FillPie(b, RectF, st, f);
                    else
                        Canv.FillPie(b, Rect, st, f);
                    // Label anchor and leader end are taken at the slice's mid-angle: GetPoint
                    // lies outside the pie at radius Rect.Height/1.5, and GetPointo lies on the
                    // rim at Rect.Height/2.
                    Point pt = GetPoint(st + f / 2, Rect);
                    Point po = GetPointo(st + f / 2, Rect);

                    Font font = new Font(FontName, fsize);
                    // The first slice's label uses Tahoma two points larger.
                    if (i == 0)
                        font = new Font("Tahoma", fsize + 2);
                    float width = Canv.MeasureString(Data[i].Descx, font).Width;
                    // When the slice starts between 90 and 270 degrees (the left half of the
                    // circle in screen coordinates), the label is moved left by its width so it
                    // extends away from the pie. The test uses the start angle st, not the
                    // mid-angle.
                    if (st > 90 & st < 270)
                        pt.X = pt.X - System.Convert.ToInt16(width);

                    if (Data[i].Descx != "")
                    {
                        Canv.DrawString(Data[i].Descx, font, Brushes.Black, pt);
                        Canv.DrawLine(p, pt, po);
                    }
                    // The next slice begins where this one ended.
                    st += f;
                }
            }
            return res;
         }
        /// <summary>
        /// Returns a 293 by 130 panel with a 120 px pie of up to ten top totals and a list of the
        /// names and values beside it. type picks the source: "2" item totals from sinvd; "5"
        /// totals by pdesc from sinv, falling back to GetTopSales when there are no data rows; "7"
        /// and "8" totals by pdescx from cashout and cashin. Any other type leaves the result empty
        /// and gives a blank pie and no rows.
        /// </summary>
        public static Panel DrawTop(string type)
        {
            int w=293;
            Panel pn=new Panel();
            pn.Size=new Size(w,130);

            List<float> Vals=new List<float>();
            float max=0;
            List<float> val = new List<float>();
            List<GraphPoint> Data = new List<GraphPoint>();
            List<List<string>> ls = new List<List<string>>();
            Color clr=Color.Navy;
            switch(type)
            {
                case "2":
                    clr=Color.Maroon;
                    ls = DataAccess.ExecQuary("select Top 10 descx,sum(total) from sinvd group by descx order by sum(total) desc", App.TransName);
                    break;
                case "5":
                    ls = DataAccess.ExecQuary("select Top 10 pdesc,sum(amount) from sinv group by pdesc order by sum(amount) desc", App.TransName);
                    if(ls.Count<2)
                        ls=Draw.GetTopSales();
                    break;
                case "7":
                    ls = DataAccess.ExecQuary("select Top 10 pdescx,sum(amount) from cashout group by pdescx order by sum(amount) desc", App.TransName);
                    break;
                case "8":
                    ls = DataAccess.ExecQuary("select Top 10 pdescx,sum(amount) from cashin group by pdescx order by sum(amount) desc", App.TransName);
                    break;
            }

            // Values only: every GraphPoint gets an empty label, so DrawPie draws an unlabelled
            // pie that fills its bitmap. An empty value counts as 0. val keeps the same numbers
            // for the list below, while the names stay in ls.
            for (int i = 1; i < ls.Count; i++)
            {
                float n = 0;
                if (ls[i][1] != "")
                    n = float.Parse(ls[i][1]);
                Data.Add(new GraphPoint(n, ""));
                if (n > max)
                    max = n;
                val.Add(n);
            }

            // Red channel of the pie colours: 200 for type "5", 100 otherwise.
            int clv = 100;
            if (type == "5")
                clv = 200;

            Bitmap bm = DrawPie(120, 120, Data,clv);           
            Panel pc = new Panel();
            pc.Size = new Size(120, 120);
            // The pie sits at (160,15); RTL moves it to the left edge at (-2,15).
            pc.Location = new Point(160, 15);
            if (App.RtlFlag == 1)
                pc.Location = new Point(-2, 15);

            pc.BackgroundImage = bm;
            pc.BackgroundImageLayout = ImageLayout.Stretch;
            pn.Controls.Add(pc);            

            int lc = 0;
            Color bg=Color.AliceBlue;  
            int x=10;
            int y = 1;            

            // One row per value, where val index i matches result row i+1. Backgrounds alternate
            // WhiteSmoke and White, starting with WhiteSmoke, and each row is 15 px below the
            // last.
            for (int i = 0; i < val.Count; i++)
            { 
                if (lc == 0)
                {
                    lc = 1;
                    bg = Color.WhiteSmoke;
                }
                else
                {
                    lc = 0;
                    bg = Color.White;
                }
                // Columns: the name sits at x and the value 111 px further right. RTL mirrors each
                // box about w: the 110 px name box moves to 293-10-110 = 173 and the 60 px value
                // box to 293-121-60 = 112, so the value column comes first from the left.
                int cx=x;
                if (App.RtlFlag == 1)
                    cx = w - cx-110;
                int cx1=x+111;
                if (App.RtlFlag == 1)
                    cx1 = w - cx1-60;

                Label lb = new Label();
                lb.Size = new Size(110, 10);
                lb.BackColor = bg;
                // Names over 18 characters are cut, and the shortened text is written back into
                // ls.
                if (ls[i + 1][0].Length > 18)
                    ls[i + 1][0] = ls[i + 1][0].Substring(0, 18);
                lb.Text = ls[i + 1][0];
                lb.Location = new Point(cx, y);
                lb.Font = new Font(Draw.FontName, DFontSize);
                lb.ForeColor = Color.Navy;
                pn.Controls.Add(lb);

                lb = new Label();
                lb.Size = new Size(60, 15);
                lb.BackColor = bg;
                lb.TextAlign=ContentAlignment.MiddleCenter;
                // Same separator format as elsewhere, so a value of 0 shows as empty text.
                lb.Text = val[i].ToString("##,###,###");
                lb.Location = new Point(cx1, y);
                lb.Font = new Font(Draw.FontName, DFontSize);
                lb.ForeColor = Color.Navy;
                y += 15;
                pn.Controls.Add(lb);
            }

            return pn;
        }
        /// <summary>
        /// Returns up to ten payees ranked by summed amount, with each payee serial replaced by its
        /// enterprise name from the data store. The tables are tried in the order written (pdebit,
        /// debits, clean, labrec, chkrec, chkout, then pdebit, debits, tinv, cinv and subscribe),
        /// and the first query returning any data row is used. If none does, the subscribe result
        /// is returned as it came back, with no name lookup. Row 0 is not renamed in any branch.
        /// </summary>
        public static List<List<string>> GetTopSales()
        {
            List<List<string>> ls = DataAccess.ExecQuary("select Top 10 payee,sum(amount) from pdebit group by payee order by sum(amount) desc", App.TransName);
            if (ls.Count > 1)
            {
                for (int i = 1; i < ls.Count; i++)
                    ls[i][0] = DataAccess.ExecVal("select descx from enterprise where serial="+ls[i][0], App.DataName);
            }
            else
            {
                ls = DataAccess.ExecQuary("select Top 10 payee,sum(amount) from debits group by payee order by sum(amount) desc", App.TransName);

                if (ls.Count > 1)
                {
                    for (int i = 1; i < ls.Count; i++)
                        ls[i][0] = DataAccess.ExecVal("select descx from enterprise where serial=" + ls[i][0], App.DataName);
                }
                else
                {
                    ls = DataAccess.ExecQuary("select Top 10 payee,sum(amount) from clean group by payee order by sum(amount) desc", App.TransName);
                    if (ls.Count > 1)
                    {
                        for (int i = 1; i < ls.Count; i++)
                            ls[i][0] = DataAccess.ExecVal("select descx from enterprise where serial=" + ls[i][0], App.DataName);
                    }

                    else
                    {
                        ls = DataAccess.ExecQuary("select Top 10 payee,sum(amount) from labrec group by payee order by sum(amount) desc", App.TransName);
                        if (ls.Count > 1)
                        {
                            for (int i = 1; i < ls.Count; i++)
                                ls[i][0] = DataAccess.ExecVal("select descx from enterprise where serial=" + ls[i][0], App.DataName);
                        }
                        else
                        {
                            ls = DataAccess.ExecQuary("select Top 10 payee,sum(amount) from chkrec group by payee order by sum(amount) desc", App.TransName);
                            if (ls.Count > 1)
                            {
                                for (int i = 1; i < ls.Count; i++)
                                    ls[i][0] = DataAccess.ExecVal("select descx from enterprise where serial=" + ls[i][0], App.DataName);
                            }

                            else
                            {
                                ls = DataAccess.ExecQuary("select Top 10 payee,sum(amount) from chkout group by payee order by sum(amount) desc", App.TransName);
                                if (ls.Count > 1)
                                {
                                    for (int i = 1; i < ls.Count; i++)
                                        ls[i][0] = DataAccess.ExecVal("select descx from enterprise where serial=" + ls[i][0], App.DataName);
                                }
                                else
                                {
                                    ls = DataAccess.ExecQuary("select Top 10 payee,sum(amount) from pdebit group by payee order by sum(amount) desc", App.TransName);
                                    if (ls.Count > 1)
                                    {
                                        for (int i = 1; i < ls.Count; i++)
                                            ls[i][0] = DataAccess.ExecVal("select descx from enterprise where serial=" + ls[i][0], App.DataName);
                                    }
                                    else
                                    {
                                        ls = DataAccess.ExecQuary("select Top 10 payee,sum(amount) from debits group by payee order by sum(amount) desc", App.TransName);
                                        if (ls.Count > 1)
                                        {
                                            for (int i = 1; i < ls.Count; i++)
                                                ls[i][0] = DataAccess.ExecVal("select descx from enterprise where serial=" + ls[i][0], App.DataName);
                                        }
                                        else
                                        {
                                            ls = DataAccess.ExecQuary("select Top 10 payee,sum(amount) from tinv group by payee order by sum(amount) desc", App.TransName);
                                            if (ls.Count > 1)
                                            {
                                                for (int i = 1; i < ls.Count; i++)
                                                    ls[i][0] = DataAccess.ExecVal("select descx from enterprise where serial=" + ls[i][0], App.DataName);
                                            }
                                            else
                                            {
                                                ls = DataAccess.ExecQuary("select Top 10 payee,sum(amount) from cinv group by payee order by sum(amount) desc", App.TransName);
                                                if (ls.Count > 1)
                                                {
                                                    for (int i = 1; i < ls.Count; i++)
                                                        ls[i][0] = DataAccess.ExecVal("select descx from enterprise where serial=" + ls[i][0], App.DataName);
                                                }

                                                else
                                                {
                                                    ls = DataAccess.ExecQuary("select Top 10 payee,sum(amount) from subscribe group by payee order by sum(amount) desc", App.TransName);
                                                    if (ls.Count > 1)
                                                    {
                                                        for (int i = 1; i < ls.Count; i++)
                                                            ls[i][0] = DataAccess.ExecVal("select descx from enterprise where serial=" + ls[i][0], App.DataName);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return ls;
        }
        /// <summary>
        /// Returns up to ten items ranked by summed total or amount; DrawTopItem calls it for type
        /// "3" when sinvd has no data rows. It tries pdebit by descx, then cleand by workd, then
        /// labrec by chk, then chkrec by chk. The first two keep their text labels, while the last
        /// two replace each chk reference with its descx from labs or macchk in App.AlDataName. If
        /// all four are empty, the chkrec result is returned unchanged.
        /// </summary>
        public static List<List<string>> GetSalesItems()
        {
            List<List<string>> ls = DataAccess.ExecQuary("select Top 10 descx,sum(total) from pdebit group by descx order by sum(total) desc", App.TransName);
            if (ls.Count <= 1)
            {
                ls = DataAccess.ExecQuary("select Top 10 workd,sum(total) from cleand group by workd order by sum(total) desc", App.TransName);

                if (ls.Count <= 1)
                {
                     ls = DataAccess.ExecQuary("select Top 10 chk,sum(amount) from labrec group by chk order by sum(amount) desc", App.TransName);
                     if(ls.Count>1)
                     {
                         for(int i=1;i<ls.Count;i++)
                             ls[i][0]= DataAccess.ExecVal("select descx from labs where ref="+ls[i][0], App.AlDataName);
                     }
                    else
                     {
                         ls = DataAccess.ExecQuary("select Top 10 chk,sum(amount) from chkrec group by chk order by sum(amount) desc", App.TransName);
                        if(ls.Count>1)
                        {
                             for(int i=1;i<ls.Count;i++)
                                 ls[i][0]= DataAccess.ExecVal("select descx from macchk where ref="+ls[i][0], App.AlDataName);
                        }
                     }
                }
            }
            return ls;
        }
        /// <summary>
        /// Caller-supplied version of the ranked panel: a 100 px pie of Vals next to a list that
        /// pairs ls[i] with Vals[i]. ls is read from index 0 with no skipped row and needs at least
        /// Vals.Count entries. Names longer than 18 characters are shortened in the caller's own
        /// list, and the pie's red channel is fixed at 100.
        /// </summary>
        public static Panel DrawTop(List<float> Vals,List<string> ls, Color cl)
        {
            int w = 293;
            Panel pn = new Panel();
            pn.Size = new Size(w, 130);
                                      
            float max = 0;
        
            List<GraphPoint> Data = new List<GraphPoint>();        
            // Each point gets an empty label, so DrawPie fills the whole 100 px bitmap with the
            // pie.
            for (int i = 0; i < Vals.Count; i++)
            {
                Data.Add(new GraphPoint(Vals[i], ""));
                if (Vals[i] > max)
                    max = Vals[i];
            }          
            int clv = 100;
            
            Bitmap bm = DrawPie(100,100,Data, clv);
            Panel pc = new Panel();
            pc.Size = new Size(100, 100);
            // The pie sits at (145,15), or at (-2,15) for RTL.
            pc.Location = new Point(145, 15);
            if (App.RtlFlag == 1)
                pc.Location = new Point(-2, 15);
            pc.BackgroundImage = bm;
            pc.BackgroundImageLayout = ImageLayout.Stretch;
            pn.Controls.Add(pc);

            int lc = 0;
            Color bg = Color.AliceBlue;
            int x = 30;
            int y = 1;

            // Rows start at x 30 and are 13 px apart. RTL places the name box at 293-30-110 = 153
            // and the value box at 293-141-60 = 92.
            for (int i = 0; i < Vals.Count; i++)
            {
                if (lc == 0)
                {
                    lc = 1;
                    bg = Color.WhiteSmoke;
                }
                else
                {
                    lc = 0;
                    bg = Color.White;
                }
                int cx = x;
                if (App.RtlFlag == 1)
                    cx = w - cx - 110;
                int cx1 = x + 111;
                if (App.RtlFlag == 1)
                    cx1 = w - cx1 - 60;
                Label lb = new Label();
                lb.Size = new Size(110, 10);
                lb.BackColor = bg;
                if (ls[i].Length > 18)
                    ls[i] = ls[i].Substring(0, 18);
                lb.Text = ls[i];
                lb.Location = new Point(cx, y);
                lb.Font = new Font(Draw.FontName, DFontSize);
                lb.ForeColor = Color.Navy;
                pn.Controls.Add(lb);

                lb = new Label();
                lb.Size = new Size(60, 10);
                lb.BackColor = bg;
                lb.TextAlign = ContentAlignment.MiddleCenter;
                lb.Text = Vals[i].ToString("##,###,###");
                lb.Location = new Point(cx1, y);
                lb.Font = new Font(Draw.FontName, DFontSize);
                lb.ForeColor = Color.Navy;
                y += 13;
                pn.Controls.Add(lb);
            }

            return pn;
        }
        /// <summary>
        /// Returns a 280 by 130 panel ranking up to ten items in a pie and a list. Sources: "1" by
        /// total from pinvd, "3" by total from sinvd with GetSalesItems as the fallback, "11" and
        /// "13" by quantity from proddx and proddy. Any other type leaves the panel blank.
        /// </summary>
        public static Panel DrawTopItem(string type)
        {
            int w = 280;
            Panel pn = new Panel();
            pn.Size = new Size(w, 130);

            List<float> Vals = new List<float>();
            float max = 0;
            List<float> val = new List<float>();
            List<GraphPoint> Data = new List<GraphPoint>();
            List<List<string>> ls = new List<List<string>>();
            Color clr = Color.Navy;
            switch (type)
            {
                case "1":
                    clr = Color.Maroon;
                    ls = DataAccess.ExecQuary("select Top 10 descx,sum(total) from pinvd group by descx order by sum(total) desc", App.TransName);
                    break;
                case "3":
                    ls = DataAccess.ExecQuary("select Top 10 descx,sum(total) from sinvd group by descx order by sum(total) desc", App.TransName);
                    if (ls.Count < 2)
                        ls = Draw.GetSalesItems();
                    break;
                case "11":
                    clr = Color.Maroon;
                    ls = DataAccess.ExecQuary("select Top 10 descx,sum(qty) from proddx group by descx order by sum(qty) desc", App.TransName);
                    break;
                case "13":
                    ls = DataAccess.ExecQuary("select Top 10 descx,sum(qty) from proddy group by descx order by sum(qty) desc", App.TransName);
                    break;
            }
            // Nothing is added to the panel unless there is a data row and the first, largest
            // value is neither empty nor the text "0". An empty or all-zero ranking therefore
            // returns a blank panel.
            if (ls.Count > 1)
            {
                if (ls[1][1] != "" & ls[1][1]!="0")
                {
                    for (int i = 1; i < ls.Count; i++)
                    {
                        float n = 0;
                        if (ls[i][1] != "")
                            n = float.Parse(ls[i][1]);
                        Data.Add(new GraphPoint(n, ""));
                        if (n > max)
                            max = n;
                        val.Add(n);
                    }
                    int clv = 100;
                    if (type == "5")
                        clv = 200;
            
                    // Pie 120 px at (170,15), or (-2,15) for RTL. Rows are 13 px apart, and RTL
                    // moves the boxes to 280-10-110 = 160 and 280-121-60 = 99.
                    Bitmap bm = DrawPie(120, 120, Data, clv);
                    Panel pc = new Panel();
                    pc.Size = new Size(120, 120);
                    pc.Location = new Point(170, 15);
                    if (App.RtlFlag == 1)
                        pc.Location = new Point(-2, 15);

                    pc.BackgroundImage = bm;
                    pc.BackgroundImageLayout = ImageLayout.Stretch;
                    pn.Controls.Add(pc);

                    int lc = 0;
                    Color bg = Color.AliceBlue;
                    int x = 10;
                    int y = 1;

                    for (int i = 0; i < val.Count; i++)
                    {
                        if (lc == 0)
                        {
                            lc = 1;
                            bg = Color.WhiteSmoke;
                        }
                        else
                        {
                            lc = 0;
                            bg = Color.White;
                        }
                        int cx = x;
                        if (App.RtlFlag == 1)
                            cx = w - cx - 110;
                        int cx1 = x + 111;
                        if (App.RtlFlag == 1)
                            cx1 = w - cx1 - 60;
                        Label lb = new Label();
                        lb.Size = new Size(110, 10);
                        lb.BackColor = bg;
                        if (ls[i + 1][0].Length > 18)
                            ls[i + 1][0] = ls[i + 1][0].Substring(0, 18);
                        lb.Text = ls[i + 1][0];
                        lb.Location = new Point(cx, y);
                        lb.Font = new Font(Draw.FontName, DFontSize);
                        lb.ForeColor = Color.Navy;
                        pn.Controls.Add(lb);

                        lb = new Label();
                        lb.Size = new Size(60, 10);
                        lb.BackColor = bg;
                        lb.TextAlign = ContentAlignment.MiddleCenter;
                        lb.Text = val[i].ToString("##,###,###");
                        lb.Location = new Point(cx1, y);
                        lb.Font = new Font(Draw.FontName, DFontSize);
                        lb.ForeColor = Color.Navy;
                        y += 13;
                        pn.Controls.Add(lb);
                    }
                }
            }

            return pn;
        }
        /// <summary>
        /// Returns a 500 by 115 transparent chart of three monthly step lines on one scale: sinv
        /// totals in blue, pinv in green and cashout rows of type 7 in red, with a legend across
        /// the top. Each series pads missing earlier months with zeros, so list index i is month
        /// i+1. The scale and value labels come from the sinv maximum alone; a green or red value
        /// 1.25 times that maximum reaches y 0.
        /// </summary>
        public static Image DrawMonthlyAll()
        {
            Bitmap Bmp = new Bitmap(500, 115);
            List<float> Vals = new List<float>();

            Graphics G = Graphics.FromImage(Bmp);
            G.SmoothingMode = SmoothingMode.AntiAlias;
            G.InterpolationMode = InterpolationMode.HighQualityBicubic;
            G.CompositingQuality = CompositingQuality.HighQuality;
            G.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            G.Clear(Color.Transparent);

            // Faint grid every 10 px; only the horizontal lines at y 10 to 110 land on the bitmap,
            // and the ten vertical lines cover x 10 to 100.
            for (int i = 1; i < 50; i++)
            {
                G.DrawLine(Pens.WhiteSmoke, new Point(0, i * 10), new Point(500, i * 10));
            }

            for (int i = 1; i < 11; i++)
            {
                G.DrawLine(Pens.WhiteSmoke, new Point(i * 10, 0), new Point(i * 10, 115));
            }

            float max = 0;
            List<List<string>> ls = DataAccess.ExecQuary("select month(date),sum(amount) from sinv group by month(date) order by month(date)", App.TransName);
            for (int i = 1; i < ls.Count; i++)
            {
                // A month with no rows takes a zero, so each value sits under its own month; a
                // row without a date has no month to sit under.
                if (ls[i][0] == "")
                    continue;
                // Padding example: rows for months 2 and 5 give [0, v2, 0, 0, v5], with one zero
                // added before month 2 and two more before month 5. Rows come ordered by month, so
                // each lands after the ones before it.
                while (Vals.Count < int.Parse(ls[i][0]) - 1)
                    Vals.Add(0);
                float n = 0;
                if (ls[i][1] != "")
                    n = float.Parse(ls[i][1]);
                Vals.Add(n);
                if (n > max)
                    max = n;
            }
            // k = 80/max maps the largest sales month to 80 px above the baseline at y 100, which
            // is y 20. With max 0, k stays 80. The green and red lines reuse this k.
            float k = 80;
            if (max != 0)
                k = 80 / max;
            // Step layout: each month is a horizontal segment 25 px wide (Y), starting at x 70 and
            // advancing 35 px per month (width plus a 10 px gap), so month 12 spans 455 to 480.
            float X = 70;
            float Y = 25;

            float x = X;
            float y = Y;

            float lx = 0;
            float ly = 0;

            for (int i = 0; i < Vals.Count; i++)
            {
                // A zero sales month is drawn 1 px above the baseline, at y 99, because f is
                // floored before y1 is computed; the green and red lines put zero months at y 100.
                float f = 1;
                if (Vals[i] != 0)
                    f = k * Vals[i];
                float y1 = 100 - f;

                RectangleF Rect = new RectangleF(x, y1, y, f);
                LinearGradientBrush lb = new LinearGradientBrush(Rect, Color.Navy, Color.RoyalBlue, y1);
                // lx is 0 only before the first month, so the first segment has no connector.
                // After that, a line joins the end of the previous step to the start of this one,
                // which gives the stepped outline.
                if (lx != 0)
                    G.DrawLine(Pens.Blue, lx, ly, x, y1);
                G.DrawLine(Pens.Blue, x, y1, x + y, y1);

                lx = x + y;
                ly = y1;

                x = x + y + 10;
                // The month number is drawn after x advances, so x-30 = 75 + 35i sits under the
                // segment starting at 70 + 35i; label 1 is at x 75.
                G.DrawString((i + 1).ToString(), new Font(FontName, FontSize, FontStyle.Bold), Brushes.Blue, x - 30, 100);
            }
            // Five value labels at y 100, 80, 60, 40 and 20 read 0, max/5, 2max/5, 3max/5 and
            // 4max/5. With max 1000 they read empty (0 formats to nothing), 200, 400, 600 and 800.
            for (int i = 1; i < 6; i++)
            {
                float h = (i - 1) * (max / 5);
                float y1 = i * 20;
                G.DrawString(h.ToString("#,###,###"), new Font(FontName, DFontSize, FontStyle.Regular), Brushes.Maroon, 5, 120 - y1);
            }

            Vals = new List<float>();
            ls = DataAccess.ExecQuary("select month(date),sum(amount) from pinv group by month(date) order by month(date)", App.TransName);
            for (int i = 1; i < ls.Count; i++)
            {
                if (ls[i][0] == "")
                    continue;
                while (Vals.Count < int.Parse(ls[i][0]) - 1)
                    Vals.Add(0);
                float n = 0;
                if (ls[i][1] != "")
                    n = float.Parse(ls[i][1]);
                Vals.Add(n);
            }
            // x, y, lx and ly are reset so the purchase line starts at the same left edge with no
            // connector into it.
            x = X;
            y = Y;

            lx = 0;
            ly = 0;

            for (int i = 0; i < Vals.Count; i++)
            {
                float f = k * Vals[i];
                float y1 = 100 - f;

                RectangleF Rect = new RectangleF(x, y1, y, f);

                if (lx != 0)
                    G.DrawLine(Pens.Green, lx, ly, x, y1);
                G.DrawLine(Pens.Green, x, y1, x + y, y1);

                lx = x + y;
                ly = y1;
                x = x + y + 10;
            }

            Vals = new List<float>();
            ls = DataAccess.ExecQuary("select month(date),sum(amount) from cashout where [type]=7 group by month(date) order by month(date)", App.TransName);
            for (int i = 1; i < ls.Count; i++)
            {
                if (ls[i][0] == "")
                    continue;
                while (Vals.Count < int.Parse(ls[i][0]) - 1)
                    Vals.Add(0);
                float n = 0;
                if (ls[i][1] != "")
                    n = float.Parse(ls[i][1]);
                Vals.Add(n);
            }
            x = X;
            y = Y;

            lx = 0;
            ly = 0;

            for (int i = 0; i < Vals.Count; i++)
            {
                float f = k * Vals[i];
                float y1 = 100 - f;
                RectangleF Rect = new RectangleF(x, y1, y, f);

                if (lx != 0)
                    G.DrawLine(Pens.Red, lx, ly, x, y1);

                G.DrawLine(Pens.Red, x, y1, x + y, y1);

                lx = x + y;
                ly = y1;
                x = x + y+10;
            }
            // Legend: a 20 by 5 colour swatch per series with its label. RTL puts the swatches at
            // 455, 355 and 255 with the labels to their left; LTR puts them at 55, 155 and 255
            // with the labels 30 px to the right.
            if (App.RtlFlag == 1)
            {
                G.FillRectangle(Brushes.Blue, new Rectangle(455, 5, 20, 5));
                G.DrawString(Dictionary.GetProgLabel("sinv"), new Font(FontName, FontSize, FontStyle.Regular), Brushes.Blue, new PointF(400, -4));

                G.FillRectangle(Brushes.Green, new Rectangle(355, 5, 20, 5));
                G.DrawString(Dictionary.GetProgLabel("pinv"), new Font(FontName, FontSize, FontStyle.Regular), Brushes.Gray, new PointF(290, -4));

                G.FillRectangle(Brushes.Red, new Rectangle(255, 5, 20, 5));
                G.DrawString(Dictionary.GetProgLabel("expenses"), new Font(FontName, FontSize, FontStyle.Regular), Brushes.Red, new PointF(190, -4));
               
            }
            else
            {
                G.FillRectangle(Brushes.Blue, new Rectangle(55, 5, 20, 5));
                G.DrawString(Dictionary.GetProgLabel("sinv"), new Font(FontName, FontSize, FontStyle.Regular), Brushes.Maroon, new PointF(85, 0));

                G.FillRectangle(Brushes.Green, new Rectangle(155, 5, 20, 5));
                G.DrawString(Dictionary.GetProgLabel("pinv"), new Font(FontName, FontSize, FontStyle.Regular), Brushes.Maroon, new PointF(185, 0));

                G.FillRectangle(Brushes.Red, new Rectangle(255, 5, 20, 5));
                G.DrawString(Dictionary.GetProgLabel("expenses"), new Font(FontName, FontSize, FontStyle.Regular), Brushes.Maroon, new PointF(285, 0));
            }
            
            return Bmp;
        }
        public static Image DrawTwoList(List<float> Vals1,List<float> Vals2,Pen Line)
        {
            Bitmap Bmp = new Bitmap(500, 115);

            Graphics G = Graphics.FromImage(Bmp);
            G.SmoothingMode = SmoothingMode.AntiAlias;
            G.InterpolationMode = InterpolationMode.HighQualityBicubic;
            G.CompositingQuality = CompositingQuality.HighQuality;
            G.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            G.Clear(Color.Transparent);

            for (int i = 1; i < 11; i++)
                G.DrawLine(Line, new Point(0, i * 10), new Point(500, i * 10));
           
            for (int i = 1; i < 120; i++)          
                G.DrawLine(Line, new Point(i * 10, 0), new Point(i * 10, 115));
            
            float max = 0;
            for(int i=0;i<Vals1.Count;i++)
            {
                if (Vals1[i] > max)
                    max = Vals1[i];
            }
            float k = 80;
            if (max != 0)
                k = 80 / max;
            float X = 70f;
            float Y = 25f;

            float x = X;
            float y = Y;

            float lx = 0;
            float ly = 0;

            for (int i = 0; i < Vals1.Count; i++)
            {
                // A zero value is still drawn 1 px tall, at y 99; the scale maps the Vals1 maximum
                // to 80 px, which is y 20.
                float f = 1;
                if (Vals1[i] != 0)
                    f = (float)k * (float)Vals1[i];
                float y1 = 100 - f;
                RectangleF Rect = new RectangleF(x, y1, y, f);
                LinearGradientBrush lb = new LinearGradientBrush(Rect, Color.Navy, Color.RoyalBlue, y1);
                if (lx != 0)
                    G.DrawLine(Pens.Blue, lx, ly, x, y1);
                G.DrawLine(Pens.Blue, x, y1, x + y, y1);

                // White block from the step down to y 100, 25 wide and f tall, painted after this
                // step's lines so the grid does not show through under the step.
                G.FillRectangle(Brushes.White, x, y1, y, f);
                lx = x + y;
                ly = y1;

                x = x + y + 10;
                G.DrawString((i + 1).ToString(), new Font(FontName, FontSize, FontStyle.Bold), Brushes.Blue, x - 30, 100);
            }

            for (int i = 1; i < 6; i++)
            {
                float h = (i - 1) * (max / 5);
                // y doubles as the label height here, so it is reset to the step width after this
                // loop and before the Vals2 loop, which reads it as the step width.
                y = i*20;
                G.DrawString(h.ToString("#,###,###"), new Font(FontName, DFontSize, FontStyle.Regular), Brushes.Maroon, 5, 120 - y);
            }

            x = X;
            y = Y;

            lx = 0;
            ly = 0;
            // Vals2 uses the same k and starting x, so its steps line up month for month with
            // Vals1. It has no 1 px floor, so a zero sits at y 100. If a step throws, x is not
            // advanced and the next value is drawn in the same slot.
            for (int i = 0; i < Vals2.Count; i++)
            {
                float f = (float)k * (float)Vals2[i];
                float y1 = 100 - f;
                try
                {
                    RectangleF Rect = new RectangleF(x, y1, y, f);
                    if (lx != 0)
                        G.DrawLine(Pens.Green, lx, ly, x, y1);
                    G.DrawLine(Pens.Green, x, y1, x + y, y1);   
                    lx = x + y;
                    ly = y1;
                    x = x + y + 10;
                }
                catch (Exception)
                {
                }
            }

            return Bmp;
        }

        /// <summary>
        /// Returns a 500 by 115 transparent single step chart of Vals with month numbers and five
        /// value labels, scaled so the maximum sits 80 px above the baseline at y 100. Steps are 20
        /// px wide and 30 px apart, starting at x 50.
        /// </summary>
        public static Image DrawVals(List<float> Vals)
        {
            Bitmap Bmp = new Bitmap(500, 115);
            

            Graphics G = Graphics.FromImage(Bmp);
            G.SmoothingMode = SmoothingMode.AntiAlias;
            G.InterpolationMode = InterpolationMode.HighQualityBicubic;
            G.CompositingQuality = CompositingQuality.HighQuality;
            G.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            G.Clear(Color.Transparent);

            for (int i = 1; i < 50; i++)
            {
                G.DrawLine(Pens.WhiteSmoke, new Point(0, i * 10), new Point(500, i * 10));
            }

            for (int i = 1; i < 11; i++)
            {
                G.DrawLine(Pens.WhiteSmoke, new Point(i * 10, 0), new Point(i * 10, 115));
            }

            float max = 0;
            for (int i = 0; i < Vals.Count; i++)
            {
                if (Vals[i] > max)
                    max = Vals[i];
            }
            // An all-zero or empty list gets max 1, so k is 80 and every value draws at the
            // baseline.
            if (max == 0)
                max = 1;
            // Any exception stops the drawing, and the partly drawn bitmap is returned.
            try
            {
                float k = 80 / max;
                float X = 50;
                float Y = 20;

                float x = X;
                float y = Y;

                float lx = 0;
                float ly = 0;

                for (int i = 0; i < Vals.Count; i++)
                {
                    float f = k * Vals[i];
                    float y1 = 100 - f;
                    // f is floored to 1 only after y1 is computed, so a zero value sits on the
                    // baseline at y 100, unlike in DrawMonthlyAll.
                    if (f == 0)
                        f = 1;
                    RectangleF Rect = new RectangleF(x, y1, y, f);
                    LinearGradientBrush lb = new LinearGradientBrush(Rect, Color.Navy, Color.RoyalBlue, y1);
                    if (lx != 0)
                        G.DrawLine(Pens.Blue, lx, ly, x, y1);
                    G.DrawLine(Pens.Blue, x, y1, x + y, y1);

                    lx = x + y;
                    ly = y1;

                    x = x + y + 10;
                    // The month label is drawn at x-30 after the advance, which is 50 + 30i, the
                    // left end of step i.
                    G.DrawString((i + 1).ToString(), new Font(FontName, FontSize, FontStyle.Bold), Brushes.Blue, x - 30, 100);

                }
                for (int i = 1; i < 6; i++)
                {
                    float h = (i - 1) * (max / 5);
                    y = i * 20;
                    G.DrawString(h.ToString("#,###,###"), new Font(FontName, DFontSize, FontStyle.Regular), Brushes.Maroon, 5, 120 - y);
                }
            }
            catch (Exception)
            {
                 
            }
        
            return Bmp;
        }
        /// <summary>
        /// Returns the point at angle degrees from the centre of Rect, at radius Rect.Height/1.5
        /// rounded by Convert.ToInt16. Angles run clockwise from the positive x axis, because
        /// screen y grows downward. For Rect (40,30,60,60) at angle 0, the radius is 40 and the
        /// centre (70,60), giving (110,60); angle 90 gives (70,100). If any step throws, (1,1) is
        /// returned.
        /// </summary>
        public static Point GetPoint(float angle, Rectangle Rect)
        {
            Point fp = new Point(1, 1);
            try
            {
                angle *= float.Parse((System.Convert.ToDouble(Math.PI / 180)).ToString());
                int r = System.Convert.ToInt16(Rect.Height /1.5);
                int x = Rect.X + Rect.Width / 2;
                int y = Rect.Y + Rect.Height / 2;
                fp.X = x + System.Convert.ToInt16((r * Math.Cos(angle)));
                fp.Y = y + System.Convert.ToInt16((r * Math.Sin(angle)));
            }
            catch (Exception Ex)
            { }
            return fp;
        }
        /// <summary>
        /// Same as GetPoint but at radius Rect.Height/2 (integer division), which is the rim of a
        /// pie drawn in a square Rect; for (40,30,60,60) at angle 0 that is (100,60). Returns (1,1)
        /// on an exception.
        /// </summary>
        public static Point GetPointo(float angle, Rectangle Rect)
        {
            Point fp = new Point(1, 1);
            try
            {
                angle *= float.Parse((System.Convert.ToDouble(Math.PI / 180)).ToString());
                int r = System.Convert.ToInt16(Rect.Height / 2);
                int x = Rect.X + Rect.Width / 2;
                int y = Rect.Y + Rect.Height / 2;
                fp.X = x + System.Convert.ToInt16((r * Math.Cos(angle)));
                fp.Y = y + System.Convert.ToInt16((r * Math.Sin(angle)));
            }
            catch (Exception Ex)
            { }
            return fp;
        }
        
        /// <summary>
        /// Draws a 3D bar chart of Data onto Pic's background, sized to Pic, and stores Data in
        /// Pic.Tag. Each bar is a front face with a colour-to-black gradient, plus solid side and
        /// top faces offset by a quarter of the bar width. Colours are random per call. It ends
        /// with Application.DoEvents; an empty list only calls DoEvents and leaves Pic unchanged.
        /// </summary>
        public static void DrawRect3d(Control Pic, List<GraphPoint> Data,string Name)
        {
            if (Data.Count == 0)
            {
                Application.DoEvents();
                return;
            }

            Pic.Tag = Data;
            int Width = Pic.Width;
            int Height = Pic.Height;
            Rectangle Rect = new Rectangle(0, 0, Width, Height);
            Bitmap Src = new Bitmap(Width, Height);
            Graphics G = Graphics.FromImage(Src);
            G.SmoothingMode = SmoothingMode.AntiAlias;
            G.InterpolationMode = InterpolationMode.HighQualityBicubic;
            G.CompositingQuality = CompositingQuality.HighQuality;
            G.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            G.Clear(Color.WhiteSmoke);
            G.DrawLine(Pens.DimGray, new Point(0, Src.Height - 1), new Point(Src.Width, Src.Height - 1));
            G.DrawLine(Pens.DimGray, new Point(Src.Width - 1, 0), new Point(Src.Width - 1, Src.Height));
            G.Clear(Pic.BackColor);
            // x centres Name across Pic; the title itself is drawn inside the bar loop, once per
            // bar, at y 5.
            float x = (Pic.Width - G.MeasureString(Name, new Font(Draw.FontName, FontSize)).Width)/2;
            PointF pn = new PointF(x, 5);
            
            Random R = new Random();
            float max = Data[0].Point;
            for (int i = 1; i < Data.Count; i++)
            {
                if (Data[i].Point > max)
                    max = Data[i].Point;
            }
            // KpX = Width/10 (integer division) is a left margin for the value labels, and SH
            // splits the rest into one slot per point; Width 400 with 8 points gives KpX 40 and SH
            // 45. Dw is the label size, Width/100 (4 for Width 400), doubled to 8 when the average
            // label length is under 15.
            float KpX = Width / 10;
            int KpY = 0;
            int Row = 0;
            float SH = (Rect.Width - KpX) / Data.Count;

            float Dw = Width / 100;
            int L = 0;
            for (int i = 0; i < Data.Count; i++)
            {
                L += Data[i].Descx.Length;
            }
            L /= Data.Count;
            if (L < 15)
                Dw *= 2;
            float Kp = float.Parse((Height*0.9/10).ToString());
            for (int i = 0; i < 11; i++)
            {
                try
                {
                    int Pt = System.Convert.ToInt32(((max * i) / 10));
                    G.DrawString(Pt.ToString(), new Font(Draw.FontName, Dw), Brushes.Maroon, new PointF(1, Height - (i * Kp) + 1));
                    G.DrawLine(Pens.LightGray, new PointF(KpX, Height - (i * Kp) + 1), new PointF(Width, Height - (i * Kp) + 1));
                }
                catch (Exception Ex)
                { }
            }

            float dy = 0;
            for (int i = 0; i < Data.Count; i++)
            {
                try
                {
                    Color C1 = Color.FromArgb(R.Next(1, 50), R.Next(1, 150), R.Next(1, 250));
                    Pen p = new Pen(C1);
                    // Bar height is the point's share of the maximum times 90% of the height, less
                    // a quarter of the bar width s so the raised top face fits in the same space.
                    // s is 90% of the slot, with a minimum of 1. With SH 45, s is 40.5, and a bar
                    // at the maximum with Height 200 gets k = 180 - 10.125 = 169.875, standing
                    // from y 30.125 to the bottom.
                    float k = Data[i].Point / max * Pic.Height * float.Parse(".9");
                    float s = float.Parse((SH * .9).ToString());
                    if (s < 1)
                        s = 1;
                    k -= s / 4;
                    float sx = KpX + 2 + float.Parse((SH * i).ToString());
                    float sy = Pic.Height - k;

                    // The front face is three quarters of s wide and starts 2 px into the slot.
                    RectangleF Rectf = new RectangleF(sx, sy, s * 3 / 4, k);
                    
                    LinearGradientBrush lb = new LinearGradientBrush(Rectf, C1, Color.Black, 180);
                    G.FillRectangle(lb, sx, sy, s * 3 / 4, k);
                    G.DrawRectangle(Pens.Black, sx, sy, s * 3 / 4, k);

                    // Side face B1-B2-B3-B4 starts at the front's top-right corner; its back edge
                    // is a quarter of s to the right and up, and B3 ends at the bottom, so the
                    // side runs full height. Top face B1-B2-B11-B12 is the front's top edge
                    // shifted by the same offset. Both faces are filled with the pen's solid
                    // colour and outlined in black.
                    PointF B1 = new PointF(sx + s * 3 / 4, sy);
                    PointF B2 = new PointF(sx + s, sy - s / 4);
                    PointF B3 = new PointF(B2.X, B2.Y + k + s / 4);
                    PointF B4 = new PointF(B1.X, B1.Y + k);
                    PointF B11 = new PointF(B2.X - s * 3 / 4, B2.Y);
                    PointF B12 = new PointF(B1.X - s * 3 / 4, B1.Y);
 
                    PointF[] p1 ={ B1, B2, B3, B4 };
                    PointF[] p2 ={ B1, B2, B11, B12 };                    
                    G.FillPolygon(p.Brush, p1);
                    G.DrawPolygon(Pens.Black, p1);
                    G.FillPolygon(p.Brush, p2);
                    G.DrawPolygon(Pens.Black, p2);
                    float cs = Dw;

                    // The label sits 45 px above the bar top, at least 3 px from the top edge. If
                    // it would land at the same y as the previous label, it moves up 4 px so equal
                    // bars do not print over each other.
                    PointF pt = new PointF();
                    pt.X = sx;
                    pt.Y = sy - 45;
                    if (pt.Y < 3)
                        pt.Y = 3;
                    if (pt.Y == dy)
                        pt.Y = pt.Y - 4;
                    dy = pt.Y;
                    G.DrawString(Data[i].Descx, new Font(Draw.FontName, cs), Brushes.Black, pt);
                    G.DrawString(Name, new Font(Draw.FontName, 8), Brushes.Maroon, pn);
               
                }
                catch (Exception Ex)
                { }
            }
            // The background is assigned only after every bar is drawn; an exception within a bar
            // skips the rest of that bar and its label.
            Pic.BackgroundImage = Src;

            Application.DoEvents();
        }
        /// <summary>
        /// Returns a Width by Height area chart of Data on WhiteSmoke: a maroon polyline through
        /// the points, then a random two-colour gradient fill beneath it, with a value scale on the
        /// left and labels above the points. Data must hold at least one point, since Data[0] is
        /// read without a check.
        /// </summary>
        public static Bitmap DrawArea(int Width,int Height,List<GraphPoint> Data)
        {
            Rectangle Rect = new Rectangle(0, 0, Width, Height);
            Bitmap Src = new Bitmap(Width, Height);
            Graphics G = Graphics.FromImage(Src);
            G.SmoothingMode = SmoothingMode.AntiAlias;
            G.InterpolationMode = InterpolationMode.HighQualityBicubic;
            G.CompositingQuality = CompositingQuality.HighQuality;
            G.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            G.Clear(Color.WhiteSmoke);

            Random R = new Random();
            float max = Data[0].Point;
            int i = 1;
            for (i = 1; i < Data.Count; i++)
            {
                if (Data[i].Point > max)
                    max = Data[i].Point;
            }

            // Same margin, slot and label-size rules as DrawRect3d (Width 400 with 8 points gives
            // KpX 40, SH 45, and Dw 4 or 8).
            float KpX = Width / 10;
            int KpY = 0;
            int Row = 0;
            float SH = (Rect.Width - KpX) / Data.Count;

            float Dw = Width / 100;
            int L = 0;
            for (i = 0; i < Data.Count; i++)
            {
                L += Data[i].Descx.Length;
            }
            L /= Data.Count;
            if (L < 15)
                Dw *= 2;

            float Kp = float.Parse((Height * 0.9 / 10).ToString());
            // Scale lines run from x 1 to the right edge, each labelled max*i/10 at y Height -
            // i*Kp + 1 in FontSize.
            for (i = 0; i < 11; i++)
            {
                int j = System.Convert.ToInt32(((max * i) / 10));
                G.DrawString(j.ToString(), new Font(Draw.FontName, FontSize), Brushes.Maroon, new PointF(1, Height - (i * Kp) + 1));
                G.DrawLine(Pens.LightGray, new PointF(1, Height - (i * Kp) + 1), new PointF(Width, Height - (i * Kp) + 1));
            }
            // The outline starts at the bottom of the margin, (KpX, Height). pbb is the previous
            // vertex and px the next x, beginning at KpX, so the first segment rises straight up
            // from the baseline to the first point.
            PointF pbb = new PointF(KpX, Height);
            PointF pen = new PointF(0, 0);
            float px = KpX;
            GraphicsPath pth = new GraphicsPath();
            Color C1 = Color.FromArgb(R.Next(1, 50), R.Next(1, 150), R.Next(1, 250));
            Color C2 = Color.FromArgb(R.Next(1, 50), R.Next(1, 150), R.Next(1, 250));
            RectangleF Rectf1 = new RectangleF(0, 0, Width, Height);
            LinearGradientBrush lb1 = new LinearGradientBrush(Rectf1, C1, C2, 290);
            int lv=0;
            for (i = 0; i < Data.Count; i++)
            {
                try
                {
                    // k is the point's y: Height less the point's share of the maximum times 90%
                    // of Height. With Height 200 and max 100, a value of 50 sits at y 110, 100 at
                    // y 20 and 25 at y 155.
                    float k = Height - (Data[i].Point / max * Rect.Height * float.Parse(".9"));
                    float s = SH;
                    if (s < 1)
                        s = 1;
                    float sx = KpX + float.Parse((SH * i).ToString());
                    float sy = Rect.Height - k;
                    pen = new PointF(px, k);
                    G.DrawLine(Pens.Maroon, pbb, pen);
                    pth.AddLine(pbb, pen);
                    pbb = pen;
                    // Points are SH apart, with a minimum of 1; with Width 400 and 4 points that
                    // is 90, so x runs 40, 130, 220, 310.
                    px += s;
                    // After the last point, the path drops to the baseline under it at (px - s,
                    // Height) and returns to (KpX, Height), closing the area. In the example it
                    // goes from (310, y) down to (310, 200) and back to (40, 200).
                    if (i == Data.Count - 1)
                    {
                        pth.AddLine(pen, new PointF(px - s, Height));
                        pth.AddLine(new PointF(px - s, Height), new PointF(KpX, Height));
                    }
                    Point p = new Point();
                    p.X = System.Convert.ToInt16(sx);
                    // Label 12 px above the point, moved up 4 more when it would share a y with
                    // the previous label.
                    p.Y = System.Convert.ToInt16(k)-12;
                    if (p.Y == lv)
                        p.Y = p.Y - 4;
                    lv = p.Y;
                    G.DrawString(Data[i].Descx, new Font(Draw.FontName, Dw), Brushes.Black, p);
                }
                catch (Exception Ex)
                { }
            }
            // The fill is painted last, over the outline and over any labels inside the area.
            G.FillPath(lb1, pth);
            
            return Src;
        }
        /// <summary>
        /// Returns a Width by Height white bitmap with Name centred at the top and, when Data is
        /// not empty, one gradient bar per point with its label above it. Margin, slot and scale
        /// rules match DrawRect3d. Bars are 80% of the slot wide and start at the slot's left edge,
        /// KpX + SH*i.
        /// </summary>
        public static Bitmap DrawRect(int Width, int Height, List<GraphPoint> Data,string Name)
        {
            Rectangle Rect = new Rectangle(0, 0, Width, Height);
            Bitmap Src = new Bitmap(Width, Height);
            Graphics G = Graphics.FromImage(Src);
            G.SmoothingMode = SmoothingMode.AntiAlias;
            G.InterpolationMode = InterpolationMode.HighQualityBicubic;
            G.CompositingQuality = CompositingQuality.HighQuality;
            G.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            G.Clear(Color.White);
            float x = (Width - G.MeasureString(Name, new Font(Draw.FontName, FontSize)).Width) / 2;
            PointF pn = new PointF(x, 5);
            G.DrawString(Name, new Font(Draw.FontName, FontSize), Brushes.Maroon, pn);
            if (Data.Count > 0)
            {
                Random R = new Random();
                float max = Data[0].Point;
                for (int i = 1; i < Data.Count; i++)
                {
                    if (Data[i].Point > max)
                        max = Data[i].Point;
                }
                float KpX = Width / 10;
                int KpY = 0;
                int Row = 0;
                float SH = (Rect.Width - KpX) / Data.Count;
               
                float Dw = Width / 100;
                int L = 0;
                for (int i = 0; i < Data.Count; i++)
                {
                    L += Data[i].Descx.Length;
                }
                L /= Data.Count;
                if (L < 15)
                    Dw *= 2;

                int cc = 0;
                float Kp = float.Parse((Height*0.9/10).ToString());
                for (int i = 0; i < 11; i++)
                {
                    int j = System.Convert.ToInt32(((max * i) / 10));
                    G.DrawString(j.ToString(), new Font(Draw.FontName, FontSize), Brushes.Maroon, new PointF(1, Height - (i * Kp) + 1));
                    G.DrawLine(Pens.LightGray, new PointF(1, Height - (i * Kp) + 1), new PointF(Width, Height - (i * Kp) + 1));
                }

                for (int i = 0; i < Data.Count; i++)
                {
                    try
                    {
                        Color C1 = Color.FromArgb(R.Next(1, 50), R.Next(1, 150), R.Next(1, 250));
                        Color C2 = Color.FromArgb(R.Next(1, 50), R.Next(1, 150), R.Next(1, 250));
                        // Bar height is the point's share of the maximum times 90% of Height, so
                        // the tallest bar reaches y 0.1*Height, which is 20 for Height 200.
                        float k = Data[i].Point / max * Rect.Height * float.Parse(".9");
                        float s = float.Parse((SH * .8).ToString());
                        if (s < 1)
                            s = 1;
                        float sx = KpX + float.Parse((SH * i).ToString());
                        float sy = Rect.Height - k;
                        RectangleF Rectf = new RectangleF(sx, sy, s, k);
                        LinearGradientBrush lb = new LinearGradientBrush(Rectf, C1, C2, 290);
                        G.FillRectangle(lb, sx, sy, s, k);

                        Point p = new Point();
                        p.X = System.Convert.ToInt16(sx);
                        // Label 22 px above the bar, nudged up 4 more when it would repeat the
                        // previous y.
                        p.Y = System.Convert.ToInt16(sy)-22;
                        if (p.Y == cc)
                            p.Y = p.Y - 4;
                        cc = p.Y;
                        // Label size is capped at 8 before the first label is drawn: Width 1000
                        // gives Dw 10, doubled to 20 for short labels, then capped to 8.
                        if (Dw > 8)
                            Dw = 8;
                        G.DrawString(Data[i].Descx, new Font(Draw.FontName, Dw), Brushes.Black, p);
                    }
                    catch (Exception Ex)
                    { }
                }
            }
            return Src;
        }

        /// <summary>
        /// Returns a Width by Height transparent bitmap with one triangle per point standing on y
        /// Height-10, each filled by a path gradient with a random centre colour. It adds labels
        /// along the bottom, a note of the largest value with its 1-based position, and a faint 10
        /// px grid over everything. GetSpPanel and GetExpPanel pass their monthly or daily sums
        /// here.
        /// </summary>
        public static Bitmap DrawTri(int Width, int Height, List<GraphPoint> Data, string Name)
        {
            Rectangle Rect = new Rectangle(0, 0, Width, Height - 10);
            Bitmap Src = new Bitmap(Width, Height);
            Graphics G = Graphics.FromImage(Src);
            G.SmoothingMode = SmoothingMode.AntiAlias;
            G.InterpolationMode = InterpolationMode.HighQualityBicubic;
            G.CompositingQuality = CompositingQuality.HighQuality;
            G.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            G.Clear(Color.Transparent);
            // The title is centred in Width less 30 and then moved 60 px right: Width 300 with an
            // 80 px title gives (300-30-80)/2 = 95, drawn at x 155.
            float middle = (Width -30-G.MeasureString(Name, new Font(Draw.FontName, FontSize ,FontStyle.Bold)).Width) / 2;
            PointF pt = new PointF(middle + 60, 5);
            G.DrawString(Name, new Font(Draw.FontName, FontSize, FontStyle.Bold), Brushes.Maroon, pt);
            if (Data.Count > 0)
            {
                Random R = new Random();
                // sp records the 1-based position of the first largest point, since only a
                // strictly greater value moves it: points 3, 9, 9 give sp 2. It counts list
                // positions, so GetSpPanel's monthly view with months 3, 4 and 5 and a peak in
                // month 4 shows 2.
                float max = Data[0].Point;
                int sp = 1;
                for (int i = 1; i < Data.Count; i++)
                {
                    if (Data[i].Point > max)
                    {
                        max = Data[i].Point;
                        sp = i+1;
                    }
                }
                // Slots start 5 px in and split the rest of the width: Width 300 with 5 points
                // gives SH 59.
                float KpX = 5;
                int KpY = 0;
                int Row = 0;
                float SH = (Rect.Width - KpX) / Data.Count;

                float Dw = Width / 100;
                int L = 0;
                for (int i = 0; i < Data.Count; i++)
                {
                    L += Data[i].Descx.Length;
                }
                L /= Data.Count;
                if (L < 15)
                    Dw *= 2;

                int cc = 0;
                float Kp = float.Parse((Height*0.8 / 10).ToString());
               
                for (int i = 0; i < 11; i++)
                {
                    int j = System.Convert.ToInt32(((max * i) / 10));
                    G.DrawString(j.ToString(), new Font(Draw.FontName, FontSize-4), Brushes.Maroon, new PointF(1, Height));                        
                }
                
                for (int i = 0; i < Data.Count; i++)
                {
                    try
                    {
                        Color C1 = Color.FromArgb(R.Next(1, 50), R.Next(1, 150), R.Next(1, 250));
                        Color C2 = Color.FromArgb(R.Next(1, 50), R.Next(1, 150), R.Next(1, 250));

                        // Triangle height is the point's share of max times 90% of Rect.Height
                        // (Height-10), and the base width s is 80% of the slot, with a minimum of
                        // 1. The path runs apex, bottom-left, bottom-right, then apex to
                        // bottom-left again, and the brush uses C1 at its centre.
                        float k = Data[i].Point / max * Rect.Height * float.Parse(".9");
                        float s = float.Parse((SH * .8).ToString());
                        if (s < 1)
                            s = 1;
                        float sx = KpX + float.Parse((SH * i).ToString());
                        float sy = Rect.Height - k;

                        RectangleF Rectf = new RectangleF(sx, sy, s, k);
                        GraphicsPath gp = new GraphicsPath();
                        gp.AddLine(new PointF(sx + s / 2, sy), new PointF(sx, sy + k));
                        gp.AddLine(new PointF(sx, sy + k), new PointF(sx + s, sy + k));
                        gp.AddLine(new PointF(sx + s / 2, sy), new PointF(sx, sy + k));
                        PathGradientBrush p = new PathGradientBrush(gp);
                        p.CenterColor = C1;
                        G.FillPath(p, gp);

                        PointF ps = new PointF();
                        ps.X = System.Convert.ToInt16(sx);
                        ps.Y = System.Convert.ToInt16(sy) - 22;
                        if (ps.Y == cc)
                            ps.Y = ps.Y - 4;
                        cc = (int)ps.Y;
                        
                        if (Dw > 8)
                            Dw = 8;
                       
                        // Each label is drawn 8 px above the bottom at the slot's left edge, in
                        // FontSize-3, under its triangle.
                        float u = Height - 8;
                        G.DrawString(Data[i].Descx, new Font(Draw.FontName, FontSize-3), Brushes.Black, new PointF(sx, u));
                    }
                    catch (Exception Ex)
                    { }
                }
                // Peak note at (10,10), such as "2=9"; it is skipped unless max is positive.
                if (max > 0)
                    G.DrawString(sp.ToString()+"="+max.ToString("#,###,###"), new Font(Draw.FontName, FontSize-1), Brushes.Navy, new PointF(10, 10));
                // The grid is drawn last, over the triangles: horizontal WhiteSmoke and vertical
                // Wheat lines every 10 px, Height/10 + 1 and Width/10 + 1 of them, which is 17 and
                // 31 for 300 by 160.
                int cw = Width / 10;
                int ch = Height / 10;
                for (int i = 0; i <= ch; i++)
                    G.DrawLine(Pens.WhiteSmoke, new Point(0, i * 10), new Point(Width, i * 10)); 
                for (int i = 0; i <= cw; i++)
                    G.DrawLine(Pens.Wheat, new Point(i * 10, 0), new Point(i * 10, Height));               
            }
            return Src;
        }
    }
}
