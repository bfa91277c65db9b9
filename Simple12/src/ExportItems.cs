/*
 * Lists enterprise rows of type 2 in a tree grouped by pid, and writes the items under a chosen
 * group to a text file. LoadAll fills the tree once, from the constructor, and stores each item's
 * fields and prices in its node Tag as a "!"-separated string. SaveGrp_Click reads those Tags
 * back, adds each item's image as Base64, and joins the records with "#".
 */
using System;
using System.Windows.Forms;
using QuaneNix;
using System.Collections.Generic;
using System.IO;
namespace Simple12
{
    public class ExportItems : Form
    {
        private Button SaveAll;
        private Button SaveGrp;
        private TreeView Tree1;
        private LinkLabel Cls;
        private Panel panel1;
        private Label Head;
        private TextBox fname;
        private Panel Pic;
        private System.ComponentModel.IContainer components = null;
        public ExportItems()
        {
            InitializeComponent();
            App.Rtl(this);
            // The tree's RightToLeftLayout is set only when App.RtlFlag is 1, and this happens
            // before the tree is filled.
            if (App.RtlFlag == 1) Tree1.RightToLeftLayout = true;
            LoadAll();
        }

        private void LoadAll()
        {
            string pid = "";
            TreeNode rives = null;
            List<List<string>> res = DataAccess.ExecQuary("select pid,ref,descx,serial from enterprise where type=2 order by pid", App.DataName);
            // Starting at 1 means row 0 of the result is never read as data. Rows are ordered by
            // pid, so a new group node is made only when pid differs from the previous row.
            for (int i = 1; i < res.Count; i++)
            {
                if (pid != res[i][0])
                {
                    pid = res[i][0];
                    string modDesc = DataAccess.ExecVal("select descx from enterprise where code='" + (res[i][0] ?? "").Replace("'", "''") + "'", App.DataName);
                    rives = new TreeNode(modDesc);
                    Tree1.Nodes.Add(rives);
                }

                var node = new TreeNode(res[i][2]);
                // Purchase and sale prices come from two separate queries keyed on serial,
                // res[i][3].
                string p = DataAccess.ExecVal("select pprice from item where serial=" + res[i][3], App.DataName);
                string pp = DataAccess.ExecVal("select sprice from item where serial=" + res[i][3], App.DataName);
                // For example, ref A1, descx Pen and prices 2 and 3 give the Tag "A1!Pen!2!3!1!".
                node.Tag = res[i][1] + "!" + res[i][2] + "!" + p + "!" + pp + "!1!";
                rives.Nodes.Add(node);
            }
        }

