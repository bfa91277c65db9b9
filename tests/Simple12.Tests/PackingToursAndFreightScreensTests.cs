using System.Windows.Forms;
using QuaneNix;
using Xunit;

namespace Simple12.Tests
{
    // The Export (logistics), Tours and Freight screens, used on screen under Mono.
    [Collection("db")]
    public class PackingToursAndFreightScreensTests
    {
        // A box packed on Packing with 2.5 of an item of a customer's sales order, in a new container;
        // gives customer, item, container and the Packing screen (left open).
        static string[] PackBox(string tag, out Form packing)
        {
            string cust = MenuUi.Record("5", tag + "-C", tag + " customer");
            string item = MenuUi.Item(tag + "-I", tag + " dates", null);
            string max = DataAccess.ExecVal("select max(ref) from cont", App.TransName);
            string cont = ((max == "" ? 0 : long.Parse(max)) + 1).ToString();
            DataAccess.Exec("insert into cont(ref,reference,descx,description,flag) values(" + cont + "," + cont + ",'" + tag + "','" + tag + "',0)", App.TransName);
            DataAccess.Exec("insert into sorderd(price,id,ref,item,qty,done,cqty,payee) values(10,0," + cont + "77," + item + ",100,0,0," + cust + ")", App.TransName);
            packing = MenuUi.Open("0903024001");
            DataBase.SetComboSelection(MenuUi.F<ComboBox>(packing, "Cpayee"), cust);
            MenuUi.F<ComboBox>(packing, "Cord").SelectedItem = cont + "77";
            DataBase.SetComboSelection(MenuUi.F<ComboBox>(packing, "Ccont"), cont);
            MenuUi.F<DataGridView>(packing, "Grid1").Rows[0].Cells[3].Value = "2.5";
            MenuUi.Click(packing, "Save");
            return new[] { cust, item, cont };
        }

        // Packing Report's Go: lists the box with the product's name and box count times quantity (Go was never
        // wired, customers were read from an empty accounts table, and a quantity of 2.5 threw).
        [Fact]
        public void PackingReportListsABoxOfTwoAndAHalf()
        {
            Form packing;
            string[] box = PackBox("w2e rep", out packing);
            packing.Close();
            using (Form f = MenuUi.Open("0905034001"))
            {
                DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Custs"), box[0]);
                DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Conts"), box[2]);
                MenuUi.Click(f, "Go");
                DataGridViewRow row = MenuUi.F<DataGridView>(f, "Grid1").Rows[0];
                Assert.Equal("w2e rep dates", row.Cells[2].Value);
                Assert.Equal("2.5", row.Cells[8].Value);
            }
        }

        // Packing List's Ok: the same for a box of 2.5 (its total parsed the quantity as a whole number).
        [Fact]
        public void PackingListTotalsABoxOfTwoAndAHalf()
        {
            Form packing;
            string[] box = PackBox("w2e list", out packing);
            packing.Close();
            using (Form f = MenuUi.Open("0904034001"))
            {
                DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Custs"), box[0]);
                DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Conts"), box[2]);
                MenuUi.Click(f, "Go");
                Assert.Equal("2.5", MenuUi.F<DataGridView>(f, "grid1").Rows[0].Cells[8].Value);
            }
        }

        // Packing: a saved (or chosen) box shows its number (loading it cleared the Box Number field).
        [Fact]
        public void PackingShowsTheNumberOfTheSavedBox()
        {
            Form packing;
            PackBox("w2e box", out packing);
            using (packing)
            {
                ComboBox cref = MenuUi.F<ComboBox>(packing, "Cref");
                Assert.NotNull(cref.Tag);
                Assert.Equal(cref.Tag, cref.SelectedItem);
            }
        }

