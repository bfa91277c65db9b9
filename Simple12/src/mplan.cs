/*
 * Shows a year planner grid with one row per month and one column per item loaded from the
 * database: enterprise records of type 10, or rooms, depending on Type. GetAll clears the grid,
 * then a shape step builds the columns and month rows, and a fill step queries each item for each
 * month. The fill step writes the joined descriptions into the cell's Value and a record ref into
 * its Tag. Double-clicking an item cell opens an entry dialog for that ref, or for a new entry
 * seeded with the column tag and month, then calls GetAll again so the grid shows the change.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using QuaneNix;


namespace Simple12
    {
    public class mplan : Form
        {
        /// <summary>
        /// Selects the layout. 0 builds the enterprise/macment grid in GetAll; any other value
        /// builds the room grid. ment only opens a dialog for 0 and 1.
        /// </summary>
        public int Type;

        /// <summary>
        /// Type must be set before GetAll runs, because GetAll and ment both branch on it.
        /// </summary>
        public mplan(int type)
            {
            Type=type;

            InitializeComponent();
            App.Rtl(this);

            GetAll();
            // The handler is attached after the first fill. Later refreshes reuse the same grid
            // object, so the handler stays attached across GetAll calls.
            Grid1.DoubleClick+=new EventHandler(ment);
            }

        /// <summary>
        /// Opens the matching entry dialog for the double-clicked cell, then rebuilds the whole
        /// grid once the modal dialog closes.
        /// </summary>
        void ment(object sender, EventArgs e)
            {
            if(Grid1.CurrentCell==null) return;
            // Only item columns carry a Tag (the item's serial or ref from the shape step). The
            // month column 0 has none, so double-clicking a month name does nothing.
            if(Grid1.Columns[Grid1.CurrentCell.ColumnIndex].Tag!=null)
                {
                string tag=Grid1.Columns[Grid1.CurrentCell.ColumnIndex].Tag.ToString();
                // For example, with Type 0, an empty cell in row 3 of the column tagged "7" calls
                // SetMac("7") and SetMonth("4"). A cell whose Tag is "15" calls GetRec("15")
                // instead.
                switch(Type)
                    {
                    case 0:
                        mcment Mc=new mcment();
                        // A null or empty cell tag starts a new entry for this column's item, with the
                        // month number taken from the row (row 0 gives "1"); otherwise the tag is
                        // passed to GetRec as an existing ref. After a refresh the fill step
                        // stores an empty string rather than null, which also starts a new entry.
                        if(Grid1.CurrentCell.Tag==null || Grid1.CurrentCell.Tag.ToString()=="")
                            {
                            Mc.SetMac(tag);
                            Mc.SetMonth((Grid1.CurrentCell.RowIndex+1).ToString());
                            }
                        else
                            Mc.GetRec(Grid1.CurrentCell.Tag.ToString());
                        Mc.ShowDialog();
                        // The refresh runs after ShowDialog returns, whether or not anything was
                        // saved.
                        GetAll();
                        break;
                    case 1:
                        roomment Mr=new roomment();
                        if(Grid1.CurrentCell.Tag==null || Grid1.CurrentCell.Tag.ToString()=="")
                            {
                            Mr.SetRoom(tag);
                            Mr.SetMonth((Grid1.CurrentCell.RowIndex+1).ToString());
                            }
                        else
                            Mr.GetRec(Grid1.CurrentCell.Tag.ToString());
                        Mr.ShowDialog();
                        GetAll();
                        break;
                    }
                }
            }

        /// <summary>
        /// Rebuilds the grid from scratch. A DataGridView cannot keep rows once its columns are
        /// removed, so clearing the columns also drops the old month rows before the shape step
        /// adds twelve new ones.
        /// </summary>
        public void GetAll()
            {
            Grid1.Columns.Clear();

            if(Type==0)
                {
                ShapMac();
                GetMac();
                }
            else
                {
                ShapRoom();
                GetRoom();
                }
            }

        /// <summary>
        /// Fills each item column for months 1 to 12. Row m-1 holds month m, so this relies on the
        /// shape step having added exactly twelve rows, which it does whenever at least one item
        /// column exists.
        /// </summary>
        void GetMac()
            {
            // Starts at 1 to skip the month column. With no item columns the loop never runs, so
            // the missing month rows are never indexed.
            for(int i=1;i<Grid1.Columns.Count;i++)
                {
                for(int m=1;m<13;m++)
                    {
                    List<List<string>> rm;
                    string val="";
                    string tag="";

                    // Only application values 1 and 2 are handled. For any other value, the item
                    // cells keep a null Value and Tag, which ment treats as a new entry.
                    switch (App.CurApplication)
                        {
                        case 1:
                            // The column tag is inserted unquoted, so the serial read in ShapMac
                            // is used as a numeric literal.
                            rm=DataAccess.ExecQuary("select mtype,ref from macment where mac="+Grid1.Columns[i].Tag.ToString()+" and month(fdate)="+m.ToString(), App.TransName);
                            // Result loops here start at index 1, so the first list of each query
                            // result is never read as a record.
                            for(int j=1;j<rm.Count;j++)
                                {
                                string s=DataAccess.ExecVal("select descx from machined where ser="+rm[j][0], App.DataName);
                                if(val!="") val+="\r\n";
                                val+=s;
                                // Only the last matching ref survives. A cell listing several
                                // records opens just that last one when double-clicked.
                                tag=rm[j][1];
                                }
                            // A month with no records gets an empty Value and an empty Tag. The
                            // empty Tag later sends ment down the new-entry path.
                            Grid1.Rows[m-1].Cells[i].Value=val;
                            Grid1.Rows[m-1].Cells[i].Tag=tag;
                            break;
                        // This case collects two sets of rows per item and month, matched on sdate
                        // and then on psdate, into one cell. A record whose two dates fall in the
                        // same month is listed twice.
                        case 2:
                            rm=DataAccess.ExecQuary("select proj,ref from equips where serial="+Grid1.Columns[i].Tag.ToString()+" and month(sdate)="+m.ToString(), App.TransName);
                            for(int j=1;j<rm.Count;j++)
                                {
                                string s=DataAccess.ExecVal("select descx from projectd where ref="+rm[j][0], App.DataName);
                                if(val!="") val+="\r\n";
                                val+=s;
                                tag=rm[j][1];
                                }
                            // The second query keeps appending to the same val and tag. For
                            // example, if the sdate rows have refs 3 and 5 and the psdate rows
                            // have ref 8, the cell's Tag ends as "8".
                            rm=DataAccess.ExecQuary("select proj,ref from equips where serial="+Grid1.Columns[i].Tag.ToString()+" and month(psdate)="+m.ToString(), App.TransName);
                            for(int j=1;j<rm.Count;j++)
                                {
                                string s=DataAccess.ExecVal("select descx from projectd where ref="+rm[j][0], App.DataName);
                                if(val!="") val+="\r\n";
                                val+=s;
                                tag=rm[j][1];
                                }
                            Grid1.Rows[m-1].Cells[i].Value=val;
                            Grid1.Rows[m-1].Cells[i].Tag=tag;
                            break;
                        }
                    }
                }
            }

        /// <summary>
        /// Builds the month column and one column per enterprise record of type 10, headed by its
        /// descx and tagged with its serial.
        /// </summary>
        void ShapMac()
            {
            int col;
            string name="Month";
            if(App.Lang==0) name="الشهر";
            col=Grid1.Columns.Add("", name);
            Grid1.Columns[col].Width=80;

            // Each returned list is read as serial, ref, descx by position, so index 0 becomes the
            // column Tag and index 2 becomes the header.
            List<List<string>> rm=DataAccess.ExecQuary("select serial,ref,descx from enterprise where type=10", App.DataName);
            for(int i=1;i<rm.Count;i++)
                {
                col=Grid1.Columns.Add("", rm[i][2]);
                Grid1.Columns[col].Width=100;
                Grid1.Columns[col].Tag=rm[i][0];
                }

            // Month rows are added only when at least one item column exists. With no items, the
            // grid shows just the month header and both fill loops are skipped.
            if(rm.Count>1)
                {
                // Lang 0 writes Arabic month names, and any other value writes English
                // abbreviations. Row order is the same in both, January first.
                if(App.Lang==0)
                    {
                    int row=Grid1.Rows.Add();
                    Grid1.Rows[row].Cells[0].Value="يناير";
                    row=Grid1.Rows.Add();
                    Grid1.Rows[row].Cells[0].Value="فبراير";
                    row=Grid1.Rows.Add();
                    Grid1.Rows[row].Cells[0].Value="مارس";
                    row=Grid1.Rows.Add();
                    Grid1.Rows[row].Cells[0].Value="أبريل";
                    row=Grid1.Rows.Add();
                    Grid1.Rows[row].Cells[0].Value="مايو";
                    row=Grid1.Rows.Add();
                    Grid1.Rows[row].Cells[0].Value="يونيو";
                    row=Grid1.Rows.Add();
                    Grid1.Rows[row].Cells[0].Value="يوليو";
                    row=Grid1.Rows.Add();
                    Grid1.Rows[row].Cells[0].Value="أغسطس";
                    row=Grid1.Rows.Add();
                    Grid1.Rows[row].Cells[0].Value="سبتمبر";
                    row=Grid1.Rows.Add();
                    Grid1.Rows[row].Cells[0].Value="أكتوبر";
                    row=Grid1.Rows.Add();
                    Grid1.Rows[row].Cells[0].Value="توفمبر";
                    row=Grid1.Rows.Add();
                    Grid1.Rows[row].Cells[0].Value="ديسمبر";
                    }
                else
                    {
                    int row=Grid1.Rows.Add();
                    Grid1.Rows[row].Cells[0].Value="Jan.";
                    row=Grid1.Rows.Add();
                    Grid1.Rows[row].Cells[0].Value="Feb.";
                    row=Grid1.Rows.Add();
                    Grid1.Rows[row].Cells[0].Value="Mar.";
                    row=Grid1.Rows.Add();
                    Grid1.Rows[row].Cells[0].Value="Apr.";
                    row=Grid1.Rows.Add();
                    Grid1.Rows[row].Cells[0].Value="May";
                    row=Grid1.Rows.Add();
                    Grid1.Rows[row].Cells[0].Value="Jun.";
                    row=Grid1.Rows.Add();
                    Grid1.Rows[row].Cells[0].Value="Jul.";
                    row=Grid1.Rows.Add();
                    Grid1.Rows[row].Cells[0].Value="Agu.";
                    row=Grid1.Rows.Add();
                    Grid1.Rows[row].Cells[0].Value="Seb.";
                    row=Grid1.Rows.Add();
                    Grid1.Rows[row].Cells[0].Value="Oct.";
                    row=Grid1.Rows.Add();
                    Grid1.Rows[row].Cells[0].Value="Nov";
                    row=Grid1.Rows.Add();
                    Grid1.Rows[row].Cells[0].Value="Dec";
                    }
                }
            }
           
        /// <summary>
        /// Same fill pattern as GetMac, with a single source: roomment rows per room and month,
        /// with descriptions looked up in rment through App.AlDataName.
        /// </summary>
        void GetRoom()
            {
            for(int i=1;i<Grid1.Columns.Count;i++)
                {
                for(int m=1;m<13;m++)
                    {
                    // Unlike GetMac, the room ref is quoted as a string, with each apostrophe
                    // doubled so a ref containing one stays inside the SQL literal.
                    List<List<string>> rm=DataAccess.ExecQuary("select mtype,ref from roomment where room='"+Grid1.Columns[i].Tag.ToString().Replace("'", "''")+"' and month(fdate)="+m.ToString(), App.TransName);
                    string val="";
                    string tag="";

                    for(int j=1;j<rm.Count;j++)
                        {
                        // The second column of each roomment row is not read here. The first
                        // column is used as the rment ref, and only the last row's ref goes into
                        // the cell Tag.
                        string s=DataAccess.ExecVal("select descx from rment where ref="+rm[j][0], App.AlDataName);
                        if(val!="") val+="\r\n";
                        val+=s;
                        tag=rm[j][1];
                        }
                    Grid1.Rows[m-1].Cells[i].Value=val;
                    Grid1.Rows[m-1].Cells[i].Tag=tag;
                    }
                }
            }
           
        /// <summary>
        /// Builds the month column and one column per row of rooms, with the header from descx and
        /// the Tag from ref. The Tag feeds both GetRoom's query and ment's SetRoom call.
        /// </summary>
        void ShapRoom()
            {
            int col;
            string name="Month";
            if(App.Lang==0) name="الشهر";
            col=Grid1.Columns.Add("", name);
            Grid1.Columns[col].Width=80;
            
            List<List<string>> rm=DataAccess.ExecQuary("select ref,descx from rooms", App.AlDataName);

            for(int i=1;i<rm.Count;i++)
                {
                col=Grid1.Columns.Add("", rm[i][1]);
                Grid1.Columns[col].Width=100;
                Grid1.Columns[col].Tag=rm[i][0];
                }

            // As in ShapMac, an empty rooms result leaves the grid without month rows, so GetRoom
            // never indexes rows that do not exist.
            if(rm.Count>1)
                {
                if(App.Lang==0)
                    {
                    int row=Grid1.Rows.Add();
                    Grid1.Rows[row].Cells[0].Value="يناير";
                    row=Grid1.Rows.Add();
                    Grid1.Rows[row].Cells[0].Value="فبراير";
                    row=Grid1.Rows.Add();
                    Grid1.Rows[row].Cells[0].Value="مارس";
                    row=Grid1.Rows.Add();
                    Grid1.Rows[row].Cells[0].Value="أبريل";
                    row=Grid1.Rows.Add();
                    Grid1.Rows[row].Cells[0].Value="مايو";
                    row=Grid1.Rows.Add();
                    Grid1.Rows[row].Cells[0].Value="يونيو";
                    row=Grid1.Rows.Add();
                    Grid1.Rows[row].Cells[0].Value="يوليو";
                    row=Grid1.Rows.Add();
                    Grid1.Rows[row].Cells[0].Value="أغسطس";
                    row=Grid1.Rows.Add();
                    Grid1.Rows[row].Cells[0].Value="سبتمبر";
                    row=Grid1.Rows.Add();
                    Grid1.Rows[row].Cells[0].Value="أكتوبر";
                    row=Grid1.Rows.Add();
                    Grid1.Rows[row].Cells[0].Value="توفمبر";
                    row=Grid1.Rows.Add();
                    Grid1.Rows[row].Cells[0].Value="ديسمبر";
                    }
                else
                    {
                    int row=Grid1.Rows.Add();
                    Grid1.Rows[row].Cells[0].Value="Jan.";
                    row=Grid1.Rows.Add();
                    Grid1.Rows[row].Cells[0].Value="Feb.";
                    row=Grid1.Rows.Add();
                    Grid1.Rows[row].Cells[0].Value="Mar.";
                    row=Grid1.Rows.Add();
                    Grid1.Rows[row].Cells[0].Value="Apr.";
                    row=Grid1.Rows.Add();
                    Grid1.Rows[row].Cells[0].Value="May";
                    row=Grid1.Rows.Add();
                    Grid1.Rows[row].Cells[0].Value="Jun.";
                    row=Grid1.Rows.Add();
                    Grid1.Rows[row].Cells[0].Value="Jul.";
                    row=Grid1.Rows.Add();
                    Grid1.Rows[row].Cells[0].Value="Agu.";
                    row=Grid1.Rows.Add();
                    Grid1.Rows[row].Cells[0].Value="Seb.";
                    row=Grid1.Rows.Add();
                    Grid1.Rows[row].Cells[0].Value="Oct.";
                    row=Grid1.Rows.Add();
                    Grid1.Rows[row].Cells[0].Value="Nov";
                    row=Grid1.Rows.Add();
                    Grid1.Rows[row].Cells[0].Value="Dec";
                    }
                }
            }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
            {
            // Child components are released only on an explicit Dispose; the base class still runs
            // in both cases.
            if( disposing )
                {
                if (components != null)
                    {
                    components.Dispose();
                    }
                }
            base.Dispose( disposing );
            }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
            {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(962, 1);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(33, 25);
            this.Cls.TabIndex = 350;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.panel6);
            this.Cap.Location = new System.Drawing.Point(22, 18);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(936, 44);
            this.Cap.TabIndex = 351;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.LightCyan;
            this.Head.Location = new System.Drawing.Point(7, 4);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(240, 35);
            this.Head.TabIndex = 338;
            this.Head.Tag = "font";
            this.Head.Text = "planner";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel6
            // 
            this.panel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel6.Location = new System.Drawing.Point(954, 5);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(32, 24);
            this.panel6.TabIndex = 13;
            // 
            // Grid1
            // 
            this.Grid1.BackgroundColor = System.Drawing.Color.White;
            this.Grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid1.Location = new System.Drawing.Point(22, 68);
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.RowTemplate.Height = 50;
            this.Grid1.Size = new System.Drawing.Size(936, 492);
            this.Grid1.TabIndex = 461;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel4.Location = new System.Drawing.Point(23, 69);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(936, 492);
            this.panel4.TabIndex = 462;
            // 
            // mplan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "mplan";
            this.Text = "mplan";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);

        }
        System.Windows.Forms.LinkLabel Cls;
        System.Windows.Forms.Panel Cap;
        System.Windows.Forms.Label Head;
        System.Windows.Forms.Panel panel6;
        /// <summary>
        /// The cells of this grid double as storage. Each cell Tag holds the record ref that ment
        /// reads, so any change to how cells are filled must keep the Tag in step with the Value.
        /// </summary>
        System.Windows.Forms.DataGridView Grid1;
        /// <summary>
        /// This panel has the same size as Grid1 but sits one pixel right and down, and it is added
        /// to Controls after the grid, so it shows behind the grid as a thin colored edge.
        /// </summary>
        System.Windows.Forms.Panel panel4;
        /// <summary>
        /// Stays null unless the designer adds components, which is why Dispose checks it before
        /// use.
        /// </summary>
        System.ComponentModel.IContainer components = null;
        #endregion
        }
    }
