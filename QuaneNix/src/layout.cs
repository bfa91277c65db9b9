/*
 * A floor planner for a café: it draws tables, seats, stairs, partitions and walls as picture
 * boxes inside the All picture box, stores them per id and section, and reads them back. With Play
 * 0 the shapes can be added, dragged, resized, numbered and saved. With Play 1 they are read-only
 * and coloured by their stored flag, and a click either opens tablemgr or, when a TextBox was
 * passed in, writes the clicked number into it and closes. Down, Up, Movex and lMove share the
 * Mouse, ox and oy fields to track one drag at a time. GetRec rebuilds every shape from the layout
 * table whenever the section, a managed table or the timer changes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace QuaneNix
{
    public partial class layout : Form
    {
        /// <summary>
        /// Set to 1 by Down and 0 by Up; Movex and lMove act on a drag only while it is 1.
        /// </summary>
        public int Mouse = 0;
        /// <summary>
        /// Pointer X at the press, relative to the control pressed; Up resets it to 0, and a 0 here
        /// means the horizontal part of a drag is not applied.
        /// </summary>
        public int ox;
        /// <summary>
        /// Pointer Y at the press, handled the same way as ox.
        /// </summary>
        public int oy;
        /// <summary>
        /// Layout id, spliced unquoted into every layout query.
        /// </summary>
        public string Id = "0";
        /// <summary>
        /// Section number shown on the Sec button; Secn and Secp keep the two in step.
        /// </summary>
        public string Secd = "1";
        /// <summary>
        /// 0 opens the editor, 1 the read-only status view.
        /// </summary>
        public int Play = 0;
        /// <summary>
        /// Set only by the picker constructor; when not null, a click on a shape returns its number
        /// here instead of opening tablemgr.
        /// </summary>
        public TextBox Tx;

        /// <summary>
        /// Editor or status view: Play 1 starts the timer and shows the legend panel, while any
        /// other value shows the tool buttons.
        /// </summary>
        public layout(string id, int play)
        {
            InitializeComponent();
            // An empty id keeps the default "0".
            if (id != "") Id = id;
            Play = play;
            if (Play == 1) { timer1.Enabled = true; panel1.Visible = true; }
            else panel2.Visible = true;
            Init();
            GetRec();
        }

        /// <summary>
        /// Picker mode: forced into status view with Tx as the target, but the refresh timer is not
        /// started.
        /// </summary>
        public layout(string id, TextBox tx)
        {
            InitializeComponent();
            if (id != "") Id = id;
            Play = 1;
            Tx = tx;
            Init();
        }
        /// <summary>
        /// Shared setup for both constructors; the heading depends on Play and App.Lang, and it
        /// ends by loading the current section.
        /// </summary>
        private void Init()
        {
            if (Play == 1) panel1.Visible = true;
            App.Rtl(this);
            Save.Enabled = true;
            // All five tool buttons share one handler, which picks the shape from the button's
            // Name.
            Table.Click += new EventHandler(New);
            Seat.Click += new EventHandler(New);
            Wall.Click += new EventHandler(New);
            Partion.Click += new EventHandler(New);
            Stairs.Click += new EventHandler(New);
            if( Play==0)
            {
                if (App.Lang == 0) Head.Text = "مخطط المطعم";
                else Head.Text = "Cafe Planner";
            }
            else
            {
                if (App.Lang == 0) Head.Text = "حالة المطعم";
                else Head.Text = "Cafe Status";
            }
            GetRec();
        }

        /// <summary>
        /// Doubles each single quote so text can sit inside a SQL string literal, e.g. O'Neil
        /// becomes O''Neil; null gives an empty string.
        /// </summary>
        private static string Quote(string s)
        {
            return s == null ? "" : s.Replace("'", "''");
        }

        /// <summary>
        /// Adds one new shape at (0,0) in All; its Tag holds the type code (1 table, 2 seat, 3
        /// stairs, 4 partition, 5 wall) that Save writes as typed and GetRec switches on.
        /// </summary>
        private void New(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            PictureBox f = new PictureBox();
            f.BackgroundImageLayout = ImageLayout.Stretch;
            Label l;

            switch (b.Name)
            {
                case "Table":
                    f.Size = new Size(60, 60);
                        f.BackgroundImage = QuaneNix.Properties.Resources.table;
                        f.Tag="1";
                    break;
                case "Seat" :
                     f.Size = new Size(30,40 );
                        f.BackColor= Color.DarkKhaki;
                        f.Tag = "2";
                    break;
                case "Stairs":
                     f.Size = new Size(30, 60);
                        f.BackgroundImage = QuaneNix.Properties.Resources.stairs;
                        f.Tag = "3";
                    break;
                case "Partion":
                     f.Size = new Size(20, 60);
                        f.BackgroundImage = QuaneNix.Properties.Resources.partion;
                        f.Tag = "4";
                    break;
                case "Wall":
                     f.Size = new Size(15, 60);
                        f.BackColor = Color.Black;
                        f.Tag = "5";
                    break;
            }

                f.Cursor=Cursors.Hand;
                f.MouseMove += new MouseEventHandler(Movex);
                f.MouseDown += new MouseEventHandler(Down);
                f.MouseUp += new MouseEventHandler(Up);
                f.DoubleClick += new EventHandler(Dets);
                f.Resize += new EventHandler(rsize);

                // The number label is always child 0 of the shape, which rsize, Dets, CheckNo,
                // Save and Manage all rely on.
                l = new Label();
                l.BackColor = Color.Transparent ;
                l.ForeColor = Color.White ;
                l.Size = new Size(40, 40);
                l.MouseMove += new MouseEventHandler(lMove);
                l.MouseDown += new MouseEventHandler(Down);
                l.MouseUp += new MouseEventHandler(Up);
                l.DoubleClick += new EventHandler(lDets);
                l.TextAlign = ContentAlignment.MiddleCenter;
                // Centred on the shape: on a 60x60 table it sits at (10,10), and on a 15x60 wall
                // at (-12,10), wider than the wall itself.
                l.Location = new Point((f.Width - l.Width) / 2, (f.Height - l.Height) / 2);
                f.Controls.Add(l);
                All.Controls.Add(f);
        }

         /// <summary>
         /// Re-centres the number label after a resize so it stays in the middle.
         /// </summary>
         private void rsize(object sender, EventArgs e)
         {
             PictureBox f =(PictureBox) sender;
             f.Controls[0].Location = new Point((f.Width - f.Controls[0].Width) / 2, (f.Height - f.Controls[0].Height) / 2);
         }

         /// <summary>
         /// Asks laydets for a number through a throwaway TextBox and applies it only if it is not
         /// empty and no shape already has it.
         /// </summary>
         private void Dets(object sender, EventArgs e)
         {
             PictureBox f = (PictureBox)sender;
             TextBox x = new TextBox();
             laydets p = new laydets(x);
             p.ShowDialog();
             if (x.Text != "" & CheckNo(x.Text))
                {
                    f.Controls[0].Text = x.Text;                 
                }
        }
         /// <summary>
         /// Same as Dets, for a double-click that lands on the label; the parent picture box is the
         /// one renamed.
         /// </summary>
         private void lDets(object sender, EventArgs e)
         {
             Control f = (Control)sender;
             PictureBox p = (PictureBox)f.Parent;
             TextBox x = new TextBox();
             laydets v = new laydets(x);
             v.ShowDialog();
             if (x.Text != "" & CheckNo(x.Text))
             {
                 p.Controls[0].Text = x.Text;
             }
         }

         /// <summary>
         /// Returns false on the first shape whose label already has this text, showing a message
         /// in the current language; the shape being renamed is included, so re-entering its own
         /// number is refused too.
         /// </summary>
         private bool CheckNo(string no)
         {
             bool X = true;
             for (int i = 0; i < All.Controls.Count; i++)
             {
                 if (All.Controls[i].Controls.Count > 0)
                 {
                     if (All.Controls[i].Controls[0].Text == no)
                     {
                         X = false;
                         string m="Number Exist";
                            if (App.Lang == 0) m = "هذا الرقم موجود";
                            MessageBox.Show(m);
                         break;
                     }
                 }
             }
             return X;
         }
        
        /// <summary>
        /// Drags a shape according to the cursor chosen while no button was down: Hand moves it,
        /// VSplit changes its width, HSplit its height. A step runs only when the pointer has moved
        /// on both axes from the stored point.
        /// </summary>
        private void Movex(object sender,MouseEventArgs e)
        {
            Control f=(Control)sender;
            if (Mouse == 1 & ox != e.X & oy != e.Y)
            {
                Mouse = 0;
                if (f.Cursor == Cursors .Hand )
                {
                    if (ox != 0 || oy != 0)
                    {
                        // ox and oy are not updated when moving, because the shape follows the
                        // pointer: a press at (10,20) then a move to (15,28) shifts it 5 right and
                        // 8 down.
                        if (oy != 0) f.Top = f.Top + e.Y - oy;
                        if (ox != 0) f.Left = f.Left + e.X - ox;
                    }
                }
                if (f.Cursor == Cursors.VSplit)
                {
                    if (ox != 0 || oy != 0)
                    {
                        // The right edge moves with the pointer, so ox advances each step: width
                        // 60, ox 59, e.X 64 gives width 65 and ox 64; width never drops below 10.
                        if (ox != 0) f.Width = f.Width + e.X - ox;
                        if (f.Width < 10) f.Width = 10;
                        ox = e.X;
                    }
                }
                if (f.Cursor == Cursors.HSplit)
                {
                    if (ox != 0 || oy != 0)
                    {
                        if (oy != 0) f.Height = f.Height + e.Y - oy;
                        if (f.Height < 10) f.Height = 10;
                        oy = e.Y;
                    }
                }
                // Mouse is cleared during the step and restored afterwards, so the cursor test
                // below does not run mid-drag.
                Mouse = 1;
            }

            // With no button held the cursor is picked from the hover position: the last pixel
            // column offers width resizing and the last row height resizing, and the row wins at
            // the corner.
            if (Mouse == 0)
            {
                f.Cursor = Cursors.Hand;
                if (e.X == f.Width-1)
                {
                    f.Cursor = Cursors.VSplit;
                }
                if (e.Y == f.Height-1)
                {
                    f.Cursor = Cursors.HSplit;
                }
            }
            
        }
        /// <summary>
        /// Same drag logic as Movex, applied to the label's parent shape, using pointer coordinates
        /// relative to the label.
        /// </summary>
        private void lMove(object sender, MouseEventArgs e)
        {
            Label l = (Label)sender;
            Control f = l.Parent;
            if (Mouse == 1 & ox != e.X & oy != e.Y)
            {
                Mouse = 0;
                if (f.Cursor == Cursors.Hand)
                {
                    if (ox != 0 || oy != 0)
                    {
                        if (oy != 0) f.Top = f.Top + e.Y - oy;
                        if (ox != 0) f.Left = f.Left + e.X - ox;
                    }
                }
                if (f.Cursor == Cursors.VSplit)
                {
                    if (ox != 0 || oy != 0)
                    {
                        if (ox != 0) f.Width = f.Width + e.X - ox;
                        if (f.Width < 10) f.Width = 10;
                        ox = e.X;
                    }
                }
                if (f.Cursor == Cursors.HSplit)
                {
                    if (ox != 0 || oy != 0)
                    {
                        if (oy != 0) f.Height = f.Height + e.Y - oy;
                        if (f.Height < 10) f.Height = 10;
                        oy = e.Y;
                    }
                }
                Mouse = 1;
            }

            if (Mouse == 0)
            {
                f.Cursor = Cursors.Hand;
                if (e.X == f.Width-1)
                {
                    f.Cursor = Cursors.VSplit;
                }
                if (e.Y == f.Height-1)
                {
                    f.Cursor = Cursors.HSplit;
                }
            }
        }
        /// <summary>
        /// Remembers the press point and starts a drag; shared by shapes and labels.
        /// </summary>
        private void Down(object sender, MouseEventArgs e)
        {
            oy=e.Y;
            ox=e.X;
            Mouse = 1;
        }
        /// <summary>
        /// Ends the drag and zeroes the stored point.
        /// </summary>
        private void Up(object sender, MouseEventArgs e)
        {
            ox = 0; oy = 0;
            Mouse = 0;
        }

        /// <summary>
        /// Replaces the current section: one delete for this id and section, then one insert per
        /// shape with its label text as ref, position, size, type code from Tag and flag 0, all
        /// handed to DataAccess.Exec as a single list.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            List<string> Lst = new List<string>();
            Lst.Add( "delete from layout where id=" + Id + " and secd=" + Secd );
            for (int i = 0; i < All.Controls.Count; i++)
            {
                string s = "insert into layout(id,ref,xcor,ycor,width,height,typed,flag,secd) values(" + Id + ",'"
                    + Quote(All.Controls [i].Controls [0].Text)  + "'," + All.Controls [i].Left .ToString ()
                    + "," + All.Controls [i].Top .ToString () + "," + All.Controls[i].Width .ToString ()
                    + "," + All.Controls[i].Height .ToString ()
                 +  "," + All.Controls [i].Tag .ToString () + ",0," + Secd +")";
                Lst.Add(s);
            }
            DataAccess.Exec(Lst, App.DataName);
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Rebuilds All from the database, wiring editing handlers when Play is 0 and click
        /// handlers with flag colours otherwise.
        /// </summary>
        public void GetRec()
        {
            // Disposing a control removes it from All, so index 0 moves on to the next shape until
            // none are left; each shape's background image is disposed as well.
            while (All.Controls.Count > 0)
            {
                Control c = All.Controls[0];
                Image img = c.BackgroundImage;
                c.Dispose();
                if (img != null) img.Dispose();
            }
            All.Controls.Clear();
            // Columns by index: 0 x, 1 y, 2 width, 3 height, 4 type code, 5 number, 6 flag.
            List<List<string>> QView = DataAccess.ExecQuary("select xcor,ycor,width,height,typed,ref,flag,packs from layout where secd=" + Secd + " and id=" + Id, App.DataName);
            // Starts at 1, so row 0 of the result is skipped.
            for (int i = 1; i < QView.Count; i++)
            {
                PictureBox f = new PictureBox();
                f.BackgroundImageLayout = ImageLayout.Stretch;
                f.Tag = QView[i][4];
                // For example the row 100,50,60,60,1,7,2 gives a 60x60 table at (100,50) numbered
                // 7.
                f.Size = new Size(int.Parse(QView[i][2]), int.Parse(QView[i][3])  );
                f.Location = new Point (int.Parse(QView[i][0]), int.Parse(QView[i][1]) );
                
                Label l = new Label();
                l.BackColor = Color.Transparent;
                l.ForeColor = Color.White;
                l.Size = new Size(40, 40);
                l.Text = QView[i][5];
                l.TextAlign = ContentAlignment.MiddleCenter;
                l.Location = new Point((f.Width - l.Width) / 2, (f.Height - l.Height) / 2);
                string packs = DataAccess.ExecVal("select count(*) from invd where userd='" + Quote(l.Text) + "'", App.PrnName);
                switch (QView[i][4])
                {
                    case "1":
                        f.BackgroundImage = QuaneNix.Properties.Resources.table;
                        break;
                    case "2":
                        f.BackColor = Color.DarkKhaki;
                        break;
                    case "3":
                        f.BackgroundImage = QuaneNix.Properties.Resources.stairs;
                        break;
                    case "4":
                        f.BackgroundImage = QuaneNix.Properties.Resources.partion;
                        break;
                    case "5":
                        f.BackColor = Color.Black;
                        break;
                }
                if (Play == 0)
                {
                    f.Cursor = Cursors.Hand;
                    f.MouseMove += new MouseEventHandler(Movex);
                    f.MouseDown += new MouseEventHandler(Down);
                    f.MouseUp += new MouseEventHandler(Up);
                    f.DoubleClick += new EventHandler(Dets);
                    f.Resize += new EventHandler(rsize);
                    l.MouseMove += new MouseEventHandler(lMove);
                    l.MouseDown += new MouseEventHandler(Down);
                    l.MouseUp += new MouseEventHandler(Up);
                    l.DoubleClick += new EventHandler(lDets);
                    
                }
                else
                {
                    // Flag colours match the legend: 1 pink for reserved, 2 crimson for busy, 0
                    // and any other value no colour.
                    switch (QView[i][6])
                    {
                        case "0":
                            l.BackColor = Color.Transparent;
                            break;
                        case "1":
                            l.BackColor = Color.Pink;
                            break;
						case "2":
							l.BackColor = Color.Crimson;
                            break;
                    }

                    f.Click += new EventHandler(Manage);
                    l.Click += new EventHandler(lManage);
                }
                f.Controls.Add(l);
                All.Controls.Add(f);
            }
        }

        /// <summary>
        /// In picker mode it writes the shape's number to Tx, sets flag 2 for that number and
        /// closes; the update matches on id and ref only, not on section. Otherwise it opens
        /// tablemgr modally and reloads afterwards.
        /// </summary>
        private void Manage(object sender, EventArgs e)
        {
            PictureBox f = (PictureBox)sender;
           
            if (Tx != null)
            {
                Tx.Text =f.Controls[0].Text;
                DataAccess.Exec("update layout set flag=2 where id=" + Id + " and ref='" + Quote(Tx.Text) + "'", App.DataName);
                Close();
            }
            else
            {
                tablemgr X = new tablemgr(f);
                X.ShowDialog();
                GetRec();
            }
        }
        /// <summary>
        /// Same as Manage, for a click that lands on the label.
        /// </summary>
        private void lManage(object sender, EventArgs e)
        {
            Control l = (Control)sender;
            PictureBox f = (PictureBox)l.Parent;
            
            if (Tx != null)
            {
                Tx.Text = f.Controls[0].Text;
                DataAccess.Exec("update layout set flag=2 where id=" + Id + " and ref='" + Quote(Tx.Text) + "'", App.DataName);
                Close();
            }
            else
            {
                tablemgr X = new tablemgr(f);
                X.ShowDialog();
                GetRec();
            }
        }

        /// <summary>
        /// In status view this reloads the section every 5000 ms, so flag colours follow changes
        /// made elsewhere.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            GetRec();
        }

        /// <summary>
        /// Moves to the next section with no upper limit and loads it.
        /// </summary>
        private void Secn_Click(object sender, EventArgs e)
        {
            Sec.Text = (int.Parse(Sec.Text) + 1).ToString();
             Secd=Sec.Text;
            GetRec();
        }

        /// <summary>
        /// Moves to the previous section, stopping at 1.
        /// </summary>
        private void Secp_Click(object sender, EventArgs e)
        {
            if (Sec.Text != "1")
            {
                Sec.Text = (int.Parse(Sec.Text) - 1).ToString();
                Secd=Sec.Text;
                GetRec();
            }
        }
    }
    
}
