/*
 * Keeps a grid of cheques and paper notes grouped under one box number, in one of two tables that
 * the receive/pay radio buttons choose between. ShapeGrid fixes the nine column positions. GetRec,
 * SaveRec and the double-click pickers all address cells by those indices. Read-only columns hold
 * a display name in Value and a serial in Tag, and only the Tag is saved. Save deletes every row
 * for the box and inserts the grid again. Load fills the grid back from the same table, looking up
 * names in the enterprise table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using QuaneNix;

namespace Simple12
{
    public partial class paper : Form
    {
        public paper()
        {
            InitializeComponent();
            // Calc runs before any row exists, so box starts out holding a formatted zero total
            // rather than being empty.
            App.Rtl(this);
            ShapeGrid();
            Calc();
            Grid1.CellEndEdit += new DataGridViewCellEventHandler(GridEdit);
            Grid1.DoubleClick += new EventHandler(GridDblClick);
            // Types must be filled before the first double-click on a type cell, because
            // GridDblClick hands this list to the Choices dialog.
            Types = new List<Item>();
            Types.Add(new Item("1", "1", Dictionary.GetProgLabell("cheque")));
            Types.Add(new Item("2", "2", Dictionary.GetProgLabell("paper")));
        }
        public List<Item> Types;
        /// <summary>
        /// Fills empty date cells (columns 2 and 4) with today's date after any cell edit, because
        /// SaveRec calls DateTime.Parse on their values and a null value there would throw.
        /// </summary>
        private void GridEdit(Object sender, EventArgs e)
        {
            if (Grid1.CurrentRow.Cells[2].Value == null)
                Grid1.CurrentRow.Cells[2].Value = DateTime.Now.ToShortDateString();
            if (Grid1.CurrentRow.Cells[4].Value == null)
                Grid1.CurrentRow.Cells[4].Value = DateTime.Now.ToShortDateString();
        }
        /// <summary>
        /// Picks a value for a read-only column by its name. A dialog runs, then the chosen serial
        /// goes into the cell's Tag and its description into Value. If App.Choices is empty after
        /// the search dialog, the cell keeps what it had.
        /// </summary>
        private void GridDblClick(Object sender, EventArgs e)
        {
            switch (Grid1.Columns[Grid1.CurrentCell.ColumnIndex].Name)
            {
                case "Ctype":
                    Choices c = new Choices(Types, Grid1);
                    c.ShowDialog();
                    // If the dialog left no Tag on the cell, the first entry of Types is used as
                    // the default.
                    if (Grid1.CurrentCell.Tag == null)
                    {
                        Grid1.CurrentCell.Tag = Types[0].Serial;
                        Grid1.CurrentCell.Value = Types[0].Descx;
                    }
                    break;
                case "bank":
                    SearchObj x1 = new SearchObj(6);
                    x1.ShowDialog();
                    if (App.Choices.Count > 0)
                    {
                        Grid1.CurrentCell.Tag = App.Choices[0].Serial;
                        Grid1.CurrentCell.Value = App.Choices[0].Descx;
                    }
                    break;
                case "inbank":
                    SearchObj x2 = new SearchObj(6);
                    x2.ShowDialog();
                    if (App.Choices.Count > 0)
                    {
                        Grid1.CurrentCell.Tag = App.Choices[0].Serial;
                        Grid1.CurrentCell.Value = App.Choices[0].Descx;
                    }
                    break;
                case "client":
                    // The client column searches with a different code in receive mode than in pay
                    // mode.
                    if (!Radio2.Checked)
                    {
                        SearchObj x3 = new SearchObj(5);
                        x3.ShowDialog();
                        if (App.Choices.Count > 0)
                        {
                            Grid1.CurrentCell.Tag = App.Choices[0].Serial;
                            Grid1.CurrentCell.Value = App.Choices[0].Descx;
                        }
                    }
                    else
                    {
                        SearchObj x3 = new SearchObj(4);
                        x3.ShowDialog();
                        if (App.Choices.Count > 0)
                        {
                            Grid1.CurrentCell.Tag = App.Choices[0].Serial;
                            Grid1.CurrentCell.Value = App.Choices[0].Descx;
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// Sums column 4 over rows from index 1 up to the second-to-last, so row 0 and the trailing
        /// new-entry row are left out. With fewer than three rows the total is 0.
        /// </summary>
        public void Calc()
        {
            double amt = 0;
            for (int i = 1; i < Grid1.Rows.Count - 1; i++)
            {
                amt += double.Parse(Grid1.Rows[i].Cells[4].Value.ToString());
            }
            box.Text = amt.ToString(App.Format);
        }
        /// <summary>
        /// Column order defines the indices used everywhere else: 0 number, 1 type, 2 rdate, 3
        /// amount, 4 due, 5 bank, 6 client, 7 inbank, 8 comment. Reordering these breaks SaveRec,
        /// GetRec and Calc.
        /// </summary>
        public void ShapeGrid()
        {
            int col = Grid1.Columns.Add("chequeno", Dictionary.GetProgLabell("chkno"));
            Grid1.Columns[col].Width = 120;

            col = Grid1.Columns.Add("Ctype", Dictionary.GetProgLabell("type"));
            Grid1.Columns[col].Width = 150;
            Grid1.Columns[col].ReadOnly = true;

            col = Grid1.Columns.Add("rdate", Dictionary.GetProgLabel("rdate"));
            Grid1.Columns[col].Width = 150;

            col = Grid1.Columns.Add("amount", Dictionary.GetProgLabell("amount"));
            Grid1.Columns[col].Width = 120;

            col = Grid1.Columns.Add("due", Dictionary.GetProgLabell("ddate"));
            Grid1.Columns[col].Width = 150;

            col = Grid1.Columns.Add("bank", Dictionary.GetProgLabell("ibank"));
            Grid1.Columns[col].Width = 200;
            Grid1.Columns[col].ReadOnly = true;

            col = Grid1.Columns.Add("client", Dictionary.GetProgLabell("client"));
            Grid1.Columns[col].Width = 200;
            Grid1.Columns[col].ReadOnly = true;

            col = Grid1.Columns.Add("inbank", Dictionary.GetProgLabell("hbank"));
            Grid1.Columns[col].Width = 200;
            Grid1.Columns[col].ReadOnly = true;

            col = Grid1.Columns.Add("comment", Dictionary.GetProgLabell("comments"));
            Grid1.Columns[col].Width = 300;
        }
        /// <summary>
        /// Doubles single quotes so a value sits inside an SQL string literal, for example O'Neil
        /// becomes O''Neil. Null becomes an empty string.
        /// </summary>
        private static string Quote(object v)
        {
            return v == null ? "" : v.ToString().Replace("'", "''");
        }
        public void SaveRec()
        {
            // With no box number, it defaults to 1, or to max(box)+1 when the table has rows. For
            // example, a stored max of 7 gives 8.
            if (box.Text == "")
            {
                box.Text = "1";
                string na = DataAccess.ExecVal("select max(box) from " + table, App.TransName);
                if (na != "")
                    box.Text = (int.Parse(na) + 1).ToString();
            }
            int boxNo;
            if (!int.TryParse(box.Text, out boxNo))
                return;
            // Saving replaces the box's rows rather than merging them. Rows removed from the grid
            // disappear from the table too.
            DataAccess.Exec("delete from " + table + " where box=" + boxNo, App.TransName);
            // The last grid row is the blank new-entry row and is skipped.
            for (int i = 0; i < Grid1.Rows.Count - 1; i++)
            {
                double amount;
                // An unparsable amount becomes 0. It is written with the invariant culture, so the
                // decimal separator is always a dot.
                double.TryParse(Convert.ToString(Grid1.Rows[i].Cells[3].Value), out amount);
                string sSql = "insert into " + table + "(";
                sSql += "box,chkno,type,edate,amount,[date],place,payee,bank,comment";
                sSql += ") values(";
                sSql += boxNo + ",'" + Quote(Grid1.Rows[i].Cells[0].Value) + "'," + Grid1.Rows[i].Cells[1].Tag;
                sSql += ",'" + DateTime.Parse(Grid1.Rows[i].Cells[2].Value.ToString()).ToString(App.DateFormat) + "'," + amount.ToString(CultureInfo.InvariantCulture);
                // place and bank swap grid columns by mode. Receive stores column 5 as place and 7
                // as bank, and pay does the reverse. GetRec applies the same swap, so the radio
                // setting at load and at save should match.
                sSql += ",'" + DateTime.Parse(Grid1.Rows[i].Cells[4].Value.ToString()).ToString(App.DateFormat) + "'," + Grid1.Rows[i].Cells[Radio2.Checked ? 7 : 5].Tag;
                sSql += "," + Grid1.Rows[i].Cells[6].Tag + "," + Grid1.Rows[i].Cells[Radio2.Checked ? 5 : 7].Tag + ",'" + Quote(Grid1.Rows[i].Cells[8].Value) + "'";
                sSql += ")";
                DataAccess.Exec(sSql, App.TransName);
            }
        }
        /// <summary>
        /// Reloads the grid for the box number in box. A non-numeric box leaves the grid empty.
        /// </summary>
        public void GetRec()
        {
            Grid1.Rows.Clear();
            int boxNo;
            if (!int.TryParse(box.Text, out boxNo))
                return;
            List<List<string>> dt = DataAccess.ExecQuary("select chkno,type,edate,amount,date,place,payee,bank,comment from " + table
                 + " where box=" + boxNo, App.TransName);
            // Starts at index 1, so the first entry of the query result is not turned into a row.
            for (int i = 1; i < dt.Count; i++)
            {
                int row = Grid1.Rows.Add();
                Grid1.Rows[row].Cells[0].Value = dt[i][0];
                // Type codes other than 1 or 2 leave the type cell without Tag or Value.
                if (dt[i][1] == "1")
                {
                    Grid1.Rows[row].Cells[1].Tag = "1";
                    Grid1.Rows[row].Cells[1].Value = Dictionary.GetProgLabel("cheque");
                }
                else if (dt[i][1] == "2")
                {
                    Grid1.Rows[row].Cells[1].Tag = "2";
                    Grid1.Rows[row].Cells[1].Value = Dictionary.GetProgLabel("paper");
                }
                Grid1.Rows[row].Cells[2].Value = App.AdjustDate(dt[i][2]);
                Grid1.Rows[row].Cells[3].Value = dt[i][3];
                Grid1.Rows[row].Cells[4].Value = App.AdjustDate(dt[i][4]);
                Grid1.Rows[row].Cells[6].Tag = dt[i][6];
                // Each name costs one extra query against the data database. A loaded row makes
                // three such lookups.
                Grid1.Rows[row].Cells[6].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + dt[i][6], App.DataName);
                Grid1.Rows[row].Cells[8].Value = dt[i][8];
                if (Radio2.Checked)
                {
                    Grid1.Rows[row].Cells[5].Tag = dt[i][7];
                    Grid1.Rows[row].Cells[5].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + dt[i][7], App.DataName);
                    Grid1.Rows[row].Cells[7].Tag = dt[i][5];
                    Grid1.Rows[row].Cells[7].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + dt[i][5], App.DataName);
                }
                else
                {
                    Grid1.Rows[row].Cells[5].Tag = dt[i][5];
                    Grid1.Rows[row].Cells[5].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + dt[i][5], App.DataName);
                    Grid1.Rows[row].Cells[7].Tag = dt[i][7];
                    Grid1.Rows[row].Cells[7].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + dt[i][7], App.DataName);
                }
            }
        }

        /// <summary>
        /// Defaults to papin to match Radio1 being checked initially. Go and Save read it at the
        /// time of the click.
        /// </summary>
        string table = "papin";
        /// <summary>
        /// Both radio handlers set table from Radio2 alone, so whichever of the pair fires, the
        /// result is the same. Switching modes does not reload the grid.
        /// </summary>
        private void Radio2_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            if (Radio2.Checked)
            {
                table = "papout";
            }
            else
            {
                table = "papin";
            }
        }

        private void Go_Click(object sender, EventArgs e)
        {
             GetRec();
        }

        private void Save_Click(object sender, EventArgs e)
        {
             SaveRec();
        }

        /// <summary>
        /// Clearing box makes the next save allocate a new box number.
        /// </summary>
        private void New_Click(object sender, EventArgs e)
        {
            Grid1.Rows.Clear();
            box.Text = "";
            value.Text = "";
        }

        private void Excel_Click(object sender, EventArgs e)
        {
             App.ShowExcel( Grid1 );
        }

        private void Radio1_CheckedChanged(object sender, System.EventArgs e)
        {
            if (Radio2.Checked)
            {
                table = "papout";
            }
            else
            {
                table = "papin";
            }
        }
    }
}
