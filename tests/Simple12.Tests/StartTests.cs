using System.Linq;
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

        [Fact]
        public void WrongPinIsRefusedAndKeepsTheUser()
        {
            Item user = App.CurUser;
            Assert.False(Login.LogIn(new Item("99999", "", "admin"), "0000"));
            Assert.Same(user, App.CurUser);
        }
    }
}
