/*
 * A Windows Forms report screen that lists purchase and sales notes, their returns, or their item
 * lines, for a date range and optional filters, in one grid with a summed total. The user picks a
 * report type and filters through buttons whose Tag holds the chosen serial and whose Text holds
 * its description. RepGo_Click runs Go, which reads those Tags, calls the Business query for the
 * type, and sums one column into Total. Double-clicking a row opens that note. Print and Excel
 * reuse whatever the grid and Total show at that moment.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuaneNix
{
    public class NoteRep : Form
    {
        /// <summary>
        /// The eight report types offered by the Type button; their serials are what Go, shownote
        /// and RepPrint_Click switch on.
        /// </summary>
        List<Item> Chos; 
        /// <summary>
        /// Units offered by the Unit button; the constructor replaces this with a single entry for
        /// users without full access.
        /// </summary>
        List<Item> Ids;
        /// <summary>
        /// Users, Stores and PTypes feed the User, Store and Ptype choice buttons; they are loaded
        /// once in the constructor, so later changes only show when the form is opened again.
        /// </summary>
        List<Item> Users;
        List<Item> PTypes;
        List<Item> Stores;

        private Label Discount;
        private Label label13;
        private Button Excel;
        private Button Options;
        private Button Print;
        private Button Gox;
        /// <summary>
        /// Collapsible filter panel holding the unit, payee, user, store, delivery type and item
        /// buttons; its height is animated between 2 and 74.
        /// </summary>
        private Panel Chop;
        private Label label12;
        private Button Item;
        private Label label3;
        private Button Store;
        private Label label9;
        private Button Ptype;
        private Label label6;
        private Button User;
        private Label label2;
        private Label label1;
        private Button Payee;
        private Button Unit;
        private Button Type;
        private Label label5;
        /// <summary>
        /// Shows the sum Go computes; Prep and Prepx copy its text into the print footer.
        /// </summary>
        private Label Total;
        private Label label4;
        private Button Month;
        private Label label11;
        private Button Edate;
        private Label label10;
        private Button Sdate;
        private Panel Cap;
        private Label Head;
        private Panel panel6;
        private LinkLabel Cls;
        /// <summary>
        /// Filled by the Business query methods; read by shownote, the total loops, ShowExcel and
        /// the print callbacks.
        /// </summary>
        private DataGridView RepGrid;
        private Panel panel2;
        private Panel panel1;
        private IContainer components = null;

        public NoteRep()
        {
            // Controls must exist before App.Rtl and SetDates touch them, so InitializeComponent
            // comes first.
            InitializeComponent();
            App.Rtl(this);
            // Presets the start date, end date and month for the current month.
            App.SetDates(Sdate, Edate, Month, System.DateTime.Now.Month);
            Chos = new List<Item>();
            PTypes = new List<Item>();

            // The Chos serials "1" to "8" are what Go, shownote and RepPrint_Click test against.
            // Keep the order of the first four matching the last four, each detail entry 4 above
            // its header entry.
            Item It = new Item("1", "1", Dictionary.GetProgLabell("pnote"));
            Chos.Add(It);
            It = new Item("2", "2", Dictionary.GetProgLabell("rpnote"));
            Chos.Add(It);
            It = new Item("3", "3", Dictionary.GetProgLabell("snote"));
            Chos.Add(It);
            It = new Item("4", "4", Dictionary.GetProgLabell("rsnote"));
            Chos.Add(It);
            It = new Item("5", "5", Dictionary.GetProgLabell("pnotedets"));
            Chos.Add(It);
            It = new Item("6", "6", Dictionary.GetProgLabell("rpnotedets"));
            Chos.Add(It);
            It = new Item("7", "7", Dictionary.GetProgLabell("snotedets"));
            Chos.Add(It);
            It = new Item("8", "8", Dictionary.GetProgLabell("rsnotedets"));
            Chos.Add(It);

            // Delivery type filter: "1" is delivery and "0" is reserve. The serial goes into
            // Ptype.Tag and from there to GetNotes as sw.
            It = new Item("1", "1", Dictionary.GetProgLabell("delivery"));
            PTypes.Add(It);
            It = new Item("0", "0", Dictionary.GetProgLabell("reserve"));
            PTypes.Add(It);

            // The designer leaves Type.Tag as "", which int.Parse would reject in RepPrint_Click
            // and shownote, so it is preset to type "1" here and a report can run without a
            // choice.
            Type.Text = Chos[0].Descx;
            Type.Tag = Chos[0].Serial;

            // The string codes select which list App.GetIds returns; they are passed through as
            // they stand.
            Ids = App.GetIds("52");
            Users = App.GetIds("13");
            Stores = App.GetIds("1");

            if (App.CurUser != null)
            {
                // Only the user with serial "99999" or an admin (Adminf == 1) keeps the full unit
                // list. Everyone else gets a one-entry list holding the current note unit, and
                // Unit starts preset to that unit so the report is narrowed to it from the start.
                if (App.CurUser.Serial != "99999" & App.Adminf != 1)
                {
                    Ids = new List<Item>();
                    // Looks up the description of App.CurNoteId in the enterprise table, so the
                    // one-entry list and the Unit button show its name.
                    It = new Item(App.CurNoteId, App.CurNoteId, DataAccess.ExecVal("select descx from enterprise where serial=" + App.CurNoteId, App.DataName));
                    Ids.Add(It);
                    Unit.Tag = It.Serial;
                    Unit.Text = It.Descx;
                }
            }

            // In demo mode the filter panel is disabled, so only type and date range can be
            // changed.
            if (App.Demo == 1) Chop.Enabled = false;
            // Double-click is wired here, not in InitializeComponent, so the handler is only
            // attached once the lists and defaults are ready.
            RepGrid.DoubleClick += shownote;
        }

        /// <summary>
        /// Opens the note behind the current row in a modal notes form, loading it by key, and
        /// restores the cursor after the dialog closes.
        /// </summary>
        void shownote(object sender, EventArgs e)
        {
            // An empty grid has no current row, so double-clicking it does nothing.
            if (RepGrid.CurrentRow == null) return;
            Cursor = Cursors.WaitCursor;
            string sy = Type.Tag.ToString();
            // Types 5-8 are the item-line views of types 1-4, so the note form gets the header
            // type: for example tag "7" (sales item lines) becomes "3" (sales note).
            if (int.Parse(sy) > 4) sy = (int.Parse(sy) - 4).ToString();
            // The row Tag and the first cell are passed to the note form. GetRec loads the record
            // by the first cell's value, so column 0 must hold the note key.
            string sy2 = RepGrid.CurrentRow.Tag.ToString();
            string sy1 = RepGrid.CurrentRow.Cells[0].Value.ToString();
            notes Frm = new notes(sy, new List<Item>(), sy2, 0);
            Frm.GetRec(sy1);
            Frm.StartPosition = FormStartPosition.CenterParent;
            // ShowDialog blocks until the note form closes, so the wait cursor stays for the whole
            // time it is open.
            Frm.ShowDialog();
            Cursor = Cursors.Default;

        }

        #region Clicks
        /// <summary>
        /// The Months dialog is handed all three date buttons, the same trio the constructor
        /// presets through SetDates.
        /// </summary>
        private void Month_Click(object sender, EventArgs e)
        {
            Months F = new Months(Sdate, Edate, Month);
            F.ShowDialog();
        }

        /// <summary>
        /// The button itself is passed in; Go later reads Type.Tag, not Chos, so the report changes
        /// only on the next Go.
        /// </summary>
        private void Type_Click(object sender, EventArgs e)
        {
            Choices F = new Choices(Chos, Type);
            F.ShowDialog();
        }

        /// <summary>
        /// Go parses Sdate.Text and Edate.Text, so whatever Calender leaves in the button text is
        /// the date range queried.
        /// </summary>
        private void Sdate_Click(object sender, EventArgs e)
        {
            Calender F = new Calender(Sdate);
            F.ShowDialog();
        }

        private void Edate_Click(object sender, EventArgs e)
        {
            Calender F = new Calender(Edate);
            F.ShowDialog();
        }

        private void User_Click(object sender, EventArgs e)
        {
            Choices F = new Choices(Users, User);
            F.ShowDialog();
        }

        private void Store_Click(object sender, EventArgs e)
        {
            Choices F = new Choices(Stores, Store);
            F.ShowDialog();
        }

        /// <summary>
        /// For users without full access Ids holds only their own unit, so this list cannot widen
        /// the report beyond it.
        /// </summary>
        private void Unit_Click(object sender, EventArgs e)
        {
            Choices F = new Choices(Ids, Unit);
            F.ShowDialog();
        }

        private void Item_Click(object sender, EventArgs e)
        {
            // Tag and Text are cleared before the search, so closing the search without a choice
            // removes the item filter. Payee_Click behaves the same way for the customer filter.
            Item.Tag = null;
            Item.Text = "";
            SearchObj F = new SearchObj(2);
            F.ShowDialog();
            // SearchObj returns its result through App.Choices, and only the first choice is used.
            if (App.Choices.Count > 0)
            {
                Item.Text = App.Choices[0].Descx;
                Item.Tag = App.Choices[0].Serial;
            }
        }

        private void Payee_Click(object sender, EventArgs e)
        {
            Payee.Tag = null;
            Payee.Text = "";
            SearchObj F = new SearchObj();
            F.ShowDialog();
            if (App.Choices.Count > 0)
            {
                Payee.Text = App.Choices[0].Descx;
                Payee.Tag = App.Choices[0].Serial;
            }
        }

        /// <summary>
        /// The chosen delivery type reaches only the header query; GetNotesDets receives no sw
        /// argument.
        /// </summary>
        private void Ptype_Click(object sender, EventArgs e)
        {
            Choices F = new Choices(PTypes, Ptype);
            F.ShowDialog();
        }
        #endregion

        #region Buttons

        private void Options_Click(object sender, EventArgs e)
        {
            // Chop overlaps panel1, which is added to the form earlier and so sits above it;
            // BringToFront keeps the expanding panel visible. Worked example: Go can leave the
            // height at 0 (72 stepped down by 3), and 0 still grows by 2 to exactly 74.
            Chop.BringToFront();
            // 74 is the open height and 2 the closed height; InitializeComponent creates Chop at
            // height 2. DoEvents repaints between steps so the change shows as an animation.
            // During the loop other clicks can still be handled.
            if (Chop.Height < 74)
            {
                while (Chop.Height < 74)
                {
                    Chop.Height += 2;
                    System.Windows.Forms.Application.DoEvents();
                }
            }
            else
            {
                while (Chop.Height > 2)
                {
                    Chop.Height -= 2;
                    System.Windows.Forms.Application.DoEvents();
                }
            }
        }

        /// <summary>
        /// Exports the grid as it stands, so it reflects the last Go and any filters changed since
        /// are not applied.
        /// </summary>
        private void RepExcel_Click(object sender, EventArgs e)
        {
            App.ShowExcel(RepGrid);
        }

        /// <summary>
        /// Worked example: RtlFlag 1 with type "6" gives anoterepd.xml with Prepx; RtlFlag 0 with
        /// type "2" gives enoterep.xml with Prep. With any other RtlFlag a header view keeps
        /// anoterep.xml and a detail view gets enoterepd.xml.
        /// </summary>
        private void RepPrint_Click(object sender, EventArgs e)
        {
            string sx;
            sx = "anoterep.xml";
            // The layout file is chosen by RtlFlag and by header or detail view. The "a" files are
            // used for right-to-left, the "e" files otherwise, and a trailing "d" marks the
            // item-line layout.
            if (App.RtlFlag == 0) sx = "enoterep.xml";
            int intr = int.Parse(Type.Tag.ToString());
            if (intr > 4)
            {
                if (App.RtlFlag == 1)
                    sx = "anoterepd.xml";
                else
                    sx = "enoterepd.xml";
            }

            prnt Frm = new prnt(sx, Prep);
            // Detail views print through Prepx, header views through Prep. Both copy every grid
            // cell as text, row by row, into Dvalues.
            if (intr > 4) Frm = new prnt(sx, Prepx);
            // The print form joins the same MDI parent and is shown modeless, so the report screen
            // stays usable while it is open.
            Frm.MdiParent = MdiParent;
            Frm.Show();
        }

        /// <summary>
        /// Both branches of the CurUser test call Go, so the button runs the report whether or not
        /// a user is set.
        /// </summary>
        private void RepGo_Click(object sender, EventArgs e)
        {
            string s = "غير مسموح";
            if (App.Lang == 1)
                s = "Not Allowd";
            int intr = int.Parse(Type.Tag.ToString());
            if (App.CurUser != null)
            {
                Go();
            }
            else Go();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Reads every filter from its button's Tag; the designer sets those Tags to "" and
        /// Item_Click and Payee_Click reset them to null, and either way an unset filter goes to
        /// the query as "".
        /// </summary>
        void Go()
        {
            // The options panel is collapsed before the query. The loop steps by 3 and stops once
            // the height is 2 or less, so it does not end at exactly the height Options_Click
            // uses.
            while (Chop.Height > 2)
            {
                Chop.Height -= 3;
                System.Windows.Forms.Application.DoEvents();
            }

            double sm = 0;
            // The dates are parsed from the button text with the current culture, so the text
            // written by SetDates and Calender has to parse back under that culture.
            DateTime d1 = DateTime.Parse(Sdate.Text);
            DateTime d2 = DateTime.Parse(Edate.Text);
            string sc = "";
            if (Unit.Tag != null) sc = Unit.Tag.ToString();
            string sException = "";
            string sz = "";
            if (Payee.Tag != null) sz = Payee.Tag.ToString();
            string sser = "";
            // The user filter is applied only when Adminf is not 1, so for an admin a chosen user
            // is ignored.
            if (User.Tag != null & App.Adminf != 1) sser = User.Tag.ToString();
            string sw = "";
            if (Ptype.Tag != null) sw = Ptype.Tag.ToString();
            string sq = "";
            if (Store.Tag != null) sq = Store.Tag.ToString();
            // intR is the note kind 1 to 4 passed to the query; the detail cases derive it by
            // subtracting 4.
            int intR = 0;
            string sd = "";
            if (Item.Tag != null) sd = Item.Tag.ToString();
            // stbl follows Type.Tag, with the detail types mapped to the same table as their
            // header type.
            string stbl = "pnote";
            if (Type.Tag.ToString() == "2") stbl = "rpnote";
            if (Type.Tag.ToString() == "3") stbl = "snote";
            if (Type.Tag.ToString() == "4") stbl = "rsnote";
            if (Type.Tag.ToString() == "5") stbl = "pnote";
            if (Type.Tag.ToString() == "6") stbl = "rpnote";
            if (Type.Tag.ToString() == "7") stbl = "snote";
            if (Type.Tag.ToString() == "8") stbl = "rsnote";

            // Type.Tag holds a serial from Chos, always "1" to "8" as set in the constructor. Any
            // other value reaches default, which leaves the grid and Total as they were.
            switch (Type.Tag.ToString())
            {
                case "1":
                case "2":
                case "3":
                case "4":
                    intR = int.Parse(Type.Tag.ToString());
                    // GetNotes takes store before user while GetNotesDets takes user before store,
                    // and only the detail query receives the item filter sd, so keep each argument
                    // order when editing either call.
                    Business.GetNotes(d1, d2, intR, sz, sq, sser, sException, sc, sw, App.TransName, RepGrid);
                    // AllowUserToAddRows is false, so Rows.Count has no blank new-row entry and
                    // every counted row is data.
                    for (int i = 0; i < RepGrid.Rows.Count; i++)
                    {
                        try
                        {
                            // Header views (types 1-4) sum column 3; a cell that is null or does
                            // not parse as a double throws inside the try and is skipped, so it
                            // adds nothing to the total.
                            sm = sm + double.Parse(RepGrid.Rows[i].Cells[3].Value.ToString());

                        }
                        catch (Exception ex) { }

                    }
                    // sm starts at 0, so an empty result shows zero in App.Format rather than
                    // leaving the old total.
                    Total.Text = sm.ToString(App.Format);
                    break;
                case "5":
                case "6":
                case "7":
                case "8":
                    // The same offset as in shownote: tag "6" passes 2 to GetNotesDets, so the
                    // detail query runs on the same note kind as the header query.
                    intR = int.Parse(Type.Tag.ToString()) - 4;
                    Business.GetNotesDets(d1, d2, intR, sz, sser, sq, sd, sException, sc, App.TransName, RepGrid);
                    for (int i = 0; i < RepGrid.Rows.Count; i++)
                    {
                        try
                        {
                            // Item-line views (types 5-8) sum column 5 instead of column 3,
                            // because the grid filled by GetNotesDets has a different column
                            // layout from GetNotes.
                            sm = sm + double.Parse(RepGrid.Rows[i].Cells[5].Value.ToString());

                        }
                        catch (Exception ex) { }


                    }
                    // Total is rewritten after each query, so a print started afterwards carries
                    // the sum of the rows it prints.
                    Total.Text = sm.ToString(App.Format);

                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Fills the header layout from the filter button texts, every grid row as a list of
        /// strings, and the footer from Total.Text and App settings. Nothing is re-queried, so
        /// without a prior Go the rows are empty and Total has only the text it showed before.
        /// </summary>
        void Prep(printing.PrintReport pr)
        {
            string s = "";
            pr.SetVal("RepHeader", "RepHead", Type.Text);
            pr.SetVal("RepHeader", "Payee", Payee.Text);
            pr.SetVal("RepHeader", "Item", Item.Text);
            pr.SetVal("RepHeader", "Sdate", Sdate.Text);
            pr.SetVal("RepHeader", "Edate", Edate.Text);
            pr.SetVal("RepHeader", "Company", App.Company);
            pr.SetVal("RepHeader", "Title", App.Title);
            for (int i = 0; i < RepGrid.Rows.Count; i++)
            {
                List<string> s1 = new List<string>();
                for (int j = 0; j < RepGrid.Columns.Count; j++)
                {
                    // Each cell's Value is converted to text with ToString, so the number of
                    // values per row matches the grid's column count.
                    s1.Add(RepGrid.Rows[i].Cells[j].Value.ToString());
                }
                pr.Dvalues.Add(s1);
            }
            pr.SetVal("Footer", "Total", Total.Text);
            pr.SetVal("Footer", "Address1", App.Add1);
            pr.SetVal("Footer", "Address2", App.Add2);
            pr.SetVal("Footer", "Phone", App.Phone);
        }

        /// <summary>
        /// Same steps as Prep, handed to prnt for the detail layouts; a change to the fields
        /// written in one is not carried into the other.
        /// </summary>
        void Prepx(printing.PrintReport pr)
        {
            string s = "";
            pr.SetVal("RepHeader", "RepHead", Type.Text);
            pr.SetVal("RepHeader", "Payee", Payee.Text);
            pr.SetVal("RepHeader", "Item", Item.Text);
            pr.SetVal("RepHeader", "Sdate", Sdate.Text);
            pr.SetVal("RepHeader", "Edate", Edate.Text);
            pr.SetVal("RepHeader", "Company", App.Company);
            pr.SetVal("RepHeader", "Title", App.Title);
            for (int i = 0; i < RepGrid.Rows.Count; i++)
            {
                List<string> s1 = new List<string>();
                for (int j = 0; j < RepGrid.Columns.Count; j++)
                {
                    s1.Add(RepGrid.Rows[i].Cells[j].Value.ToString());
                }
                pr.Dvalues.Add(s1);
            }
            pr.SetVal("Footer", "Total", Total.Text);
            pr.SetVal("Footer", "Address1", App.Add1);
            pr.SetVal("Footer", "Address2", App.Add2);
            pr.SetVal("Footer", "Phone", App.Phone);
        }
        #endregion

        /// <summary>
        /// Disposes designer components only when called from Dispose, then lets Form release its
        /// controls.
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
        /// Designer layout; Chop starts at height 2 with its child buttons clipped out of view
        /// until Options_Click opens it.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle gridCellStyle = new DataGridViewCellStyle();
            this.Chop = new Panel();
            this.label12 = new Label();
            this.Item = new Button();
            this.label3 = new Label();
            this.Store = new Button();
            this.label9 = new Label();
            this.Ptype = new Button();
            this.label6 = new Label();
            this.User = new Button();
            this.label2 = new Label();
            this.label1 = new Label();
            this.Payee = new Button();
            this.Unit = new Button();
            this.Month = new Button();
            this.Discount = new Label();
            this.label13 = new Label();
            this.Excel = new Button();
            this.Options = new Button();
            this.Print = new Button();
            this.Gox = new Button();
            this.Type = new Button();
            this.label5 = new Label();
            this.Total = new Label();
            this.label4 = new Label();
            this.label11 = new Label();
            this.Edate = new Button();
            this.label10 = new Label();
            this.Sdate = new Button();
            this.Cap = new Panel();
            this.Head = new Label();
            this.panel6 = new Panel();
            this.Cls = new LinkLabel();
            this.RepGrid = new DataGridView();
            this.panel2 = new Panel();
            this.panel1 = new Panel();
            this.Chop.SuspendLayout();
            this.Cap.SuspendLayout();
            ((ISupportInitialize)(this.RepGrid)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Chop
            // 
            this.Chop.Controls.Add(this.label12);
            this.Chop.Controls.Add(this.Item);
            this.Chop.Controls.Add(this.label3);
            this.Chop.Controls.Add(this.Store);
            this.Chop.Controls.Add(this.label9);
            this.Chop.Controls.Add(this.Ptype);
            this.Chop.Controls.Add(this.label6);
            this.Chop.Controls.Add(this.User);
            this.Chop.Controls.Add(this.label2);
            this.Chop.Controls.Add(this.label1);
            this.Chop.Controls.Add(this.Payee);
            this.Chop.Controls.Add(this.Unit);
            this.Chop.Location = new Point(18, 75);
            this.Chop.Name = "Chop";
            this.Chop.Size = new Size(941, 2);
            this.Chop.TabIndex = 496;
            // 
            // label12
            // 
            this.label12.ForeColor = Color.Navy;
            this.label12.Location = new Point(379, 46);
            this.label12.Name = "label12";
            this.label12.Size = new Size(100, 16);
            this.label12.TabIndex = 501;
            this.label12.Tag = "الصنف";
            this.label12.Text = "item";
            // 
            // Item
            // 
            this.Item.BackColor = Color.DarkGray;
            this.Item.BackgroundImageLayout = ImageLayout.Stretch;
            this.Item.FlatAppearance.BorderColor = Color.DimGray;
            this.Item.FlatAppearance.BorderSize = 0;
            this.Item.FlatAppearance.MouseOverBackColor = Color.Black;
            this.Item.FlatStyle = FlatStyle.Flat;
            this.Item.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Item.ForeColor = Color.White;
            this.Item.Location = new Point(485, 40);
            this.Item.Name = "Item";
            this.Item.Size = new Size(150, 25);
            this.Item.TabIndex = 500;
            this.Item.Tag = "";
            this.Item.UseVisualStyleBackColor = false;
            this.Item.Click += new EventHandler(this.Item_Click);
            // 
            // label3
            // 
            this.label3.ForeColor = Color.Navy;
            this.label3.Location = new Point(676, 12);
            this.label3.Name = "label3";
            this.label3.Size = new Size(100, 16);
            this.label3.TabIndex = 498;
            this.label3.Tag = "المخزن";
            this.label3.Text = "store";
            // 
            // Store
            // 
            this.Store.BackColor = Color.DarkGray;
            this.Store.BackgroundImageLayout = ImageLayout.Stretch;
            this.Store.FlatAppearance.BorderColor = Color.DimGray;
            this.Store.FlatAppearance.BorderSize = 0;
            this.Store.FlatAppearance.MouseOverBackColor = Color.Black;
            this.Store.FlatStyle = FlatStyle.Flat;
            this.Store.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Store.ForeColor = Color.White;
            this.Store.Location = new Point(783, 8);
            this.Store.Name = "Store";
            this.Store.Size = new Size(150, 25);
            this.Store.TabIndex = 499;
            this.Store.Tag = "";
            this.Store.UseVisualStyleBackColor = false;
            this.Store.Click += new EventHandler(this.Store_Click);
            // 
            // label9
            // 
            this.label9.ForeColor = Color.Navy;
            this.label9.Location = new Point(676, 44);
            this.label9.Name = "label9";
            this.label9.Size = new Size(100, 16);
            this.label9.TabIndex = 496;
            this.label9.Tag = "النوع";
            this.label9.Text = "type";
            // 
            // Ptype
            // 
            this.Ptype.BackColor = Color.DarkGray;
            this.Ptype.BackgroundImageLayout = ImageLayout.Stretch;
            this.Ptype.FlatAppearance.BorderColor = Color.DimGray;
            this.Ptype.FlatAppearance.BorderSize = 0;
            this.Ptype.FlatAppearance.MouseOverBackColor = Color.Black;
            this.Ptype.FlatStyle = FlatStyle.Flat;
            this.Ptype.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Ptype.ForeColor = Color.White;
            this.Ptype.Location = new Point(783, 40);
            this.Ptype.Name = "Ptype";
            this.Ptype.Size = new Size(150, 25);
            this.Ptype.TabIndex = 497;
            this.Ptype.Tag = "";
            this.Ptype.UseVisualStyleBackColor = false;
            this.Ptype.Click += new EventHandler(this.Ptype_Click);
            // 
            // label6
            // 
            this.label6.ForeColor = Color.Navy;
            this.label6.Location = new Point(379, 14);
            this.label6.Name = "label6";
            this.label6.Size = new Size(100, 16);
            this.label6.TabIndex = 492;
            this.label6.Tag = "User";
            this.label6.Text = "sales";
            // 
            // User
            // 
            this.User.BackColor = Color.DarkGray;
            this.User.BackgroundImageLayout = ImageLayout.Stretch;
            this.User.FlatAppearance.BorderColor = Color.DimGray;
            this.User.FlatAppearance.BorderSize = 0;
            this.User.FlatAppearance.MouseOverBackColor = Color.Black;
            this.User.FlatStyle = FlatStyle.Flat;
            this.User.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.User.ForeColor = Color.White;
            this.User.Location = new Point(485, 8);
            this.User.Name = "User";
            this.User.Size = new Size(150, 25);
            this.User.TabIndex = 491;
            this.User.Tag = "";
            this.User.UseVisualStyleBackColor = false;
            this.User.Click += new EventHandler(this.User_Click);
            // 
            // label2
            // 
            this.label2.ForeColor = Color.Navy;
            this.label2.Location = new Point(11, 12);
            this.label2.Name = "label2";
            this.label2.Size = new Size(100, 16);
            this.label2.TabIndex = 480;
            this.label2.Tag = "كود";
            this.label2.Text = "code";
            // 
            // label1
            // 
            this.label1.ForeColor = Color.Navy;
            this.label1.Location = new Point(11, 45);
            this.label1.Name = "label1";
            this.label1.Size = new Size(100, 16);
            this.label1.TabIndex = 479;
            this.label1.Tag = "الوحدة";
            this.label1.Text = "unit";
            // 
            // Payee
            // 
            this.Payee.BackColor = Color.DarkGray;
            this.Payee.BackgroundImageLayout = ImageLayout.Stretch;
            this.Payee.FlatAppearance.BorderColor = Color.DimGray;
            this.Payee.FlatAppearance.BorderSize = 0;
            this.Payee.FlatAppearance.MouseOverBackColor = Color.Black;
            this.Payee.FlatStyle = FlatStyle.Flat;
            this.Payee.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Payee.ForeColor = Color.White;
            this.Payee.Location = new Point(116, 8);
            this.Payee.Name = "Payee";
            this.Payee.Size = new Size(150, 25);
            this.Payee.TabIndex = 475;
            this.Payee.Tag = "";
            this.Payee.UseVisualStyleBackColor = false;
            this.Payee.Click += new EventHandler(this.Payee_Click);
            // 
            // Unit
            // 
            this.Unit.BackColor = Color.DarkGray;
            this.Unit.BackgroundImageLayout = ImageLayout.Stretch;
            this.Unit.FlatAppearance.BorderColor = Color.DimGray;
            this.Unit.FlatAppearance.BorderSize = 0;
            this.Unit.FlatAppearance.MouseOverBackColor = Color.Black;
            this.Unit.FlatStyle = FlatStyle.Flat;
            this.Unit.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Unit.ForeColor = Color.White;
            this.Unit.Location = new Point(116, 40);
            this.Unit.Name = "Unit";
            this.Unit.Size = new Size(150, 25);
            this.Unit.TabIndex = 474;
            this.Unit.Tag = "";
            this.Unit.UseVisualStyleBackColor = false;
            this.Unit.Click += new EventHandler(this.Unit_Click);
            // 
            // Month
            // 
            this.Month.BackColor = Color.DarkGray;
            this.Month.BackgroundImageLayout = ImageLayout.Stretch;
            this.Month.FlatAppearance.BorderColor = Color.DimGray;
            this.Month.FlatAppearance.BorderSize = 0;
            this.Month.FlatAppearance.MouseOverBackColor = Color.Black;
            this.Month.FlatStyle = FlatStyle.Flat;
            this.Month.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Month.ForeColor = Color.White;
            this.Month.Location = new Point(844, 7);
            this.Month.Name = "Month";
            this.Month.Size = new Size(86, 25);
            this.Month.TabIndex = 482;
            this.Month.Tag = "الشهر";
            this.Month.Text = "month";
            this.Month.UseVisualStyleBackColor = false;
            this.Month.Click += new EventHandler(this.Month_Click);
            // 
            // Discount
            // 
            this.Discount.BackColor = Color.White;
            this.Discount.BorderStyle = BorderStyle.FixedSingle;
            this.Discount.ForeColor = Color.Black;
            this.Discount.Location = new Point(645, 548);
            this.Discount.Name = "Discount";
            this.Discount.Size = new Size(94, 24);
            this.Discount.TabIndex = 500;
            this.Discount.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            this.label13.BackColor = Color.Transparent;
            this.label13.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = Color.Navy;
            this.label13.Location = new Point(540, 552);
            this.label13.Name = "label13";
            this.label13.Size = new Size(100, 16);
            this.label13.TabIndex = 499;
            this.label13.Tag = "خصم";
            this.label13.Text = "discount";
            // 
            // Excel
            // 
            this.Excel.BackColor = Color.FromArgb(3, 94, 162);
            this.Excel.BackgroundImageLayout = ImageLayout.Stretch;
            this.Excel.FlatAppearance.BorderColor = Color.FromArgb(3, 94, 162);
            this.Excel.FlatAppearance.BorderSize = 0;
            this.Excel.FlatAppearance.MouseOverBackColor = Color.Black;
            this.Excel.FlatStyle = FlatStyle.Flat;
            this.Excel.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Excel.ForeColor = Color.White;
            this.Excel.Location = new Point(769, 6);
            this.Excel.Name = "Excel";
            this.Excel.Size = new Size(80, 46);
            this.Excel.TabIndex = 478;
            this.Excel.Tag = "إكسيل";
            this.Excel.Text = "excel";
            this.Excel.UseVisualStyleBackColor = false;
            this.Excel.Click += new EventHandler(this.RepExcel_Click);
            // 
            // Options
            // 
            this.Options.BackColor = Color.FromArgb(3, 94, 162);
            this.Options.BackgroundImageLayout = ImageLayout.Stretch;
            this.Options.FlatAppearance.BorderColor = Color.FromArgb(3, 94, 162);
            this.Options.FlatAppearance.BorderSize = 0;
            this.Options.FlatAppearance.MouseOverBackColor = Color.Black;
            this.Options.FlatStyle = FlatStyle.Flat;
            this.Options.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Options.ForeColor = Color.White;
            this.Options.Location = new Point(853, 6);
            this.Options.Name = "Options";
            this.Options.Size = new Size(80, 46);
            this.Options.TabIndex = 497;
            this.Options.Tag = "إختيار";
            this.Options.Text = "options";
            this.Options.UseVisualStyleBackColor = false;
            this.Options.Click += new EventHandler(this.Options_Click);
            // 
            // Print
            // 
            this.Print.BackColor = Color.FromArgb(3, 94, 162);
            this.Print.BackgroundImageLayout = ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = Color.FromArgb(3, 94, 162);
            this.Print.FlatAppearance.BorderSize = 0;
            this.Print.FlatAppearance.MouseOverBackColor = Color.Black;
            this.Print.FlatStyle = FlatStyle.Flat;
            this.Print.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Print.ForeColor = Color.White;
            this.Print.Location = new Point(685, 6);
            this.Print.Name = "Print";
            this.Print.Size = new Size(80, 46);
            this.Print.TabIndex = 477;
            this.Print.Tag = "طباعة";
            this.Print.Text = "print";
            this.Print.UseVisualStyleBackColor = false;
            this.Print.Click += new EventHandler(this.RepPrint_Click);
            // 
            // Gox
            // 
            this.Gox.BackColor = Color.FromArgb(3, 94, 162);
            this.Gox.BackgroundImageLayout = ImageLayout.Stretch;
            this.Gox.FlatAppearance.BorderColor = Color.FromArgb(3, 94, 162);
            this.Gox.FlatAppearance.BorderSize = 0;
            this.Gox.FlatAppearance.MouseOverBackColor = Color.Black;
            this.Gox.FlatStyle = FlatStyle.Flat;
            this.Gox.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Gox.ForeColor = Color.White;
            this.Gox.Location = new Point(601, 6);
            this.Gox.Name = "Gox";
            this.Gox.Size = new Size(80, 46);
            this.Gox.TabIndex = 476;
            this.Gox.Tag = "موافق";
            this.Gox.Text = "go";
            this.Gox.UseVisualStyleBackColor = false;
            this.Gox.Click += new EventHandler(this.RepGo_Click);
            // 
            // Type
            // 
            this.Type.BackColor = Color.DarkGray;
            this.Type.BackgroundImageLayout = ImageLayout.Stretch;
            this.Type.FlatAppearance.BorderColor = Color.DimGray;
            this.Type.FlatAppearance.BorderSize = 0;
            this.Type.FlatAppearance.MouseOverBackColor = Color.Black;
            this.Type.FlatStyle = FlatStyle.Flat;
            this.Type.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Type.ForeColor = Color.White;
            this.Type.Location = new Point(117, 7);
            this.Type.Name = "Type";
            this.Type.Size = new Size(217, 25);
            this.Type.TabIndex = 490;
            this.Type.Tag = "";
            this.Type.UseVisualStyleBackColor = false;
            this.Type.Click += new EventHandler(this.Type_Click);
            // 
            // label5
            // 
            this.label5.ForeColor = Color.Navy;
            this.label5.Location = new Point(11, 12);
            this.label5.Name = "label5";
            this.label5.Size = new Size(100, 16);
            this.label5.TabIndex = 489;
            this.label5.Tag = "النوع";
            this.label5.Text = "type";
            // 
            // Total
            // 
            this.Total.BackColor = Color.White;
            this.Total.BorderStyle = BorderStyle.FixedSingle;
            this.Total.ForeColor = Color.Black;
            this.Total.Location = new Point(865, 548);
            this.Total.Name = "Total";
            this.Total.Size = new Size(94, 24);
            this.Total.TabIndex = 488;
            this.Total.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.Navy;
            this.label4.Location = new Point(760, 552);
            this.label4.Name = "label4";
            this.label4.Size = new Size(100, 16);
            this.label4.TabIndex = 487;
            this.label4.Tag = "إجمالي";
            this.label4.Text = "total";
            // 
            // label11
            // 
            this.label11.ForeColor = Color.Navy;
            this.label11.Location = new Point(611, 12);
            this.label11.Name = "label11";
            this.label11.Size = new Size(100, 16);
            this.label11.TabIndex = 469;
            this.label11.Tag = "إلي";
            this.label11.Text = "to";
            // 
            // Edate
            // 
            this.Edate.BackColor = Color.DarkGray;
            this.Edate.BackgroundImageLayout = ImageLayout.Stretch;
            this.Edate.FlatAppearance.BorderColor = Color.DimGray;
            this.Edate.FlatAppearance.BorderSize = 0;
            this.Edate.FlatAppearance.MouseOverBackColor = Color.Black;
            this.Edate.FlatStyle = FlatStyle.Flat;
            this.Edate.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Edate.ForeColor = Color.White;
            this.Edate.Location = new Point(717, 7);
            this.Edate.Name = "Edate";
            this.Edate.Size = new Size(121, 25);
            this.Edate.TabIndex = 468;
            this.Edate.Tag = "";
            this.Edate.UseVisualStyleBackColor = false;
            this.Edate.Click += new EventHandler(this.Edate_Click);
            // 
            // label10
            // 
            this.label10.ForeColor = Color.Navy;
            this.label10.Location = new Point(362, 12);
            this.label10.Name = "label10";
            this.label10.Size = new Size(100, 16);
            this.label10.TabIndex = 467;
            this.label10.Tag = "من";
            this.label10.Text = "from";
            // 
            // Sdate
            // 
            this.Sdate.BackColor = Color.DarkGray;
            this.Sdate.BackgroundImageLayout = ImageLayout.Stretch;
            this.Sdate.FlatAppearance.BorderColor = Color.DimGray;
            this.Sdate.FlatAppearance.BorderSize = 0;
            this.Sdate.FlatAppearance.MouseOverBackColor = Color.Black;
            this.Sdate.FlatStyle = FlatStyle.Flat;
            this.Sdate.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Sdate.ForeColor = Color.White;
            this.Sdate.Location = new Point(469, 6);
            this.Sdate.Name = "Sdate";
            this.Sdate.Size = new Size(121, 25);
            this.Sdate.TabIndex = 466;
            this.Sdate.Tag = "";
            this.Sdate.UseVisualStyleBackColor = false;
            this.Sdate.Click += new EventHandler(this.Sdate_Click);
            // 
            // Cap
            // 
            this.Cap.BackColor = Color.FromArgb(0, 113, 197);
            this.Cap.BackgroundImageLayout = ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Excel);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Options);
            this.Cap.Controls.Add(this.panel6);
            this.Cap.Controls.Add(this.Print);
            this.Cap.Controls.Add(this.Gox);
            this.Cap.Location = new Point(18, 17);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(942, 58);
            this.Cap.TabIndex = 502;
            // 
            // Head
            // 
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 15.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = Color.LightCyan;
            this.Head.Location = new Point(7, 4);
            this.Head.Name = "Head";
            this.Head.Size = new Size(240, 51);
            this.Head.TabIndex = 338;
            this.Head.Tag = "font";
            this.Head.Text = "noterep";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel6
            // 
            this.panel6.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel6.Location = new Point(954, 5);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(32, 24);
            this.panel6.TabIndex = 13;
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.ForeColor = Color.Maroon;
            this.Cls.LinkColor = Color.Maroon;
            this.Cls.Location = new Point(966, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(31, 28);
            this.Cls.TabIndex = 501;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // RepGrid
            // 
            this.RepGrid.AllowUserToAddRows = false;
            this.RepGrid.BackgroundColor = Color.White;
            this.RepGrid.BorderStyle = BorderStyle.None;
            this.RepGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridCellStyle.BackColor = SystemColors.Window;
            gridCellStyle.Font = new Font("Tahoma", 8F);
            gridCellStyle.ForeColor = Color.White;
            gridCellStyle.SelectionBackColor = SystemColors.Highlight;
            gridCellStyle.SelectionForeColor = SystemColors.HighlightText;
            gridCellStyle.WrapMode = DataGridViewTriState.False;
            this.RepGrid.DefaultCellStyle = gridCellStyle;
            this.RepGrid.GridColor = Color.Gainsboro;
            this.RepGrid.Location = new Point(21, 138);
            this.RepGrid.Name = "RepGrid";
            this.RepGrid.ReadOnly = true;
            this.RepGrid.RowHeadersVisible = false;
            this.RepGrid.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            this.RepGrid.Size = new Size(938, 403);
            this.RepGrid.TabIndex = 598;
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.FromArgb(0, 113, 197);
            this.panel2.Location = new Point(22, 139);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(938, 403);
            this.panel2.TabIndex = 599;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.WhiteSmoke;
            this.panel1.Controls.Add(this.Month);
            this.panel1.Controls.Add(this.Type);
            this.panel1.Controls.Add(this.Edate);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.Sdate);
            this.panel1.Location = new Point(21, 74);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(939, 38);
            this.panel1.TabIndex = 600;
            // 
            // NoteRep
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1000, 600);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.RepGrid);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Chop);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Discount);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Total);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "NoteRep";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "NoteRep";
            this.Chop.ResumeLayout(false);
            this.Cap.ResumeLayout(false);
            ((ISupportInitialize)(this.RepGrid)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
