/*
 * Shows a running count-and-weight balance for one enterprise record, optionally limited to one
 * store, between two dates. Typing a code in Pcode, or choosing one through the search dialog,
 * resolves it to a serial stored in Payee.Tag. Go_Click then calls GetAll. GetAll builds an
 * opening balance, adds it as the first grid row, and follows it with one row per movement, each
 * showing the balance after that movement. Query results are read from index 1 onward, so row 0 of
 * each result is never used as data.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Resources;
using System.Windows.Forms;
using QuaneNix;
namespace Simple12
    {
    public partial class Gstate : Form
        {
        /// <summary>
        /// InitializeComponent must run first: App.Rtl, ShapGrid and the date and store setup all
        /// touch controls that it creates.
        /// </summary>
        public Gstate()
            {
            InitializeComponent();
            App.Rtl(this);
            ShapGrid();
            // The year part of both default dates is App.TransName, so the range covers that whole
            // year.
            Sdate.Text="01/01/" + App.TransName;
            Edate.Text="31/12/" + App.TransName;
            // If FillType adds no items, setting SelectedIndex to 0 throws
            // ArgumentOutOfRangeException.
            DataBase.FillType(Cstore,"1");
            Cstore.SelectedIndex=0;
            }
        /// <summary>
        /// Builds seven unbound columns whose positions GetAll writes to by index: 0 and 1 hold the
        /// running count and weight, 2 the ref, 3 the date, 4 the payee name, and 5 and 6 the
        /// movement's own count and weight.
        /// </summary>
        void ShapGrid()
            {
            int u=0;
            u=Grid1.Columns.Add("",Dictionary.GetProgLabel("number"));
            Grid1.Columns[u].Width=70;
            u=Grid1.Columns.Add("",Dictionary.GetProgLabel("weight"));
            Grid1.Columns[u].Width=70;
            u=Grid1.Columns.Add("",Dictionary.GetProgLabel("ref"));
            Grid1.Columns[u].Width=70;
            u=Grid1.Columns.Add("",Dictionary.GetProgLabel("date"));
            Grid1.Columns[u].Width=90;
            u=Grid1.Columns.Add("",Dictionary.GetProgLabel("payee"));
            Grid1.Columns[u].Width=220;
            u=Grid1.Columns.Add("",Dictionary.GetProgLabel("number"));
            Grid1.Columns[u].Width=70;
            u=Grid1.Columns.Add("",Dictionary.GetProgLabel("weight"));
            Grid1.Columns[u].Width=70;
            }

        /// <summary>
        /// Clears Payee before the lookup, so a code with no match leaves Tag null and Go_Click
        /// then shows an empty grid.
        /// </summary>
        void Pcode_TextChanged(object sender,EventArgs e)
            {
            Payee.Text="";
            Payee.Tag=null;
            if(Pcode.Text!="")
                {
                List<List<string>> T=DataAccess.ExecQuary("select serial,descx,type from enterprise where ref='" + Pcode.Text.Replace("'","''") + "'",App.DataName);
                if(T.Count>1)
                    {
                    Payee.Tag=T[1][0];
                    Payee.Text=T[1][1];
                    }
                }
            }
        /// <summary>
        /// The dialog reports its pick through App.Choices. Writing the ref into Pcode fires
        /// Pcode_TextChanged, which fills Payee again.
        /// </summary>
        void Payee_Click(object sender,EventArgs e)
            {
            Payee.Tag=null;
            Payee.Text="";
            SearchObj ob=new SearchObj(2);
            ob.ShowDialog();
            if(App.Choices.Count>0)
                {
                Pcode.Text=App.Choices[0].Ref;
                }
            }
        void Sdate_Click(object sender,EventArgs e)
            {
            Calender cl=new Calender(Sdate);
            cl.ShowDialog();
            }
        void Edate_Click(object sender,EventArgs e)
            {
            Calender cl=new Calender(Edate);
            cl.ShowDialog();
            }
        void Go_Click(object sender,EventArgs e)
            {
            this.Cursor=Cursors.WaitCursor;
            Grid1.Rows.Clear();
            // Without a resolved serial the grid is only cleared, and the Qty and Weight labels
            // keep their old values.
            if(Payee.Tag!=null)
                GetAll();
            this.Cursor=Cursors.Default;
            }

        /// <summary>
        /// Movement types 1 and 4 add to both totals, and types 2 and 3 subtract; any other type
        /// leaves them unchanged. For example, a goldb start of 10/50 with pre-range sums of type 1
        /// = 5/20 and type 2 = 3/12 gives an opening row of 12/58. A later type 3 row of 2/8 then
        /// shows 10/50.
        /// </summary>
        void GetAll()
            {
            string store="";
            // The store filter is appended only when a store is selected.
            if(Cstore.SelectedIndex!=-1)
                store=" and store=" + DataBase.GetComboSelection(Cstore);
            string Id=Payee.Tag.ToString();
            double num=0;
            double weight=0;
            List<List<string>> T=DataAccess.ExecQuary("select snum,sweight from goldb where serial=" + Id,App.TransName);
            if(T.Count>1)
                {
                num=num + double.Parse(T[1][0]);
                weight=weight + double.Parse(T[1][1]);
                }
            // Movements dated before Sdate are summed per type and folded into the opening
            // balance, so they do not appear as rows.
            T=DataAccess.ExecQuary("select typed,sum(num),sum(weight) from goldinvd where item=" + Id + store + " and edate<" + App.PrepDate(DateTime.Parse(Sdate.Text)) + " group by typed",App.TransName);
            for(int i=1;i<T.Count;i++)
                {
                switch(T[i][0])
                    {
                    case "1":
                        num=num + double.Parse(T[i][1]);
                        weight=weight + double.Parse(T[i][2]);
                        break;
                    case "2":
                        num=num - double.Parse(T[i][1]);
                        weight=weight - double.Parse(T[i][2]);
                        break;
                    case "3":
                        num=num - double.Parse(T[i][1]);
                        weight=weight - double.Parse(T[i][2]);
                        break;
                    case "4":
                        num=num + double.Parse(T[i][1]);
                        weight=weight + double.Parse(T[i][2]);
                        break;
                    }
                }
            int k=Grid1.Rows.Add();
            Grid1.Rows[k].Cells[0].Value=num.ToString();
            Grid1.Rows[k].Cells[1].Value=weight.ToString();
            Grid1.Rows[k].Cells[4].Value=Dictionary.GetProgLabel("startb");
            // Sorting by edate and then typed fixes the order in which same-day movements change
            // the running totals.
            T=DataAccess.ExecQuary("select id,ref,edate,typed,num,weight,payee from goldinvd where item=" + Id + store + " and edate>=" + App.PrepDate(DateTime.Parse(Sdate.Text)) + " and edate<=" + App.PrepDate(DateTime.Parse(Edate.Text)) + " order by edate,typed",App.TransName);
            for(int i=1;i<T.Count;i++)
                {
                switch(T[i][3])
                    {
                    case "1":
                        num=num + double.Parse(T[i][4]);
                        weight=weight + double.Parse(T[i][5]);
                        break;
                    case "2":
                        num=num - double.Parse(T[i][4]);
                        weight=weight - double.Parse(T[i][5]);
                        break;
                    case "3":
                        num=num - double.Parse(T[i][4]);
                        weight=weight - double.Parse(T[i][5]);
                        break;
                    case "4":
                        num=num + double.Parse(T[i][4]);
                        weight=weight + double.Parse(T[i][5]);
                        break;
                    }
                k=Grid1.Rows.Add();
                Grid1.Rows[k].Cells[0].Value=num.ToString();
                Grid1.Rows[k].Cells[1].Value=weight.ToString();
                Grid1.Rows[k].Cells[2].Value=T[i][1];
                Grid1.Rows[k].Cells[3].Value=App.AdjustDate(T[i][2]);
                // Each row makes a separate lookup for the payee's name by its serial.
                Grid1.Rows[k].Cells[4].Value=DataAccess.ExecVal("select descx from enterprise where serial=" + T[i][6],App.DataName);
                Grid1.Rows[k].Cells[5].Value=T[i][4];
                Grid1.Rows[k].Cells[6].Value=T[i][5];
                }
            // The labels show the closing balance after the last movement in the range.
            Qty.Text=num.ToString();
            Weight.Text=weight.ToString();
            }
        void Excel_Click(object sender,EventArgs e)
            {
            App.ShowExcel(Grid1);
            }
        }
    }
