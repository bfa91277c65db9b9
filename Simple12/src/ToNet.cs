using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using QuaneNix;

namespace Simple12
{
    /// <summary>
    /// Sends the item catalogue to the market server under the company's business type, the
    /// reverse of FromNet: records of group!code!name!pprice!sprice!base64 picture, joined by
    /// '#', in the form FromNet reads back with Read@spec.
    /// </summary>
    public class ToNet : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel panel1;
        private Label Head;
        private LinkLabel Cls;
        private TreeView Tree1;
        private Button SendGrp;
        private Button SendAll;

        public ToNet()
        {
            InitializeComponent();
            App.Rtl(this);
            if (App.RtlFlag == 1) Tree1.RightToLeftLayout = true;
            LoadAll();
        }

        void LoadAll()
        {
            Tree1.Nodes.Clear();
            List<List<string>> grps = DataAccess.ExecQuary("select code,descx from enterprise where type=0 and code like '00010002%' order by code", App.DataName);
            for (int g = 1; g < grps.Count; g++)
            {
                List<List<string>> its = DataAccess.ExecQuary("select serial,ref,descx from enterprise where type=2 and pid='" + grps[g][0].Replace("'", "''") + "'", App.DataName);
                if (its.Count < 2) continue;
                TreeNode gn = new TreeNode(grps[g][1]);
                for (int i = 1; i < its.Count; i++)
                {
                    TreeNode n = new TreeNode(its[i][2]);
                    n.Tag = its[i][0] + "!" + its[i][1];
                    gn.Nodes.Add(n);
                }
                Tree1.Nodes.Add(gn);
            }
        }

        /// <summary>
        /// The record of one item as FromNet splits it; '!', '#' and '@' are the separators, so
        /// they are taken out of the text fields.
        /// </summary>
        public static string GetRecord(string group, string serial, string code, string name)
        {
            string pprice = "0", sprice = "0";
            List<List<string>> p = DataAccess.ExecQuary("select pprice,sprice from item where serial=" + serial, App.DataName);
            if (p.Count > 1)
            {
                if (p[1][0] != "") pprice = p[1][0];
                if (p[1][1] != "") sprice = p[1][1];
            }
            return Clean(group) + "!" + Clean(code) + "!" + Clean(name) + "!" + pprice + "!" + sprice + "!" + App.GetImage(serial);
        }

        static string Clean(string s)
        {
            return (s ?? "").Replace("!", " ").Replace("#", " ").Replace("@", " ");
        }

        void SendGroup(List<TreeNode> groups)
        {
            string recs = "";
            for (int g = 0; g < groups.Count; g++)
                for (int i = 0; i < groups[g].Nodes.Count; i++)
                {
                    string[] t = groups[g].Nodes[i].Tag.ToString().Split(new char[] { '!' }, 2);
                    if (recs != "") recs += "#";
                    recs += GetRecord(groups[g].Text, t[0], t[1], groups[g].Nodes[i].Text);
                }
            if (recs == "") return;
            string res = DataAccess.GetRemote("Write@" + Program.CurSpec + "@" + recs, "btob.aspx");
            MessageBox.Show("Done");
        }

        private void SendGrp_Click(object sender, EventArgs e)
        {
            if (Tree1.SelectedNode != null && Tree1.SelectedNode.Parent == null)
            {
                if (Wind.Assert())
                {
                    Cursor = Cursors.WaitCursor;
                    SendGroup(new List<TreeNode> { Tree1.SelectedNode });
                    Cursor = Cursors.Default;
                }
            }
            else MessageBox.Show("NO Group Selected");
        }

        private void SendAll_Click(object sender, EventArgs e)
        {
            if (Wind.Assert())
            {
                Cursor = Cursors.WaitCursor;
                List<TreeNode> all = new List<TreeNode>();
                for (int i = 0; i < Tree1.Nodes.Count; i++) all.Add(Tree1.Nodes[i]);
                SendGroup(all);
                Cursor = Cursors.Default;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.Tree1 = new System.Windows.Forms.TreeView();
            this.SendGrp = new System.Windows.Forms.Button();
            this.SendAll = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.Head);
            this.panel1.Location = new System.Drawing.Point(23, 17);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(579, 46);
            this.panel1.TabIndex = 0;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.Black;
            this.Head.Location = new System.Drawing.Point(4, 0);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(439, 38);
            this.Head.TabIndex = 339;
            this.Head.Tag = "font";
            this.Head.Text = "tonet";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(606, 2);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(36, 28);
            this.Cls.TabIndex = 281;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Tree1
            // 
            this.Tree1.Location = new System.Drawing.Point(24, 73);
            this.Tree1.Name = "Tree1";
            this.Tree1.Size = new System.Drawing.Size(577, 328);
            this.Tree1.TabIndex = 282;
            // 
            // SendGrp
            // 
            this.SendGrp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.SendGrp.FlatAppearance.BorderSize = 0;
            this.SendGrp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SendGrp.Location = new System.Drawing.Point(381, 407);
            this.SendGrp.Name = "SendGrp";
            this.SendGrp.Size = new System.Drawing.Size(107, 36);
            this.SendGrp.TabIndex = 317;
            this.SendGrp.Text = "savegrp";
            this.SendGrp.UseVisualStyleBackColor = false;
            this.SendGrp.Click += new System.EventHandler(this.SendGrp_Click);
            // 
            // SendAll
            // 
            this.SendAll.BackColor = System.Drawing.Color.WhiteSmoke;
            this.SendAll.FlatAppearance.BorderSize = 0;
            this.SendAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SendAll.Location = new System.Drawing.Point(494, 407);
            this.SendAll.Name = "SendAll";
            this.SendAll.Size = new System.Drawing.Size(107, 36);
            this.SendAll.TabIndex = 318;
            this.SendAll.Text = "saveall";
            this.SendAll.UseVisualStyleBackColor = false;
            this.SendAll.Click += new System.EventHandler(this.SendAll_Click);
            // 
            // ToNet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(646, 457);
            this.Controls.Add(this.SendAll);
            this.Controls.Add(this.SendGrp);
            this.Controls.Add(this.Tree1);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ToNet";
            this.Text = "ToNet";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
