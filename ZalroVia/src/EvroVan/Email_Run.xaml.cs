/*
 * Shows email plans in two paged lists, one not yet run and one already run, and puts a detail
 * view for the chosen plan in border1: EmailSend for a pending plan and EmailReport for a run one.
 * Load_List reads both sets through EmailPlanRun into listNo and listYes. BindSourceNo and
 * BindSourceYes then bind one 21-row page of those lists, and the pager handlers move
 * CurrentPageNo or CurrentPageYes and relabel. Load_List must run before any bind, since paging
 * counts the cached lists. When opened with a plan name, gs holds that plan's row index and
 * isInitRun makes the tab handler jump to its page and select it.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Zalvetro.Business.ZalroVia;
using System.Data;
using System.Web.Services;
using System.Windows.Controls.Primitives;

namespace EvroVan
{
    /// <summary>
    /// Email_Run.xaml 的交互逻辑
    /// </summary>
    public partial class Email_Run : UserControl
    {
        #region 成员变量
        /// <summary>
        /// Page counts written by BindSourceNo and BindSourceYes from GetPageNumbers; the next-page
        /// handlers stop at these.
        /// </summary>
        public int SumPageNO;//总页数
        public int SumPageYes;
        #endregion
        #region

        /// <summary>
        /// Plan name to preselect; Load_List stores the index of a row whose model text equals it
        /// in gs.
        /// </summary>
        string PName = "";
        bool IRun = false;
        /// <summary>
        /// True only inside the two-argument constructor while it sets the tab, so
        /// tabControl1_SelectionChanged jumps to gs instead of reading the list's current
        /// selection.
        /// </summary>
        bool isInitRun = false;
        #endregion

        /// <summary>
        /// Source of the pending and run plan tables that Load_List reads.
        /// </summary>
        EmailPlanRun planRunBusiness = new EmailPlanRun();
        /// <summary>
        /// 邮件计划编辑构造函数
        /// </summary>
        ///
        public Email_Run()
        {            
            InitializeComponent();
            // Fills listNo and listYes first, because the binds below count those lists to page
            // them; with PName empty, any row whose text is empty sets gs.
            Load_List();
            //分页获取总数据
            BindSourceNo(1);
            // The label reads current/total page, e.g. 50 pending plans give GetPageNumbers(50,
            // 21) = 3, shown as 第1/3页.
            labPageNo.Content = string.Format("第{0}/{1}页", CurrentPageNo, SumPageNO);
            BindSourceYes(1);
            labPageHave.Content = string.Format("第{0}/{1}页", CurrentPageYes, SumPageYes);  
        }

        public Email_Run(bool isRun,string planName)
        {
            try
            {
                InitializeComponent();
                IRun = isRun;
                PName = planName;
                Load_List();
                //分页获取总数据
                BindSourceNo(1);
                labPageNo.Content = string.Format("第{0}/{1}页", CurrentPageNo, SumPageNO);
                BindSourceYes(1);
                labPageHave.Content = string.Format("第{0}/{1}页", CurrentPageYes, SumPageYes);
                // Set before SelectedIndex changes so the SelectionChanged it raises takes the
                // jump-to-gs path, then cleared so later tab clicks use the list's own selection.
                isInitRun = true;
                // isRun opens the run-plans tab (index 1) with EmailReport; otherwise the pending
                // tab opens with EmailSend.
                if (isRun)
                {
                    tabControl1.SelectedIndex = 1;
                    isInitRun = false;
                }
                else
                {
                    tabControl1.SelectedIndex = 0;
                    isInitRun = false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void btn_SMS_Click(object sender, RoutedEventArgs e)
        {
            // The cast needs this control to sit directly in a Border; the SMS view takes over
            // that slot, so this control leaves the visual tree.
            Border b = (Border)this.Parent;
            b.Child = new SMS_Run();
        }

        /// <summary>
        /// Type key passed to both EmailPlanRun loaders.
        /// </summary>
        public string typeEmail = "2";//Email_Run界面专用
        #region 定义列表
        /// <summary>
        /// Every loaded item across all pages; the ListBoxes only show a slice of these lists.
        /// </summary>
        List<System.Windows.Controls.ListBoxItem> listNo = new List<System.Windows.Controls.ListBoxItem>();
        List<System.Windows.Controls.ListBoxItem> listYes = new List<ListBoxItem>();
        #endregion
        #region 待运行和已经运行计划的当前页
        /// <summary>
        /// One-based page numbers, kept in step with the labels by the pager handlers.
        /// </summary>
        public int CurrentPageNo = 1;//待运行当前的页
        public int CurrentPageYes = 1;//已运行当前的页
        #endregion
        /// <summary>
        /// 绑定数据
        /// </summary>
        public void Load_List()
        {
            DataTable dtNo = new DataTable();
            DataTable dtYes = new DataTable();
            dtNo = planRunBusiness.LoadNoRunData(typeEmail);
            dtYes = planRunBusiness.LoadHaveRunData(typeEmail);
            // Items cannot be added directly while ItemsSource is set, so it is cleared first;
            // BindSourceNo later empties Items and rebinds through ItemsSource.
            list_EmailNoRun.ItemsSource = null;
            for (int k = 0; k < dtNo.Rows.Count; k++)
            {
                ListBoxItem item = new ListBoxItem();
                SMSRecordModel cm = new SMSRecordModel();
                // Each row is reduced to the text of its first column.
                cm.ListItem = dtNo.Rows[k][dtNo.Columns[0].ToString()].ToString();
                // gs is a zero-based row index and ends as the last matching row; the have-run
                // loop runs second, so a match there overrides one here.
                if (cm.ToString().Equals(PName))
                {
                    gs = k;
                }
                item.ToolTip = cm;
                item.Content = cm;
                list_EmailNoRun.Items.Add(item);
                // The same ListBoxItem goes into listNo so the pages can rebind it later.
                listNo.Add(item);
            }


            list_EmailHaveRun.ItemsSource = null;
            for (int k = 0; k < dtYes.Rows.Count; k++)
            {
                ListBoxItem item = new ListBoxItem();
                SMSRecordModel cm = new SMSRecordModel();
                cm.ListItem = dtYes.Rows[k][dtYes.Columns[0].ToString()].ToString();
                if (cm.ToString().Equals(PName))
                {
                    gs = k;
                }
                item.ToolTip = cm;
                item.Content = cm;
                list_EmailHaveRun.Items.Add(item);
                listYes.Add(item);
            }
        }

        /// <summary>
        /// 切换标签绑定数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabControl1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {

                // Jump path: turns gs into a page and a row within that page, with 21 rows per
                // page.
                if (isInitRun)
                {
                    if (tabEmail_Yes.IsSelected)
                    {
                        int inx = 0;
                        // gs+1 is the one-based position; below 21 the plan is on page 1, which is
                        // already bound, so the row index is gs itself.
                        if (gs + 1 >= 21)
                        {
                            // A position that is an exact multiple of 21 is the last row of page
                            // (gs+1)/21, e.g. gs=41 gives position 42, page 2, row 20.
                            if ((gs + 1) % 21 == 0)
                            {
                                inx = 20;
                                CurrentPageYes = (gs + 1) / 21;

                                BindSourceYes((gs + 1) / 21);

                                labPageHave.Content = string.Format("第{0}/{1}页", CurrentPageYes, SumPageYes);
                            }
                            else
                            {
                                // e.g. gs=45: position 46, 46%21=4 gives row 3, and 46/21+1 gives
                                // page 3, which holds indices 42 to 62.
                                inx = ((gs + 1) % 21) - 1;
                                CurrentPageYes = ((gs + 1) / 21) + 1;

                                BindSourceYes(((gs + 1) / 21) + 1);

                                labPageHave.Content = string.Format("第{0}/{1}页", CurrentPageYes, SumPageYes);
                            }
                        }
                        else
                        {
                            inx = gs;
                        }

                        // Setting SelectedIndex raises the list's own SelectionChanged, which is
                        // handled there; border1 is set here as well from the same item.
                        list_EmailHaveRun.SelectedIndex = inx;
                        // Items are the ListBoxItem objects themselves, so SelectedItem casts
                        // straight to ListBoxItem and its Content holds the model.
                        ListBoxItem itemRun = (ListBoxItem)list_EmailHaveRun.SelectedItem;
                        SMSRecordModel plun = (SMSRecordModel)itemRun.Content;
                        border1.Child = new EmailReport(plun.ToString());

                    }
                    else
                    {
                        // Same page arithmetic for the pending list, which leads to EmailSend.
                        int inx = 0;
                        if (gs + 1 >= 21)
                        {
                            if ((gs + 1) % 21 == 0)
                            {
                                inx = 20;
                                CurrentPageNo = (gs + 1) / 21;

                                BindSourceNo((gs + 1) / 21);

                                labPageNo.Content = string.Format("第{0}/{1}页", CurrentPageNo, SumPageNO);
                            }
                            else
                            {
                                inx = ((gs + 1) % 21) - 1;
                                CurrentPageNo = ((gs + 1) / 21) + 1;

                                BindSourceNo(((gs + 1) / 21) + 1);

                                labPageNo.Content = string.Format("第{0}/{1}页", CurrentPageNo, SumPageNO);
                            }
                        }
                        else
                        {
                            inx = gs;
                        }
                        list_EmailNoRun.SelectedIndex = inx;
                        ListBoxItem itemRun = (ListBoxItem)list_EmailNoRun.SelectedItem;
                        SMSRecordModel plun = (SMSRecordModel)itemRun.Content;
                        border1.Child = new EmailSend(plun.ToString());

                    }
                 
                }
                else
                { 
                // Normal path: shows the current selection of the newly chosen tab's list, or an
                // empty detail view when nothing is selected.
                if (tabEmail_Yes.IsSelected)
                {
                    if (list_EmailHaveRun != null && list_EmailHaveRun.SelectedItem != null)
                    {
                        if (list_EmailHaveRun.SelectedItems.Count != 0)
                        {
                            ListBoxItem itemRun = (ListBoxItem)list_EmailHaveRun.SelectedItem;
                            SMSRecordModel plun = (SMSRecordModel)itemRun.Content;
                            border1.Child = new EmailReport(plun.ToString());
                        }
                        else
                        {
                            border1.Child = new EmailReport(string.Empty);
                        }
                    }
                    else
                    {
                        border1.Child = new EmailReport(string.Empty);
                    }
                }
                else
                {

                    if (list_EmailNoRun != null && list_EmailNoRun.SelectedItem != null)
                    {
                        if (list_EmailNoRun.SelectedItems.Count != 0)
                        {
                            ListBoxItem itemRun = (ListBoxItem)list_EmailNoRun.SelectedItem;
                            SMSRecordModel plun = (SMSRecordModel)itemRun.Content;
                            border1.Child = new EmailSend(plun.ToString());
                        }
                        else
                        {
                            border1.Child = new EmailSend(string.Empty);
                        }
                    }
                    else
                    {
                        border1.Child = new EmailSend(string.Empty);
                    }
                }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Zero-based row index of the plan named by PName, set by Load_List; it stays 0 when no
        /// row matches, which selects the first row.
        /// </summary>
        private int gs = 0;
        #region
        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="pageIndex">当前第几页</param>
        public void BindSourceNo(int pageIndex)
        {
            // Rows per page; the slice bound below also uses 21 directly, so both must change
            // together.
            int pageSize = 21;//每页现在条数
            int rowCount = listNo.Count;//总记录数
            int sumPageNo = GetPageNumbers(rowCount, pageSize);
            // Stored even when the page is not rebound, so the label shows the current total.
            SumPageNO = sumPageNo;
            if (list_EmailNoRun != null)
            {
                // A page past the end leaves the list as it is.
                if (pageIndex <= sumPageNo)
                {
                    list_EmailNoRun.ItemsSource = null;
                    // Items is emptied so ItemsSource can be assigned, because directly added
                    // items and ItemsSource cannot coexist.
                    list_EmailNoRun.Items.Clear();
                    // With one page, including when there are no rows since GetPageNumbers returns
                    // 1 for those, the whole list is bound.
                    if (sumPageNo == 1)
                        list_EmailNoRun.ItemsSource = listNo;
                    else if (sumPageNo > 1)
                    {
                        List<ListBoxItem> listSource = new List<ListBoxItem>();
                        int start = (pageIndex - 1) * pageSize + 1;
                        int i = 0;
                        foreach (ListBoxItem m in listNo)
                        {
                            i++;
                            // i is one-based, so page 2 keeps i from 22 to 42, which are list
                            // indices 21 to 41.
                            if (i >= (pageIndex - 1) * pageSize + 1 && i <= (pageIndex - 1) * pageSize + 21)
                            {
                                listSource.Add(m);
                            }
                        }
                        list_EmailNoRun.ItemsSource = listSource;
                    }
                    list_EmailNoRun.Items.Refresh();
                }
            }

        }
        #endregion


        #region
        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="pageIndex">当前第几页</param>
        public void BindSourceYes(int pageIndex)
        {
            int pageSize = 21;//每页现在条数
            int rowCount = listYes.Count;//总记录数
            // Same paging as BindSourceNo, applied to the run plans and their ListBox.
            int sumPageNo = GetPageNumbers(rowCount, pageSize);
            SumPageYes = sumPageNo;
            if (list_EmailHaveRun != null)
            {
                if (pageIndex <= sumPageNo)
                {
                    list_EmailHaveRun.ItemsSource = null;
                    list_EmailHaveRun.Items.Clear();
                    if (sumPageNo == 1)
                        list_EmailHaveRun.ItemsSource = listYes;
                    else if (sumPageNo > 1)
                    {
                        List<ListBoxItem> listSource = new List<ListBoxItem>();
                        int start = (pageIndex - 1) * pageSize + 1;
                        int i = 0;
                        foreach (ListBoxItem m in listYes)
                        {
                            i++;
                            if (i >= (pageIndex - 1) * pageSize + 1 && i <= (pageIndex - 1) * pageSize + 21)
                            {
                                listSource.Add(m);
                            }
                        }
                        list_EmailHaveRun.ItemsSource = listSource;
                    }
                    list_EmailHaveRun.Items.Refresh();
                }
            }

        }


        #endregion

        /// <summary>
        /// 总页数
        /// </summary>
        /// <param name="total">总记录数</param>
        /// <param name="pageSize">分页大小</param>
        /// <returns></returns>
        public int GetPageNumbers(int total, int pageSize)
        {
            // Ceiling of total/pageSize with a minimum of 1: 0 gives 1, 42 gives 2, 43 gives 3.
            int pageCount = 1;
            if (total == 0)
            {
                pageCount = 1;
            }
            else
            {
                if (total % pageSize == 0)
                    pageCount = total / pageSize;
                else
                    pageCount = total / pageSize + 1;
            }

            return pageCount;
        }

        /// <summary>
        /// 未运行计划上一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void imageBefore_MouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (CurrentPageNo > 1)
            {
                // The new page is bound before the counter moves; the bounds check keeps the page
                // between 1 and SumPageNO.
                BindSourceNo(CurrentPageNo - 1);
                CurrentPageNo--;
                labPageNo.Content = string.Format("第{0}/{1}页", CurrentPageNo, SumPageNO);
            }
        }

        /// <summary>
        /// 未运行计划下一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void imageNext_MouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (CurrentPageNo < SumPageNO)
            {
                // Binds page CurrentPageNo+1 only while it exists, then advances the counter and
                // label.
                BindSourceNo(CurrentPageNo + 1);
                CurrentPageNo++;
                labPageNo.Content = string.Format("第{0}/{1}页", CurrentPageNo, SumPageNO);
            }
        }

        /// <summary>
        /// 运行计划上一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void imageBeforeHave_MouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (CurrentPageYes > 1)
            {
                // Same order for the run list: bind first, then decrement and relabel.
                BindSourceYes(CurrentPageYes - 1);
                CurrentPageYes--;
                labPageHave.Content = string.Format("第{0}/{1}页", CurrentPageYes, SumPageYes);
            }
        }

        /// <summary>
        /// 运行计划下一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void imageNextHave_MouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (CurrentPageYes < SumPageYes)
            {
                BindSourceYes(CurrentPageYes + 1);
                CurrentPageYes++;
                labPageHave.Content = string.Format("第{0}/{1}页", CurrentPageYes, SumPageYes);
            }
        }

        /// <summary>
        /// SelectionChanged bubbles from the ListBox to the TabControl, so without Handled each
        /// selection would re-run tabControl1_SelectionChanged, including the selection set inside
        /// it. The plan picked in the list is shown in border1.
        /// </summary>
        private void list_EmailNoRun_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            //防止滚动条滚动
            e.Handled = true;
            if (list_EmailNoRun != null && list_EmailNoRun.SelectedItem != null)
            {
                ListBoxItem itemRun = (ListBoxItem)list_EmailNoRun.SelectedItem;
                SMSRecordModel plun = (SMSRecordModel)itemRun.Content;
                border1.Child = new EmailSend(plun.ToString());
            }
            else
                border1.Child = new EmailSend(string.Empty);
        }

        /// <summary>
        /// Counterpart for the run-plans list: it marks the event handled for the same reason and
        /// shows EmailReport for the chosen plan, or an empty one.
        /// </summary>
        private void list_EmailHaveRun_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            //防止滚动条滚动
            e.Handled = true;
            if (list_EmailHaveRun != null && list_EmailHaveRun.SelectedItem != null)
            {
                ListBoxItem itemRun = (ListBoxItem)list_EmailHaveRun.SelectedItem;
                SMSRecordModel plun = (SMSRecordModel)itemRun.Content;
                border1.Child = new EmailReport(plun.ToString());
            }
            else
                border1.Child = new EmailReport(string.Empty);
        }
    }
}
