/*
 * Drives the shared screens and records against the test database the way a user would. Private
 * controls are read by reflection, values are typed into them, and protected handlers such as
 * OnClick and OnKeyPress are invoked directly, so no mouse or keyboard is needed. Each test then
 * reads the outcome back through Item.GetBal or SQL. The "db" collection keeps these tests from
 * running in parallel with the other database tests.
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
    // The shared screens and records, driven as a user does: their controls filled, their buttons clicked.
    [Collection("db")]
    public class ScreensTests
    {
        static string T { get { return App.TransName; } }

        /// <summary>
        /// Looks the field up only on the object's runtime type, not its base types. A control
        /// declared on a base form makes GetField return null, and the call then fails with
        /// NullReferenceException; MenuUi.F walks the hierarchy instead.
        /// </summary>
        internal static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(o);
        }

        /// <summary>
        /// Raises the protected Button.OnClick so the Click handlers run as on a real click. Unlike
        /// MenuUi.Press it pumps no messages afterwards, and a handler's exception arrives wrapped
        /// in TargetInvocationException.
        /// </summary>
        internal static void Click(object form, string button)
        {
            typeof(Button).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Field<Button>(form, button), new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Opens the notes screen preloaded with the one item found by serial, types the quantity
        /// into the first grid row and saves; the using block disposes the form afterwards.
        /// </summary>
        static void Note(string type, string item, string qty)
        {
            using (notes f = new notes(type, new List<Item> { Item.GetBySerial(item) }, "", 0))
            {
                Field<DataGridView>(f, "Grid1").Rows[0].Cells["qty"].Value = qty;
                Click(f, "Save");
            }
        }

        [Fact]
        public void ReceivingAndDeliveryNotesPostToTheStock()
        {
            string item = CoreTests.NewRecord("2", "screen note item");
            // The type 1 note of 7 must leave the balance at 7, and the type 3 note of 3 lowers it
            // to 7 - 3 = 4, so the two types post in opposite directions.
            Note("1", item, "7");
            Assert.Equal("7", Item.GetBal(item));
            Note("3", item, "3");
            Assert.Equal("4", Item.GetBal(item));
        }

        [Fact]
        public void InputHandsTheTypedTextBack()
        {
            TextBox target = new TextBox();
            using (input f = new input(target))
            {
                f.textBox1.Text = "Branch 2";
                // Char 13 is the Enter key. Its KeyPress handling hands the typed text to the
                // target box given to the constructor, and the check after disposal shows the text
                // stays there.
                typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(f.textBox1, new object[] { new KeyPressEventArgs((char)13) });
            }
            Assert.Equal("Branch 2", target.Text);
        }

        [Fact]
        public void BigComboPickFromTheDropDownSelectsItInTheComboBox()
        {
            ComboBox combo = new ComboBox();
            combo.Items.Add(new Item("1", "1", "Store A"));
            combo.Items.Add(new Item("2", "2", "Store B"));
            using (bigcombo f = new bigcombo(combo))
                Field<ComboBox>(f, "Cchoose").SelectedIndex = 1;
            Assert.Equal(1, combo.SelectedIndex);

            // a row picked in the list and Go
            using (bigcombo f = new bigcombo(combo))
            {
                DataGridView grid = Field<DataGridView>(f, "grid1");
                grid.CurrentCell = grid.Rows[0].Cells[0];
                // With row 0 current, Go moves the caller's combo from index 1 back to 0.
                Click(f, "Go");
            }
            Assert.Equal(0, combo.SelectedIndex);
        }

        [Fact]
        public void MoneyTransferMovesBothPayees()
        {
            string from = CoreTests.NewRecord("5", "screen transfer client"), to = CoreTests.NewRecord("4", "screen transfer supplier");
            using (monytrans f = new monytrans(""))
            {
                // Each side picks its type in the type combo (05 for the source, 04 for the
                // target), then selects the record by serial in the matching list. FindIndex gives
                // -1 when no entry has that type, which clears the selection.
                foreach (var side in new[] { new { Types = "Ctypef", List = "Cfrom", Type = "05", Serial = from }, new { Types = "Ctypet", List = "Cto", Type = "04", Serial = to } })
                {
                    ComboBox types = Field<ComboBox>(f, side.Types);
                    types.SelectedIndex = types.Items.Cast<DataItem>().ToList().FindIndex(d => d.Type == side.Type);
                    DataBase.SetComboSelection(Field<ComboBox>(f, side.List), side.Serial);
                }
                Field<TextBox>(f, "Amount").Text = "120.5";
                Click(f, "Save");
                Assert.NotEqual("", Field<TextBox>(f, "Reference").Text);
            }
            // The 120.5 leaves the source at -120.5 and reaches the target as +120.5.
            Assert.Equal("-120.5", Item.GetBal(from));
            Assert.Equal("120.5", Item.GetBal(to));
        }

        [Fact]
        public void AdjustmentLowersOrRaisesTheStoreBalance()
        {
            string item = CoreTests.NewRecord("2", "screen adjusted item"), store = CoreTests.NewRecord("1", "screen adjust store");
            DataAccess.Exec(Item.GetUpdateBal(item, store, "10", "+"), T);

            Adjust a = new Adjust { Id = "9201", Store = store, Type = "1", Date = DateTime.Today.ToString(App.DateFormat) };
            a.Items.Add(new AdjustDets { Item = item, Descx = "", Qty = "4" });
            a.Save();
            // Type 1 lowers the seeded 10 by 4: 10 - 4 = 6.
            Assert.Equal("6", Item.GetBal(item, store));

            // saved again as a raise of 2: the first posting is taken back
            a.Type = "2";
            a.Items[0].Qty = "2";
            a.Save();
            // Trace: 6 + 4 restored = 10, then the type 2 raise of 2 gives 12.
            Assert.Equal("12", Item.GetBal(item, store));
        }

        [Fact]
        public void SerialFlagsFollowSaleAndReturn()
        {
            // Reads the flag of serial SCR-1 under the given type; the save lambda always reuses
            // id 9202 and ref 1 and only varies the type.
            Func<string, string> flag = type => DataAccess.ExecVal("select flag from sery where serial='SCR-1' and type=" + type, T);
            Action<string, string> save = (type, rf) =>
            {
                InvSerial s = new InvSerial { Id = "9202", Ref = rf, Type = type, Date = DateTime.Today.ToString(App.DateFormat) };
                s.Serials.Add(new Serial { Item = "0", SerNo = "SCR-1" });
                s.Save();
            };

            save("1", "1");
            Assert.Equal("0", flag("1"));
            save("3", "1");
            Assert.Equal("1", flag("1"));
            save("4", "1");
            // A type 4 save turns the type 1 flag back to 0 while the type 3 row reads 1; deleting
            // that type 4 record turns them to 1 and 0.
            Assert.Equal(new[] { "0", "1" }, new[] { flag("1"), flag("3") });
            InvSerial.Delete("1", "9202", "4");
            Assert.Equal(new[] { "1", "0" }, new[] { flag("1"), flag("3") });
        }

        [Fact]
        public void OpeningBalanceSetsStartAndMovesTheBalanceByTheChange()
        {
            string bank = CoreTests.NewRecord("6", "screen opening bank");
            using (StartObj f = new StartObj(bank))
            {
                Field<TextBox>(f, "Credit").Text = "250.5";
                Click(f, "Save");
            }
            Assert.Equal("-250.5", Item.GetBal(bank));

            // Moves the balance by +100 outside the screen, to -150.5, so the next save must shift
            // by the change rather than overwrite.
            DataAccess.Exec(Item.GetUpdateBal(bank, "100", "+"), T);
            using (StartObj f = new StartObj(bank))
            {
                Assert.Equal("250.5", Field<TextBox>(f, "Credit").Text);
                Field<TextBox>(f, "Credit").Text = "0";
                Field<TextBox>(f, "Debit").Text = "50";
                Click(f, "Save");
            }
            // The opening amount goes from -250.5 (credit) to +50 (debit), a change of +300.5, and
            // -150.5 + 300.5 = 150.
            Assert.Equal("150", Item.GetBal(bank));
        }
    }
}
