/*
 * Builds an allocation dialog for one term. For each subject of the term, it works out the
 * required lecture count as the semester's rooms times the subject's lectures. It then proposes
 * how many lectures each listed teacher takes. Each grid1 row keeps its proposal as a list of
 * [teacher, available, assigned] in the Tag of its available cell. Double-clicking a row opens
 * panel1, where grid2 edits that list and Go writes it back. The final ok button checks that every
 * subject is fully assigned, then places one Lect per assigned lecture into Grid and logs any
 * lecture that finds no free slot to Grid4.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{ public class sugest : Form
  { public DataGridView Grid; public DataGridView Grid4;
    public string Term;    
    /// <summary>
    /// Rooms is the divisor in Allocate and Lects the number of Grid rows per room in PutToGrid;
    /// neither is set inside this class.
    /// </summary>
    public int Rooms, Lects;
    private Panel panel1; public Button Go; public Button button1; private Label label1; private Panel Cap; private LinkLabel Cls; private Panel panel6; public Label Head;
    private DataGridView grid2; private DataGridView grid1; private Panel panel3; public Label label2; public Button button2;
    /// <summary>
    /// Both stay "0" when the term query returns no data row.
    /// </summary>
    public string Semister = "0", Certificate = "0";
    private System.ComponentModel.IContainer components = null;
    public sugest(string term, List<string> teachers)
    { Term = term; InitializeComponent(); grid1.GotFocus += gridfocus; grid1.DoubleClick += gridclick; grid1.Click += gridfocus;
      App.Rtl(this);
      this.Tag = null; int a = grid1.Columns.Add("", Dictionary.GetProgLabell("subject")); grid1.Columns[a].Width = 160;
      a = grid1.Columns.Add("", Dictionary.GetProgLabell("required")); grid1.Columns[a].Width = 70;
      a = grid1.Columns.Add("", Dictionary.GetProgLabell("available")); grid1.Columns[a].Width = 70;
      a = grid1.Columns.Add("", Dictionary.GetProgLabell("assign")); grid1.Columns[a].Width = 70;
      a = grid2.Columns.Add("", Dictionary.GetProgLabell("teacher")); grid2.Columns[a].Width = 120; grid2.Columns[a].ReadOnly = true;
      a = grid2.Columns.Add("", Dictionary.GetProgLabell("available")); grid2.Columns[a].Width = 70; grid2.Columns[a].ReadOnly = true;
      a = grid2.Columns.Add("", Dictionary.GetProgLabell("assign")); grid2.Columns[a].Width = 70; grid2.Columns[a].ReadOnly = false;
      // Query results are read from index 1 onward throughout this class, so Count > 1 means at
      // least one term row was found.
      List<List<string>> wt = DataAccess.ExecQuary("select certificate,semister from terms where reference=" + Term + " and typed=0", App.TransName);
      if (wt.Count > 1) { Certificate = wt[1][0]; Semister = wt[1][1]; }
      string rms = DataAccess.ExecVal("select rooms from semisters where certificate=" + Certificate + " and serial=" + Semister, App.SchoolName);
      wt = DataAccess.ExecQuary("select subject,lecture from termsd where reference=" + Term, App.TransName);
      for (int i = 1; i < wt.Count; i++)
      { a = grid1.Rows.Add(); grid1.Rows[a].Tag = wt[i][0]; grid1.Rows[a].Cells[0].Value = DataAccess.ExecVal("select description from subjects where reference=" + wt[i][0], App.SchoolName);
        // Required equals rooms × lectures, e.g. 3 rooms and 2 lectures give 6. w keeps this value
        // for the shortage check, and b3 counts down the lectures still unassigned.
        int w = int.Parse(rms) * int.Parse(wt[i][1]); grid1.Rows[a].Cells[1].Value = (int.Parse(rms) * int.Parse(wt[i][1])).ToString();
        int b3 = int.Parse(rms) * int.Parse(wt[i][1]); int b4 = 0;
        List<List<string>> ts = DataAccess.ExecQuary("select reference,lecture from teachsubj where subject=" + wt[i][0], App.SchoolName);
        // a4 sums availability over the offered teachers and becomes the available cell, which
        // turns pink when it is below the required count. lc becomes that cell's Tag.
        int a4 = 0; List<List<string>> lc = new List<List<string>>();
        for (int j = 1; j < ts.Count; j++)
        { int b = 0; for (int k = 0; k < teachers.Count; k++) { if (teachers[k] == ts[j][0]) { b = 1; break; } }
          // A teacher is offered only if they are in the teachers list and have a nonzero load for
          // this subject.
          if (ts[j][1] != "0" & b == 1)
          { string ld = ""; int b1 = 0, tt = 0; string ch = DataAccess.ExecVal("select count(*) from lects where teacher=" + ts[j][0] + " and subject=" + wt[i][0], App.TransName);
            // An empty count leaves the whole load available; otherwise available equals the load
            // minus the lectures already stored, e.g. a load of 4 with 1 stored gives 3. tt is
            // reset for each teacher, so it equals that teacher's availability.
            if (ch == "") { a4 = a4 + int.Parse(ts[j][1]); tt = tt + int.Parse(ts[j][1]); ld = int.Parse(ts[j][1]).ToString(); b1 = int.Parse(ts[j][1]); }
            else { a4 = a4 + int.Parse(ts[j][1]) - int.Parse(ch); tt = tt + int.Parse(ts[j][1]) - int.Parse(ch); ld = (int.Parse(ts[j][1]) - int.Parse(ch)).ToString(); b1 = int.Parse(ts[j][1]) - int.Parse(ch); }
            // Assignment is greedy in teachsubj order, with each teacher taking the smaller of
            // their availability and what is still required. For example, with 6 required, A
            // (available 3) takes 3, then B (available 5) takes 3, and any later teacher takes 0.
            if (b1 > b3) b1 = b3; b3 = b3 - b1; List<string> lb = new List<string>(); lb.Add(ts[j][0]); lb.Add(tt.ToString()); lb.Add(b1.ToString()); lc.Add(lb); b4 = b4 + b1; }
        } grid1.Rows[a].Cells[2].Value = a4.ToString(); if (a4 < w) grid1.Rows[a].Cells[2].Style.BackColor = Color.Pink; grid1.Rows[a].Cells[2].Tag = lc; grid1.Rows[a].Cells[3].Value = b4.ToString();
      }
    }
    /// <summary>
    /// Fills grid2 from the stored list, looks up teacher names, and shows the edit panel for the
    /// current subject.
    /// </summary>
    private void gridclick(object sender, EventArgs e)
    { if (grid1.CurrentRow != null)
      { List<List<string>> ld = (List<List<string>>)grid1.CurrentRow.Cells[2].Tag;
        grid2.Rows.Clear();
        for (int i = 0; i < ld.Count; i++)
        { int a = grid2.Rows.Add(); grid2.Rows[a].Tag = ld[i][0];
          grid2.Rows[a].Cells[0].Value = DataAccess.ExecVal("select description from teachers where reference=" + ld[i][0], App.SchoolName);
          grid2.Rows[a].Cells[1].Value = ld[i][1]; grid2.Rows[a].Cells[2].Value = ld[i][2];
        }
        label2.Text = grid1.CurrentRow.Cells[0].Value.ToString();
        panel1.Visible = true;
      }
    }
    /// <summary>
    /// Focusing or clicking grid1 hides the panel, so grid2 edits not saved with Go are dropped.
    /// </summary>
    private void gridfocus(object sender, EventArgs e) { panel1.Visible = false; }
    /// <summary>
    /// Rejects the edit if any nonblank, nonzero assignment exceeds that teacher's availability.
    /// Otherwise it stores the edited list on the row and sets the assign cell to the sum of the
    /// assignments.
    /// </summary>
    private void Go_Click(object sender, EventArgs e)
    { int b1 = 0; for (int i = 0; i < grid2.Rows.Count; i++)
      { if (grid2.Rows[i].Cells[2].Value.ToString() != "" & grid2.Rows[i].Cells[2].Value.ToString() != "0")
        { if (int.Parse(grid2.Rows[i].Cells[2].Value.ToString()) > int.Parse(grid2.Rows[i].Cells[1].Value.ToString())) { b1 = 1; MessageBox.Show("Invalid Allocation"); break; } }
      }
      if (b1 == 0)
      { List<List<string>> lc = new List<List<string>>();
        int a = 0;
        for (int i = 0; i < grid2.Rows.Count; i++)
        { List<string> lb = new List<string>();
          lb.Add(grid2.Rows[i].Tag.ToString());
          lb.Add(grid2.Rows[i].Cells[1].Value.ToString());
          lb.Add(grid2.Rows[i].Cells[2].Value.ToString());
          lc.Add(lb);
          if (grid2.Rows[i].Cells[2].Value.ToString() != "" & grid2.Rows[i].Cells[2].Value.ToString() != "0") a = a + int.Parse(grid2.Rows[i].Cells[2].Value.ToString());
        }
        grid1.CurrentRow.Cells[2].Tag = lc; if (a == 0) grid1.CurrentRow.Cells[3].Value = "0"; else grid1.CurrentRow.Cells[3].Value = a.ToString(); panel1.Visible = false;
      } 
    }
    /// <summary>
    /// A subject passes only if its assigned total is nonzero and equals its required total. The
    /// first failing row shows a message and stops, so nothing is allocated.
    /// </summary>
    private void button1_Click(object sender, EventArgs e) 
    { int a = 0; for (int i = 0; i < grid1.Rows.Count; i++)
      { int b = int.Parse(grid1.Rows[i].Cells[1].Value.ToString());
        if (grid1.Rows[i].Cells[3].Value.ToString() == "0") { a = 1; MessageBox.Show("Invalid Allocation"); break; }
        if (int.Parse(grid1.Rows[i].Cells[3].Value.ToString()) != b) { a = 1; MessageBox.Show("Invalid Allocation"); break; }
      }
      if (a == 0) Process();
    }
    /// <summary>
    /// Creates one Lect per assigned lecture per teacher, so [A,3,3] and [B,5,3] give three Lects
    /// for A and then three for B. Each subject is allocated on its own, and the dialog closes
    /// afterwards.
    /// </summary>
    private void Process()
    { for (int i = 0; i < grid1.Rows.Count; i++)
      { List<Lect> lcts = new List<Lect>();
        List<List<string>> lc = (List<List<string>>)grid1.Rows[i].Cells[2].Tag;
        for (int j = 0; j < lc.Count; j++)
        { for (int k = int.Parse(lc[j][2]); k > 0; k--)
          { Lect a = new Lect();
            a.Subject = grid1.Rows[i].Tag.ToString();
            a.Sdesc = grid1.Rows[i].Cells[0].Value.ToString();
            a.Teacher = lc[j][0];
            a.Tdesc = DataAccess.ExecVal("select description from teachers where reference=" + lc[j][0], App.SchoolName);
            lcts.Add(a);
          }
        } Allocate(lcts);
      } Close();
    }
    /// <summary>
    /// Gives each room a consecutive run of count / Rooms lectures, so 6 lectures over 3 rooms put
    /// lectures 0–1 in room 0, 2–3 in room 1 and 4–5 in room 2.
    /// </summary>
    private void Allocate(List<Lect> Lcts)
    { int d = Lcts.Count / Rooms; int room = 0, b = 0;
      for (int i = 0; i < Lcts.Count; i++)
      { bool bl = PutToGrid(room, Lcts[i]); if (!bl) { int a = Grid4.Rows.Add(); Grid4.Rows[a].Cells[0].Value = (a + 1).ToString(); Grid4.Rows[a].Cells[1].Value = Lcts[i] + ":" + (room + 1).ToString(); }
        b++; if (b == d) { b = 0; room++; } if (room == Rooms) return;
      }
    }
    /// <summary>
    /// Room r owns Grid rows Lects*r up to Lects*r+Lects−1, e.g. rows 14–20 when Lects is 7 and r
    /// is 2. Columns from 1 onward are passed as wday, and column 0 holds a label whose text after
    /// its first character is the lecture number. The first empty cell that passes both teacher
    /// checks gets the Lect; false means nothing in that room fit.
    /// </summary>
    private bool PutToGrid(int Room, Lect Lct)
    { for (int i = Lects * Room; i < Lects * Room + Lects; i++)
      { for (int j = 1; j < Grid.ColumnCount; j++) { if (Grid.Rows[i].Cells[j].Value == null)
        { int b = 0; string lc = Grid.Rows[i].Cells[0].Value.ToString().Substring(1); string ch = DataAccess.ExecVal("select room from lects where teacher=" + Lct.Teacher + " and wday=" + j + " and lect=" + lc, App.TransName);
            // A lects row for this teacher, day and lecture number marks the teacher as already
            // busy at that time.
            if (ch != "") b = 1; if (b == 0)
            { string nm = Grid.Rows[i].Cells[0].Value.ToString().Substring(1);
              // The cell is also rejected if another row with the same lecture number, in any
              // room, holds a Lect for this teacher in the same day column.
              for (int k = 0; k < Grid.Rows.Count; k++) { if (Grid.Rows[k].Cells[j].Value != null) { if (k != i && Grid.Rows[k].Cells[0].Value.ToString().Substring(1) == nm) { Lect nLct = (Lect)Grid.Rows[k].Cells[j].Value; if (nLct.Teacher == Lct.Teacher) { b = 1; break; } } } }
            } if (b == 0) { Grid.Rows[i].Cells[j].Value = Lct; return true; } } }
      } return false;
    }
    private void button2_Click(object sender, EventArgs e) { panel1.Visible = false; }
    protected override void Dispose(bool disposing)
    { if (disposing && components != null) components.Dispose();
      base.Dispose(disposing);
    }
    /// <summary>
    /// panel1 starts hidden and holds grid2 with Go and cancel. grid1 is read-only, and only
    /// grid2's assign column, configured in the constructor, can be edited.
    /// </summary>
    private void InitializeComponent()
    { DataGridViewCellStyle grid2Style = new DataGridViewCellStyle(); DataGridViewCellStyle grid1Style = new DataGridViewCellStyle();
      panel1 = new Panel(); grid2 = new DataGridView(); Go = new Button(); button1 = new Button(); label1 = new Label(); Cap = new Panel(); panel6 = new Panel(); Head = new Label();
      Cls = new LinkLabel(); grid1 = new DataGridView(); panel3 = new Panel(); label2 = new Label(); button2 = new Button();
      panel1.SuspendLayout(); ((System.ComponentModel.ISupportInitialize)grid2).BeginInit(); Cap.SuspendLayout(); ((System.ComponentModel.ISupportInitialize)grid1).BeginInit(); this.SuspendLayout();

      panel1.BackColor = Color.DimGray; panel1.BackgroundImageLayout = ImageLayout.Stretch;
      panel1.Controls.Add(button2); panel1.Controls.Add(label2); panel1.Controls.Add(grid2); panel1.Controls.Add(Go);
      panel1.Location = new Point(48, 107); panel1.Name = "panel1"; panel1.Size = new Size(379, 226); panel1.TabIndex = 147; panel1.Visible = false;

      grid2.AllowUserToAddRows = false; grid2.AllowUserToDeleteRows = false; grid2.BackgroundColor = Color.White; grid2.BorderStyle = BorderStyle.None;
      grid2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      grid2Style.Alignment = DataGridViewContentAlignment.MiddleLeft; grid2Style.BackColor = SystemColors.Window; grid2Style.Font = new Font("Tahoma", 8F);
      grid2Style.ForeColor = Color.White; grid2Style.SelectionBackColor = Color.WhiteSmoke; grid2Style.SelectionForeColor = Color.Black; grid2Style.WrapMode = DataGridViewTriState.False;
      grid2.DefaultCellStyle = grid2Style; grid2.GridColor = Color.Gainsboro; grid2.Location = new Point(9, 9); grid2.Name = "grid2"; grid2.RowHeadersVisible = false;
      grid2.RowTemplate.DefaultCellStyle.ForeColor = Color.Black; grid2.Size = new Size(362, 175); grid2.TabIndex = 596;

      Go.BackColor = Color.Silver; Go.BackgroundImageLayout = ImageLayout.Stretch; Go.FlatAppearance.BorderSize = 0; Go.FlatStyle = FlatStyle.Flat;
      Go.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0); Go.ForeColor = Color.Black; Go.Location = new Point(299, 191); Go.Name = "Go";
      Go.Size = new Size(72, 27); Go.TabIndex = 147; Go.Tag = "موافق"; Go.Text = "ok"; Go.UseVisualStyleBackColor = false; Go.Click += Go_Click;

      button1.BackColor = Color.DimGray; button1.BackgroundImageLayout = ImageLayout.Stretch; button1.FlatAppearance.BorderSize = 0; button1.FlatStyle = FlatStyle.Flat;
      button1.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0); button1.ForeColor = Color.White; button1.Location = new Point(396, 365); button1.Name = "button1";
      button1.Size = new Size(72, 32); button1.TabIndex = 148; button1.Tag = "موافق"; button1.Text = "ok"; button1.UseVisualStyleBackColor = false; button1.Click += button1_Click;

      label1.BackColor = Color.Transparent; label1.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0); label1.ForeColor = Color.Maroon;
      label1.Location = new Point(54, 401); label1.Name = "label1"; label1.Size = new Size(368, 20); label1.TabIndex = 384;
      label1.Tag = "أنقر مزدوجا علي أي سطر لتحديد المدرسين"; label1.Text = "Double Click Any Row To Change Allocation";

      Cap.BackColor = Color.DimGray; Cap.BackgroundImageLayout = ImageLayout.Stretch; Cap.Controls.Add(panel6); Cap.Controls.Add(Head);
      Cap.Location = new Point(27, 25); Cap.Name = "Cap"; Cap.Size = new Size(442, 47); Cap.TabIndex = 421;

      panel6.BackgroundImageLayout = ImageLayout.Stretch; panel6.Location = new Point(954, 5); panel6.Name = "panel6"; panel6.Size = new Size(32, 24); panel6.TabIndex = 13;

      Head.BackColor = Color.Transparent; Head.FlatStyle = FlatStyle.Flat; Head.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 178);
      Head.ForeColor = Color.White; Head.ImageAlign = ContentAlignment.MiddleRight; Head.Location = new Point(3, 1); Head.Name = "Head"; Head.Size = new Size(194, 28);
      Head.TabIndex = 252; Head.Tag = "معلومات للإقتراح"; Head.Text = "allocation"; Head.TextAlign = ContentAlignment.MiddleCenter;

      Cls.BackColor = Color.Transparent; Cls.LinkColor = Color.Maroon; Cls.Location = new Point(470, 2); Cls.Name = "Cls"; Cls.Size = new Size(41, 35);
      Cls.TabIndex = 285; Cls.TabStop = true; Cls.Text = "x"; Cls.TextAlign = ContentAlignment.MiddleCenter;

      grid1.AllowUserToAddRows = false; grid1.AllowUserToDeleteRows = false; grid1.BackgroundColor = Color.White; grid1.BorderStyle = BorderStyle.None;
      grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      grid1Style.Alignment = DataGridViewContentAlignment.MiddleLeft; grid1Style.BackColor = SystemColors.Window; grid1Style.Font = new Font("Tahoma", 8F);
      grid1Style.ForeColor = Color.White; grid1Style.SelectionBackColor = Color.WhiteSmoke; grid1Style.SelectionForeColor = Color.Black; grid1Style.WrapMode = DataGridViewTriState.False;
      grid1.DefaultCellStyle = grid1Style; grid1.GridColor = Color.Gainsboro; grid1.Location = new Point(28, 85); grid1.Name = "grid1"; grid1.ReadOnly = true; grid1.RowHeadersVisible = false;
      grid1.RowTemplate.DefaultCellStyle.ForeColor = Color.Black; grid1.Size = new Size(440, 273); grid1.TabIndex = 595;

      panel3.BackColor = Color.Silver; panel3.Location = new Point(29, 86); panel3.Name = "panel3"; panel3.Size = new Size(440, 273); panel3.TabIndex = 596;

      label2.BackColor = Color.Transparent; label2.FlatStyle = FlatStyle.Flat; label2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 178);
      label2.ForeColor = Color.White; label2.ImageAlign = ContentAlignment.MiddleRight; label2.Location = new Point(10, 188); label2.Name = "label2"; label2.Size = new Size(183, 28);
      label2.TabIndex = 597; label2.Tag = "معلومات للإقتراح"; label2.Text = "allocation"; label2.TextAlign = ContentAlignment.MiddleCenter;

      button2.BackColor = Color.Silver; button2.BackgroundImageLayout = ImageLayout.Stretch; button2.FlatAppearance.BorderSize = 0; button2.FlatStyle = FlatStyle.Flat;
      button2.Font = new Font("Courier New", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0); button2.ForeColor = Color.Black; button2.Location = new Point(221, 191); button2.Name = "button2";
      button2.Size = new Size(72, 27); button2.TabIndex = 598; button2.Tag = "موافق"; button2.Text = "cancel"; button2.UseVisualStyleBackColor = false; button2.Click += button2_Click;

      this.AutoScaleDimensions = new SizeF(6F, 13F); this.AutoScaleMode = AutoScaleMode.Font; this.BackColor = Color.WhiteSmoke; this.ClientSize = new Size(517, 440);
      this.Controls.Add(panel1); this.Controls.Add(grid1); this.Controls.Add(panel3); this.Controls.Add(label1); this.Controls.Add(Cls); this.Controls.Add(button1); this.Controls.Add(Cap);
      this.FormBorderStyle = FormBorderStyle.None; this.Name = "sugest"; this.StartPosition = FormStartPosition.CenterScreen;
      this.Tag = "مقترح جدول الحصص"; this.Text = "Lecture Table Suggestion";
      panel1.ResumeLayout(false); ((System.ComponentModel.ISupportInitialize)grid2).EndInit(); Cap.ResumeLayout(false); ((System.ComponentModel.ISupportInitialize)grid1).EndInit(); this.ResumeLayout(false);
    }
  }
}
