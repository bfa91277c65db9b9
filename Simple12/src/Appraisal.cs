/*
 * Sets up an appraisal form whose grid gets four columns, the first two read-only and the last two
 * editable, and fills both combo boxes from the same type code. A button opens a separate dialog
 * modally. Two small holder classes follow: one keeps a serial with two numeric totals starting at
 * zero, and one pairs two strings and shows the second as its text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Printing;
using QuaneNix;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Office.Interop.Excel;
namespace Simple12
{
    public partial class Appraisal : Form
    {
        public Appraisal()
        {      
            InitializeComponent();
            App.Rtl(this);

            var col = grid1.Columns.Add("", Dictionary.GetProgLabel("desc"));
            grid1.Columns[col].Width = 250;
            grid1.Columns[col].ReadOnly = true;
            col = grid1.Columns.Add("", Dictionary.GetProgLabel("max"));
            grid1.Columns[col].Width = 70;
            grid1.Columns[col].ReadOnly = true;
            col = grid1.Columns.Add("", Dictionary.GetProgLabel("comment"));
            grid1.Columns[col].Width = 350;
            col = grid1.Columns.Add("", Dictionary.GetProgLabel("degree"));
            grid1.Columns[col].Width = 70;

            DataBase.FillType(Cemp, "13");
            DataBase.FillType(Cadmin, "13");
        }

        private void Defs_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Appraisald f = new Appraisald();
            // ShowDialog blocks until the dialog closes, so the wait cursor stays on this form the
            // whole time the dialog is open.
            f.ShowDialog();
            Cursor = Cursors.Default;
        }
    }

    internal class ItemRes
    {
        public string Serial;
        public double Work = 0;
        public double Plan = 0;
    }

    public class TWord
    {
        public string Org;
        public string Trans;
        public TWord(string org, string trans)
        {
            Org = org; Trans = trans;
        }
        /// <summary>
        /// Combo boxes and lists with no display member set show this text.
        /// </summary>
        public override string ToString()
        {
            return Trans;
        }
    }
}
