/*
 * Shows gold invoice reports for one invoice type in a form. At construction, the type is stored
 * and Grid2 is filled with one row per month that has detail lines of that type, and a picture of
 * those monthly sums is drawn into Pic. Clicking a month sets the date pickers to that month of
 * the current year and rebuilds Grid1 through GetAll, as do the Go button and toggling check1.
 * GetAll picks one of three views: item sums when check2 is checked, detail lines when check1 is
 * checked, and invoice headers otherwise. Each view reshapes Grid1's columns, fills the rows and
 * writes the summed total into Total.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
   public partial class Ginvrep : Form
   {
      // Controls
      LinkLabel Cls;
      Panel Cap;
      #region
      Button Excel;
      Button Print;
      Button Go;
      Label Head;
      #endregion
      DataGridView Grid2;
      Panel panel4;
      DataGridView Grid1;
      Panel panel1;
      Panel Pic;
      CheckBox check1;
      #region
      Label label5;
      Label label4;
      DateTimePicker Edate;
      DateTimePicker Sdate;
      Label Total;
      #endregion
      CheckBox check2;
      // Variables
      string Type;
      /// <summary>
      /// Type is set before the monthly grid is built: ShapGrid totals each month of that invoice
      /// type only.
      /// </summary>
      public Ginvrep( string type )
      {
         // Initialize
         InitializeComponent();
         App.Rtl( this );
         // Type of invoice
         Type = type;
         // Data for grid2
         ShapGrid();
         // Click method of grid2
         Grid2.Click += new EventHandler( grid2click );
      }
      // Grid2 Click method
      private void grid2click( object sender, EventArgs e )
      {
         // A click on an empty list (no month has invoices of this type) picks no month.
         if( Grid2.CurrentRow == null ) return;
         // The year always comes from today's date, because the month rows carry only a month
         // number.
         int year = DateTime.Now.Year;
         // The month is the clicked row's (ShapGrid keeps it in the row's Tag).
         int month = ( int )Grid2.CurrentRow.Tag;
         // The dates are built from their numbers, so the culture's date order plays no part.
         Sdate.Value = new DateTime( year, month, 1 );
         // The end date is the last day of that month, so a month with 30 days ends on the 30th.
         Edate.Value = new DateTime( year, month, DateTime.DaysInMonth( year, month ) );
         // GetAll reads its range back from the pickers, so the pickers must be set before this
         // call.
         GetAll();
      }
      // Get Items
      private void GetItems()
      {
         // Columns are cleared and rebuilt on each call, which also drops the previous rows, so
         // switching views starts from an empty grid.
         Grid1.Columns.Clear();
         int num;
         // Both bounds go through App.PrepDate and are pasted into the query text as they come.
         // The range includes both end days because the query uses >= and <=.
         string date1 = App.PrepDate( Sdate.Value );
         string date2 = App.PrepDate( Edate.Value );
         double tot = 0.0;
         // Shap Grid
         num = Grid1.Columns.Add( "", Dictionary.GetProgLabel( "code" ) );
         Grid1.Columns[ num ].Width = 70;
         num = Grid1.Columns.Add( "", Dictionary.GetProgLabel( "descx" ) );
         Grid1.Columns[ num ].Width = 90;
         num = Grid1.Columns.Add( "", Dictionary.GetProgLabel( "number" ) );
         Grid1.Columns[ num ].Width = 70;
         num = Grid1.Columns.Add( "", Dictionary.GetProgLabel( "weight" ) );
         Grid1.Columns[ num ].Width = 70;
         num = Grid1.Columns.Add( "", Dictionary.GetProgLabel( "total" ) );
         Grid1.Columns[ num ].Width = 70;
         // Get Grid Data
         List<List<string>> View = 
            DataAccess.ExecQuary
            (
               "select item,sum(num),sum(weight),sum(total) from goldinvd where "
               + "typed=" + Type + " and "
               + "edate>=" + date1 + " and "
               + "edate<=" + date2 + " "
               + "group by item"
               , App.TransName 
            );
         // The loop starts at index 1, so the first list the query returns is never shown. Each
         // later list holds the item serial, summed count, summed weight and summed total, in that
         // order.
         for( int i = 1; i < View.Count; i++ )
         {
            num = Grid1.Rows.Add();
            // Each row's item serial is looked up again so that the grid shows the item's
            // reference and description instead of the serial.
            Item its = Item.GetBySerial( View[ i ][ 0 ] );
            Grid1.Rows[ num ].Cells[ 0 ].Value = its.Ref;
            Grid1.Rows[ num ].Cells[ 1 ].Value = its.Descx;
            Grid1.Rows[ num ].Cells[ 2 ].Value = View[ i ][ 1 ];
            Grid1.Rows[ num ].Cells[ 3 ].Value = View[ i ][ 2 ];
            Grid1.Rows[ num ].Cells[ 4 ].Value = View[ i ][ 3 ];
            // A total that does not parse as a double is left out of the sum but is still shown in
            // its cell.
            try{ tot += double.Parse( View[ i ][ 3 ] ); }catch( Exception ) {}
         }
         // Unlike GetAll, this sum is shown with the default ToString format rather than
         // App.Format.
         Total.Text = tot.ToString();
      }
      private void GetAll()
      {
         // When check2 is checked, the item view is shown whatever check1 says.
         if( check2.Checked ) GetItems();
         else
         {
            double totals = 0.0;
            // Prepare Grid
            ShapAll();
            // Data
            int num;
            string date1 = App.PrepDate( Sdate.Value );
            string date2 = App.PrepDate( Edate.Value );
            List<List<string>> View;
            // Invoices Details
            if( check1.Checked )
            {
               // Detail lines are not grouped, so there is one grid row per goldinvd line of this
               // type in the range.
               View = 
                     DataAccess.ExecQuary
                     (
                        "select ref,edate,item,weight,price,total from goldinvd where "
                        + "typed=" + Type + " and "
                        + "edate>=" + date1 + " and "
                        + "edate<=" + date2
                        , App.TransName 
                     );
                  for( int i = 1; i < View.Count; i ++ )
                  {
                     num = Grid1.Rows.Add();
                     Grid1.Rows[ num ].Cells[ 0 ].Value = View[ i ][ 0 ];
                     Grid1.Rows[ num ].Cells[ 1 ].Value = App.AdjustDate( View[ i ][ 1 ] );
                     // The item column shows the descx of the enterprise whose serial matches the
                     // line's item value. It is read with one extra query per row, from
                     // App.DataName rather than App.TransName.
                     Grid1.Rows[ num ].Cells[ 2 ].Value = DataAccess.ExecVal( "select descx from enterprise where serial=" + View[ i ][ 2 ], App.DataName );
                     Grid1.Rows[ num ].Cells[ 3 ].Value = View[ i ][ 3 ];
                     Grid1.Rows[ num ].Cells[ 4 ].Value = View[ i ][ 4 ];
                     Grid1.Rows[ num ].Cells[ 5 ].Value = View[ i ][ 5 ];
                     try{ totals += double.Parse( View[ i ][ 5 ] ); }catch( Exception ) {}
                  }
            }
            // Invoices
            else
            {
               string main;
               #region Table Name
               // The header table follows from the type. Types 2, 3 and 4 select their own tables,
               // and any other value, 1 included, falls back to pinv.
               main = "pinv";
               if( Type == "2" ) main = "rpinv";
               if( Type == "3" ) main = "sinv";
               if( Type == "4" ) main = "rsinv"; 
               #endregion
               // Only headers with id 0 are listed, and these tables are filtered by their date
               // column rather than by edate.
               View = 
                     DataAccess.ExecQuary
                     (
                        "select ref,date,payee,amount from " + main + " where id=0 and "
                        + "date>=" + date1 + " and "
                        + "date<=" + date2
                        , App.TransName 
                     );
               for( int i = 1; i < View.Count; i ++ )
               {
                  num = Grid1.Rows.Add();
                  Grid1.Rows[ num ].Cells[ 0 ].Value = View[ i ][ 0 ];
                  Grid1.Rows[ num ].Cells[ 1 ].Value = App.AdjustDate( View[ i ][ 1 ] );
                  // Cells are filled out of column order to match ShapAll. The payee's description
                  // goes in column 3, and the amount goes in column 2 under the value heading.
                  Grid1.Rows[ num ].Cells[ 3 ].Value = DataAccess.ExecVal( "select descx from enterprise where serial=" + View[ i ][ 2 ], App.DataName );
                  Grid1.Rows[ num ].Cells[ 2 ].Value = View[ i ][ 3 ];
                  try{ totals += double.Parse( View[ i ][ 3 ] ); }catch( Exception ) {}
               }
            }
            // save result
            Total.Text = totals.ToString( App.Format );
         }
      }
      // Shap Invoices or Invoice Details
      private void ShapAll()
      {
         Grid1.Columns.Clear();
         int num;
         // The column set must match the cells GetAll fills: six for detail lines and four for
         // invoice headers.
         if( check1.Checked )
         {
             num = Grid1.Columns.Add( "", Dictionary.GetProgLabel( "ref" ) );
             Grid1.Columns[ num ].Width = 70;
             num = Grid1.Columns.Add( "", Dictionary.GetProgLabel( "date" ) );
             Grid1.Columns[ num ].Width = 90;
             num = Grid1.Columns.Add( "", Dictionary.GetProgLabel( "item" ) );
             Grid1.Columns[ num ].Width = 70;
             num = Grid1.Columns.Add( "", Dictionary.GetProgLabel( "weight" ) );
             Grid1.Columns[ num ].Width = 70;
             num = Grid1.Columns.Add( "", Dictionary.GetProgLabel( "price" ) );
             Grid1.Columns[ num ].Width = 70;
             num = Grid1.Columns.Add( "", Dictionary.GetProgLabel( "total" ) );
             Grid1.Columns[ num ].Width = 70;
         }
         // Invoices
         else
         {
             num = Grid1.Columns.Add( "", Dictionary.GetProgLabel( "ref" ) );
             Grid1.Columns[ num ].Width = 70;
             num = Grid1.Columns.Add( "", Dictionary.GetProgLabel( "date" ) );
             Grid1.Columns[ num ].Width = 90;
             num = Grid1.Columns.Add( "", Dictionary.GetProgLabel( "value" ) );
             Grid1.Columns[ num ].Width = 70;
             num = Grid1.Columns.Add( "", Dictionary.GetProgLabel( "payee" ) );
             Grid1.Columns[ num ].Width = 270;
         }
      }
      // Shap Grid2
      private void ShapGrid()
      {
          // Parsed monthly sums are collected here for the picture. A sum that fails to parse is
          // skipped, so the picture can hold fewer values than Grid2 has rows.
          List<float> value = new List<float>();
         // Create Columns
         int num = Grid2.Columns.Add( "", Dictionary.GetProgLabel( "month" ) );
         Grid2.Columns[ num ].Width = 70;
         num = Grid2.Columns.Add( "", Dictionary.GetProgLabel( "value" ) );
         Grid2.Columns[ num ].Width = 80;
         // Rows
         List<List<string>> View =
            DataAccess.ExecQuary
            ( 
               "select month(edate),sum(total) from goldinvd where typed=" + Type
               + " group by month(edate) order by month(edate)" 
               , App.TransName
            );
         // Rows arrive ordered by month number. For example, a type with lines only in March and
         // May gives two rows, tagged 3 and 5.
         for( int i = 1; i < View.Count; i++ )
         {
            num = Grid2.Rows.Add();
            // Only months with invoices have a row: the name and the row's month come from the query.
            Grid2.Rows[ num ].Tag = int.Parse( View[ i ][ 0 ] );
            // The month name is taken from the tag, which is the same number grid2click later
            // reads back.
            Grid2.Rows[ num ].Cells[ 0 ].Value = Dictionary.GetMonthName( ( int )Grid2.Rows[ num ].Tag );
            Grid2.Rows[ num ].Cells[ 1 ].Value = View[ i ][ 1 ];
            // Picture
            try
            {
               float val = float.Parse( View[ i ][ 1 ] );
               value.Add( val );
            }
            catch( Exception ) {}
         }
          // The picture is replaced even when no sum parsed, in which case DrawVals receives an
          // empty list.
          Pic.BackgroundImage = Draw.DrawVals(value );
      }
      private void check1_CheckedChanged( object sender, EventArgs e )
      {
         // Toggling check1 rebuilds Grid1 at once, using the dates already in the pickers.
         GetAll();
      }
      private void Go_Click( object sender, EventArgs e )
      {
          // Go rebuilds Grid1 from whatever range is currently set in the pickers.
          GetAll();
      }
   }
}
