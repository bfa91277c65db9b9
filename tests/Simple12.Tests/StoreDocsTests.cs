/*
 * Exercises the inventory and payee screens, and the records behind them, through MenuUi. Each
 * screen is opened by its menu code under a main window, and its private controls are found by
 * reflection. Grid values are entered through the screen's own edit handlers, buttons are clicked,
 * and modal message boxes are answered from a timer. Stores, groups and items are written straight
 * to the data database, and stock is seeded with Item.GetUpdateBal. Each test then checks the
 * resulting balances or serial flags with Item.GetBal or SQL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuaneNix;
using Xunit;

namespace Simple12.Tests
{
    // Opening, moving and writing off stock through the inventory screens, opened from their menu options.
    [Collection("db")]
    public class StoreDocsTests
    {
        [Fact]
        public void OpeningBalancesSetTheItemStockAndTheSupplierCredit()
        {
            string group = MenuUi.Group("2", "store docs opening items");
            string store = MenuUi.Record("1", "SDO-ST", "store docs opening store");
            string item = MenuUi.Item("SDO-I1", "store docs opening item", group);
            // Choosing the group in Cgroup fills grid1 with that group's items, each row tagged
            // with the item serial, so the row is found by its Tag; column 2 holds the quantity
            // and column 3 the price.
            Form f = MenuUi.Open("0104022001");
            DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Cstore"), store);
            ComboBox groups = MenuUi.F<ComboBox>(f, "Cgroup");
            groups.SelectedItem = groups.Items.Cast<Item>().First(g => g.Ref == group);
            DataGridViewRow row = MenuUi.F<DataGridView>(f, "grid1").Rows.Cast<DataGridViewRow>().Single(r => (string)r.Tag == item);
            row.Cells[2].Value = "10";
            row.Cells[3].Value = "12.5";
            MenuUi.Click(f, "Save");
            f.Close();
            Assert.Equal("10", Item.GetBal(item, store));
            // The stored value is quantity times price: 10 × 12.5 = 125.
            Assert.Equal("125", DataAccess.ExecVal("select balv from bal where serial=" + item + " and store=" + store, App.TransName));

            string suppGroup = MenuUi.Group("4", "store docs opening suppliers");
            string supp = MenuUi.Record("4", "SDO-S1", "store docs opening supplier", suppGroup);
            // The payee opening-balance screen works the same way by group; 250 in column 3 leaves
            // the supplier at -250.
            f = MenuUi.Open("0206022001");
            groups = MenuUi.F<ComboBox>(f, "Cgroup");
            groups.SelectedItem = groups.Items.Cast<Item>().First(g => g.Ref == suppGroup);
            MenuUi.F<DataGridView>(f, "grid1").Rows.Cast<DataGridViewRow>().Single(r => (string)r.Tag == supp).Cells[3].Value = "250";
            MenuUi.Click(f, "Save");
            f.Close();
            Assert.Equal("-250", Item.GetBal(supp));
        }

        [Fact]
        public void TransferMovesStockBetweenStoresAndItsDeletionMovesItBack()
        {
            string from = MenuUi.Record("1", "SDT-F", "transfer from"), to = MenuUi.Record("1", "SDT-T", "transfer to");
            string item = MenuUi.Item("SDT-I1", "transfer item", null);
            // Seeds 10 units in the source store so the transfer has stock to move.
            DataAccess.Exec(Item.GetUpdateBal(item, from, "10", "+"), App.TransName);
            Form f = MenuUi.Open("0107024002");
            DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Storef"), from);
            DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Storet"), to);
            DataGridView g = MenuUi.F<DataGridView>(f, "Grid1");
            // The item goes in by its code SDT-I1, not its serial, through the screen's GridEdit
            // handler, as typing would.
            MenuUi.Enter(f, g, 0, 0, "SDT-I1", "GridEdit");
            g.Rows[0].Cells["qty"].Value = "3";
            MenuUi.Click(f, "Save");
            // Moving 3 leaves 10 - 3 = 7 in the source and 3 in the target.
            Assert.Equal(new[] { "7", "3" }, new[] { Item.GetBal(item, from), Item.GetBal(item, to) });

            // Delete asks for confirmation, which the timer answers with Yes; the deletion
            // restores 10 and 0.
            MenuUi.Answer("Yes", () => MenuUi.Click(f, "Delete"));
            f.Close();
            Assert.Equal(new[] { "10", "0" }, new[] { Item.GetBal(item, from), Item.GetBal(item, to) });
        }

        [Fact]
        public void ExpiredStockLeavesTheStoreAtItsPrice()
        {
            string store = MenuUi.Record("1", "SDE-ST", "expire store");
            string item = MenuUi.Item("SDE-I1", "expire item", null);
            DataAccess.Exec(Item.GetUpdateBal(item, store, "10", "+"), App.TransName);
            Form f = MenuUi.Open("0109036003");
            DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Store"), store);
            DataGridView g = MenuUi.F<DataGridView>(f, "Grid1");
            MenuUi.Enter(f, g, 0, 0, "SDE-I1", "GridEdit1");
            // Column 3 takes the quantity 4. Amount then shows 40, which matches four units at the
            // Pprice of 10 that MenuUi.Item stores.
            MenuUi.Enter(f, g, 0, 3, "4", "GridEdit1");
            Assert.Equal(40, double.Parse(MenuUi.F<Control>(f, "Amount").Text));
            MenuUi.Click(f, "Save");
            f.Close();
            // 10 - 4 = 6 left in the store.
            Assert.Equal("6", Item.GetBal(item, store));
        }

        [Fact]
        public void UnitConversionGivesFromOneStoreAndReceivesInTheOtherOnce()
        {
            string from = MenuUi.Record("1", "SDU-F", "convert from"), to = MenuUi.Record("1", "SDU-T", "convert to");
            string box = MenuUi.Item("SDU-BOX", "box of 12", null), piece = MenuUi.Item("SDU-PC", "piece", null);
            DataAccess.Exec(Item.GetUpdateBal(box, from, "5", "+"), App.TransName);
            // One box relates to 12 pieces; the row is written to unitrel in the data database
            // directly.
            DataAccess.Exec("insert into unitrel(serialf,serialt,qty) values(" + box + "," + piece + ",12)", App.DataName);
            Form f = MenuUi.Open("0112024002");
            DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Storef"), from);
            DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Storet"), to);
            DataGridView g = MenuUi.F<DataGridView>(f, "Grid1");
            MenuUi.Enter(f, g, 0, 0, "SDU-BOX", "GridEdit");
            g.Rows[0].Cells[2].Value = "2";
            // button2 expands the 2 boxes into Grid2 as 2 × 12 = 24 pieces.
            MenuUi.Click(f, "button2");
            Assert.Equal(24, double.Parse(MenuUi.F<DataGridView>(f, "Grid2").Rows[0].Cells[2].Value.ToString()));
            MenuUi.Click(f, "Save");
            // Saving the same conversion twice must not post it twice: the final check expects 5 -
            // 2 = 3 boxes and 24 pieces, not 1 and 48.
            MenuUi.Click(f, "Save");
            // a quantity that is no number stops the save before the saved conversion is taken back
            g.Rows[0].Cells[2].Value = "two";
            // MenuUi.Click goes through Invoke without unwrapping, so the handler's failure
            // surfaces as TargetInvocationException.
            Assert.Throws<TargetInvocationException>(() => MenuUi.Click(f, "Save"));
            f.Close();
            Assert.Equal(new[] { "3", "24" }, new[] { Item.GetBal(box, from), Item.GetBal(piece, to) });
        }

        [Fact]
        public void SerialsOfAPurchaseAreRecordedAndASaleMarksThemSold()
        {
            string supp = MenuUi.Record("4", "SDS-S", "serial supplier"), client = MenuUi.Record("5", "SDS-C", "serial client");
            string item = MenuUi.Item("SDS-I1", "serial item", null);
            string id = App.CurInvId, date = DateTime.Today.ToString("yyyy-MM-dd") + " 00:00:00";
            // Seeds a purchase line (ref 9301, qty 2 from the supplier) and a sale line (ref 9302,
            // qty 1 to the client) under the current invoice id, dated today at midnight.
            DataAccess.Exec("insert into pinvd(ref,id,item,qty,price,rate,payee,date) values(9301," + id + "," + item + ",2,10,1," + supp + ",'" + date + "')", App.TransName);
            DataAccess.Exec("insert into sinvd(ref,id,item,qty,price,rate,payee,date) values(9302," + id + "," + item + ",1,15,1," + client + ",'" + date + "')", App.TransName);
            Form f = MenuUi.Open("0113026003");
            DataGridView g = MenuUi.F<DataGridView>(f, "Grid1");
            // GetRec is public, so a plain GetMethod finds it. After loading ref 9301 the test
            // fills rows 0 and 1, one serial for each unit of the quantity 2.
            f.GetType().GetMethod("GetRec").Invoke(f, new object[] { "9301" });
            g.Rows[0].Cells[1].Value = "SDS-1";
            g.Rows[1].Cells[1].Value = "SDS-2";
            MenuUi.Click(f, "Save");

            // Index 2 of Ctype switches the document type before ref 9302 is loaded.
            MenuUi.F<ComboBox>(f, "Ctype").SelectedIndex = 2;
            f.GetType().GetMethod("GetRec").Invoke(f, new object[] { "9302" });
            g.Rows[0].Cells[1].Value = "SDS-9";
            // SDS-9 was never saved on the purchase, so the save shows a message naming it; Answer
            // clicks OK and returns that text for the check.
            Assert.Contains("SDS-9", MenuUi.Answer("OK", () => MenuUi.Click(f, "Save")));
            g.Rows[0].Cells[1].Value = "SDS-2";
            MenuUi.Click(f, "Save");
            f.Close();
            // Only the sold serial is flagged 1 on its type 1 row, the unsold one stays 0, and
            // serhist ties SDS-2 to the client.
            Assert.Equal("1", DataAccess.ExecVal("select flag from sery where type=1 and serial='SDS-2'", App.TransName));
            Assert.Equal("0", DataAccess.ExecVal("select flag from sery where type=1 and serial='SDS-1'", App.TransName));
            Assert.Equal(client, DataAccess.ExecVal("select client from serhist where serial='SDS-2'", App.DataName));
        }

        [Fact]
        public void InvoicesMoveTheStockAndThePayeeBalances()
        {
            string store = MenuUi.Record("1", "SDI-ST", "invoice store");
            string supp = MenuUi.Record("4", "SDI-S", "invoice supplier"), client = MenuUi.Record("5", "SDI-C", "invoice client");
            string item = MenuUi.Item("SDI-I1", "invoice item", null);
            Func<int, string, string, string, Invoice> save = (type, payee, qty, price) =>
            {
                // Id is the current invoice id and Ref starts empty; the sale's Ref and Id are
                // read back after Save to load it with GetTrans.
                Invoice inv = new Invoice(type, App.TransName, "") { Id = App.CurInvId, Ref = "", Date = DateTime.Today.ToString(App.DateFormat), Payee = payee, Store = store };
                // Total and Amount both equal quantity times price: 5 × 10 = 50 for the purchase
                // and 2 × 15 = 30 for the sale.
                string total = (double.Parse(qty) * double.Parse(price)).ToString();
                inv.Total = inv.Amount = total;
                inv.Items.Add(new ItemDets { Item = item, Descx = "invoice item", Iref = "SDI-I1", Qty = qty, Price = price, Total = total });
                inv.Save("", "");
                return inv;
            };
            save(1, supp, "5", "10");
            Invoice sale = save(3, client, "2", "15");
            // Stock is 5 - 2 = 3, the supplier stands at -50 and the client at 30.
            Assert.Equal(new[] { "3", "-50", "30" }, new[] { Item.GetBal(item, store), Item.GetBal(supp), Item.GetBal(client) });

            Invoice back = new Invoice(3, App.TransName, "");
            back.GetTrans(sale.Ref, sale.Id);
            Assert.Equal(new[] { "30", "2" }, new[] { back.Amount, back.Items[0].Qty });
        }

        [Fact]
        public void SavingLoadedOpeningBalancesOfOneStoreKeepsTheOtherStores()
        {
            string group = MenuUi.Group("2", "store docs two stores items");
            string a = MenuUi.Record("1", "SDL-A", "opening store a"), b = MenuUi.Record("1", "SDL-B", "opening store b");
            string item = MenuUi.Item("SDL-I1", "opening two stores item", group);
            // Store b is saved first, plainly. Store a is saved second with LoadFlag set, so the
            // replacing save runs after b already has a balance.
            foreach (string store in new[] { b, a })
            {
                Form f = MenuUi.Open("0104022001");
                DataBase.SetComboSelection(MenuUi.F<ComboBox>(f, "Cstore"), store);
                ComboBox groups = MenuUi.F<ComboBox>(f, "Cgroup");
                groups.SelectedItem = groups.Items.Cast<Item>().First(g => g.Ref == group);
                // the balances were loaded from last year (button1), so the save replaces them
                if (store == a) f.GetType().GetField("LoadFlag", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(f, 1);
                MenuUi.F<DataGridView>(f, "grid1").Rows.Cast<DataGridViewRow>().Single(r => (string)r.Tag == item).Cells[2].Value = store == b ? "4" : "6";
                MenuUi.Click(f, "Save");
                f.Close();
            }
            // The replacing save for a touches only a: a gets 6 and b keeps its 4.
            Assert.Equal(new[] { "6", "4" }, new[] { Item.GetBal(item, a), Item.GetBal(item, b) });
        }
    }

    // Drives the screens as the program opens and uses them.
    static class MenuUi
    {
        /// <summary>
        /// Includes non-public members so designer-private controls and handlers are found.
        /// </summary>
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        internal static T F<T>(object o, string name)
        {
            // Walks from the runtime type up the base types, since GetField does not return
            // private fields declared on a base class; the first match wins.
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(name, All);
                if (fi != null) return (T)fi.GetValue(o);
            }
            // Reached only when no type in the chain has the field; the exception names the
            // runtime type and the field.
            throw new MissingFieldException(o.GetType().Name, name);
        }

        internal static void Click(object form, string button)
        {
            Press(F<Button>(form, button));
        }

        // Clicks the button, also one that a screen builds at run time and keeps in no field.
        internal static void Press(Button b)
        {
            // Raises the protected OnClick so the Click handlers run; a handler's exception comes
            // back wrapped in TargetInvocationException.
            typeof(Button).GetMethod("OnClick", All).Invoke(b, new object[] { EventArgs.Empty });
            // Pumps queued messages so that anything the handler posted to the UI thread runs
            // before the caller checks results.
            Application.DoEvents();
        }

        internal static object Call(object o, string method, params object[] args)
        {
            // Picks the first method with that name and argument count, so overloads that differ
            // only in parameter types are not told apart; a handler's own exception is rethrown
            // unwrapped.
            try { return o.GetType().GetMethods(All).First(m => m.Name == method && m.GetParameters().Length == args.Length).Invoke(o, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        // A menu option's screen, shown; the screens expect the main window to be there.
        internal static Form Open(string code)
        {
            // Constructing WinMain makes it Base.Parent, as StartTests checks; one disposed by an
            // earlier test is replaced.
            if (Simple12.Base.Parent == null || Simple12.Base.Parent.IsDisposed) new WinMain();
            // GetForm maps the menu code to its screen. Showing the screen and pumping messages
            // lets its Load handling run before any control is touched.
            Form f = Simple12.Base.GetForm(code);
            f.Show();
            Application.DoEvents();
            return f;
        }

        // Types a code into the first cell of the grid's new row through its editing box and ends the edit, as the user does.
        internal static DataGridView TypeInNewRow(Form f, string code)
        {
            DataGridView g = F<DataGridView>(f, "Grid1");
            // Focus and BeginEdit(true) put the grid in edit mode on the new row's first cell so
            // that EditingControl exists; EndEdit then commits the text through the grid's
            // end-edit events.
            g.Focus();
            g.CurrentCell = g.Rows[g.NewRowIndex].Cells[0];
            g.BeginEdit(true);
            g.EditingControl.Text = code;
            g.EndEdit();
            Application.DoEvents();
            return g;
        }

        // Types a value into a grid cell and ends the edit, as the user does.
        internal static void Enter(Form f, DataGridView g, int row, int col, string value, string handler)
        {
            while (g.Rows.Count <= row + (g.AllowUserToAddRows ? 1 : 0)) g.Rows.Add();
            // The loop above adds rows until the target row exists, counting the new row when the
            // grid allows adding. The current cell is set first because handlers may read
            // CurrentCell; the named handler is then invoked with the grid as sender, as the grid
            // would raise it.
            g.CurrentCell = g.Rows[row].Cells[col];
            g.Rows[row].Cells[col].Value = value;
            Call(f, handler, g, new DataGridViewCellEventArgs(col, row));
        }

        // Runs the action and answers every message box it shows with the button; returns their texts.
        internal static string Answer(string button, Action action)
        {
            List<string> texts = new List<string>();
            // A Windows Forms timer ticks on the UI thread, so it still fires while the action
            // waits inside a modal dialog's message loop.
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                foreach (Form m in Application.OpenForms.Cast<Form>().Where(x => x.Modal).ToList())
                {
                    // Gathers each modal form's control texts plus its string fields, where a
                    // message form may keep its text.
                    texts.Add(string.Join(" ", m.Controls.Cast<Control>().Select(c => c.Text)) + " " + string.Join(" ", m.GetType().GetFields(All).Where(x => x.FieldType == typeof(string)).Select(x => (string)x.GetValue(m))));
                    // Matches the button text with the & accelerator stripped; a form without that
                    // button is closed instead.
                    Button b = m.Controls.OfType<Button>().FirstOrDefault(x => x.Text.Replace("&", "") == button);
                    if (b != null) b.PerformClick(); else m.Close();
                }
            };
            t.Start();
            // Stopping the timer in finally keeps it from answering dialogs of later code, even
            // when the action throws.
            try { action(); } finally { t.Stop(); t.Dispose(); }
            // Texts of separate dialogs are joined with " | "; with no dialog the result is empty.
            return string.Join(" | ", texts);
        }

        internal static string Record(string type, string rf, string descx, string group = null)
        {
            // Saves under the given group or, with none, under the type's root code from
            // DataItem.GetTypeCode; the returned value is used as the record's serial.
            return QuaneNix.Item.SaveNew(group ?? DataItem.GetTypeCode(type), descx, type, rf, "enterprise", App.DataName);
        }

        // A group of the type's records (a type-0 row under the type's root), returned by its code.
        internal static string Group(string type, string descx)
        {
            // Type 0 marks a group row. Its code, not its serial, is returned because the group
            // combos are matched on Item.Ref.
            string serial = QuaneNix.Item.SaveNew(DataItem.GetTypeCode(type), descx, "0", "", "enterprise", App.DataName);
            return DataAccess.ExecVal("select code from enterprise where serial=" + serial, App.DataName);
        }

        internal static string Item(string rf, string descx, string group)
        {
            string serial = QuaneNix.Item.SaveNew(group ?? DataItem.GetTypeCode("2"), descx, "2", rf, "enterprise", App.DataName);
            // Pprice 10 and Sprice 15 are the prices the tests rely on; for example, the expiry
            // test's 40 is 4 units at this Pprice.
            new ItemData { Serial = serial, Descx = descx, Pprice = "10", Sprice = "15" }.Save();
            return serial;
        }
    }
}
