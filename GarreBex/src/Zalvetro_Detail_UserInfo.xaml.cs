/*
 * Shows one customer's details by making the given item the data context for the XAML bindings; an
 * empty item gives an empty form.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvroVan
{
    /// <summary>
    /// Zalvetro_Detail_UserInfo.xaml 的交互逻辑
    /// </summary>
    public partial class Zalvetro_Detail_UserInfo : System.Windows.Controls.UserControl
    {
        public Zalvetro_Detail_UserInfo(Client_crm_ItemInfo info)
        {
            this.InitializeComponent();
            this.DataContext = info;
        }
    }
}
