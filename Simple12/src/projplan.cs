/*
 * Shows one project's cost plan as a grid of phases against cost categories. ShapGrid builds one
 * column per projcost row, and LoadProj fills the project combo. Both must run before Reference is
 * set, because setting it fires Reference_TextChanged, which calls GetRec to fill the rows.
 * Choosing a project in the combo writes into Reference, so every load goes through that same
 * handler. GetRec queries projects and projcostd for each cell, then appends a totals row and sets
 * the overall total.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{    public partial class projplan : Form
     { public projplan(string prj)
       { InitializeComponent(); ShapGrid(); LoadProj(); Reference.Text = prj; App.Rtl(this); PlanTotal.ForeColor = Color.Black; }
         public void ShapGrid()
         { int j = grid1.Columns.Add("", Dictionary.GetProgLabell("phase")); grid1.Columns[j].Width = 400;
           List<List<string>> Data = DataAccess.ExecQuary("select serial,descx from projcost", App.DataName);
           for (int i = 1; i < Data.Count; i++)
           { j = grid1.Columns.Add("", Data[i][1]); grid1.Columns[j].Tag = Data[i][0]; grid1.Columns[j].Width = 80;
             grid1.Columns[j].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
           }
         }
         public void LoadProj()
         { Cproj.Items.Clear();
           List<List<string>> Data = DataAccess.ExecQuary("select ref,descx from projectd", App.DataName);
           for (int i = 1; i < Data.Count; i++)
           { Item XItem = new Item(Data[i][0], Data[i][0] , Data[i][1]); Cproj.Items.Add(XItem); }
         }
         private void Reference_TextChanged(object sender, EventArgs e)
         { Cproj.Text = ""; grid1.Rows.Clear(); long refNo; if (Reference.Text != "" && long.TryParse(Reference.Text, out refNo)) { Cproj.Text = DataAccess.ExecVal("select descx from projectd where ref=" + Reference.Text, App.DataName); GetRec(); } }
         private void Cproj_SelectedIndexChanged(object sender, EventArgs e) { Reference.Text = DataBase.GetComboSelection(Cproj); }
         private void GetRec()
         { grid1.Rows.Clear();
           if (Reference.Text != "")
           { this.Cursor = Cursors.WaitCursor;
             grid1.Rows.Clear();
             List<List<string>> Data = DataAccess.ExecQuary("select serial,code,descx from projects where ref=" + Reference.Text + " order by code", App.DataName);
             for (int i = 1; i < Data.Count; i++)
             { int j = grid1.Rows.Add(); grid1.Rows[j].Tag = Data[i][0];
                 grid1.Rows[j].Cells[0].Value = Data[i][1] + " " + Data[i][2];
                 // For each category, amounts are summed over every phase whose code starts with
                 // this row's code, including the row itself, so a phase coded 01 also takes in
                 // 0101 and 0102. Quotes in the code are doubled so the LIKE literal stays intact.
                 for (int k = 1; k < grid1.Columns.Count; k++)
                 { double acm = 0; List<List<string>> Data1 = DataAccess.ExecQuary("select serial from projects where ref=" + Reference.Text + " and code like '" + Data[i][1].Replace("'", "''") + "%'", App.DataName);
                   for (int m = 1; m < Data1.Count; m++)
                   { string value = DataAccess.ExecVal("select sum(amount) from projcostd where ref=" + Reference.Text + " and phased=" + Data1[m][0] + " and serx=" + grid1.Columns[k].Tag.ToString(), App.DataName);
                     if (value != "") acm += double.Parse(value);
                   }
                   // When that roll-up comes to zero, the cell shows the phase's own stored amount
                   // instead, which may be blank.
                   if (acm != 0) grid1.Rows[j].Cells[k].Value = acm.ToString(App.Format);
                   else grid1.Rows[j].Cells[k].Value = DataAccess.ExecVal("select amount from projcostd where ref=" + Reference.Text + " and phased=" + Data[i][0] + " and serx=" + grid1.Columns[k].Tag.ToString(), App.DataName);
                 }
             }
             string totals = Dictionary.GetProgLabel("totals");
             // The totals row has Tag 0, and each of its cells sums that category over the whole
             // project regardless of phase.
             int l = grid1.Rows.Add(); grid1.Rows[l].Tag = 0; grid1.Rows[l].Cells[0].Value = totals;
             for (int k = 1; k < grid1.Columns.Count; k++)
             { grid1.Rows[l].Cells[k].Value = DataAccess.ExecVal("select sum(amount) from projcostd where ref=" + Reference.Text + " and serx=" + grid1.Columns[k].Tag.ToString(), App.DataName); }
             PlanTotal.Text = DataAccess.ExecVal("select sum(amount) from projcostd where ref=" + Reference.Text , App.DataName); 
             this.Cursor = Cursors.Default;
          }
        }
    }
}
