/*
 * Configures log4net from log4net.config, watching the file for changes. Any exception left
 * unhandled on the UI thread is logged and marked as handled, so the application keeps running.
 */
using System;
using System.Reflection;
using System.Windows;
using log4net;
using log4net.Config;
using log4net.Repository;

[assembly: XmlConfigurator(ConfigFile = "log4net.config", Watch = true)]//日志配置文件放在可执行文件的同一目录下

namespace TellaRio
{
    /// <summary>
    /// App.xaml 的交互逻辑
    /// </summary>
    public partial class App : Application
    {
        private static ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private void App_DispatcherUnhandledException(object sender, System.Windows.Threading.DispatcherUnhandledExceptionEventArgs e)
        {
            log.Error(e.Exception.Message + "////" + e.Exception.StackTrace);
            // Without this flag, WPF would end the application after the exception.
            e.Handled = true;//系统已经对发生的异常处理完毕，不需要异常处理机制再做处理
        }
    }
}
