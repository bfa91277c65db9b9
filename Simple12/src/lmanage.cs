/*
 * Runs a lesson-management form: the user picks a teacher, a date and a lecture number, and the
 * form finds that teacher's scheduled lecture for that weekday, shows its term, room and subject,
 * and draws one clickable tile per student assigned to the room. GetRec is the hub that every
 * selection change calls. It stores the lecture's identifying values in public fields, which
 * LoadStudents, LoadNotice, the absence handlers and the buttons that open the other forms all
 * read. Right-clicking a tile toggles an absence row, and double-clicking opens a per-student
 * dialog. Query results are read from row index 1 onward throughout, so row 0 is never treated as
 * data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
  {
  public class lmanage : Form
    {
    public lmanage()
      {
      InitializeComponent();
      App.Rtl(this);
      // Lecture numbers 1 to 9 are offered. Setting SelectedIndex raises
      // Lects_SelectedIndexChanged, so GetRec already runs here during construction.
      App.FillCombo(Cteacher, "teachers", App.SchoolName);
      for (int i = 1; i < 10; i++)
        Lects.Items.Add(i.ToString());
      Lects.SelectedIndex = 0;
      // The six notice buttons are found by name ("N1" to "N6") inside panel1, so renaming or
      // moving them out of panel1 makes this lookup fail.
      for (int i = 1; i < 7; i++)
        {
        string a = "N" + i.ToString();
        panel1.Controls[a].Click += new EventHandler(ShowNotice);
        }
      Tag = null;
      }

    /// <summary>
    /// Shows the full description that LoadNotice stored in the clicked button's Tag; the button's
    /// own Text holds only the reference.
    /// </summary>
    void ShowNotice(object sender, EventArgs e)
      {
      Button a = (Button)sender;
      if (a.Tag != null)
        Memo.Text = a.Tag.ToString();
      }

    /// <summary>
    /// These fields stay null until GetRec first finds a lecture. LoadNotice and button2_Click do
    /// nothing while any of the checked fields is null. GetRec does not reset them when no lecture
    /// matches, so they keep the last lecture's values.
    /// </summary>
    public string Certificate;
    public string Semister;
    public string Room;
    public string Subject;
    public string Term;
    public string Typed = "0";

    private void Cteacher_SelectedIndexChanged(object sender, EventArgs e)
      {
      GetRec();
      }

    /// <summary>
    /// The panel is collapsed and the labels and tiles are cleared first, so a selection with no
    /// matching lecture leaves an empty view.
    /// </summary>
    private void GetRec()
      {
      panel1.Height = 35;
      LoadNotice();
      label3.Text = "";
      label4.Text = "";
      label5.Text = "";
      pic.Controls.Clear();
      // The weekday is mapped to the schedule's wday code, with the week starting on Saturday; for
      // example, a Monday date gives "2" and a Friday date gives "6".
      string dw = Edate.Value.DayOfWeek.ToString();
      switch (dw)
        {
        case "Saturday":
          dw = "0";
          break;
        case "Sunday":
          dw = "1";
          break;
        case "Monday":
          dw = "2";
          break;
        case "Tuesday":
          dw = "3";
          break;
        case "Wednesday":
          dw = "4";
          break;
        case "Thursday":
          dw = "5";
          break;
        case "Friday":
          dw = "6";
          break;
        }
      int lect;
      // If Lects holds typed text that is not a number, the selection falls back to lecture 1
      // before parsing again.
      if (!int.TryParse(Lects.Text, out lect))
        {
        Lects.SelectedIndex = 0;
        int.TryParse(Lects.Text, out lect);
        }
      Item b = (Item)Terms.SelectedItem;
      List<List<string>> z = DataAccess.ExecQuary("select subject,certificate,semister,term,typed,room from lects where flag=0 and teacher="
        + DataBase.GetComboSelection(Cteacher) + " and wday=" + dw + " and lect=" + lect.ToString(), App.TransName);
      if (z.Count > 0)
        {
        label3.Text = DataAccess.ExecVal("select description from terms where reference=" + z[1][3] + " and typed=" + z[1][4], App.TransName);
        // The room label's prefix depends on App.Lang; a value of 0 selects the first wording.
        if (App.Lang == 0)
          label4.Text = "غرفة " + z[1][5];
        else
          label4.Text = "Room " + z[1][5];
        label5.Text = DataAccess.ExecVal("select description from subjects where reference=" + z[1][0], App.SchoolName);
        Subject = z[1][0];
        Certificate = z[1][1];
        Semister = z[1][2];
        Term = z[1][3];
        Typed = z[1][4];
        Room = z[1][5];
        // The fields must be assigned before LoadStudents runs, because its query is built from
        // Certificate, Semister and Room.
        LoadStudents();
        string a = DataAccess.ExecVal("select reference from notice where edate=" + App.PrepDate(Edate.Value) + 
          " and teacher=" + DataBase.GetComboSelection(Cteacher) + " and room=" + Room + 
          " and notice='" + Dictionary.GetProgLabel("attending") + "'", App.SchoolName);
        // An "attending" notice row is created once per date, teacher and room. Later selections
        // of the same lecture find the existing row and skip the insert.
        if (a == "")
          {
          string s = "insert into notice(reference,edate,notice,typed,teacher,certificate,semister,term,room) values(";
          s = s + "0,'" + Edate.Value.ToString(App.DateFormat) + "','" + Dictionary.GetProgLabel("attending") + "',99999," +
            DataBase.GetComboSelection(Cteacher) + "," + Certificate + "," + Semister + "," + Term + "," + Room + ")";
          DataAccess.Exec(s, App.SchoolName);
          }
        }
      // LoadNotice runs again here because the first call at the top of GetRec used the previous
      // lecture's field values.
      LoadNotice();
      }

    /// <summary>
    /// A filter column that matches the current value, or that holds 0, selects the notice, so a 0
    /// acts as "all". The date condition uses today's date rather than the selected date. At most
    /// six rows are shown: with three data rows, N1 to N3 become visible and N4 to N6 stay hidden.
    /// </summary>
    private void LoadNotice()
      {
      for (int i = 1; i < 7; i++)
        {
        string a = "N" + i.ToString();
        panel1.Controls[a].Visible = false;
        }
      if (Certificate == null || Semister == null || Subject == null || Room == null)
        return;
      string u1 = " (certificate=" + Certificate + " or Certificate=0)";
      string u2 = " (semister=" + Semister + " or Semister=0)";
      string u3 = " (subject=" + Subject + " or Subject=0)";
      string u4 = " (room=" + Room + " or room=0)";
      string u5 = " (edate=" + App.PrepDate(DateTime.Now) + " or ddate=" + App.PrepDate(DateTime.Now) + ")";
      List<List<string>> z = DataAccess.ExecQuary("select reference,description from gnotice where flag=0 and " + u1 + " and " + u2 + " and " + u3 + " and " + u4 + " and " + u5, App.TransName);
      for (int i = 1; i < z.Count && i < 7; i++)
        {
        string a = "N" + i.ToString();
        panel1.Controls[a].Text = z[i][0];
        panel1.Controls[a].Tag = z[i][1];
        panel1.Controls[a].Visible = true;
        }
      }

    /// <summary>
    /// Tiles of 90 by 100 are laid out nine per row, 100 pixels apart, starting at x=20. After the
    /// ninth tile, z exceeds 8, so the tenth tile wraps to x=20 and y=115.
    /// </summary>
    private void LoadStudents()
      {
      pic.Controls.Clear();
      PictureBox pb;
      Label lb;
      int x = 20; int y = 10;
      int z = 0;
      List<List<string>> a = DataAccess.ExecQuary("select reference,description,mtype from assign where certificate=" +
        Certificate + " and semister=" + Semister + " and room=" + Room, App.TransName);
      for (int i = 1; i < a.Count; i++)
        {
        Panel p = new Panel();
        p.Size = new Size(90, 100);
        p.BackColor = Color.SteelBlue;
        p.Location = new Point(x, y);
        pb = new PictureBox();
        pb.Size = new Size(80, 50);
        pb.Location = new Point(5, 5);
        pb.BackgroundImageLayout = ImageLayout.Stretch;
        App.ReadImage("pictures", "students", "reference", a[i][0], pb, "");
        // When no stored picture is found, one of two built-in images is chosen by mtype: "0"
        // picks one, and any other value picks the other.
        if (pb.Image == null)
          if (a[i][2] == "0")
            pb.Image = Simple12.Properties.Resources.std;
          else
            pb.Image = Simple12.Properties.Resources.stdx;
        // The image is moved to BackgroundImage so that the Stretch layout set above scales it
        // into the 80 by 50 box.
        pb.BackgroundImage = pb.Image;
        pb.Image = null;
        pb.MouseMove += new MouseEventHandler(mmove);
        pb.MouseDown += new MouseEventHandler(mdown);
        pb.DoubleClick += new EventHandler(pdclick);
        pb.Cursor = Cursors.Hand;

        p.Controls.Add(pb);
        lb = new Label();
        lb.Size = new Size(80, 40);
        lb.Location = new Point(5, 55);
        lb.Font = new Font("Tahoma", 8F);
        lb.Text = a[i][1];
        // The label's Tag carries the student reference, and the picture's Tag points to the
        // label. The click handlers rely on this chain to reach both the name and the reference.
        lb.Tag = a[i][0];
        lb.TextAlign = ContentAlignment.MiddleCenter;
        lb.MouseDown += new MouseEventHandler(ldown);
        pb.Tag = lb;
        p.Controls.Add(lb);
        // A light pink label marks a student who already has an absence row for the selected date.
        // ldown and mdown use this same colour as the toggle state.
        string sn = DataAccess.ExecVal("select reference from absence where reference=" + a[i][0] + " and edate=" + App.PrepDate(Edate.Value), App.TransName);
        if (sn != "")
          lb.BackColor = Color.LightPink;
        z++;
        if (z > 8)
          {
          z = 0;
          x = 20;
          y += 105;
          }
        else
          x += 100;
        pb.Focus();
        pic.Controls.Add(p);
        }
      pic.Refresh();
      pic.Focus();
      }

    /// <summary>
    /// Hovering gives the picture focus by selecting it.
    /// </summary>
    private void mmove(object sender, MouseEventArgs e)
      {
      PictureBox pb = (PictureBox)sender;
      pb.Select();
      }

    /// <summary>
    /// Passes the student and the current lecture context to the dialog and loads its data before
    /// showing it modally.
    /// </summary>
    private void pdclick(object sender, EventArgs e)
      {
      classevent d = new classevent();
      PictureBox p = (PictureBox)sender;
      Label l = (Label)p.Tag;
      d.label4.Text = l.Text;
      d.Reference = l.Tag.ToString();
      d.Edate = Edate.Value;
      d.Teacher = DataBase.GetComboSelection(Cteacher);
      d.Certificate = Certificate;
      d.Semister = Semister;
      d.Room = Room;
      d.Term = Term;
      d.Typed = Typed;
      d.GetRec();
      d.ShowDialog();
      }

    /// <summary>
    /// A right-click toggles absence. A label that is not pink asks for a comment, then inserts a
    /// row. A pink label deletes the row for that student and date. Single quotes in the name and
    /// comment are doubled before they go into the SQL text.
    /// </summary>
    private void ldown(object sender, MouseEventArgs e)
      {
      if (e.Button == MouseButtons.Right)
        {
        Label lb = (Label)sender;
        if (lb.BackColor != Color.LightPink)
          {
          lb.BackColor = Color.LightPink;
          TextBox b = new TextBox();
          biginput c = new biginput(b);
          c.ShowDialog();
          lb.BackColor = Color.LightPink;
          DataAccess.Exec("insert into Absence(edate,reference,description,semister,certificate,room,comment) values('" +
            Edate.Value.ToShortDateString() + "'," + lb.Tag.ToString() + ",'" + lb.Text.Replace("'", "''") + "'," + Semister + "," + Certificate + "," + 
            Room + ",'" + b.Text.Replace("'", "''") +"')", App.TransName);
          }
        else
          {
          lb.BackColor = Color.Transparent;
          DataAccess.Exec("delete from Absence where reference=" + lb.Tag.ToString() + " and edate=" + App.PrepDate(Edate.Value), App.TransName);
          }
        }
      }

    /// <summary>
    /// Does the same as ldown when the picture is right-clicked, reaching the label through the
    /// picture's Tag.
    /// </summary>
    private void mdown(object sender, MouseEventArgs e)
      {
      if (e.Button == MouseButtons.Right)
        {
        PictureBox pb = (PictureBox)sender;
        Label lb = (Label)pb.Tag;
        if (lb.BackColor != Color.LightPink)
          {
          TextBox b = new TextBox();
          biginput c = new biginput(b);
          c.ShowDialog();
          lb.BackColor = Color.LightPink;
          DataAccess.Exec("insert into Absence(edate,reference,description,semister,certificate,room,comment) values('" +
            Edate.Value.ToShortDateString() + "'," + lb.Tag.ToString() + ",'" + lb.Text.Replace("'", "''") + "'," + Semister + "," + Certificate + "," +
            Room + ",'" + b.Text.Replace("'", "''") + "')", App.TransName);
          }
        else
          {
          lb.BackColor = Color.Transparent;
          DataAccess.Exec("delete from Absence where reference=" + lb.Tag.ToString() + " and edate=" + App.PrepDate(Edate.Value), App.TransName);
          }
        }
      }

    private void Edate_ValueChanged(object sender, EventArgs e)
      {
      GetRec();
      }

    private void Lects_SelectedIndexChanged(object sender, EventArgs e)
      {
      GetRec();
      }

    /// <summary>
    /// Opens the evaluation form non-modally, preset to this teacher, term, subject and room, with
    /// those selectors disabled so the context cannot be changed there.
    /// </summary>
    private void button1_Click(object sender, EventArgs e)
      {
      Cursor = Cursors.WaitCursor;
      if (Cteacher.SelectedItem != null)
        {
        Item a = (Item)Cteacher.SelectedItem;
        seval b = new seval();
        DataBase.SetComboSelection(b.Cteacher, a.Ref);
        DataBase.SetComboSelection(b.Term, Term);
        DataBase.SetComboSelection(b.Subjects, Subject);
        b.Rooms.Text = Room;
        b.Certificate = Certificate;
        b.Semister = Semister;
        b.GetRec();
        b.Cteacher.Enabled = false;
        b.Subjects.Enabled = false;
        b.Term.Enabled = false;
        b.Rooms.Enabled = false;
        b.StartPosition = FormStartPosition.CenterScreen;
        b.Show();
        }
      Cursor = Cursors.Default;
      }

    private void Terms_SelectedIndexChanged(object sender, EventArgs e)
      {
      GetRec();
      }

    /// <summary>
    /// After the modal notice form closes, LoadNotice runs so that any notices added there appear
    /// on the buttons.
    /// </summary>
    private void button2_Click(object sender, EventArgs e)
      {
      if (Certificate != null & Semister != null & Subject != null & Room != null)
        {
        Gnotice a = new Gnotice();
        DataBase.SetComboSelection(a.Certificate, Certificate);
        DataBase.SetComboSelection(a.Semister, Semister);
        DataBase.SetComboSelection(a.Subject, Subject);
        a.Rooms.Text=Room;
        a.Term=Term;
        a.Typed=Typed;
        a.GetRec();
        a.StartPosition = FormStartPosition.CenterScreen;
        a.ShowDialog();
        LoadNotice();
        }
      }

    /// <summary>
    /// Toggles the notice panel between collapsed (top 557, height 35) and expanded (top 301,
    /// height 297). Both states end near y=592 to 598, so the panel grows upward from the bottom of
    /// the form.
    /// </summary>
    private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
      {
      if (panel1.Height == 35)
        {
        panel1.Top = 301;
        panel1.Height = 297;
        }
      else
        {
        panel1.Top = 557;
        panel1.Height = 35;
        }
      }

    private IContainer components = null;

    protected override void Dispose(bool disposing)
      {
      if (disposing && (components != null))
        components.Dispose();
      base.Dispose(disposing);
      }

    /// <summary>
    /// Builds a borderless 1000 by 600 layout. The Terms combo and its label are created hidden,
    /// yet a change to Terms still calls GetRec.
    /// </summary>
    private void InitializeComponent()
      {
      this.Cteacher = new ComboBox();
      this.label1 = new Label();
      this.Edate = new DateTimePicker();
      this.label2 = new Label();
      this.label3 = new Label();
      this.label4 = new Label();
      this.label5 = new Label();
      this.label6 = new Label();
      this.Lects = new ComboBox();
      this.button1 = new Button();
      this.label7 = new Label();
      this.Terms = new ComboBox();
      this.panel1 = new Panel();
      this.label8 = new Label();
      this.N6 = new Button();
      this.N5 = new Button();
      this.N4 = new Button();
      this.N3 = new Button();
      this.N2 = new Button();
      this.N1 = new Button();
      this.linkLabel1 = new LinkLabel();
      this.Memo = new TextBox();
      this.button2 = new Button();
      this.Cls = new LinkLabel();
      this.Cap = new Panel();
      this.Head = new Label();
      this.panel6 = new Panel();
      this.pic = new PictureBox();
      this.panel1.SuspendLayout();
      this.Cap.SuspendLayout();
      ((ISupportInitialize)(this.pic)).BeginInit();
      this.SuspendLayout();
      // 
      // Cteacher
      // 
      this.Cteacher.BackColor = Color.WhiteSmoke;
      this.Cteacher.FlatStyle = FlatStyle.Flat;
      this.Cteacher.FormattingEnabled = true;
      this.Cteacher.Location = new Point(168, 115);
      this.Cteacher.Name = "Cteacher";
      this.Cteacher.Size = new Size(181, 21);
      this.Cteacher.TabIndex = 219;
      this.Cteacher.SelectedIndexChanged += new EventHandler(this.Cteacher_SelectedIndexChanged);
      // 
      // label1
      // 
      this.label1.BackColor = Color.Transparent;
      this.label1.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.label1.ForeColor = Color.Navy;
      this.label1.Location = new Point(29, 117);
      this.label1.Name = "label1";
      this.label1.Size = new Size(100, 16);
      this.label1.TabIndex = 218;
      this.label1.Tag = "المدرس";
      this.label1.Text = "teacher";
      // 
      // Edate
      // 
      this.Edate.Location = new Point(168, 140);
      this.Edate.Name = "Edate";
      this.Edate.Size = new Size(181, 20);
      this.Edate.TabIndex = 220;
      this.Edate.ValueChanged += new EventHandler(this.Edate_ValueChanged);
      // 
      // label2
      // 
      this.label2.BackColor = Color.Transparent;
      this.label2.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.label2.ForeColor = Color.Navy;
      this.label2.Location = new Point(29, 142);
      this.label2.Name = "label2";
      this.label2.Size = new Size(100, 16);
      this.label2.TabIndex = 221;
      this.label2.Tag = "التاريخ";
      this.label2.Text = "date";
      // 
      // label3
      // 
      this.label3.BackColor = Color.WhiteSmoke;
      this.label3.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.label3.ForeColor = Color.Black;
      this.label3.Location = new Point(452, 114);
      this.label3.Name = "label3";
      this.label3.Size = new Size(342, 22);
      this.label3.TabIndex = 222;
      this.label3.Tag = "";
      this.label3.TextAlign = ContentAlignment.MiddleCenter;
      // 
      // label4
      // 
      this.label4.BackColor = Color.WhiteSmoke;
      this.label4.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.label4.ForeColor = Color.Black;
      this.label4.Location = new Point(452, 137);
      this.label4.Name = "label4";
      this.label4.Size = new Size(113, 22);
      this.label4.TabIndex = 225;
      this.label4.Tag = "";
      this.label4.TextAlign = ContentAlignment.MiddleCenter;
      // 
      // label5
      // 
      this.label5.BackColor = Color.WhiteSmoke;
      this.label5.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.label5.ForeColor = Color.Black;
      this.label5.Location = new Point(567, 137);
      this.label5.Name = "label5";
      this.label5.Size = new Size(227, 22);
      this.label5.TabIndex = 226;
      this.label5.Tag = "";
      this.label5.TextAlign = ContentAlignment.MiddleCenter;
      // 
      // label6
      // 
      this.label6.BackColor = Color.Transparent;
      this.label6.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.label6.ForeColor = Color.Navy;
      this.label6.Location = new Point(29, 92);
      this.label6.Name = "label6";
      this.label6.Size = new Size(100, 16);
      this.label6.TabIndex = 227;
      this.label6.Tag = "الحصة";
      this.label6.Text = "lectno";
      this.label6.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // Lects
      // 
      this.Lects.BackColor = Color.WhiteSmoke;
      this.Lects.FlatStyle = FlatStyle.Flat;
      this.Lects.FormattingEnabled = true;
      this.Lects.Location = new Point(168, 90);
      this.Lects.Name = "Lects";
      this.Lects.Size = new Size(53, 21);
      this.Lects.TabIndex = 228;
      this.Lects.SelectedIndexChanged += new EventHandler(this.Lects_SelectedIndexChanged);
      // 
      // button1
      // 
      this.button1.BackColor = Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
      this.button1.BackgroundImageLayout = ImageLayout.Stretch;
      this.button1.FlatAppearance.BorderColor = Color.Navy;
      this.button1.FlatAppearance.BorderSize = 0;
      this.button1.FlatStyle = FlatStyle.Flat;
      this.button1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
      this.button1.ForeColor = Color.White;
      this.button1.Location = new Point(810, 7);
      this.button1.Name = "button1";
      this.button1.Size = new Size(117, 43);
      this.button1.TabIndex = 401;
      this.button1.Tag = "تقييم";
      this.button1.Text = "studenteval";
      this.button1.UseVisualStyleBackColor = false;
      this.button1.Click += new EventHandler(this.button1_Click);
      // 
      // label7
      // 
      this.label7.BackColor = Color.Transparent;
      this.label7.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.label7.ForeColor = Color.Navy;
      this.label7.Location = new Point(40, 563);
      this.label7.Name = "label7";
      this.label7.Size = new Size(104, 16);
      this.label7.TabIndex = 402;
      this.label7.Tag = "الفصل الدراسي";
      this.label7.Text = "term";
      this.label7.Visible = false;
      // 
      // Terms
      // 
      this.Terms.BackColor = Color.WhiteSmoke;
      this.Terms.FlatStyle = FlatStyle.Flat;
      this.Terms.FormattingEnabled = true;
      this.Terms.Location = new Point(150, 561);
      this.Terms.Name = "Terms";
      this.Terms.Size = new Size(251, 21);
      this.Terms.TabIndex = 403;
      this.Terms.Visible = false;
      this.Terms.SelectedIndexChanged += new EventHandler(this.Terms_SelectedIndexChanged);
      // 
      // panel1
      // 
      this.panel1.BackColor = Color.WhiteSmoke;
      this.panel1.Controls.Add(this.label8);
      this.panel1.Controls.Add(this.N6);
      this.panel1.Controls.Add(this.N5);
      this.panel1.Controls.Add(this.N4);
      this.panel1.Controls.Add(this.N3);
      this.panel1.Controls.Add(this.N2);
      this.panel1.Controls.Add(this.N1);
      this.panel1.Controls.Add(this.linkLabel1);
      this.panel1.Controls.Add(this.Memo);
      this.panel1.Location = new Point(39, 553);
      this.panel1.Name = "panel1";
      this.panel1.Size = new Size(556, 32);
      this.panel1.TabIndex = 405;
      // 
      // label8
      // 
      this.label8.BackColor = Color.Transparent;
      this.label8.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.label8.ForeColor = Color.Navy;
      this.label8.Location = new Point(312, 7);
      this.label8.Name = "label8";
      this.label8.Size = new Size(191, 16);
      this.label8.TabIndex = 412;
      this.label8.Tag = "ملاحظات عامة";
      this.label8.Text = "generalnotice";
      this.label8.TextAlign = ContentAlignment.MiddleCenter;
      // 
      // N6
      // 
      this.N6.BackColor = Color.Gray;
      this.N6.BackgroundImageLayout = ImageLayout.Stretch;
      this.N6.FlatAppearance.BorderColor = Color.Navy;
      this.N6.FlatAppearance.BorderSize = 0;
      this.N6.FlatStyle = FlatStyle.Flat;
      this.N6.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
      this.N6.ForeColor = Color.White;
      this.N6.Location = new Point(254, 3);
      this.N6.Name = "N6";
      this.N6.Size = new Size(36, 26);
      this.N6.TabIndex = 411;
      this.N6.Tag = "";
      this.N6.UseVisualStyleBackColor = false;
      this.N6.Visible = false;
      // 
      // N5
      // 
      this.N5.BackColor = Color.Gray;
      this.N5.BackgroundImageLayout = ImageLayout.Stretch;
      this.N5.FlatAppearance.BorderColor = Color.Navy;
      this.N5.FlatAppearance.BorderSize = 0;
      this.N5.FlatStyle = FlatStyle.Flat;
      this.N5.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
      this.N5.ForeColor = Color.White;
      this.N5.Location = new Point(214, 3);
      this.N5.Name = "N5";
      this.N5.Size = new Size(36, 26);
      this.N5.TabIndex = 410;
      this.N5.Tag = "";
      this.N5.UseVisualStyleBackColor = false;
      this.N5.Visible = false;
      // 
      // N4
      // 
      this.N4.BackColor = Color.Gray;
      this.N4.BackgroundImageLayout = ImageLayout.Stretch;
      this.N4.FlatAppearance.BorderColor = Color.Navy;
      this.N4.FlatAppearance.BorderSize = 0;
      this.N4.FlatStyle = FlatStyle.Flat;
      this.N4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
      this.N4.ForeColor = Color.White;
      this.N4.Location = new Point(174, 3);
      this.N4.Name = "N4";
      this.N4.Size = new Size(36, 26);
      this.N4.TabIndex = 409;
      this.N4.Tag = "";
      this.N4.UseVisualStyleBackColor = false;
      this.N4.Visible = false;
      // 
      // N3
      // 
      this.N3.BackColor = Color.Gray;
      this.N3.BackgroundImageLayout = ImageLayout.Stretch;
      this.N3.FlatAppearance.BorderColor = Color.Navy;
      this.N3.FlatAppearance.BorderSize = 0;
      this.N3.FlatStyle = FlatStyle.Flat;
      this.N3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
      this.N3.ForeColor = Color.White;
      this.N3.Location = new Point(134, 3);
      this.N3.Name = "N3";
      this.N3.Size = new Size(36, 26);
      this.N3.TabIndex = 408;
      this.N3.Tag = "";
      this.N3.UseVisualStyleBackColor = false;
      this.N3.Visible = false;
      // 
      // N2
      // 
      this.N2.BackColor = Color.Gray;
      this.N2.BackgroundImageLayout = ImageLayout.Stretch;
      this.N2.FlatAppearance.BorderColor = Color.Navy;
      this.N2.FlatAppearance.BorderSize = 0;
      this.N2.FlatStyle = FlatStyle.Flat;
      this.N2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
      this.N2.ForeColor = Color.White;
      this.N2.Location = new Point(94, 3);
      this.N2.Name = "N2";
      this.N2.Size = new Size(36, 26);
      this.N2.TabIndex = 407;
      this.N2.Tag = "";
      this.N2.UseVisualStyleBackColor = false;
      this.N2.Visible = false;
      // 
      // N1
      // 
      this.N1.BackColor = Color.Gray;
      this.N1.BackgroundImageLayout = ImageLayout.Stretch;
      this.N1.FlatAppearance.BorderColor = Color.Navy;
      this.N1.FlatAppearance.BorderSize = 0;
      this.N1.FlatStyle = FlatStyle.Flat;
      this.N1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
      this.N1.ForeColor = Color.White;
      this.N1.Location = new Point(54, 3);
      this.N1.Name = "N1";
      this.N1.Size = new Size(36, 26);
      this.N1.TabIndex = 406;
      this.N1.Tag = "";
      this.N1.UseVisualStyleBackColor = false;
      this.N1.Visible = false;
      // 
      // linkLabel1
      // 
      this.linkLabel1.BackColor = Color.Transparent;
      this.linkLabel1.ForeColor = Color.Navy;
      this.linkLabel1.LinkColor = Color.Navy;
      this.linkLabel1.Location = new Point(521, 3);
      this.linkLabel1.Name = "linkLabel1";
      this.linkLabel1.Size = new Size(32, 23);
      this.linkLabel1.TabIndex = 286;
      this.linkLabel1.TabStop = true;
      this.linkLabel1.Text = "<>";
      this.linkLabel1.TextAlign = ContentAlignment.MiddleCenter;
      this.linkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
      // 
      // Memo
      // 
      this.Memo.Location = new Point(7, 31);
      this.Memo.Multiline = true;
      this.Memo.Name = "Memo";
      this.Memo.ReadOnly = true;
      this.Memo.Size = new Size(541, 259);
      this.Memo.TabIndex = 207;
      // 
      // button2
      // 
      this.button2.BackColor = Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(94)))), ((int)(((byte)(162)))));
      this.button2.BackgroundImageLayout = ImageLayout.Stretch;
      this.button2.FlatAppearance.BorderColor = Color.Navy;
      this.button2.FlatAppearance.BorderSize = 0;
      this.button2.FlatStyle = FlatStyle.Flat;
      this.button2.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
      this.button2.ForeColor = Color.White;
      this.button2.Location = new Point(664, 7);
      this.button2.Name = "button2";
      this.button2.Size = new Size(140, 43);
      this.button2.TabIndex = 404;
      this.button2.Tag = "ملحوظة عامة";
      this.button2.Text = "gnotice";
      this.button2.UseVisualStyleBackColor = false;
      this.button2.Click += new EventHandler(this.button2_Click);
      // 
      // Cls
      // 
      this.Cls.BackColor = Color.Transparent;
      this.Cls.ForeColor = Color.Maroon;
      this.Cls.LinkColor = Color.Maroon;
      this.Cls.Location = new Point(963, 1);
      this.Cls.Name = "Cls";
      this.Cls.Size = new Size(36, 28);
      this.Cls.TabIndex = 285;
      this.Cls.TabStop = true;
      this.Cls.Text = "x";
      this.Cls.TextAlign = ContentAlignment.MiddleCenter;
      // 
      // Cap
      // 
      this.Cap.BackColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
      this.Cap.BackgroundImageLayout = ImageLayout.Stretch;
      this.Cap.Controls.Add(this.Head);
      this.Cap.Controls.Add(this.button2);
      this.Cap.Controls.Add(this.panel6);
      this.Cap.Controls.Add(this.button1);
      this.Cap.Location = new Point(23, 19);
      this.Cap.Name = "Cap";
      this.Cap.Size = new Size(938, 57);
      this.Cap.TabIndex = 417;
      // 
      // Head
      // 
      this.Head.BackColor = Color.Transparent;
      this.Head.Font = new Font("Tahoma", 15.75F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((byte)(0)));
      this.Head.ForeColor = Color.PowderBlue;
      this.Head.Location = new Point(3, 3);
      this.Head.Name = "Head";
      this.Head.Size = new Size(240, 51);
      this.Head.TabIndex = 452;
      this.Head.Tag = "font";
      this.Head.Text = "classmgr";
      this.Head.TextAlign = ContentAlignment.MiddleCenter;
      // 
      // panel6
      // 
      this.panel6.BackgroundImageLayout = ImageLayout.Stretch;
      this.panel6.Location = new Point(954, 5);
      this.panel6.Name = "panel6";
      this.panel6.Size = new Size(32, 24);
      this.panel6.TabIndex = 13;
      // 
      // pic
      // 
      this.pic.BackColor = Color.AliceBlue;
      this.pic.Location = new Point(35, 170);
      this.pic.Name = "pic";
      this.pic.Size = new Size(926, 373);
      this.pic.TabIndex = 224;
      this.pic.TabStop = false;
      // 
      // lmanage
      // 
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.BackColor = Color.White;
      this.ClientSize = new Size(1000, 600);
      this.Controls.Add(this.Cap);
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.Terms);
      this.Controls.Add(this.label7);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.label6);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.Lects);
      this.Controls.Add(this.label5);
      this.Controls.Add(this.Cls);
      this.Controls.Add(this.label4);
      this.Controls.Add(this.pic);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.Edate);
      this.Controls.Add(this.Cteacher);
      this.FormBorderStyle = FormBorderStyle.None;
      this.Name = "lmanage";
      this.StartPosition = FormStartPosition.Manual;
      this.Tag = "إدارة الحصص";
      this.Text = "Lecture Managment";
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      this.Cap.ResumeLayout(false);
      ((ISupportInitialize)(this.pic)).EndInit();
      this.ResumeLayout(false);
      }

    private ComboBox Cteacher;
    private Label label1;
    private DateTimePicker Edate;
    private Label label2;
    private Label label3;
    /// <summary>
    /// This PictureBox serves as the container for the student tiles that LoadStudents adds and
    /// clears.
    /// </summary>
    private PictureBox pic;
    private Label label4;
    private Label label5;
    private Label label6;
    private ComboBox Lects;
    private Button button1;
    private Label label7;
    private ComboBox Terms;
    private LinkLabel Cls;
    private Button button2;
    private Panel panel1;
    private TextBox Memo;
    private LinkLabel linkLabel1;
    private Button N6;
    private Button N5;
    private Button N4;
    private Button N3;
    private Button N2;
    private Button N1;
    private Label label8;
    private Panel Cap;
    private Label Head;
    private Panel panel6;
    }
  }
