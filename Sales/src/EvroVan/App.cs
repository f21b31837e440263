using System.Windows;
using log4net.Config;

// WindosMain 的日志按程序目录下的 log4net.config 记录（与登录程序相同）
[assembly: XmlConfigurator(ConfigFile = "log4net.config", Watch = true)]

namespace EvroVan
{
    /// <summary>
    /// 主程序的应用对象。没有 StartupUri：WindosMain.Main 创建它并用主窗口运行。
    /// </summary>
    public class App : Application
    {
    }
}
