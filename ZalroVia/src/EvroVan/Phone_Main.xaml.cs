/*
 * Serves as a menu screen. Clicking one of three elements swaps the enclosing Border's content for
 * another screen, and hovering over two images shows or hides an overlay by setting its opacity.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
namespace EvroVan
{
    /// <summary> 手机下单的调用值 </summary>
    public partial class Phone_Main : UserControl
    {
        public Phone_Main()
        {
            InitializeComponent();
        }
        private void yysh_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Requires this control to be the direct child of a Border, or the cast throws
            // InvalidCastException. Assigning Child removes this control from the visual tree.
            Border r = (Border)Parent; r.Child = new Phone_yylist();
        }
        private void wxsh_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Border r = (Border)Parent;
            r.Child =new Phone_wxlist();
        }
        private void whgl_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Border r = (Border)Parent;
             r.Child =new Phone_run();
        }

       

        private void imageyy_MouseEnter(object sender, MouseEventArgs e)
        {
            // Opacity 0 hides the element but keeps it laid out and still able to receive input.
            yysh_Run.Opacity = 1;
        }

        private void imageyy_MouseLeave(object sender, MouseEventArgs e)
        {
            yysh_Run.Opacity = 0;
        }

        private void imagehh_MouseEnter(object sender, MouseEventArgs e)
        {
            // Pairs with imagehh_MouseLeave, which hides it again.
            wxsh_Run.Opacity = 1;
        }

        private void imagehh_MouseLeave(object sender, MouseEventArgs e)
        {
            wxsh_Run.Opacity = 0;
        }

        private void imagerr_MouseEnter(object sender, MouseEventArgs e)
        {
            
        }

        private void imagerr_MouseLeave(object sender, MouseEventArgs e)
        {
            
        }

       
    }
}
