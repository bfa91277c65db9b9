/*
 * A Windows Forms report screen that fills one grid from transaction tables, with four layouts
 * picked in the Ctype combo box. Picking a layout clears the grid and builds that layout's
 * columns. Clicking RepGo runs the matching loader, which fills rows into those same column
 * positions. The report only works if the columns are built before the rows, and the combo's
 * change event takes care of that. Every query filters on the shared Type field, which the two
 * radio buttons set.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;
using Excel = Microsoft.Office.Interop.Excel;
namespace Simple12
{
    public partial class ProcessRep : Form
    {
        /// <summary>
        /// Holds "1" or "2" and is placed unquoted after typed= in every loader's WHERE clause; it
        /// starts as "1" because radioButton1 starts checked.
        /// </summary>
        public string Type = "1";
        public ProcessRep()
        {

            InitializeComponent();
            // This runs after InitializeComponent, so the controls it receives on this form
            // already exist.
            QuaneNix.App.Rtl(this);
            // The types must be loaded before the radio handlers are hooked up. Setting
            // SelectedIndex inside LoadTypes raises Ctype_SelectedIndexChanged, which builds the
            // first column set.
            LoadTypes();
            radioButton1.Click += new EventHandler(Radio);
            radioButton2.Click += new EventHandler(Radio);

        }
        /// <summary>
        /// This is attached to Click on both radio buttons, so the Checked state has already
        /// changed when it runs. Type becomes "2" only when radioButton2 is checked and "1"
        /// otherwise. The grid is not refreshed until RepGo is clicked again.
        /// </summary>
        void Radio(object sender, EventArgs e)
        {
            Type = "1";
            if (radioButton2.Checked) Type = "2";
        }
        void LoadTypes()
        {
            // The first two arguments are the same numeric string as the position of the entry, so
            // combo index 0 to 3 matches the switch cases in both handlers.
            QuaneNix.Item itm = new QuaneNix.Item("0", "0", QuaneNix.Dictionary.GetProgLabell("notes"));
            Ctype.Items.Add(itm);
            itm = new QuaneNix.Item("1", "1", QuaneNix.Dictionary.GetProgLabell("details"));
            Ctype.Items.Add(itm);
            itm = new QuaneNix.Item("2", "2", QuaneNix.Dictionary.GetProgLabell("statement"));
            Ctype.Items.Add(itm);
            itm = new QuaneNix.Item("3", "3", QuaneNix.Dictionary.GetProgLabell("stock"));
            Ctype.Items.Add(itm);
            Ctype.SelectedIndex = 0;
        }
        /// <summary>
        /// Builds six columns in the order DoGen writes its cells: columns 4 and 5 get the two
        /// quantity sums.
        /// </summary>
        void ShapGen()
        {
            // Columns.Add returns the new column's index, which is used right away to set its
            // width.
            int i = Grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("num"));
            Grid1.Columns[i].Width = 60;
            i = Grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("date"));
            Grid1.Columns[i].Width = 90;
            i = Grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("value"));
            Grid1.Columns[i].Width = 80;
            i = Grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("name"));
            Grid1.Columns[i].Width = 220;
            i = Grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("deliverd"));
            Grid1.Columns[i].Width = 80;
            i = Grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("recieved"));
     
        }
        void DoGen()
        {
            Grid1.Rows.Clear();
            List<List<string>> Rec = QuaneNix.DataAccess.ExecQuary("select ref,date,amount,payee,id from exproc where typed=" + Type, QuaneNix.App.TransName);
            // The loop starts at index 1, so the first list returned by ExecQuary is never shown
            // as a row.
            for (int i = 1; i < Rec.Count; i++)
            {
                int j = Grid1.Rows.Add();
                Grid1.Rows[j].Cells[0].Value= Rec[i][0];
                Grid1.Rows[j].Cells[1].Value = QuaneNix.App.AdjustDate(Rec[i][1]);
                Grid1.Rows[j].Cells[2].Value = Rec[i][2];
                // Each row runs three extra queries. The name lookup uses the DataName source,
                // while the two sums use TransName, matched on both ref and id of the row.
                Grid1.Rows[j].Cells[3].Value = QuaneNix.DataAccess.ExecVal("select descx from enterprise where serial=" +Rec[i][3], QuaneNix.App.DataName);
                Grid1.Rows[j].Cells[4].Value = QuaneNix.DataAccess.ExecVal("select sum(qty) from exprocq where ref="+Rec[i][0]+" and id="+Rec[i][4], QuaneNix.App.TransName);
                Grid1.Rows[j].Cells[5].Value = QuaneNix.DataAccess.ExecVal("select sum(qty) from exprocd where ref=" + Rec[i][0] + " and id=" + Rec[i][4], QuaneNix.App.TransName);
            }
        }
        void ShapDet()
        {
            int i = Grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("num"));
            Grid1.Columns[i].Width = 60;
            i = Grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("date"));
            Grid1.Columns[i].Width = 90;
            i = Grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("item"));
            Grid1.Columns[i].Width = 200;
            i = Grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("process"));
            Grid1.Columns[i].Width = 150;
            i = Grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("rquest"));
            Grid1.Columns[i].Width = 80;
            i = Grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("value"));
            Grid1.Columns[i].Width = 80;
            // The header of the last column depends on which radio button is checked when the
            // columns are built, not when the report runs.
            if (radioButton1.Checked)
            {
                i = Grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("deliverd"));
                Grid1.Columns[i].Width = 80;
            }
            else
            {
                i = Grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("recieved"));
                Grid1.Columns[i].Width = 80;
            }
        }
        void DoDets()
        {
            Grid1.Rows.Clear();
            // The seven selected fields map one-to-one onto the seven columns from ShapDet, in
            // this order. Field 1 goes through AdjustDate, and fields 2 and 3 are replaced with
            // descriptions looked up from the DataName source.
            List<List<string>> Rec = QuaneNix.DataAccess.ExecQuary("select ref,data,item,phase,request,total,qty from exprocd where typed=" + Type, QuaneNix.App.TransName);
            for (int i = 1; i < Rec.Count; i++)
            {
                int j = Grid1.Rows.Add();
                Grid1.Rows[j].Cells[0].Value = Rec[i][0];
                Grid1.Rows[j].Cells[1].Value = QuaneNix.App.AdjustDate(Rec[i][1]);
                Grid1.Rows[j].Cells[2].Value = QuaneNix.DataAccess.ExecVal("select descx from enterprise where serial=" + Rec[i][2], QuaneNix.App.DataName);
                // The phase name comes from exphase, matched on ref against the row's phase value.
                Grid1.Rows[j].Cells[3].Value = QuaneNix.DataAccess.ExecVal("select descx from exphase where ref=" + Rec[i][3], QuaneNix.App.DataName);
                Grid1.Rows[j].Cells[4].Value = Rec[i][4];
                Grid1.Rows[j].Cells[5].Value = Rec[i][5];
                Grid1.Rows[j].Cells[6].Value = Rec[i][6];
            
            }
        }
        void ShapStat()
        {
            int i = Grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("code"));
            Grid1.Columns[i].Width = 60;
            i = Grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("item"));
            Grid1.Columns[i].Width = 220;
            i = Grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("delivered"));
            Grid1.Columns[i].Width = 80;
            i = Grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("recieved"));
            Grid1.Columns[i].Width = 80;
            i = Grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("returns"));
            Grid1.Columns[i].Width = 80;
            i = Grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("balance"));
            Grid1.Columns[i].Width = 80;
            i = Grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("value"));
            Grid1.Columns[i].Width = 80;

        }
        void DoStat()
        {
            Grid1.Rows.Clear();
            // The balance is worked out in SQL as qty-iqty+rqty. For example, qty 10, iqty 4 and
            // rqty 1 give 7, which goes into column 5 under the balance header.
            List<List<string>> Rec = QuaneNix.DataAccess.ExecQuary("select ref,item,qty,iqty,rqty,qty-iqty+rqty,amount from exproc where typed=" + Type, QuaneNix.App.TransName);
            for (int i = 1; i < Rec.Count; i++)
            {
                int j = Grid1.Rows.Add();
                Grid1.Rows[j].Cells[0].Value = Rec[i][0];
                Grid1.Rows[j].Cells[1].Value = QuaneNix.DataAccess.ExecVal("select descx from enterprise where serial=" + Rec[i][1], QuaneNix.App.DataName);
                Grid1.Rows[j].Cells[2].Value = Rec[i][2];
                Grid1.Rows[j].Cells[3].Value = Rec[i][3];
                Grid1.Rows[j].Cells[4].Value = Rec[i][4];
                Grid1.Rows[j].Cells[5].Value = Rec[i][5];
                Grid1.Rows[j].Cells[6].Value = Rec[i][6];
            }
        }
        void ShapStock()
        {
            int i = Grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("code"));
            Grid1.Columns[i].Width = 60;
            i = Grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("name"));
            Grid1.Columns[i].Width = 220;
            i = Grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("item"));
            Grid1.Columns[i].Width = 220;
            i = Grid1.Columns.Add("", QuaneNix.Dictionary.GetProgLabell("balance"));
            Grid1.Columns[i].Width = 80;
    

        }
        void DoStock()
        {
            Grid1.Rows.Clear();
            // Rows are grouped per payee and item, each showing the total of qty-shift. For
            // example, two rows for the same pair with qty 5, shift 2 and qty 3, shift 0 come out
            // as one row with 6.
            List<List<string>> Rec = QuaneNix.DataAccess.ExecQuary("select payee,item,sum(qty-shift) from exprocd where typed=" + Type+" group by payee,item", QuaneNix.App.TransName);
            for (int i = 1; i < Rec.Count; i++)
            {
                int j = Grid1.Rows.Add();
                // The code column shows the loop counter, not a stored value, so rows are numbered
                // 1, 2, 3 in result order.
                Grid1.Rows[j].Cells[0].Value = i.ToString();
                // Both the payee and the item are resolved with the same enterprise lookup, keyed
                // by serial.
                Grid1.Rows[j].Cells[1].Value = QuaneNix.DataAccess.ExecVal("select descx from enterprise where serial=" + Rec[i][0], QuaneNix.App.DataName);
                Grid1.Rows[j].Cells[2].Value = QuaneNix.DataAccess.ExecVal("select descx from enterprise where serial=" + Rec[i][1], QuaneNix.App.DataName);
                Grid1.Rows[j].Cells[3].Value = Rec[i][2];

            }
        }
        private void Excel_Click_1(object sender, EventArgs e)
        {
            // The grid is passed as it is currently filled, so the export shows whichever layout
            // and rows are on screen.
            QuaneNix.App.ShowExcel(Grid1);
        }

        private void Ctype_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the columns also removes every row, so changing the layout always leaves an
            // empty grid until RepGo is clicked.
            Grid1.Columns.Clear();
            // A SelectedIndex outside 0 to 3 matches no case and leaves the grid with no columns.
            switch (Ctype.SelectedIndex)
            {
                case 0:
                    ShapGen();  
                    break;
                case 1:
                    ShapDet();
                    break;
                case 2:
                    ShapStat();
                    break;
                case 3:
                    ShapStock();
                    break;
            }
        }

        /// <summary>
        /// Only rows are loaded here. Columns come from the last SelectedIndexChanged, so each
        /// loader assumes its matching Shap method has already run.
        /// </summary>
        private void RepGo_Click(object sender, EventArgs e)
        {
            // The wait cursor stays on while the loader runs its queries on the UI thread. It is
            // set back to Default once the switch finishes.
            Cursor = Cursors.WaitCursor;
            switch (Ctype.SelectedIndex)
            {
                case 0:
                    DoGen();
                    break;
                case 1:
                    DoDets();
                    break;
                case 2:
                    DoStat();
                    break;
                case 3:
                    DoStock();
                    break;
            }
            Cursor = Cursors.Default;

        }

    }
}
