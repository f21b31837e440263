/*
 * Shows one fixed fax picture in a draggable window that closes on click. The constructor builds
 * the XAML tree, then InitShow fills listViewFax; the mouse handlers switch imageNew between
 * opaque and fully transparent.
 */
using Common;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using System.Windows.Threading;

namespace EvroVan
{
    /// <summary>
    /// FaxStyle.xaml 的交互逻辑
    /// </summary>
    public partial class FaxStyle :Window
    {
        public FaxStyle()
        {
            InitializeComponent();
            InitShow();
        }

        public void InitShow()
        {
            // Clearing first keeps the list at exactly one image if InitShow runs again.
            listViewFax.Items.Clear();
            string path = "pack://application:,,,/ZalroVia;component/Image/Fax.jpg";
            Image imageNew = new Image();
            imageNew.Width = 500;
            imageNew.Height = 370;
            imageNew.Source =new BitmapImage(new Uri(path));
            listViewFax.Items.Add(imageNew);
        }

        /// <summary>
        /// imageNew here is the window's named element, not the local Image built in InitShow.
        /// </summary>
        private void imageNew_MouseEnter(object sender, MouseEventArgs e)
        {
            imageNew.Opacity = 1;
        }

        private void imageNew_MouseLeave(object sender, MouseEventArgs e)
        {
            imageNew.Opacity = 0;
        }

        private void imageNew_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.Close();
        }

        private void title_MouseMove(object sender, MouseEventArgs e)
        {
            // DragMove throws unless the left button is down, hence the check.
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                DragMove();
            }
        }
    }
}
