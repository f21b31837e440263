/*
 * Starts the search program in the application directory with the user's ID and password as
 * arguments, and wraps its main window in an HwndHost so WPF can place it in the main window. The
 * process is kept in ZalvetroSettings._process and the host in a static field. Repeated calls
 * reuse both until the process exits; after that, a new process and a new host are made.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;

namespace EvroVan
{
    /// <summary>
    /// 客户搜索程序：用当前用户的ID和密码启动本程序目录下的 alibabaInfoSearch.exe，把它的窗口放进主窗口
    /// </summary>
    public static class OpenBGexe
    {
        private static BGHost host = null;

        /// <summary>
        /// 返回装着搜索程序窗口的控件。程序已在运行时沿用它；10 秒内还没有窗口时返回 null（调用方再取一次）
        /// </summary>
        public static UIElement GetBG()
        {
            Process process = ZalvetroSettings._process;
            // A process that has exited is started again, and the host is dropped because its
            // window belonged to the old process.
            if (process == null || process.HasExited)
            {
                process = Process.Start(AppDomain.CurrentDomain.BaseDirectory + "alibabaInfoSearch.exe",
                    ZalvetroSettings.UserId + " " + ZalvetroSettings.BgPassWord);
                ZalvetroSettings._process = process;
                host = null;
            }
            if (host == null)
            {
                //WPF 程序第一次空闲时主窗口可能还没建好：在同样的 10 秒内刷新重取，直到有窗口
                Stopwatch wait = Stopwatch.StartNew();
                // WaitForInputIdle waits at most 10 seconds, and Refresh is needed because
                // MainWindowHandle is cached after its first read.
                process.WaitForInputIdle(10000);
                process.Refresh();
                // Polls every 100 ms until a window appears or 10 seconds have passed since the
                // stopwatch started, the idle wait included.
                while (process.MainWindowHandle == IntPtr.Zero && wait.ElapsedMilliseconds < 10000)
                {
                    System.Threading.Thread.Sleep(100);
                    process.Refresh();
                }
                if (process.MainWindowHandle == IntPtr.Zero)
                {
                    // No host is kept in this case, so the next call tries again on the same
                    // process.
                    return null;
                }
                host = new BGHost(process.MainWindowHandle);
            }
            return host;
        }

        /// <summary>
        /// 把另一个程序的主窗口作为子窗口放在界面里
        /// </summary>
        private class BGHost : HwndHost
        {
            private IntPtr window;

            public BGHost(IntPtr window)
            {
                this.window = window;
            }

            protected override HandleRef BuildWindowCore(HandleRef hwndParent)
            {
                // SetWindowLong replaces the whole style with child and visible only, which
                // removes the window's own frame so it can sit inside the parent.
                SetWindowLong(window, GWL_STYLE, WS_CHILD | WS_VISIBLE);
                SetParent(window, hwndParent.Handle);
                // The returned handle is the hosted window itself, so WPF sizes and positions it
                // as part of the layout.
                return new HandleRef(this, window);
            }

            protected override void DestroyWindowCore(HandleRef hwnd)
            {
                // 只放开窗口，程序由主窗口退出时结束
                SetParent(hwnd.Handle, IntPtr.Zero);
            }
        }

        /// <summary>
        /// The style index and the child and visible style bits used by BuildWindowCore.
        /// </summary>
        private const int GWL_STYLE = -16;
        private const int WS_CHILD = 0x40000000;
        private const int WS_VISIBLE = 0x10000000;

        [DllImport("user32.dll")]
        private static extern IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent);

        [DllImport("user32.dll")]
        private static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);
    }
}
