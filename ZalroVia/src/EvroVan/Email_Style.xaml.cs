/*
 * A borderless WPF window that shows a grid of 21 images. Each image is invisible until the
 * pointer is over it, and clicking one opens a fixed web page in the system's default handler. The
 * title area lets the user drag the window, and a close image shuts it. The image handlers share
 * no state: each one touches only its own control. Pages are assigned by block: images 1–2 open
 * one page, 3–6 a second, 7–13 a third and 14–21 a fourth.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Web;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Data.SqlClient;
using Common;


namespace EvroVan
{
    /// <summary>
    /// Email_Style.xaml 的交互逻辑
    /// </summary>
    public partial class Email_Style : Window
    {
        List<Image> imagelist = new List<Image>();
        public int EnterIndex;

        public Email_Style()
        {
            // InitializeComponent builds the controls declared in the window's markup, including
            // image1 to image21 and the close image that the handlers below refer to. It must run
            // before any of those handlers can fire.
            InitializeComponent();
        }

        #region 界面特效(鼠标移动，Logo特效等)

        /// <summary>
        /// Lets the user move the window by dragging its title area, since the window supplies its
        /// own title region rather than a system caption bar.
        /// </summary>
        private void title_MouseMove(object sender, MouseEventArgs e)
        {
            // DragMove throws InvalidOperationException unless the primary button is down, so the
            // move is started only while the left button is pressed. Plain hover movement over the
            // title is ignored.
            if (e.LeftButton == MouseButtonState.Pressed)//如果鼠标左键被按下。
            {
                this.DragMove();//用DragMove()方法拖动窗体
            }
        }


        /// <summary>
        /// Hover effect used by every image from image1 to image21: Opacity 1 on MouseEnter and 0
        /// on MouseLeave, so an image only appears under the pointer. Opacity 0 still takes part in
        /// hit testing, so the invisible image keeps receiving enter, leave and click events.
        /// Visibility.Hidden would stop those events.
        /// </summary>
        private void image1_MouseEnter(object sender, MouseEventArgs e)
        {
            image1.Opacity = 1;
        }

        private void image1_MouseLeave(object sender, MouseEventArgs e)
        {
            image1.Opacity = 0;
        }

        /// <summary>
        /// Same enter and leave pairing as image1. Each pair must stay symmetric, or that image
        /// stays visible or hidden after the pointer leaves.
        /// </summary>
        private void image2_MouseEnter(object sender, MouseEventArgs e)
        {
            image2.Opacity = 1;
        }

        private void image2_MouseLeave(object sender, MouseEventArgs e)
        {
            image2.Opacity = 0;
        }

        private void image3_MouseEnter(object sender, MouseEventArgs e)
        {
            image3.Opacity = 1;
        }

        private void image3_MouseLeave(object sender, MouseEventArgs e)
        {
            image3.Opacity = 0;
        }

        private void image4_MouseEnter(object sender, MouseEventArgs e)
        {
            image4.Opacity = 1;
        }

        private void image4_MouseLeave(object sender, MouseEventArgs e)
        {
            image4.Opacity = 0;
        }

        private void image5_MouseEnter(object sender, MouseEventArgs e)
        {
            image5.Opacity = 1;
        }

        private void image5_MouseLeave(object sender, MouseEventArgs e)
        {
            image5.Opacity = 0;
        }

        private void image6_MouseEnter(object sender, MouseEventArgs e)
        {
            image6.Opacity = 1;
        }

        private void image6_MouseLeave(object sender, MouseEventArgs e)
        {
            image6.Opacity = 0;
        }

        /// <summary>
        /// The opacity pairs continue unchanged for image7 to image13, which open the third page
        /// when clicked.
        /// </summary>
        private void image7_MouseEnter(object sender, MouseEventArgs e)
        {
            image7.Opacity = 1;
        }

        private void image7_MouseLeave(object sender, MouseEventArgs e)
        {
            image7.Opacity = 0;
        }

        private void image8_MouseEnter(object sender, MouseEventArgs e)
        {
            image8.Opacity = 1;
        }

        private void image8_MouseLeave(object sender, MouseEventArgs e)
        {
            image8.Opacity = 0;
        }

        private void image9_MouseEnter(object sender, MouseEventArgs e)
        {
            image9.Opacity = 1;
        }

        private void image9_MouseLeave(object sender, MouseEventArgs e)
        {
            image9.Opacity = 0;
        }

        private void image10_MouseEnter(object sender, MouseEventArgs e)
        {
            image10.Opacity = 1;
        }

        private void image10_MouseLeave(object sender, MouseEventArgs e)
        {
            image10.Opacity = 0;
        }

        private void image11_MouseEnter(object sender, MouseEventArgs e)
        {
            image11.Opacity = 1;
        }

        private void image11_MouseLeave(object sender, MouseEventArgs e)
        {
            image11.Opacity = 0;
        }

        /// <summary>
        /// Hover handlers for image12 onward follow the same two-state pattern with no animation.
        /// The change is immediate.
        /// </summary>
        private void image12_MouseEnter(object sender, MouseEventArgs e)
        {
            image12.Opacity = 1;
        }

        private void image12_MouseLeave(object sender, MouseEventArgs e)
        {
            image12.Opacity = 0;
        }

        private void image13_MouseEnter(object sender, MouseEventArgs e)
        {
            image13.Opacity = 1;
        }

        private void image13_MouseLeave(object sender, MouseEventArgs e)
        {
            image13.Opacity = 0;
        }

        private void image14_MouseEnter(object sender, MouseEventArgs e)
        {
            image14.Opacity = 1;
        }

        private void image14_MouseLeave(object sender, MouseEventArgs e)
        {
            image14.Opacity = 0;
        }

        private void image15_MouseEnter(object sender, MouseEventArgs e)
        {
            image15.Opacity = 1;
        }

        private void image15_MouseLeave(object sender, MouseEventArgs e)
        {
            image15.Opacity = 0;
        }


        private void image16_MouseEnter(object sender, MouseEventArgs e)
        {
            image16.Opacity = 1;
        }

        private void image16_MouseLeave(object sender, MouseEventArgs e)
        {
            image16.Opacity = 0;
        }
        /// <summary>
        /// From image17 to image21 the blank line between neighbouring pairs is missing, but each
        /// pair still sets only its own image's Opacity.
        /// </summary>
        private void image17_MouseEnter(object sender, MouseEventArgs e)
        {
            image17.Opacity = 1;
        }

        private void image17_MouseLeave(object sender, MouseEventArgs e)
        {
            image17.Opacity = 0;
        }
        private void image18_MouseEnter(object sender, MouseEventArgs e)
        {
            image18.Opacity = 1;
        }

        private void image18_MouseLeave(object sender, MouseEventArgs e)
        {
            image18.Opacity = 0;
        }
        private void image19_MouseEnter(object sender, MouseEventArgs e)
        {
            image19.Opacity = 1;
        }

        private void image19_MouseLeave(object sender, MouseEventArgs e)
        {
            image19.Opacity = 0;
        }
        private void image20_MouseEnter(object sender, MouseEventArgs e)
        {
            image20.Opacity = 1;
        }

        private void image20_MouseLeave(object sender, MouseEventArgs e)
        {
            image20.Opacity = 0;
        }
        /// <summary>
        /// image21 is the last hover pair. It belongs to the block from image14 onward that opens
        /// the fourth page when clicked.
        /// </summary>
        private void image21_MouseEnter(object sender, MouseEventArgs e)
        {
            image21.Opacity = 1;
        }

        private void image21_MouseLeave(object sender, MouseEventArgs e)
        {
            image21.Opacity = 0;
        }

        #endregion

        /// <summary>
        /// Clicking the close image closes only this window. Releasing the left button, not
        /// pressing it, triggers the close.
        /// </summary>
        private void imageCloseShub_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Clicking image1 or image2 opens the first page. Process.Start hands the address to the
        /// shell, which opens it with the default browser. If no handler can open it, the resulting
        /// exception is not caught here.
        /// </summary>
        private void image1_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Process.Start("http://www.vendor-site.example/dzsw.html");
        }

        /// <summary>
        /// image2 opens the same page as image1. Together they form the first block of two images.
        /// </summary>
        private void image2_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Process.Start("http://www.vendor-site.example/dzsw.html");
        }
        /// <summary>
        /// Images 3 to 6 share the second page. Changing its address means editing all four
        /// handlers, because each handler holds its own copy of the string.
        /// </summary>
        private void image3_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Process.Start("http://www.vendor-site.example/gwly.html");
        }
        /// <summary>
        /// Second-page block, second of its four images.
        /// </summary>
        private void image4_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Process.Start("http://www.vendor-site.example/gwly.html");
        }
        private void image5_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Process.Start("http://www.vendor-site.example/gwly.html");
        }
        private void image6_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Process.Start("http://www.vendor-site.example/gwly.html");
        }

        /// <summary>
        /// Images 7 to 13 share the third page. That makes seven handlers with the same target, so
        /// a new address has to be changed in all of them.
        /// </summary>
        private void image7_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Process.Start("http://www.vendor-site.example/jyl.html");
        }

        private void image8_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Process.Start("http://www.vendor-site.example/jyl.html");
        }

        private void image9_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Process.Start("http://www.vendor-site.example/jyl.html");
        }

        /// <summary>
        /// Third-page block continues. image10 matches image7 to image9.
        /// </summary>
        private void image10_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Process.Start("http://www.vendor-site.example/jyl.html");
        }

        private void image11_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Process.Start("http://www.vendor-site.example/jyl.html");
        }

        private void image12_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Process.Start("http://www.vendor-site.example/jyl.html");
        }

        /// <summary>
        /// image13 is the last image that opens the third page. image14 starts the next block.
        /// </summary>
        private void image13_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Process.Start("http://www.vendor-site.example/jyl.html");
        }

        private void image14_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Images 14 to 21 share the fourth page, the largest block at eight images.
            Process.Start("http://www.vendor-site.example/qikan.html");
        }

        private void image15_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Process.Start("http://www.vendor-site.example/qikan.html");
        }

        private void image16_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Process.Start("http://www.vendor-site.example/qikan.html");
        }

        private void image17_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Process.Start("http://www.vendor-site.example/qikan.html");
        }

        /// <summary>
        /// Fourth-page block continues. image18 has the same target as image14.
        /// </summary>
        private void image18_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Process.Start("http://www.vendor-site.example/qikan.html");
        }

        private void image19_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Process.Start("http://www.vendor-site.example/qikan.html");
        }

        private void image20_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Process.Start("http://www.vendor-site.example/qikan.html");
        }

        /// <summary>
        /// image21 is the last clickable image. Its click behaves exactly like image14 to image20.
        /// </summary>
        private void image21_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Process.Start("http://www.vendor-site.example/qikan.html");
        }


    }
}
