/*
 * Opens the main window and presses the module button whose Mod tag has the most options. It then
 * checks three things about the page's single auto-scrolling options area: it fits inside the
 * page, it shows a vertical scroll bar, and after ScrollControlIntoView its last option button
 * lies within its client area.
 */
using System.Linq;
using System.Windows.Forms;
using QuaneNix;
using Xunit;

namespace Simple12.Tests
{
    // The main window's module pages: every option of a page can be scrolled to in its options area.
    [Collection("db")]
    public class ModulePagesTests
    {
        [Fact]
        public void TheLastOptionOfTheLargestPageScrollsIntoView()
        {
            using (var main = new WinMain())
            {
                main.Show();
                // Ties on option count go to the later button, because OrderBy keeps the original
                // order and Last takes the end.
                MenuUi.Press(MenuUi.F<Panel>(main, "Mods").Controls.OfType<Button>().OrderBy(b => ((Mod)b.Tag).Options.Count).Last());
                Panel page = MenuUi.F<Panel>(main, "Opts").Controls.OfType<Panel>().Single();
                Panel area = page.Controls.OfType<Panel>().Single(p => p.AutoScroll);
                Button last = area.Controls.OfType<Button>().Last();
                area.ScrollControlIntoView(last);
                Assert.True(page.ClientRectangle.Contains(area.Bounds));
                Assert.True(area.VerticalScroll.Visible);
                Assert.True(area.ClientRectangle.Contains(last.Bounds));
            }
        }
    }
}
