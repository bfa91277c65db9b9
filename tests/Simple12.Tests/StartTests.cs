using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuaneNix;
using Xunit;

namespace Simple12.Tests
{
    [Collection("db")]
    public class StartTests
    {
        [Fact]
        public void MainWindowMenuListsTheModulesOfThePackage()
        {
            using (var main = new WinMain())
            {
                var names = Base.Smenu.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()).Select(c => c.Text).ToList();
                foreach (Mod m in App.CurApp.Modules)
                    Assert.Contains(Dictionary.GetProgLabel(m.Name), names);
                Assert.Same(main, Base.Parent);
            }
        }

        // The "x" of a screen opened from the menu, clicked as the mouse does: the
        // screen closes and leaves the bar, and the link's own mouse-up does not fail.
        [Fact]
        public void TheXOfAScreenClosesItAndTakesItOffTheBar()
        {
            using (var main = new WinMain())
            {
                main.Show();
                Base.ShowApp("0704014002", "bor");
                Application.DoEvents();
                Form f = Base.Acts.Last().Frm;
                int open = Base.Acts.Count;
                LinkLabel x = f.Controls.OfType<LinkLabel>().First(c => c.Name == "Cls");
                // The pointer over the link's text, the button going down and up there, as the window system sends them.
                MethodInfo inLink = typeof(LinkLabel).GetMethod("PointInLink", BindingFlags.Instance | BindingFlags.NonPublic);
                Point at = Enumerable.Range(0, x.Width * x.Height).Select(i => new Point(i % x.Width, i / x.Width)).First(p => inLink.Invoke(x, new object[] { p.X, p.Y }) != null);
                foreach (int msg in new[] { 0x0200, 0x0201, 0x0202 })
                {
                    object[] m = { Message.Create(x.Handle, msg, (IntPtr)(msg == 0x0202 ? 0 : 1), (IntPtr)(at.Y << 16 | at.X)) };
                    typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(x, m);
                }
                Application.DoEvents();
                Assert.True(f.IsDisposed);
                Assert.Equal(open - 1, Base.Acts.Count);
            }
        }

        [Fact]
        public void WrongPinIsRefusedAndKeepsTheUser()
        {
            Item user = App.CurUser;
            Assert.False(Login.LogIn(new Item("99999", "", "admin"), "0000"));
            Assert.Same(user, App.CurUser);
        }
    }
}
