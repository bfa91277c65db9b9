/*
 * Holds App's application-wide settings as static fields and provides shared helpers for the rest
 * of the program. The helpers read the database location from dbpath.txt or a string, and supply
 * month and quarter labels in Arabic or English. They also fill date buttons and pickers, handle
 * keys and mouse drags on grids and forms, export grid contents to Excel or the clipboard, and
 * check machine-bound certificates. GetPath writes its results into Path and DataAccess fields, so
 * it must run before data access relies on them. ChkSec sets Processor, which ChkGadSec then
 * reads, so ChkSec has to run first. The drag handlers share MouseIsDown, ox and oy: MouseDown
 * sets them, MouseMove reads them and MouseUP clears them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Data ;


namespace QuaneNix
{   public partial class App
    {
    public static string Ext = "" ;
    public static int ArcFlag = 0;
    public static  Password Passwords  = new Password() ;
    public static int Simple = 0 ;
    public  static string  CurThemeName =  "" ;
    
    /// <summary>
    /// OLE DB provider name for Jet-based Access databases; it pairs with the ".mdb" extension in
    /// DbExt.
    /// </summary>
    public static string Provider = "Microsoft.Jet.OLEDB.4.0";
    public static string DbExt = ".mdb";
    /// <summary>
    /// Read once when the type is initialised, from the region of the current user or system at
    /// that moment.
    /// </summary>
    public static string CountryName = System.Globalization.RegionInfo.CurrentRegion.EnglishName;
    /// <summary>
    /// Default day-first pattern; both GetPath overloads replace it with "MM/dd/yyyy" when the
    /// location string selects SqlServer.
    /// </summary>
    public static string DateFormat = "dd/MM/yyyy"; 
     public static  int OfferPercent = 0;
     public static int DiscFlag = 0;
     public static int DiscFlagp = 0;
     public static int DiscFlags = 0;
     public static int BonusFlag = 0;
     public static int PosClass = 0;
     /// <summary>
     /// Custom numeric pattern in which every digit is optional, so 1234.5 prints as "1234.5" and 0
     /// prints as an empty string.
     /// </summary>
     public static string Format = "#######.##";
     /// <summary>
     /// Same as Format but with group separators, e.g. 1234567.891 prints as "1,234,567.89" under a
     /// culture that uses commas.
     /// </summary>
     public static string Formatx = "#,###,###.##";
     public static int PriceUpdate = 0;
      public static int RaiseError = 0;
      public static int SalesTax = 0;
      public static string UseType = "0" ;
      public static string DataName = "data";
      public static string AlDataName = "aldata";
      public static string SchoolName =  "academy";
      /// <summary>
      /// Holds the current year as text when the type loads; SetDates parses it with int.Parse, so
      /// anything that replaces it must stay numeric.
      /// </summary>
      public static string TransName =  System.DateTime.Now.Year.ToString()  ;
      public static string PrnName = "prndb";
      public static string UserName = "users";
      public static string CurSys = "0";
      /// <summary>
      /// 0 selects the Arabic labels in FillMonth, GetlMonthDesc, GetQuartDesc, FillQuart and the
      /// right-to-left sheet in ShowExcel; other values select English. MouseMove separately tests
      /// for exactly 1.
      /// </summary>
      public static int Lang = 0 ;

      public static int Bundel = 0 ;
      public static int Updf = 0 ;
      public static int Delf = 0;
      public static int Adminf = 0 ;
      public static string Store = "0";
      public static int MenuType = 1 ;
      public static string DbType = "Access";
      public static string Dbt = "Access";
      /// <summary>
      /// Starts at 1; ChkSec sets it to 0 only when acccertificate.txt holds an entry matching this
      /// machine.
      /// </summary>
      public static int Demo = 1 ;
      public static string CurJob = "0";

      /// <summary>
      /// Set by ChkSec: 0 for a match on the +30 pair, 1 for a match on the +13 pair. GridKey's
      /// Ctrl+D lookup runs only when it is 1.
      /// </summary>
      public static int AllUse = 0;
      public static int CurApplication = 0;
      /// <summary>
      /// These fonts are created once and shared by every caller, so disposing one would affect all
      /// users of it.
      /// </summary>
      public static  Font Arabic  = new Font("Courier New", 10, FontStyle.Regular );
      public static Font English  = new Font("Tahoma", 8, FontStyle.Bold);
      public static Font Default = new Font("Courier New", 9, FontStyle.Bold);
      /// <summary>
      /// 1 while a drag started by MouseDown is in progress. MouseMove clears it briefly while it
      /// repositions a form.
      /// </summary>
      public static int MouseIsDown = 0;

     
      public static string CurNoteId = "0";
      public static string CurCashId = "0";
      public static string CurInvId = "0";
      public static string CurStoreId = "0";
      public static string CurDailyId = "0";
      public static string CurOrdId = "0";
      public static string CurTransId = "0";
      public static string CurMTransId = "0";
      public static string CurPosId = "0";

      public static string CurCPosId = "0";
      

      public static int Float = 0 ;
      public static int Std = 0 ;
      public static int UseProp = 0 ;
      public static int UseUnit = 0 ;

      /// <summary>
      /// Both set to 1 by ChkGadSec when the matching certificate file holds this machine's pair;
      /// otherwise they keep their current value.
      /// </summary>
      public static int GadAll = 0 ;
      public static  int GadFinal = 0;
      public static int RtlFlag = 1;
   

      public static int dailyf = 0; 
      public static string CurComp = "0" ;
      public static string CurCompName = "" ;
       public static string CurId = "" ;
 
      public static int Mwidth = 1000;
      public static int Mheight = 700;
      public static int LocalHeight = 600;

      public static string WebHead = "webuser:CHANGE_ME";

      /// <summary>
      /// Closes all open connections first, then reads dbpath.txt from the current directory. If
      /// the file has more than one line, ChooseLoc is shown to pick a location. Otherwise the
      /// first line is parsed the same way as in GetPath(string).
      /// </summary>
      public static void GetPath()
      {
          try
          { DataAccess.CloseAll();
         
              // Set before the file is read, so a missing or empty dbpath.txt leaves Path at the
              // startup folder, because the exception is swallowed below.
              Path = Application.StartupPath  + "\\";
              string[] strs = File.ReadAllLines("dbpath.txt") ;
              if (strs.Length > 1)
              {
                  ChooseLoc cs = new ChooseLoc();
                  cs.ShowDialog(); 
                  // The dialog may open connections while choosing, so they are closed again
                  // afterwards.
                  DataAccess.CloseAll();
              }
              else { 
              string app = strs[0];
              int r = 0;
           
              // A line containing "www" selects remote Access. Text before "+" becomes URL and
              // text after it becomes URLLoc with a trailing backslash; without "+" the whole line
              // is the URL.
              if (app.Contains("www"))
              {
                  if (app.Contains("+")) { 
                  string[] rs = app.Split(char.Parse("+")); DataAccess.URL = rs[0];
                  if (rs[1] != null) DataAccess.URLLoc = rs[1] + "\\"; }
                  else  DataAccess.URL = app;
                  DataAccess.DbType = "AccessRemote"  ;
                  r = 1;
              }

              // A line containing ";" selects SQL Server as "server;user[;password]". This check
              // runs independently of the "www" test, so a line matching both sets DbType to
              // SqlServer.
              if (app.Contains(";"))
              {
                  DataAccess.DbType = "SqlServer" ;
                  DateFormat = "MM/dd/yyyy"  ;
                  r = 1;
                  string [] rs = app.Split(char.Parse(";"));
                  DataAccess.Server = rs[0] ;
                  DataAccess.UserId = rs[1] ;
                  if (rs.Length > 2) DataAccess.Password = rs[2] ;
              }
              // Only a line matching neither form is taken as a local folder path.
              if (r == 0)
              {
                  Path = app;
              }
              }
          }
          catch (System.Exception e) { }
      }


      /// <summary>
      /// Parses a location string with the same rules as GetPath(). The result goes into the
      /// primary fields (Path, DbType, Server, UserId, Password) when DataAccess.CurrentAccess is
      /// 0, and into the s-prefixed secondary fields otherwise. URL, URLLoc and DateFormat are
      /// shared by both branches, so a secondary remote or SQL Server location overwrites them too.
      /// </summary>
      public static void GetPath(string app)
      {
          try
          {
              if (DataAccess.CurrentAccess == 0) {

                  Path = Application.StartupPath  + "\\";
                  int r = 0;

                  if (app.Contains("www"))
                  {
                      if (app.Contains("+"))
                      {
                          string[] rs = app.Split(char.Parse("+")); DataAccess.URL = rs[0];
                          if (rs[1] != null) DataAccess.URLLoc = rs[1] + "\\";
                      }
                      else DataAccess.URL = app;
                      DataAccess.DbType = "AccessRemote";
                      r = 1;
                  }

                  if (app.Contains(";"))
                  {
                      DataAccess.DbType = "SqlServer";
                      DateFormat = "MM/dd/yyyy";
                      r = 1;
                      string[] rs = app.Split(char.Parse(";"));
                      DataAccess.Server = rs[0];
                      DataAccess.UserId = rs[1];
                      if (rs.Length > 2) DataAccess.Password = rs[2];
                  }
                  if (r == 0)
                  {
                      Path = app;
                  }
              }
             else { 


                 sPath = System.Windows.Forms.Application.StartupPath + "\\";
                 int r = 0;
                 if (app.Contains("www"))
                 {
                     if (app.Contains("+"))
                     {
                         string[] rs = app.Split(char.Parse("+")); DataAccess.URL = rs[0];
                         if (rs[1] != null) DataAccess.URLLoc = rs[1] + "\\";
                     }
                     else DataAccess.URL = app;
                     DataAccess.sDbType = "AccessRemote";
                     r = 1;
                 }

                 if (app.Contains(";"))
                 {
                     DataAccess.sDbType = "SqlServer";
                     DateFormat = "MM/dd/yyyy";
                     r = 1;
                     string[] rs = app.Split(char.Parse(";"));
                     DataAccess.sServer = rs[0];
                     DataAccess.sUserId = rs[1];
                     if (rs.Length > 2) DataAccess.sPassword = rs[2];
                 }
                 if (r == 0)
                 {
                     sPath = app;
                 }

     }
          }
          catch (System.Exception e) { }
      }
      
      /// <summary>
      /// If the dialog is cancelled, SelectedPath keeps the startup folder it was given, so that
      /// folder is saved.
      /// </summary>
      public static void SetPath()
      {
          System.Windows.Forms.FolderBrowserDialog fb = new FolderBrowserDialog();
          fb.SelectedPath = Application.StartupPath;
          fb.ShowDialog();
          string str = fb.SelectedPath + "\\";
          SetDbPath(str);
      }

       
      

      /// <summary>
      /// A lone "\\" means an empty folder was chosen, and the startup folder is stored instead.
      /// The file gets a single line, so a later GetPath() takes its single-line branch. Write
      /// errors are ignored.
      /// </summary>
      public static void SetDbPath(string Path )
      {
          if (Path == "\\") Path = Application.StartupPath + "\\";
          try
          {
              File.WriteAllText("dbpath.txt", Path);
          }
          catch (System.Exception e) { }
      
      }
      /// <summary>
      /// Same handling as SetDbPath, but the location is stored in trpath.txt.
      /// </summary>
      public static void SetTrPath(string Path)
      {
          if (Path == "\\") Path = Application.StartupPath + "\\";
          try {
              File.WriteAllText("trpath.txt", Path);
          }
          catch (System.Exception e) { }

      }


      /// <summary>
      /// Writes the first and last day of month m in the TransName year as day/month/year text,
      /// e.g. m = 4 gives "1/4/&lt;year&gt;" and "30/4/&lt;year&gt;". Month shows the label from
      /// GetlMonthDesc. DaysInMonth throws for m outside 1–12.
      /// </summary>
      public static void SetDates( Button Sd , Button Ed, Button Month,int m)
      {
          int year = int.Parse(QuaneNix.App.TransName);
          Sd.Text   = "1/"+ m.ToString () + "/" + year.ToString(); 
          Ed .Text  = System.DateTime.DaysInMonth(year, m).ToString () + "/" + m.ToString()  + "/" +   
              year.ToString();
          Month.Text = GetlMonthDesc(m); 
          

      }
      /// <summary>
      /// Uses the current month, but the year comes from TransName, so a TransName set to another
      /// year moves both pickers into that year.
      /// </summary>
      public static void SetDates(DateTimePicker Sd, DateTimePicker Ed)
      {
          int m = System.DateTime.Now.Month;
          int year = int.Parse(QuaneNix.App.TransName);
          
          // The dates are built from their parts, so the thread culture does not affect them.
          Sd.Value = new System.DateTime(year, m, 1);
          Ed.Value = new System.DateTime(year, m, System.DateTime.DaysInMonth(year, m));

      }

      /// <summary>
      /// Same as the first overload, but the year is parsed from the Year argument instead of
      /// TransName.
      /// </summary>
      public static void SetDates(Button Sd, Button Ed, Button Month, int m, string Year)
      {
          int year = int.Parse(Year);
          Sd.Text = "1/" + m.ToString() + "/" + year.ToString();
          Ed.Text = System.DateTime.DaysInMonth(year, m).ToString() + "/" + m.ToString() + "/" +
              year.ToString();

          Month.Text = GetlMonthDesc(m);


      }

      /// <summary>
      /// Adds twelve names in month order, so SelectedIndex + 1 is the month number. The current
      /// month is preselected.
      /// </summary>
      public static void FillMonth(ComboBox comb)
      {
          comb.Items.Clear  ();
          if (Lang == 0)
          {

              comb.Items.Add("يناير");
              comb.Items.Add("فبراير");
          comb.Items.Add("مارس");
          comb.Items.Add("أبريل");
           comb.Items.Add("مايو");
           comb.Items.Add("يونيو");
           comb.Items.Add("يوليو");
           comb.Items.Add("أغسطس");
           comb.Items.Add("سبتمبر");
           comb.Items.Add("أكتوبر");
          comb.Items.Add("نوفمبر");
          comb.Items.Add("ديسمبر");
          }
          else
          {
              comb.Items.Add("Jan.");
              comb.Items.Add("Feb.");
              comb.Items.Add("Mar.");
              comb.Items.Add("Apr.");
              comb.Items.Add("May");
              comb.Items.Add("Jun.");
              comb.Items.Add("Jul.");
              comb.Items.Add("Aug.");
              comb.Items.Add("Seb.");
              comb.Items.Add("Oct.");
              comb.Items.Add("Nov.");
              comb.Items.Add("Dec.");
          }
          comb.SelectedIndex = System.DateTime.Now.Month - 1 ;

      }

      
        /// <summary>
        /// Returns the day count as text for months 1–12 and an empty string for any other value.
        /// February always looks at the current year, not at any year of the caller's.
        /// </summary>
        public static string GetMonthDays(int Month)
        {
            string str="";
            switch (Month) {
                case 1 :
                    str = "31";
                    break ;
                case 2 :
                    // If year/4 is a whole number, kk equals the Int16 conversion y and the result
                    // is 29. Otherwise y is the rounded quotient, differs from kk, and the result
                    // stays 28.
                    double year = Convert.ToDouble(System.DateTime.Now.Year);
                   double kk= year/4;
                    int y = Convert.ToInt16(year / 4);
                    str = "28";
                  if (kk == y) str = "29";
                    break;
                case 3 :
                    str = "31";
                    break ;
                case 4 :
                    str = "30";
                    break ;
                case 5 :
                    str = "31";
                    break ;
                case 6:
                    str = "30";
                    break ;
                case 7 :
                    str = "31";
                    break ;
                case 8 :
                    str= "31";
                    break ;
                case 9:
                    str = "30";
                    break ;
                case 10 :
                    str = "31";
                    break ;
                case 11 :
                    str = "30";
                    break ;
                case 12 :
                    str = "31";
                    break ;
            }
            return str;
        }


        /// <summary>
        /// Month 0 yields the opening-period label ("Start" in English); 1–12 yield month names;
        /// any other value yields an empty string.
        /// </summary>
        public static string   GetlMonthDesc(int Month)
        {
            string str = "";
            if (Lang == 0)
            {
                switch (Month)
                {
                    case 0 :
                        str = "أفتتاح" ;
                        break;
                    
                    case 1:
                        str = "يناير";
                        break;
                    case 2:
                        str = "فبراير";
                        break;
                    case 3:
                        str = "مارس";
                        break;
                    case 4:
                        str = "أبريل";
                        break;
                    case 5:
                        str = "مايو";
                        break;
                    case 6:
                        str = "يونيو";
                        break;
                    case 7:
                        str = "يوليو";
                        break;
                    case 8:
                        str = "أغسطس";
                        break;
                    case 9:
                        str = "سبتمبر";
                        break;
                    case 10:
                        str = "أكتوبر";
                        break;
                    case 11:
                        str = "نوفمبر";
                        break;
                    case 12:
                        str = "ديسمبر";
                        break;
                }

            }
            else
            {
                switch (Month)
                {
                    case 0  :
                        str = "Start" ;
                        break;
                    case 1:
                        str = "Jan.";
                        break;
                    case 2:
                        str = "Feb.";
                        break;
                    case 3:
                        str = "Mar.";
                        break;
                    case 4:
                        str = "Apr.";
                        break;
                    case 5:
                        str = "May";
                        break;
                    case 6:
                        str = "Jun.";
                        break;
                    case 7:
                        str = "Jul.";
                        break;
                    case 8:
                        str = "Aug.";
                        break;
                    case 9:
                        str = "Seb.";
                        break;
                    case 10:
                        str = "Oct.";
                        break;
                    case 11:
                        str = "Nov.";
                        break;
                    case 12:
                        str = "Dec.";
                        break;
                }


            }
            return str;
        }

        /// <summary>
        /// Quarters 1–4 map to labels in the current language; any other number yields an empty
        /// string.
        /// </summary>
        public static string GetQuartDesc(int Quart)
        {
            string str = "" ;
            if (Lang == 0)
            {
                switch (Quart)
                {
                    case 1:
                        str = "الربع الأول";
                        break;
                    case 2:
                        str = "الربع الثاني";
                        break;
                    case 3:
                        str = "الربع الثالث";
                        break;
                    case 4:
                        str = "الربع الرابع";
                        break;
                }


            }
            else
            {
                switch (Quart)
                {
                    case 1:
                        str = "Quarter 1" ;
                        break;
                    case 2:
                        str = "Quarter 2";
                        break;
                    case 3:
                        str = "Quarter 3";
                        break;
                    case 4:
                        str = "Quarter 4";
                        break;
                }

            }
            return str;
        }



      /// <summary>
      /// Fills seven entries in a fixed order: indexes 0–3 are the quarters, 4–5 the halves and 6
      /// the full year. No item is selected.
      /// </summary>
      public static void FillQuart(ComboBox comb)
      {
          comb.Items.Clear();
          if (Lang == 0)
          {

              comb.Items.Add("الربع الأول");
              comb.Items.Add("الربع الثاني");
              comb.Items.Add("الربع الثالث");
              comb.Items.Add("الربع الرابع");
              comb.Items.Add("النصف الأول");
              comb.Items.Add("النصف الثاني");
              comb.Items.Add("السنة");
          }
          else {

              comb.Items.Add("First Quarter");
              comb.Items.Add("Second  Quarter");
              comb.Items.Add("Third  Quarter");
              comb.Items.Add("Fourth  Quarter");
              comb.Items.Add("First Half");
              comb.Items.Add("Second Have");
              comb.Items.Add("Full Year");
          }
      }

      /// <summary>
      /// Raises App.PrepClose with the form that contains the clicked control as sender; nothing
      /// happens if no handler is attached.
      /// </summary>
      public static void Cls(object sender, EventArgs e)
      {
         Control c = (Control)sender;

          Form ff = c.FindForm();
 
          if (App.PrepClose != null) App.PrepClose(ff, new EventArgs());




      }

      private static void chkhelp()
      {

      }



      public static void GridMouse(object sender, MouseEventArgs e)
      {
      

      }

      /// <summary>
      /// Grid shortcuts by control code: 5 (Ctrl+E) exports to Excel, 9 (Tab/Ctrl+I) inserts a row,
      /// 18 (Ctrl+R) deletes a row, 6 (Ctrl+F) searches the current column, and 4 (Ctrl+D) looks up
      /// the current cell.
      /// </summary>
      public static void GridKey(object sender, KeyPressEventArgs e)
      {
          if (e.KeyChar == (char)5) { DataGridView grd = (DataGridView)sender; ShowExcel(grd); }
          if (e.KeyChar == (char)7) { DataGridView grd = (DataGridView)sender;
          if (grd.Rows.Count > 0)
          {
          }
          }

          if (e.KeyChar == (char)9)
          {
              try
              {
                  // Inserts a blank row of template height above the current row. With no current
                  // row, or on a grid that rejects inserts, the exception is swallowed.
                  DataGridView grd = (DataGridView)sender;
                  DataGridViewRow Row = new DataGridViewRow();
                  Row.Height = grd.RowTemplate.Height;
                  grd.Rows.Insert(grd.CurrentRow.Index, Row);

              }
              catch (System.Exception ee) { }
          }

          if (e.KeyChar == (char)18)
          {
              try
              {
                  DataGridView grd = (DataGridView)sender;
                  if (!grd.ReadOnly  ) {


               grd.Rows.RemoveAt(grd.CurrentRow.Index);
               // GridSer numbers headers only as rows are added, so after a removal every header
               // is renumbered 1..n to close the gap.
               for (int i = 0; i < grd.Rows.Count ; i++)   grd.Rows[i].HeaderCell.Value = (i + 1).ToString(); }
              }
              catch (System.Exception ee) { }
          }
          if (e.KeyChar == (char)6)
          {
              TextBox tt = new TextBox();
              // The input dialog writes the search text into tt. An empty result skips the search.
              input inp = new input(tt);

              inp.ShowDialog();
              if (tt.Text != "")
              {
                  DataGridView grd = (DataGridView)sender;
                  if (grd.CurrentCell != null)
                  {

                  int Column = grd.CurrentCell.ColumnIndex;
                  for (int i = 0; i < grd.Rows.Count ; i++)
                  {
                      if (grd.Rows[i].Cells[Column].Value != null)
                      {
                          // Needs an exact string match on the cell value. Only the first matching
                          // row is selected and scrolled into view.
                          if (grd.Rows[i].Cells[Column].Value.ToString() == tt.Text)
                          {
                              grd.Rows[i].Cells[Column].Selected = true;
                              grd.FirstDisplayedScrollingRowIndex = i;
                              break;
                          }
                      }
                  }
              }
              }

          }
          if (e.KeyChar == (char)4)
          {
              DataGridView grd = (DataGridView)sender;
              // Non-short-circuit & after the CurrentCell check, so every remaining operand is
              // evaluated.
              if (grd.CurrentCell != null && grd.CurrentCell.Value != null & App.AllUse == 1 & App.CurUser != null)
              {
              
                  // Single quotes are doubled so the value fits inside the quoted SQL literals
                  // below.
                  string Ref = grd.CurrentCell.Value.ToString().Replace("'", "''") ;
                  List<List<String>> Sub ; 
                  if (App.CurUser.Serial == "99999" )
                  {

                       Sub = DataAccess.ExecQuary("select ref,type,serial from enterprise where ref='" +Ref +"'", DataName );
                      // If the ref lookup yields at most one entry, the same value is tried
                      // against descx.
                      if (Sub.Count <= 1)
                      {
                          Sub = DataAccess.ExecQuary("select ref,type,serial from enterprise where descx='" + Ref + "'", DataName);
                      }
                  }
              }
          }
          // Every key press that reaches this handler is marked handled, not only the shortcuts
          // above.
          e.Handled = true;
      }

      public static void GridSer(object sender, DataGridViewRowsAddedEventArgs e)
      {  DataGridView grd = (DataGridView)sender;
      // Labels the row at e.RowIndex, the first of the added rows, with its 1-based position, e.g.
      // index 0 shows "1".
      grd.Rows[e.RowIndex].HeaderCell.Value = (e.RowIndex + 1).ToString();

      }
      /// <summary>
      /// Builds tab-separated text: headers first, then one line per row, with null cells as empty
      /// fields and no newline after the last row. It copies the text to the clipboard. The thread
      /// culture is switched to en-US and left that way.
      /// </summary>
      public static void oShowExcel(DataGridView grd)
      {
          System.Globalization.CultureInfo US = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
          System.Threading.Thread.CurrentThread.CurrentCulture = US;  

          string clipboardString = "";
          for (int c = 0; c < grd.ColumnCount; c++)
          {
              clipboardString += grd.Columns[c].HeaderText;
              if (c < grd.ColumnCount - 1) clipboardString +=  "\t";
          }
          clipboardString += "\n";
          for (int r = 0; r < grd.Rows.Count ; r++)
          {
              for (int c = 0; c < grd.ColumnCount; c++)
              {
                  string val = "";
                  if (grd.Rows[r].Cells[c].Value != null)
                      val = grd.Rows[r].Cells[c].Value.ToString();
                  clipboardString += val ;
                  if (c < grd.ColumnCount - 1) clipboardString +=  "\t";
              }
              if (r < grd.Rows.Count - 1) clipboardString += "\n";
          }

          System.Windows.Forms.Clipboard.SetText(clipboardString);

          System.Windows.Forms.MessageBox.Show("Run Excel & Press Crtl+V To Get Report Data");

      }
      public static void ShowExcel(DataGridView grd)
      {
         // The current culture is saved and en-US is used while Excel starts and the workbook is
         // added, then the saved culture is restored.
         System.Globalization.CultureInfo ar =  System.Threading.Thread.CurrentThread.CurrentCulture;
         System.Globalization.CultureInfo US = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
         System.Threading.Thread.CurrentThread.CurrentCulture = US;  
          Microsoft.Office.Interop.Excel.ApplicationClass Excel = new Microsoft.Office.Interop.Excel.ApplicationClass();
          Microsoft.Office.Interop.Excel.Workbook book = null;

          book = Excel.Workbooks.Add(Microsoft.Office.Interop.Excel.XlWBATemplate.xlWBATWorksheet);

          System.Threading.Thread.CurrentThread.CurrentCulture = ar;
            

          Microsoft.Office.Interop.Excel.Worksheet sheet = (Microsoft.Office.Interop.Excel.Worksheet)book.Sheets[1];
          if (Lang == 0 ) sheet.DisplayRightToLeft  = true;

          try
          {
          
              // Headers go to sheet row 1. Grid row r goes to sheet row r + 2 because Excel cells
              // are 1-based and row 1 holds the headers.
              for (int i = 0; i < grd.Columns.Count; i++)
              {
                  ((Microsoft.Office.Interop.Excel._Worksheet)sheet).Cells[1, i + 1] = grd.Columns[i].HeaderText;
              }
              for (int r = 0; r < grd.Rows.Count; r++)
              {
                  for (int c = 0; c < grd.Columns.Count; c++)
                  {
                      if (grd.Rows[r].Cells[c].Value != null)
                      {
                          ((Microsoft.Office.Interop.Excel._Worksheet)sheet).Cells[r + 2, c + 1] = grd.Rows[r].Cells[c].Value.ToString();
                          // Any value containing "/" gets a month/day/year number format, whether
                          // or not it is a date.
                          if (grd.Rows[r].Cells[c].Value.ToString ().Contains ("/"))
                          {
                              Microsoft.Office.Interop.Excel.Range rr = (Microsoft.Office.Interop.Excel.Range)sheet.Cells[r + 2, c + 1];
                              rr.NumberFormat = "mm/dd/yyyy" ;
                          }


                      }
                  }
              }



          }
          catch (System.Exception eee)
          {
              // A failure while filling cells is reported, and the sheet is still autofitted and
              // shown with whatever was written.
              System.Windows.Forms.MessageBox.Show(eee.ToString());
          }
         
          ((Microsoft.Office.Interop.Excel._Worksheet)sheet).Columns.AutoFit();
          ((Microsoft.Office.Interop.Excel._Worksheet)sheet).Rows.AutoFit();

          Excel.Visible = true;
          System.Threading.Thread.CurrentThread.CurrentCulture = ar;
      }
     
      /// <summary>
      /// Moves the form only while a drag is active and both X and Y differ from the press point
      /// (ox, oy). Only controls named "Cap" or "Head" act as drag handles.
      /// </summary>
      public static void MouseMove(object sender, MouseEventArgs e)
      {
          if (MouseIsDown == 1 && ox != e.X && oy != e.Y)
          {

              // Cleared during the move so that a MouseMove raised while Application.DoEvents
              // pumps messages does not move the form again. It is set back to 1 afterwards.
              MouseIsDown = 0;
              Control c = (Control)sender;
              
              if (c.Name == "Cap" || c.Name == "Head")
              {
                  Form Ff = c.FindForm();
                  if (Ff.MdiParent != null)
                  {
                      if (ox != 0 || oy != 0)
                      {
                          if (oy != 0) Ff.Top = Ff.Top + e.Y - oy;
                            if (ox != 0) {
                              // For an MDI child the horizontal offset is added only when Lang is
                              // 1 and subtracted otherwise. With ox 20 and e.X 25, Left changes by
                              // +5 in the first case and by -5 in the second.
                              if (QuaneNix.App.Lang == 1 ) Ff.Left = Ff.Left + e.X - ox;
                              else Ff.Left = Ff.Left + ox - e.X;
                          }
                      }
                  }
                  else
                  {
                      if (ox != 0 || oy != 0)
                      {
                          if (oy != 0) Ff.Top = Ff.Top + e.Y - oy;
                          if (ox != 0) Ff.Left = Ff.Left + e.X - ox;

                      }
                  }
                  Application.DoEvents();
                  MouseIsDown = 1;
              }

          }
      }

      /// <summary>
      /// Ends a drag. Zeroing ox and oy also makes MouseMove skip the matching axis until the next
      /// MouseDown.
      /// </summary>
      public static void MouseUP(object sender, MouseEventArgs e)
      {
          ox = 0;
          oy = 0;
          QuaneNix.App.MouseIsDown = 0;

      }
         /// <summary>
         /// The sender must be a Panel placed directly on a Form; any other arrangement fails the
         /// casts.
         /// </summary>
         public static void Max(object sender, EventArgs e)
      {
                Panel p = (Panel)sender;
                Form F = (Form)p.Parent;
                F.WindowState = FormWindowState.Maximized;
      }


      /// <summary>
      /// Records the press point that MouseMove measures offsets from.
      /// </summary>
      public static void MouseDown(object sender, MouseEventArgs e)
      {
          MouseIsDown = 1;
         
                  oy = e.Y;
                  ox = e.X; 

      }


      
       
       
     
       
        /// <summary>
        /// Reads the serial number of the C: volume as decimal text and turns each digit into a
        /// number: the digit + 30 for one pair and the digit + 13 for the other. For example, "12"
        /// becomes "3132" and "1415".
        /// </summary>
        public static void ChkSec()
      {

        UInt32 VSNumber = 0;
        UInt32 MaximumComponentLength = 0;
        StringBuilder VolumeSerialNumber = new StringBuilder(256);
        UInt32 FileSystemFlags = 0;
        StringBuilder FileSystemName = new StringBuilder(256);
        string RootPath = "c:\\";
         


        long returnValue = Win32Api.GetVolumeInformationA(
            RootPath,                // input  
            VolumeSerialNumber,      // name of volume 
            (uint)VolumeSerialNumber.Capacity,  // length of name of volume 
            ref VSNumber,             // volume serial number 
            ref MaximumComponentLength,   // maximum file name length 
            ref FileSystemFlags,          // file system flags  
            FileSystemName,          // file system type 
            (uint)FileSystemName.Capacity);     // length of file system type 


        CurVol  = VSNumber.ToString();
        HW_PROFILE_INFO hwProfInfo = new HW_PROFILE_INFO(); ;

        bool result = Win32Api.GetCurrentHwProfileA(ref hwProfInfo);
        Processor = hwProfInfo.szHwProfileGuid.ToString() ;
        ProcessorId = Win32Api.GetProcessorId() ;


        string CurGuid = "";
        string CurNum = "";
        string CurGuid1 = "";
        string CurNum1 = "";
        for (int i = 0; i < CurVol.Length ; i++)
        {
            // The two strings of each pair are built the same way, so CurGuid equals CurNum and
            // CurGuid1 equals CurNum1.
            CurGuid += (char.GetNumericValue(CurVol, i) + 30).ToString();
            CurNum += (char.GetNumericValue(CurVol, i) + 30).ToString() ;
            CurGuid1 += (char.GetNumericValue(CurVol, i) + 13).ToString();
            CurNum1 += (char.GetNumericValue(CurVol, i) + 13).ToString();
        }
        PCurGuid  = CurGuid  ;
        PCurNum = CurNum ;
          SCurGuid = CurGuid1  ;
        SCurNum =  CurNum1 ;

        // Processor ends as the +30 string, replacing the hardware profile GUID assigned above.
        // ChkGadSec derives its own strings from this value.
        Processor = CurGuid;
        string fl ="acccertificate.txt";
        // The file holds "!"-separated entries of the form "a:b". The +30 pair clears Demo and
        // AllUse, and the +13 pair clears Demo and sets AllUse. Without a match or without the
        // file, both keep their values.
        if (System.IO.File.Exists(fl))
        {
            string cc = System.IO.File.ReadAllText(fl);
            
            string[] c = cc.Split(char.Parse("!"));

            for (int i = 0; i < c.Length ; i++)
            {
                if (c[i] != "")
                {
                    string[] c1 = c[i].Split(char.Parse(":"));
                    if (c1[0] == CurGuid && c1[1] == CurNum)
                    { Demo = 0; AllUse = 0; break; }
                    if (c1[0] == CurGuid1 && c1[1] == CurNum1)
                    { Demo = 0; AllUse = 1; break; }

                }
            }
        }
        
      }
      /// <summary>
      /// Transforms each digit of Processor, as set by ChkSec, again. For example, "31" becomes
      /// "3331" with +30 and "1614" with +13. CurGuid/CurNum combine +30 and +13, and
      /// CurGuid1/CurNum1 combine +13 and +30.
      /// </summary>
      public static void ChkGadSec()
      {

          UInt32 VSNumber = 0;
          UInt32 MaximumComponentLength = 0;
          StringBuilder VolumeSerialNumber = new StringBuilder(256);
          UInt32 FileSystemFlags = 0;
          StringBuilder FileSystemName = new StringBuilder(256);
          string RootPath = "c:\\";



          long returnValue = Win32Api.GetVolumeInformationA(
              RootPath,                // input  
              VolumeSerialNumber,      // name of volume 
              (uint)VolumeSerialNumber.Capacity,  // length of name of volume 
              ref VSNumber,             // volume serial number 
              ref MaximumComponentLength,   // maximum file name length 
              ref FileSystemFlags,          // file system flags  
              FileSystemName,          // file system type 
              (uint)FileSystemName.Capacity);     // length of file system type 


          CurVol = VSNumber.ToString();
          HW_PROFILE_INFO hwProfInfo = new HW_PROFILE_INFO(); ;

          bool result = Win32Api.GetCurrentHwProfileA(ref hwProfInfo);
          string CurGuid = ""; 
          string CurNum = "";
          string CurGuid1 = "";
          string CurNum1 = "";

          for (int i = 0; i < Processor.Length; i++)
          {
              CurGuid += (char.GetNumericValue(Processor, i) + 30).ToString();
              CurNum +=  (char.GetNumericValue(Processor, i) + 13).ToString();
              CurGuid1 += (char.GetNumericValue(Processor, i) + 13).ToString();
              CurNum1 += (char.GetNumericValue(Processor, i) + 30).ToString();
          }
          GPCurGuid = CurGuid;
          GPCurNum = CurNum;
          GSCurGuid = CurGuid1;
          GSCurNum = CurNum1;
         
          // A matching "CurGuid:CurNum" entry in allcertificate.txt sets GadAll to 1.
          string fl = "allcertificate.txt";
         
          if (System.IO.File.Exists(fl))
          {
              string cc = System.IO.File.ReadAllText(fl);

              string[] c = cc.Split(char.Parse("!"));

              for (int i = 0; i < c.Length; i++)
              {
                  if (c[i] != "")
                  {
                      string[] c1 = c[i].Split (char.Parse (":"));
                      if (c1[0] == CurGuid && c1[1] == CurNum)
                      { GadAll = 1;  break; }
                     
                  }
              }
          }


          // Checked independently of the file above: a matching "CurGuid1:CurNum1" entry in
          // finalcertificate.txt sets GadFinal to 1.
          fl = "finalcertificate.txt";

          if (System.IO.File.Exists(fl))
          {
              string cc = System.IO.File.ReadAllText(fl);

              string[] c = cc.Split(char.Parse("!"));

              for (int i = 0; i < c.Length; i++)
              {
                  if (c[i] != "")
                  {
                      string[] c1 = c[i].Split (char.Parse (":"));
                      if (c1[0] == CurGuid1 && c1[1] == CurNum1)
                      {GadFinal  = 1 ; break; }

                  }
              }
          }


      }
    }
}
