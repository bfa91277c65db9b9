/*
 * Lets a user paste tab-separated rows into a five-column grid and write each row back to the
 * database. Ctrl+V in the grid goes through GetClipboardData, which appends one grid row per
 * clipboard line, and New empties the grid. Save looks up each row's code in the enterprise table
 * to get a serial, marks unknown codes pink, and passes known rows to SaveItem. SaveItem reads
 * cells by fixed index 0 to 4, so the column order set in the constructor must stay in step with
 * it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

using QuaneNix;

namespace Simple12
{
    public partial class Memo : Form
    {
        public Memo()
        {
            InitializeComponent();

            App.Rtl(this);

            // Grid
            int column = this.Grid1.Columns.Add("", "code");
            // Columns are added in the order code, description, memo, then the two quantities.
            // This gives indices 0 to 4, which the paste fill and SaveItem rely on.
            this.Grid1.Columns[column].Width = 90;
            column = this.Grid1.Columns.Add("", "descx");
            this.Grid1.Columns[column].Width = 300;
            column = this.Grid1.Columns.Add("", "memo");
            this.Grid1.Columns[column].Width = 300;
            column = this.Grid1.Columns.Add("", Dictionary.GetProgLabell("bqty"));
            this.Grid1.Columns[column].Width = 80;
            column = this.Grid1.Columns.Add("", Dictionary.GetProgLabell("pqty"));
            this.Grid1.Columns[column].Width = 80;
            this.Grid1.KeyPress += gridk;
        }
        private void gridk(object sender, KeyPressEventArgs e)
        {
            // KeyPress reports Ctrl+V as character 22, so this key pastes the clipboard into
            // Grid1.
            if (e.KeyChar == 22) GetClipboardData(Grid1);
        }

        private void New_Click(object sender, EventArgs e)
        {
            // Only rows are removed; the five columns stay.
            Grid1.Rows.Clear();
        }
        public static void GetClipboardData(DataGridView grd)
        {
            string st = Clipboard.GetText();
            char[] sp1 = {'\r', '\n'};
            // Splitting on '\r' and '\n' separately turns each "\r\n" into an extra empty string,
            // which the check below skips. For example, "A1\tBox\r\nA2\r\n" yields two grid rows.
            var strRow = st.Split(sp1);
            int i = 0;
            int strSize = 0;
            for (int count = 0; count < strRow.Length; count++)
            {
                if (strRow[count] != "")
                {
                    // Each non-empty line appends a row after the rows already in the grid;
                    // existing rows are kept.
                    i = grd.Rows.Add();
                    int strBluk = 0;
                    char[] sp = {'\t'};
                    string[] strCol = strRow[count].Split(sp);
                    for (int count1 = 0; count1 < strCol.Length; count1++)
                    {
                        // Fields past the last column are dropped; for example, seven
                        // tab-separated fields fill only the first five cells.
                        if (strBluk == grd.ColumnCount)
                        {
							// no more columns in grid
                            break;
                        }
                        grd.Rows[i].Cells[strBluk].Value = null;
                        // An empty field leaves the cell null, and saving treats null as no value.
                        // For example, "A2\t\tnote" leaves the description cell null and puts
                        // "note" in the memo cell.
                        if(strCol[count1] != "") grd.Rows[i].Cells[strBluk].Value = strCol[count1];
                        strBluk++;
                    }
                }

            }

        }
        private void Save_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                if (Grid1.Rows[i] == null) continue;
                // Rows without a code are skipped and are not marked pink.
                if (Grid1.Rows[i].Cells[0].Value == null) continue;

                // get Item Serial

                string sr = QuaneNix.DataAccess.ExecVal("select serial from enterprise where ref='" + Grid1.Rows[i].Cells[0].Value.ToString().Replace("'", "''") + "'", App.DataName);
                // An empty result is treated as an unknown code: that row is not saved and its
                // code cell turns pink.
                if (sr != "")
                {
                    //Add RowTag
                    Grid1.Rows[i].Tag = sr;

                    //Save Item data
                    SaveItem(i, sr);

                }
                else Grid1.Rows[i].Cells[0].Style.BackColor = Color.Pink;
            }
            Cursor = Cursors.Default;
        }
        private void SaveItem(int row, string ser)
        {
            // save Memo
            string memo = "";
            if (Grid1.Rows[row].Cells[2].Value != null) memo = Grid1.Rows[row].Cells[2].Value.ToString();
            // Checking for an existing 'memo' record for this serial lets the next line choose
            // between insert and update, so repeated saves do not add a second record.
            string serr = DataAccess.ExecVal("select reference from pictures where name='memo' and reference=" + ser, "pictures");

            if (serr == "") DataAccess.Exec("insert into pictures(name,reference,[memo]) values('memo'," + ser + ",'" + memo.Replace("'", "''") + "')", "pictures");
            else DataAccess.Exec("update pictures set [memo]='" + memo.Replace("'", "''") + "' where name='memo' and reference=" + ser, "pictures");
            // save qb , qp
            string qb = "0"; string qp = "0";
            if (Grid1.Rows[row].Cells[3].Value != null) qb = Grid1.Rows[row].Cells[3].Value.ToString();
            if (Grid1.Rows[row].Cells[4].Value != null) qp = Grid1.Rows[row].Cells[4].Value.ToString();
            if (qb == "") qb = "0";
            if (qp == "") qp = "0";
            decimal num;
            // Text that does not parse as an invariant-culture number becomes "0". For example, qb
            // "5" and qp "abc" end up as qb=5, qp=0.
            if (!decimal.TryParse(qb, NumberStyles.Float, CultureInfo.InvariantCulture, out num)) qb = "0";
            if (!decimal.TryParse(qp, NumberStyles.Float, CultureInfo.InvariantCulture, out num)) qp = "0";
            // The test is on the text, so blank quantities leave the stored values alone, while
            // "0.0" still writes.
            if (qb != "0" || qp != "0")
            {
                DataAccess.Exec("update item set qb="+qb+",qp="+qp+" where serial=" + ser, App.DataName);
            }

            // save tech name
            if (Grid1.Rows[row].Cells[1].Value != null)
            {
                if (Grid1.Rows[row].Cells[1].Value.ToString() != "")
                {
                    // A non-empty description is written to both the item and the enterprise rows
                    // with this serial.
                    DataAccess.Exec("update item set descx='" + Grid1.Rows[row].Cells[1].Value.ToString().Replace("'", "''") + "' where serial=" + ser, App.DataName);
                    DataAccess.Exec("update enterprise set descx='" + Grid1.Rows[row].Cells[1].Value.ToString().Replace("'", "''") + "' where serial=" + ser, App.DataName);
                }
            }
        }
    }
}
