/*
 * Edits the current user's note for one day, stored in objlog and keyed by the user serial and the
 * date. The constructor strips trailing line breaks from the text passed in and reads the stored
 * note when nothing is left. Saving always deletes the day's row and inserts the memo again only
 * when it is not blank, then closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuaneNix
{
    /// <summary>
    /// The current user's note for one calendar day (objlog: serial = user, date, descx), opened
    /// from a day of DataCal. The day's text comes in from the calendar; an empty text loads the
    /// stored note. Save replaces the stored note; an empty note deletes it.
    /// </summary>
    public class BigCal : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private TextBox Memo;
        private Button Save;
        private IContainer components = null;
        private DateTime Date;

        public BigCal(DateTime date, string text, int flag)
        {
            // Only the date part is kept, so the key is the same whatever time of day is passed
            // in.
            Date = date.Date;
            InitializeComponent();
            App.Rtl(this);
            Head.Text = Date.ToShortDateString();
            Memo.Text = text.TrimEnd('\r', '\n');
            if (Memo.Text == "")
                Memo.Text = DataAccess.ExecVal("select descx from objlog where serial=" + User() + " and date=" + App.PrepDate(Date), App.TransName);
        }

        private static string User()
        {
            // Without a logged-in user the notes are kept under serial 0, as DataCal reads them.
            if (App.CurUser != null) return App.CurUser.Serial;
            return "0";
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // Deleting before inserting means a save replaces the day's note instead of adding a
            // second row for it.
            DataAccess.Exec("delete from objlog where serial=" + User() + " and date=" + App.PrepDate(Date), App.TransName);
            // The trim only decides whether to store the note. The text itself is stored
            // untrimmed, with apostrophes doubled.
            if (Memo.Text.Trim() != "")
                DataAccess.Exec("insert into objlog(serial,[date],descx) values(" + User() + "," + App.PrepDate(Date) + ",'" +
                    Memo.Text.Replace("'", "''") + "')", App.TransName);
            Close();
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
            this.Memo = new TextBox();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = Color.FromArgb(0, 113, 197);
            this.Cap.BackgroundImageLayout = ImageLayout.Stretch;
            this.Cap.Controls.Add(this.Save);
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new Point(12, 26);
            this.Cap.Name = "Cap";
            this.Cap.Size = new Size(456, 48);
            this.Cap.TabIndex = 0;
            // 
            // Head
            // 
            this.Head.BackColor = Color.Transparent;
            this.Head.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Head.ForeColor = Color.White;
            this.Head.Location = new Point(4, 2);
            this.Head.Name = "Head";
            this.Head.Size = new Size(300, 44);
            this.Head.TabIndex = 0;
            this.Head.Text = "date";
            this.Head.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Save
            // 
            this.Save.BackColor = Color.FromArgb(3, 94, 162);
            this.Save.FlatAppearance.BorderSize = 0;
            this.Save.FlatStyle = FlatStyle.Flat;
            this.Save.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Save.ForeColor = Color.White;
            this.Save.Location = new Point(370, 4);
            this.Save.Name = "Save";
            this.Save.Size = new Size(82, 40);
            this.Save.TabIndex = 1;
            this.Save.Text = "save";
            this.Save.UseVisualStyleBackColor = false;
            this.Save.Click += new EventHandler(this.Save_Click);
            // 
            // Cls
            // 
            this.Cls.BackColor = Color.Transparent;
            this.Cls.LinkColor = Color.Maroon;
            this.Cls.Location = new Point(444, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new Size(36, 22);
            this.Cls.TabIndex = 2;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Memo
            // 
            this.Memo.Font = new Font("Tahoma", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Memo.ForeColor = Color.Maroon;
            this.Memo.Location = new Point(12, 80);
            this.Memo.Multiline = true;
            this.Memo.Name = "Memo";
            this.Memo.ScrollBars = ScrollBars.Vertical;
            this.Memo.Size = new Size(456, 300);
            this.Memo.TabIndex = 3;
            // 
            // BigCal
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(480, 392);
            this.Controls.Add(this.Memo);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "BigCal";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "BigCal";
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
