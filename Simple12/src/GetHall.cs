/*
 * A dialog for adding a booking to another form's grid. Picking a room lists that room's bookings
 * on the chosen date. Go checks the typed hour range against the listed rows, then appends the
 * slot both to the caller's grid and to its own list. The list reloads only when the room changes,
 * not when the date changes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;
using System.Data.OleDb;
using System.IO.Ports;
using System.Drawing.Printing;
using Microsoft.Office.Core;
using Excel = Microsoft.Office.Interop;

namespace Simple12
{
public partial class GetHall : Form
{
    /// <summary>
    /// The caller's grid. Go_Click writes date, room name and hours into columns 0 to 3 and puts
    /// the room's Serial in the Tag.
    /// </summary>
    System.Windows.Forms.DataGridView Grd;

    public GetHall(System.Windows.Forms.DataGridView grd)
    {
        InitializeComponent();
        App.Rtl(this);
        Grd = grd;
        ShapGrid();
        DataBase.FillData("ref", "descx", "halld", App.DataName, Croom);
    }

    void ShapGrid()
    {
        int k = grid1.Columns.Add("", Dictionary.GetProgLabell("from"));
        grid1.Columns[k].Width = 70;
        k = grid1.Columns.Add("", Dictionary.GetProgLabell("to"));
        grid1.Columns[k].Width = 70;
        k = grid1.Columns.Add("", Dictionary.GetProgLabell("teacher"));
        grid1.Columns[k].Width = 180;
    }

    void GetRes()
    {
        grid1.Rows.Clear();
        if (Croom.SelectedIndex == -1) return;
            // Starts at index 1, skipping the first result row. Each row's Tag is the hallres ref,
            // and column 2 shows the teacher's descx from enterprise.
            List<List<string>> bookings = DataAccess.ExecQuary("select ref,shour,ehour,teacher from hallres where date=" + App.PrepDate(Edate.Value) + " and room=" + DataBase.GetComboSelection(Croom), App.TransName);
            for (int i = 1; i < bookings.Count; i++)
            {
                int n = grid1.Rows.Add();
                grid1.Rows[n].Tag = bookings[i][0];
                grid1.Rows[n].Cells[0].Value = bookings[i][1];
                grid1.Rows[n].Cells[1].Value = bookings[i][2];
                grid1.Rows[n].Cells[2].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + bookings[i][3], App.DataName);
            }
    }

    private void Croom_SelectedIndexChanged(object sender, EventArgs e)
    {
        GetRes();
    }

    private void Go_Click(object sender, EventArgs e)
    {
        if (Shour.Text != "" & Ehour.Text != "" & Croom.SelectedItem != null)
        {
            int sb = 0;
            double vs, ve;
            // The non-short-circuit | runs both TryParse calls, so vs and ve are both assigned. If
            // either fails, the method returns without a message.
            if (!double.TryParse(Shour.Text, out vs) | !double.TryParse(Ehour.Text, out ve)) return;
            for (int x = 0; x < grid1.Rows.Count; x++)
            {
                if (grid1.Rows[x].IsNewRow || grid1.Rows[x].Cells[0].Value == null || grid1.Rows[x].Cells[1].Value == null) continue;
                double xs = double.Parse(grid1.Rows[x].Cells[0].Value.ToString());
                double xe = double.Parse(grid1.Rows[x].Cells[1].Value.ToString());
                // A new slot overlapping [existing start, existing end) is
                // rejected. With a booking 9 to 11, a start of 11 passes and a start of 10 fails.
                if (vs < xe & ve > xs)
                {
                    // A message is shown for each overlapping row, and nothing is added.
                    sb = 1; string mssg = "خطأ بالوقت";
                    if (App.Lang == 1) mssg = "Invalid Time";
                    MessageBox.Show(mssg);
                }
            }
            if (sb == 0)
            {
                int n = Grd.Rows.Add();
                Grd.Rows[n].Cells[0].Value = Edate.Value.ToShortDateString();
                Item vl = (Item)Croom.SelectedItem;
                Grd.Rows[n].Cells[1].Value = vl.Descx;
                Grd.Rows[n].Tag = vl.Serial;
                Grd.Rows[n].Cells[2].Value = Shour.Text;
                Grd.Rows[n].Cells[3].Value = Ehour.Text;

                // The new slot is also listed here, so a second slot added in the same dialog is
                // checked against it.
                n = grid1.Rows.Add();
                grid1.Rows[n].Cells[0].Value = Shour.Text;
                grid1.Rows[n].Cells[1].Value = Ehour.Text;
            }
        }

    }


}
}
