/*
 * Lists production records between two dates, optionally for one store, and spreads operating
 * expenses over them in proportion to each record's raw-material cost. Grid2 sits in the sliding
 * panel Capx and holds the expense payees with their weights, loaded from and saved back to
 * runexp. RepGo fills Grid1 and then calls GetExpenses, which fills the expenses, unit-cost and
 * total columns. Transfere reads those filled columns back into proddx, so it depends on RepGo
 * having run first.
 */
using System;
using System.Windows.Forms;
using QuaneNix;
using System.Collections.Generic;
using System.Globalization;

namespace Simple12
{
    public partial class ProdRep : Form
    {
        #region Form Code
        
        public ProdRep()
        {
            // LoadExp and ShapGrid add the grid columns. They run only here, so calling either one
            // again would add duplicate columns.
            InitializeComponent();
            
            App.Rtl(this);
            Sdate.Text = DateTime.Now.ToShortDateString();
            Edate.Text = DateTime.Now.ToShortDateString();
            LoadExp();
            ShapGrid();
            DataBase.FillType(Cstore, "1");

        }
        #endregion

        /// <summary>
        /// The row Tag keeps the payee serial, and Saves writes it back as the insert serial. The
        /// loop starts at 1 and skips the first row of the result, as every ExecQuary loop in this
        /// form does.
        /// </summary>
        void LoadExp()
        {
            int I = Grid2.Columns.Add("", Dictionary.GetProgLabell("code"));
            Grid2.Columns[I].Width = 70;
            I = Grid2.Columns.Add("", Dictionary.GetProgLabell("name"));
            Grid2.Columns[I].Width = 150;
            I = Grid2.Columns.Add("", Dictionary.GetProgLabell("percent"));
            Grid2.Columns[I].Width = 60;

            Grid2.CellEndEdit += Gride;
            Grid2.DoubleClick += gridclick;

            List<List<string>> RS = DataAccess.ExecQuary("select serial,ref,descx,[percent] from runexp", App.DataName);

            for (int J = 1; J < RS.Count; J++)
            {

                I = Grid2.Rows.Add();
                Grid2.Rows[I].Tag = RS[J][0];
                Grid2.Rows[I].Cells[0].Value = RS[J][1];
                Grid2.Rows[I].Cells[1].Value = RS[J][2];
                Grid2.Rows[I].Cells[2].Value = RS[J][3];
            }
        }

        void gridclick(object sender, EventArgs e)
        {
           
                // Each entry left in App.Choices by the dialog becomes a new row. A weight of "1"
                // means GetExpenses counts that payee's payments in full.
                SearchObj srch = new SearchObj(7);
          
                srch.ShowDialog();

                for (int I = 0; I < App.Choices.Count; I++)
                {
                    int w = Grid2.Rows.Add();

                    Grid2.Rows[w].Tag = App.Choices[I].Serial;
                    Grid2.Rows[w].Cells[0].Value = App.Choices[I].Ref;
                    Grid2.Rows[w].Cells[1].Value = App.Choices[I].Descx;
                    Grid2.Rows[w].Cells[2].Value = "1";

                }
            

        }

        /// <summary>
        /// Only edits to the code column trigger a lookup. The looked-up item fills the row's Tag,
        /// its name and a default weight of 1.
        /// </summary>
        void Gride(object sender, DataGridViewCellEventArgs e)
        {
            // Mono: the edit of the new row is handled once the row is added.
            if (DataBase.AfterNewRow(Grid2, e, Gride)) return;
            if(e.ColumnIndex==0)
            {
                if (Grid2.CurrentCell.Value != null)
                {
                    Item x = Item.GetByRef(Grid2.CurrentCell.Value.ToString(),0);
                    Grid2.CurrentRow.Tag=x.Serial;
                    Grid2.CurrentRow.Cells[1].Value=x.Descx;
                    Grid2.CurrentRow.Cells[2].Value = "1";

                }
            }
        }

