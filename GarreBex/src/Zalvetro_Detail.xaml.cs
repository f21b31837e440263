/*
 * Builds the detail view only from data the caller has already loaded. The client goes to a
 * Zalvetro_Detail_UserInfo, and each of the four operation lists becomes, unchanged, the content
 * of its own tab.
 */
using System.Collections.Generic;
using System.Windows.Controls;

namespace EvroVan
{
    /// <summary>
    /// 客户详情：客户信息和短信、传真、邮件、计划的操作记录
    /// </summary>
    public partial class Zalvetro_Detail : UserControl
    {
        public Zalvetro_Detail(List<Item_Operate> sms, List<Item_Operate> fax, List<Item_Operate> email, List<Item_Operate> plan, Client_crm_ItemInfo client)
        {
            InitializeComponent();
            border_userInfo.Child = new Zalvetro_Detail_UserInfo(client);
            tab_sms.Content = sms;
            tab_fax.Content = fax;
            tab_email.Content = email;
            tab_plan.Content = plan;
        }
    }
}
