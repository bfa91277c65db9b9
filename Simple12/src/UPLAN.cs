/*
 * Lets the user pick a unit from the runits table, load its saved outline from the points table,
 * click points onto a scalable picture and save them back. The mouse-move handler keeps the last
 * cursor position in Ox/Oy, and a click divides it by the scale typed in perd and appends an "x_y"
 * entry to listBox1. drawShap reads those entries back, multiplies them by the scale, joins them
 * into a closed outline and fills it on a new bitmap. Changing perd resizes the picture and
 * redraws; Save joins the entries with "." and inserts or updates the row for the selected unit.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QuaneNix;
using System.Drawing.Drawing2D;

namespace Simple12
{
    public partial class Uplan : Form
    {
        List<Point> Points = new List<Point>();
        GraphicsPath Path = new GraphicsPath();
        int Mflag = 0;
        int Ox = 0;
        int Oy = 0;
        int ow = 1500;
        int oh = 800;

        public Uplan()
        {
            InitializeComponent();
            App.Rtl(this);

            Pic.Click += new EventHandler(mouseclick);
            Pic.MouseMove += new MouseEventHandler(move);

            List<List<String>> Bs = DataAccess.ExecQuary("select ref,floor,descx from runits", App.DataName);
            // Starts at index 1, so the first row returned by ExecQuary is never added to the
            // combo.
            for (int i = 1; i < Bs.Count; i++)
            {
                Item Doc = new Item(Bs[i][0], Bs[i][1], Bs[i][0]);
                // descx is kept in Limit and shown in the Descx label when this unit is selected.
                Doc.Limit = Bs[i][2];
                this.Cunit.Items.Add(Doc);

            }


            // Matches ow and oh, the picture's size at a scale of 1.
            Pic.Width = 1500;
            Pic.Height = 800;
            Pic.Left = 0;
            Pic.Top = 0;
            Pic.BackgroundImageLayout = ImageLayout.Stretch;

        }

        private void mouseclick(Object sender, EventArgs e)
        {
            float per;
            if (!float.TryParse(perd.Text, out per))
                return;
            // Dividing by the scale stores coordinates independent of zoom: with the cursor at
            // x=300 and per=1.5 the entry gets 200. ToString("0") rounds to a whole number, which
            // drawShap's int.Parse depends on.
            float real_x = Ox / per;
            float real_y = Oy / per;
            this.listBox1.Items.Add( real_x.ToString("0") + "_" + real_y.ToString("0"));
        }

        private void move(Object sender, MouseEventArgs e)
        {
           
            // Click events carry no coordinates, so mouseclick relies on this last recorded
            // position.
            Ox = e.X;
            Oy = e.Y;
           
        }

        private void down(Object sender, MouseEventArgs e)
        {
            Ox = e.X;
            Oy = e.Y;
            Mflag = 1;
        }

        private void up(Object sender, MouseEventArgs e)
        {
           
            Graphics g = Pic.CreateGraphics();
            Point st= new Point(Ox, Oy);
            Point ed = new Point(e.X, e.Y);
            g.DrawLine(Pens.Red, st, ed);

            Points.Add(st);
            Points.Add(ed);

            Ox = e.X;
            Oy = e.Y;
            Mflag = 0;
        }

        private void New_Click(object sender, EventArgs e)
        {
            // Only the drawn image is removed; the unit's background image stays.
            Pic.Image = null;
            this.listBox1.Items.Clear();
        }

        private void Clear()
        {
            Points = new List<Point>();
            Pic.BackgroundImageLayout = ImageLayout.Zoom;
            Pic.BackgroundImage = Image.FromFile("first.png");
            
        }

        private void draw_Click(object sender, EventArgs e)
        {
            drawShap();
        }

        private void drawShap()
        {
            // Cleared first so that if the scale fails to parse, the picture is left with no
            // shape.
            Pic.Image = null;

            Bitmap bmp = new Bitmap(Pic.Width, Pic.Height);
            
            GraphicsPath GP = new GraphicsPath();

            float per;
            if (!float.TryParse(perd.Text, out per))
                return;

            // Each entry is joined to the next, and the last one back to the first, closing the
            // outline: entries A, B, C give A-B, B-C, C-A. One entry gives a zero-length line; an
            // empty list leaves a blank bitmap.
            for (int i = 0; i < listBox1.Items.Count; i++)
            {
                if (i < listBox1.Items.Count - 1) 
                {
                 string[] splt1= listBox1.Items[i].ToString().Split(char.Parse("_"));
                string[] splt2 = listBox1.Items[i+1].ToString().Split(char.Parse("_"));


                    
                 // Entries are whole numbers from mouseclick; scaling with per=2 turns "133" into
                 // 266, rounded and parsed back to an int.
                 int X1 = int.Parse((int.Parse(splt1[0]) * per).ToString("0"));
                 int Y1 = int.Parse((int.Parse(splt1[1]) * per).ToString("0"));
                 int X2 = int.Parse((int.Parse(splt2[0]) * per).ToString("0"));
                 int Y2 = int.Parse((int.Parse(splt2[1]) * per).ToString("0"));

                    Point pt1 = new Point(X1, Y1);
                    Point pt2 = new Point(X2, Y2);
                    GP.AddLine(pt1, pt2);
              
                }
                else
                {


                
                string[] splt1 = listBox1.Items[i].ToString().Split(char.Parse("_"));
                string[] splt2 = listBox1.Items[0].ToString().Split(char.Parse("_"));


                int X1 = int.Parse((int.Parse(splt1[0]) * per).ToString("0"));
                int Y1 = int.Parse((int.Parse(splt1[1]) * per).ToString("0"));
                int X2 = int.Parse((int.Parse(splt2[0]) * per).ToString("0"));
                int Y2 = int.Parse((int.Parse(splt2[1]) * per).ToString("0"));

                    Point pt1 = new Point(X1, Y1);
                    Point pt2 = new Point(X2, Y2);
                    GP.AddLine(pt1, pt2);
        }
               
            }
            
            // The bitmap was sized from Pic, so after Rsize it matches the scaled picture.
            Graphics CG = Graphics.FromImage(bmp);
            CG.FillPath(Brushes.Blue, GP);
            
            Pic.Image = bmp;

        }

        private void perd_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // float.Parse in Rsize throws on text that is not a number, such as an empty box
                // while typing; the exception is swallowed and the size stays as it was.
                Rsize();
            }
            catch (Exception)
            {


            }

            
        }

        private void Rsize()
        {
            float per = float.Parse(perd.Text);
            // With per=0.5 the picture becomes 750 by 400.
            Pic.Width = (int)Math.Round(ow * per);
            Pic.Height = (int)Math.Round(oh * per);
            drawShap();
        
        }

        private void Save_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            string Code = DataBase.GetComboSelection(Cunit);

            // A code of "0" skips saving entirely.
            if (Code != "0")

            {
                string points = "";

                // Entries are joined with ".", e.g. "10_20.30_40"; whole-number entries contain no
                // "." of their own, so the split on load recovers them.
                for (int i = 0; i < listBox1.Items.Count; i++)
                {
                    points = points + listBox1.Items[i].ToString();
                    if(i < listBox1.Items.Count - 1)
                       points += "."; 
                }

                // Single quotes are doubled because the values are placed inside SQL string
                // literals.
                string safeCode = (Code ?? "").Replace("'", "''");
                string safePoints = points.Replace("'", "''");

                // A zero count inserts, otherwise the existing row is updated.
                string ret = DataAccess.ExecVal("select count(*) from points where ref='" + safeCode + "'", App.DataName);
            if (ret == "0")
            {
                DataAccess.Exec("insert into points(ref,points) values('" + safeCode + "','" + safePoints + "')", App.DataName);
            }
            else
            {
                DataAccess.Exec("update points set points='" + safePoints + "' where ref='" + safeCode + "'", App.DataName);

            }
            }


            Cursor = Cursors.Default;

        
        }

        private void Cunit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cleared first so points of the previously selected unit do not mix with the loaded
            // ones.
            listBox1.Items.Clear();
            Item Doc = (Item) Cunit.SelectedItem;
            this.Descx.Text = Doc.Limit;
            if(Doc.Ref=="G")
                Pic.BackgroundImage = Image.FromFile("first.png");
            else
                Pic.BackgroundImage = Image.FromFile("second.png");

            float per;
            // Checked first because Rsize would throw on bad text; Rsize's own draw runs with an
            // empty list, so the shape appears only at the drawShap call below.
            if (float.TryParse(perd.Text, out per))
                Rsize();

           string points= DataAccess.ExecVal("select points from points where ref='" + (Doc.Serial ?? "").Replace("'", "''") + "'", App.DataName);
           // An empty result means no points were saved for this unit.
           if (points != "")
           {
               string[] splt1 = points.Split(char.Parse("."));
               for (int i = 0; i < splt1.Length; i++)
               {
                   listBox1.Items.Add(splt1[i]);
                   
               }


           }

           drawShap();
        }

        
    }
}
