/*
 * Window that binds the list of email report detail records it is given to its grid, with no other
 * logic.
 */
using System.Collections.Generic;
using System.Windows;

namespace EvroVan
{
    /// <summary>
    /// 邮件报告的明细（打开、点击、退信、转发的记录）
    /// </summary>
    public partial class EmailReportDetail : Window
    {
        public EmailReportDetail(List<ReportDetaiModel> _list)
        {
            InitializeComponent();
            dataGrid1.ItemsSource = _list;
        }
    }
}
