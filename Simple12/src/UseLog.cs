/*
 * Lists uselog entries whose edate falls between two picked dates, and can hand the grid to Excel.
 * The constructor adds four grid columns and issues the table's create statement. Go_Click queries
 * by date range and copies each result entry's four values, in order, into those columns.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;
using System.Drawing.Printing;

namespace Simple12
{
    public partial class UseLog : Form
    {
        public UseLog()
        {
            InitializeComponent();
            App.Rtl(this);

            // Column order here must match the cell indexes 0 to 3 that Go_Click fills.
            int i = Grid1.Columns.Add("", Dictionary.GetProgLabel("date"));
            Grid1.Columns[i].Width = 100;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabel("time"));
            Grid1.Columns[i].Width = 100;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabel("phone"));
            Grid1.Columns[i].Width = 100;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabel("name"));
            Grid1.Columns[i].Width = 300;

            DataAccess.Exec("create table uselog(serial int identity,edate datetime,etime nvarchar(10),phone nvarchar(50),descx nvarchar(100))", App.UserName);
        }

        private void Excel_Click(object sender, EventArgs e)
        {
           App.ShowExcel(Grid1);
        }

        private void Go_Click(object sender, EventArgs e)
        {
        this.Cursor = Cursors.WaitCursor;
        Grid1.Rows.Clear();
            // Both date bounds are inclusive.
            List<List<string>> l=DataAccess.ExecQuary("select edate,etime,phone,descx from uselog where edate>=" + App.PrepDate(Sdate.Value ) + 
                " and edate<=" + App.PrepDate(Edate.Value), App.UserName);
            // Starts at index 1, so the first list in the result never becomes a grid row. A
            // result with zero or one entry leaves the grid empty.
            for (int i = 1; i < l.Count; i++)
            {
                int j = Grid1.Rows.Add();
                Grid1.Rows[j].Cells[0].Value = App.AdjustDate(l[i][0]);
                Grid1.Rows[j].Cells[1].Value = l[i][1];
                Grid1.Rows[j].Cells[2].Value = l[i][2];
                Grid1.Rows[j].Cells[3].Value = l[i][3];
                }
        this.Cursor = Cursors.Default;
    }

        

    }
}
