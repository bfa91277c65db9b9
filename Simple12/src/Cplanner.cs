/*
 * Shows a borderless form whose grid has one row per hall and one column per day for the 31 days
 * starting today. The constructor builds the controls, applies App.Rtl, then calls LoadAll.
 * LoadAll reads the halls, then queries each hall's reservations day by day. For each reservation
 * it also looks up the teacher's name, and it writes each day's entries into that hall's cell for
 * the day.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using QuaneNix;

namespace Simple12
{
    public class Cplanner : Form
    {
        private Panel Cap;
        private Label Head;
        private LinkLabel Cls;
        public DataGridView Grid1;
        private Panel panel4;

protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

/// <summary>
/// Layout is suspended while the controls are configured and resumed at the end, so the form lays
/// out once.
/// </summary>
private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(26, 24);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(932, 56);
            this.Cap.TabIndex = 592;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.PowderBlue;
            this.Head.Location = new System.Drawing.Point(3, 1);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(240, 51);
            this.Head.TabIndex = 449;
            this.Head.Tag = "font";
            this.Head.Text = "cplanner";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(958, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(40, 33);
            this.Cls.TabIndex = 591;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Grid1
            // 
            this.Grid1.BackgroundColor = System.Drawing.Color.White;
            this.Grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle2;
            this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid1.Location = new System.Drawing.Point(26, 96);
            this.Grid1.Name = "Grid1";
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.Size = new System.Drawing.Size(932, 478);
            this.Grid1.TabIndex = 593;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel4.Location = new System.Drawing.Point(27, 97);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(932, 478);
            this.panel4.TabIndex = 594;
            // 
            // Cplanner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Cplanner";
            this.Text = "Cplanner";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);

}

private System.ComponentModel.IContainer components = null;

public Cplanner()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the controls it adjusts already exist.
            App.Rtl(this);
            LoadAll();
        }

private void LoadAll()
        {
            DateTime CurDate; int l; int c;
            
	        string HallNameLabel = "Hall Name";
	        // A Lang of 0 selects the alternate header text; any other value keeps the English
	        // one.
	        if (App.Lang == 0) HallNameLabel = "القاغة";
	        c = Grid1.Columns.Add("", HallNameLabel);
            Grid1.Columns[c].Width = 120;
            CurDate = System.DateTime.Now;
            // Column j holds the date j-1 days from today, for j from 1 to 31, so cell j in each
            // row matches column j; column 0 holds the hall name.
            for(int j = 1; j < 32; j++)
            {
                 // Headers use the current culture's short date format, which drops the time
                 // carried by Now.
                 c = Grid1.Columns.Add("", CurDate.ToShortDateString() );
                 Grid1.Columns[c].Width = 120;
                 CurDate = CurDate.AddDays(1);
            }
            var d = DataAccess.ExecQuary("select ref,descx,seats from halld", App.DataName);
            // Starts at 1, so entry 0 of the result is never added as a hall.
            for(int i = 1; i < d.Count; i++)
            {
                l = Grid1.Rows.Add();
                // The hall's ref is kept on the row for lookups from the grid.
                Grid1.Rows[l].Tag = d[i][0];
                // The row label is descx followed by seats in brackets, for example a hall with 30
                // seats ends in "[30]".
                Grid1.Rows[l].Cells[0].Value = d[i][1] + "["+ d[i][2] +"]";
                // Reset for every hall so each row's days line up with the column headers.
                CurDate = System.DateTime.Now;
                for (int j = 1; j < 32; j++)
                {
                    string x = "";
                    // Runs one query per hall per day, so 10 halls cost 310 reservation queries
                    // plus one name lookup per reservation.
                    var l2 = DataAccess.ExecQuary("select ref,shour,ehour,teacher from hallres where date=" + App.PrepDate(CurDate) + " and room=" + d[i][0] + " order by shour", App.TransName);
                    for (int m = 1; m < l2.Count; m++)
                    {
                        String teacher = "";
                        long teacherSerial;
                        // A teacher value that isn't a number leaves the name blank but still
                        // lists the hours.
                        if (long.TryParse(l2[m][3], out teacherSerial))
                            teacher = DataAccess.ExecVal("select descx from enterprise where serial=" + teacherSerial, App.DataName);
                        if (x.Length != 0) x += "\n";
                        // Entries are joined by newlines in shour order, for example
                        // "Name[8:10]\nName[11:12]".
                        x += teacher + "[" + l2[m][1] + ":" + l2[m][2] + "]";
                    }
                    // A day with no reservations gets an empty string.
                    Grid1.Rows[l].Cells[j].Value = x;
                    CurDate = CurDate.AddDays(1);
                }
            }
		}
	}
}
