/*
 * A window that shows a fixed process image, can be dragged by its title area, closes when the
 * image is clicked, and reveals a hover button that opens a web chat page. The constructor only
 * builds the XAML tree, so InitShow must be called to load the picture.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using System.Windows.Threading;

namespace EvroVan
{
    /// <summary>
    /// DM_Style.xaml 的交互逻辑
    /// </summary>
    public partial class DM_Style : Window
    {
        public DM_Style()
        {
            InitializeComponent();
        }

        public void InitShow()
        {
            // A pack URI that points at resources compiled into the ZalroVia assembly.
            string uri = "pack://application:,,,/ZalroVia;component/Image/DM/";

            string imageNew = uri + "dm直邮流程.png";

            // The explicit size overrides the bitmap's own pixel dimensions.
            imageold.Width = 786;
            imageold.Height = 430;
            imageold.Source = new BitmapImage(new Uri(imageNew));
        }
        private void imagenew_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.Close();
        }

        private void title_MouseMove(object sender, MouseEventArgs e)
        {
            // DragMove throws unless the left button is down, so other moves are ignored.
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                this.DragMove();
            }
        }

        private void imageMove_MouseEnter(object sender, MouseEventArgs e)
        {
            this.imageMove.Opacity = 1;
        }

        private void imageMove_MouseLeave(object sender, MouseEventArgs e)
        {
            // At opacity 0 the element still takes mouse events, so hovering can show it again.
            this.imageMove.Opacity = 0;
        }

        private void imageMove_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            System.Diagnostics.Process.Start("http://b.qq.com/webc.htm?new=0&sid=YOUR_SERVICE_ID&eid=YOUR_ENTERPRISE_ID&o=&q=7&from=qqwpa");
        }
    }
}
