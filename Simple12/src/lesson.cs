/*
 * A four-section lesson form lets the user view and save four lists of text lines stored in the
 * lessond table. The caller sets Serial, Semister, Term, Subject and Teacher, then calls GetRec to
 * fill the grids, and Save rewrites every stored row for that key. Each grid maps to a fixed typed
 * code: cgrid 1, pgrid 2, qgrid 3 and ggrid 4.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using QuaneNix;
namespace Simple12
{  	public class lesson : Form
    { private Label label2;
      private Label label4;
      public  Label label1;
      public Label label3;
      private Button Save;
      private LinkLabel Cls;
      private Panel Cap;
      private Label Head;
      private Panel panel6;
      private DataGridView cgrid;
      private Panel panel4;
      private DataGridView qgrid;
      private Panel panel1;
      private DataGridView pgrid;
      private Panel panel2;
      private DataGridView ggrid;
      private Panel panel3;
      /// <summary>
      /// These five values form the key for every query and are placed into the SQL unquoted, so
      /// they must be set before GetRec or Save runs.
      /// </summary>
      public  string Semister;
      public string Term;
      public string Teacher;
       public string Subject;
       public string Serial;
       protected override void Dispose(bool disposing)
       { if (disposing && (components != null))
         { components.Dispose();
         }
           base.Dispose(disposing);
       }
       /// <summary>
       /// Each grid sits over a same-sized panel offset by one pixel. Because the grids are added
       /// to Controls before their panels, they stay on top and the blue panel shows only as a thin
       /// edge.
       /// </summary>
       private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            Save = new System.Windows.Forms.Button();
            Cls = new System.Windows.Forms.LinkLabel();
            Cap = new System.Windows.Forms.Panel();
            Head = new System.Windows.Forms.Label();
            panel6 = new System.Windows.Forms.Panel();
            cgrid = new System.Windows.Forms.DataGridView();
            panel4 = new System.Windows.Forms.Panel();
            qgrid = new System.Windows.Forms.DataGridView();
            panel1 = new System.Windows.Forms.Panel();
            pgrid = new System.Windows.Forms.DataGridView();
            panel2 = new System.Windows.Forms.Panel();
            ggrid = new System.Windows.Forms.DataGridView();
            panel3 = new System.Windows.Forms.Panel();
            Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(cgrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(qgrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pgrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ggrid)).BeginInit();
            this.SuspendLayout();
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.ForeColor = System.Drawing.Color.Navy;
            label2.Location = new System.Drawing.Point(32, 90);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(106, 16);
            label2.TabIndex = 211;
            label2.Tag = "رقم الدرس";
            label2.Text = "lessonno";
            label1.BackColor = System.Drawing.Color.White;
            label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.Color.Black;
            label1.Location = new System.Drawing.Point(156, 88);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(92, 20);
            label1.TabIndex = 220;
            label1.Tag = "";
            label3.BackColor = System.Drawing.Color.White;
            label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.ForeColor = System.Drawing.Color.Black;
            label3.Location = new System.Drawing.Point(156, 113);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(444, 20);
            label3.TabIndex = 221;
            label3.Tag = "";
            label4.BackColor = System.Drawing.Color.Transparent;
            label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label4.ForeColor = System.Drawing.Color.Navy;
            label4.Location = new System.Drawing.Point(32, 117);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(106, 16);
            label4.TabIndex = 222;
            label4.Tag = "الوصف";
            label4.Text = "desc";
            Save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
            Save.FlatAppearance.BorderColor = System.Drawing.Color.Honeydew;
            Save.FlatAppearance.BorderSize = 0;
            Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Save.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Save.ForeColor = System.Drawing.Color.White;
            Save.Location = new System.Drawing.Point(848, 5);
            Save.Name = "Save";
            Save.Size = new System.Drawing.Size(83, 46);
            Save.TabIndex = 399;
            Save.Tag = "حفظ";
            Save.Text = "save";
            Save.UseVisualStyleBackColor = false;
            Save.Click += new System.EventHandler(this.Save_Click);
            Cls.BackColor = System.Drawing.Color.Transparent;
            Cls.LinkColor = System.Drawing.Color.Maroon;
            Cls.Location = new System.Drawing.Point(957, 2);
            Cls.Name = "Cls";
            Cls.Size = new System.Drawing.Size(40, 33);
            Cls.TabIndex = 285;
            Cls.TabStop = true;
            Cls.Text = "x";
            Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            Cap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Cap.Controls.Add(this.Head);
            Cap.Controls.Add(this.panel6);
            Cap.Controls.Add(this.Save);
            Cap.Location = new System.Drawing.Point(26, 25);
            Cap.Name = "Cap";
            Cap.Size = new System.Drawing.Size(938, 57);
            Cap.TabIndex = 596;
            Head.BackColor = System.Drawing.Color.Transparent;
            Head.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Head.ForeColor = System.Drawing.Color.PowderBlue;
            Head.Location = new System.Drawing.Point(3, 3);
            Head.Name = "Head";
            Head.Size = new System.Drawing.Size(240, 51);
            Head.TabIndex = 452;
            Head.Tag = "font";
            Head.Text = "lessonprep";
            Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            panel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            panel6.Location = new System.Drawing.Point(954, 5);
            panel6.Name = "panel6";
            panel6.Size = new System.Drawing.Size(32, 24);
            panel6.TabIndex = 13;
            cgrid.BackgroundColor = System.Drawing.Color.White;
            cgrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            cgrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            cgrid.DefaultCellStyle = dataGridViewCellStyle1;
            cgrid.GridColor = System.Drawing.Color.Gainsboro;
            cgrid.Location = new System.Drawing.Point(26, 144);
            cgrid.Name = "cgrid";
            cgrid.RowHeadersVisible = false;
            cgrid.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            cgrid.Size = new System.Drawing.Size(465, 208);
            cgrid.TabIndex = 602;
            panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            panel4.Location = new System.Drawing.Point(27, 145);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(465, 208);
            panel4.TabIndex = 603;
            qgrid.BackgroundColor = System.Drawing.Color.White;
            qgrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            qgrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            qgrid.DefaultCellStyle = dataGridViewCellStyle2;
            qgrid.GridColor = System.Drawing.Color.Gainsboro;
            qgrid.Location = new System.Drawing.Point(26, 359);
            qgrid.Name = "qgrid";
            qgrid.RowHeadersVisible = false;
            qgrid.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            qgrid.Size = new System.Drawing.Size(465, 208);
            qgrid.TabIndex = 604;
            panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            panel1.Location = new System.Drawing.Point(27, 360);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(465, 208);
            panel1.TabIndex = 605;
            pgrid.BackgroundColor = System.Drawing.Color.White;
            pgrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            pgrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            pgrid.DefaultCellStyle = dataGridViewCellStyle3;
            pgrid.GridColor = System.Drawing.Color.Gainsboro;
            pgrid.Location = new System.Drawing.Point(499, 144);
            pgrid.Name = "pgrid";
            pgrid.RowHeadersVisible = false;
            pgrid.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            pgrid.Size = new System.Drawing.Size(465, 208);
            pgrid.TabIndex = 606;
            panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            panel2.Location = new System.Drawing.Point(500, 145);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(465, 208);
            panel2.TabIndex = 607;
            ggrid.BackgroundColor = System.Drawing.Color.White;
            ggrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            ggrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            ggrid.DefaultCellStyle = dataGridViewCellStyle4;
            ggrid.GridColor = System.Drawing.Color.Gainsboro;
            ggrid.Location = new System.Drawing.Point(499, 359);
            ggrid.Name = "ggrid";
            ggrid.RowHeadersVisible = false;
            ggrid.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            ggrid.Size = new System.Drawing.Size(465, 208);
            ggrid.TabIndex = 608;
            panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            panel3.Location = new System.Drawing.Point(500, 360);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(465, 208);
            panel3.TabIndex = 609;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(ggrid);
            this.Controls.Add(panel3);
            this.Controls.Add(pgrid);
            this.Controls.Add(panel2);
            this.Controls.Add(qgrid);
            this.Controls.Add(panel1);
            this.Controls.Add(cgrid);
            this.Controls.Add(panel4);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.label4);
            this.Controls.Add(Cls);
            this.Controls.Add(label2);
            this.Controls.Add(label3);
            this.Controls.Add(label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "lesson";
            this.Tag = "درس";
            this.Text = "Lesson";
            this.Load += new System.EventHandler(this.lesson_Load);
            Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(cgrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(qgrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pgrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ggrid)).EndInit();
            this.ResumeLayout(false);
        }
        private System.ComponentModel.IContainer components = null;
         /// <summary>
         /// The grid columns are added after InitializeComponent so the grids exist, and Tag is
         /// cleared after App.Rtl(this) has run.
         /// </summary>
         public lesson()
        {   InitializeComponent();
            QuaneNix.App.Rtl(this);
            ShapGrid();
            Tag = null;
        }
        /// <summary>
        /// Each grid gets one 250-pixel column whose header comes from Dictionary.GetProgLabell.
        /// Cell index 0 in GetRec and Save refers to this column.
        /// </summary>
        public void ShapGrid()  
        {  int I;
            int widthh = 250;
            I = cgrid.Columns.Add("", Dictionary.GetProgLabell("concepts&objectives"));
            cgrid.Columns[I].Width = widthh;

            I = pgrid.Columns.Add("", Dictionary.GetProgLabell("mainpoints"));
            pgrid.Columns[I].Width = widthh;

            I = qgrid.Columns.Add("", Dictionary.GetProgLabell("questions"));
            qgrid.Columns[I].Width = widthh;

            I = ggrid.Columns.Add("", Dictionary.GetProgLabell("illustratingdraws"));
            ggrid.Columns[I].Width = widthh;

        }
        /// <summary>
        /// Four queries differ only in typed, and each result fills its matching grid in ser order.
        /// Rows are appended, so a second call adds duplicates unless the grids are cleared first.
        /// </summary>
        public void GetRec()
        {
            List<List<string>> lis;
            int c, I;
            lis = DataAccess.ExecQuary("select description from lessond where serial=" + Serial + " and semister=" + Semister + " and term=" + Term + " and subject=" + Subject + " and teacher=" + Teacher + " and typed=1 order by ser", "Teachs");
            // The loop starts at index 1 and skips the first entry of the returned list.
            for (c = 1; c < lis.Count; c++)
            { I = cgrid.Rows.Add();
                cgrid.Rows[I].Cells[0].Value = lis[c][0];
            }
            lis = DataAccess.ExecQuary("select description from lessond where serial=" + Serial + " and semister=" + Semister + " and term=" + Term + " and subject=" + Subject + " and teacher=" + Teacher + " and typed=2 order by ser", "Teachs");
            for (c = 1; c < lis.Count; c++)
            { I = pgrid.Rows.Add();
                pgrid.Rows[I].Cells[0].Value = lis[c][0];
            }
            lis = DataAccess.ExecQuary("select description from lessond where serial=" + Serial + " and semister=" + Semister + " and term=" + Term + " and subject=" + Subject + " and teacher=" + Teacher + " and typed=3 order by ser", "Teachs");
            for (c = 1; c < lis.Count; c++)
            { I = qgrid.Rows.Add();
                qgrid.Rows[I].Cells[0].Value = lis[c][0];
            }
            lis = DataAccess.ExecQuary("select description from lessond where serial=" + Serial + " and semister=" + Semister + " and term=" + Term + " and subject=" + Subject + " and teacher=" + Teacher + " and typed=4 order by ser", "Teachs");
            for (c = 1; c < lis.Count; c++)
            { I = ggrid.Rows.Add();
                ggrid.Rows[I].Cells[0].Value = lis[c][0];
            }
        }
        /// <summary>
        /// All stored lines for the key are replaced, not merged. The delete comes first in the
        /// batch so the inserts that follow are the only rows left.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {   Cursor = Cursors.WaitCursor;
            List<string> liss = new List<string>(); string s;
            liss.Add("delete from lessond where serial=" + Serial + " and semister=" + Semister + " and term=" + Term + " and subject=" + Subject + " and teacher=" + Teacher);
            // Rows.Count - 1 leaves out the grid's trailing new-row placeholder. For example,
            // three entered lines give Rows.Count 4, so i runs 0 to 2 and ser is stored as 0, 1,
            // 2.
            for (int i = 0; i < cgrid.Rows.Count - 1; i++)
            { s = "insert into lessond(serial,semister,term,subject,teacher,description,ser,typed) values(" + Serial + "," + Semister + "," + Term + "," + Subject + "," + Teacher + ",'" + Convert.ToString(cgrid.Rows[i].Cells[0].Value).Replace("'", "''") + "'," + i.ToString() + ",1)";
                liss.Add(s);
            }
            for (int i = 0; i < pgrid.Rows.Count - 1; i++)
            {
                s = "insert into lessond(serial,semister,term,subject,teacher,description,ser,typed) values(" + Serial + "," + Semister + "," + Term + "," + Subject + "," + Teacher + ",'" + Convert.ToString(pgrid.Rows[i].Cells[0].Value).Replace("'", "''") + "'," + i.ToString() + ",2)";
                liss.Add(s);
            }
            for (int i = 0; i < qgrid.Rows.Count - 1; i++)
            {
                s = "insert into lessond(serial,semister,term,subject,teacher,description,ser,typed) values(" + Serial + "," + Semister + "," + Term + "," + Subject + "," + Teacher + ",'" + Convert.ToString(qgrid.Rows[i].Cells[0].Value).Replace("'", "''") + "'," + i.ToString() + ",3)";
                liss.Add(s);
            }
            for (int i = 0; i < ggrid.Rows.Count - 1; i++)
            {
                s = "insert into lessond(serial,semister,term,subject,teacher,description,ser,typed) values(" + Serial + "," + Semister + "," + Term + "," + Subject + "," + Teacher + ",'" + Convert.ToString(ggrid.Rows[i].Cells[0].Value).Replace("'", "''") + "'," + i.ToString() + ",4)";
                liss.Add(s);
            }
            // The delete and all inserts are passed together as one list.
            DataAccess.Exec(liss, "Teachs");
            Cursor = Cursors.Default;
        }
        private void lesson_Load(object sender, EventArgs e)
        {

        }
    }
}
