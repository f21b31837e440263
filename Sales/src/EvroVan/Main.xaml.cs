/*
 * Runs the main window of the sales application. Clicking a title-bar image calls SetImageTag to
 * highlight that image, then swaps a new page into borderContent. Closing depends on _closeIndex:
 * while it is 0, Window_Closing cancels the close and hides the window to the tray icon. The paths
 * that set it to 1 first (the tray exit item and btn_Close_Click) let the close go through.
 * Window_Closed then kills the helper process in ZalvetroSettings._process and several processes
 * by name, and disposes the tray icon.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using Zalvetro.Business;

using System.Diagnostics;
using System.Net.Sockets;
using Hardcodet.Wpf.TaskbarNotification;


namespace EvroVan
{
    public partial class Main : Window
    {
        /// <summary>
        /// Zero turns any close request into hide-to-tray in Window_Closing, and one lets the
        /// window really close. It is set to 1 by the tray exit item and btn_Close_Click, and reset
        /// to 0 by image_guanbi_MouseLeftButtonUp.
        /// </summary>
        private int _closeIndex = 0;
        /// <summary>
        /// Becomes 1 after minimizing through image_xiaohua and 0 after Window_Closing hides the
        /// window to the tray.
        /// </summary>
        private int _taskIndex = 0;
        /// <summary>
        /// Names of the seven title images, resolved through FindName; a name's position is the
        /// index passed to SetImageTag, so index 4 is btn_plan.
        /// </summary>
        private List<string> _titleName = new List<string>() { "btn_index",  "btn_search",  "btn_link",  "btn_asy", "btn_plan", "btn_sell", "btn_crm" };

        public Main()
        {
            

            this.InitializeComponent();

    
            // The start page is the main page, so btn_index starts fully opaque to match it.
            borderContent.Child = new ZalvetroMainpage();

            btn_index.Opacity = 1;
            // Moving the mouse over the title border with the left button held drags the window;
            // DragMove is only valid while the left button is down, hence the check.
            borderTitle.MouseMove += (sender, e) =>
            {
                if (e.LeftButton == MouseButtonState.Pressed)
                {
                    this.DragMove();
                }
            };
        }
        /// <summary>
        /// Each page handler replaces the single child of borderContent, dropping the previous
        /// page. Every page except search is built fresh each time, while search shows whatever
        /// OpenBGexe.GetBG returns.
        /// </summary>
        private void btn_search_Click(object sender, RoutedEventArgs e)
        {
            borderContent.Child = OpenBGexe.GetBG();
        }
        private void btn_link_Click(object sender, RoutedEventArgs e)
        {
            borderContent.Child = new Zalvetro_Upload();
        }
        private void btn_asy_Click(object sender, RoutedEventArgs e)
        {
            borderContent.Child = new Zalvetro_PlanCreateMain();
        }
        private void btn_index_Click(object sender, RoutedEventArgs e)
        {
            borderContent.Child = new ZalvetroMainpage();
        }
        private void btn_plan_Click(object sender, RoutedEventArgs e)
        {
            borderContent.Child = new Zalvetro_Plan();
        }
        private void btn_sell_Click(object sender, RoutedEventArgs e)
        {
            borderContent.Child = new Phone_Main();
        }
        private void btn_crm_Click(object sender, RoutedEventArgs e)
        {
            borderContent.Child = new GarreBexMain();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            border_rem.Child = new LabelMessage();


            AddClientClass addc = new AddClientClass();
            addc.BeginR();
        }
        /// <summary>
        /// Reached only when Window_Closing did not cancel the close, that is, when _closeIndex was
        /// 1. Disposing the tray icon removes it from the notification area.
        /// </summary>
        private void Window_Closed(object sender, EventArgs e)
        {
            if (ZalvetroSettings._process != null)
            {
                ZalvetroSettings._process.Kill();
            }
            this.MyNotifyIcon.Dispose();
            Kill("Sales");
            Kill("alibabaInfoSearch");
            Kill("AlEngineUpgrade");
        }

        #region 系统托盘交互
        /// <summary>
        /// The tray menu handler branches on the header text: the exit item shuts the application
        /// down, and any other item restores the hidden window.
        /// </summary>
        private void MenuItem_Click(object sender, RoutedEventArgs e)
        {
            MenuItem menuItem = (MenuItem)sender;
            if (menuItem.Header.ToString() == "退出程序")
            {
                if (ZalvetroSettings._process != null)
                {
                    ZalvetroSettings._process.Kill();
                    ZalvetroSettings._process = null;//已结束，关闭时不再结束一次
                }
                
                // This must be set before Close, or Window_Closing would cancel the close and only
                // hide the window.
                _closeIndex = 1;
                Kill("alibabaInfoSearch");
                Kill("AlEngineUpgrade");
                this.Close();
            }
            else
            {
                this.WindowState = WindowState.Normal;
                this.Visibility = System.Windows.Visibility.Visible;
                this.ShowInTaskbar = true;
                this.Activate();
            }
        }
        /// <summary>
        /// 结束进程
        /// </summary>
        /// <param name="progress_Name">进程名称</param>
        private void Kill(string progress_Name)
        {
            // Matching is on ProcessName, which carries no ".exe" extension. Every running
            // instance with that name is killed, and Close then releases the Process object's
            // handle.
            Process[] pros = Process.GetProcesses();
            foreach (var pro in pros)
            {
                if (progress_Name == pro.ProcessName)
                {
                    pro.Kill();
                    pro.Close();
                }
            }
        }
        /// <summary>
        /// 捕获窗体的关闭动作，如果是点了“关闭窗体”时，则直接关闭程序，否则最小化当前窗口，托盘化
        /// </summary>
        /// <param name="e"></param>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Hiding rather than minimizing, with ShowInTaskbar off, leaves the tray icon as the
            // only way back to the window.
            if (_closeIndex == 0)
            {
                _taskIndex = 0;
                this.ShowInTaskbar = false;
                this.Hide();//把主窗体隐藏起来
                e.Cancel = true;
            }
        }
        /// <summary>
        /// 双击托盘菜单显示窗口
        /// </summary>
        private void MyNotifyIcon_TrayMouseDoubleClick(object sender, RoutedEventArgs e)
        {
            // Show undoes the Hide, and ShowInTaskbar reverses the setting made in Window_Closing.
            this.Show();
            this.ShowInTaskbar = true;
            this.Activate();
        }

        #endregion 

        private void Window_StateChanged(object sender, EventArgs e)
        {
            if (this.WindowState == WindowState.Minimized)
            {
            }
        }
        //窗体关闭
        private void txt_close_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
         
            this.Close();
        }
        //鼠标进入  仿借助按钮
        private void Into_MouseEnter(object sender, MouseEventArgs e)
        {
            // The cast requires this handler to be attached only to Image elements.
            Image img = (Image)sender;
            img.Opacity = 1;
        }
        //鼠标移出 仿借助按钮
        private void Leave_MouseLeave(object sender, MouseEventArgs e)
        {
            Image img = (Image)sender;
            // Tag "1" marks the title image chosen by SetImageTag, so it stays visible when the
            // mouse leaves while the others fade out.
            if (Convert.ToString(img.Tag) == "0")
            {
                img.Opacity = 0;
            }
        }
        /// <summary>
        /// The overloads taking MouseButtonEventArgs handle clicks on title images. Each highlights
        /// its image and then calls the RoutedEventArgs overload, with placeholder arguments, to
        /// swap the page.
        /// </summary>
        private void btn_index_Click(object sender, MouseButtonEventArgs e)
        {
            SetImageTag(0);
            btn_index_Click(new object(), new RoutedEventArgs());
        }
        private void btn_search_Click(object sender, MouseButtonEventArgs e)
        {
            SetImageTag(1);
            btn_search_Click(new object(), new RoutedEventArgs());
        }
        private void SetImageTag(int index)
        {
            // The bound of 7 equals the length of _titleName, so adding a page means extending
            // both the list and this bound.
            for (int i = 0; i < 7; i++)
            {
                Image img = (Image)FindName(_titleName[i]);
                if (i == index)
                {
                    img.Tag = "1";
                    img.Opacity = 1;
                }
                else
                {
                    img.Tag = "0";
                    img.Opacity = 0;
                }
            }
        }
        private void btn_link_Click(object sender, MouseButtonEventArgs e)
        {
            SetImageTag(2);
            btn_link_Click(new object(), new RoutedEventArgs());
        }
        private void btn_asy_Click(object sender, MouseButtonEventArgs e)
        {
            SetImageTag(3);
            btn_asy_Click(new object(), new RoutedEventArgs());
        }
        private void btn_plan_Click(object sender, MouseButtonEventArgs e)
        {
            SetImageTag(4);
            btn_plan_Click(new object(), new RoutedEventArgs());
        }
        private void btn_sell_Click(object sender, MouseButtonEventArgs e)
        {
            SetImageTag(5);
            btn_sell_Click(new object(), new RoutedEventArgs());
        }
        private void btn_crm_Click(object sender, MouseButtonEventArgs e)
        {
            SetImageTag(6);
            btn_crm_Click(new object(), new RoutedEventArgs());
        }

        private void btn_Close_Click(object sender, RoutedEventArgs e)
        {
            _closeIndex = 1;
            Close();
        }
        /// <summary>
        /// Hides to the tray with a balloon tip. Resetting _closeIndex to 0 makes a later close
        /// attempt hide the window again instead of exiting; Hide itself does not raise Closing.
        /// </summary>
        private void image_guanbi_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            string title = "销售家";
            string content = "我在这里";
            MyNotifyIcon.ShowBalloonTip(title, content, MyNotifyIcon.Icon);
            _closeIndex = 0;
            Hide();
        }
        //按钮悬浮
        private void mouse_EN(object sender, MouseEventArgs e)
        {
            Image img = (Image)sender;
            img.Opacity = 1;
        }
        //按钮离开
        private void mouse_LE(object sender, MouseEventArgs e)
        {
            // Unlike Leave_MouseLeave, this always fades the image to 0, whatever its Tag.
            Image img = (Image)sender;
            img.Opacity = 0;
        }

        /// <summary>
        /// Minimizing keeps the taskbar entry, unlike the hide paths.
        /// </summary>
        private void image_xiaohua_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            _taskIndex = 1;
            WindowState = WindowState.Minimized;
        }

        private void image_caidan_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            menu.IsOpen = true;
        }

        private void Window_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (this.Visibility == Visibility.Collapsed)
            {
                if (_taskIndex == 1)
                { 
                }
            }
            else 
            { 
            }
        }

        /// <summary>
        /// ShowDialog opens the memo window modally, blocking this window until it closes; the
        /// settings and about handlers below work the same way.
        /// </summary>
        private void beizhu_click(object sender, RoutedEventArgs e)
        {
            Memorandum memorandum = new Memorandum();
            memorandum.ShowDialog();
        }

        private void caidan_Click(object sender, RoutedEventArgs e)
        {
            menu.IsOpen = true;
        }

        private void shezhi_click(object sender, RoutedEventArgs e)
        {
            Set set = new Set();
            set.ShowDialog();
        }

        private void guanyu_click(object sender, RoutedEventArgs e)
        {
            AsRegards asRegards = new AsRegards();
            asRegards.ShowDialog();
        }

        /// <summary>
        /// A single left click on the tray icon restores the window the same way a double click
        /// does.
        /// </summary>
        private void MyNotifyIcon_TrayLeftMouseUp(object sender, RoutedEventArgs e)
        {
            this.Show();
            this.ShowInTaskbar = true;
            this.Activate();
        }
    }
}
