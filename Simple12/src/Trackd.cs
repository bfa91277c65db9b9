/*
 * A borderless form shows the pending trackd rows of the current job (App.CurJob) that are
 * unassigned or assigned to the current user. Clicking a row shows its reference and description.
 * Open opens the linked document form chosen by the row's serial code. Save closes the row with an
 * action and comment, then forwards a new trackd row to the next job listed in track. The
 * constructor order matters: the grid columns and action items must exist before rows are loaded
 * and before ShowRow selects index 0.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;
using QuaneNix;

namespace Simple12 
{
	public class Trackd : Form
	{
	private Panel Cap;
	private LinkLabel Cls;
	public Label Head;
	private Label label8;
	private Label label2;
	private TextBox Comment;
	private Label label4;
	private Label Description;
	private Label Reference;
    private Label label5;
    public ComboBox Cact;
    private Button Save;
    private Button open;
    private DataGridView Grid1;
    private Panel panel2;

    public Trackd()
    {
            InitializeComponent();
            App.Rtl(this);
            // Must precede LoadAll, which writes cells 0 to 3; those cells exist only after the
            // four columns are added here.
            ShapGrid();
            LoadAll();
            Grid1.Click += new EventHandler(gridclick);
            // Fills the detail labels from the first row, if any, and needs Cact populated because
            // it sets SelectedIndex to 0.
            ShowRow();
    }

    /// <summary>
    /// Adds four columns (serial, description, reference, time) and three actions, in Arabic when
    /// App.Lang is 0 and otherwise in English. The order of Cact items matters because Save stores
    /// SelectedIndex + 1 as act: Seen is 1, Accept is 2 and Cancel is 3.
    /// </summary>
    void ShapGrid()
    {
        // Only the action list is cleared, so a second call would add another four columns.
        Cact.Items.Clear();
        if (App.Lang == 0)
        {
            int C = Grid1.Columns.Add("", "م");
            Grid1.Columns[C].Width = 50;
            C = Grid1.Columns.Add("", "وصف");
            Grid1.Columns[C].Width = 150;
            C = Grid1.Columns.Add("", "رقم");
            Grid1.Columns[C].Width = 60;
            C = Grid1.Columns.Add("", "الوقت");
            Grid1.Columns[C].Width = 160;

            Cact.Items.Add("مشاهدة"); 
            Cact.Items.Add("موافقة");
            Cact.Items.Add("إلغاء"); 
        }
        else
        {
            int C = Grid1.Columns.Add("", "Ser");
            Grid1.Columns[C].Width = 50;
            C = Grid1.Columns.Add("", "Description");
            Grid1.Columns[C].Width = 150;
            C = Grid1.Columns.Add("", "Reference");
            Grid1.Columns[C].Width = 60;
            C = Grid1.Columns.Add("", "Time");
            Grid1.Columns[C].Width = 150;

            Cact.Items.Add("ٍSeen");
            Cact.Items.Add("Accept");
            Cact.Items.Add("Cancel");
        }

    }

    void LoadAll()
    {
        // Result row 0 is skipped by the loop below, and Open and Save likewise test Count > 1 and
        // read index 1. Column 4 (person) is used only for filtering.
        List<List<string>> Data = DataAccess.ExecQuary("select ser,descx,ref,timed,person from trackd where flag=0 and job=" + App.CurJob, App.UserName);

        for (int C = 1; C < Data.Count; C++)
        {
            // Person "0" means any user of the job may see the row.
            if (Data[C][4] == "0" || Data[C][4] == App.CurUser.Serial)
            {
                int R = Grid1.Rows.Add();
                Grid1.Rows[R].Cells[0].Value = Data[C][0];
                Grid1.Rows[R].Cells[1].Value = Data[C][1];
                Grid1.Rows[R].Cells[2].Value = Data[C][2];
                // An empty time means the row has not been claimed yet. It is stamped with the
                // current user and the current time. For example, ser 7 with person 0 and an empty
                // time is rewritten with this user's serial and shown with the current time.
                if (Data[C][3] == "")
                {
                    DataAccess.Exec("update trackd set person=" + App.CurUser.Serial + ",timed='" + DateTime.Now.ToString() + "' where ser=" + Num(Data[C][0]), App.UserName);
                    Grid1.Rows[R].Cells[3].Value = DateTime.Now.ToString();
                }
                else
                    Grid1.Rows[R].Cells[3].Value = Data[C][3];
            }
        }
    }

    void gridclick(object sender, EventArgs e)
    {
        ShowRow();
    }

    /// <summary>
    /// Accepts only strings that parse as a plain invariant-culture decimal, with optional
    /// surrounding spaces, sign and point. It returns the string unchanged and throws
    /// FormatException otherwise. For example, " 12.5" passes as is, while "1,000" and null throw.
    /// </summary>
    private static string Num(string v)
    {
        decimal d;
        if (v == null || !decimal.TryParse(v, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite | NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out d))
            throw new FormatException("Invalid numeric value: " + v);
        return v;
    }

     /// <summary>
     /// Runs only on grid Click and at construction, so selection changes made without a click
     /// leave the labels unchanged.
     /// </summary>
     void ShowRow()
     {
         Reference.Text = "";
         Description.Text = "";

         Comment.Text = "";
         Cact.SelectedIndex = 0;

         if (Grid1.CurrentRow != null)
         {
             Reference.Text = Grid1.CurrentRow.Cells[2].Value.ToString();
             Description.Text = Grid1.CurrentRow.Cells[1].Value.ToString();
         }

     }
     /// <summary>
     /// The row's serial code picks the form, type and subser feed its constructor, and ref is
     /// loaded through GetRec. Codes other than the listed ones do nothing. Cases that use
     /// int.Parse throw if subser is not an integer.
     /// </summary>
     void Open_Click(object sender, EventArgs e)
     {
         if (Grid1.CurrentRow == null)
             return;
         string ZSer = Grid1.CurrentRow.Cells[0].Value.ToString();
         List<List<string>> Data = DataAccess.ExecQuary("select serial,type,subser,ref from trackd where ser=" + Num(ZSer), App.UserName);

         if (Data.Count > 1)
         {
             switch (Data[1][0])
             {
                 case "51":

                     prodnote Pr = new prodnote(Data[1][1]);
                     Pr.GetRec(Data[1][3]);

                     Pr.MdiParent = App.Parent;
                     Pr.Show();
                     break;

                 case "52":

                     notes Pn = new notes(Data[1][2], new List<Item>(), Data[1][1],0);
                     Pn.GetRec(Data[1][3]);

                     Pn.MdiParent = App.Parent;
                     Pn.Show();
                     break;

                 case "53":

                     invd Pm = new invd(int.Parse(Data[1][2]), 0, Data[1][1]);
                     Pm.GetRec(Data[1][3]);

                     Pm.MdiParent = App.Parent;
                     Pm.Show();
                     break;

                 case "54":
                     payments Pp = new payments(Data[1][1],int.Parse(Data[1][2]));
                     Pp.GetRec(Data[1][3]);

                     Pp.MdiParent = App.Parent;
                     Pp.Show();
                     break;

                 case "99":
                     offers Pf = new offers(int.Parse(Data[1][2]), new List<Item>(), Data[1][1]);
                     Pf.GetRec(Data[1][3]);

                     Pf.MdiParent = App.Parent;
                     Pf.Show();
                     break;

                 case "57":
                     order Po = new order(int.Parse(Data[1][2]), new List<Item>(), "", Data[1][1]);
                     Po.GetRec(Data[1][3]);

                     Po.MdiParent = App.Parent;
                     Po.Show();
                     break;

                 case "92":

                     // For code 92, subser "2" opens workord. Any other subser opens debit, with
                     // Type set to the subser before GetRec.
                     if (Data[1][2] != "2")
                     {
                         debit Pb = new debit(1, Data[1][1]);
                         Pb.Type = Data[1][2];
                         Pb.GetRec(Data[1][3]);

                         Pb.MdiParent = App.Parent;
                         Pb.Show();
                     }
                     else
                     {
                         workord Pw = new workord(Data[1][1], "3");
                         Pw.GetRec(Data[1][3]);

                         Pw.MdiParent = App.Parent;
                         Pw.Show();
                     }
                     break;

                 case "94":
                     monytrans Pt = new monytrans(Data[1][1]);
                     Pt.GetRec(Data[1][3]);

                     Pt.MdiParent = App.Parent;
                     Pt.Show();
                     break;

             }
         }
     }

    void Save_Click(object sender, EventArgs e)
    {
        if (Grid1.CurrentRow == null)
            return;
        Cursor = Cursors.WaitCursor;
        // An empty comment is replaced by the chosen action's text.
        if (Comment.Text == "")
            Comment.Text = Cact.Text;
        string ZSer = Grid1.CurrentRow.Cells[0].Value.ToString();
        // Marks the row done with flag 1, so LoadAll no longer lists it. Single quotes in the
        // comment are doubled to fit the SQL literal.
        DataAccess.Exec("update trackd set flag=1,comment='" + Comment.Text.Replace("'", "''") + "',act=" + (Cact.SelectedIndex + 1).ToString() +
            " where ser=" + Num(ZSer),App.UserName);

        // Rereads the closed row for the fields that are copied forward.
        List<List<string>> Data = DataAccess.ExecQuary("select serial,subser,type,descx,ref from trackd where ser=" + Num(ZSer), App.UserName);

        // The track row for the same serial and subser whose lastjob is the current job gives the
        // next job and its person.
        List<List<string>> AuxData = DataAccess.ExecQuary("select job,person from track where serial=" + Num(Data[1][0]) +
            " and subser=" + Num(Data[1][1]) + " and lastjob=" + App.CurJob,App.UserName);

        if (AuxData.Count > 1)
        {
            // With no next job, the row is only closed. Otherwise a new flag 0 row carries the
            // description and ref to that job, with this user as sender. For example, from job 3 a
            // track row with job 4 and person 0 yields a row that any job 4 user sees and claims.
            if (AuxData[1][0] != "")
            {
                string Qur = "insert into trackd(serial,subser,[type],flag,descx,job,ref,person,sender,stime,edate) values(" +
                    Num(Data[1][0]) + "," + Num(Data[1][1]) + "," + Num(Data[1][2]) + ",0,'" + Data[1][3].Replace("'", "''") + "'," + Num(AuxData[1][0]) + "," + Num(Data[1][4]) + "," + Num(AuxData[1][1]) + "," +
                    App.CurUser.Serial + ",'" + DateTime.Now.ToString() + "','" + DateTime.Now.ToString(App.DateFormat) + "')";
                DataAccess.Exec(Qur,App.UserName);
            }
        }

        Cursor = Cursors.Default;
        Close();
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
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
    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// Places Open and Save in the caption bar and the grid over an equally sized colored panel
    /// offset by one pixel. The detail fields go below the grid. Open and Save are the only
    /// controls wired to handlers here.
    /// </summary>
    private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.Cap = new System.Windows.Forms.Panel();
            this.open = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.Head = new System.Windows.Forms.Label();
            this.Cact = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Comment = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Description = new System.Windows.Forms.Label();
            this.Reference = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Cap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.DarkGray;
            this.Cap.Controls.Add(this.open);
            this.Cap.Controls.Add(this.Save);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(21, 17);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(540, 55);
            this.Cap.TabIndex = 1;
            // 
            // open
            // 
            this.open.BackColor = System.Drawing.Color.DimGray;
            this.open.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.open.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.open.FlatAppearance.BorderSize = 0;
            this.open.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.open.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.open.ForeColor = System.Drawing.Color.White;
            this.open.Location = new System.Drawing.Point(363, 4);
            this.open.Name = "open";
            this.open.Size = new System.Drawing.Size(83, 46);
            this.open.TabIndex = 513;
            this.open.Tag = "فتح";
            this.open.Text = "open";
            this.open.UseVisualStyleBackColor = false;
            this.open.Click += new System.EventHandler(this.Open_Click);
            // 
            // Save
            // 
            this.Save.BackColor = System.Drawing.Color.DimGray;
            this.Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Save.ForeColor = System.Drawing.Color.White;
            this.Save.Location = new System.Drawing.Point(451, 4);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(83, 46);
            this.Save.TabIndex = 512;
            this.Save.Tag = "حغظ";
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Head.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Head.ForeColor = System.Drawing.Color.White;
            this.Head.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Head.Location = new System.Drawing.Point(11, 8);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(206, 36);
            this.Head.TabIndex = 469;
            this.Head.Tag = "مسار الحركات";
            this.Head.Text = "ttrack";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cact
            // 
            this.Cact.BackColor = System.Drawing.Color.White;
            this.Cact.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cact.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cact.FormattingEnabled = true;
            this.Cact.Location = new System.Drawing.Point(145, 410);
            this.Cact.Name = "Cact";
            this.Cact.Size = new System.Drawing.Size(196, 24);
            this.Cact.TabIndex = 511;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(32, 412);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 16);
            this.label5.TabIndex = 510;
            this.label5.Tag = "التفاعل";
            this.label5.Text = "action";
            // 
            // Comment
            // 
            this.Comment.Location = new System.Drawing.Point(145, 439);
            this.Comment.Name = "Comment";
            this.Comment.Size = new System.Drawing.Size(343, 20);
            this.Comment.TabIndex = 509;
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(32, 440);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 16);
            this.label4.TabIndex = 508;
            this.label4.Tag = "ملاحظات";
            this.label4.Text = "comment";
            // 
            // Description
            // 
            this.Description.BackColor = System.Drawing.Color.White;
            this.Description.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Description.ForeColor = System.Drawing.Color.Black;
            this.Description.Location = new System.Drawing.Point(146, 385);
            this.Description.Name = "Description";
            this.Description.Size = new System.Drawing.Size(342, 20);
            this.Description.TabIndex = 507;
            this.Description.Tag = "";
            // 
            // Reference
            // 
            this.Reference.BackColor = System.Drawing.Color.White;
            this.Reference.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Reference.ForeColor = System.Drawing.Color.Black;
            this.Reference.Location = new System.Drawing.Point(146, 359);
            this.Reference.Name = "Reference";
            this.Reference.Size = new System.Drawing.Size(94, 20);
            this.Reference.TabIndex = 506;
            this.Reference.Tag = "";
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(32, 386);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 16);
            this.label8.TabIndex = 505;
            this.label8.Tag = "وصف";
            this.label8.Text = "desc";
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(32, 360);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 16);
            this.label2.TabIndex = 504;
            this.label2.Tag = "رقم";
            this.label2.Text = "num";
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(561, 4);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(33, 26);
            this.Cls.TabIndex = 470;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.GridColor = System.Drawing.Color.Gainsboro;
            this.Grid1.Location = new System.Drawing.Point(23, 78);
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            this.Grid1.RowHeadersVisible = false;
            this.Grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Grid1.Size = new System.Drawing.Size(538, 269);
            this.Grid1.TabIndex = 600;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(197)))));
            this.panel2.Location = new System.Drawing.Point(24, 79);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(538, 269);
            this.panel2.TabIndex = 601;
            // 
            // Trackd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 500);
            this.Controls.Add(this.Grid1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.Cap);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cact);
            this.Controls.Add(this.Comment);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Reference);
            this.Controls.Add(this.Description);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Trackd";
            this.Text = "Trackd";
            this.Cap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
