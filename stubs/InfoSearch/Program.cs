// Plain stand-in for the external customer-search program, another product that can't be had.
// Sales (OpenBGexe.GetBG) starts it from its own folder as "alibabaInfoSearch.exe <userId> <password>"
// and shows its main window inside the main window's search page; Sales ends it on exit.
// This stand-in only opens that window, for the user it was started for.
using System;
using System.Windows;
using System.Windows.Controls;

namespace InfoSearch
{
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            TextBlock text = new TextBlock();
            text.Text = "客户搜索（替身程序）\n用户：" + (args.Length > 0 ? args[0] : "");
            text.Margin = new Thickness(20);
            Window window = new Window();
            window.Title = "客户搜索";
            window.Width = 800;
            window.Height = 500;
            window.Content = text;
            new Application().Run(window);
        }
    }
}