        /// <summary>
        /// RepGo and GetExpenses address these columns by index: 3 is qty, 4 is raw cost, 5 is
        /// expenses, 6 is unit cost and 7 is total.
        /// </summary>
        void ShapGrid()
        {

            int I = Grid1.Columns.Add("", Dictionary.GetProgLabell("num"));
            Grid1.Columns[I].Width = 60;
            I = Grid1.Columns.Add("", Dictionary.GetProgLabell("date"));
            Grid1.Columns[I].Width = 90;
            I = Grid1.Columns.Add("", Dictionary.GetProgLabell("product"));
            Grid1.Columns[I].Width = 200;
            I = Grid1.Columns.Add("", Dictionary.GetProgLabell("qty"));
            Grid1.Columns[I].Width = 60;
            I = Grid1.Columns.Add("", Dictionary.GetProgLabell("raw"));
            Grid1.Columns[I].Width = 60;
            I = Grid1.Columns.Add("", Dictionary.GetProgLabell("expenses"));
            Grid1.Columns[I].Width = 60;
            I = Grid1.Columns.Add("", Dictionary.GetProgLabell("cost"));
            Grid1.Columns[I].Width = 70;
            I = Grid1.Columns.Add("", Dictionary.GetProgLabell("total"));
            Grid1.Columns[I].Width = 80;
          


        }

        private void RepGo_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            double raw = 0;

            Grid1.Rows.Clear();


            string wh = "";

            // With no store selected, records from all stores are included.
            if (Cstore.SelectedItem != null)
                wh = " and store=" + DataBase.GetComboSelection(Cstore);

            // SD and ED are passed to GetExpenses so the cash payments are summed over the same
            // range as the production rows.
            string SD = App.PrepDate(DateTime.Parse(Sdate.Text));
            string ED = App.PrepDate(DateTime.Parse(Edate.Text));

            // Column 5 of the query is row*qty, the record's raw cost. It fills grid column 4 and
            // is added into raw. The id goes into the row Tag for the update in Transfere.
            List<List<string>> RS = DataAccess.ExecQuary("select ref,date,item,descx,qty,row*qty,id from proddx where date>=" + App.PrepDate(DateTime.Parse(Sdate.Text))
                 + " and date<=" + App.PrepDate(DateTime.Parse(Edate.Text)) + wh, App.TransName);

            for (int I = 1; I < RS.Count; I++)
            {
                int J = Grid1.Rows.Add();

                Grid1.Rows[J].Tag = RS[I][6];
                Grid1.Rows[J].Cells[0].Value = RS[I][0];
                Grid1.Rows[J].Cells[1].Value = App.AdjustDate(RS[I][1]);
                Grid1.Rows[J].Cells[2].Value = RS[I][3];
                Grid1.Rows[J].Cells[3].Value = RS[I][4];
                Grid1.Rows[J].Cells[4].Value = RS[I][5];
                raw += double.Parse(RS[I][5]);
            }


            GetExpenses(SD,ED,raw);


            Cursor = Cursors.Default;
        }




        /// <summary>
        /// The ratio exp/row turns total expenses into a cost per unit of raw cost. For example,
        /// raw 1000 and expenses 200 give 0.2. A row with raw 300 and qty 10 then gets expenses 60,
        /// total 360 and unit cost 36.
        /// </summary>
        void GetExpenses(string sd,string ed, double row)
        {
            double exp = 0;
            string res;

            List<List<string>> RSU = DataAccess.ExecQuary("select serial,[percent] from runexp", App.DataName);

            // When runexp has any rows, each payee's payments are multiplied by its weight, so a
            // weight of 0.5 halves them. Otherwise the else branch counts every type-7 enterprise
            // in full.
            if (RSU.Count > 1)
             {

                 for (int I = 1; I < RSU.Count; I++)
                 {
                      res = DataAccess.ExecVal("select sum(amount*rate) from cashout where payee=" + RSU[I][0] + " and date>=" + sd + " and date<=" + ed, App.TransName);
                      // An empty or "0" sum is skipped, so double.Parse never sees an empty
                      // string.
                      if (res != "" & res != "0")
                      {
                          exp += double.Parse(res) * double.Parse(RSU[I][1]);
                      }
                 }
             }
            else
             {
                RSU = DataAccess.ExecQuary("select serial from enterprise where type=7", App.DataName);

                for (int I = 1; I < RSU.Count; I++)
                {
                    res = DataAccess.ExecVal("select sum(amount*rate) from cashout where payee=" + RSU[I][0] + " and date>=" + sd + " and date<=" + ed, App.TransName);
                    if (res != "" & res != "0") 
                    {
                        exp += double.Parse(res);
                    }
                }
            }

             Materials.Text = row.ToString(App.Format);
             Expenses.Text = exp.ToString(App.Format);
            // If row is zero, the division follows double rules and gives Infinity, or NaN when
            // exp is also zero; it does not throw.
            exp /= row;

            for (int I = 0; I < Grid1.Rows.Count; I++)  
            {
                // Any row whose cells fail to parse is left without values in columns 5 to 7, and
                // the loop moves on to the next row.
                try
                {
                    double q = double.Parse(Grid1.Rows[I].Cells[4].Value.ToString());
                    Grid1.Rows[I].Cells[5].Value = (q * exp).ToString(App.Format);
                    Grid1.Rows[I].Cells[7].Value = (q + (q * exp)).ToString(App.Format);
                    Grid1.Rows[I].Cells[6].Value =((q + (q * exp)) / double.Parse(Grid1.Rows[I].Cells[3].Value.ToString())).ToString(App.Format);

                }
                catch (Exception)
                {
                }

            }
        }