        private void SaveGrp_Click(object sender, EventArgs e)
        {
            // A selected item node has no children, so rep stays empty and no file is written.
            if (Tree1.SelectedNode != null & fname.Text != "")
            {
                TreeNode mod = Tree1.SelectedNode;
                string rep = "";
                Monitor mon = new Monitor();
                mon.Show();
                mon.TopMost = true;
                for (int i = 0; i < mod.Nodes.Count; i++)
                {
                    // Progress shows as items done over the total, e.g. "0/5" for the first of
                    // five.
                    mon.label1.Text = i.ToString() + "/" + mod.Nodes.Count.ToString();
                    mon.Refresh();
                    // Each record is the group text, "!", the item Tag, then the Base64 image and
                    // "#", e.g. "Office!A1!Pen!2!3!1!<base64>#".
                    if (mod.Nodes[i].Tag != null) rep = rep + mod.Text + "!" + mod.Nodes[i].Tag.ToString();
                    // The image serial is looked up by the item's description text, not taken from
                    // the Tag.
                    string serial = DataAccess.ExecVal("select serial from enterprise where descx='" + (mod.Nodes[i].Text ?? "").Replace("'", "''") + "'", App.DataName);

                    byte[] DataArr = App.ReadImageArray(serial);
                    string img64 = "";
                    // When no image data is returned, the record still ends with an empty image
                    // part.
                    if (DataArr != null) img64 = Convert.ToBase64String(DataArr);
                    rep = rep + img64 + "#";
                }
                mon.Close();
                if (rep != "")
                {
                    // An existing file is appended to, so repeated exports add records instead of
                    // replacing them.
                    if (File.Exists(fname.Text))
                    {
                        File.AppendAllText(fname.Text, rep);
                    }
                    else File.WriteAllText(fname.Text, rep);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SaveAll = new System.Windows.Forms.Button();
            this.SaveGrp = new System.Windows.Forms.Button();
            this.Tree1 = new System.Windows.Forms.TreeView();
            this.Cls = new System.Windows.Forms.LinkLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Head = new System.Windows.Forms.Label();
            this.fname = new System.Windows.Forms.TextBox();
            this.Pic = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // SaveAll
            // 
            this.SaveAll.BackColor = System.Drawing.Color.WhiteSmoke;
            this.SaveAll.FlatAppearance.BorderSize = 0;
            this.SaveAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SaveAll.Location = new System.Drawing.Point(497, 408);
            this.SaveAll.Name = "SaveAll";
            this.SaveAll.Size = new System.Drawing.Size(107, 36);
            this.SaveAll.TabIndex = 328;
            this.SaveAll.Text = "saveall";
            this.SaveAll.UseVisualStyleBackColor = false;
            // 
            // SaveGrp
            // 
            this.SaveGrp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.SaveGrp.FlatAppearance.BorderSize = 0;
            this.SaveGrp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SaveGrp.Location = new System.Drawing.Point(384, 408);
            this.SaveGrp.Name = "SaveGrp";
            this.SaveGrp.Size = new System.Drawing.Size(107, 36);
            this.SaveGrp.TabIndex = 327;
            this.SaveGrp.Text = "savegrp";
            this.SaveGrp.UseVisualStyleBackColor = false;
            this.SaveGrp.Click += new System.EventHandler(this.SaveGrp_Click);
            // 
            // Tree1
            // 
            this.Tree1.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Tree1.Location = new System.Drawing.Point(27, 74);
            this.Tree1.Name = "Tree1";
            this.Tree1.Size = new System.Drawing.Size(577, 328);
            this.Tree1.TabIndex = 326;
            // 
            // Cls
            // 
            this.Cls.BackColor = System.Drawing.Color.Transparent;
            this.Cls.LinkColor = System.Drawing.Color.Maroon;
            this.Cls.Location = new System.Drawing.Point(609, 3);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(36, 28);
            this.Cls.TabIndex = 325;
            this.Cls.TabStop = true;
            this.Cls.Text = "x";
            this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.Head);
            this.panel1.Location = new System.Drawing.Point(26, 18);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(465, 46);
            this.panel1.TabIndex = 324;
            // 
            // Head
            // 
            this.Head.BackColor = System.Drawing.Color.Transparent;
            this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Head.ForeColor = System.Drawing.Color.Black;
            this.Head.Location = new System.Drawing.Point(4, 4);
            this.Head.Name = "Head";
            this.Head.Size = new System.Drawing.Size(406, 38);
            this.Head.TabIndex = 339;
            this.Head.Tag = "font";
            this.Head.Text = "tonet";
            this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fname
            // 
            this.fname.Location = new System.Drawing.Point(147, 417);
            this.fname.Name = "fname";
            this.fname.Size = new System.Drawing.Size(144, 20);
            this.fname.TabIndex = 329;
            // 
            // Pic
            // 
            this.Pic.Location = new System.Drawing.Point(513, 17);
            this.Pic.Name = "Pic";
            this.Pic.Size = new System.Drawing.Size(78, 46);
            this.Pic.TabIndex = 330;
            // 
            // ExportItems
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(648, 469);
            this.Controls.Add(this.Pic);
            this.Controls.Add(this.fname);
            this.Controls.Add(this.SaveAll);
            this.Controls.Add(this.SaveGrp);
            this.Controls.Add(this.Tree1);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ExportItems";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ExportItems";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        } 
        #endregion
    }
}
