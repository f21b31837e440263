/*
 * Shows a read-only summary grid for one mail report. The constructor loads the window's XAML,
 * then immediately queries the mail business layer and binds one row per statistic, each with a
 * count and its percentage of the sent total.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using Zalvetro.Business;
using System.Windows.Controls;
using Zalvetro.Business.Mail;
using EvroVan.MailReport;

namespace EvroVan
{
    /// <summary>
    /// Interaction logic for StateDemo.xaml
    /// </summary>
    public partial class StateDemo : Window
    {
        public StateDemo()
        {
            InitializeComponent();
            ShowDetailEmail();
        }

        public void ShowDetailEmail()
        {
            // Row-details freezing is set before the query, so it applies even when no report
            // comes back.
            dg.AreRowDetailsFrozen = true;
            MailBusiness mb = new MailBusiness();
            // Queries group send reports for a fixed template name from a fixed start date up to
            // the current time; only the first report returned is displayed.
            MailReportOfGroup[] mailReports = mb.QuerySendMailReportOfGroup("模板名称77", new DateTime(2010, 2, 2), DateTime.Now);
            // A null or empty result returns early and leaves the grid without an items source.
            if (mailReports == null || mailReports.Length == 0)
                return;
            else
            {
                ObservableCollection<MailDetail> mailDetail = new ObservableCollection<MailDetail>();
                // The sent total is held as a double so each ratio uses floating-point division.
                // For example, Open 50 of Sent 200 gives 0.25, shown as 25.00%, and the first row
                // is Sent divided by itself.
                double allNum = mailReports[0].Sent;
                dg.IsReadOnly = true;
                dg.SelectionMode = DataGridSelectionMode.Single;
                mailDetail.Add(new MailDetail()
                {
                    Name = "总数",
                    Rate = ((mailReports[0].Sent / allNum) * 100).ToString("F2") + "%",
                    Sum = mailReports[0].Sent
                });

                mailDetail.Add(new MailDetail()
                {
                    Name = "打开",
                    Rate = ((mailReports[0].Open / allNum) * 100).ToString("F2") + "%",
                    Sum = mailReports[0].Open
                });

                mailDetail.Add(new MailDetail()
                {
                    Name = "成功",
                    Rate = ((mailReports[0].Success / allNum) * 100).ToString("F2") + "%",
                    Sum = mailReports[0].Success
                });

                mailDetail.Add(new MailDetail()
                {
                    Name = "硬退",
                    Rate = ((mailReports[0].Bounce / allNum) * 100).ToString("F2") + "%",
                    Sum = mailReports[0].Bounce
                });

                mailDetail.Add(new MailDetail()
                {
                    Name = "软退",
                    Rate = ((mailReports[0].BounceFalse / allNum) * 100).ToString("F2") + "%",
                    Sum = mailReports[0].BounceFalse
                });

                mailDetail.Add(new MailDetail()
                {
                    Name = "退订",
                    Rate = ((mailReports[0].OptOut / allNum) * 100).ToString("F2") + "%",
                    Sum = mailReports[0].OptOut
                });

                // MailClicked is nullable, and a null count is treated as 0 for both the rate and
                // the sum.
                mailDetail.Add(new MailDetail()
                {
                    Name = "点击",
                    Rate = (((mailReports[0].MailClicked ?? 0) / allNum) * 100).ToString("F2") + "%",
                    Sum =  (mailReports[0].MailClicked ?? 0)
                });
                // The collection is bound only after all seven rows have been added, so the grid
                // receives them together.
                dg.ItemsSource = mailDetail;
            }
        }
    }
}
