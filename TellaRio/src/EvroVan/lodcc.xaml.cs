/*
 * Wait window; it has no logic beyond loading its XAML.
 */
using System.Windows;

namespace EvroVan
{
    /// <summary>
    /// lodcc.xaml 的交互逻辑（登陆时保存用户信息期间显示的等待窗体）
    /// </summary>
    public partial class lodcc : Window
    {
        public lodcc()
        {
            InitializeComponent();
        }
    }
}
