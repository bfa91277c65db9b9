/*
 * Edits overtime rows in a grid and writes them to the overtime table through DataAccess, in one
 * of two modes chosen by check1. In day mode, GetRec and SaveRec load and save every row for the
 * day and month in Edate, using seven columns. In employee mode, GetEmp and SaveEmp load and save
 * one employee picked in Cemp across the month, using two more columns for date and status. Each
 * row keeps the employee serial in its Tag and any stored serx in its code cell's Tag. Saving
 * builds one insert or update per row, sends the list in a single Exec call, then reloads the
 * grid. Calc fills the hours column as end minus start after each cell edit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Data.OleDb;
namespace QuaneNix
{
    public class overtime : Form
    {
        private LinkLabel Cls;
        private Button Save;
        private Button Go;
        private DataGridView Grid1;
        private Panel panel2;
        private Panel panel10;
        private Label label6;
        public ComboBox Ccar;
        private Panel panel1;
        private DateTimePicker Edate;
        private Label label7;
        private Label Headx;
        /// <summary>
        /// Chooses both the column layout built by ShapGrid and which save method Save_Click runs.
        /// </summary>
        private CheckBox check1;
        /// <summary>
        /// Employee list filled by DataBase.FillType. Its selection gives the serial that GetEmp
        /// filters on.
        /// </summary>
        private ComboBox Cemp;
        /// <summary>
        /// Only referenced in Dispose.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// ShapGrid runs after InitializeComponent because it reads check1. Cemp is filled last,
        /// after the grid has its columns.
        /// </summary>
        public overtime()
        {
            // Must come first, because every control used below, including check1 read by
            // ShapGrid, is created here.
            InitializeComponent();
            App.Rtl(this);
            ShapGrid();
            // The load and save methods all read this text back with DateTime.Parse, so it has to
            // stay a date string in the current culture's short format.
            Edate.Text = System.DateTime.Now.ToShortDateString();
            // These grid handlers are wired here rather than in InitializeComponent, where only
            // the button, checkbox and combo handlers are attached.
            Grid1.DoubleClick += new System.EventHandler(gridclick);
            Grid1.CellEndEdit += new DataGridViewCellEventHandler(gride);
            DataBase.FillType(Cemp, "13"); 
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal. A null
        /// value becomes an empty string.
        /// </summary>
        private static string SqlText(object value)
        {
            // For example, O'Neil becomes O''Neil.
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Reads the number in the user's culture and writes it in invariant form, so a decimal
        /// comma never reaches the SQL. For example, "1,5" under a comma-decimal culture becomes
        /// "1.5". Text that does not parse is written as "0".
        /// </summary>
        private static string SqlNum(object value)
        {
            double number;
            // NumberStyles.Float allows a sign, a decimal point and an exponent but no thousands
            // separator. So "1,000.5" under a culture whose decimal mark is a point fails to parse
            // and becomes "0".
            if (double.TryParse(Convert.ToString(value), NumberStyles.Float, CultureInfo.CurrentCulture, out number))
                return number.ToString(CultureInfo.InvariantCulture);
            return "0";
        }

        /// <summary>
        /// After the code cell is edited, the matching item is looked up. Its serial goes into the
        /// row Tag for saving, and its name goes into column 1. The calc runs after every edit.
        /// </summary>
        private void gride(object sender, DataGridViewCellEventArgs e)
        {
            // When DataBase.AfterNewRow returns true, this handler stops before both the lookup
            // and Calc.
            if (DataBase.AfterNewRow(Grid1, e, gride)) return;
            // The non-short-circuit & evaluates both operands. The lookup only runs for edits to
            // column 0, the code column.
            if (e.ColumnIndex == 0 & Grid1.CurrentCell.Value != null)
            {
                // The typed code text is the lookup key. The result supplies both the serial and
                // the display name.
                Item Im = Item.GetByRef(Grid1.CurrentCell.Value.ToString(),0);
                Grid1.Rows[e.RowIndex].Tag = Im.Serial;
                Grid1.Rows[e.RowIndex].Cells[1].Value = Im.Descx;
            }
            // Calc walks every row, not only the edited one, so hours are refreshed across the
            // whole grid.
            Calc();
        }

        /// <summary>
        /// Rows where either column 3 (start) or column 4 (end) is null or empty are left untouched.
        /// </summary>
        private void Calc()
        {
            // Count - 1 leaves out the grid's trailing new-row placeholder.
            for (int i = 0; i < Grid1.Rows.Count - 1; i++)
            {
                if (Grid1.Rows[i].Cells[3].Value != null & Grid1.Rows[i].Cells[4].Value != null)
                {
                    if (Grid1.Rows[i].Cells[3].Value.ToString() != "" & Grid1.Rows[i].Cells[4].Value.ToString() != "")
                    {
                        // Computes end minus start. For example, start 17 and end 20.5 give "3.5",
                        // and start 22 with end 2 gives "-20". The result is stored as text. Cell
                        // text that double.Parse cannot read makes it throw.
                        Grid1.Rows[i].Cells[5].Value = (double.Parse(Grid1.Rows[i].Cells[4].Value.ToString()) - double.Parse(Grid1.Rows[i].Cells[3].Value.ToString())).ToString();
                    }
                }
            }
        }
        /// <summary>
        /// Only a double-click on the name column opens the search. Every item chosen there is
        /// appended as a new row.
        /// </summary>
        private void gridclick(object sender, EventArgs e)
        {
            // Double-clicks on any column other than 1 do nothing.
            switch (Grid1.CurrentCell.ColumnIndex)
            {
                case 1:
                    // The dialog is modal. The picked items are read from App.Choices only after
                    // it closes, and an empty list adds no rows.
                    SearchObj obj = new SearchObj(13);
                    obj.ShowDialog();
                    for (int n = 0; n < App.Choices.Count; n++)
                    {
                        // Rows added here get a serial in their Tag but no serx in the code cell's
                        // Tag, so a later save inserts them.
                        int index = Grid1.Rows.Add();
                        Grid1.Rows[index].Tag = App.Choices[n].Serial;
                        Grid1.Rows[index].Cells[0].Value = App.Choices[n].Ref;
                        Grid1.Rows[index].Cells[1].Value = App.Choices[n].Descx;
                    }           
                    break;
            }
            
        }
        /// <summary>
        /// Column order is fixed: code, name, work, start, end, hours, hour value, and, in employee
        /// mode, date and status. The load, save and calc code all address cells by these indexes,
        /// so reordering here breaks them.
        /// </summary>
        private void ShapGrid()
        {
            int i;
            // Columns are rebuilt from scratch on every call: at construction, when check1
            // changes, and when an employee is picked.
            Grid1.Columns.Clear();
            // App.Lang 0 gives Arabic headers and any other value gives English ones. Both
            // languages keep the same column order. Only the date column's width differs, 90
            // against 70.
            if (App.Lang == 0)
            {
                // Employee mode adds the date and status columns that GetEmp and SaveEmp use.
                if (check1.Checked == true)
                {
                    // Columns.Add returns the new column's index, which is used at once to set its
                    // width. The column name is left empty.
                    i = Grid1.Columns.Add("", "كود");
                    Grid1.Columns[i].Width = 70;
                    i = Grid1.Columns.Add("", "إسم");
                    Grid1.Columns[i].Width = 220;
                    i = Grid1.Columns.Add("", "العمل");
                    Grid1.Columns[i].Width = 220;
                    i = Grid1.Columns.Add("", "من");
                    Grid1.Columns[i].Width = 70;
                    i = Grid1.Columns.Add("", "إلي");
                    Grid1.Columns[i].Width = 70;
                    i = Grid1.Columns.Add("", "عدد الساعات");
                    Grid1.Columns[i].Width = 70;
                    i = Grid1.Columns.Add("", "قيمة الساعة");
                    Grid1.Columns[i].Width = 70;
                    i = Grid1.Columns.Add("", "التاريخ");
                    Grid1.Columns[i].Width = 90;
                    i = Grid1.Columns.Add("", "الحالة");
                    Grid1.Columns[i].Width = 70;
                }
                else
                {
                    i = Grid1.Columns.Add("", "كود");
                    Grid1.Columns[i].Width = 70;
                    i = Grid1.Columns.Add("", "إسم");
                    Grid1.Columns[i].Width = 220;
                    i = Grid1.Columns.Add("", "العمل");
                    Grid1.Columns[i].Width = 220;
                    i = Grid1.Columns.Add("", "من");
                    Grid1.Columns[i].Width = 70;
                    i = Grid1.Columns.Add("", "إلي");
                    Grid1.Columns[i].Width = 70;
                    i = Grid1.Columns.Add("", "عدد الساعات");
                    Grid1.Columns[i].Width = 70;
                    i = Grid1.Columns.Add("", "قيمة الساعة");
                    Grid1.Columns[i].Width = 70;
                }
            }
            else
            {
                if (check1.Checked == true)
                {
                    i = Grid1.Columns.Add("", "Code");
                    Grid1.Columns[i].Width = 70;
                    i = Grid1.Columns.Add("", "Name");
                    Grid1.Columns[i].Width = 220;
                    i = Grid1.Columns.Add("", "Work");
                    Grid1.Columns[i].Width = 220;
                    i = Grid1.Columns.Add("", "Start");
                    Grid1.Columns[i].Width = 70;
                    i = Grid1.Columns.Add("", "End");
                    Grid1.Columns[i].Width = 70;
                    i = Grid1.Columns.Add("", "No.Hours");
                    Grid1.Columns[i].Width = 70;
                    i = Grid1.Columns.Add("", "Hour Value");
                    Grid1.Columns[i].Width = 70;
                    i = Grid1.Columns.Add("", "date");
                    Grid1.Columns[i].Width = 70;
                    i = Grid1.Columns.Add("", "Status");
                    Grid1.Columns[i].Width = 70;
                }
                else
                {
                    i = Grid1.Columns.Add("", "Code");
                    Grid1.Columns[i].Width = 70;
                    i = Grid1.Columns.Add("", "Name");
                    Grid1.Columns[i].Width = 220;
                    i = Grid1.Columns.Add("", "Work");
                    Grid1.Columns[i].Width = 220;
                    i = Grid1.Columns.Add("", "Start");
                    Grid1.Columns[i].Width = 70;
                    i = Grid1.Columns.Add("", "End");
                    Grid1.Columns[i].Width = 70;
                    i = Grid1.Columns.Add("", "No.Hours");
                    Grid1.Columns[i].Width = 70;
                    i = Grid1.Columns.Add("", "Hour Value");
                    Grid1.Columns[i].Width = 70;
                }
            }
       }

        /// <summary>
        /// Loads every row for the picked day and month into the seven-column layout. Index 0 of
        /// the query result is skipped; data starts at 1.
        /// </summary>
        public void GetRec()   
        {
           // Day and month are unpadded integers, so the fifth of March gives "5" and "3". The
           // year is not part of the filter.
           string day = System.DateTime.Parse(Edate.Text).Day.ToString();
           string month = System.DateTime.Parse(Edate.Text).Month.ToString();  
            Grid1.Rows.Clear();
            // App.TransName is passed with every query. GetEmp also parses it as the year.
            List<List<string>> Rows = DataAccess.ExecQuary("select serial,descx,hf,ht,hn,hv,serx from overtime where month=" + month + " and day=" + day, App.TransName);
            // Each result list follows the select order: 0 serial, 1 descx, 2 hf, 3 ht, 4 hn, 5
            // hv, 6 serx.
            for (int i = 1; i < Rows.Count; i++)
            {
                int n = Grid1.Rows.Add();
                // The stored serial is turned back into an item, so the code and name columns show
                // its Ref and Descx.
                Item Im=Item.GetBySerial(Rows[i][0]);
                Grid1.Rows[n].Tag = Im.Serial;
                // The serx kept in the code cell's Tag is what later makes Save update this row
                // instead of inserting a copy.
                Grid1.Rows[n].Cells[0].Tag = Rows[i][6];
                Grid1.Rows[n].Cells[0].Value = Im.Ref;
                Grid1.Rows[n].Cells[1].Value = Im.Descx;
                // Columns 2 to 6 receive descx as work, hf as start, ht as end, hn as hours and hv
                // as hour value.
                Grid1.Rows[n].Cells[2].Value = Rows[i][1];
                Grid1.Rows[n].Cells[3].Value = Rows[i][2];
                Grid1.Rows[n].Cells[4].Value = Rows[i][3];
                Grid1.Rows[n].Cells[5].Value = Rows[i][4];
                Grid1.Rows[n].Cells[6].Value = Rows[i][5];
            }
           
        }
      
        /// <summary>
        /// Loads the picked employee's rows for the month of Edate. It fills cells 7 and 8, so the
        /// grid must already have the nine-column layout. A row with no edate shows the date of its
        /// stored day and month, which SaveEmp writes back.
        /// </summary>
        public void GetEmp()
        {
            string day = System.DateTime.Parse(Edate.Text).Day.ToString();
            string month = System.DateTime.Parse(Edate.Text).Month.ToString();
          
            Grid1.Rows.Clear();
  
            // There is no day filter, so the whole month for that employee is returned. Result
            // indexes 7, 8 and 9 are edate, flag and day.
            List<List<string>> Rows = DataAccess.ExecQuary("select serial,descx,hf,ht,hn,hv,serx,edate,flag,[day] from overtime where month=" + month + " and serial="+DataBase.GetComboSelection(Cemp), App.TransName);
          
            for (int i = 1; i < Rows.Count; i++)
            {
                int n = Grid1.Rows.Add();
                Item Im = Item.GetBySerial(Rows[i][0]);
                Grid1.Rows[n].Tag = Im.Serial;
                Grid1.Rows[n].Cells[0].Tag = Rows[i][6];
                Grid1.Rows[n].Cells[0].Value = Im.Ref;
                Grid1.Rows[n].Cells[1].Value = Im.Descx;
                Grid1.Rows[n].Cells[2].Value = Rows[i][1];
                Grid1.Rows[n].Cells[3].Value = Rows[i][2];
                Grid1.Rows[n].Cells[4].Value = Rows[i][3];
                Grid1.Rows[n].Cells[5].Value = Rows[i][4];
                Grid1.Rows[n].Cells[6].Value = Rows[i][5];
                // A non-empty edate is shown as stored. Otherwise a date is built with
                // App.TransName as the year, the queried month and the stored day, then printed in
                // short format.
                Grid1.Rows[n].Cells[7].Value = Rows[i][7] != "" ? Rows[i][7] : new System.DateTime(int.Parse(App.TransName), int.Parse(month), int.Parse(Rows[i][9])).ToShortDateString();
                string Status = "غير محدد";
                // Only a flag of "1" shows as approved; any other value shows as undetermined.
                if (Rows[i][8] == "1") Status = "موافقه";
                Grid1.Rows[n].Cells[8].Value = Status;          
            }      
        }
        /// <summary>
        /// Writes the grid rows for the single picked date. A row whose code cell carries a serx in
        /// its Tag is updated by that key; any other row is inserted as new.
        /// </summary>
        public void SaveRec()    //اليومي
        {
            // Parsed from Edate.Text. Every row in this save shares this single day and month.
            string day = System.DateTime.Parse(Edate.Text).Day.ToString();
            string month = System.DateTime.Parse(Edate.Text).Month.ToString();
            
            
           

            // std1 is the zero-padded day written twice, so day 5 gives "0505" and day 12 gives
            // "1212".
            string std = day;
            if (std.Length == 1) std = "0" + std;
            std = day;
            if (std.Length == 1) std = "0" + std;
            string std1 = std + "" + std;
          

            List<string> Sqls = new List<string>();
            // Count - 1 skips the grid's trailing new-row placeholder.
            for (int i = 0; i < Grid1.Rows.Count - 1; i++)
            {

                // Empty cells become "" for text or "0" for numbers, so the string building below
                // never calls ToString on null.
                if (Grid1.Rows[i].Cells[2].Value == null) Grid1.Rows[i].Cells[2].Value = "";
                if (Grid1.Rows[i].Cells[2].Value.ToString() == "") Grid1.Rows[i].Cells[2].Value = "";
                if (Grid1.Rows[i].Cells[3].Value == null) Grid1.Rows[i].Cells[3].Value = "0";
                if (Grid1.Rows[i].Cells[3].Value.ToString() == "") Grid1.Rows[i].Cells[3].Value = "0";
                if (Grid1.Rows[i].Cells[4].Value == null) Grid1.Rows[i].Cells[4].Value = "0";
                if (Grid1.Rows[i].Cells[4].Value.ToString() == "") Grid1.Rows[i].Cells[4].Value = "0";
                if (Grid1.Rows[i].Cells[5].Value == null) Grid1.Rows[i].Cells[5].Value = "0";
                if (Grid1.Rows[i].Cells[5].Value.ToString() == "") Grid1.Rows[i].Cells[5].Value = "0";
                if (Grid1.Rows[i].Cells[6].Value == null) Grid1.Rows[i].Cells[6].Value = "0";
                if (Grid1.Rows[i].Cells[6].Value.ToString() == "") Grid1.Rows[i].Cells[6].Value = "0";

                // The insert text is always built first, then replaced whole by an update when the
                // row already carries a serx.
                string sqx = "insert into overtime(serial,descx,hf,ht,hn,hv,[day],[month],std) values(";
                // The row Tag must already hold the employee serial, set by a code lookup, a
                // search pick or a load. A row without it throws here.
                sqx = sqx + Grid1.Rows[i].Tag.ToString() + ",'" + SqlText(Grid1.Rows[i].Cells[2].Value) + "'," + SqlNum(Grid1.Rows[i].Cells[3].Value) + "," + SqlNum(Grid1.Rows[i].Cells[4].Value) + "," + SqlNum(Grid1.Rows[i].Cells[5].Value) + "," + SqlNum(Grid1.Rows[i].Cells[6].Value);
                // Day and month go in as bare numbers, and std1 as a quoted string.
                sqx = sqx + "," + day+"," + month +",'"+ std1 +"')";

                // Only GetRec and GetEmp set this Tag, so only rows that came from the table take
                // the update path.
                if (Grid1.Rows[i].Cells[0].Tag != null) //  تعديل 
                {
                    // The update rewrites every column, including the serial, so changing the code
                    // cell on a loaded row moves that record to the new item.
                    sqx = "update overtime set serial=" + Grid1.Rows[i].Tag.ToString() + ",descx='" + SqlText(Grid1.Rows[i].Cells[2].Value) + "'";
                    sqx = sqx + ",hf=" + SqlNum(Grid1.Rows[i].Cells[3].Value) + ",ht=" + SqlNum(Grid1.Rows[i].Cells[4].Value) + ",hn=" + SqlNum(Grid1.Rows[i].Cells[5].Value) + ",hv=" + SqlNum(Grid1.Rows[i].Cells[6].Value);
                    sqx = sqx + ",[day]=" + day + ",[month]=" + month +",std='"+std1+"'";
                    // The serx taken from the code cell's Tag is the only key that picks the
                    // record.
                    sqx = sqx + " where serx=" + Grid1.Rows[i].Cells[0].Tag.ToString();
                }

                Sqls.Add(sqx);
            }
            // All statements are handed over together in one call with App.TransName, after the
            // loop has built the full list.
            DataAccess.Exec(Sqls, App.TransName);
            // Reloaded, so new rows take their serx and a second save updates them.
            GetRec();
        }

        /// <summary>
        /// Same as SaveRec, but each row takes its own day and month from the date column (index
        /// 7). This way one employee's entries across the month keep their own dates.
        /// </summary>
        public void SaveEmp()    //مواظبة
        {
            // These values only seed std and std1. Inside the loop each row replaces them with its
            // own date.
            string day = System.DateTime.Parse(Edate.Text).Day.ToString();
            string month = System.DateTime.Parse(Edate.Text).Month.ToString();

            string std = day;
            if (std.Length == 1) std = "0" + std;
            std = day;
            if (std.Length == 1) std = "0" + std;
            string std1 = std + "" + std;


            List<string> Sqls = new List<string>();
            for (int i = 0; i < Grid1.Rows.Count - 1; i++)
            {

                DateTime sdate;
                // A row whose date text does not parse, such as a new one, takes the picked date.
                if (!DateTime.TryParse(Convert.ToString(Grid1.Rows[i].Cells[7].Value), out sdate)) sdate = System.DateTime.Parse(Edate.Text);
               
                 // For example, a row dated the 12th of month 4 writes day 12 and month 4, and
                 // std1 becomes "1212".
                 day = sdate.Day.ToString();
                 month = sdate.Month.ToString();

                std = day;
                if (std.Length == 1) std = "0" + std;
                std = day;
                if (std.Length == 1) std = "0" + std;
                std1 = std + "" + std;


                if (Grid1.Rows[i].Cells[2].Value == null) Grid1.Rows[i].Cells[2].Value = "";
                if (Grid1.Rows[i].Cells[2].Value.ToString() == "") Grid1.Rows[i].Cells[2].Value = "";
                if (Grid1.Rows[i].Cells[3].Value == null) Grid1.Rows[i].Cells[3].Value = "0";
                if (Grid1.Rows[i].Cells[3].Value.ToString() == "") Grid1.Rows[i].Cells[3].Value = "0";
                if (Grid1.Rows[i].Cells[4].Value == null) Grid1.Rows[i].Cells[4].Value = "0";
                if (Grid1.Rows[i].Cells[4].Value.ToString() == "") Grid1.Rows[i].Cells[4].Value = "0";
                if (Grid1.Rows[i].Cells[5].Value == null) Grid1.Rows[i].Cells[5].Value = "0";
                if (Grid1.Rows[i].Cells[5].Value.ToString() == "") Grid1.Rows[i].Cells[5].Value = "0";
                if (Grid1.Rows[i].Cells[6].Value == null) Grid1.Rows[i].Cells[6].Value = "0";
                if (Grid1.Rows[i].Cells[6].Value.ToString() == "") Grid1.Rows[i].Cells[6].Value = "0";

                string sqx = "insert into overtime(serial,descx,hf,ht,hn,hv,[day],[month],std) values(";
                // As in SaveRec, every row needs its serial in the row Tag. Neither statement
                // writes edate or flag, so the status and any stored edate keep their old values.
                sqx = sqx + Grid1.Rows[i].Tag.ToString() + ",'" + SqlText(Grid1.Rows[i].Cells[2].Value) + "'," + SqlNum(Grid1.Rows[i].Cells[3].Value) + "," + SqlNum(Grid1.Rows[i].Cells[4].Value) + "," + SqlNum(Grid1.Rows[i].Cells[5].Value) + "," + SqlNum(Grid1.Rows[i].Cells[6].Value);
                sqx = sqx + "," + day + "," + month + ",'" + std1 + "')";

                if (Grid1.Rows[i].Cells[0].Tag != null) //  تعديل 
                {
                    sqx = "update overtime set serial=" + Grid1.Rows[i].Tag.ToString() + ",descx='" + SqlText(Grid1.Rows[i].Cells[2].Value) + "'";
                    sqx = sqx + ",hf=" + SqlNum(Grid1.Rows[i].Cells[3].Value) + ",ht=" + SqlNum(Grid1.Rows[i].Cells[4].Value) + ",hn=" + SqlNum(Grid1.Rows[i].Cells[5].Value) + ",hv=" + SqlNum(Grid1.Rows[i].Cells[6].Value);
                    sqx = sqx + ",[day]=" + day + ",[month]=" + month + ",std='" + std1 + "'";
                    sqx = sqx + " where serx=" + Grid1.Rows[i].Cells[0].Tag.ToString();
                }

                Sqls.Add(sqx);
            }
            DataAccess.Exec(Sqls, App.TransName);
            // Reloading through GetEmp gives newly inserted rows their serx, which keeps the
            // nine-column layout filled.
            GetEmp();
        }

        private void Go_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Go always runs the day query, even in employee mode. In that layout the date and
            // status columns are then left empty.
            GetRec();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// The checkbox decides which save runs. It should match the layout that was loaded, since
        /// SaveEmp reads the date column.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (check1.Checked == true) SaveEmp(); else SaveRec();
            this.Cursor = Cursors.Default;
        }


        private void check1_CheckedChanged(object sender, EventArgs e)
        {
            // This only rebuilds the columns. No data is loaded here.
            ShapGrid();
        }

        /// <summary>
        /// Employee mode is switched on and the columns rebuilt before GetEmp, because GetEmp
        /// writes into columns 7 and 8.
        /// </summary>
        private void Cemp_SelectedIndexChanged(object sender, EventArgs e)
        {          
            // Setting Checked raises CheckedChanged, and so ShapGrid, only when the value actually
            // changes. The explicit ShapGrid below covers the case where it was already checked.
            check1.Checked = true;
            ShapGrid();
            GetEmp();
        }

        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on an explicit dispose, then lets Form release its
            // controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates, styles and places the controls, then wires the Save and Go click handlers and
        /// the check1 and Cemp change handlers. Panel10, which holds Ccar and label6, starts
        /// hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Save = new System.Windows.Forms.Button();
            this.Go = new System.Windows.Forms.Button();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.Ccar = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Edate = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.Headx = new System.Windows.Forms.Label();
            this.check1 = new System.Windows.Forms.CheckBox();
            this.Cemp = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(963, 6);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(32, 25);
            this.Cls.TabIndex = 280;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Save.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(849, 7);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 553;
            this.Save.Tag = "حفظ";
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Go
            // 
            this.Go.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            this.Go.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Go.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Go.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.Go.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Go.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Go.ForeColor = System.Drawing.Color.White;
            this.Go.Location = new System.Drawing.Point(764, 7);
            this.Go.Name = "Go";
            this.Go.Size = new System.Drawing.Size(83, 46);
            this.Go.TabIndex = 552;
            this.Go.Tag = "موافق";
            this.Go.Text = "go";
            this.Go.UseVisualStyleBackColor = false;
            this.Go.Click += new System.EventHandler(this.Go_Click);
            // 
            // Grid1
            // 
            this.Grid1.BackgroundColor = System.Drawing.Color.White;
            this.Grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid1.Location = new System.Drawing.Point(31, 134);
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.Size = new System.Drawing.Size(938, 438);
            this.Grid1.TabIndex = 598;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel2.Controls.Add(this.panel10);
            this.panel2.Location = new System.Drawing.Point(32, 135);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(938, 438);
            this.panel2.TabIndex = 599;
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel10.Controls.Add(this.label6);
            this.panel10.Controls.Add(this.Ccar);
            this.panel10.Location = new System.Drawing.Point(501, 41);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(424, 34);
            this.panel10.TabIndex = 592;
            this.panel10.Visible = false;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(7, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 16);
            this.label6.TabIndex = 180;
            this.label6.Tag = "سيارة";
            this.label6.Text = "car";
            // 
            // Ccar
            // 
            this.Ccar.BackColor = System.Drawing.Color.White;
            this.Ccar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Ccar.FormattingEnabled = true;
            this.Ccar.Location = new System.Drawing.Point(163, 7);
            this.Ccar.Name = "Ccar";
            this.Ccar.Size = new System.Drawing.Size(243, 21);
            this.Ccar.TabIndex = 181;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel1.Controls.Add(this.Headx);
            this.panel1.Controls.Add(this.Go);
            this.panel1.Controls.Add(this.Save);
            this.panel1.Location = new System.Drawing.Point(27, 33);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(938, 58);
            this.panel1.TabIndex = 600;
            // 
            // Edate
            // 
            this.Edate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Edate.Location = new System.Drawing.Point(136, 103);
            this.Edate.Name = "Edate";
            this.Edate.RightToLeftLayout = true;
            this.Edate.Size = new System.Drawing.Size(114, 20);
            this.Edate.TabIndex = 602;
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(33, 105);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 16);
            this.label7.TabIndex = 601;
            this.label7.Tag = "تاريخ";
            this.label7.Text = "date";
            // 
            // Headx
            // 
            this.Headx.BackColor = System.Drawing.Color.Transparent;
            this.Headx.Font = new System.Drawing.Font("Tahoma", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Headx.ForeColor = System.Drawing.Color.LightSkyBlue;
            this.Headx.Location = new System.Drawing.Point(12, 4);
            this.Headx.Name = "Headx";
            this.Headx.Size = new System.Drawing.Size(171, 51);
            this.Headx.TabIndex = 554;
            this.Headx.Tag = "font";
            this.Headx.Text = "overtime";
            this.Headx.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // check1
            // 
            this.check1.AutoSize = true;
            this.check1.Location = new System.Drawing.Point(285, 105);
            this.check1.Name = "check1";
            this.check1.Size = new System.Drawing.Size(72, 17);
            this.check1.TabIndex = 603;
            this.check1.Text = "employee";
            this.check1.UseVisualStyleBackColor = true;
            this.check1.CheckedChanged += new System.EventHandler(this.check1_CheckedChanged);
            // 
            // Cemp
            // 
            this.Cemp.FormattingEnabled = true;
            this.Cemp.Location = new System.Drawing.Point(409, 102);
            this.Cemp.Name = "Cemp";
            this.Cemp.Size = new System.Drawing.Size(260, 21);
            this.Cemp.TabIndex = 604;
            this.Cemp.SelectedIndexChanged += new System.EventHandler(this.Cemp_SelectedIndexChanged);
            // 
            // overtime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Cemp);
            this.Controls.Add(this.check1);
            this.Controls.Add(this.Edate);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.Cls);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "overtime";
            this.Text = "overtime";
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }

       
}
