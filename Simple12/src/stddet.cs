/*
 * Lists and enters students for a chosen certificate and semester in a five-column grid. The
 * constructor fills the certificate combo, builds the columns and wires the grid events. Picking a
 * certificate clears the grid and refills the semester combo. Go loads matching students. Save
 * builds insert statements for named rows whose number is not yet in the table, numbering blank
 * rows after the current maximum. Every handler assumes the column order number, name, gender,
 * birth date, class, and the shared chkflag stops default-filling while Go adds rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuaneNix;
namespace Simple12
{
    public partial class stddet : Form
    {
        /// <summary>
        /// Save and Go read this table name, but the lookup in gride names the student table
        /// directly.
        /// </summary>
        public string Table = "student";
        public string DbName = App.SchoolName;
        /// <summary>
        /// Go sets this to 1 while it adds loaded rows so gridr leaves their cells alone, then
        /// resets it to 0.
        /// </summary>
        public int chkflag = 0;
        public stddet()
        {
            InitializeComponent();
            App.Rtl(this);
            App.FillCombo(Certificate, "certificates",App.SchoolName);
            ShapGrid();
            // Each added row makes gridr fill defaults into the row above it, the one the user
            // just finished.
            grid1.RowsAdded += new DataGridViewRowsAddedEventHandler(gridr);
            // Mono raises no RowsAdded for a row the user types in, only UserAddedRow: the row above takes its defaults here too.
            grid1.UserAddedRow += delegate(object s, DataGridViewRowEventArgs e) { gridr(s, new DataGridViewRowsAddedEventArgs(e.Row.Index, 1)); };
            grid1.KeyPress += new KeyPressEventHandler(gridk);
            grid1.DoubleClick += new EventHandler(griddk);
            grid1.CellEndEdit += new DataGridViewCellEventHandler(gride);
            Year.Text = DateTime.Now.Year.ToString();
        }
        /// <summary>
        /// Doubles single quotes so text can sit inside a quoted SQL literal, e.g. O'Neil becomes
        /// O''Neil.
        /// </summary>
        static string SqlText(string s)
        {
            return s.Replace("'", "''");
        }
        /// <summary>
        /// Only text that parses as a long passes through; anything else becomes NULL, e.g. "12"
        /// gives 12 while "12a" or "" gives NULL.
        /// </summary>
        static string SqlNum(string s)
        {
            long n;
            return long.TryParse(s, out n) ? n.ToString() : "NULL";
        }
        void gride(object sender, DataGridViewCellEventArgs e)
        {
            if (DataBase.AfterNewRow(grid1, e, gride)) return;
            // Typing a number into column 0 fills the row from the stored student with that
            // reference.
            if (e.ColumnIndex == 0 & grid1.CurrentCell.Value != null)
            {
                if (grid1.CurrentCell.Value.ToString() != "")
                {
                    List<List<string>> L1 = new List<List<string>>();
                    L1 = DataAccess.ExecQuary("select description,mtype,bdate,class from student where reference=" + SqlNum(grid1.CurrentCell.Value.ToString()), App.SchoolName);
                    // Index 0 of the query result is skipped here and in Go, so data starts at
                    // index 1 and Count > 1 means a match was found.
                    if (L1.Count > 1)
                    {
                        grid1.Rows[e.RowIndex].Cells[1].Value = L1[1][0];
                        // A stored mtype of "1" shows as male and anything else as female,
                        // matching Save, which writes 1 for male and 0 otherwise.
                        if (L1[1][1] == "1")
                        {
                            grid1.Rows[e.RowIndex].Cells[2].Value = Dictionary.GetProgLabel("male");
                        }
                        else
                        {
                            grid1.Rows[e.RowIndex].Cells[2].Value = Dictionary.GetProgLabel("female");
                        }
                        grid1.Rows[e.RowIndex].Cells[3].Value = L1[1][2];
                        grid1.Rows[e.RowIndex].Cells[4].Value = L1[1][3];
                    }
                }
            }
        }
        void griddk(object sender, EventArgs e)
        {
            if (grid1.CurrentCell != null)
            {
                // The gender column is read-only, so a double-click toggles it between the two
                // labels.
                if (grid1.CurrentCell.ColumnIndex == 2)
                {
                    if (Convert.ToString(grid1.CurrentCell.Value) == Dictionary.GetProgLabel("male"))
                        grid1.CurrentCell.Value = Dictionary.GetProgLabel("female");
                    else
                        grid1.CurrentCell.Value = Dictionary.GetProgLabel("male");
                }
                // The birth-date column is read-only; its value is chosen through the Calender
                // dialog, which is handed the grid.
                if (grid1.CurrentCell.ColumnIndex == 3)
                {
                    Calender C1 = new Calender(grid1);
                    C1.ShowDialog();
                }
            }
        }
        void gridr(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Defaults go into the previous row, e.g. a row added at index 3 fills empty cells of
            // row 2, and index 0 has no row above.
            if (e.RowIndex > 0 & chkflag == 0)
            {
                if (grid1.Rows[e.RowIndex - 1].Cells[2].Value == null)
                {
                    grid1.Rows[e.RowIndex - 1].Cells[2].Value = Dictionary.GetProgLabel("female");
                }
                if (grid1.Rows[e.RowIndex - 1].Cells[3].Value == null)
                    grid1.Rows[e.RowIndex - 1].Cells[3].Value = "1/1/2000";
                if (grid1.Rows[e.RowIndex - 1].Cells[4].Value == null)
                    grid1.Rows[e.RowIndex - 1].Cells[4].Value = "1";
            }
        }
        void gridk(object sender, KeyPressEventArgs e)
        {
            // Character 22 is what Ctrl+V produces, so pasting, e.g. from Excel as label1 says,
            // goes through App.GetClipboardData.
            if (e.KeyChar == 22) App.GetClipboardData(grid1);
        }
        void ShapGrid()
        {
            // Columns are added in the index order all other handlers use; gender and birth date
            // are read-only below, so they change only by double-click, defaults or loading.
            int i = grid1.Columns.Add("",Dictionary.GetProgLabell("num"));
            grid1.Columns[i].Width = 80;
            i = grid1.Columns.Add("", Dictionary.GetProgLabell("name"));
            grid1.Columns[i].Width = 250;
            i = grid1.Columns.Add("", Dictionary.GetProgLabell("gender"));
            grid1.Columns[i].Width = 70;
            grid1.Columns[i].ReadOnly = true;
            i = grid1.Columns.Add("", Dictionary.GetProgLabell("bdate"));
            grid1.Columns[i].Width = 100;
            grid1.Columns[i].ReadOnly = true;
            i = grid1.Columns.Add("", Dictionary.GetProgLabell("class"));
            grid1.Columns[i].Width = 70;
        }
        private void Certificate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rows shown belong to the old certificate, and the semester list is refilled with
            // only the new certificate's semesters.
            grid1.Rows.Clear();
            Semister.Items.Clear();
            App.FillCombo(Semister, "semisters", App.SchoolName," where certificate=" +
                DataBase.GetComboSelection(Certificate));
        }
        private void Save_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (Certificate.SelectedItem != null)
            {
                // Saving also proceeds when the certificate has no semesters; then 0 is stored as
                // the semester.
                if (Semister.SelectedItem != null || Semister.Items.Count == 0)
                {
                    String B = "0";
                    if (Semister.SelectedItem != null) B = DataBase.GetComboSelection(Semister);
                    List<string> L1 = new List<string>();
                    string L;
                    String lstr = "";
                    if (Year.Text == "") Year.Text = DateTime.Now.Year.ToString();
                    lstr = "select max(reference) from " + Table;
                    long lnum = 0;
                    // New numbers start after the current maximum, e.g. max 57 gives 58; an empty
                    // result is read as 1, so the first number is 2.
                    lstr = DataAccess.ExecVal(lstr, DbName);
                    if (lstr == "") lstr = "1";
                    lnum = Int64.Parse(lstr) + 1;
                    int flag = 0;
                    for (int i = 0; i < grid1.Rows.Count; i++)
                    {
                        // Rows without a name, such as the empty new-row line, are skipped
                        // entirely.
                        if (grid1.Rows[i].Cells[1].Value != null)
                        {
                            // Each blank number takes the next value and advances the counter,
                            // e.g. two blank rows after max 57 get 58 and 59.
                            if (grid1.Rows[i].Cells[0].Value == null)
                            {
                                grid1.Rows[i].Cells[0].Value = lnum.ToString();
                                lnum = lnum + 1;
                            }
                            if (grid1.Rows[i].Cells[0].Value.ToString() == "")
                            {
                                grid1.Rows[i].Cells[0].Value = lnum.ToString();
                                lnum = lnum + 1;
                            }
                            String S1 = "0";
                            if (grid1.Rows[i].Cells[2].Value.ToString() == Dictionary.GetProgLabel("male")) S1 = "1";
                            if (grid1.Rows[i].Cells[3].Value == null)
                                grid1.Rows[i].Cells[3].Value = DateTime.Now.ToShortDateString();
                            if (grid1.Rows[i].Cells[4].Value == null)
                                grid1.Rows[i].Cells[4].Value = "1";
                            // A number that already exists is not inserted or updated; its row
                            // turns pink and the message after the loop is shown.
                            string S2 = DataAccess.ExecVal("select description from " + Table + " where reference=" + SqlNum(grid1.Rows[i].Cells[0].Value.ToString()), DbName);
                            if (S2 != "")
                            {
                                flag = 1;
                                grid1.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                            }
                            else
                            {
                                L = "insert into " + Table + "(reference,mtype,description,certificate,semister,bdate,cyear,class) values(";
                                L = L + SqlNum(grid1.Rows[i].Cells[0].Value.ToString()) + "," + S1 + ",'" + SqlText(grid1.Rows[i].Cells[1].Value.ToString()) + "'" + "," + DataBase.GetComboSelection(Certificate) + "," +
                                    B + ",'" + SqlText(grid1.Rows[i].Cells[3].Value.ToString()) + "'," + SqlNum(Year.Text) + "," + SqlNum(grid1.Rows[i].Cells[4].Value.ToString()) + ")";

                                L1.Add(L);
                            }
                        }
                    }
                    // All insert statements gathered in the loop go to DataAccess.Exec in a single
                    // call.
                    DataAccess.Exec(L1,DbName);
                    if (flag == 1) MessageBox.Show("Some Numbers Already Exists");
                }
                else MessageBox.Show("Certificate & Semister Should Be Defined");
            }
            else
            {
                MessageBox.Show("Semister Should Be Defined");
            }
            this.Cursor = Cursors.Default;
        }
        private void Go_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            grid1.Rows.Clear();
            string L = "";
            // Without a chosen semester, students of every semester under the certificate are
            // loaded.
            if (Semister.SelectedItem != null) L = " and semister=" + DataBase.GetComboSelection(Semister);
            List<List<string>> L1;
            L1 = DataAccess.ExecQuary("select reference,description,mtype,bdate,class from " + Table + " where certificate="
                + DataBase.GetComboSelection(Certificate) + L, DbName);
            // Set before adding rows so gridr does not write defaults into the loaded rows.
            chkflag = 1;
            for (int i = 1; i < L1.Count; i++)
            {
                int j = grid1.Rows.Add();
                grid1.Rows[j].Cells[0].Value = L1[i][0];
                grid1.Rows[j].Cells[1].Value = L1[i][1];
                // Only "0" shows as female here, while gride shows any value other than "1" as
                // female.
                if (L1[i][2] == "0")
                {
                    grid1.Rows[j].Cells[2].Value = Dictionary.GetProgLabel("female");
                }
                else
                {
                    grid1.Rows[j].Cells[2].Value = Dictionary.GetProgLabel("male");
                }
                grid1.Rows[j].Cells[3].Value = App.AdjustDate(L1[i][3]);
                grid1.Rows[j].Cells[4].Value = L1[i][4];
            }
            chkflag = 0;
            this.Cursor = Cursors.Default;
        }

        private void Semister_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rows shown belong to the previous semester, so they are discarded.
            grid1.Rows.Clear();
        }

        private void New_Click(object sender, EventArgs e)
        {
            // Clears the grid for entering a fresh set of students.
            grid1.Rows.Clear();
        }

        
    }
}
