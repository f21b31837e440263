/*
 * Displays the given list of EmailSendAndSucess entries in dataGrid1, binding the list as passed
 * so that its items supply the grid rows.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using ZalroVia;

namespace EvroVan
{
    /// <summary>
    /// SentAndSucess.xaml 的交互逻辑
    /// </summary>
    public partial class SentAndSucess : Window
    {
        public SentAndSucess(List<EmailSendAndSucess> _list)
        {
            InitializeComponent();
            dataGrid1.ItemsSource = _list;
        }
    }
}
