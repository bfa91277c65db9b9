/*
 * A borderless form that uploads local data to a remote service when its one button is clicked. It
 * reads item, customer and enterprise rows from the local database, flattens each table into
 * delimited text and sends each payload with DataAccess.GetRemote, then sends a final "new"
 * request. Each upload step shows a Monitor window that counts rows as they are packed. All steps
 * run on the UI thread, using DoEvents to let windows repaint between rows.
 */
using System.Windows.Forms;
using QuaneNix;
using System;

namespace Simple12
{
    public class NetData : Form
    {
        private Panel Cap;
        private LinkLabel Cls;
        private Label Head;
        private Button b1;
        private CheckBox checkBox1;

        /// <summary>
        /// Disposes the components container only when it has been created, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the Cap panel holds the Head title, the "x" link sits at the top
        /// right, and the b1 click is wired to b1_Click. SuspendLayout and ResumeLayout let all
        /// these settings apply in one layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.Cap = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.b1 = new System.Windows.Forms.Button();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.Cap.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cap
            // 
            this.Cap.BackColor = System.Drawing.Color.DimGray;
            this.Cap.Controls.Add(this.Head);
            this.Cap.Location = new System.Drawing.Point(26, 20);
            this.Cap.Name = "Cap";
            this.Cap.Size = new System.Drawing.Size(327, 52);
            this.Cap.TabIndex = 0;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.PowderBlue;
            this.Head.Location = new System.Drawing.Point(16, 3);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(220, 38);
            this.Head.TabIndex = 14;
            this.Head.Tag = "font";
            this.Head.Text = "update";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(357, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(36, 30);
            this.Cls.TabIndex = 284;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // b1
            // 
            this.b1.BackColor = System.Drawing.Color.DimGray;
            this.b1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.b1.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.b1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b1.ForeColor = System.Drawing.Color.White;
            this.b1.Location = new System.Drawing.Point(47, 135);
            this.b1.Name = "b1";
            this.b1.Size = new System.Drawing.Size(284, 95);
            this.b1.TabIndex = 448;
            this.b1.Tag = "";
            this.b1.Text = "putdictionary";
            this.b1.UseVisualStyleBackColor = false;
            this.b1.Click += new System.EventHandler(this.b1_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(64, 91);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(256, 27);
            this.checkBox1.TabIndex = 449;
            this.checkBox1.Text = "allowanonymus";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // NetData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(409, 327);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.b1);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Cap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "NetData";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NetData";
            this.Cap.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;

        public NetData()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the form's controls already exist when the form
            // is passed to App.Rtl.
            App.Rtl(this);
        }

        private void b1_Click(object sender, EventArgs e)
        {
            // The wait cursor stays on until all four upload steps have returned.
            Cursor = Cursors.WaitCursor;
            PutItems();
            PutClients();
            PutProfile();
            // The steps run in order items, clients, profile, then the "new" call, each waiting
            // for its own remote request before the next starts.
            PutNew();
            Cursor = Cursors.Default;
        }

        private void PutNew()
        {
            // The request is built by joining its parts with "@", so none of the sent values can
            // hold "@" without shifting the parts.
            string ws_answer = DataAccess.GetRemote(Base.Url + "@UpdateBusiness@new@" + Base.Profile + "@" + "new", 0);
        }

        private void PutItems()
        {
            Monitor S = new Monitor();
            S.Show();
            S.TopMost = true;
            // DoEvents lets the progress window paint before the query runs on the UI thread.
            Application.DoEvents();
            string Accounts = "";
            var data = DataAccess.ExecQuary("select serial,code,descx,sprice from item", App.DataName);
            // The loop starts at 1, so row 0 of the query result is skipped; every handler here
            // reads rows from index 1 the same way.
            for (int i = 1; i < data.Count; i++)
            {
                // The counter shows the row index over the full result count, so a result of 11
                // rows shows 1/11 through 10/11.
                S.label1.Text = i.ToString() + "/" + data.Count.ToString();
                Application.DoEvents();
                // Each row is sent as fields joined by "!" and rows joined by "~", so "~" inside
                // the description is replaced with a space to keep one row from splitting into
                // two. With rows (1,A,x~y,5) and (2,B,z,7) the text is "1!A!x y!5~2!B!z!7".
                Accounts = Accounts + data[i][0] + "!" + data[i][1] + "!" + data[i][2].Replace("~", " ").Replace("!", " ").Replace("@", " ") + "!" + data[i][3];
                // No "~" follows the last row; an empty table gives an empty payload.
                if (i < data.Count - 1) Accounts = Accounts + "~";
            }
            S.Close();
            // The packed rows go in the last "@" part, after the "items" action and Base.Profile.
            var ws_answer = DataAccess.GetRemote(Base.Url + "@UpdateBusiness@items@" + Base.Profile + "@" + Accounts, 0);
        }

        /// <summary>
        /// Packs the cust table the same way as PutItems, with price as the fourth field, and sends
        /// it with the "clients" action.
        /// </summary>
        private void PutClients()
        {
            Monitor S = new Monitor();
            S.Show();
            S.TopMost = true;
            Application.DoEvents();
            string Accounts = "";
            var data = DataAccess.ExecQuary("select serial,code,descx,price from cust", App.DataName);
            for (int i = 1; i < data.Count; i++)
            {
                S.label1.Text = i.ToString() + "/" + data.Count.ToString();
                Application.DoEvents();
                Accounts = Accounts + data[i][0] + "!" + data[i][1] + "!" + data[i][2].Replace("~", " ").Replace("!", " ").Replace("@", " ") + "!" + data[i][3];
                if (i < data.Count - 1) Accounts = Accounts + "~";
            }
            S.Close();
            var ws_answer = DataAccess.GetRemote(Base.Url + "@UpdateBusiness@clients@" + Base.Profile + "@" + Accounts, 0);
        }

        /// <summary>
        /// Packs five fields per enterprise row, with descx last, and sends them with the "profile"
        /// action.
        /// </summary>
        private void PutProfile()
        {
            Monitor S = new Monitor();
            S.Show();
            S.TopMost = true;
            Application.DoEvents();
            string Accounts = "";
            // Only enterprise rows with a non-empty bind are sent; only the last field, descx, has
            // "~" replaced, so the others are sent as stored.
            var data = DataAccess.ExecQuary("select serial,bind,ruld,type,descx from enterprise where len(bind)>0", App.DataName);
            for (int i = 1; i < data.Count; i++)
            {
                S.label1.Text = i.ToString() + "/" + data.Count.ToString();
                Application.DoEvents();
                // Besides "~", descx also has "!" and "@" replaced with spaces, so it cannot split
                // a field or a request part.
                Accounts = Accounts + data[i][0] + "!" + data[i][1] + "!" + data[i][2] + "!" + data[i][3] + "!" + data[i][4].Replace("~", " ").Replace("!", " ").Replace("@", " ");
                if (i < data.Count - 1) Accounts = Accounts + "~";
            }
            S.Close();
            var ws_answer = DataAccess.GetRemote(Base.Url + "@UpdateBusiness@profile@" + Base.Profile + "@" + Accounts, 0);
        }
    }
}
