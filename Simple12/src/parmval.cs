/*
 * Shows and edits the stored values of one parameter for one patient, from the parmval table. The
 * constructor keeps the patient and parameter ids, adds two grid columns and loads the rows
 * through GetRec. Double-clicking a row copies its text and serial into the edit box. Save inserts
 * a new row when no serial is held and updates the held one otherwise, Delete removes it, and both
 * reload the grid. The edit box's Tag is the state these handlers share.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using QuaneNix;


namespace Simple12
{
    public class parmval : Form
    {
        /// <summary>
        /// Pat and Par are placed unquoted into every query as the patient and parameter filters.
        /// </summary>
        string Pat, Par;
        private Button New;
        private Button Delete;
        private TextBox lstatus;
        private Label label7;
        private TextBox ldate;
        private Label label4;
        private Button Save;
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        private DataGridView grid1;
        private Panel panel4;
        private System.ComponentModel.IContainer components = null;

        public parmval(string pat, string par)
        {
            Pat = pat;
            Par = par;
            InitializeComponent();
            Save.Enabled = true;
            App.Rtl(this);
            ldate.Text = DateTime.Now.ToShortDateString();
            int i = grid1.Columns.Add("", Dictionary.GetProgLabell("diagnose"));
            grid1.Columns[i].Width = 200;
            i = grid1.Columns.Add("", Dictionary.GetProgLabell("date"));
            grid1.Columns[i].Width = 90;
            GetRec();
            grid1.DoubleClick += new EventHandler(gridc);
        }

        void gridc(object sender, EventArgs e)
        {
            if (grid1.CurrentCell != null)
            {
                // Takes the cell that was double-clicked, so double-clicking the date column puts
                // the date text into the box. The row Tag carries the serial used by a later
                // update or delete.
                lstatus.Text = grid1.CurrentCell.Value.ToString();
                lstatus.Tag = grid1.CurrentRow.Tag;
            }
        }
        void GetRec()
        {
            grid1.Rows.Clear();
            List<List<string>> li = DataAccess.ExecQuary("select serial,edate,valued from parmval where patient=" + Pat + " and parameter=" + Par, App.AlDataName);
            // Row 0 of the result is skipped. Columns follow the query order serial, edate,
            // valued, and the date cell keeps ten characters starting at the second.
            for (int i = 1; i < li.Count; i++)
            {
                int j = grid1.Rows.Add();
                grid1.Rows[j].Tag = li[i][0];
                grid1.Rows[j].Height = 60;
                grid1.Rows[j].Cells[0].Value = li[i][2];
                grid1.Rows[j].Cells[1].Value = li[i][1].Substring(1, 10);
            }
        }

        static string Sql(string value)
        {
            // Doubles single quotes so the text fits inside a quoted literal, for example it's
            // becomes it''s; null becomes empty.
            return value == null ? "" : value.Replace("'", "''");
        }

        private void Save_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Empty text saves nothing. A null Tag inserts a new record dated from ldate;
            // otherwise only the value of the held serial is updated.
            if (lstatus.Text != "")
            {
                if (lstatus.Tag == null) DataAccess.Exec("insert into parmval(patient,parameter,edate,valued) values(" + Pat + "," + Par + ",'" + Sql(ldate.Text) + "','" + Sql(lstatus.Text) + "')", App.AlDataName);
                else DataAccess.Exec("update parmval set valued='" + Sql(lstatus.Text) + "' where serial=" + lstatus.Tag.ToString(), App.AlDataName);
                // Clearing Tag stops the next save from overwriting the same record.
                lstatus.Tag = null;
                lstatus.Text = "";
                GetRec();
            }
            this.Cursor = Cursors.Default;

        }

        private void Delete_Click(object sender, EventArgs e)
        {
            if (lstatus.Tag != null)
            {
                DataAccess.Exec("delete from parmval where serial=" + lstatus.Tag.ToString(), App.AlDataName);
                // The text stays in the box, so a following Save inserts it as a new record.
                lstatus.Tag = null;
                GetRec();
            }
        }

        private void New_Click(object sender, EventArgs e)
        {
            lstatus.Tag = null;
            lstatus.Text = "";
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
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            this.lstatus = new TextBox();
            this.label7 = new Label();
            this.ldate = new TextBox();
            this.label4 = new Label();
            this.Cap = new Panel();
            this.Head = new Label();
            this.Cls = new LinkLabel();
            this.New = new Button();
            this.Delete = new Button();
            this.Save = new Button();
            this.grid1 = new DataGridView();
            this.panel4 = new Panel();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // lstatus
            // 
            this.lstatus.BackColor = Color.White;
            this.lstatus.Location = new Point(33, 120);
            this.lstatus.Multiline = true;
            this.lstatus.Name = "lstatus";
            this.lstatus.Size = new Size(407, 325);
            this.lstatus.TabIndex = 451;
            // 
            // label7
            // 
            this.label7.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = Color.Blue;
            this.label7.Location = new Point(30, 120);
            this.label7.Name = "label7";
            this.label7.Size = new Size(68, 21);
            this.label7.TabIndex = 450;
            this.label7.Tag = "التشخيص";
            this.label7.Text = "Diagnose";
            // 
            // ldate
            // 
            this.ldate.BackColor = Color.White;
            this.ldate.Location = new Point(136, 94);
            this.ldate.Name = "ldate";
            this.ldate.Size = new Size(100, 20);
            this.ldate.TabIndex = 449;
            // 
            // label4
            // 
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.Navy;
            this.label4.Location = new Point(30, 95);
            this.label4.Name = "label4";
            this.label4.Size = new Size(100, 16);
            this.label4.TabIndex = 448;
            this.label4.Tag = "التاريخ";
            this.label4.Text = "date";
            // 
            // Cap
            // 
            this.Cap.BackColor = Color.FromArgb(0, 113, 197);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Controls.Add(this.Delete);
            this.Cap.Controls.Add(this.New);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Location = new Point(25, 24);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(932, 56);
            this.Cap.TabIndex = 592;
            // 
            // Head
            // 
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 15.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = Color.PowderBlue;
            this.Head.Location = new Point(3, 1);
            this.Head.Name = "Head";
            this.Head.Size = new Size(240, 51);
            this.Head.TabIndex = 449;
            this.Head.Tag = "font";
            this.Head.Text = "clinicparameters";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.Maroon;
            this.Cls.Location = new Point(957, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(40, 33);
            this.Cls.TabIndex = 591;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // New
            // 
            this.New.BackColor = Color.FromArgb(3, 94, 162);
            this.New.BackgroundImageLayout = ImageLayout.Stretch;
            this.New.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.New.FlatAppearance.BorderSize = 0;
            this.New.FlatStyle = FlatStyle.Flat;
            this.New.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.New.ForeColor = Color.White;
            this.New.Location = new Point(670, 5);
            this.New.Name = "New";
            this.New.Size = new Size(83, 46);
            this.New.TabIndex = 453;
            this.New.Tag = "جديد";
            this.New.Text = "new";
            this.New.UseVisualStyleBackColor = false;
            this.New.Click += new EventHandler(this.New_Click);
            // 
            // Delete
            // 
            this.Delete.BackColor = Color.FromArgb(3, 94, 162);
            this.Delete.BackgroundImageLayout = ImageLayout.Stretch;
            this.Delete.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Delete.FlatAppearance.BorderSize = 0;
            this.Delete.FlatStyle = FlatStyle.Flat;
            this.Delete.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Delete.ForeColor = Color.White;
            this.Delete.Location = new Point(755, 5);
            this.Delete.Name = "Delete";
            this.Delete.Size = new Size(83, 46);
            this.Delete.TabIndex = 452;
            this.Delete.Tag = "حذف";
            this.Delete.Text = "delete";
            this.Delete.UseVisualStyleBackColor = false;
            this.Delete.Click += new EventHandler(this.Delete_Click);
            // 
            // Save
            // 
            this.Save.BackColor = Color.FromArgb(3, 94, 162);
            this.Save.BackgroundImageLayout = ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = FlatStyle.Flat;
            this.Save.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = Color.White;
            this.Save.Location = new Point(840, 5);
            this.Save.Name = "Save";
            this.Save.Size = new Size(83, 46);
            this.Save.TabIndex = 447;
            this.Save.Tag = "حفظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new EventHandler(this.Save_Click);
            // 
            // grid1
            // 
            this.grid1.BackgroundColor = Color.White;
            this.grid1.BorderStyle = BorderStyle.None;
            this.grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("Tahoma", 8F);
            cellStyle.ForeColor = Color.White;
            cellStyle.SelectionBackColor = Color.WhiteSmoke;
            cellStyle.SelectionForeColor = Color.Black;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = cellStyle;
            this.grid1.GridColor = Color.Gainsboro;
            this.grid1.Location = new Point(455, 120);
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = true;
            this.grid1.RowHeadersVisible = false;
            this.grid1.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            this.grid1.Size = new Size(502, 433);
            this.grid1.TabIndex = 593;
            // 
            // panel4
            // 
            this.panel4.BackColor = Color.FromArgb(0, 113, 197);
            this.panel4.Location = new Point(456, 121);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(502, 433);
            this.panel4.TabIndex = 594;
            // 
            // parmval
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1000, 600);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lstatus);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.ldate);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "parmval";
            this.Text = "parmval";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
