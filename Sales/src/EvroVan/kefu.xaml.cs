/*
 * Handles mouse events for a window: a left-button release in one handler closes it, and moving
 * the mouse with the left button held in another drags the window.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace EvroVan
{
    /// <summary>
    /// Interaction logic for kefu.xaml
    /// </summary>
    public partial class KeFu : Window
    {
        public KeFu()
        {
            InitializeComponent();
        }

        private void imageClose_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.Close();
        }

        private void title_MouseMove(object sender, MouseEventArgs e)
        {
            // DragMove throws unless the left button is down, so the check comes first.
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                this.DragMove();
            }
        }
    }
}
