using System.Windows;
using ZalroVia;

namespace ZalroVia
{
    /// <summary>
    /// App.xaml 的交互逻辑
    /// </summary>
  
    public partial class App : Application
    {
    }
}