        private void RepExcel_Click(object sender, EventArgs e)
        {
            // Toggles the panel in 2-pixel steps. Application.DoEvents lets each step paint.
            // Closing from 450 stops at 2, and opening from 2 (or 0, as designed) stops at exactly
            // 450, so the equality test finds an open panel.
            if (Capx.Height == 450)
            {
                while (Capx.Height > 2)
                {
                    Capx.Height -= 2;
                    Application.DoEvents();
                }

            }
            else
                while (Capx.Height < 450)
                {
                    Capx.Height += 2;
                    Application.DoEvents();
                }
        }

        private void Transfere_Click(object sender, EventArgs e)
        {

            Cursor = Cursors.WaitCursor;

            List<string> SQLs = new List<string>();

            for (int I = 0; I < Grid1.Rows.Count; I++)
            {
                // Each row writes its unit cost to price and its expenses to run, matched by
                // reference and by the id kept in the Tag. The values go in as the text App.Format
                // produced.
                SQLs.Add("update proddx set price=" + Grid1.Rows[I].Cells[6].Value.ToString() + ",run=" + Grid1.Rows[I].Cells[5].Value.ToString() + " where ref=" + Grid1.Rows[I].Cells[0].Value.ToString() + " and id=" + Grid1.Rows[I].Tag.ToString());
            }

            // All updates are passed to a single Exec call.
            DataAccess.Exec(SQLs, App.TransName);
            Cursor = Cursors.Default;
        }

        private void Saves_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            List<string> SQLs = new List<string>();
            // Saving replaces the whole runexp table with the grid contents.
            SQLs.Add("delete from runexp");
            // The last row is skipped because Grid2 allows user-added rows, so its final row is
            // the empty new-row placeholder.
            for (int I = 0; I < Grid2.Rows.Count - 1; I++)
            {
                // The weight is parsed with the current culture but written with the invariant
                // culture, so the SQL always gets a dot as the decimal separator. Quotes in the
                // code and name are doubled for the string literals.
                double percent = double.Parse(Grid2.Rows[I].Cells[2].Value.ToString());
                string SQLx = "insert into runexp(serial,ref,descx,[percent]) values(" + Grid2.Rows[I].Tag.ToString()
                              + ",'" + Grid2.Rows[I].Cells[0].Value.ToString().Replace("'", "''") + "','" + Grid2.Rows[I].Cells[1].Value.ToString().Replace("'", "''") + "'," + percent.ToString(CultureInfo.InvariantCulture) + ")";

                SQLs.Add(SQLx);
            }

            DataAccess.Exec(SQLs, App.DataName);


         
                this.Cursor=Cursors.WaitCursor;
                    // After saving, the panel slides shut the same way Clss does.
                    while (Capx.Height > 2)
                    {
                        Capx.Height -= 2;
                        Application.DoEvents();
                    }

                  Cursor = Cursors.Default;

            }

        private void Clss_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            while (Capx.Height > 2)
            {
                Capx.Height -= 2;
                Application.DoEvents();
            }
        }

        private void Excel_Click(object sender, EventArgs e)
        {
            // Exports only the report grid, Grid1.
            App.ShowExcel(Grid1);
        }

    }
}
