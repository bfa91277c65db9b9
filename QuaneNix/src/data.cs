/*
 * Edits any table with a numeric key column and a description column, given by name. The
 * constructor stores the names and Flag, builds a code column and a description column, hooks row
 * deletion and loads the rows. GetRec puts each key into both the row Tag and the code cell, and a
 * Tag marks a stored row. Save updates the description of tagged rows and inserts untagged ones,
 * choosing keys by Flag, then reloads so new rows gain their Tag. Fname and Fvalue restrict every
 * query.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuaneNix
{
    /// <summary>
    /// Editor of a two-column lookup table (a number key and a description), such as priced,
    /// adds or projtype. Flag tells how a new row gets its key: 1 the next number (max + 1),
    /// 0 the number typed in the key column (the next number when left empty), -1 the table's
    /// own autonumber. With Fname set, only the rows whose Fname equals Fvalue are shown and new
    /// rows are stored with that value; GetRec reloads the rows.
    /// </summary>
    public class data : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Button Save;
        private DataGridView Grid1;
        private IContainer components = null;

        /// <summary>
        /// The constructor already loads with no filter, so after setting these a caller must call
        /// GetRec again. Fvalue is placed into SQL unquoted.
        /// </summary>
        public string Fname = "", Fvalue = "";
        private string Key, Desc, Table, DbName;
        private int Flag;

        public data(string key, string desc, string table, string dbname, int flag)
        {
            Key = key;
            Desc = desc;
            Table = table;
            DbName = dbname;
            Flag = flag;
            InitializeComponent();
            App.Rtl(this);
            Head.Text = Dictionary.GetProgLabel(Table);
            int c = Grid1.Columns.Add("", Dictionary.GetProgLabell("code"));
            Grid1.Columns[c].Width = 80;
            // The code can only be typed when Flag is 0.
            Grid1.Columns[c].ReadOnly = Flag != 0;
            c = Grid1.Columns.Add("", Dictionary.GetProgLabell("desc"));
            Grid1.Columns[c].Width = 300;
            Grid1.UserDeletingRow += new DataGridViewRowCancelEventHandler(DeleteRow);
            GetRec();
        }

        /// <summary>
        /// With Fname "type" and Fvalue "2" this gives " where type=2"; And gives the same test for
        /// a query that already has a where clause.
        /// </summary>
        private string Where()
        {
            if (Fname == "") return "";
            return " where " + Fname + "=" + Fvalue;
        }

        private string And()
        {
            if (Fname == "") return "";
            return " and " + Fname + "=" + Fvalue;
        }

        public void GetRec()
        {
            Grid1.Rows.Clear();
            List<List<string>> Recs = DataAccess.ExecQuary("select " + Key + "," + Desc + " from " + Table + Where() + " order by " + Key, DbName);
            for (int i = 1; i < Recs.Count; i++)
            {
                int r = Grid1.Rows.Add();
                Grid1.Rows[r].Tag = Recs[i][0];
                Grid1.Rows[r].Cells[0].Value = Recs[i][0];
                Grid1.Rows[r].Cells[1].Value = Recs[i][1];
            }
        }

        private void DeleteRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // A row never saved has no Tag and is only removed from the grid.
            if (e.Row.Tag == null) return;
            // Cancelling keeps the row in the grid when the confirmation is refused.
            if (!Wind.Assert()) { e.Cancel = true; return; }
            DataAccess.Exec("delete from " + Table + " where " + Key + "=" + e.Row.Tag.ToString() + And(), DbName);
        }

        private void Save_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Grid1.EndEdit();
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                DataGridViewRow Row = Grid1.Rows[i];
                // Rows with no description are skipped, so emptying a description neither saves
                // nor deletes it.
                if (Row.IsNewRow || Row.Cells[1].Value == null) continue;
                string descx = Row.Cells[1].Value.ToString().Replace("'", "''");
                // For a stored row only the description is updated; a changed code in column 0 is
                // ignored.
                if (Row.Tag != null)
                {
                    DataAccess.Exec("update " + Table + " set " + Desc + "='" + descx + "' where " + Key + "=" + Row.Tag.ToString() + And(), DbName);
                    continue;
                }
                string fcol = "", fval = "";
                if (Fname != "") { fcol = "," + Fname; fval = "," + Fvalue; }
                // itemtypes rows also get a code from Item.GetNewCode and an empty pid.
                if (Table == "itemtypes") { fcol += ",code,pid"; fval += ",'" + Item.GetNewCode("", Fvalue, Table, DbName) + "',''"; }
                // Flag -1 inserts only the description and filter columns, leaving the key to the
                // table.
                if (Flag == -1)
                {
                    DataAccess.Exec("insert into " + Table + "(" + Desc + fcol + ") values('" + descx + "'" + fval + ")", DbName);
                    continue;
                }
                long k;
                string kv;
                // With Flag 0 a typed "7" becomes key 7; empty or non-numeric text such as "7a"
                // falls back to the next number.
                if (Flag == 0 && Row.Cells[0].Value != null && long.TryParse(Row.Cells[0].Value.ToString(), out k)) kv = k.ToString();
                else
                {
                    // Next key is max + 1 within the filter; keys 1, 2 and 5 give 6. An empty
                    // result gives 1.
                    kv = DataAccess.ExecVal("select max(" + Key + ")+1 from " + Table + Where(), DbName);
                    if (kv == "") kv = "1";
                }
                DataAccess.Exec("insert into " + Table + "(" + Key + "," + Desc + fcol + ") values(" + kv + ",'" + descx + "'" + fval + ")", DbName);
            }
            // Reloading tags the inserted rows, so a second Save updates them instead of inserting
            // again.
            GetRec();
            Cursor = Cursors.Default;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Cap = new Panel();
            this.Head = new Label();
            this.Save = new Button();
            this.Cls = new LinkLabel();
            this.Grid1 = new DataGridView();
            this.Cap.SuspendLayout();
            ((ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = Color.DimGray;
            this.Cap.BackgroundImageLayout = ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Save);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new Point(21, 29);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(422, 49);
            this.Cap.TabIndex = 0;
            // 
            // Head
            // 
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Head.ForeColor = Color.White;
            this.Head.Location = new Point(3, 4);
            this.Head.Name = "Head";
            this.Head.Size = new Size(300, 42);
            this.Head.TabIndex = 0;
            this.Head.Text = "data";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Save
            // 
            this.Save.BackColor = Color.WhiteSmoke;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = FlatStyle.Flat;
            this.Save.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Save.ForeColor = Color.White;
            this.Save.Location = new Point(336, 4);
            this.Save.Name = "Save";
            this.Save.Size = new Size(83, 41);
            this.Save.TabIndex = 1;
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new EventHandler(this.Save_Click);
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.Maroon;
            this.Cls.Location = new Point(446, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(36, 26);
            this.Cls.TabIndex = 2;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Grid1
            // 
            this.Grid1.BackgroundColor = Color.White;
            this.Grid1.BorderStyle = BorderStyle.None;
            this.Grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid1.GridColor = Color.Gainsboro;
            this.Grid1.Location = new Point(22, 84);
            this.Grid1.Name = "Grid1";
            this.Grid1.Size = new Size(420, 374);
            this.Grid1.TabIndex = 3;
            // 
            // data
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(485, 480);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "data";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "data";
            this.Cap.ResumeLayout(false);
            ((ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