        // Tours Files: a service picked by double-clicking the grid's new row is saved (Mono began an edit of that
        // row on the double-click and added it, blank, when the edit ended; Save threw on the blank row).
        [Fact]
        public void AServicePickedOnTheNewRowOfAToursFileIsSaved()
        {
            string client = MenuUi.Record("5", "w2e-TC", "w2e tour client");
            string service = MenuUi.Record("24", "w2e-SV", "w2e hotel night");
            string agent = MenuUi.Record("26", "w2e-AG", "w2e agent");
            DataAccess.Exec("insert into servicesd(serial,id,descx,pprice,sprice) values(" + service + ",1,'double',50,80)", App.DataName);
            DataAccess.Exec("insert into agentd(serial,service,id,descx,pprice,sprice) values(" + agent + "," + service + ",1,'double',45,75)", App.DataName);
            using (Form f = MenuUi.Open("1204024001"))
            {
                MenuUi.F<TextBox>(f, "Pcode").Text = "w2e-TC";
                DataGridView g = MenuUi.F<DataGridView>(f, "Grid1");
                g.CurrentCell = g.Rows[0].Cells[1];
                g.BeginEdit(false);
                MenuUi.Answer("Ok", () => MenuUi.Call(f, "gridclick", g, System.EventArgs.Empty));
                g.EndEdit(); // as leaving the grid for Save does
                MenuUi.Answer("OK", () => MenuUi.Click(f, "Save"));
            }
            Assert.Equal("1", DataAccess.ExecVal("select count(*) from filed where payee=" + client, App.TransName));
        }

        // Agents: a saved agent moved to another group is saved in it (the update left the group out).
        [Fact]
        public void AnAgentMovedToAnotherGroupIsSavedInIt()
        {
            string a = MenuUi.Group("26", "w2e agents A");
            string b = MenuUi.Group("26", "w2e agents B");
            string agent = MenuUi.Record("26", "w2e-AM", "w2e moved agent", a);
            using (Form f = MenuUi.Open("1201012001"))
            {
                ListBox l = MenuUi.F<ListBox>(f, "listBox1");
                foreach (Item i in l.Items) if (i.Serial == agent) l.SelectedItem = i;
                ComboBox c = MenuUi.F<ComboBox>(f, "Cgroup");
                Assert.Equal(a, ((DataItem)c.SelectedItem).Code);
                foreach (DataItem d in c.Items) if (d.Code == b) c.SelectedItem = d;
                MenuUi.Click(f, "Save");
            }
            Assert.Equal(b, DataAccess.ExecVal("select pid from enterprise where serial=" + agent, App.DataName));
        }

        // Tours Transactions: a tour file's number typed in the grid's new row brings the file's line (Mono ended that
        // edit while the row was still the new row, whose cells read empty, and the handler's error ended the program).
        // A row's file cell left empty (a row the client pick made) ends its edit too (its empty value threw).
        [Fact]
        public void AFileNumberTypedInTheTransactionsNewRowBringsItsLine()
        {
            string service = MenuUi.Record("24", "w2e-SX", "w2e transfer");
            string agent = MenuUi.Record("26", "w2e-AX", "w2e bus agent");
            string client = MenuUi.Record("5", "w2e-CX", "w2e traveller");
            DataAccess.Exec("insert into servicesd(serial,id,descx,pprice,sprice) values(" + service + ",1,'airport',20,30)", App.DataName);
            DataAccess.Exec("insert into filed(flag,id,ref,payee,branch,service,sid,price,qty,nights,total,[date],supp) values(0,0,9301," + client + ",0," + service + ",1,30,2,1,60," + App.PrepDate(System.DateTime.Now) + "," + agent + ")", App.TransName);
            using (Form f = MenuUi.Open("1205024001"))
            {
                MenuUi.F<TextBox>(f, "Scode").Text = "w2e-SX";
                MenuUi.F<TextBox>(f, "Pcode").Text = "w2e-AX";
                DataGridView g = MenuUi.TypeInNewRow(f, "9301");
                MenuUi.Enter(f, g, 1, 0, null, "gride");
                Assert.Equal("w2e traveller", g.Rows[0].Cells[1].Value);
            }
        }

        // Freight Trans. in English: its "x" closes it (the screen wired and styled its parts only in Arabic).
        [Fact]
        public void FreightTransInEnglishClosesByItsX()
        {
            int lang = App.Lang;
            App.Lang = 1;
            try
            {
                using (var main = new WinMain())
                {
                    main.Show();
                    Base.ShowApp("1005026001", "frightmove");
                    Application.DoEvents();
                    Form f = Base.Acts[Base.Acts.Count - 1].Frm;
                    typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(MenuUi.F<LinkLabel>(f, "Cls"), new object[] { System.EventArgs.Empty });
                    Application.DoEvents();
                    Assert.True(f.IsDisposed);
                }
            }
            finally { App.Lang = lang; }
        }
    }
}
