/*
 * Code-behind that only loads its XAML; the window holds no logic.
 */
using System.Windows;

namespace EvroVan
{
    /// <summary>
    /// lod.xaml 的交互逻辑（新建营销计划期间显示的等待窗体）
    /// </summary>
    public partial class lod : Window
    {
        public lod()
        {
            InitializeComponent();
        }
    }
}
