/*
 * Places the students of one certificate and grade into numbered rooms. Choosing a certificate
 * loads its grades. Choosing a grade fills the room list from that grade's room count and lists in
 * grid2 the students who have no assign row. Choosing a room loads that room's stored students
 * into grid1. Students reach grid1 in three ways: double-clicking grid2, picking from a lookup
 * dialog, or typing a number. Save then replaces the room's stored rows with what grid1 holds, and
 * Print and Excel both work from grid1 alone.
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
    public class assign : Form
    {
        #region  - Defination -
        /// <summary>
        /// Table is public and is never assigned in this class. Filter splices it into its query
        /// text as the table name, so it must name a table that has a reference column.
        /// </summary>
        public string Table;
        /// <summary>
        /// Reads and writes of the assign table go to this database. Student and grade lookups go
        /// to App.SchoolName instead, so the two lists on this form come from two databases.
        /// </summary>
        public string DbName = App.TransName;
        #endregion
        #region  - Form-Sections -
        private IContainer components = null;
        private ComboBox Semister;
        private ComboBox Certificate;
        private Button Save;
        private ComboBox Rooms;
        private Label label1;
        private Label label4;
        private Label label2;
        private Button Print;
        private Button Excel;
        private Button New;
        private LinkLabel Cls;
        private Panel Cap;
        private Label Head;
        private Panel panel6;
        private DataGridView grid1;
        private Panel panel4;
        private DataGridView grid2;
        private Panel panel1;
        #endregion
        #region  - Opening Code -
        /// <summary>
        /// Columns must exist before any handler adds rows, which is why ShapGrid runs before the
        /// grid events are hooked. Certificate, Semister, Rooms, Save and New are hooked inside
        /// InitializeComponent.
        /// </summary>
        public assign()
        {
            this.InitializeComponent();
            App.Rtl(this);
            App.FillCombo(Certificate, "certificates", App.SchoolName);
            ShapGrid();
            grid1.Click += new System.EventHandler(this.grid1click);
            grid1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridk);
            grid1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridc);
            if (App.Lang == 0) App.Rtl(this);
            Print.Click += new System.EventHandler(this.Print_Click);
            Excel.Click += new System.EventHandler(this.Excel_Click);
            grid1.DoubleClick+=new System.EventHandler(this.grid1clickk);
            grid2.DoubleClick += new System.EventHandler(this.grid2click);
            this.Tag = null;
        }
        private void grid2click(object sender, System.EventArgs e)
        {
            // CurrentRow is null when grid2 is empty, for example before a grade is chosen, and
            // then the double-click does nothing. A moved student lives only in grid1 until Save
            // writes the room.
            if (grid2.CurrentRow != null)
            {
                // Only grid1's three columns are copied (number, name, gender), so grid2's class
                // column is dropped when a student moves over. The source row is removed
                // afterwards, so each student sits in only one of the two lists.
                int i = grid1.Rows.Add();
                for (int k =0;k<grid1.Columns.Count;k++)
                {
                    grid1.Rows[i].Cells[k].Value = grid2.CurrentRow.Cells[k].Value;
                }
                grid2.Rows.Remove(grid2.CurrentRow);
            }
        }

        private void grid1clickk(object sender, System.EventArgs e)
        {
            // The dialog is modal, and the rows are added from App.Choices after it closes.
            dbro f = new dbro("student", App.SchoolName);
            f.ShowDialog();
            // App.Choices is read only after the dialog closes. If it holds nothing, no row is
            // added, and each chosen student is appended even if already listed.
            for (int i = 0; i < App.Choices.Count; i++)
            {
                int k = grid1.Rows.Add();
                 grid1.Rows[k].Cells[0].Value= App.Choices[i].Ref;
                 grid1.Rows[k].Cells[1].Value = App.Choices[i].Descx;
                 // The gender is looked up for each chosen student because the lookup dialog
                 // returns only the reference and the name.
                 string gen = DataAccess.ExecVal("select mtype from student where reference=" + grid1.Rows[k].Cells[0].Value.ToString(), App.SchoolName);
                 // An mtype of "1" shows male. Any other result, including an empty one when no
                 // student matches, shows female.
                 if (gen == "1")
                 {
                     grid1.Rows[k].Cells[2].Value = Dictionary.GetProgLabel("male");
                 }
                 else
                 {
                     grid1.Rows[k].Cells[2].Value = Dictionary.GetProgLabel("female");
                 }
            }
        }
        #endregion
        #region - Grid Cotrol -
        private void gridc(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // When DataBase.AfterNewRow returns true, the handler stops before the student lookup
            // runs.
            if (DataBase.AfterNewRow(grid1, e, gridc)) return;
            // The name and gender are filled in only when column 0 holds a whole number that
            // matches a student. Otherwise the row is left as typed.
            if (e.ColumnIndex == 0 & grid1.CurrentCell.Value != null)
            {
                string reference;
                if (TryNumber(grid1.CurrentCell.Value.ToString(), out reference))
                {
                    // Row 0 of the result is skipped, as in getrec, so Count > 1 means at least
                    // one student matched. A number with no match leaves the name and gender cells
                    // as they were.
                    List<List<string>> Payment = DataAccess.ExecQuary("select description,mtype from student where reference=" + reference, App.SchoolName);
                    if (Payment.Count > 1)
                    {
                        grid1.Rows[e.RowIndex].Cells[1].Value = Payment[1][0];
                        // As in grid1clickk, only "1" gives male and every other code gives
                        // female.
                        if (Payment[1][1] == "1")
                        {
                            grid1.Rows[e.RowIndex].Cells[2].Value = Dictionary.GetProgLabel("male");
                        }
                        else
                        {
                            grid1.Rows[e.RowIndex].Cells[2].Value = Dictionary.GetProgLabel("female");
                        }

                    }
                }

            }

        }
        private void gridk(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Character code 4 is Ctrl+D, which removes the current row from the room list in the
            // grid only. The database changes when Save runs.
            if ((Int32)e.KeyChar == 4)
            {
                // The blank new-row line at the bottom cannot be removed from a DataGridView, so
                // it is skipped. Removing it would throw.
                if (grid1.CurrentRow != null && !grid1.CurrentRow.IsNewRow) grid1.Rows.Remove(grid1.CurrentRow);
            }
        }

        
        private void grid1click(object sender, EventArgs e)
        {
            if (grid1.CurrentCell.ColumnIndex == 1)
             List(); 

        }
        /// <summary>
        /// Room numbers and student references pass through this before they are spliced into SQL
        /// text. For example, "12" gives true and "12", "-5" gives true and "-5", and "12a" gives
        /// false.
        /// </summary>
        private static bool TryNumber(string text, out string number)
        {
            long value;
            bool ok = long.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
            // The number is rewritten from the parsed value, so text that NumberStyles.Integer
            // accepts, such as " +007", goes into SQL as "7". Text that is not a whole number in
            // long range returns false and null.
            number = ok ? value.ToString(CultureInfo.InvariantCulture) : null;
            return ok;
        }
        /// <summary>
        /// Any code other than "0" or "1" gives an empty label.
        /// </summary>
        public string Parse(string val)
        {
            string des = "";
            // The codes match the mtype values read in getrec and GetNotAssign, where "0" is
            // female and "1" is male.
            if (val == "0") des = Dictionary.GetProgLabel("female");
            if (val == "1")  des = Dictionary.GetProgLabel("male");
            return des;
        }
        /// <summary>
        /// grid1 gets number, name and gender, and grid2 gets the same three followed by class.
        /// grid2click copies cells by grid1's column index, so the first three columns must stay in
        /// the same order in both grids.
        /// </summary>
        public void ShapGrid()
        {
              int i;
              DataGridViewButtonColumn Col_ST = new DataGridViewButtonColumn();
              Col_ST.FlatStyle = FlatStyle.Flat;
              
              i = grid1.Columns.Add("", Dictionary.GetProgLabell("num"));
              grid1.Columns[i].Width = 70;
                 
              i = grid1.Columns.Add("", Dictionary.GetProgLabel("name"));
              grid1.Columns[i].Width = 280;

              i = grid1.Columns.Add("", Dictionary.GetProgLabell("gender"));
              grid1.Columns[i].Width = 60;
             
              i = grid2.Columns.Add("", Dictionary.GetProgLabell("num"));
              grid2.Columns[i].Width = 60;

                  i = grid2.Columns.Add("", Dictionary.GetProgLabell("name"));
              grid2.Columns[i].Width = 200;

              i = grid2.Columns.Add("", Dictionary.GetProgLabell("gender"));
              grid2.Columns[i].Width = 70;
              i = grid2.Columns.Add("", Dictionary.GetProgLabell("class"));
              grid2.Columns[i].Width = 70;
        }
        #endregion
        #region - Buttons -
        /// <summary>
        /// Returns true only when the certificate, grade and room combos all have a selected item.
        /// An empty selection gives one message per missing combo.
        /// </summary>
        private bool Check()
        {
            int Err = 0;
            if (Certificate.SelectedItem == null)
            {
                MessageBox.Show("Certificate Not  Defined");
                Err = 1;

            }
            if (Semister.SelectedItem == null)
            {
                MessageBox.Show("semister Should Be Defined");
                Err = 1;

            }
            if (Rooms.SelectedItem == null)
            {
                MessageBox.Show("Room Should Be Defined");
                Err = 1;

            }
            // All checks run before returning, so every missing selection gets its own message.
            if (Err == 1) return false;
            else return true;
        }
        private void button1_Click(object sender, EventArgs e)
        {
            if (Check())
            {
                string room;
                // The room must be a whole number, because it goes straight into the SQL text.
                if (!TryNumber(Rooms.Text, out room))
                {
                    MessageBox.Show("Room Should Be Defined");
                    return;
                }
                Cursor = Cursors.WaitCursor;
                // The certificate and grade keys go into the SQL text exactly as GetComboSelection
                // returns them, without going through TryNumber.
                string cert = DataBase.GetComboSelection(Certificate);
                string sem = DataBase.GetComboSelection(Semister);
                List<string> SQLc = new List<string>();
                // The room is saved by deleting every assign row for this certificate, grade and
                // room, then inserting the grid rows. Both steps go to DataAccess.Exec in one
                // list, so the grid always replaces the stored room list and never adds to it.
                SQLc.Add("delete from assign where certificate=" + cert + " and semister=" + sem + " and room=" + room);
                // Stop one short of Rows.Count because grid1 still shows the blank new-row line at
                // the bottom. grid2 turns that line off, but grid1 does not, so that last row
                // holds no student and is never saved.
                for (int i = 0; i < grid1.Rows.Count-1; i++)
                {
                    string reference;
                    // One row with a non-numeric student number stops the whole save before
                    // anything is written.
                    if (!TryNumber(Convert.ToString(grid1.Rows[i].Cells[0].Value), out reference))
                    {
                        // The cursor is reset here because this early return skips the reset after
                        // Exec.
                        Cursor = Cursors.Default;
                        MessageBox.Show("Student Number Should Be Defined");
                        return;
                    }
                    string gender = "0";
                    // Gender is read back from the shown label. Only the localized "male" text
                    // stores 1, and any other value, empty included, stores 0.
                    if (Convert.ToString(grid1.Rows[i].Cells[2].Value)== Dictionary.GetProgLabel("male")) gender = "1";
                    // Single quotes in the name are doubled so a name such as O'Neil stays inside
                    // the SQL string literal. The reference and gender are already plain digits.
                    SQLc.Add("insert into assign(certificate,semister,room,reference,description,mtype) values("+cert+","+sem+","+room+"," + reference + ",'" + Convert.ToString(grid1.Rows[i].Cells[1].Value).Replace("'", "''") + "'," + gender + ")");
                }
                // The delete and all the inserts are sent in a single call, only after every row
                // has passed the number check.
                DataAccess.Exec(SQLc, DbName);
                Cursor = Cursors.Default;
            }
        }
        public void getrec()
        {
            // The grid is reloaded only when both the certificate and grade lists have entries.
            // Otherwise grid1 keeps whatever it showed.
            if (Certificate.Items.Count > 0 & Semister.Items.Count > 0)
            {
                // With no room chosen, the first room is loaded by default.
                if (Rooms.Text == "") Rooms.Text = "1";
                if (Semister.SelectedItem == null) Semister.SelectedIndex = 0;
                string room;
                if (!TryNumber(Rooms.Text, out room))
                {
                    grid1.Rows.Clear();
                    return;
                }

                List<List<string>> Payments = new List<List<string>>();
                // The grid is cleared only after the query returns, so an invalid room clears it
                // above instead.
                Payments = DataAccess.ExecQuary("select reference,description,mtype from assign where certificate=" + DataBase.GetComboSelection(Certificate) + " and semister=" + DataBase.GetComboSelection(Semister) + " and room=" + room, DbName);
                // The rows come from the assign table in DbName, not from the student table, so
                // the names shown are the ones saved at assignment time.
                grid1.Rows.Clear();
                // Start at 1, because row 0 of an ExecQuary result is not a data row. gridc
                // follows the same rule: it checks Count > 1 before it reads [1].
                for (int i = 1; i < Payments.Count; i++)
                {
                    int NR = grid1.Rows.Add();
                    grid1.Rows[NR].Cells[0].Value = Payments[i][0];
                    grid1.Rows[NR].Cells[1].Value = Payments[i][1];
                    // An mtype other than "0" or "1" leaves the gender cell empty. This differs
                    // from the typed and dialog paths, which fall back to female. Save then stores
                    // 0 for an empty cell.
                    if (Payments[i][2] == "0") grid1.Rows[NR].Cells[2].Value = Dictionary.GetProgLabel("female");
                    if (Payments[i][2] == "1") grid1.Rows[NR].Cells[2].Value = Dictionary.GetProgLabel("male");
                }
            }
        }
        #endregion
        private void Certificate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the certificate clears the grade, the room and the placed list, because
            // those depend on it. The grades are then reloaded, with the serial as the key and the
            // room count in Ref.
            grid1.Rows.Clear();
            Semister.Items.Clear();
            Rooms.Text = "";
            Rooms.Items.Clear();
            // The grade query is keyed by the certificate selection, and row 0 of the result is
            // skipped as elsewhere. Each Item keeps the grade serial as its key and the room count
            // as text in Ref.
            List<List<string>> Types = DataAccess.ExecQuary("Select serial,description,rooms from semisters where certificate=" + DataBase.GetComboSelection(Certificate), App.SchoolName);
            for (int i = 1; i < Types.Count; i++)
            {
                Item it = new Item();
                it.Ref = Types[i][2];
                it.Descx = Types[i][1];
                it.Serial = Types[i][0];
                Semister.Items.Add(it);
            }
        }
        public bool Filter(string reference)
        {
            bool state=true;
            string number;
            // Because text that is not a number returns true before any query, the Table lookup
            // only ever sees a normalized whole number.
            if (!TryNumber(reference, out number)) return state;
            // This returns false when the number already exists in Table. Text that is not a
            // number is always allowed through.
            string val = DataAccess.ExecVal("select reference from " + Table + " where reference=" + number,DbName);
            if (val == reference) state = false;
            return state;
        }
        #region -List-
        private void List()
        {
        }
        #endregion
        #region - Semister -
        private void Semister_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the grade resets the rooms and the placed list, then refreshes the unplaced
            // list for the new grade.
            Rooms.Items.Clear();
            grid1.Rows.Clear();
            Rooms.Text = "";
            if (Semister.SelectedItem != null)
            {
                Item it = (Item)Semister.SelectedItem;
                int Rm = 0;
                // The rooms column of the grade gives how many rooms to list. For example, "3"
                // fills the list with 1, 2 and 3, and an empty value leaves the list empty.
                if (it.Ref != "") Rm = Int32.Parse(it.Ref);
                for (int i = 1; i <= Rm; i++) Rooms.Items.Add(i.ToString());
            }
            // The unplaced list is rebuilt on every grade change, while grid1 stays empty until a
            // room is chosen.
            GetNotAssign();
            
        }
        #endregion
        #region - Get NOt Assaigned -
        private void GetNotAssign()
        {
            // grid2 is rebuilt from scratch on each call. This runs one count query per student of
            // the grade, against DbName, after the student list is read from App.SchoolName.
            grid2.Rows.Clear();
   List<List<string>> Students = DataAccess.ExecQuary("select reference,description,mtype,class from student where certificate=" + DataBase.GetComboSelection(Certificate) + " and semister=" + DataBase.GetComboSelection(Semister),App.SchoolName);
            for (int i = 1; i < Students.Count; i++)
            {
                // A student counts as unplaced only when there is no assign row for that reference
                // in any room. An empty result is treated as a count of zero.
                string ngot = DataAccess.ExecVal("select count(*) from assign where reference=" + Students[i][0],DbName);
                    if(ngot=="" || ngot=="0")
                    {
                    int NR = grid2.Rows.Add();
                    grid2.Rows[NR].Cells[0].Value =Students[i][0];
                    grid2.Rows[NR].Cells[1].Value = Students[i][1];
                     if(Students[i][2]=="0")grid2.Rows[NR].Cells[2].Value =Dictionary.GetProgLabel("female");
                    if (Students[i][2] == "1") grid2.Rows[NR].Cells[2].Value = Dictionary.GetProgLabel("male");
                    // The class column exists only in grid2, so it is shown here but not carried
                    // into grid1 or saved.
                    grid2.Rows[NR].Cells[3].Value = Students[i][3];
                    }
                
            }
              
        }
        #endregion
        #region - Rooms -
        private void Rooms_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picking a room reloads grid1 from the database, so any unsaved additions or removals
            // in grid1 are discarded.
            getrec();
        }
        #endregion
        #region - Excel -
        private void Word_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
             Cursor = Cursors.Default;
          
        }
        private void Excel_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // Only grid1, the students placed in the chosen room, is passed to the export. The
            // unplaced list in grid2 is not.
            App.ShowExcel(grid1);
            Cursor = Cursors.Default;

        }
        #endregion
        #region - Print -
        private void Print_Click(object sender, EventArgs e)
        {
            // The layout file depends on App.RtlFlag: 0 picks "eassign.xml" and any other value
            // keeps "aassign.xml". Prep is handed over as the adddata callback, and the report
            // form opens non-modally under this form's MDI parent.
            string fi = "aassign.xml";
            if (App.RtlFlag == 0) fi = "eassign.xml";
            prnt prt = new prnt(fi, new adddata(Prep));
            prt.MdiParent = MdiParent;
            prt.Show();
        }
        private void Prep(printing.PrintReport pr)
        {
            // The header is filled from the controls' current text and the rows from grid1 as they
            // stand when the report calls Prep. Unsaved edits therefore appear in the printout.
            pr.SetVal("RepHeader", "RepHead", Head.Text);
            pr.SetVal("RepHeader", "Certificate", Certificate.Text);
            pr.SetVal("RepHeader", "Semister", Semister.Text);
            pr.SetVal("RepHeader", "Rooms", Rooms.Text);
            pr.SetVal("RepHeader", "Company", App.Company);
            pr.SetVal("RepHeader", "Title", App.Title);
            pr.AddRows(grid1);
            pr.SetVal("Footer", "Address1", App.Add1);
            pr.SetVal("Footer", "Address2", App.Add2);
            pr.SetVal("Footer", "Phone", App.Phone);
        }
        #endregion
        private void New_Click(object sender, EventArgs e)
        {
            // Clearing the certificate selection lets its change handler reset the dependent
            // lists.
            Certificate.SelectedIndex = -1;
            Semister.Text="";
        }
       

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so it stays null and only
            // base.Dispose releases the controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region  - Windows Form Designer generated code -
        /// <summary>
        /// Builds and positions the controls, sets each button's and label's Tag next to its Text,
        /// and hooks the combo, Save and New handlers. grid2 is read-only and has no new-row line,
        /// while grid1 keeps both editing and its new-row line.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.Semister = new System.Windows.Forms.ComboBox();
            this.Certificate = new System.Windows.Forms.ComboBox();
            this.Save = new System.Windows.Forms.Button();
            this.Rooms = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Print = new System.Windows.Forms.Button();
            this.Excel = new System.Windows.Forms.Button();
            this.New = new System.Windows.Forms.Button();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.grid1 = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.grid2 = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid2)).BeginInit();
            this.SuspendLayout();
            // 
            // Semister
            // 
            this.Semister.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Semister.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Semister.FormattingEnabled = true;
            this.Semister.Location = new System.Drawing.Point(127, 115);
            this.Semister.Name = "Semister";
            this.Semister.Size = new System.Drawing.Size(202, 21);
            this.Semister.TabIndex = 189;
            this.Semister.SelectedIndexChanged += new System.EventHandler(this.Semister_SelectedIndexChanged);
            // 
            // Certificate
            // 
            this.Certificate.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Certificate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Certificate.FormattingEnabled = true;
            this.Certificate.Location = new System.Drawing.Point(127, 88);
            this.Certificate.Name = "Certificate";
            this.Certificate.Size = new System.Drawing.Size(203, 21);
            this.Certificate.TabIndex = 188;
            this.Certificate.SelectedIndexChanged += new System.EventHandler(this.Certificate_SelectedIndexChanged);
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(676, 5);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 195;
            this.Save.Tag = "حقظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.button1_Click);
            // 
            // Rooms
            // 
            this.Rooms.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Rooms.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Rooms.FormattingEnabled = true;
            this.Rooms.Location = new System.Drawing.Point(439, 116);
            this.Rooms.Name = "Rooms";
            this.Rooms.Size = new System.Drawing.Size(67, 21);
            this.Rooms.TabIndex = 196;
            this.Rooms.SelectedIndexChanged += new System.EventHandler(this.Rooms_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(337, 118);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 16);
            this.label1.TabIndex = 195;
            this.label1.Tag = "الغرفة";
            this.label1.Text = "room";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(22, 118);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(96, 16);
            this.label4.TabIndex = 194;
            this.label4.Tag = "الصف";
            this.label4.Text = "grade";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(22, 90);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 16);
            this.label2.TabIndex = 193;
            this.label2.Tag = "الشهادة";
            this.label2.Text = "certificate";
            // 
            // Print
            // 
            this.Print.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Print.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Print.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Print.FlatAppearance.BorderSize = 0;
            this.Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Print.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Print.ForeColor = System.Drawing.Color.White;
            this.Print.Location = new System.Drawing.Point(761, 5);
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(83, 46);
            this.Print.TabIndex = 201;
            this.Print.Tag = "طباعة";
            this.Print.Text = "print";
            this.Print.UseVisualStyleBackColor = false;
            // 
            // Excel
            // 
            this.Excel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Excel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Excel.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Excel.FlatAppearance.BorderSize = 0;
            this.Excel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Excel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Excel.ForeColor = System.Drawing.Color.White;
            this.Excel.Location = new System.Drawing.Point(846, 5);
            this.Excel.Name = "Excel";
            this.Excel.Size = new System.Drawing.Size(83, 46);
            this.Excel.TabIndex = 200;
            this.Excel.Tag = "إكسيل";
            this.Excel.Text = "excel";
            this.Excel.UseVisualStyleBackColor = false;
            // 
            // New
            // 
            this.New.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.New.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.New.FlatAppearance.BorderSize = 0;
            this.New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.New.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.New.ForeColor = System.Drawing.Color.White;
            this.New.Location = new System.Drawing.Point(591, 5);
            this.New.Name = "New";
            this.New.Size = new System.Drawing.Size(83, 46);
            this.New.TabIndex = 202;
            this.New.Tag = "جديد";
            this.New.Text = "new";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new System.EventHandler(this.New_Click);
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(957, 5);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(42, 30);
            this.Cls.TabIndex = 285;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.panel6);
            this.Cap.Controls.Add(this.Excel);
            this.Cap.Controls.Add(this.New);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Controls.Add(this.Print);
            this.Cap.Location = new System.Drawing.Point(22, 18);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(938, 57);
            this.Cap.TabIndex = 405;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.PowderBlue;
            this.Head.Location = new System.Drawing.Point(3, 3);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(240, 51);
            this.Head.TabIndex = 452;
            this.Head.Tag = "font";
            this.Head.Text = "distribution";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel6
            // 
            this.panel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel6.Location = new System.Drawing.Point(954, 5);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(32, 24);
            this.panel6.TabIndex = 13;
            // 
            // grid1
            // 
            this.grid1.BackgroundColor = System.Drawing.Color.White;
            this.grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.grid1.Location = new System.Drawing.Point(30, 149);
            this.grid1.Name = "grid1";
            this.grid1.RowHeadersVisible = false;
            this.grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.grid1.Size = new System.Drawing.Size(476, 418);
            this.grid1.TabIndex = 600;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel4.Location = new System.Drawing.Point(31, 150);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(476, 418);
            this.panel4.TabIndex = 601;
            // 
            // grid2
            // 
            this.grid2.AllowUserToAddRows = false;
            this.grid2.BackgroundColor = System.Drawing.Color.White;
            this.grid2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid2.DefaultCellStyle = dataGridViewCellStyle2;
            this.grid2.GridColor = System.Drawing.Color.Gainsboro;
            this.grid2.Location = new System.Drawing.Point(524, 149);
            this.grid2.Name = "grid2";
            this.grid2.ReadOnly = true;
            this.grid2.RowHeadersVisible = false;
            this.grid2.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.grid2.Size = new System.Drawing.Size(431, 418);
            this.grid2.TabIndex = 602;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel1.Location = new System.Drawing.Point(525, 150);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(431, 418);
            this.panel1.TabIndex = 603;
            // 
            // assign
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.grid2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Rooms);
            this.Controls.Add(this.Semister);
            this.Controls.Add(this.Certificate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "assign";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Tag = "تسكين الطلبة";
            this.Text = "Students Hosting";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid2)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
