/*
 * A front-desk screen that lists open bookings in a tree and edits one booking or check-in at a
 * time in a grid, where each row's Tag holds a Guest object. Clicking a tree node loads rows from
 * the reservations table through GetRes. The grid is redrawn by ShowRow or ShowLastRow, and Calc
 * totals it. In booking mode a save deletes and reinserts every row of the reference. In check-in
 * mode a save inserts chkin rows, updates rooms, flags the source booking rows filled, then
 * reloads the tree. The mode string CheckIn, the Reference and Resref labels and Gname.Tag are the
 * state the handlers share, and each grid loader calls Clear first so the grid starts empty.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;
using System.Globalization;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// Front-desk form with two modes set by the constructor argument: 0 edits bookings in the
    /// reservations table, 1 checks guests in from a booking into chkin. Each grid row's Tag
    /// carries a Guest, and every save rewrites all rows of the reference.
    /// </summary>
    public class ResChk:Form
    {
        /// <summary>
        /// No query reads this; the SQL strings in the form name their tables directly.
        /// </summary>
        string Table="reservations";
        string DbName="Guest";
        int ChkFlag=0;
        List<Guest> All=new List<Guest>();
        Guest CurGust;
        /// <summary>
        /// Date of the open night, read in the constructor. Clear falls back to it only while Adate
        /// is disabled, and Adate is disabled only after this has been set.
        /// </summary>
        DateTime CurNight;
        /// <summary>
        /// Mode flag kept as the string "0" or "1"; every branch in the form compares against these
        /// exact strings.
        /// </summary>
        string CheckIn="0";

        private Panel panel8;
        private DateTimePicker Cdate;
        private Label label29;
        private Label label30;
        /// <summary>
        /// Items come from FillStatus. Its SelectedIndex is stored as statusd, and its Enabled flag
        /// doubles as the edit lock that Save_Click checks.
        /// </summary>
        private ComboBox Status;
        private Panel panel6;
        private Label label1;
        /// <summary>
        /// Holds the booking number in booking mode or the chkin number in check-in mode. When it
        /// is empty, the next save allocates a new number.
        /// </summary>
        private Label Reference;
        private TextBox Comments;
        private Label label3;
        private TextBox Gcode;
        private Label label4;
        private Panel panel2;
        private Button Sr;
        private Button Edit;
        private Label label25;
        /// <summary>
        /// Its Tag holds the chosen guest's ref from the guest table. AddRow_Click and gridclick
        /// refuse to add rows while the Tag is null.
        /// </summary>
        private TextBox Gname;
        /// <summary>
        /// The selected item's code is stored as stype by both save paths, and 0 is stored when
        /// nothing is selected.
        /// </summary>
        private ComboBox Payment;
        private Label label13;
        private Panel panel3;
        private DateTimePicker Adate;
        private Label label26;
        /// <summary>
        /// Its text is the night count from datechange. It goes unquoted into both insert
        /// statements, so it must stay a plain integer.
        /// </summary>
        private Label Nights;
        private DateTimePicker Ddate;
        private Label label27;
        private Label label28;
        private TreeView tree1;
        private Label label23;
        private Panel panel9;
        /// <summary>
        /// In check-in mode this is the booking reference the check-in came from. SaveChk writes 0
        /// here for a walk-in.
        /// </summary>
        private Label Resref;
        private Label label33;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        private Button Print;
        private Button Delete;
        private Button New;
        private Button Search;
        private Button Save;
        private Panel panel10;
        private Label label32;
        private Label Amount;
        private Label label6;
        private LinkLabel Cls;
        private Panel Cap;
        private Label Head;
        private ComboBox Curr;
        private TextBox Rate;
        private Label label20;
        /// <summary>
        /// Shows the number of grid rows after each load, not a money amount.
        /// </summary>
        private TextBox Tot;
        /// <summary>
        /// Read-only grid with no placeholder row. Its columns come from ShapGrid, and every row is
        /// expected to carry a Guest in Tag.
        /// </summary>
        private DataGridView grid1;
        private Panel panel4;
        private TextBox Family;
        private Button AddRow;
        private Button DelRow;
        private TextBox First;
        private Button refr;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// chk is 1 for check-in mode, anything else keeps booking mode behaviour except the "0"
        /// checks in Clear and Save_Click, which only match when chk is 0.
        /// </summary>
        public ResChk(int chk)
        {
            // The controls must exist before the handlers below can be attached.
            InitializeComponent();
            App.Rtl(this);
            // Hooked before any date is set in code, so Nights follows the programmatic changes
            // made by Clear and the loaders as well as the user's edits.
            this.Adate.ValueChanged += new EventHandler(datechange);
            this.Ddate.ValueChanged += new EventHandler(datechange);
            // Columns must exist before any loader adds rows, because ShowLastRow writes cells by
            // index.
            ShapGrid();
            grid1.DoubleClick+=new EventHandler(gridclick);
            CheckIn=chk.ToString();
            if (chk == 1)
                panel8.Visible = false;
            // The combos must be filled before Clear sets their SelectedIndex to 0, because
            // setting index 0 on an empty ComboBox throws.
            FillStatus();
            // Clear runs before LoadRes; in check-in mode Adate is then pinned to the open night
            // below, and LoadRes runs after it: the open-booking filter by arrival date uses it.
            Clear();
            if (chk == 1)
            {
                // Only the caption changes. The tree and grid behaviour for check-in is chosen by
                // the CheckIn string.
                Head.Text = Dictionary.GetProgLabel("arrival");
            }
            // Node clicks go to GetCurRes, which decides from the node's children whether a whole
            // booking or a single guest row is meant.
            tree1.NodeMouseClick += new TreeNodeMouseClickEventHandler(treeclick);
            // In check-in mode the arrival date is pinned to the open night (nights.status=0). If
            // there is none, Adate stays enabled, and Save_Click refuses to save until a night is
            // opened.
            if (CheckIn == "1")
            {
                Cdate.Visible = false;
                label6.Visible = false;
                // An empty result is treated as meaning no open night.
                string nig= DataAccess.ExecVal("select edate from nights where status=0",App.AlDataName);
                if (nig == "")
                    MessageBox.Show("You Need To Initialize a New Night");
                else
                {
                    CurNight = DateTime.Parse(nig);
                    // Setting Value raises ValueChanged, so datechange moves Ddate past this date
                    // and refreshes Nights.
                    Adate.Value = DateTime.Parse(nig);
                    // Save_Click and Clear both read this disabled state as the sign that a night
                    // is pinned.
                    Adate.Enabled = false;
                }
            }
            // Runs last, so in check-in mode the arrival filter uses the pinned night rather than
            // the date Clear set.
            LoadRes();
        }

        private void treeclick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Left and right clicks both load, because NodeMouseClick fires for either button.
            GetCurRes(e.Node);
        }

        /// <summary>
        /// Fills the tree with one parent per open booking reference (filled=0) and one child per
        /// guest row, tagged with its serial. Row 0 of every ExecQuary result is skipped, so data
        /// rows start at index 1. In check-in mode only bookings with statusd below 3 arriving on
        /// the Adate day are listed.
        /// </summary>
        private void LoadRes()
        {
            tree1.Nodes.Clear();
            string filled = "";
            if (CheckIn == "1")
                filled = " and statusd<3 and arr=" + App.PrepDate(Adate.Value);
            // Selecting distinct ref gives one parent per booking even when the booking has many
            // guest rows.
            List<List<string>> data = DataAccess.ExecQuary("select distinct ref from reservations where filled=0" + filled, App.AlDataName);
            tree1.Nodes.Clear();
            for (int x = 1; x < data.Count; x++)
            {
                TreeNode Node = new TreeNode(data[x][0]);
                Node.Tag = data[x][0];
                // This runs one extra query per reference. The ref value is concatenated unquoted,
                // so it has to be numeric as stored.
                List<List<string>> nam = DataAccess.ExecQuary("select serial,name from reservations where ref=" + data[x][0] + " and filled=0 order by serial", App.AlDataName);
                for (int h = 1; h < nam.Count; h++)
                {
                    // The parent shows the first guest's name by lowest serial, but its Tag stays
                    // the reference number, which GetCurRes reads back.
                    if (h == 1)
                        Node.Text = nam[h][1];
                    TreeNode Nodec = new TreeNode(nam[h][1]);
                    // The leaf Tag is the booking row's serial, which GetCurRes passes to
                    // GetRes(string).
                    Nodec.Tag = nam[h][0];
                    Node.Nodes.Add(Nodec);
                }
                tree1.Nodes.Add(Node);
            }

        }

        /// <summary>
        /// Opens the detail dialog for the selected row, or for a new row when none is selected. It
        /// needs a chosen guest (Gname.Tag) first.
        /// </summary>
        private void gridclick(object sender,EventArgs e)
        {
            if(Gname.Tag!=null)
            {
                Guest gest=new Guest();
                gest.Adate=Adate.Value;
                gest.Ddate=Ddate.Value;
                gest.Name=Gname.Text;
                gest.First=First.Text;
                gest.Family=Family.Text;
                gest.Reference=Gname.Tag.ToString();
                int x;
                // With no selected row, a blank row is appended and gets the freshly built Guest
                // once the dialog closes.
                if(grid1.CurrentRow==null)
                {
                    x=grid1.Rows.Add();
                }
                else
                {
                    // An existing row edits its own Guest object in place, so the fresh gest built
                    // above is discarded.
                    gest=(Guest)grid1.CurrentRow.Tag;
                    x=grid1.CurrentRow.Index;
                }
                // The dialog receives the Guest object itself, and the cells are redrawn
                // afterwards from whatever the object then holds.
                ChkResDets a=new ChkResDets(gest);
                a.ShowDialog();
                // For an existing row this reassigns the same object. For an appended row it
                // attaches the new Guest.
                grid1.Rows[x].Tag=gest;
                ShowRow();
            }
            else
                MessageBox.Show("Choose Or Add Guest");

        }

        /// <summary>
        /// Redraws the current row's cells from its Guest, resolving package and room type codes to
        /// their descriptions, then recomputes the total. Needs a current row.
        /// </summary>
        private void ShowRow()
        {
            // A row without a Guest keeps its cells as they are.
            if(grid1.CurrentRow.Tag!=null)
            {
                Guest g=(Guest)grid1.CurrentRow.Tag;
                grid1.CurrentRow.Cells[0].Value=g.Name;
                // Num turns an empty code into NULL, giving "ref=NULL", which no row matches in
                // SQL.
                grid1.CurrentRow.Cells[1].Value=DataAccess.ExecVal("select descx from prices where ref="+Num(g.Package),App.AlDataName);
                grid1.CurrentRow.Cells[2].Value = DataAccess.ExecVal("select descx from utypes where ref=" + Num(g.Rtype), App.AlDataName);
                // Use is shown as a label from getuse, so code 2 or any unknown code shows blank.
                grid1.CurrentRow.Cells[3].Value=getuse(g.Use);
                grid1.CurrentRow.Cells[4].Value=g.Adults;
                grid1.CurrentRow.Cells[5].Value=g.Children;
                grid1.CurrentRow.Cells[6].Value=g.Stay;
                grid1.CurrentRow.Cells[7].Value=g.Breakfast;
                grid1.CurrentRow.Cells[8].Value=g.Lunch;
                grid1.CurrentRow.Cells[9].Value=g.Dinner;
                // Total stays a string here, and Calc parses it again from the Guest rather than
                // from the cell.
                grid1.CurrentRow.Cells[10].Value=g.Total;
                // ChkRooms reads this cell, so a Guest with a null Room leaves the cell null and
                // blocks check-in.
                grid1.CurrentRow.Cells[11].Value=g.Room;
            }
            Calc();
        }

        /// <summary>
        /// Same as ShowRow but for the last row. The loaders call it after each Rows.Add so that
        /// the row just added is drawn.
        /// </summary>
        private void ShowLastRow()
        {
            // Rows.Count-1 is the newest row because AllowUserToAddRows is false, so the grid has
            // no trailing placeholder row.
            int x=grid1.Rows.Count-1;
            if(grid1.Rows[x].Tag!=null)
            {
                Guest g=(Guest)grid1.Rows[x].Tag;
                grid1.Rows[x].Cells[0].Value=g.Name;
                grid1.Rows[x].Cells[1].Value=DataAccess.ExecVal("select descx from prices where ref="+Num(g.Package),App.AlDataName);
                grid1.Rows[x].Cells[2].Value = DataAccess.ExecVal("select descx from utypes where ref=" + Num(g.Rtype), App.AlDataName);
                grid1.Rows[x].Cells[3].Value=getuse(g.Use);
                grid1.Rows[x].Cells[4].Value=g.Adults;
                grid1.Rows[x].Cells[5].Value=g.Children;
                grid1.Rows[x].Cells[6].Value=g.Stay;
                grid1.Rows[x].Cells[7].Value=g.Breakfast;
                grid1.Rows[x].Cells[8].Value=g.Lunch;
                grid1.Rows[x].Cells[9].Value=g.Dinner;
                grid1.Rows[x].Cells[10].Value=g.Total;
                grid1.Rows[x].Cells[11].Value=g.Room;
            }
            Calc();
        }

        /// <summary>
        /// Column order here fixes the cell indices used elsewhere: 0 name, 1 package, 2 room type,
        /// 3 use, 10 total, 11 room (read by ChkRooms).
        /// </summary>
        private void ShapGrid()
        {
            // Columns get an empty name and are reached only by the index that Add returns.
            // Inserting or moving one here shifts every Cells[n] used elsewhere.
            int x=grid1.Columns.Add("",Dictionary.GetProgLabell("name"));
            grid1.Columns[x].Width= 200;
            x=grid1.Columns.Add("",Dictionary.GetProgLabell("package"));
            grid1.Columns[x].Width= 150;
            x=grid1.Columns.Add("",Dictionary.GetProgLabell("roomtype"));
            grid1.Columns[x].Width=100;
            x=grid1.Columns.Add("",Dictionary.GetProgLabell("use"));
            grid1.Columns[x].Width= 100;
            x=grid1.Columns.Add("",Dictionary.GetProgLabell("adults"));
            grid1.Columns[x].Width= 60;
            x=grid1.Columns.Add("",Dictionary.GetProgLabell("childs"));
            grid1.Columns[x].Width= 60;
            x=grid1.Columns.Add("",Dictionary.GetProgLabell("stay"));
            grid1.Columns[x].Width= 60;
            x=grid1.Columns.Add("",Dictionary.GetProgLabell("breakfast"));
            grid1.Columns[x].Width= 60;
            x=grid1.Columns.Add("",Dictionary.GetProgLabell("lunch"));
            grid1.Columns[x].Width= 60;
            x=grid1.Columns.Add("",Dictionary.GetProgLabell("dinner"));
            grid1.Columns[x].Width= 60;
            x=grid1.Columns.Add("",Dictionary.GetProgLabell("total"));
            grid1.Columns[x].Width= 70;
            x=grid1.Columns.Add("",Dictionary.GetProgLabell("room"));
            grid1.Columns[x].Width= 70;
        }

        /// <summary>
        /// Keeps departure at least one day after arrival and counts whole calendar days between
        /// them. For example, 5th to 8th gives 3 nights. The Table=="Chkin" branch never runs,
        /// because Table is set only to "reservations".
        /// </summary>
        private void datechange(object sender,EventArgs e)
        {
            if(Table=="Chkin")
            {
                if(Adate.Value!=CurNight)
                    Adate.Value=CurNight;
            }
            // Equal dates also move departure. For example, arrival and departure both on the 5th
            // become the 5th and the 6th.
            if(Adate.Value>=Ddate.Value)
                Ddate.Value=Adate.Value.AddDays(1);
            // The loop compares .Date, so times of day are ignored: the 5th at 23:00 to the 6th at
            // 08:00 counts as 1 night.
            DateTime How=Adate.Value;
            int no=0;
            for(;How.Date<Ddate.Value.Date;How=How.AddDays(1))
            {
                no++;
            }
            Nights.Text=no.ToString();
        }

        /// <summary>
        /// A parent node loads the whole booking. A leaf loads a single guest row, and only in
        /// check-in mode. In check-in mode Reference is cleared after loading, so a save creates a
        /// new chkin reference rather than reusing the booking number.
        /// </summary>
        private void GetCurRes(TreeNode Node)
        {
            // Parents built by LoadRes have child nodes. A leaf is a single guest row tagged with
            // its serial.
            if(Node.Nodes.Count>0)
            {
                Reference.Text= Node.Tag.ToString();
                // GetRes reads Reference.Text, so the reference has to be set before this call.
                GetRes();
                if (CheckIn == "1")
                {
                    Reference.Text = "";
                }
                    
            }
            else
            {
                // In booking mode a leaf click only empties the form.
                Clear();
                if(CheckIn=="1")
                    GetRes(Node.Tag.ToString());
            }
        }

        /// <summary>
        /// Loads every row of the booking in Reference into the grid. In check-in mode only
        /// unfilled rows are loaded, and the number is shown in Resref instead. Any filled row, or
        /// a status other than the first, locks Status, and a locked Status blocks saving in
        /// booking mode.
        /// </summary>
        public void GetRes()
        {
            // Unlocked at the start, so only the checks below can lock it again.
            Status.Enabled = true;
            // Ref is captured before Clear, because Clear empties Reference.Text.
            string Ref=Reference.Text;
            string qfil = "";
            if (CheckIn == "1")
            {
                Resref.Text = Ref;
                qfil = " and filled=0";
            }
            Clear();
            // The column order here fixes the data[x][n] indices below: 1 arr, 2 dep, 3 statusd, 4
            // cdate, 5 stype, 11 family, 12 fname, 27 comments, 28 gcode, 29 guest, 30 serial, 31
            // name, 32 filled.
            List<List<string>> data=DataAccess.ExecQuary("select "
            +"edate,arr,dep,statusd,cdate,stype,agent,company,gtype,"
            +"nationald,segmentid,family,fname,package,rtype,utype,"
            +"adults,childs,stay,breakfast,lunch,dinner,total,curr,"
            +"rate,unit,block,comments,gcode,guest,serial,name,filled from reservations where ref="
            +Ref+qfil,App.AlDataName);
            // A count above 1 means at least one data row follows the header row at index 0.
            if(data.Count>1)
            {
                if (CheckIn == "1")
                    Resref.Text = Ref;
                else
                    Reference.Text=Ref;
                // Header fields come from the first row only. All rows of one reference are
                // written with the same dates, status and payment by SaveRes.
                Adate.Value=DateTime.Parse(data[1][1]);
                Ddate.Value=DateTime.Parse(data[1][2]);
                // statusd holds the combo index that SaveRes stored, so it maps straight back. A
                // value outside 0 to 3 would throw.
                Status.SelectedIndex=int.Parse(data[1][3]);
                Cdate.Value=DateTime.Parse(data[1][4]);
                DataBase.SetComboSelection(Payment, data[1][5]);
                Comments.Text=data[1][27];
                Gcode.Text=data[1][28];
                Family.Text=data[1][11];
                First.Text=data[1][12];
                Gname.Text=data[1][31];
                // Setting the guest ref here allows AddRow and gridclick to work on the loaded
                // booking.
                Gname.Tag=data[1][29];
                for(int x=1;x<data.Count;x++)
                {
                    Guest g=new Guest();
                    g.Reference=data[x][29];
                    g.Agent=data[x][6];
                    g.Company=data[x][7];
                    g.Gtype=data[x][8];
                    g.Nationality=data[x][9];
                    g.Segment=data[x][10];
                    g.Family=data[x][11];
                    g.First=data[x][12];
                    g.Name=data[x][31];
                    g.Package=data[x][13];
                    g.Rtype=data[x][14];
                    g.Use=data[x][15];
                    g.Adults=data[x][16];
                    g.Children=data[x][17];
                    g.Stay=data[x][18];
                    g.Breakfast=data[x][19];
                    g.Lunch=data[x][20];
                    g.Dinner=data[x][21];
                    g.Total=data[x][22];
                    g.Curr=data[x][23];
                    g.Rate=data[x][24];
                    // The unit column is the room, shown in cell 11 and checked by ChkRooms.
                    g.Room=data[x][25];
                    g.Block=data[x][26];
                    // Keeps the booking row's serial, but SaveRes does not write it back.
                    g.ResSer = data[x][30];
                    // Column 32 is filled. A booking already partly checked in can no longer be
                    // edited.
                    if (data[x][32] == "1") Status.Enabled = false;
                    // The Tag is attached before ShowLastRow, which reads the Guest from the last
                    // row.
                    int ind=grid1.Rows.Add();
                    grid1.Rows[ind].Tag=g;
                    ShowLastRow();
                }
            }
            // Any status past the first locks saving. For example, a booking stored as confirmed
            // (index 1) loads read-only.
            if (Status.SelectedIndex != 0)
                Status.Enabled = false;
            Tot.Text = grid1.Rows.Count.ToString();
        }

        /// <summary>
        /// Loads a single booking row by serial for check-in. ResSer keeps that serial so that
        /// SaveChk can mark the row filled.
        /// </summary>
        public void GetRes(string serial)
        {
            // Clear also empties Reference, so a check-in built from this row gets a new chkin
            // number on save.
            Clear();
            // Same column order as the other loader up to gcode (28) and guest (29), then 30 is
            // name and 31 is ref. There is no serial or filled column here.
            List<List<string>> data=DataAccess.ExecQuary("select "
            +"edate,arr,dep,statusd,cdate,stype,agent,company,gtype,"
            +"nationald,segmentid,family,fname,package,rtype,utype,"
            +"adults,childs,stay,breakfast,lunch,dinner,total,curr,"
            +"rate,unit,block,comments,gcode,guest,name,ref from reservations where serial=" + serial,App.AlDataName);
            if(data.Count>1)
            {
                Resref.Text=data[1][31];
                // LoadRes lists only bookings arriving on the pinned night in check-in mode, so
                // this normally leaves the arrival date unchanged.
                Adate.Value=DateTime.Parse(data[1][1]);
                Ddate.Value=DateTime.Parse(data[1][2]);
                DataBase.SetComboSelection(Payment, data[1][5]);
                Comments.Text=data[1][27];
                Gcode.Text=data[1][28];
                Family.Text=data[1][11];
                First.Text=data[1][12];
                Gname.Text=data[1][30];
                Gname.Tag=data[1][29];
                for(int x=1;x<data.Count;x++)
                {
                    Guest g=new Guest();
                    g.Reference=data[x][29];
                    g.Agent=data[x][6];
                    g.Company=data[x][7];
                    g.Gtype=data[x][8];
                    g.Nationality=data[x][9];
                    g.Segment=data[x][10];
                    g.Family=data[x][11];
                    g.First=data[x][12];
                    // Every row takes its name from the first row. With a single serial there is
                    // only one row.
                    g.Name=data[1][30];
                    g.Package=data[x][13];
                    g.Rtype=data[x][14];
                    g.Use=data[x][15];
                    g.Adults=data[x][16];
                    g.Children=data[x][17];
                    g.Stay=data[x][18];
                    g.Breakfast=data[x][19];
                    g.Lunch=data[x][20];
                    g.Dinner=data[x][21];
                    g.Total=data[x][22];
                    g.Curr=data[x][23];
                    g.Rate=data[x][24];
                    g.Room=data[x][25];
                    g.Block=data[x][26];
                    // Taken from the argument, because the query does not select serial.
                    g.ResSer=serial;
                    int ind=grid1.Rows.Add();
                    grid1.Rows[ind].Tag=g;
                    ShowLastRow();
                }
            }
            Tot.Text = grid1.Rows.Count.ToString();
        }

        /// <summary>
        /// Saves by deleting every row of the reference and reinserting the grid rows in one batch.
        /// A new reference is max(ref)+1, or 1 when the table is empty. Guest rows are renumbered
        /// by the insert, so earlier serials are not kept.
        /// </summary>
        private void SaveRes()
        {
            // The wait cursor covers the whole delete-and-insert sequence.
            Cursor = Cursors.WaitCursor;
            // Refreshes Amount for display only. The stored totals come from each Guest.
            Calc();
            string refr;
            if(Reference.Text=="")
            {
                // Numbers across the whole table. For example, existing refs 1 to 7 give 8, and an
                // empty table's NULL result is treated as empty below.
                refr=DataAccess.ExecVal("select max(ref)+1 from reservations",App.AlDataName);
                if(refr =="")
                    refr="1";
                // Written back so the inserts use this number and a second save goes through
                // DelRes instead of allocating again.
                Reference.Text = refr;
            }
            else
                DelRes();
            string payment="0";
            if(Payment.SelectedIndex!=-1)
                payment=DataBase.GetComboSelection(Payment);
            // Rate is forced to 1 when empty, but the insert uses each guest's own rate.
            if(Rate.Text=="")
                Rate.Text="1";
            List<string> Data=new List<string>();
            string quar;
            for(int x=0;x<grid1.Rows.Count;x++)
            {
                Guest g=(Guest)grid1.Rows[x].Tag;
                // Header values (edate as save time, dates, Nights, status index, cdate, payment,
                // comments, group code) repeat on every row. Per-guest values come from the Guest,
                // and filled is always 0.
                quar=	"insert into reservations"
                +"(agent,company,gtype,nationald,segmentid,ref,edate,"
                +"arr,dep,nights,statusd,cdate,stype,family,fname,"
                +"name,package,rtype,utype,adults,childs,stay,"
                +"breakfast,lunch,dinner,total,curr,rate,unit,"
                +"block,comments,gcode,guest,filled,cuser) values("
                +Num(g.Agent)+","+Num(g.Company)+","+Num(g.Gtype)+","
                +Num(g.Nationality)+",'"+Esc(g.Segment)+"',"
                +Num(Reference.Text)+",'"+DateTime.Now.ToString(App.DateFormat)+ "','"
                +Adate.Value.ToString(App.DateFormat) + "','"
                +Ddate.Value.ToString(App.DateFormat)+"',"
                +Nights.Text+","+Status.SelectedIndex+",'"
                + Cdate.Value.ToShortDateString() + "'," + Num(payment) + ",'" +Esc(g.Family)+"','"
                +Esc(g.First)+"','"+Esc(g.Name)+"',"+Num(g.Package)+","
                +Num(g.Rtype)+","+Num(g.Use)+","+Num(g.Adults)+","
                +Num(g.Children)+","+Num(g.Stay)+","+Num(g.Breakfast)+","
                +Num(g.Lunch)+","+Num(g.Dinner)+","+Num(g.Total)+","
                +Num(g.Curr)+","+Num(g.Rate)+",'"
                +Esc(g.Room)+"',"+Num(g.Block)+",'"+Esc(Comments.Text)
                +"','"+Esc(Gcode.Text)+"',"+Num(g.Reference)+",0,"+App.CurUser.Serial+")";
                Data.Add(quar);
            }
            // All inserts for the reference go in one call.
            DataAccess.Exec(Data,App.AlDataName);
            // Reloads the tree so a new reference or changed guest names appear.
            LoadRes();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a SQL string literal; null passes
        /// through unchanged.
        /// </summary>
        private string Esc(string s)
        {
            if (s == null)
                return s;
            // For example, O'Neil becomes O''Neil.
            return s.Replace("'", "''");
        }

        /// <summary>
        /// Plain numbers go in unquoted, and empty or null values become NULL. Anything else is quoted and
        /// escaped as a string. For example, "12.5" gives 12.5 and "A1" gives 'A1'.
        /// </summary>
        private string Num(string s)
        {
            decimal d;
            if (string.IsNullOrEmpty(s))
                return "NULL";
            // Invariant culture with Float style: "-4" and "1e3" pass unquoted, while "1,5" fails
            // and is quoted.
            if (decimal.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                return s;
            return "'" + Esc(s) + "'";
        }

        /// <summary>
        /// Sums the Total of every grid row, skipping empty ones, and shows it without trailing
        /// zeros. For example, 100 + 50.5 shows "150.5" and 0 shows an empty string. Every row must
        /// carry a Guest Tag.
        /// </summary>
        public void Calc()
        {
            double x=0;
            for(int i=0;i<grid1.Rows.Count;i++)
            {
                Guest g=(Guest)grid1.Rows[i].Tag;
                if(g.Total!="")
                {
                    // double.Parse uses the current culture, unlike Num, which parses with the
                    // invariant culture.
                    x+=double.Parse(g.Total);
                }
            }
            // The "#" placeholders print no zeros. For example, 0.004 shows an empty string and
            // 1234.567 rounds to 1234.57.
            Amount.Text=x.ToString("######.##");
        }

        public void DelRes()
        {
            Cursor = Cursors.WaitCursor;
            // An empty reference means nothing has been saved yet, so there is nothing to delete.
            if(Reference.Text!="")
                DataAccess.Exec("delete from reservations where ref="
                +Reference.Text,App.AlDataName);
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Undoes a check-in: frees its rooms (status 1), reopens the booking rows it filled, then
        /// deletes the chkin rows. This is only done when CheckData finds no payments or charges
        /// against it.
        /// </summary>
        public void DelChk()
        {
            Cursor = Cursors.WaitCursor;
            if (this.Reference.Text != "")
            {
                if (CheckData())
                {
                    // Reads each check-in row's room, booking ref and booking serial before
                    // anything is changed.
                    List<List<string>> Data = DataAccess.ExecQuary("select unit,resref,resser from chkin where ref=" + this.Reference.Text, App.AlDataName);
                    for (int x = 1; x < Data.Count; x++)
                    {
                        // The room goes back to status 1, the only status ChkRooms accepts, with
                        // arrival and departure both set to today.
                        if (Data[x][0] != "")
                            DataAccess.Exec("update rooms set status=1,chkin=0,arr='" + DateTime.Now.ToShortDateString() + "',dep='" + DateTime.Now.ToShortDateString() + "' where ref=" + Data[x][0], App.AlDataName);
                        if (Data[x][1] != "")
                            DataAccess.Exec("update reservations set filled=0 where ref=" + Data[x][1]+" and serial="+Data[x][2], App.AlDataName);
                    }
                    // The chkin rows are deleted last, after the loop has read what it needs from
                    // them.
                    DataAccess.Exec("delete from chkin where ref=" + this.Reference.Text, App.AlDataName);
                    // Reloads the tree so the reopened booking rows appear again.
                    LoadRes();
                }
            }
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// A check-in with a nonzero sum in paid, rcharge or msub cannot be deleted. An empty sum,
        /// meaning no rows, counts as zero.
        /// </summary>
        private bool CheckData()
        {
            bool OK = true;
            string Ck = DataAccess.ExecVal("select sum(amount) from paid where chkin=" + this.Reference.Text, App.AlDataName);
            // Only an empty result or exactly "0" passes. A sum returned as "0.00" is some other
            // string and blocks deletion.
            if (Ck != "" & Ck != "0")
                OK=false;
            Ck = DataAccess.ExecVal("select sum(amount) from rcharge where chkin=" + this.Reference.Text, App.AlDataName);
            if (Ck != "" & Ck != "0")
                OK=false;
            Ck = DataAccess.ExecVal("select sum(amount) from msub where chkin=" + this.Reference.Text, App.AlDataName);
            if (Ck != "" & Ck != "0")
                OK=false;
            // One message covers all three tables.
            if (!OK)
            MessageBox.Show("Can Not Be Deleted");
            return OK;
        }

        /// <summary>
        /// Resets the form for a new entry. Bookings default to tomorrow's arrival and check-ins to
        /// today, each with a one-night stay.
        /// </summary>
        private void Clear()
        {
            // Exact string check: a form built with a chk other than 0 or 1 takes the else branch.
            if(CheckIn=="0")
                Adate.Value=DateTime.Now.AddDays(1);
            else
                Adate.Value=Adate.Enabled ? DateTime.Now : CurNight;
            Ddate.Value=Adate.Value.AddDays(1);
            Reference.Text="";
            Gcode.Text="";
            Comments.Text="";
            Gname.Text="";
            Gname.Tag=null;
            Family.Text="";
            First.Text="";
            // Rows go before the loaders add new ones. Calc later relies on every remaining row
            // having a Guest.
            grid1.Rows.Clear();
            Status.Enabled=true;
            // Needs the items from FillStatus, which the constructor adds before the first Clear.
            Status.SelectedIndex=0;
            Payment.SelectedIndex=0;
            Resref.Text="";
            Tot.Text="";
            Amount.Text="";
            All=new List<Guest>();
        }

        /// <summary>
        /// A combo position equals its code minus one. SaveRes stores Status.SelectedIndex
        /// directly, so the stored statusd is 0 to 3, and the check-in list keeps statusd below 3,
        /// which leaves out canceled.
        /// </summary>
        private void FillStatus()
        {
            // Status items are added in code order 1 to 4, so the index stored as statusd is the
            // code minus one.
            Item a=new Item("1","",Dictionary.GetProgLabell("unconfirmed"));
            Status.Items.Add(a);
            a=new Item("2","",Dictionary.GetProgLabell("confirmed"));
            Status.Items.Add(a);
            a=new Item("3","",Dictionary.GetProgLabell("waiting"));
            Status.Items.Add(a);
            a=new Item("4","",Dictionary.GetProgLabell("canceled"));
            Status.Items.Add(a);
            Status.SelectedIndex=0;
            // These Payment codes go through DataBase.GetComboSelection into stype on save.
            a=new Item("1","",Dictionary.GetProgLabell("paid"));
            Payment.Items.Add(a);
            a=new Item("2","",Dictionary.GetProgLabell("complementary"));
            Payment.Items.Add(a);
            a=new Item("3","",Dictionary.GetProgLabell("houseusetemp"));
            Payment.Items.Add(a);
            a=new Item("4","",Dictionary.GetProgLabell("houseuseoer"));
            Payment.Items.Add(a);
            Payment.SelectedIndex=0;
        }

        /// <summary>
        /// Maps the stored use code to its label; codes other than 0, 1 and 3 show blank.
        /// </summary>
        private string getuse(string code)
        {
            string ret="";
            // Code 2 has no case here, so it returns an empty label.
            switch(code)
            {
                case "0": ret=Dictionary.GetProgLabel("night");
                break;
                case "1": ret=Dictionary.GetProgLabel("dayuse");
                break;
                case "3": ret=Dictionary.GetProgLabel("trip");
                break;
            }
            return ret;
        }

        /// <summary>
        /// Both guest pickers return their selection through App.Choices, and the first choice
        /// becomes the booking's guest.
        /// </summary>
        private void Edit_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // Profile is shown modally, and its result is read afterwards from App.Choices.
            Profile a=new Profile();
            a.ShowDialog();
            if(App.Choices.Count>0)
            {
                // The chosen ref is concatenated unquoted into the guest lookup.
                List<List<string>> info=DataAccess.ExecQuary("select family,fname,name from guest where ref="+App.Choices[0].Ref,App.AlDataName);
                if(info.Count>1)
                {
                    Family.Text=info[1][0];
                    First.Text=info[1][1];
                    Gname.Text=info[1][2];
                    // The Tag is set only when the guest row is found, so a failed lookup keeps
                    // the previous guest.
                    Gname.Tag=App.Choices[0].Ref;
                }
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Same guest lookup as Edit_Click, but through the search dialog and without the wait
        /// cursor.
        /// </summary>
        private void Sr_Click(object sender, EventArgs e)
        {
            Gsearch a=new Gsearch();
            a.ShowDialog();
            if(App.Choices.Count>0)
            {
                List<List<string>> info=DataAccess.ExecQuary("select family,fname,name from guest where ref="+App.Choices[0].Ref,App.AlDataName);
                if(info.Count>1)
                {
                    Family.Text=info[1][0];
                    First.Text=info[1][1];
                    Gname.Text=info[1][2];
                    Gname.Tag=App.Choices[0].Ref;
                }
            }
        }

        /// <summary>
        /// Name is rebuilt as "First Family" whenever either part changes.
        /// </summary>
        private void Family_TextChanged(object sender, EventArgs e)
        {
            Gname.Text=First.Text+" "+Family.Text;
        }

        private void First_TextChanged(object sender, EventArgs e)
        {
            Gname.Text=First.Text+" "+Family.Text;
        }

        /// <summary>
        /// Only the fields and grid reset. The tree keeps its current list.
        /// </summary>
        private void New_Click(object sender, EventArgs e)
        {
            Clear();
        }

        /// <summary>
        /// Booking mode saves only while Status is editable. Check-in mode saves only when Adate
        /// was pinned to an open night.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            if (CheckIn == "0")
            {
                // For example, a loaded booking with status confirmed or with any filled row shows
                // "Can Not Be Modified".
                if (!Status.Enabled)
                    MessageBox.Show("Can Not Be Modified");
                else
                    this.SaveRes();
            }
            else
            {
                if (Adate.Enabled)
                    MessageBox.Show("Open Night First");
                else
                    this.SaveChk();
            }
        }

        /// <summary>
        /// Check-in save: every row must have an available room. It then inserts chkin rows under a
        /// new or reused reference and, for each row, marks the room taken and the source booking
        /// row filled. Room and booking updates run before the batched inserts, so a failed insert
        /// leaves them already changed.
        /// </summary>
        private void SaveChk()
        {
            // Nothing is written unless every row passes the room check.
            if (ChkRooms())
            {
                Calc();
                string refr;
                if (Reference.Text == "")
                {
                    // chkin numbers are allocated separately from reservations numbers, as
                    // max(ref)+1 over chkin.
                    refr = DataAccess.ExecVal("select max(ref)+1 from chkin", App.AlDataName);
                    if (refr == "")
                        refr = "1";
                    Reference.Text = refr;
                }
                // A walk-in with no booking is stored with resref 0.
                if (Resref.Text == "")
                    Resref.Text = "0";

                // Rooms are set to 0, which ChkRooms rejects, so a room cannot take a second
                // check-in until DelChk sets it back to 1.
                string roomstat = "0";
                string payment = "0";
                if (Payment.SelectedIndex != -1)
                    payment = DataBase.GetComboSelection(Payment);
                List<string> Data=new List<string>();
                for (int x = 0; x < grid1.Rows.Count; x++)
                {
                    // Rows without a Guest are skipped rather than cast.
                    if (grid1.Rows[x].Tag != null)
                    {
                        Guest g = (Guest)grid1.Rows[x].Tag;
                        // leave is inserted as 0, resref and resser link back to the booking row,
                        // and timed is the time of saving.
                        string quar = "insert into chkin"
                        + "(agent,company,gtype,nationald,segmentd,ref,edate,"
                        + "arr,dep,nights,stype,family,fname,"
                        + "name,package,rtype,utype,adults,childs,stay,"
                        + "breakfast,lunch,dinner,total,curr,rate,unit,"
                        + "comments,gcode,guest,leave,resref,resser,timed,cuser) values("
                        + Num(g.Agent) + "," + Num(g.Company) + "," + Num(g.Gtype) + "," + Num(g.Nationality) + ",'" + Esc(g.Segment) + "'," + Num(this.Reference.Text) + ",'" + DateTime.Now.ToString(App.DateFormat) + "'"
                        + ",'" + Adate.Value.ToString(App.DateFormat) + "','" + Ddate.Value.ToString(App.DateFormat) + "'," + Nights.Text + ","
                        + Num(payment) + ",'" + Esc(g.Family) + "','" + Esc(g.First) + "',"
                        + "'" + Esc(g.Name) + "'," + Num(g.Package) + "," + Num(g.Rtype) + "," + Num(g.Use) + "," + Num(g.Adults) + ","
                        + Num(g.Children) + "," + Num(g.Stay) + "," + Num(g.Breakfast) + ","
                        + Num(g.Lunch) + "," + Num(g.Dinner) + "," + Num(g.Total) + ","
                        + Num(g.Curr) + "," + Num(g.Rate) + ",'" + Esc(g.Room) + "','" + Esc(Comments.Text) + "'"
                        + ",'" + Esc(Gcode.Text) + "'," + Num(g.Reference) + ",0," + Num(Resref.Text) + "," + Num(g.ResSer) + ",'"
                        + DateTime.Now.ToShortTimeString() + "'," + App.CurUser.Serial + ")";
                        Data.Add(quar);
                        // A row with an empty room leaves the rooms table untouched.
                        if (g.Room != "")
                        {
                            DataAccess.Exec("update rooms set status=" + roomstat + ",rentref=0,chkin=" + Num(Reference.Text) + ",arr='"
                            + Adate.Value.ToString(App.DateFormat) + "',dep='" + Ddate.Value.ToString(App.DateFormat) + "' where ref=" + Num(g.Room), App.AlDataName);
                        }

                        // ResSer "0" means no source booking row. A null or empty ResSer, for a row
                        // added by hand, also has no source booking row.
                        if (g.ResSer != "0" && !string.IsNullOrEmpty(g.ResSer))
                            DataAccess.Exec("update reservations set filled=1 where serial=" + Num(g.ResSer), App.AlDataName);

                    }
                }
                // The chkin inserts run together after the per-row updates above.
                DataAccess.Exec(Data, App.AlDataName);
                // Filled rows drop out of the tree, because LoadRes lists only filled=0 rows.
                LoadRes();
            }
        }

        /// <summary>
        /// Stops at the first row whose room cell is empty or whose room status is not 1, meaning
        /// free, and shows one message.
        /// </summary>
        private bool ChkRooms()
        {
            bool OK = true;
            for (int x = 0; x < grid1.Rows.Count; x++)
            {
                // A null cell comes from a Guest with a null Room.
                if (grid1.Rows[x].Cells[11].Value == null)
                {
                    OK = false;
                    MessageBox.Show("Room Should Be Defined");
                    break;
                }
                // An empty room string becomes "ref=NULL", matches no room, and so is reported as
                // not available rather than undefined.
                string r = DataAccess.ExecVal("select status from rooms where ref=" + Num(grid1.Rows[x].Cells[11].Value.ToString()), App.AlDataName);
                if (r != "1")
                {
                    OK = false;
                    MessageBox.Show("Room Not Available");
                    break;
                }
            }
            return OK;
        }

        private void AddRow_Click(object sender, EventArgs e)
        {
            if (Gname.Tag != null)
            {
                Guest gest = new Guest();
                gest.Adate = Adate.Value;
                gest.Ddate = Ddate.Value;
                gest.Name = Gname.Text;
                gest.First = First.Text;
                gest.Family = Family.Text;
                gest.Reference = Gname.Tag.ToString();
                // The row is added and tagged before the dialog, so ShowLastRow finds it as the
                // last row. The row stays even if the dialog is closed without changes.
                int x = grid1.Rows.Add();
                grid1.Rows[x].Tag = gest;
                ChkResDets a = new ChkResDets(gest);
                a.ShowDialog();
                ShowLastRow();
            }
            else
                MessageBox.Show("Choose Or Add Guest");
        }

        private void DelRow_Click(object sender, EventArgs e)
        {
            if(grid1.CurrentRow!=null)
                grid1.Rows.Remove(grid1.CurrentRow);
            // Keeps Amount in step with the rows. Tot is not updated here.
            Calc();
        }

        /// <summary>
        /// Deletes only after confirmation, through DelRes or DelChk depending on mode.
        /// </summary>
        private void Delete_Click(object sender, EventArgs e)
        {
            if(Reference.Text!="")
            {
                // Goes ahead only when Wind.Assert returns true.
                if(Wind.Assert())
                {
                    if(CheckIn=="0")
                        DelRes();
                    else
                        DelChk();
                    // Clear runs even when DelChk declined, so the form empties while the check-in
                    // stays stored.
                    Clear();
                }
            }
        }

        /// <summary>
        /// The entered number is used only if it parses as a whole number, which keeps it safe to
        /// concatenate into the query.
        /// </summary>
        private void Search_Click(object sender, EventArgs e)
        {
            // A TextBox that is never shown carries the typed value back from the input dialog.
            TextBox val=new TextBox();
            input inp=new input(val);
            inp.ShowDialog();
            long num;
            // For example, "0042" passes and is used as typed, while "4a" or "1.5" is ignored.
            if(val.Text!="" && long.TryParse(val.Text, out num))
            {
                if(CheckIn=="0")
                {
                    Reference.Text=val.Text;
                    GetRes();
                }
                else
                    GetChk(val.Text);
            }
        }

        /// <summary>
        /// Loads an existing check-in by its reference. The stored stype, the payment code, is
        /// written into the Status combo.
        /// </summary>
        public void GetChk(string rf)
        {
            Clear();
            // The column order here fixes the indices below: 1 arr, 2 dep, 3 stype, 4 to 8 agent
            // to segmentd, 9 family, 10 fname, 23 unit, 24 comments, 25 gcode, 28 resref.
            List<List<string>> data=DataAccess.ExecQuary("select "
            +"edate,arr,dep,stype,agent,company,gtype,"
            +"nationald,segmentd,family,fname,package,rtype,utype,"
            +"adults,childs,stay,breakfast,lunch,dinner,total,curr,"
            +"rate,unit,comments,gcode,guest,name,resref from chkin where ref=" + rf,App.AlDataName);
            if(data.Count>1)
            {
                // Reference is set to the chkin number, so the Delete button in this mode goes
                // through DelChk for this check-in.
                Reference.Text = rf;
                // resref is 0 for a walk-in, as stored by SaveChk.
                this.Resref.Text=data[1][28];
                Adate.Value=DateTime.Parse(data[1][1]);
                Ddate.Value=DateTime.Parse(data[1][2]);
                DataBase.SetComboSelection(Status, data[1][3]);
                Comments.Text=data[1][24];
                Gcode.Text=data[1][25];
                Gname.Text=data[1][27];
                Gname.Tag=data[1][26];
                // The Family and First boxes stay empty from Clear, but each Guest keeps its own
                // family and first name.
                for(int x=1;x<data.Count;x++)
                {
                    Guest g=new Guest();
                    g.Reference=data[x][26];
                    g.Agent=data[x][4];
                    g.Company=data[x][5];
                    g.Gtype=data[x][6];
                    g.Nationality=data[x][7];
                    g.Segment=data[x][8];
                    g.Family=data[x][9];
                    g.First=data[x][10];
                    g.Package=data[x][11];
                    g.Rtype=data[x][12];
                    g.Use=data[x][13];
                    g.Adults=data[x][14];
                    g.Children=data[x][15];
                    g.Stay=data[x][16];
                    g.Breakfast=data[x][17];
                    g.Lunch=data[x][18];
                    g.Dinner=data[x][19];
                    g.Total=data[x][20];
                    g.Curr=data[x][21];
                    g.Rate=data[x][22];
                    g.Room=data[x][23];
                    // Column 27 is name and column 26 is guest, the reverse of the reservations
                    // column order.
                    g.Name=data[x][27];
                    int ind=grid1.Rows.Add();
                    grid1.Rows[ind].Tag=g;
                    ShowLastRow();
                }
            }
            // Counts the loaded check-in rows.
            Tot.Text = grid1.Rows.Count.ToString();
        }

        private void refr_Click(object sender, EventArgs e)
        {
            // In check-in mode the reload filters by Adate as it stands, which is the pinned night
            // when one is open.
            LoadRes();
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in the form, so only the base disposal does real work.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The grid is read-only with single full-row selection, Gname is
        /// disabled so the name comes only from the pickers, and the First and Family boxes are
        /// hidden.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            Cls = new LinkLabel();
            panel10 = new Panel();
            Tot = new TextBox();
            label6 = new Label();
            label32 = new Label();
            Amount = new Label();
            Curr = new ComboBox();
            Rate = new TextBox();
            label20 = new Label();
            Print = new Button();
            Delete = new Button();
            New = new Button();
            Search = new Button();
            Save = new Button();
            panel8 = new Panel();
            Cdate = new DateTimePicker();
            label29 = new Label();
            label30 = new Label();
            Status = new ComboBox();
            panel6 = new Panel();
            label1 = new Label();
            Reference = new Label();
            Comments = new TextBox();
            label3 = new Label();
            Gcode = new TextBox();
            label4 = new Label();
            panel2 = new Panel();
            First = new TextBox();
            Family = new TextBox();
            Sr = new Button();
            Edit = new Button();
            label25 = new Label();
            Gname = new TextBox();
            Payment = new ComboBox();
            label13 = new Label();
            panel3 = new Panel();
            Adate = new DateTimePicker();
            label26 = new Label();
            Nights = new Label();
            Ddate = new DateTimePicker();
            label27 = new Label();
            label28 = new Label();
            tree1 = new TreeView();
            label23 = new Label();
            panel9 = new Panel();
            Resref = new Label();
            label33 = new Label();
            radioButton2 = new RadioButton();
            radioButton1 = new RadioButton();
            Cap = new Panel();
            Head = new Label();
            grid1 = new DataGridView();
            panel4 = new Panel();
            AddRow = new Button();
            DelRow = new Button();
            refr = new Button();
            panel10.SuspendLayout();
            panel8.SuspendLayout();
            panel6.SuspendLayout();
            panel2.SuspendLayout();
            panel3.SuspendLayout();
            panel9.SuspendLayout();
            Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grid1).BeginInit();
            SuspendLayout();
            // Cls
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.Maroon;
            Cls.Location = new Point(957, 3);
            Cls.Name = "Cls";
            Cls.Size = new Size(40, 29);
            Cls.TabIndex = 577;
            Cls.TabStop = true;
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            // panel10
            panel10.BackColor = Color.WhiteSmoke;
            panel10.Controls.Add(Tot);
            panel10.Controls.Add(label6);
            panel10.Controls.Add(label32);
            panel10.Controls.Add(Amount);
            panel10.Controls.Add(Curr);
            panel10.Controls.Add(Rate);
            panel10.Controls.Add(label20);
            panel10.Location = new Point(231, 536);
            panel10.Name = "panel10";
            panel10.Size = new Size(711, 35);
            panel10.TabIndex = 576;
            // Tot
            Tot.Location = new Point(641, 7);
            Tot.Name = "Tot";
            Tot.Size = new Size(51, 20);
            Tot.TabIndex = 401;
            // label6
            label6.BackColor = Color.Transparent;
            label6.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label6.ForeColor = Color.Navy;
            label6.Location = new Point(531, 9);
            label6.Name = "label6";
            label6.Size = new Size(100, 16);
            label6.TabIndex = 400;
            label6.Tag = "قائمة الغرف";
            label6.Text = "roomlist";
            // label32
            label32.BackColor = Color.Transparent;
            label32.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label32.ForeColor = Color.Navy;
            label32.Location = new Point(11, 9);
            label32.Name = "label32";
            label32.Size = new Size(100, 16);
            label32.TabIndex = 383;
            label32.Tag = "إجمالي";
            label32.Text = "total";
            // Amount
            Amount.BackColor = Color.AliceBlue;
            Amount.BorderStyle = BorderStyle.FixedSingle;
            Amount.Location = new Point(119, 8);
            Amount.Name = "Amount";
            Amount.Size = new Size(92, 19);
            Amount.TabIndex = 384;
            // Curr
            Curr.BackColor = Color.White;
            Curr.FlatStyle = FlatStyle.Flat;
            Curr.FormattingEnabled = true;
            Curr.Location = new Point(338, 7);
            Curr.Name = "Curr";
            Curr.Size = new Size(122, 21);
            Curr.TabIndex = 353;
            // Rate
            Rate.Location = new Point(466, 7);
            Rate.Name = "Rate";
            Rate.Size = new Size(39, 20);
            Rate.TabIndex = 354;
            Rate.Text = "1";
            // label20
            label20.BackColor = Color.Transparent;
            label20.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label20.ForeColor = Color.Navy;
            label20.Location = new Point(235, 9);
            label20.Name = "label20";
            label20.Size = new Size(100, 16);
            label20.TabIndex = 355;
            label20.Tag = "العملة";
            label20.Text = "curr";
            // Print
            Print.BackColor = Color.FromArgb(3, 94, 162);
            Print.BackgroundImageLayout = ImageLayout.None;
            Print.FlatAppearance.BorderColor = Color.CadetBlue;
            Print.FlatAppearance.BorderSize = 0;
            Print.FlatStyle = FlatStyle.Flat;
            Print.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
            Print.ForeColor = Color.White;
            Print.Location = new Point(657, 5);
            Print.Name = "Print";
            Print.Size = new Size(83, 46);
            Print.TabIndex = 573;
            Print.Tag = "طباعة";
            Print.Text = "print";
            Print.UseVisualStyleBackColor = false;
            // Delete
            Delete.BackColor = Color.FromArgb(3, 94, 162);
            Delete.BackgroundImageLayout = ImageLayout.None;
            Delete.FlatAppearance.BorderColor = Color.CadetBlue;
            Delete.FlatAppearance.BorderSize = 0;
            Delete.FlatStyle = FlatStyle.Flat;
            Delete.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
            Delete.ForeColor = Color.White;
            Delete.Location = new Point(829, 5);
            Delete.Name = "Delete";
            Delete.Size = new Size(83, 46);
            Delete.TabIndex = 575;
            Delete.Tag = "حذف";
            Delete.Text = "delete";
            Delete.UseVisualStyleBackColor = false;
            Delete.Click += new EventHandler(Delete_Click);
            // New
            New.BackColor = Color.FromArgb(3, 94, 162);
            New.BackgroundImageLayout = ImageLayout.None;
            New.FlatAppearance.BorderColor = Color.CadetBlue;
            New.FlatAppearance.BorderSize = 0;
            New.FlatStyle = FlatStyle.Flat;
            New.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
            New.ForeColor = Color.White;
            New.Location = new Point(485, 5);
            New.Margin = new Padding(0);
            New.Name = "New";
            New.Size = new Size(83, 46);
            New.TabIndex = 571;
            New.Tag = "جديد";
            New.Text = "new";
            New.UseVisualStyleBackColor = false;
            New.Click += new EventHandler(New_Click);
            // Search
            Search.BackColor = Color.FromArgb(3, 94, 162);
            Search.BackgroundImageLayout = ImageLayout.Stretch;
            Search.FlatAppearance.BorderColor = Color.CadetBlue;
            Search.FlatAppearance.BorderSize = 0;
            Search.FlatStyle = FlatStyle.Flat;
            Search.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
            Search.ForeColor = Color.White;
            Search.Location = new Point(743, 5);
            Search.Name = "Search";
            Search.Size = new Size(83, 46);
            Search.TabIndex = 574;
            Search.Tag = "بحث";
            Search.Text = "search";
            Search.UseVisualStyleBackColor = false;
            Search.Click += new EventHandler(Search_Click);
            // Save
            Save.BackColor = Color.FromArgb(3, 94, 162);
            Save.BackgroundImageLayout = ImageLayout.Stretch;
            Save.FlatAppearance.BorderColor = Color.CadetBlue;
            Save.FlatAppearance.BorderSize = 0;
            Save.FlatStyle = FlatStyle.Flat;
            Save.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
            Save.ForeColor = Color.White;
            Save.Location = new Point(571, 5);
            Save.Name = "Save";
            Save.Size = new Size(83, 46);
            Save.TabIndex = 572;
            Save.Tag = "حفظ";
            Save.Text = "save";
            Save.UseVisualStyleBackColor = false;
            Save.Click += new EventHandler(Save_Click);
            // panel8
            panel8.BackColor = Color.WhiteSmoke;
            panel8.Controls.Add(Cdate);
            panel8.Controls.Add(label29);
            panel8.Controls.Add(label30);
            panel8.Controls.Add(Status);
            panel8.Location = new Point(698, 167);
            panel8.Name = "panel8";
            panel8.Size = new Size(240, 70);
            panel8.TabIndex = 568;
            // Cdate
            Cdate.Format = DateTimePickerFormat.Short;
            Cdate.Location = new Point(121, 39);
            Cdate.Name = "Cdate";
            Cdate.Size = new Size(107, 20);
            Cdate.TabIndex = 372;
            // label29
            label29.BackColor = Color.Transparent;
            label29.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label29.ForeColor = Color.Navy;
            label29.Location = new Point(11, 42);
            label29.Name = "label29";
            label29.Size = new Size(100, 16);
            label29.TabIndex = 371;
            label29.Tag = "تاريخ";
            label29.Text = "cdate";
            // label30
            label30.BackColor = Color.Transparent;
            label30.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label30.ForeColor = Color.Navy;
            label30.Location = new Point(11, 15);
            label30.Name = "label30";
            label30.Size = new Size(100, 16);
            label30.TabIndex = 369;
            label30.Tag = "الحالة";
            label30.Text = "status";
            // Status
            Status.BackColor = Color.White;
            Status.FlatStyle = FlatStyle.Flat;
            Status.FormattingEnabled = true;
            Status.Location = new Point(121, 12);
            Status.Name = "Status";
            Status.Size = new Size(107, 21);
            Status.TabIndex = 370;
            // panel6
            panel6.BackColor = Color.WhiteSmoke;
            panel6.Controls.Add(label1);
            panel6.Controls.Add(Reference);
            panel6.Controls.Add(Comments);
            panel6.Controls.Add(label3);
            panel6.Controls.Add(Gcode);
            panel6.Controls.Add(label4);
            panel6.Location = new Point(229, 168);
            panel6.Name = "panel6";
            panel6.Size = new Size(464, 70);
            panel6.TabIndex = 567;
            // label1
            label1.BackColor = Color.Transparent;
            label1.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.ForeColor = Color.Navy;
            label1.Location = new Point(6, 13);
            label1.Name = "label1";
            label1.Size = new Size(100, 16);
            label1.TabIndex = 44;
            label1.Tag = "رقم";
            label1.Text = "num";
            // Reference
            Reference.BackColor = Color.Azure;
            Reference.BorderStyle = BorderStyle.FixedSingle;
            Reference.ForeColor = Color.Black;
            Reference.Location = new Point(114, 12);
            Reference.Name = "Reference";
            Reference.Size = new Size(89, 19);
            Reference.TabIndex = 45;
            // Comments
            Comments.Location = new Point(114, 37);
            Comments.Name = "Comments";
            Comments.Size = new Size(330, 20);
            Comments.TabIndex = 363;
            // label3
            label3.BackColor = Color.Transparent;
            label3.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label3.ForeColor = Color.Navy;
            label3.Location = new Point(6, 39);
            label3.Name = "label3";
            label3.Size = new Size(100, 16);
            label3.TabIndex = 364;
            label3.Tag = "ملاحظات";
            label3.Text = "comment";
            // Gcode
            Gcode.Location = new Point(353, 10);
            Gcode.Name = "Gcode";
            Gcode.Size = new Size(91, 20);
            Gcode.TabIndex = 366;
            // label4
            label4.BackColor = Color.Transparent;
            label4.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label4.ForeColor = Color.Navy;
            label4.Location = new Point(247, 12);
            label4.Name = "label4";
            label4.Size = new Size(100, 16);
            label4.TabIndex = 365;
            label4.Tag = "مجموعة";
            label4.Text = "group";
            // panel2
            panel2.BackColor = Color.WhiteSmoke;
            panel2.Controls.Add(First);
            panel2.Controls.Add(Family);
            panel2.Controls.Add(Sr);
            panel2.Controls.Add(Edit);
            panel2.Controls.Add(label25);
            panel2.Controls.Add(Gname);
            panel2.Controls.Add(Payment);
            panel2.Controls.Add(label13);
            panel2.Location = new Point(229, 81);
            panel2.Name = "panel2";
            panel2.Size = new Size(463, 81);
            panel2.TabIndex = 566;
            // First
            First.Location = new Point(191, 60);
            First.Name = "First";
            First.Size = new Size(84, 20);
            First.TabIndex = 374;
            First.Visible = false;
            // Family
            Family.Location = new Point(6, 60);
            Family.Name = "Family";
            Family.Size = new Size(102, 20);
            Family.TabIndex = 373;
            Family.Visible = false;
            // Sr
            Sr.BackColor = Color.DimGray;
            Sr.BackgroundImageLayout = ImageLayout.Stretch;
            Sr.FlatAppearance.BorderColor = Color.Navy;
            Sr.FlatAppearance.BorderSize = 0;
            Sr.FlatStyle = FlatStyle.Flat;
            Sr.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Sr.ForeColor = Color.White;
            Sr.Location = new Point(368, 34);
            Sr.Name = "Sr";
            Sr.Size = new Size(83, 40);
            Sr.TabIndex = 372;
            Sr.Tag = "بحث";
            Sr.Text = "search";
            Sr.UseVisualStyleBackColor = false;
            Sr.Click += new EventHandler(Sr_Click);
            // Edit
            Edit.BackColor = Color.DimGray;
            Edit.BackgroundImageLayout = ImageLayout.Stretch;
            Edit.FlatAppearance.BorderColor = Color.Navy;
            Edit.FlatAppearance.BorderSize = 0;
            Edit.FlatStyle = FlatStyle.Flat;
            Edit.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Edit.ForeColor = Color.White;
            Edit.Location = new Point(281, 34);
            Edit.Name = "Edit";
            Edit.Size = new Size(83, 40);
            Edit.TabIndex = 371;
            Edit.Tag = "تعديل";
            Edit.Text = "new";
            Edit.UseVisualStyleBackColor = false;
            Edit.Click += new EventHandler(Edit_Click);
            // label25
            label25.BackColor = Color.Transparent;
            label25.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label25.ForeColor = Color.Navy;
            label25.Location = new Point(8, 13);
            label25.Name = "label25";
            label25.Size = new Size(100, 16);
            label25.TabIndex = 369;
            label25.Tag = "الإسم";
            label25.Text = "name";
            // Gname
            Gname.Enabled = false;
            Gname.Location = new Point(114, 11);
            Gname.Name = "Gname";
            Gname.Size = new Size(337, 20);
            Gname.TabIndex = 370;
            // Payment
            Payment.BackColor = Color.White;
            Payment.FlatStyle = FlatStyle.Flat;
            Payment.FormattingEnabled = true;
            Payment.Location = new Point(114, 36);
            Payment.Name = "Payment";
            Payment.Size = new Size(131, 21);
            Payment.TabIndex = 368;
            // label13
            label13.BackColor = Color.Transparent;
            label13.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label13.ForeColor = Color.Navy;
            label13.Location = new Point(8, 38);
            label13.Name = "label13";
            label13.Size = new Size(100, 16);
            label13.TabIndex = 367;
            label13.Tag = "السداد";
            label13.Text = "payment";
            // panel3
            panel3.BackColor = Color.WhiteSmoke;
            panel3.Controls.Add(Adate);
            panel3.Controls.Add(label26);
            panel3.Controls.Add(Nights);
            panel3.Controls.Add(Ddate);
            panel3.Controls.Add(label27);
            panel3.Controls.Add(label28);
            panel3.Location = new Point(697, 81);
            panel3.Name = "panel3";
            panel3.Size = new Size(242, 81);
            panel3.TabIndex = 565;
            // Adate
            Adate.Format = DateTimePickerFormat.Short;
            Adate.Location = new Point(116, 5);
            Adate.Name = "Adate";
            Adate.Size = new Size(117, 20);
            Adate.TabIndex = 49;
            // label26
            label26.BackColor = Color.Transparent;
            label26.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label26.ForeColor = Color.Navy;
            label26.Location = new Point(10, 9);
            label26.Name = "label26";
            label26.Size = new Size(100, 16);
            label26.TabIndex = 48;
            label26.Tag = "وصول";
            label26.Text = "arrival";
            // Nights
            Nights.BackColor = Color.White;
            Nights.BorderStyle = BorderStyle.FixedSingle;
            Nights.Location = new Point(116, 58);
            Nights.Name = "Nights";
            Nights.Size = new Size(82, 18);
            Nights.TabIndex = 53;
            // Ddate
            Ddate.Format = DateTimePickerFormat.Short;
            Ddate.Location = new Point(116, 30);
            Ddate.Name = "Ddate";
            Ddate.Size = new Size(117, 20);
            Ddate.TabIndex = 51;
            // label27
            label27.BackColor = Color.Transparent;
            label27.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label27.ForeColor = Color.Navy;
            label27.Location = new Point(11, 60);
            label27.Name = "label27";
            label27.Size = new Size(100, 16);
            label27.TabIndex = 52;
            label27.Tag = "ليالي";
            label27.Text = "nights";
            // label28
            label28.BackColor = Color.Transparent;
            label28.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label28.ForeColor = Color.Navy;
            label28.Location = new Point(10, 34);
            label28.Name = "label28";
            label28.Size = new Size(100, 16);
            label28.TabIndex = 50;
            label28.Tag = "مغادرة";
            label28.Text = "departure";
            // tree1
            tree1.FullRowSelect = true;
            tree1.Location = new Point(23, 106);
            tree1.Name = "tree1";
            tree1.Size = new Size(195, 426);
            tree1.TabIndex = 564;
            // label23
            label23.BackColor = Color.Transparent;
            label23.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label23.ForeColor = Color.Navy;
            label23.Location = new Point(30, 84);
            label23.Name = "label23";
            label23.Size = new Size(144, 16);
            label23.TabIndex = 563;
            label23.Tag = "مسجل";
            label23.Text = "registered";
            label23.TextAlign = ContentAlignment.MiddleCenter;
            // panel9
            panel9.BackColor = Color.WhiteSmoke;
            panel9.Controls.Add(Resref);
            panel9.Controls.Add(label33);
            panel9.Controls.Add(radioButton2);
            panel9.Controls.Add(radioButton1);
            panel9.Location = new Point(698, 167);
            panel9.Name = "panel9";
            panel9.Size = new Size(240, 70);
            panel9.TabIndex = 569;
            // Resref
            Resref.BackColor = Color.White;
            Resref.BorderStyle = BorderStyle.FixedSingle;
            Resref.Location = new Point(131, 9);
            Resref.Name = "Resref";
            Resref.Size = new Size(82, 18);
            Resref.TabIndex = 374;
            // label33
            label33.BackColor = Color.Transparent;
            label33.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label33.ForeColor = Color.Navy;
            label33.Location = new Point(9, 10);
            label33.Name = "label33";
            label33.Size = new Size(100, 16);
            label33.TabIndex = 373;
            label33.Tag = "ليالي";
            label33.Text = "resref";
            // radioButton2
            radioButton2.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            radioButton2.ForeColor = Color.Maroon;
            radioButton2.Location = new Point(123, 39);
            radioButton2.Name = "radioButton2";
            radioButton2.Size = new Size(100, 18);
            radioButton2.TabIndex = 372;
            radioButton2.Tag = "خارجي";
            radioButton2.Text = "external";
            radioButton2.UseVisualStyleBackColor = true;
            // radioButton1
            radioButton1.Checked = true;
            radioButton1.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            radioButton1.ForeColor = Color.Maroon;
            radioButton1.Location = new Point(15, 39);
            radioButton1.Name = "radioButton1";
            radioButton1.Size = new Size(100, 18);
            radioButton1.TabIndex = 371;
            radioButton1.TabStop = true;
            radioButton1.Tag = "داخلي";
            radioButton1.Text = "enternal";
            radioButton1.UseVisualStyleBackColor = true;
            // Cap
            Cap.BackColor = Color.FromArgb(0, 113, 197);
            Cap.Controls.Add(Print);
            Cap.Controls.Add(Head);
            Cap.Controls.Add(Delete);
            Cap.Controls.Add(New);
            Cap.Controls.Add(Save);
            Cap.Controls.Add(Search);
            Cap.Location = new Point(19, 16);
            Cap.Name = "Cap";
            Cap.Size = new Size(921, 58);
            Cap.TabIndex = 578;
            // Head
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Tahoma", 15.75f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
            Head.ForeColor = Color.LightSkyBlue;
            Head.Location = new Point(2, 3);
            Head.Name = "Head";
            Head.Size = new Size(240, 51);
            Head.TabIndex = 13;
            Head.Tag = "font";
            Head.Text = "reservations";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            // grid1
            grid1.AllowUserToAddRows = false;
            grid1.BackgroundColor = Color.White;
            grid1.BorderStyle = BorderStyle.None;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = Color.WhiteSmoke;
            headerStyle.Font = new Font("Tahoma", 8f);
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = Color.WhiteSmoke;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            grid1.ColumnHeadersDefaultCellStyle = headerStyle;
            grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("Tahoma", 8f);
            cellStyle.ForeColor = Color.White;
            cellStyle.SelectionBackColor = Color.WhiteSmoke;
            cellStyle.SelectionForeColor = Color.Black;
            cellStyle.WrapMode = DataGridViewTriState.False;
            grid1.DefaultCellStyle = cellStyle;
            grid1.GridColor = Color.Gainsboro;
            grid1.Location = new Point(229, 244);
            grid1.MultiSelect = false;
            grid1.Name = "grid1";
            grid1.ReadOnly = true;
            grid1.RowHeadersVisible = false;
            grid1.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid1.Size = new Size(711, 287);
            grid1.TabIndex = 579;
            // panel4
            panel4.BackColor = Color.FromArgb(0, 113, 197);
            panel4.Location = new Point(230, 245);
            panel4.Name = "panel4";
            panel4.Size = new Size(711, 287);
            panel4.TabIndex = 580;
            // AddRow
            AddRow.BackColor = Color.DimGray;
            AddRow.BackgroundImageLayout = ImageLayout.Stretch;
            AddRow.FlatAppearance.BorderColor = Color.Navy;
            AddRow.FlatAppearance.BorderSize = 0;
            AddRow.FlatStyle = FlatStyle.Flat;
            AddRow.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            AddRow.ForeColor = Color.White;
            AddRow.Location = new Point(718, 498);
            AddRow.Name = "AddRow";
            AddRow.Size = new Size(108, 30);
            AddRow.TabIndex = 581;
            AddRow.Tag = "بحث";
            AddRow.Text = "addrow";
            AddRow.UseVisualStyleBackColor = false;
            AddRow.Click += new EventHandler(AddRow_Click);
            // DelRow
            DelRow.BackColor = Color.DimGray;
            DelRow.BackgroundImageLayout = ImageLayout.Stretch;
            DelRow.FlatAppearance.BorderColor = Color.Navy;
            DelRow.FlatAppearance.BorderSize = 0;
            DelRow.FlatStyle = FlatStyle.Flat;
            DelRow.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            DelRow.ForeColor = Color.White;
            DelRow.Location = new Point(829, 498);
            DelRow.Name = "DelRow";
            DelRow.Size = new Size(108, 30);
            DelRow.TabIndex = 582;
            DelRow.Tag = "بحث";
            DelRow.Text = "delrow";
            DelRow.UseVisualStyleBackColor = false;
            DelRow.Click += new EventHandler(DelRow_Click);
            // refr
            refr.BackColor = Color.DimGray;
            refr.BackgroundImageLayout = ImageLayout.Stretch;
            refr.FlatAppearance.BorderColor = Color.Navy;
            refr.FlatAppearance.BorderSize = 0;
            refr.FlatStyle = FlatStyle.Flat;
            refr.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            refr.ForeColor = Color.White;
            refr.Location = new Point(23, 536);
            refr.Name = "refr";
            refr.Size = new Size(195, 35);
            refr.TabIndex = 583;
            refr.Tag = "بحث";
            refr.Text = "refresh";
            refr.UseVisualStyleBackColor = false;
            refr.Click += new EventHandler(refr_Click);
            // ResChk
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(1000, 600);
            Controls.Add(refr);
            Controls.Add(DelRow);
            Controls.Add(AddRow);
            Controls.Add(grid1);
            Controls.Add(panel4);
            Controls.Add(Cap);
            Controls.Add(panel10);
            Controls.Add(Cls);
            Controls.Add(panel2);
            Controls.Add(panel3);
            Controls.Add(tree1);
            Controls.Add(label23);
            Controls.Add(panel8);
            Controls.Add(panel6);
            Controls.Add(panel9);
            FormBorderStyle = FormBorderStyle.None;
            Name = "ResChk";
            StartPosition = FormStartPosition.Manual;
            Text = "ResChk";
            panel10.ResumeLayout(false);
            panel10.PerformLayout();
            panel8.ResumeLayout(false);
            panel6.ResumeLayout(false);
            panel6.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel3.ResumeLayout(false);
            panel9.ResumeLayout(false);
            Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grid1).EndInit();
            ResumeLayout(false);
        }

    }
}
