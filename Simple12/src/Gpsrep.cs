/*
 * Reports timeg rows with start and end GPS readings for a date range, optionally for one
 * employee. The constructor builds the grid columns and selects the current month, which through
 * Cmonth_SelectedIndexChanged sets Sdate and Edate to that month's first and last day. Go_Click
 * fills the grid from the query and keeps raw "lat:lon" text in the Tag of cells 3 and 5, which
 * gridclick reads to open a map search.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12 {
  public partial class Gpsrep : Form {
    public Gpsrep() {
      InitializeComponent();
      App.Rtl(this);
      App.FillMonth(Cmonth);
      DataBase.FillType(Cemp, "13");

      // Column order matters: Go_Click fills cells by index 0 to 5, and gridclick treats 3 and 5
      // as the GPS columns.
      int x = Grid1.Columns.Add("", Dictionary.GetProgLabel("date"));
      Grid1.Columns[x].Width = 100;
      x = Grid1.Columns.Add("", Dictionary.GetProgLabel("employee"));
      Grid1.Columns[x].Width = 280;
      x = Grid1.Columns.Add("", Dictionary.GetProgLabel("in"));
      Grid1.Columns[x].Width = 100;
      x = Grid1.Columns.Add("", Dictionary.GetProgLabel("GPS"));
      Grid1.Columns[x].Width = 150;
      x = Grid1.Columns.Add("", Dictionary.GetProgLabel("out"));
      Grid1.Columns[x].Width = 100;
      x = Grid1.Columns.Add("", Dictionary.GetProgLabel("GPS"));
      Grid1.Columns[x].Width = 150;
      x = Grid1.Columns.Add("", Dictionary.GetProgLabel("net"));
      Grid1.Columns[x].Width = 100;

      // Setting the index raises Cmonth_SelectedIndexChanged, so the date pickers start on the
      // current month.
      Cmonth.SelectedIndex = DateTime.Now.Month - 1;
      Grid1.DoubleClick += new EventHandler(gridclick);
    }

    private void Cmonth_SelectedIndexChanged(object sender, EventArgs e) {
      if (Cmonth.SelectedIndex != -1) {
        // Builds day/month/year text and keeps Sdate's year; for index 1, m is 2 and Edate's day
        // is DaysInMonth(y, 2), 28 or 29.
        int m = Cmonth.SelectedIndex + 1;
        int y = Sdate.Value.Year;
        Sdate.Value = DateTime.Parse("1/" + m + "/" + y);
        Edate.Value = DateTime.Parse(DateTime.DaysInMonth(y, m) + "/" + m + "/" + y);
      }
    }
    private void gridclick(object sender, System.EventArgs e) {
      try {
        // Only the GPS cells carry raw coordinates in their Tag; any exception, such as a missing
        // Tag, is ignored.
        if (Grid1.CurrentCell.ColumnIndex == 3 || Grid1.CurrentCell.ColumnIndex == 5) {
          string url = "https://www.google.com/maps/search/?api=1&query="
                          + Grid1.CurrentCell.Tag.ToString().Replace(";", ",");
          System.Diagnostics.Process.Start(url);
        }
      } catch (Exception) { }
    }
    
    private void Go_Click(object sender, EventArgs e) {
      this.Cursor = Cursors.WaitCursor;
      string cond = "";
      // With no employee chosen, cond stays empty and every row in the date range is returned.
      if (Cemp.SelectedItem != null) cond = " and serial=" + DataBase.GetComboSelection(Cemp);

      Grid1.Rows.Clear();
      List<List<string>> data = DataAccess.ExecQuary("select serx,edate,serial,descx,s1,gpss1,e1,gpse1 from timeg where edate>="
           + App.PrepDate(Sdate.Value) + " and edate<=" + App.PrepDate(Edate.Value) + cond, App.TransName);
      // Starts at 1, so data[0] is never shown; each row's Tag keeps serx.
      for (int i = 1; i < data.Count; i++) {
        int n = Grid1.Rows.Add();
        Grid1.Rows[n].Tag = data[i][0];
        Grid1.Rows[n].Cells[0].Value = data[i][1];
        Grid1.Rows[n].Cells[1].Value = data[i][3];
        Grid1.Rows[n].Cells[2].Value = data[i][4];

        float startLat = 0f, startLon = 0f, endLat = 0f, endLon = 0f;
        if (data[i][5] != "") {
          // The raw "lat:lon" text is parsed here, since getGps cuts each part to four characters
          // for display only.
          string[] gps = data[i][5].Split(char.Parse(":"));
          startLat = float.Parse(gps[0]); startLon = float.Parse(gps[1]);
        } 
        if (data[i][7] != "") {
          string[] gps = data[i][7].Split(char.Parse(":"));
          endLat = float.Parse(gps[0]); endLon = float.Parse(gps[1]);
        } 
        Grid1.Rows[n].Cells[3].Tag = data[i][5];
        Grid1.Rows[n].Cells[3].Value = getGps(data[i][5]);
        Grid1.Rows[n].Cells[4].Value = data[i][6];
        Grid1.Rows[n].Cells[5].Value = getGps(data[i][7]);
        Grid1.Rows[n].Cells[5].Tag = data[i][7];

        // A reading is white only for latitude 30 to 30.05 and longitude 31 to 31.02:
        // "30.02:31.01" gives white, while an empty reading keeps 0,0 and gives pink.
        if (startLat >= 30 & startLat <= 30.05 & startLon >= 31 & startLon <= 31.02) Grid1.Rows[n].Cells[3].Style.BackColor = Color.White;
        else Grid1.Rows[n].Cells[3].Style.BackColor = Color.Pink;

        if (endLat >= 30 & endLat <= 30.05 & endLon >= 31 & endLon <= 31.02) Grid1.Rows[n].Cells[5].Style.BackColor = Color.White;
        else Grid1.Rows[n].Cells[5].Style.BackColor = Color.Pink;

      }
      this.Cursor = Cursors.Default;
    }
    private string getGps(string gps) {
      // Each part needs at least four characters; "30.0123:31.0045" becomes "30.0 : 31.0".
      if (gps == "") return gps;
      string tt = gps;
      string[] st = tt.Split(char.Parse(":"));
      return st[0].Substring(0, 4) + " : " + st[1].Substring(0, 4);
    }

    private void Excel_Click(object sender, EventArgs e) {
      // Passes the grid as Go_Click last filled it.
      App.ShowExcel(Grid1);
    }
  }  
}
