/*
 * Edits the lesson plan for one semister, term, teacher and subject through a chain of combo
 * boxes, each filling the next when its selection changes. Semisters is filled once at
 * construction; choosing one fills Terms, a term fills Teachers, a teacher fills Subjects, and a
 * subject loads the stored prep rows into grid1. Semisters, teachsubj and subjects are read
 * through App.SchoolName, while terms, lects and prep go through App.TransName. Saving replaces
 * every prep row for the four selections with the grid's rows. The details button column opens a
 * lesson form for the clicked row.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /* *************************************************************
     *                    Subject Lectures Notes
     * 
     * ************************************************************/
    public partial class prep : Form
    {
        /// <summary>
        /// Builds the grid columns before anything reads or writes cells, then loads the semisters,
        /// the first link of the combo chain.
        /// </summary>
        public prep()
        {
            InitializeComponent();
            ShapGrid();
            grid1.Click += new EventHandler(gridclick);
            // populate semister list    
            List<List<string>> Lt = DataAccess.ExecQuary("select reference,description,certificate from semisters",
                App.SchoolName);
            // Every query loop in this form starts at index 1, so the first entry of each query
            // result never becomes an item or grid row.
            for (int x = 1; x < Lt.Count; x++)
            {
                Item rc = new Item(Lt[x][0], Lt[x][0], Lt[x][1]);
                // Type carries the certificate column, which Semisters_SelectedIndexChanged uses
                // as a filter when loading terms.
                rc.Type = Lt[x][2];
                Semisters.Items.Add(rc);
            }            
            App.Rtl(this);
            this.Tag = null;
        }

        #region Shap Of Grid
        /// <summary>
        /// Reacts only to clicks in column 3, the details button column, on a row whose lesson name
        /// is not empty. It then opens a lesson form carrying the four current selections and the
        /// row's name.
        /// </summary>
        private void gridclick(object sender, EventArgs e)
        {
            if (grid1.CurrentCell.ColumnIndex == 3 && grid1.CurrentRow.Cells[0].Value != null)
            {
                if (grid1.CurrentRow.Cells[0].Value.ToString() != "")
                {
                    lesson obj = new lesson();
                    obj.Subject = DataBase.GetComboSelection(Subjects);
                    obj.Teacher = DataBase.GetComboSelection(Teachers);
                    obj.Semister = DataBase.GetComboSelection(Semisters);
                    obj.Term = DataBase.GetComboSelection(Terms);
                    // The one-based row position, the same serial that button1_Click stores for
                    // this row.
                    obj.Serial = (grid1.CurrentCell.RowIndex + 1) + "";
                    obj.label1.Text = (grid1.CurrentRow.Index + 1) + "";
                    obj.label3.Text = grid1.CurrentRow.Cells[0].Value.ToString();
                    obj.MdiParent = this.MdiParent;
                    obj.GetRec();
                    obj.Show();
                }
            } 
        }
        /// <summary>
        /// Columns 0 to 2 hold lesson name, lecture count and percent, and the button column lands
        /// at index 3. The save, load and click code all address cells by these indexes, so
        /// reordering them breaks all three.
        /// </summary>
        private void ShapGrid()
        {
            int x;
            DataGridViewButtonColumn BtnCol = new DataGridViewButtonColumn();
            BtnCol.Width = 100;
            BtnCol.FlatStyle = FlatStyle.Flat;            
            x = grid1.Columns.Add("", Dictionary.GetProgLabell("lessonname"));
            grid1.Columns[x].Width = 300;
            x = grid1.Columns.Add("", Dictionary.GetProgLabell("lecturesno"));
            grid1.Columns[x].Width = 90;            
            x = grid1.Columns.Add("", Dictionary.GetProgLabell("percent"));
            grid1.Columns[x].Width = 60;            
            BtnCol.HeaderText = Dictionary.GetProgLabel("details");
            grid1.Columns.Add(BtnCol);
        }
        #endregion

        #region Events
        /// <summary>
        /// Rebuilds the subject list for the chosen teacher, running one extra description lookup
        /// per subject.
        /// </summary>
        private void Teachers_SelectedIndexChanged(object sender, EventArgs e)
        {
            Subjects.Items.Clear();            
            List<List<string>> Lt = DataAccess.ExecQuary("select subject from teachsubj where reference=" + DataBase.GetComboSelection(Teachers), App.SchoolName);
            Item Us;
            for (int x = 1; x < Lt.Count; x++)
            {
                Us = new Item();
                Us.Ref = Lt[x][0];
                Us.Serial = Lt[x][0];
                Us.Descx = DataAccess.ExecVal("select description from subjects where reference=" + Lt[x][0], App.SchoolName);
                Subjects.Items.Add(Us);
            }
        }
        /// <summary>
        /// Lists each teacher once per term using distinct, sorted by display text.
        /// </summary>
        private void Terms_SelectedIndexChanged(object sender, EventArgs e)
        {
            Teachers.Items.Clear();
            Teachers.Sorted = true;
            if (Terms.SelectedItem != null)
            {
                Item rc = (Item)Terms.SelectedItem;
                List<List<string>> Lt = DataAccess.ExecQuary("select distinct teacher,tdesc from lects where term=" + rc.Ref, App.TransName);
                for (int x = 1; x < Lt.Count; x++)
                {
                    Item Us = new Item(Lt[x][0], Lt[x][0], Lt[x][1]);
                    Teachers.Items.Add(Us);
                }
            }
        }
        /// <summary>
        /// Checks that all four selections are made, then validates every named row before anything
        /// touches the database, so "Invalid Data" leaves stored rows unchanged.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (Semisters.SelectedIndex == -1 || Terms.SelectedIndex == -1 || 
                Teachers.SelectedIndex == -1 || Subjects.SelectedIndex == -1)
            {
                MessageBox.Show("Incomplete Data");
                this.Cursor = Cursors.Default;
                return;
            }            
            string S = DataBase.GetComboSelection(Semisters);            
            string A = DataBase.GetComboSelection(Terms);
            string T = DataBase.GetComboSelection(Teachers);
            string U = DataBase.GetComboSelection(Subjects);            
            List<string> Query = new List<string>();           
            for (int x = 0; x < grid1.Rows.Count; x++)
            {
                if (grid1.Rows[x].Cells[0].Value != null)
                {
                    if (grid1.Rows[x].Cells[0].Value.ToString() != "")
                    {
                        // A blank lecture count becomes 1 and a blank percent becomes .1 before
                        // parsing.
                        if (grid1.Rows[x].Cells[1].Value == null) grid1.Rows[x].Cells[1].Value = "1";
                        if (grid1.Rows[x].Cells[1].Value.ToString() == "") grid1.Rows[x].Cells[1].Value = "1";
                        if (grid1.Rows[x].Cells[2].Value == null) grid1.Rows[x].Cells[2].Value = ".1";
                        if (grid1.Rows[x].Cells[2].Value.ToString() == "") grid1.Rows[x].Cells[2].Value = ".1";
                        string lects, per;
                        // Only the normalized numeric text from TryNumber is placed into the SQL,
                        // never the raw cell text.
                        if (!TryNumber(grid1.Rows[x].Cells[1].Value, out lects) ||
                            !TryNumber(grid1.Rows[x].Cells[2].Value, out per))
                        {
                            MessageBox.Show("Invalid Data");
                            this.Cursor = Cursors.Default;
                            return;
                        }
                        // The serial is the grid position, not a count of saved rows: filled rows
                        // 0 and 2 are stored as serials 1 and 3.
                        Query.Add("insert into prep(semister,term,teacher,subject,serial,lesson,lects,per) values(" +
                            S + "," + A + "," + T + "," + U + "," + (x + 1) + ",'" +
                            grid1.Rows[x].Cells[0].Value.ToString().Replace("'", "''") + "'," +
                            lects + "," +
                            per + ")");                        
                    }
                }
            }
            // The old set is deleted and the new one inserted. An empty grid therefore clears
            // every stored row for these selections.
            DataAccess.Exec("delete from prep where semister=" + S + " and term=" + A + " and teacher=" + T + " and subject=" + U, App.TransName);
            DataAccess.Exec(Query, App.TransName);
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Parses with the invariant culture and returns the decimal's invariant text. For example,
        /// " .1 " becomes 0.1, "2.50" stays 2.50, and "abc" gives false with null text.
        /// </summary>
        private static bool TryNumber(object value, out string text)
        {
            decimal d;
            if (decimal.TryParse(value.ToString().Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out d))
            {
                text = d.ToString(CultureInfo.InvariantCulture);
                return true;
            }
            text = null;
            return false;
        }
        /// <summary>
        /// Always empties the grid first, so an incomplete selection leaves it blank. Rows appear
        /// in the order the query returns them.
        /// </summary>
        private void GetRec()
        {
            grid1.Rows.Clear();
            if (Semisters.SelectedIndex == -1 || Terms.SelectedIndex == -1 ||
                Teachers.SelectedIndex == -1 || Subjects.SelectedIndex == -1)
            { }
            else
            {
                string S = DataBase.GetComboSelection(Semisters);
                string A = DataBase.GetComboSelection(Terms);
                string T = DataBase.GetComboSelection(Teachers);
                string U = DataBase.GetComboSelection(Subjects);
                List<List<string>> Lt = DataAccess.ExecQuary("select lesson,lects,per from prep where semister=" + S + " and term=" + A + " and teacher=" + T + " and subject=" + U, App.TransName);
                for (int x = 1; x < Lt.Count; x++)
                {
                    int L = grid1.Rows.Add();
                    grid1.Rows[L].Cells[0].Value = Lt[x][0];
                    grid1.Rows[L].Cells[1].Value = Lt[x][1];
                    grid1.Rows[L].Cells[2].Value = Lt[x][2];
                }
            }
        }
        private void Subjects_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetRec();
        }
        /// <summary>
        /// Loads the terms matching both the semister's reference and its certificate type, and
        /// passes the semister's Code on to each term item.
        /// </summary>
        private void Semisters_SelectedIndexChanged(object sender, EventArgs e)
        {
            Terms.Items.Clear();
            if (Semisters.SelectedItem != null)
            {
                Item rc = (Item)Semisters.SelectedItem;
                List<List<string>> Lt = DataAccess.ExecQuary("select reference,description,typed from terms where certificate=" + rc.Type + " and semister=" + rc.Ref, App.TransName);
                for (int x = 1; x < Lt.Count; x++)
                {
                    Item adv = new Item(rc.Ref, Lt[x][0], Lt[x][1]);
                    adv.Type = Lt[x][2]; adv.Code = rc.Code;
                    Terms.Items.Add(adv);
                }
            }
        }
        #endregion
    }
}
