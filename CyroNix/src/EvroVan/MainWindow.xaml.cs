/*
 * Main window whose upload button puts a new Zalvetro_Upload into the content host, replacing what
 * was shown before, so nothing carries over from an earlier instance.
 */
using System.Windows;
using System.Windows.Controls;
using CyroNix;
using Zalvetro.Business.Zalvetro_Upload;

namespace EvroVan
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }
        private void btn_selected_upload_Click(object sender, RoutedEventArgs e)
        {
            content.Content = new Zalvetro_Upload();
        }
    }
}
