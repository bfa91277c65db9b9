/*
 * Edits account links in a grid that has two modes, picked by clicking label1 or label2. In label1
 * mode the grid shows a fixed list of 31 labelled rows, and each row is stored in the connectd
 * table under its row position. In label2 mode the grid shows enterprise records with type 0 and a
 * code starting '0001', and their acc column is edited directly. The white background of the
 * selected label is the only record of the current mode, and both the double-click picker and Save
 * read it. Double-clicking opens a SearchObj dialog and copies App.Choices into the rows, Save
 * writes back to the table of the current mode, and Update runs App.UpdateAcc over a set of
 * enterprise records.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuaneNix
{
	/// <summary>
	/// Summary description for AccConnect.
	/// </summary>
    public partial class AccConnect : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
		public AccConnect()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            App.Rtl(this);

            // Column 0 holds the row description and column 1 the linked account's description.
            // Account identifiers live in Tag properties, not in cells.
            int i=Grid1.Columns.Add("", Dictionary.GetProgLabel("desc"));
            Grid1.Columns[i].Width = 220;
            i = Grid1.Columns.Add("", Dictionary.GetProgLabel("account"));
            Grid1.Columns[i].Width = 220;

            Grid1.DoubleClick += new EventHandler(gridclick);

            // Both labels share this handler. label2 also keeps its designer-wired label2_Click,
            // which runs as well.
            label1.Click += new EventHandler(labelclick);
            label2.Click += new EventHandler(labelclick);
            // Starts in connectd mode, which matches the designer, where only label1 has a white
            // background.
            LoadNormal();
		}
        private void labelclick(object sender, EventArgs e)
        {
            // Clearing both labels first leaves exactly one of them white, and gridclick and
            // Save_Click use that to tell the modes apart.
            label1.BackColor = Color.Transparent; label2.BackColor = Color.Transparent;
            Label l=(Label)sender;
            l.BackColor= Color.White;
            // A sender named label1 loads connectd mode and any other sender loads enterprise
            // mode. Either reload clears the rows, so unsaved edits are lost.
            if (l.Name == "label1") LoadNormal(); else LoadAll();
        }
        private void gridclick(object sender, EventArgs e)
        {
            // The dialog is modal, and App.Choices is read only after it closes.
            SearchObj sr = new SearchObj(SearchObj.Checker.acc);
            sr.ShowDialog();
            int i = Grid1.CurrentRow.Index;
            // Choices fill consecutive rows from the current one and stop at the last row. For
            // example, current index 29 of 31 rows with three choices fills indexes 29 and 30, and
            // the third choice is dropped.
            for (int j = 0; j < App.Choices.Count && i < Grid1.Rows.Count; j++)
            {
                // In connectd mode the serial goes to the row Tag, which SaveNormal reads. In
                // enterprise mode it goes to Cells[0].Tag, which SaveAll reads, because there the
                // row Tag already holds the record's own serial.
                if (label1.BackColor == Color.White) Grid1.Rows[i].Tag = App.Choices[j].Serial;
                else Grid1.Rows[i].Cells[0].Tag = App.Choices[j].Serial;
                Grid1.Rows[i].Cells[1].Value = App.Choices[j].Descx;
                i = i + 1;
            }
        }
        private void LoadNormal()
        {
            // Row order is the key: row index i is stored as connectd serial i+1. Inserting or
            // reordering entries here would move every saved link onto a different row.
            Grid1.Rows.Clear();
            int i = Grid1.Rows.Add();
            Grid1.Rows[i].Cells[0].Value = Dictionary.GetProgLabel("pinv"); 
            i = Grid1.Rows.Add();
            Grid1.Rows[i].Cells[0].Value = Dictionary.GetProgLabel("rpinv");
            i = Grid1.Rows.Add();
            Grid1.Rows[i].Cells[0].Value = Dictionary.GetProgLabel("sinv");
            i = Grid1.Rows.Add();
            Grid1.Rows[i].Cells[0].Value = Dictionary.GetProgLabel("rsinv");
            i = Grid1.Rows.Add();
            Grid1.Rows[i].Cells[0].Value = Dictionary.GetProgLabel("clients");
            i = Grid1.Rows.Add();
            Grid1.Rows[i].Cells[0].Value = Dictionary.GetProgLabel("suppliers");
            i = Grid1.Rows.Add();
            Grid1.Rows[i].Cells[0].Value = Dictionary.GetProgLabel("Treasury");
            i = Grid1.Rows.Add();
            Grid1.Rows[i].Cells[0].Value = Dictionary.GetProgLabel("Bank Accounts");
            i = Grid1.Rows.Add();
            Grid1.Rows[i].Cells[0].Value = Dictionary.GetProgLabel("duepchk");
            i = Grid1.Rows.Add(); 
            Grid1.Rows[i].Cells[0].Value = Dictionary.GetProgLabel("duerchk");
            i = Grid1.Rows.Add(); 
            Grid1.Rows[i].Cells[0].Value = Dictionary.GetProgLabel("expenses");
            i = Grid1.Rows.Add(); 
            Grid1.Rows[i].Cells[0].Value = Dictionary.GetProgLabel("incomes");
            i = Grid1.Rows.Add(); 
            Grid1.Rows[i].Cells[0].Value = Dictionary.GetProgLabel("stax");
            i = Grid1.Rows.Add(); 
            Grid1.Rows[i].Cells[0].Value = Dictionary.GetProgLabel("atax");
            i = Grid1.Rows.Add(); 
            Grid1.Rows[i].Cells[0].Value = Dictionary.GetProgLabel("dtax");
            i = Grid1.Rows.Add(); 
            Grid1.Rows[i].Cells[0].Value = Dictionary.GetProgLabel("Sales Freight");
            i = Grid1.Rows.Add(); 
            Grid1.Rows[i].Cells[0].Value = Dictionary.GetProgLabel("gifts");            
            i = Grid1.Rows.Add(); 
            Grid1.Rows[i].Cells[0].Value = Dictionary.GetProgLabel("Purchase Freight");
            
            i = Grid1.Rows.Add(); 
            Grid1.Rows[i].Cells[0].Value = Dictionary.GetProgLabel("creditsettlement");
            i = Grid1.Rows.Add(); 
            Grid1.Rows[i].Cells[0].Value = Dictionary.GetProgLabel("debitsettlement");
            i = Grid1.Rows.Add(); 
            Grid1.Rows[i].Cells[0].Value = Dictionary.GetProgLabel("expired");
            i = Grid1.Rows.Add();

            Grid1.Rows[i].Cells[0].Value = Dictionary.GetProgLabel("credittrans");
            i = Grid1.Rows.Add(); 
            Grid1.Rows[i].Cells[0].Value = Dictionary.GetProgLabel("debittrans");

            i = Grid1.Rows.Add();
            Grid1.Rows[i].Cells[0].Value = Dictionary.GetProgLabel("sstock");
            i = Grid1.Rows.Add();
            Grid1.Rows[i].Cells[0].Value = Dictionary.GetProgLabel("cstock");
            i = Grid1.Rows.Add(); 
            Grid1.Rows[i].Cells[0].Value = Dictionary.GetProgLabel("yeardep");
            i = Grid1.Rows.Add(); 
            Grid1.Rows[i].Cells[0].Value = Dictionary.GetProgLabel("totaldep");
            i = Grid1.Rows.Add(); 
            Grid1.Rows[i].Cells[0].Value = Dictionary.GetProgLabel("loanstock");
            i = Grid1.Rows.Add(); 
            Grid1.Rows[i].Cells[0].Value = Dictionary.GetProgLabel("salary");
            i = Grid1.Rows.Add(); 
            Grid1.Rows[i].Cells[0].Value = Dictionary.GetProgLabel("insuref");
            
            i = Grid1.Rows.Add();
            // The last row, serial 31, joins two labels into one description.
            Grid1.Rows[i].Cells[0].Value = Dictionary.GetProgLabel("tax") + "(" + Dictionary.GetProgLabel("salary") + ")"; 

            // One query runs per row. As with every query in this form, the first list entry is
            // skipped, so a match is at list[1]. Rows without a stored record keep a null Tag and
            // an empty account cell.
            for (i = 0; i < Grid1.Rows.Count; i++)
            {
                List<List<string>>list = DataAccess.ExecQuary("select acc,descx from connectd where serial=" + (i + 1).ToString(), App.DataName);
                if (list.Count > 1)
                {
                    Grid1.Rows[i].Tag = list[1][0];
                    Grid1.Rows[i].Cells[1].Value = list[1][1];
                }
            }
        }
        private void LoadAll()
        {
            Grid1.Rows.Clear();
            // Each result row holds [0] serial, [1] descx and [2] acc.
            List<List<string>> list = DataAccess.ExecQuary("select serial,descx,acc from enterprise where type=0 and code like '0001%'", App.DataName);
            for (int i = 1; i < list.Count; i++)
            {
                int j = Grid1.Rows.Add();
                Grid1.Rows[j].Tag = list[i][0];
                Grid1.Rows[j].Cells[0].Value = list[i][1];
                // The row Tag holds the record's own serial, which SaveAll uses as the update key,
                // and Cells[0].Tag holds its current acc.
                Grid1.Rows[j].Cells[0].Tag = list[i][2];
                // A separate lookup for each row turns acc into that account's description.
                Grid1.Rows[j].Cells[1].Value = DataAccess.ExecVal("select descx from enterprise where serial=" + list[i][2], App.DataName);
            }
        }
        private void Save_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // The mode is read from label1's background.
            if (label1.BackColor == Color.White) SaveNormal();
            else SaveAll();
            this.Cursor = Cursors.Default;
        }
        private void SaveAll()
        {
            List<string> Cmds = new List<string>();
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                // Only rows with both a serial and an acc produce an update, so other records keep
                // their stored acc.
                if ((Grid1.Rows[i].Tag != null) & (Grid1.Rows[i].Cells[0].Tag != null))
                {
                    if ((Grid1.Rows[i].Tag.ToString() != "") && (Grid1.Rows[i].Cells[0].Tag.ToString() != ""))
                    {
                        Cmds.Add("update enterprise set acc=" + Grid1.Rows[i].Cells[0].Tag.ToString() + " where serial=" + Grid1.Rows[i].Tag.ToString());
                    }
                }
            }
            // All updates are handed to DataAccess.Exec as one list.
            DataAccess.Exec(Cmds, App.DataName);
        }
        private void SaveNormal()
        {
            List<string> Cmds = new List<string>();
            // The whole table is deleted first and then rebuilt, so a row without a Tag has no
            // record after the save.
            Cmds.Add("delete from connectd");
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                if (Grid1.Rows[i].Tag != null)
                {
                    if (Grid1.Rows[i].Tag.ToString() != "")
                    {
                        // Serial i+1 mirrors LoadNormal's lookup. Single quotes in descx are
                        // doubled so the SQL literal stays valid.
                        string cmd = "insert into connectd(serial,acc,descx) values(" + (i + 1).ToString() + "," + Grid1.Rows[i].Tag.ToString() + ",'" +
                            Grid1.Rows[i].Cells[1].Value.ToString().Replace("'", "''") + "')";
                        Cmds.Add(cmd);
                    }
                }
            }
            DataAccess.Exec(Cmds, App.DataName);
        }

        private void Update_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Monitor m = new Monitor();
            // Selects records whose type is 4 to 14 or exactly 30. Each one is passed to
            // App.UpdateAcc as type, serial, ref and descx, in that order.
            List<List<string>> list = DataAccess.ExecQuary("select type,serial,ref,descx from enterprise where (type>3 and type<15) or type=30", App.DataName);
            for (int i = 1; i < list.Count; i++)
            {
                m.label1.Text = i.ToString() + "/" + list.Count.ToString();
                App.UpdateAcc(list[i][0], list[i][1], list[i][2],list[i][3]);  
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// This handler does nothing; the mode switch for label2 happens in labelclick.
        /// </summary>
        private void label2_Click(object sender, EventArgs e)
        {

        }
    }
}
