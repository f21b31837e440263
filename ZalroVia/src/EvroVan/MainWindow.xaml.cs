/*
 * Main window whose run-plan button loads the email plan view into border1, opened on the run tab
 * with the plan "ccc" preselected.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using EvroVan;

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


        private void btnRunPlan_Click(object sender, RoutedEventArgs e)
        {

            border1.Child = new Email_Run(true, "ccc");

        }

    }
}
