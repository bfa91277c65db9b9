using System;
using System.Linq;
using System.Windows.Forms;
using QuaneNix;
using Xunit;

namespace Simple12.Tests
{
    // The tax package, the archive and the stock and order documents, used on screen.
    [Collection("db")]
    public class TaxArchiveAndDocumentScreensTests
    {
        // A fresh install lists the four quarters, so a quarter's transactions and cheque can be moved to the history.
        [Fact]
        public void PeriodTransferMovesTheFourthQuarterToHistory()
        {
            DataAccess.Exec("insert into transactions(ref,edate,client,stat,total,disc,disct,taxp,taxv,amount,curr,net,ttype,invoice,company) values(9301,'2026-11-05',1,1,1000,10,'',10,90,900,1,810,1,'5'," + App.CurComp + ")", App.DataName);
            DataAccess.Exec("insert into checks(chkno,bank,bankb,edate,taxs,curr,amount,ddate,tt,[year],company) values('W2T',1,1,'2026-11-06',0,1,90,'2026-11-06',4,2026," + App.CurComp + ")", App.DataName);
            Form f = MenuUi.Open("3308014001");
            MenuUi.F<TextBox>(f, "Year").Text = "2026";
            MenuUi.F<ComboBox>(f, "Curr").SelectedIndex = 0;
            MenuUi.F<ComboBox>(f, "Period").SelectedIndex = 3;
            Assert.Equal("W2T", MenuUi.F<Label>(f, "ChkNo").Text);
            MenuUi.Answer("OK", () => MenuUi.Click(f, "RepPrint"));
            f.Close();
            Assert.Equal("1", DataAccess.ExecVal("select count(*) from transh where ref=9301", App.DataName));
            Assert.Equal("1", DataAccess.ExecVal("select count(*) from checksh where chkno='W2T'", App.DataName));
        }

        // The archive screen's Delete button removes the chosen document.
        [Fact]
        public void ArchiveDeleteRemovesTheDocument()
        {
            DataAccess.Exec("insert into enterprise(descx,type,code,pid,ref,status) values('w2t dept',27,'W2T01','0','',0)", App.DataName);
            string dep = DataAccess.ExecVal("select serial from enterprise where code='W2T01'", App.DataName);
            DataAccess.Exec("insert into enterprise(descx,type,code,pid,ref,status) values('w2t subject',0,'W2T01','0','',0)", "pictures");
            string file = System.IO.Path.GetTempFileName();
            System.IO.File.WriteAllText(file, "w2t");
            Form f = MenuUi.Open("3403018001");
            TreeView dept = MenuUi.F<TreeView>(f, "Dept"), subj = MenuUi.F<TreeView>(f, "Subjt");
            TreeNode d = dept.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "w2t dept");
            dept.SelectedNode = d;
            MenuUi.Call(f, "depclick", dept, new TreeNodeMouseClickEventArgs(d, MouseButtons.Left, 1, 0, 0));
            subj.SelectedNode = subj.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "w2t subject");
            DataGridView g = MenuUi.F<DataGridView>(f, "Grid1");
            g.Rows.Add(DateTime.Now.ToShortDateString(), "w2t doc", file);
            MenuUi.Click(f, "Save");
            MenuUi.Call(f, "GetRec");
            g.CurrentCell = g.Rows[0].Cells[1];
            MenuUi.Answer("Yes", () => MenuUi.Click(f, "Delete"));
            f.Close();
            Assert.Equal("0", DataAccess.ExecVal("select count(*) from archive", "arc" + dep + ".mdb"));
        }

        // Inventory and order documents: an item code typed into the grid's new row fills the line's name
        // (Mono ends the edit while the row is still the new row; some screens ended with an error).
        [Theory]
        [InlineData("0105024003")] // receive note
        [InlineData("0107024002")] // transfer between stores
        [InlineData("0108022002")] // item adjustment
        [InlineData("0112024002")] // unit conversion
        [InlineData("0213022003")] // purchase order
        [InlineData("0212022003")] // purchase offer
        [InlineData("0316022003")] // sales offer
        public void AnItemCodeTypedIntoTheNewRowFillsTheName(string option)
        {
            string rf = "W2T-" + option;
            MenuUi.Item(rf, "w2t item " + option, null);
            Form f = MenuUi.Open(option);
            DataGridView g = MenuUi.TypeInNewRow(f, rf);
            Assert.Equal("w2t item " + option, g.Rows[0].Cells[1].Value);
            f.Close();
        }
    }
}
