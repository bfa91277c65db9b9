/*
 * Builds a yearly month-by-month balance grid for farm parts. Pressing Go fills Grid1 with one row
 * per object of the chosen part, or of every part when none is chosen; columns 1 to 12 hold income
 * minus expense per month for the year in Cyear. CalcGrid then fills the row totals in column 13
 * and appends a final totals row. Double-clicking an object row replaces the grid with that
 * object's objspath entries, using tags that LoadPart left on the row. The arrow buttons step
 * Cyear, and SafeYear turns its text into the number used in every query.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    public partial class FarmPlan : Form
    {
        /// <summary>
        /// Part serial of the row last drilled into; LoadDets sets it from the row's second cell
        /// tag, and LoadPartObjs reads it.
        /// </summary>
        public string CurPart;
        public FarmPlan()
        {
            InitializeComponent();
            App.Rtl(this);
            // Cpart's items are later cast to Item by RepGo_Click, which reads their Serial.
            DataBase.FillType(Cpart, "201");
            Cyear.Text = DateTime.Now.Year.ToString();
            ShapGrid();
            // Double-clicking a row drills into it through Dets.
            Grid1.DoubleClick += Dets;

        }
        /// <summary>
        /// The column layout is fixed: index 0 is the object name, 1 to 12 are the months in order,
        /// and 13 is the total. The loaders write a month number straight into the cell of that
        /// index.
        /// </summary>
        private void ShapGrid()
        {
            // Item order matters: LoadPart compares the selected index with an object's typed
            // value, so index 0 means no filter and indexes 1 to 5 must match the stored type
            // codes.
            Ctype.Items.Add(Dictionary.GetProgLabel("all"));
            Ctype.Items.Add(Dictionary.GetProgLabel("well"));
            Ctype.Items.Add(Dictionary.GetProgLabel("pumb"));
            Ctype.Items.Add(Dictionary.GetProgLabel("waterpath"));
            Ctype.Items.Add(Dictionary.GetProgLabel("tree"));
            Ctype.Items.Add(Dictionary.GetProgLabel("others"));

            int n = Grid1.Columns.Add("", Dictionary.GetProgLabell("object"));
            Grid1.Columns[n].Width = 120;
            for (int i = 1; i < 13; i++)
            {
                n= Grid1.Columns.Add("", App.GetlMonthDesc(i));
                Grid1.Columns[n].Width = 68;
                Grid1.Columns[n].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleCenter;

            }
            n = Grid1.Columns.Add("", Dictionary.GetProgLabell("total"));
            Grid1.Columns[n].Width = 80;



            Ctype.SelectedIndex = 0;

        }

        private void Cpart_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
         private void Dets(object sender, EventArgs e)
        {
             // Only rows built by LoadPart carry a part serial in their second cell.
             // Double-clicking the totals row or a row made by LoadDets therefore does nothing.
             if (Grid1.CurrentRow == null || Grid1.CurrentRow.Tag == null || Grid1.CurrentRow.Cells[1].Tag == null)
                 return;

             LoadDets(Grid1.CurrentRow.Tag.ToString(), Grid1.CurrentRow.Cells[0].Tag.ToString(), Grid1.CurrentRow.Cells[0].Value.ToString());
    }
         /// <summary>
         /// When Cyear does not hold an integer, TryParse leaves year at 0 and the method returns
         /// "0". Either way, only an integer's text reaches the SQL.
         /// </summary>
         private string SafeYear()
         {
             int year;
             int.TryParse(Cyear.Text, out year);
             return year.ToString();
         }
         private void LoadDets(string serx, string rf, string descx)
         {
             // This must be read before Rows.Clear, which removes the current row.
             CurPart = Grid1.CurrentRow.Cells[1].Tag.ToString();
             Grid1.Rows.Clear();
             List<List<string>> Lraw = DataAccess.ExecQuary("select refx from objspath where serial=" + CurPart + " and serx=" + serx + " and ref=" + rf + " order by refx", App.DataName);
             // The loop starts at 1 and so skips the first list ExecQuary returns, as every loop
             // over its results here does.
             for (int i = 1; i < Lraw.Count; i++)
             {

                 int n = Grid1.Rows.Add();

                 Grid1.Rows[n].Tag = serx;
                 Grid1.Rows[n].Cells[0].Tag = Lraw[i][0];
                 // Entries are numbered by position, e.g. the third refx of an object described as
                 // Pump shows "Pump 3".
                 Grid1.Rows[n].Cells[0].Value = descx + " " + i.ToString();

                 for (int j = 1; j < 13; j++)
                 {
                     List<List<string>> Lraw1 = DataAccess.ExecQuary("select month(edate),sum(income)-sum(expense) from objsevents where refx=" + Lraw[i][0] + " and year(edate)=" + SafeYear() + " group by month(edate)", App.DataName);
                     for (int k = 1; k < Lraw1.Count; k++)
                     {
                         // The month number from the query is the column index, e.g. month 3 lands
                         // in column 3. A negative balance is shaded pink; zero or positive is
                         // shaded light green.
                         int p = int.Parse(Lraw1[k][0]);
                         Grid1.Rows[n].Cells[p].Value = Lraw1[k][1];
                         if(Lraw1[k][1].StartsWith("-"))
                           Grid1.Rows[n].Cells[p].Style.BackColor = Color.Pink;
                         else
                             Grid1.Rows[n].Cells[p].Style.BackColor =  Color.LightGreen;

                     }
             
             }
                 // Lets the form repaint and handle input between rows while the queries run.
                 Application.DoEvents();
             }
         }
        /// <summary>
        /// Adds one row per partobjs entry under each parts ref of this serial, in ref order. The
        /// row tag (parts ref), cell 0 tag (object ref) and cell 1 tag (part serial) are what Dets
        /// later passes on to LoadDets.
        /// </summary>
        private void LoadPart(string part)
        {
            List<List<string>> Lraw = DataAccess.ExecQuary("select ref,descx from parts where serial=" + part + " order by ref", App.DataName);

            for (int i = 1; i < Lraw.Count; i++)
            {

                List<List<string>> Lraw1 = DataAccess.ExecQuary("select ref,descx,typed from partobjs where serial=" + part + " and serx=" + Lraw[i][0] + " order by ref", App.DataName);
                for (int j = 1; j < Lraw1.Count; j++)
                {
                    if (Ctype.SelectedIndex > 0)
                    {
                        // Example: with index 2 selected, only objects whose typed value is "2"
                        // get a row.
                        if (Lraw1[j][2] != Ctype.SelectedIndex.ToString())
                        {
                            Application.DoEvents();
                            continue;
                        }
                    }

                    int n = Grid1.Rows.Add();
                    
                    Grid1.Rows[n].Tag = Lraw[i][0];
                    Grid1.Rows[n].Cells[0].Tag = Lraw1[j][0];
                    Grid1.Rows[n].Cells[0].Value = Lraw1[j][1];

                    Grid1.Rows[n].Cells[1].Tag = part;
                    for (int k = 1; k < 13; k++)
                    {
                        // This fills months the same way as LoadDets, but by the object's ref
                        // instead of its refx.
                        List<List<string>> Lraw2 = DataAccess.ExecQuary("select month(edate),sum(income)-sum(expense) from objsevents where ref=" + Lraw1[j][0] + " and year(edate)=" + SafeYear() + " group by month(edate)", App.DataName);
                        for (int x = 1; x < Lraw2.Count; x++)
                        {
                            int p = int.Parse(Lraw2[x][0]);
                            Grid1.Rows[n].Cells[p].Value = Lraw2[x][1];
                            if(Lraw2[x][1].StartsWith("-"))
                              Grid1.Rows[n].Cells[p].Style.BackColor = Color.Pink;
                            else
                                Grid1.Rows[n].Cells[p].Style.BackColor = Color.LightGreen;
                        }
                    }
                    Application.DoEvents();
                }
               
            }

        }

        
        /// <summary>
        /// Builds a two-level tree under tr. There is one node per object of CurPart whose serx is
        /// tr's tag, and beneath it one node per objspath refx, labelled with the object
        /// description plus that refx. CurPart must be set beforehand.
        /// </summary>
        private void LoadPartObjs(TreeNode tr)
        {

            List<List<string>> Lraw = DataAccess.ExecQuary("select ref,descx,typed from partobjs where serial=" + CurPart + " and serx=" + tr.Tag.ToString() + " order by ref", App.DataName);
            for (int i = 1; i < Lraw.Count; i++)
            {
                TreeNode tr1 = new TreeNode(Lraw[i][1]);
                tr1.Tag = Lraw[i][0];
                List<List<string>> Lraw1 = DataAccess.ExecQuary("select refx from objspath where serial=" + CurPart + " and serx=" + tr.Tag.ToString() + " and ref=" + Lraw[i][0] + " order by refx", App.DataName);
                
                for (int j = 1; j < Lraw1.Count; j++)
                {
                    TreeNode tr2 = new TreeNode(Lraw[i][1] +" " + Lraw1[j][0]);
                    tr2.Tag = Lraw1[j][0];
                    tr1.Nodes.Add(tr2);
                }
                tr.Nodes.Add(tr1);
            }

        }


        
        private void button4_Click(object sender, EventArgs e)
        {
            try
            {
                // A year that is not numeric is left unchanged, because the parse exception is
                // swallowed.
                Cyear.Text = (int.Parse(Cyear.Text) + 1).ToString();
            }
            catch (Exception) { }

        }

        private void button1_Click(object sender, EventArgs e)
        {

            try
            {
                Cyear.Text = (int.Parse(Cyear.Text) - 1).ToString();
            }
            catch (Exception) { }
        }


        private void RepGo_Click(object sender, EventArgs e)
        {
          
            Grid1.Rows.Clear();
            // With no part selected, every part in Cpart is loaded in list order.
            if (!(Cpart.SelectedIndex == -1))
            {
                Item plot = (Item)Cpart.SelectedItem;
                LoadPart(plot.Serial);
                
            }
            else
            {
                for (int i = 0; i < Cpart.Items.Count; i++)
                {
                    Item plot = (Item)Cpart.Items[i];
                    LoadPart(plot.Serial);
                }
            }

            // This runs once, after every part has loaded, so the totals row ends up last.
            CalcGrid();
           
            
        }


        /// <summary>
        /// Null or blank cells count as zero. Example: a row with 150 in January and -40 in March
        /// gets 110 in column 13, formatted by App.Format.
        /// </summary>
        private void CalcGrid()
        {
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
               double n= 0.0;
               for (int j = 1; j < 13; j++)
                {
                    if (Grid1.Rows[i].Cells[j].Value != null)
                    {
                        if (Grid1.Rows[i].Cells[j].Value.ToString() != "")
                        {
                            n += double.Parse(Grid1.Rows[i].Cells[j].Value.ToString());
                        }
                      
                    }
               }

               Grid1.Rows[i].Cells[13].Value = n.ToString(App.Format);


            }

            // The totals row is added after the row pass, so it gets no row sum of its own. Its
            // column 13 is filled by the column loop below as the sum of all row totals.
            int i1 = Grid1.Rows.Add();
             string txt = "Totals";
              // App.Lang 0 selects the Arabic label.
              if (App.Lang == 0) txt = "إجماليات";
              Grid1.Rows[i1].Cells[0].Value = txt;

           
            for (int j = 1; j <= 13; j++)
            {            
               
                
                    double cp = 0.0;
                    // This also visits the totals row, but its cell j is still empty when column j
                    // is summed, so it adds nothing.
                    for (int i = 0; i < Grid1.Rows.Count; i++)
                    {
                        if (Grid1.Rows[i].Cells[j].Value != null)
                        {
                            if (Grid1.Rows[i].Cells[j].Value.ToString() != "")
                            {
                                    cp += double.Parse(Grid1.Rows[i].Cells[j].Value.ToString());
                            }
                        }
                    }
                    
                    
                        Grid1.Rows[i1].Cells[j].Value = cp.ToString(App.Format);

                   
                  


            }

        }

        private void RepExcel_Click(object sender, EventArgs e)
        {
            // The grid is handed over with its totals row included.
            App.ShowExcel(Grid1);
        }

        
    }
}
