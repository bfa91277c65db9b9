/*
 * Draws a part and its contents as nested WinForms panels, scaled down to fit a container.
 * DrawOnePart reads the part's rectangle from the parts table and derives one integer scale factor
 * from it. It adds a gray panel for the part and has DrawPartsObjs fill that panel, passing the
 * same scale down so that every child position and size is divided by it. DrawPartsObjs adds a
 * colored panel per object and, for objects of type 3 or 4, a sky-blue panel per path segment.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using QuaneNix;

namespace Simple12 {
    public class FarmDraw {
        /// <summary>
        /// Clears Contain first, then returns the scale of the last row processed, or 5 when the
        /// query yields nothing past its first row. Like every query loop here, it starts at index
        /// 1, skipping the result's first row.
        /// </summary>
        public static int DrawOnePart(string part, string parts, Panel Contain) {
            int scale = 5;
            Contain.Controls.Clear();
            int side = Contain.Height;
            if (Contain.Width < side) side = Contain.Width;
            List<List<string>> rows =
            DataAccess.ExecQuary("select xcor,ycor,length,width,ref from parts where serial=" + SqlText.Num(part) + " and ref=" + SqlText.Num(parts), App.DataName);
            for (int k = 1; k < rows.Count; k++) {
                // A row that fails to parse or overflows Int16 is skipped without a message, and
                // the remaining rows still draw.
                try {
                    double ratio = 1;
                    // When length exceeds width, length is compared with Contain's height;
                    // otherwise width is compared with the shorter side. Example: length 1000,
                    // width 400 and a container 200 high give ratio 5 and scale 5, so the panel is
                    // 80 wide and 200 high at the container's top-left.
                    if (int.Parse(rows[k][2]) > int.Parse(rows[k][3])) ratio = double.Parse(rows[k][2]) / Contain.Height;
                    else ratio = double.Parse(rows[k][3]) / side;
                    // Convert.ToInt16 rounds to the nearest value, so a ratio of 0.4 gives 0,
                    // which is lifted to 1 so the divisions below never divide by zero.
                    scale = Convert.ToInt16(Math.Abs(ratio));
                    if (scale < 1) scale = 1;
                    int x = 0;
                    int y = 0;
                    int height = Convert.ToInt16(int.Parse(rows[k][2]) / scale);
                    int width = Convert.ToInt16(int.Parse(rows[k][3]) / scale);
                    Panel panel = new Panel();
                    panel.BackColor = System.Drawing.Color.Gray;
                    panel.Size = new Size(width, height);
                    panel.Location = new System.Drawing.Point(x, y);
                    panel.Tag = rows[k][4];
                    DrawPartsObjs(part, rows[k][4], panel, scale);
                    Contain.Controls.Add(panel);
                }
                catch (Exception) {
                }
            }
            return scale;
        }
        public static void DrawPartsObjs(string part, string parts, Panel pa, int Scale) {
            List<List<string>> rows = DataAccess.ExecQuary("select xcor,ycor,height,width,ref,typed from partobjs where typed<>3 and typed<>4 and serial=" + SqlText.Num(part) + " and serx=" + SqlText.Num(parts), App.DataName);
            for (int k = 1; k < rows.Count; k++) {
                try {
                    // Coordinates are relative to pa, the part's panel, not to the outer
                    // container.
                    int x = Convert.ToInt16(int.Parse(rows[k][0]) / Scale);
                    int y = Convert.ToInt16(int.Parse(rows[k][1]) / Scale);
                    int height = Convert.ToInt16(int.Parse(rows[k][2]) / Scale);
                    int width = Convert.ToInt16(int.Parse(rows[k][3]) / Scale);
                    // Anything smaller than Scale becomes 0 after integer division, so each side
                    // is at least 1 and a 1 by 1 object is drawn as 2 by 2.
                    if (height == 0) height = 1;
                    if (width == 0) width = 1;
                    if ((height + width) == 2) { height = 2; width = 2; }
                    Panel obj = new Panel();
                    // Types not listed keep the Panel's default back color.
                    switch (rows[k][5]) {
                        case "1": obj.BackColor = Color.Black; break;
                        case "2": obj.BackColor = Color.Blue; break;
                        case "4": obj.BackColor = Color.Green; break;
                        case "5": obj.BackColor = Color.GreenYellow; break;
                    }
                    obj.Size = new Size(width, height);
                    obj.Location = new System.Drawing.Point(x, y);
                    obj.Tag = rows[k][4];
                    App.ReadImage("pictures", "students", "reference", rows[k][4], obj, "");
                    pa.Controls.Add(obj);
                }
                catch (Exception) {
                }
            }
            // Types 3 and 4, left out above, are drawn as their path segments instead of one
            // rectangle. Unlike the first loop, a parse or overflow error here is not caught and
            // leaves the method.
            rows = DataAccess.ExecQuary("select ref from partobjs where typed>2 and typed<5 and serial=" + part + " and serx=" + parts, App.DataName);
            for (int k = 1; k < rows.Count; k++) {
                List<List<string>> paths = DataAccess.ExecQuary("select xcor,ycor,length,width,refx from objspath where serial=" + part + " and serx=" + parts + " and ref=" + rows[k][0], App.DataName);
                for (int j = 1; j < paths.Count; j++) {
                    // Segments use the same Scale and zero-to-1 clamp, but get no 2 by 2
                    // enlargement.
                    int x = Convert.ToInt16(int.Parse(paths[j][0]) / Scale);
                    int y = Convert.ToInt16(int.Parse(paths[j][1]) / Scale);
                    int height = Convert.ToInt16(int.Parse(paths[j][2]) / Scale);
                    int width = Convert.ToInt16(int.Parse(paths[j][3]) / Scale);
                    if (height == 0) height = 1;
                    if (width == 0) width = 1;
                    Panel path = new Panel();
                    path.BackColor = Color.SkyBlue;
                    path.Size = new Size(width, height);
                    path.Location= new System.Drawing.Point(x, y);
                    path.Tag = paths[j][4];
                    pa.Controls.Add(path);
                }
            }
        }
    }
}
