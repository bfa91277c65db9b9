/*
 * Lets a user pick a course, view and edit its room bookings, and write them back. Choosing a
 * course loads its hallres rows into grid1, and each row's Tag holds the room ref. Double-clicking
 * the grid opens GetHall, which adds rows to this same grid. Save deletes the course's hallres
 * rows and inserts one row for each filled grid row.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;
using System.Data.OleDb;
using System.IO.Ports;
using System.Drawing.Printing;
using Microsoft.Office.Core;
using Excel = Microsoft.Office.Interop;

namespace Simple12
{
public partial class Challres : Form
{
    public Challres()
    {
        InitializeComponent();
        App.Rtl(this);
        Ccourses.Items.Clear();
        // The Item constructor takes ref, edate and descx. Price gets price, Qty gets sdate and
        // Limit gets teacher; Save later writes Limit into hallres.teacher.
        List<List<string>> courses = DataAccess.ExecQuary("select ref,descx,price,sdate,edate,teacher from pcourses", App.TransName);
        for (int i = 1; i < courses.Count; i++)
            {
                Item itm = new Item(courses[i][0], courses[i][4], courses[i][1]);
                itm.Price = courses[i][2];
                itm.Qty = courses[i][3];
                itm.Limit = courses[i][5];
                Ccourses.Items.Add(itm);
            }
        DataBase.FillData("ref", "descx", "halld", App.DataName, Croom);

        // GetHall writes straight into grid1, so nothing is copied back after the dialog closes.
        grid1.DoubleClick += new EventHandler(gridclick);
        ShapGrid();
    }

    void gridclick(object sender, EventArgs e)
    {
        GetHall frm = new GetHall(grid1);
        frm.ShowDialog();
    }

    /// <summary>
    /// Save, Ccourses_SelectedIndexChanged and GetHall.Go_Click all address these columns by index
    /// 0 to 3 (date, room, from, to), so reordering them breaks all three. Lang 0 gets Arabic
    /// headers and any other value English; only the hour columns are editable.
    /// </summary>
    void ShapGrid()
    {
        int k;
        if (App.Lang == 0){
            k = grid1.Columns.Add("", "التاريخ");
            grid1.Columns[k].Width = 100; grid1.Columns[k].ReadOnly = true;
            k = grid1.Columns.Add("", "الغرفة");
            grid1.Columns[k].Width = 130; grid1.Columns[k].ReadOnly = true;
            k = grid1.Columns.Add("", "من");
            grid1.Columns[k].Width = 70;
            k = grid1.Columns.Add("", "إلي");
            grid1.Columns[k].Width = 70;
        }
        else{
            k = grid1.Columns.Add("", "Date");
            grid1.Columns[k].Width = 100; grid1.Columns[k].ReadOnly = true;
            k = grid1.Columns.Add("", "Room");
            grid1.Columns[k].Width = 130; grid1.Columns[k].ReadOnly = true;
            k = grid1.Columns.Add("", "From");
            grid1.Columns[k].Width = 70;
            k = grid1.Columns.Add("", "To");
            grid1.Columns[k].Width = 70;
        }
    }

    void Save_Click(object sender, EventArgs e)
    {
        this.Cursor = Cursors.WaitCursor;
        if (Ccourses.SelectedIndex == -1)
        {
            string mssg = "يجب تحديد الدورة";
            if (App.Lang == 1) mssg = "Course Not Defined";
            MessageBox.Show(mssg);
            this.Cursor = Cursors.Default;
            return;
        }
        Item rep = (Item)Ccourses.SelectedItem;
        // The course's existing bookings are deleted first, so the grid rows become the whole new
        // set rather than being merged with the old ones.
        DataAccess.Exec("delete from hallres where course=" + rep.Serial, App.TransName);
        int mx = 1;
        string mx1 = DataBase.GetMax("hallres");
        List<string> lst = new List<string>();
        // New refs continue after the current maximum: a max of 7 gives 8, then 9. An empty or "0"
        // result starts at 1.
        if (mx1 != "" & mx1 != "0") mx = int.Parse(mx1)+1;
        // Leaves out the last row, which under the grid's default settings is the empty new-entry
        // row.
        for (int x = 0; x < grid1.Rows.Count - 1; x++)
        {
            // Rows without a date or without a room Tag are not written back.
            if (grid1.Rows[x].Cells[0].Value != null & grid1.Rows[x].Tag != null)
            {
                DateTime d1 = DateTime.Now;
                try{ d1 = DateTime.Parse(grid1.Rows[x].Cells[0].Value.ToString()); } catch (Exception) { }
                // Empty hour cells are set to "0" in the grid itself, and text that does not parse
                // as a number also becomes 0.
                if (grid1.Rows[x].Cells[2].Value == null) grid1.Rows[x].Cells[2].Value = "0";
                if (grid1.Rows[x].Cells[3].Value == null) grid1.Rows[x].Cells[3].Value = "0";
                double vsh, veh;
                double.TryParse(grid1.Rows[x].Cells[2].Value.ToString(), out vsh);
                double.TryParse(grid1.Rows[x].Cells[3].Value.ToString(), out veh);
                string vl = grid1.Rows[x].Tag.ToString();
                string vpr = DataAccess.ExecVal("select price from halld where ref=" + vl, App.DataName); if (vpr == "") vpr = "0";
                // Hours use the invariant culture so 9.5 is written as 9.5 rather than 9,5, which
                // would add an extra value to the list. The amount is the room's halld price; curr
                // is fixed at 0 and rate at 1.
                string st = "insert into hallres(ref,[date],teacher,room,shour,ehour,amount,curr,rate,course) values(" + 
                    mx.ToString() + ",'" + d1.ToString(App.DateFormat) + "'," + rep.Limit + "," + vl + "," + vsh.ToString(CultureInfo.InvariantCulture) + "," + veh.ToString(CultureInfo.InvariantCulture)+"," +
                    vpr +",0,1," + rep.Serial + ")";
                mx = mx + 1;
                lst.Add(st);
            }
        }
        DataAccess.Exec(lst, App.TransName);
        this.Cursor = Cursors.Default;
    }

    private void Ccourses_SelectedIndexChanged(object sender, EventArgs e)
    {
        grid1.Rows.Clear();
        if (Ccourses.SelectedItem != null)
        {
            Item srep = (Item)Ccourses.SelectedItem;
            List<List<string>> bookings = DataAccess.ExecQuary("select date,room,shour,ehour from hallres where course=" + srep.Serial, App.TransName);
            for (int i = 1; i < bookings.Count; i++)
            {
                int n = grid1.Rows.Add();
                // The Tag keeps the room ref that Save reads back. Column 1 shows the room's
                // descx, fetched with one query per row.
                grid1.Rows[n].Tag = bookings[i][1];
                grid1.Rows[n].Cells[0].Value = App.AdjustDate(bookings[i][0]);
                grid1.Rows[n].Cells[1].Value = DataAccess.ExecVal("select descx from halld where ref=" + bookings[i][1], App.DataName);
                grid1.Rows[n].Cells[2].Value = bookings[i][2];
                grid1.Rows[n].Cells[3].Value = bookings[i][3];
            }
        }
    }


}
}
