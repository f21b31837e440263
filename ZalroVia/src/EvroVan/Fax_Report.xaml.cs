/*
 * Fax status report for one plan. A refresh click starts a background thread that updates the
 * plan's fax states and reads them into a table. A one-second DispatcherTimer polls that thread
 * and binds the table on the UI thread once it has ended. Only one refresh runs at a time.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using Zalvetro.Business.ZalroVia;

namespace EvroVan
{
    /// <summary>
    /// 传真状态报告
    /// </summary>
    public partial class Fax_Report : UserControl
    {
        public string PlanName;
        Thread thRefresh = null;
        /// <summary>
        /// Replaced by the worker thread and read by CheckRefresh only after the thread has ended.
        /// </summary>
        DataTable tab = new DataTable();
        DispatcherTimer dispatcherTimer = new DispatcherTimer();  //定时器对象
        FaxPlanRun faxRun = new FaxPlanRun();

        public Fax_Report(string planName)
        {
            PlanName = planName;
            InitializeComponent();
            dispatcherTimer.Tick += new EventHandler(CheckRefresh);
            dispatcherTimer.Interval = new TimeSpan(0, 0, 0, 1);
        }

        //刷新：线程中刷新传真状态并读出记录，定时器判断线程是否结束
        private void imageCheckDetail_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // An empty PlanName means no plan has been chosen.
            if (PlanName == "")
            {
                txtb_Fax_State.Text = "请先选择营销计划!";
                return;
            }
            // Clicks are ignored while a refresh is running, so each timer run is paired with one
            // thread.
            if (thRefresh != null && thRefresh.IsAlive)
                return;
            txtb_Fax_State.Text = "刷新中";
            thRefresh = new Thread(() =>
            {
                // If either call throws, the exception is swallowed and tab keeps its earlier
                // table, so the grid shows the previous result. If the status refresh throws, the
                // read is skipped.
                try
                {
                    faxRun.RefreshFax_State(PlanName);
                    tab = faxRun.Fax_StateRecord(PlanName);
                }
                catch (Exception)
                {
                }
            });
            // A background thread does not keep the process alive on exit.
            thRefresh.IsBackground = true;
            thRefresh.Start();
            dispatcherTimer.Start();
        }

        public void CheckRefresh(object sender, EventArgs e)
        {
            // Checked on every tick, so the grid updates up to about a second after the thread
            // ends.
            if (!thRefresh.IsAlive)
            {
                dispatcherTimer.Stop();
                txtb_Fax_State.Text = "";
                dgFax_State.ItemsSource = tab.DefaultView;
            }
        }
    }
}
