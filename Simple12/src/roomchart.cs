/*
 * Shows a chart of rooms for one layout id as coloured boxes inside the All panel, with each box's
 * position and size read from the layout table. The first time an id has no layout rows, it builds
 * a default grid from the rooms table. With Play 0 the boxes can be dragged, resized and
 * renumbered, and Save writes them back. With Play 1 each box is coloured by its flag, shows a
 * balance from RoomDets.GetBal, and opens rdetails when clicked. Down, Up, Movex and lMove share
 * the Mouse, ox and oy fields as the drag state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using Microsoft.Win32;
using QuaneNix;


namespace Simple12
{
public class roomchart : Form
{
    /// <summary>
    /// Set to 1 by Down and to 0 by Up; Movex and lMove also clear it while they apply one step,
    /// then set it back to 1.
    /// </summary>
    public int Mouse = 0;
    public String Id = "0";
    public int Play = 0;
    /// <summary>
    /// Pointer position at the press, in the sender's own coordinates; Up resets it to 0, and 0
    /// counts as no drag in Movex and lMove.
    /// </summary>
    public int ox;
    public int oy;
    public TextBox Tx;
    Panel Cap;
    LinkLabel Cls;
    Label Head;
    Panel All;
    System.Windows.Forms.Timer timer1;
    Button Gr1;
    Button Save;
    System.ComponentModel.IContainer components = null;


    /// <summary>
    /// An id of "" keeps the default "0". LoadAll must follow InitializeComponent because it fills
    /// the All panel that InitializeComponent creates.
    /// </summary>
    public roomchart(string id,int play)
	{
        if (id != "") Id = id;
        Play = play;

        InitializeComponent();
        App.Rtl(this);
        // Play 1 is the view mode, so the buttons that rebuild or save the layout are hidden.
        if (Play == 1)
        {
            timer1.Enabled = true;
            Gr1.Visible = false;
            Save.Visible = false;
        }
        LoadAll();
	}

    /// <summary>
    /// Keeps the number label centred in its box when the box is resized: a 120x60 box with a
    /// 120x25 label puts the label at (0, 17).
    /// </summary>
    void rsize(object sender,EventArgs e)
    {
        PictureBox z = (PictureBox)sender;
        z.Controls[0].Location = new Point((z.Width - z.Controls[0].Width)/2,(z.Height-z.Controls[0].Height)/2);
    }
    void Dets(object sender,EventArgs e)
    {
    }
    /// <summary>
    /// Quotes a value for SQL by doubling any single quote and wrapping the result in quotes, so
    /// O'Neil becomes 'O''Neil'; null becomes ''.
    /// </summary>
    private static string SqlText(object v)
    {
        return "'" + (v == null ? "" : v.ToString()).Replace("'", "''") + "'";
    }
    /// <summary>
    /// The laydets dialog writes the new number into the TextBox it is given, and the label changes
    /// only if that text is non-empty and CheckNo accepts it.
    /// </summary>
    void lDets(object sender, EventArgs e)
    {
        Control c = (Control)sender;
        PictureBox z = (PictureBox)c.Parent;
        TextBox t = new TextBox();
        laydets r = new laydets(t);
        r.ShowDialog();
        if ((t.Text != "")&CheckNo(t.Text))
        {
            z.Controls[0].Text = t.Text;
        }
    }
    /// <summary>
    /// Compares the first child of every box with no, including the box being edited, so entering
    /// the same number again is refused. The message is in Arabic when App.Lang is 0 and in English
    /// otherwise.
    /// </summary>
    bool CheckNo(string no)
    {
        bool f = true;
        for (int i = 0; i < All.Controls.Count; i++)
        {
            if (All.Controls[i].Controls.Count > 0)
            {
                if (All.Controls[i].Controls[0].Text == no)
                {
                    f = false;
                    string stg = "Number Exist";
                    if (App.Lang == 0) stg = "هذا الرقم موجود";
                    MessageBox.Show(stg);
                    break;
                }
            }
        }
        return f;
    }

    /// <summary>
    /// Applies a drag step only when the pointer has moved on both axes since ox and oy. The cursor
    /// chosen earlier decides whether the step moves the box (Hand), widens it (VSplit) or
    /// heightens it (HSplit).
    /// </summary>
    void Movex(object sender,MouseEventArgs e)
    {
        Control c = (Control)sender;
        if (Mouse == 1 & ox != e.X & oy != e.Y)
        {
            Mouse = 0;
            if (c.Cursor == Cursors.Hand)
            {
                // A move keeps ox and oy unchanged, because the box follows the pointer and the
                // press point stays at the same place inside the box.
                if (ox != 0 | oy != 0)
                {
                    if (oy != 0) c.Top = c.Top + e.Y - oy;
                    if (ox != 0) c.Left = c.Left + e.X - ox;
                }
            }
            if (c.Cursor == Cursors.VSplit)
            {
                if (ox != 0 | oy != 0)
                {
                    // A resize leaves the box origin where it is, so ox is advanced to keep the
                    // next delta relative. For example, a press at x 118 on a 120-wide box
                    // followed by a move to 130 gives width 132 and ox 130.
                    if (ox != 0) c.Width = c.Width + e.X - ox;
                    if (c.Width < 10) c.Width = 10;
                    ox = e.X;
                }
            }
            if (c.Cursor == Cursors.HSplit)
            {
                if (ox != 0 | oy != 0)
                {
                    if (oy != 0) c.Height = c.Height + e.Y - oy;
                    if (c.Height < 10) c.Height = 10;
                    oy = e.Y;
                }
            }
            Mouse = 1;
        }
        // With no drag active, the cursor marks the action: the last column gives VSplit and the
        // last row gives HSplit, and HSplit wins at the corner.
        if (Mouse == 0)
        {
            c.Cursor = Cursors.Hand;
            if (e.X == c.Width - 1)
            {
                c.Cursor = Cursors.VSplit;
            }
            if (e.Y == c.Height - 1)
            {
                c.Cursor = Cursors.HSplit;
            }
        }
    }    
    /// <summary>
    /// Same steps as Movex, but the sender is the number label, so the parent box is moved or
    /// resized. This works because the label sits at (0,0), so its coordinates match the box's own.
    /// </summary>
    void lMove(object sender, MouseEventArgs e)
    {
        Control d = (Control)sender;
        Control c = d.Parent;
        if (Mouse == 1 & ox != e.X & oy != e.Y)
        {
            Mouse = 0;
            if (c.Cursor == Cursors.Hand)
            {
                if (ox != 0 | oy != 0)
                {
                    if (oy != 0) c.Top = c.Top + e.Y - oy;
                    if (ox != 0) c.Left = c.Left + e.X - ox;
                }
            }
            if (c.Cursor == Cursors.VSplit)
            {
                if (ox != 0 | oy != 0)
                {
                    if (ox != 0) c.Width = c.Width + e.X - ox;
                    if (c.Width < 10) c.Width = 10;
                    ox = e.X;
                }
            }
            if (c.Cursor == Cursors.HSplit)
            {
                if (ox != 0 | oy != 0)
                {
                    if (oy != 0) c.Height = c.Height + e.Y - oy;
                    if (c.Height < 10) c.Height = 10;
                    oy = e.Y;
                }
            }
            Mouse = 1;
        }
        if (Mouse == 0)
        {
            c.Cursor = Cursors.Hand;
            if (e.X == c.Width - 1)
            {
                c.Cursor = Cursors.VSplit;
            }
            if (e.Y == c.Height - 1)
            {
                c.Cursor = Cursors.HSplit;
            }
        }
    }    
    /// <summary>
    /// Down is wired to both boxes and labels, so ox and oy hold coordinates in whichever control
    /// received the press.
    /// </summary>
    void Down(object sender, MouseEventArgs e)
    {
        oy = e.Y;
        ox = e.X;
        Mouse = 1;
    }
    void Up(object sender, MouseEventArgs e)
    {
        ox = 0;
        oy = 0;
        Mouse = 0;
    }

    /// <summary>
    /// In view mode the Tag holds the room ref, which is passed to rdetails.
    /// </summary>
    void Manage(object sender, EventArgs e)
    {
        PictureBox z = (PictureBox)sender;
        if (z.Tag != null)
        {
            rdetails r = new rdetails(z.Tag.ToString());
            r.ShowDialog();
        }
    }
    void lManage(object sender, EventArgs e)
    {
        Control c = (Control)sender;
        PictureBox z = (PictureBox)c.Parent;
        if (z.Tag != null)
        {
            rdetails r = new rdetails(z.Tag.ToString());
            r.ShowDialog();
        }
    }

    /// <summary>
    /// Rebuilds every box from the layout rows for Id, skipping the first entry of the result. The
    /// columns are 0 xcor, 1 ycor, 2 width, 3 height, 4 typed, 5 ref, 6 flag, 7 packs.
    /// </summary>
    public void GetRec()
    {
        All.Controls.Clear();
        List<List<string>> li = DataAccess.ExecQuary("select xcor,ycor,width,height,typed,ref,flag,packs from layout where id=" + Id,App.DataName);
        for (int i = 1; i < li.Count; i++)
        {
            PictureBox p = new PictureBox();
            p.BackgroundImageLayout = ImageLayout.Stretch;
            // Save_Click reads typed back from Name, and Manage reads the ref from Tag.
            p.Tag = li[i][5];
            p.Name = li[i][4];
            p.Size = new Size(int.Parse(li[i][2]), int.Parse(li[i][3]));
            p.Location = new Point(int.Parse(li[i][0]), int.Parse(li[i][1]));
            // The ref label is added as the box's first child, and rsize, CheckNo and Save_Click
            // all read Controls[0].
            Label l = new Label();
            l.ForeColor = Color.Maroon;
            l.Size = new Size(int.Parse(li[i][2]), 25);
            l.Text = li[i][5];
            l.TextAlign = ContentAlignment.MiddleCenter;
            l.Location = new Point(0, 0);
            l.Font = new Font("Tahoma", 10, FontStyle.Bold);

            // The typed value picks the box colour: "1", "2" and "3" have their own colours, and
            // any other value gives pink.
            switch (li[i][4])
            {
                case "1":
                    p.BackColor = Color.WhiteSmoke;
                    break;
                case "2":
                    p.BackColor = Color.LightSteelBlue;
                    break;
                case "3":
                    p.BackColor = Color.LightGreen;
                    break;
                default:
                    p.BackColor = Color.Pink;
                    break;
            }
            if (Play == 0)
            {
                p.Cursor = Cursors.Hand;
                p.MouseMove += new MouseEventHandler(Movex);
                p.MouseDown += new MouseEventHandler(Down);
                p.MouseUp += new MouseEventHandler(Up);
                p.DoubleClick += new EventHandler(Dets);
                p.Resize += new EventHandler(rsize);

                l.MouseMove += new MouseEventHandler(lMove);
                l.MouseDown += new MouseEventHandler(Down);
                l.MouseUp += new MouseEventHandler(Up);
                l.DoubleClick += new EventHandler(lDets);
            }
            else
            {
                // The flag colours the number label: "0" transparent, "1" pink, "2" crimson, and
                // any other value leaves it unchanged.
                switch (li[i][6])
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
                    default:
                        break;

                }


                string bal = RoomDets.GetBal(l.Text);
                // A non-"0" balance is appended on a new line in black text, while a "0" balance
                // leaves only the number, drawn in yellow.
                if (bal != "0")
                {
                    l.Text = l.Text + "\n\r" + bal;
                    l.ForeColor = Color.Black;
                }
                else l.ForeColor = Color.Yellow;


                p.Click += new EventHandler(Manage);
            }
            p.Controls.Add(l);
            // 
            // Guest and children
            //
            string cki = DataAccess.ExecVal("select chkin from rooms where ref=" + SqlText(li[i][5]), App.AlDataName);
            // A room with a non-zero check-in ref gets two half-width labels for adults and
            // children from chkin. For a width of 120, nwi is 56, so the labels sit at x 2 and 58,
            // 25 px down.
            if (cki != "0" & cki != "")
            {
                int nwi = int.Parse(li[i][2])/2-4;
                l = new Label();
                l.BackColor = Color.Gray;
                l.ForeColor = Color.Black;
                l.Size = new Size(nwi, 25);
                l.Text = DataAccess.ExecVal("select adults from chkin where ref=" + SqlText(cki), App.AlDataName);
                l.TextAlign = ContentAlignment.MiddleCenter;
                l.Location = new Point(2, 25);
                l.Font = new Font("Tahoma", 10, FontStyle.Bold);
                p.Controls.Add(l);
                l = new Label();
                l.BackColor = Color.Silver;
                l.ForeColor = Color.Black;
                l.Size = new Size(nwi, 25);
                l.Text = DataAccess.ExecVal("select childs from chkin where ref=" + SqlText(cki), App.AlDataName);
                l.TextAlign = ContentAlignment.MiddleCenter;
                l.Location = new Point(nwi+2, 25);
                l.Font = new Font("Tahoma", 10, FontStyle.Bold);
                p.Controls.Add(l);
            }
            else
            {
                // With no check-in, the rental ref is tried and the guest counts come from rrent
                // instead.
                string rr = DataAccess.ExecVal("select rentref from rooms where ref=" + SqlText(li[i][5]), App.AlDataName);
                if (rr != "0" & rr != "")
                {
                    int nwi = int.Parse(li[i][2]) / 2 - 4;
                    l = new Label();
                    l.BackColor = Color.Gray;
                    l.ForeColor = Color.Black;
                    l.Size = new Size(nwi, 25);
                    l.Text = DataAccess.ExecVal("select adults from rrent where ref=" + SqlText(rr), App.AlDataName);
                    l.TextAlign = ContentAlignment.MiddleCenter;
                    l.Location = new Point(2, 25);
                    l.Font = new Font("Tahoma", 10, FontStyle.Bold);
                    p.Controls.Add(l);
                    l = new Label();
                    l.BackColor = Color.Silver;
                    l.ForeColor = Color.Black;
                    l.Size = new Size(nwi, 25);
                    l.Text = DataAccess.ExecVal("select childs from rrent where ref=" + SqlText(rr), App.AlDataName);
                    l.TextAlign = ContentAlignment.MiddleCenter;
                    l.Location = new Point(nwi + 2, 25);
                    l.Font = new Font("Tahoma", 10, FontStyle.Bold);
                    p.Controls.Add(l);
                }
            }
            All.Controls.Add(p);
        }
    }    
    
    /// <summary>
    /// Seeds a default grid when the layout count comes back "" or "0", then always calls GetRec.
    /// </summary>
    void LoadAll()
    {
        string wi="120";
        string he="60";
        int iy = 5;
        int ix = 4;
        List<string> mon = new List<string>();
        string f = DataAccess.ExecVal("select count(*) from layout where id=" + Id, App.DataName);
        if (f == "" || f == "0")
        {
        List<List<string>> li = DataAccess.ExecQuary("select distinct utype from rooms order by utype", App.AlDataName);
        for (int i = 1; i < li.Count; i++)
        {
            ix = 5;
            int co = 0;
            List<List<string>> li2 = DataAccess.ExecQuary("select ref,status from rooms where utype=" + SqlText(li[i][0]) + " order by ref", App.AlDataName);
            for (int j = 1; j < li2.Count; j++)
            {
                string st  = "insert into layout(id,ref,xcor,ycor,width,height,typed,flag) values("
                                    + Id + ","+SqlText(li2[j][0]) + "," + ix + ","
                                    +iy+","+wi+","+he+"," +SqlText(li[i][0]) + "," + SqlText(li2[j][1]) +")";
                ix += 125;
                co++;
                if (co > 5)
                {
                ix = 4;
                iy += 65;
                co = 0;
                }
                mon.Add(st);
            }
            // Adds 65 px after every group even if the group has just wrapped, so a group of
            // exactly six rooms leaves an empty line after it.
            iy += 65;
        }
        // All seed inserts go in one Exec call, and each room's status is stored as the flag.
        DataAccess.Exec(mon, App.DataName);
        }
        GetRec();
    }


    private void Gr1_Click(object sender, EventArgs e)
    {
        // Once Wind.Assert returns true, the layout rows are deleted, so LoadAll sees a count of 0
        // and rebuilds the default grid.
        if (Wind.Assert()) { DataAccess.Exec("delete from layout where id=" + Id, App.DataName); LoadAll(); }
    }

    /// <summary>
    /// Deletes the stored layout and inserts one row per box in a single Exec list; the delete
    /// comes first so the inserts replace the old rows.
    /// </summary>
    private void Save_Click(object sender, EventArgs e)
    {
        this.Cursor = Cursors.WaitCursor;
        List<string> li = new List<string>();
        li.Add("delete from layout where id=" + Id);
        for (int i = 0; i < All.Controls.Count; i++)
        {
        // The ref is taken from the label text, so a number changed in lDets is saved, and the
        // flag is always written as 0.
        string st = "insert into layout(id,ref,xcor,ycor,width,height,typed,flag) values("
                            + Id + "," + SqlText(All.Controls[i].Controls[0].Text) + "," + All.Controls[i].Left + ","
                            + All.Controls[i].Top + "," + All.Controls[i].Width + "," + All.Controls[i].Height + ","
                            + SqlText(All.Controls[i].Name) + ",0" + ")";
        li.Add(st);
        }
        DataAccess.Exec(li, App.DataName);
        this.Cursor = Cursors.Default;
    }
    /// <summary>
    /// Disposing components also releases timer1, which was created inside that container.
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
    /// Head, Gr1 and Save keep Arabic text in Tag beside their English Text.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.Cap = new System.Windows.Forms.Panel();
        this.Head = new System.Windows.Forms.Label();
        this.Cls = new System.Windows.Forms.LinkLabel();
        this.All = new System.Windows.Forms.Panel();
        this.timer1 = new System.Windows.Forms.Timer(this.components);
        this.Gr1 = new System.Windows.Forms.Button();
        this.Save = new System.Windows.Forms.Button();
        this.Cap.SuspendLayout();
        this.SuspendLayout();
        this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
        this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.Cap.Controls.Add(this.Head);
        this.Cap.Controls.Add(this.Save);
        this.Cap.Controls.Add(this.Gr1);
        this.Cap.Location = new System.Drawing.Point(18, 15);
        this.Cap.Name = "Cap";
        this.Cap.Size = new System.Drawing.Size(746, 50);
        this.Cap.TabIndex = 452;
        this.Head.BackColor = System.Drawing.Color.Transparent;
        this.Head.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Head.ForeColor = System.Drawing.Color.White;
        this.Head.Location = new System.Drawing.Point(6, 3);
        this.Head.Name = "Head";
        this.Head.Size = new System.Drawing.Size(162, 42);
        this.Head.TabIndex = 12;
        this.Head.Tag = "الغرف";
        this.Head.Text = "rooms";
        this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.Cls.BackColor = System.Drawing.Color.Transparent;
        this.Cls.LinkColor = System.Drawing.Color.Maroon;
        this.Cls.Location = new System.Drawing.Point(765, 3);
        this.Cls.Name = "Cls";
        this.Cls.Size = new System.Drawing.Size(31, 29);
        this.Cls.TabIndex = 279;
        this.Cls.TabStop = true;
        this.Cls.Text = "x";
        this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.All.BackColor = System.Drawing.Color.White;
        this.All.Location = new System.Drawing.Point(19, 71);
        this.All.Name = "All";
        this.All.Size = new System.Drawing.Size(745, 505);
        this.All.TabIndex = 456;
        this.timer1.Interval = 1000;
        this.Gr1.AutoEllipsis = true;
        this.Gr1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
        this.Gr1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.Gr1.FlatAppearance.BorderColor = System.Drawing.Color.White;
        this.Gr1.FlatAppearance.BorderSize = 0;
        this.Gr1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.Gr1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Gr1.ForeColor = System.Drawing.Color.White;
        this.Gr1.Location = new System.Drawing.Point(618, 6);
        this.Gr1.Margin = new System.Windows.Forms.Padding(5);
        this.Gr1.Name = "Gr1";
        this.Gr1.Padding = new System.Windows.Forms.Padding(1);
        this.Gr1.Size = new System.Drawing.Size(120, 38);
        this.Gr1.TabIndex = 457;
        this.Gr1.Tag = "إعادة تحميل";
        this.Gr1.Text = "load";
        this.Gr1.UseVisualStyleBackColor = false;
        this.Gr1.Click += new System.EventHandler(this.Gr1_Click);
        this.Save.AutoEllipsis = true;
        this.Save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
        this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.Save.FlatAppearance.BorderColor = System.Drawing.Color.White;
        this.Save.FlatAppearance.BorderSize = 0;
        this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.Save.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Save.ForeColor = System.Drawing.Color.White;
        this.Save.Location = new System.Drawing.Point(495, 6);
        this.Save.Margin = new System.Windows.Forms.Padding(5);
        this.Save.Name = "Save";
        this.Save.Padding = new System.Windows.Forms.Padding(1);
        this.Save.Size = new System.Drawing.Size(120, 38);
        this.Save.TabIndex = 458;
        this.Save.Tag = "حفظ";
        this.Save.Text = "save";
        this.Save.UseVisualStyleBackColor = false;
        this.Save.Click += new System.EventHandler(this.Save_Click);
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.WhiteSmoke;
        this.ClientSize = new System.Drawing.Size(800, 600);
        this.Controls.Add(this.Cls);
        this.Controls.Add(this.All);
        this.Controls.Add(this.Cap);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.Name = "roomchart";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "roomchart";
        this.Cap.ResumeLayout(false);
        this.ResumeLayout(false);

    }

}
}
