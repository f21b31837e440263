/*
 * SMS plan page. It loads the names of unsent and sent SMS plans through EmailPlanRun with type
 * "0", wraps each in a ListBoxItem and shows them in two lists, 21 per page. Picking a plan or
 * switching tabs puts a send page or a status report page for the selected name into borderSMS.
 * Each list keeps its own page counters, and BindSourceNo/BindSourceYes recompute the total before
 * binding.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Controls;
using System.Windows.Input;
using Zalvetro.Business.ZalroVia;

namespace EvroVan
{
    /// <summary>
    /// 短信计划：未下发的计划进入发送(SMS_Send)，已下发的计划查看状态报告(SMS_StateReport)
    /// </summary>
    public partial class SMS_Run : UserControl
    {
        /// <summary>
        /// Total pages, set by the Bind methods.
        /// </summary>
        public int SumPageNO = 0;
        public int SumPageYes = 0;
        /// <summary>
        /// Current page, counted from 1; the handlers change it only after binding the new page.
        /// </summary>
        public int CurrentPageNo = 1;
        public int CurrentPageYes = 1;
        /// <summary>
        /// Plan type code given to both loads; "0" is SMS, as in the plan type list.
        /// </summary>
        public string typeSMS = "0";
        EmailPlanRun planSMS = new EmailPlanRun();
        /// <summary>
        /// All items are kept here, and only a slice of 21 is bound to the ListBox at a time.
        /// </summary>
        List<ListBoxItem> listNo = new List<ListBoxItem>();
        List<ListBoxItem> listYes = new List<ListBoxItem>();

        public SMS_Run()
        {
            InitializeComponent();
            // LoadList must run before the binds, since they page through listNo and listYes. It
            // appends, so calling it again would duplicate every item.
            LoadList();
            BindSourceNo(1);
            labPageNo.Content = string.Format("第{0}/{1}页", CurrentPageNo, SumPageNO);
            BindSourceYes(1);
            labPageHave.Content = string.Format("第{0}/{1}页", CurrentPageYes, SumPageYes);
        }

        /// <summary>
        /// 加载List内容，只用索引为0的列
        /// </summary>
        public void LoadList()
        {
            DataTable tableNo = planSMS.LoadNoRunData(typeSMS);
            DataTable tableHave = planSMS.LoadHaveRunData(typeSMS);
            for (int i = 0; i < tableNo.Rows.Count; i++)
            {
                // Only column 0 is read, and it is taken as the plan name.
                listNo.Add(NewItem(tableNo.Rows[i][0].ToString()));
            }
            for (int i = 0; i < tableHave.Rows.Count; i++)
            {
                listYes.Add(NewItem(tableHave.Rows[i][0].ToString()));
            }
        }

        private ListBoxItem NewItem(string planName)
        {
            SMSRecordModel srm = new SMSRecordModel() { ListItem = planName };
            ListBoxItem li = new ListBoxItem();
            // ToolTip and Content share one model; SelectedPlan reads the name back through the
            // model's ToString.
            li.ToolTip = srm;
            li.Content = srm;
            return li;
        }

        /// <summary>
        /// 选中的计划名称，未选中时为""
        /// </summary>
        private string SelectedPlan(ListBox list)
        {
            ListBoxItem li = list.SelectedItem as ListBoxItem;
            // Returns "" when nothing is selected, so the send or report page then gets no plan.
            return li == null ? "" : li.Content.ToString();
        }

        /// <summary>
        /// 根据是否下发来加载Panel里的项
        /// </summary>
        private void tabPlan_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectionChanged can fire during InitializeComponent, before borderSMS exists.
            if (borderSMS == null) return; //界面初始化时
            if (tab_NoRun.IsSelected)
                borderSMS.Child = new SMS_Send(SelectedPlan(list_NoRun));
            else
                borderSMS.Child = new SMS_StateReport(SelectedPlan(list_HaveRun));
        }

        private void list_NoRun_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectionChanged is a routed event; without Handled, the TabControl's handler would
            // also run and replace the page a second time.
            e.Handled = true; //不让事件冒泡到TabControl
            borderSMS.Child = new SMS_Send(SelectedPlan(list_NoRun));
        }

        private void list_HaveRun_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            e.Handled = true; //不让事件冒泡到TabControl
            borderSMS.Child = new SMS_StateReport(SelectedPlan(list_HaveRun));
        }

        #region 分页
        /// <summary>
        /// 得到总页数，至少1页
        /// </summary>
        public int GetPageNumbers(int total, int pageSize)
        {
            // For example, 0 gives 1, 21 gives 1, 22 gives 2 and 43 gives 3.
            if (total == 0)
                return 1;
            return total % pageSize == 0 ? total / pageSize : total / pageSize + 1;
        }

        /// <summary>
        /// 从全部项中取出第pageIndex页（每页21条）
        /// </summary>
        private List<ListBoxItem> Page(List<ListBoxItem> all, int pageIndex)
        {
            int pageSize = 21;
            int start = (pageIndex - 1) * pageSize;
            // For example, 43 items on page 3 give start 42 and count min(21, 1) = 1; an empty
            // list on page 1 gives start 0 and count 0. A page past the end would give a negative
            // count, which GetRange rejects, so callers check the total first.
            return all.GetRange(start, System.Math.Min(pageSize, all.Count - start));
        }

        public void BindSourceNo(int pageIndex)
        {
            SumPageNO = GetPageNumbers(listNo.Count, 21);
            // A page beyond the total leaves the current binding as it is.
            if (pageIndex <= SumPageNO)
                list_NoRun.ItemsSource = Page(listNo, pageIndex);
        }

        public void BindSourceYes(int pageIndex)
        {
            SumPageYes = GetPageNumbers(listYes.Count, 21);
            if (pageIndex <= SumPageYes)
                list_HaveRun.ItemsSource = Page(listYes, pageIndex);
        }

        private void imageBefore_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (CurrentPageNo > 1)
            {
                // The page is bound before the counter moves, so the label shows both the new page
                // and the total just recomputed.
                BindSourceNo(CurrentPageNo - 1);
                CurrentPageNo--;
                labPageNo.Content = string.Format("第{0}/{1}页", CurrentPageNo, SumPageNO);
            }
        }

        private void imageNext_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (CurrentPageNo < SumPageNO)
            {
                BindSourceNo(CurrentPageNo + 1);
                CurrentPageNo++;
                labPageNo.Content = string.Format("第{0}/{1}页", CurrentPageNo, SumPageNO);
            }
        }

        private void imageBeforeHave_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (CurrentPageYes > 1)
            {
                // Same order as for the unsent list: bind first, then move the counter, then
                // update the label.
                BindSourceYes(CurrentPageYes - 1);
                CurrentPageYes--;
                labPageHave.Content = string.Format("第{0}/{1}页", CurrentPageYes, SumPageYes);
            }
        }

        private void imageNextHave_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (CurrentPageYes < SumPageYes)
            {
                BindSourceYes(CurrentPageYes + 1);
                CurrentPageYes++;
                labPageHave.Content = string.Format("第{0}/{1}页", CurrentPageYes, SumPageYes);
            }
        }
        #endregion 分页
    }

    #region 列表显示的数据类
    /// <summary>
    /// 计划列表的项（Email_Run、Fax_Run、SMS_Run 共用），与 PhoneRecordModel 相同
    /// </summary>
    public class SMSRecordModel : PhoneRecordModel
    {
    }
    #endregion 列表显示的数据类
}
