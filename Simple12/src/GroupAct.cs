/*
 * A borderless form that shows the active work groups as a tree, with each group's members as
 * child nodes, and lists visit-plan dates and descriptions in a grid when a childless node is
 * clicked. The constructor lays out the controls, applies the right-to-left setting, and fills the
 * tree before wiring the click handler and adding the grid's two columns.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using QuaneNix;
using Microsoft.Office.Interop;
using Microsoft.Office.Core;
using System.Collections.Generic;
using System.Globalization;

namespace Simple12
{
public class GroupAct:Form
{

private System.Windows.Forms.Panel Cap;
private System.Windows.Forms.Label Head;
private System.Windows.Forms.LinkLabel Cls;
private System.Windows.Forms.TreeView Tree1;
public System.Windows.Forms.DataGridView grid1;
private System.Windows.Forms.Panel panel4;

private System.ComponentModel.IContainer components = null;

public GroupAct()
{		
InitializeComponent();
App.Rtl(this);
if(App.RtlFlag==1)Tree1.RightToLeftLayout=true;
LoadGroups();
Tree1.NodeMouseClick+=new TreeNodeMouseClickEventHandler(nodeclick);
// The designer creates no grid columns, so nodeclick relies on these two: cell 0 holds the date
// and cell 1 the description.
int i=grid1.Columns.Add("","date"); grid1.Columns[i].Width=90;
 i=grid1.Columns.Add("","desc"); grid1.Columns[i].Width=290;

}

/// <summary>
/// Gives back the parsed integer as invariant text, or the word NULL if it does not parse, so only
/// digits go into the SQL; "42" gives 42 and "4a" gives NULL.
/// </summary>
private static string SqlId(string v)
{long n;
 return long.TryParse(v, NumberStyles.Integer, CultureInfo.InvariantCulture, out n) ? n.ToString(CultureInfo.InvariantCulture) : "NULL";
}

private void nodeclick(object sender, TreeNodeMouseClickEventArgs e)
{
grid1.Rows.Clear();
string act = e.Node.Tag.ToString();
// A node with children only clears the grid, and a childless node's Tag is queried as the person.
if(e.Node.Nodes.Count==0)
{List<List<string>> x = DataAccess.ExecQuary("select date,descx from visitsplan where person=" + SqlId(act) + " order by date", App.TransName);
 // Row 0 of each query result is skipped here and in LoadGroups.
 for(int i=1;i<x.Count;i++)
    {int j=grid1.Rows.Add();
     grid1.Rows[j].Cells[0].Value = App.AdjustDate(x[i][0]);
     grid1.Rows[j].Cells[1].Value = x[i][1];
    }
}


}
/////////////////////////////////////////////////////////////////////////////////////////

private void LoadGroups()
{
List<List<string>> grps = DataAccess.ExecQuary("select ref,descx,manager from wgroup where status<>0", App.DataName);
for(int i=1;i<grps.Count;i++)
   {
    // Each group costs one name lookup for its manager, then one more per member.
    string Pname=DataAccess.ExecVal("select descx from enterprise where serial="+SqlId(grps[i][2]),App.DataName);
    TreeNode n1 = new TreeNode(grps[i][1]+":"+Pname);
    n1.Tag = grps[i][0];
    List<List<string>> grpD = DataAccess.ExecQuary("select person from wgroupd where ref=" + SqlId(grps[i][0]), App.DataName);
    for (int j = 1; j < grpD.Count; j++)
      { string Pname1 = DataAccess.ExecVal("select descx from enterprise where serial=" + SqlId(grpD[j][0]), App.DataName);
        TreeNode n2 = new TreeNode(Pname1);
        n2.Tag = grpD[j][0];
        n1.Nodes.Add(n2);
      }
   Tree1.Nodes.Add(n1);
   }



}

/////////////////////////////////////////////////////////////////////////////////////////

protected override void Dispose(bool disposing)
{if (disposing && components != null) { components.Dispose(); }
 base.Dispose(disposing);
}

/////////////////////////////////////////////////////////////////////////////////////////

private void InitializeComponent()
{
    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
    this.Cap = new System.Windows.Forms.Panel();
    this.Head = new System.Windows.Forms.Label();
    this.Cls = new System.Windows.Forms.LinkLabel();
    this.Tree1 = new System.Windows.Forms.TreeView();
    this.grid1 = new System.Windows.Forms.DataGridView();
    this.panel4 = new System.Windows.Forms.Panel();
    this.Cap.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
    this.SuspendLayout();
    // 
    // Cap
    // 
    this.Cap.BackColor = System.Drawing.Color.FromArgb(0, 113, 197);
    this.Cap.Controls.Add(this.Head);
    this.Cap.Location = new System.Drawing.Point(24, 21);
    this.Cap.Name = "Cap";
    this.Cap.Size = new System.Drawing.Size(932, 56);
    this.Cap.TabIndex = 678;
    // 
    // Head
    // 
    this.Head.BackColor = System.Drawing.Color.Transparent;
    this.Head.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.Head.ForeColor = System.Drawing.Color.PowderBlue;
    this.Head.Location = new System.Drawing.Point(3, 1);
    this.Head.Name = "Head";
    this.Head.Size = new System.Drawing.Size(240, 51);
    this.Head.TabIndex = 449;
    this.Head.Tag = "font";
    this.Head.Text = "workgroup";
    this.Head.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // 
    // Cls
    // 
    this.Cls.BackColor = System.Drawing.Color.Transparent;
    this.Cls.LinkColor = System.Drawing.Color.Maroon;
    this.Cls.Location = new System.Drawing.Point(957, 2);
    this.Cls.Name = "Cls";
    this.Cls.Size = new System.Drawing.Size(40, 33);
    this.Cls.TabIndex = 679;
    this.Cls.TabStop = true;
    this.Cls.Text = "x";
    this.Cls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
    // 
    // Tree1
    // 
    this.Tree1.Location = new System.Drawing.Point(26, 109);
    this.Tree1.Name = "Tree1";
    this.Tree1.Size = new System.Drawing.Size(305, 452);
    this.Tree1.TabIndex = 680;
    // 
    // grid1
    // 
    this.grid1.BackgroundColor = System.Drawing.Color.White;
    this.grid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
    this.grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
    dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
    dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
    dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
    dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
    dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
    dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
    dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
    this.grid1.DefaultCellStyle = dataGridViewCellStyle1;
    this.grid1.GridColor = System.Drawing.Color.Gainsboro;
    this.grid1.Location = new System.Drawing.Point(337, 109);
    this.grid1.Name = "grid1";
    this.grid1.RowHeadersVisible = false;
    this.grid1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
    this.grid1.Size = new System.Drawing.Size(619, 452);
    this.grid1.TabIndex = 681;
    // 
    // panel4
    // 
    this.panel4.BackColor = System.Drawing.Color.FromArgb(0, 113, 197);
    this.panel4.Location = new System.Drawing.Point(338, 110);
    this.panel4.Name = "panel4";
    this.panel4.Size = new System.Drawing.Size(619, 452);
    this.panel4.TabIndex = 682;
    // 
    // GroupAct
    // 
    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.ClientSize = new System.Drawing.Size(1000, 600);
    this.Controls.Add(this.grid1);
    this.Controls.Add(this.panel4);
    this.Controls.Add(this.Tree1);
    this.Controls.Add(this.Cls);
    this.Controls.Add(this.Cap);
    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
    this.Name = "GroupAct";
    this.Text = "GroupAct";
    this.Cap.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
    this.ResumeLayout(false);

}


}
}
