/*
 * Form whose constructor builds its designer layout, then passes itself to QuaneNix.App.Rtl.
 */
using System.Windows.Forms;
using QuaneNix;
namespace Simple12
{
public partial class carinvrep : Form
 {
  public carinvrep ()
   {
    InitializeComponent();
    QuaneNix.App.Rtl(this);
   }
 }
}
