/*
 * A borderless-style WPF window whose handlers make hovered images appear and fade, open a website
 * on click, let the user drag the window by its title area, and close it from an OK image.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Diagnostics;

namespace EvroVan
{
    /// <summary>
    /// AsRegards.xaml 的交互逻辑
    /// </summary>
    public partial class AsRegards : Window
    {
        public AsRegards()
        {
            InitializeComponent();
        }

        private void new_Img_MouseEnter(object sender, MouseEventArgs e)
        {
            (sender as Image).Opacity=1;
        }

        private void new_Img_MouseLeave(object sender, MouseEventArgs e)
        {
            (sender as Image).Opacity = 0;
        }

        private void enterTheWebsite_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Process.Start("www.vendor-site.example");
        }

        private void title_MouseMove(object sender, MouseEventArgs e)
        {
            // DragMove throws unless the left button is down, so the move is started only while it
            // is held.
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                this.DragMove();
            }
        }

        private void img_OK_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.Close();
        }
    }
}
