/*
 * Shows fax plans in two paged lists, one not yet run and one already run, and puts a send or
 * report panel for the picked plan into borderFax. ListLoad reads both tables from EmailPlanRun
 * with faxType, wraps each first-column value in a ListBoxItem, and keeps every item in listNo or
 * listYes. BindSourceNo and BindSourceYes then bind one 21-item page of those lists, and the
 * paging handlers step CurrentPageNo and CurrentPageYes through them. The two-argument constructor
 * records the row index gs of the named plan, then switches tabs with isInitRun set, so
 * tabFax_SelectionChanged turns gs into a page and an index on that page. Selection inside either
 * list replaces the panel directly and marks the event handled.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Data;
using Zalvetro.Business.ZalroVia;
using System.Windows;
using Common;
using System.Windows.Input;

namespace EvroVan
{
    public partial class Fax_Run : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Name of the plan to preselect. Only the two-argument constructor sets it, and it does so
        /// before ListLoad, which compares each item's text with it to find gs.
        /// </summary>
        private string PName = "";
        /// <summary>
        /// True picks the have-run side for the preselect: ListLoad takes gs from the have-run rows
        /// and the constructor opens tab index 1. False uses the not-run rows and tab 0.
        /// </summary>
        private bool IRun = false;
        /// <summary>
        /// True only between the constructor's assignment and its tab switch, so the paging branch
        /// of tabFax_SelectionChanged runs only for the SelectionChanged raised by that switch.
        /// </summary>
        private bool isInitRun = false;
        /// <summary>
        /// Zero-based row index of the plan matching PName in the full list chosen by IRun, and 0
        /// when nothing matches. tabFax_SelectionChanged splits it into a page number and an index
        /// on that page.
        /// </summary>
        private int gs = 0;
        /// <summary>
        /// Every not-run item in table order. BindSourceNo cuts its pages from here, while
        /// listNoRun only ever holds the current page.
        /// </summary>
        List<ListBoxItem> listNo = new List<ListBoxItem>();
        List<ListBoxItem> listYes = new List<ListBoxItem>();
        EmailPlanRun planRunBusiness = new EmailPlanRun();

        /// <summary>
        /// Passed to both load calls in ListLoad. The constructors use the initial value, and a
        /// later change only matters for another ListLoad call.
        /// </summary>
        public string faxType = "3";

        /// <summary>
        /// Page counts, recomputed by every BindSourceNo and BindSourceYes call. The labels print
        /// them as totals, and the next-page handlers stop at them.
        /// </summary>
        public int SumPageNO = 0;
        public int SumPageYes = 0;
        /// <summary>
        /// One-based pages now bound. The paging handlers bind the neighbouring page first and only
        /// then move these, so the counters stay in step with what is on screen.
        /// </summary>
        public int CurrentPageNo = 1;
        public int CurrentPageYes = 1;
        /// <summary>
        /// Loads both lists and binds page 1 of each with no plan to preselect. isInitRun stays
        /// false, so every tab change takes the plain branch of tabFax_SelectionChanged.
        /// </summary>
        public Fax_Run()
        {
            InitializeComponent();
            // ListLoad must come before the binds, because they page listNo and listYes and set
            // SumPageNO and SumPageYes, which the labels then print.
            ListLoad();
            BindSourceNo(1);
            labPageNo.Content = string.Format("第{0}/{1}页", CurrentPageNo, SumPageNO);
            BindSourceYes(1);
            labPageHave.Content = string.Format("第{0}/{1}页", CurrentPageYes, SumPageYes);
        }
        /// <summary>
        /// Builds the control with planName preselected in the not-run list when isRun is false, or
        /// in the have-run list when isRun is true.
        /// </summary>
        public Fax_Run( bool isRun, string planName)
        {
            try
            {
                InitializeComponent();
                // IRun and PName are set before ListLoad because ListLoad reads both of them to
                // find gs.
                IRun = isRun;
                PName = planName;
                ListLoad();
                BindSourceNo(1);
                labPageNo.Content = string.Format("第{0}/{1}页", CurrentPageNo, SumPageNO);
                BindSourceYes(1);
                labPageHave.Content = string.Format("第{0}/{1}页", CurrentPageYes, SumPageYes);
                // WPF raises SelectionChanged synchronously while SelectedIndex changes, so the
                // handler sees isInitRun true only during the assignment below, and the reset
                // sends later tab changes down the plain branch. If the tab index already equals
                // the target, no event is raised and no paging to gs takes place.
                isInitRun = true;

                if (isRun)
                {
                    tabFax.SelectedIndex = 1;
                    isInitRun = false;
                }
                else
                {
                    tabFax.SelectedIndex = 0;
                    isInitRun = false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Fills borderFax for the newly selected tab: a Fax_Send panel for the not-run tab and a
        /// Fax_Report panel for the have-run tab. During the constructor's switch it first pages to
        /// gs; at other times it uses the list's current selection. Any exception ends in a message
        /// box and is not rethrown.
        /// </summary>
        private void tabFax_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

            try
            {
                int gj = 0;

                if (isInitRun)
                {
                    if (tabFaxNoRun.IsSelected)
                    {
                        gj = 0;
                        // Pages hold 21 items. gs 0 to 19 lie on page 1, which the constructor
                        // already bound, so gs is used as the index. From gs 20 on, gs+1 is split
                        // by 21: gs 20 gives 21 % 21 == 0, so page 1 and index 20; gs 21 gives 22
                        // % 21 = 1, so page 22/21+1 = 2 and index 0.
                        if (gs + 1 < 21)
                        {
                            gj = gs;
                        }
                        else
                        {
                            // A zero remainder means gs is the last item of its page, so the page
                            // is (gs+1)/21 without rounding up. For example, gs 41 gives page 2
                            // and index 20.
                            if ((gs + 1) % 21 == 0)
                            {
                                gj = 20;
                                CurrentPageNo = (gs + 1) / 21;
                                BindSourceNo((gs + 1) / 21);
                                labPageNo.Content = string.Format("第{0}/{1}页", CurrentPageNo, SumPageNO);
                            }
                            else
                            {
                                // A remainder r places gs at index r-1 on page quotient+1. For
                                // example, gs 30 gives 31 % 21 = 10, so index 9 on page 2, whose
                                // items start at row 21.
                                gj = (gs + 1) % 21 - 1;
                                CurrentPageNo = (gs + 1) / 21 + 1;
                                BindSourceNo((gs + 1) / 21 + 1);
                                labPageNo.Content = string.Format("第{0}/{1}页", CurrentPageNo, SumPageNO);
                            }
                        }

                        // gj indexes the page just bound, so the item selected is row gs of
                        // listNo.
                        listNoRun.SelectedIndex = gj;
                        ListBoxItem li = (ListBoxItem)listNoRun.SelectedItem;
                        // Items are built as SMSRecordModel in ListLoad, so this cast matches
                        // them. An empty list makes li null, and the blank fax panel is shown.
                        if (li == null) { borderFax.Child = new Fax_Send(""); return; }
                        SMSRecordModel srm = (SMSRecordModel)li.Content;
                        borderFax.Child = new Fax_Send(srm.ToString());
                    }
                    else
                    {
                        // Same split as the not-run branch, applied to listYes, CurrentPageYes and
                        // listHaveRun.
                        gj = 0;
                        if (gs + 1 < 21)
                        {
                            gj = gs;
                        }
                        else
                        {
                            if ((gs + 1) % 21 == 0)
                            {
                                gj = 20;
                                CurrentPageYes = (gs + 1) / 21;
                                BindSourceYes((gs + 1) / 21);
                                labPageHave.Content = string.Format("第{0}/{1}页", CurrentPageYes, SumPageYes);
                            }
                            else
                            {
                                gj = (gs + 1) % 21 - 1;
                                CurrentPageYes = (gs + 1) / 21 + 1;
                                BindSourceYes((gs + 1) / 21 + 1);
                                labPageHave.Content = string.Format("第{0}/{1}页", CurrentPageYes, SumPageYes);
                            }
                        }
                        listHaveRun.SelectedIndex = gj;
                        ListBoxItem li = (ListBoxItem)listHaveRun.SelectedItem;
                        // With no have-run items, SelectedItem is null and an empty Fax_Report
                        // panel is shown.
                        if (li == null) { borderFax.Child = new Fax_Report(""); return; }
                        SMSRecordModel srm = (SMSRecordModel)li.Content;
                        borderFax.Child = new Fax_Report(srm.ToString());
                    }
                }

                else
                {
                    // Outside the constructor's switch, the panel follows whatever the tab's list
                    // already has selected, or is empty when nothing is selected.
                    if (tabFaxNoRun.IsSelected)
                    {
                        if (listNoRun != null && (listNoRun.SelectedItem != null))
                        {
                            if (listNoRun.SelectedItems.Count == 0)
                                borderFax.Child = new Fax_Send("");
                            else
                            {
                                ListBoxItem li = (ListBoxItem)listNoRun.SelectedItem;
                                SMSRecordModel srm = (SMSRecordModel)li.Content;
                                borderFax.Child = new Fax_Send(srm.ToString());
                            }
                        }
                        else
                            borderFax.Child = new Fax_Send("");
                    }
                    else
                    {
                        if (listHaveRun != null && (listHaveRun.SelectedItem != null))
                        {
                            if (listHaveRun.SelectedItems.Count == 0) borderFax.Child = new Fax_Report("");
                            else
                            {
                                ListBoxItem li = (ListBoxItem)listHaveRun.SelectedItem;
                                SMSRecordModel srm = (SMSRecordModel)li.Content;
                                borderFax.Child = new Fax_Report(srm.ToString());
                            }
                        }
                        else
                            borderFax.Child = new Fax_Report("");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("计划加载失败:" + ex.Message);
            }
        }

        /// <summary>
        /// 加载List内容
        /// </summary>
        public void ListLoad()
        {
            // For each row, wraps the first column's text in an SMSRecordModel, uses it as both
            // content and tooltip of a new ListBoxItem, and adds the item to the on-screen list
            // and to listNo or listYes. Rows keep table order, and the index of the row whose text
            // equals PName becomes gs.
            DataTable planNo = new DataTable();
            DataTable planYes = new DataTable();
            planNo = planRunBusiness.LoadNoRunData(faxType);
            planYes = planRunBusiness.LoadHaveRunData(faxType);

            // Editing Items directly here depends on no ItemsSource being set yet, because WPF
            // throws InvalidOperationException when Items is changed while ItemsSource is in use.
            // The constructors call ListLoad before any bind.
            if (listNoRun != null) listNoRun.Items.Clear();
            for (int i = 0; i < planNo.Rows.Count; i++)
            {
                ListBoxItem li = new ListBoxItem();
                // Only column 0 feeds the list, looked up through that column's name. A DBNull
                // cell turns into an empty string through ToString.
                SMSRecordModel srm = new SMSRecordModel() { ListItem = planNo.Rows[i][planNo.Columns[0].ToString()].ToString() };
                // Only the list of the tab that the constructor opens gives the index.
                if (srm.ToString() == PName && !IRun)
                {
                    // If several rows match, the last one wins, because each later match
                    // overwrites gs.
                    gs = i;
                }
                li.ToolTip = srm;
                li.Content = srm;
                listNoRun.Items.Add(li);
                listNo.Add(li);

            }//绑定数据到列表，只用索引为0的列

            if (listHaveRun != null) listHaveRun.Items.Clear();
            for (int i = 0; i < planYes.Rows.Count; i++)
            {
                ListBoxItem li = new ListBoxItem();
                SMSRecordModel srm = new SMSRecordModel() { ListItem = planYes.Rows[i][planYes.Columns[0].ToString()].ToString() };
                // gs comes from this table only when IRun is true, which matches the tab the
                // constructor opens.
                if (srm.ToString() == PName && IRun)
                {
                    gs = i;
                }
                li.ToolTip = srm;
                li.Content = srm;
                listHaveRun.Items.Add(li);
                listYes.Add(li);
            }//绑定数据到列表，只用索引为0的列

        }

        /// <summary>
        /// Bind one page of the not-run list
        /// </summary>
        /// <param name="pageIndex"></param>
        public void BindSourceNo(int pageIndex)
        {
            // Pages hold 21 items. For example, 43 items give 3 pages: page 2 keeps positions 22
            // to 42 (j counts from 1), and page 3 keeps only position 43.
            int PageSize = 21;
            int TotalRecordCount = listNo.Count;
            int SumPageNumber = GetPageNumbers(TotalRecordCount, PageSize);

            SumPageNO = SumPageNumber;

            // A pageIndex past the last page leaves the list unchanged, although SumPageNO has
            // already been refreshed. ItemsSource is reset and Items cleared because WPF refuses a
            // new ItemsSource while Items still holds the items ListLoad added.
            if (listNoRun != null && pageIndex <= SumPageNumber)
            {
                listNoRun.ItemsSource = null;
                listNoRun.Items.Clear();
                // With one page, the whole of listNo is bound. An empty listNo also counts as one
                // page and so yields an empty list.
                if (SumPageNumber == 1)
                    listNoRun.ItemsSource = listNo;

                else if (SumPageNumber > 1)
                {
                    List<ListBoxItem> listBin = new List<ListBoxItem>();
                    int j = 0;
                    foreach (ListBoxItem li in listNo)
                    {
                        j++;
                        if (j >= (pageIndex - 1) * PageSize + 1 && j <= (pageIndex - 1) * PageSize + 21)
                        {
                            listBin.Add(li);
                        }
                    }
                    listNoRun.ItemsSource = listBin;
                }
                // List<T> raises no change notifications, so Refresh makes the view re-read the
                // bound list.
                listNoRun.Items.Refresh();
            }
        }
        /// <summary>
        /// Bind one page of the have-run list
        /// </summary>
        /// <param name="pageIndex"></param>
        public void BindSourceYes(int pageIndex)
        {
            // Same paging as BindSourceNo, run over listYes into listHaveRun and setting
            // SumPageYes.
            int PageSize = 21;
            int TotalRecordCount = listYes.Count;
            int SumPageNumber = GetPageNumbers(TotalRecordCount, PageSize);
            SumPageYes = SumPageNumber;
            if (listHaveRun != null && pageIndex <= SumPageNumber)
            {
                listHaveRun.ItemsSource = null;
                listHaveRun.Items.Clear();
                if (SumPageNumber == 1)
                    listHaveRun.ItemsSource = listYes;

                else if (SumPageNumber > 1)
                {
                    List<ListBoxItem> listBin = new List<ListBoxItem>();
                    int j = 0;
                    foreach (ListBoxItem li in listYes)
                    {
                        j++;
                        if (j >= (pageIndex - 1) * PageSize + 1 && j <= (pageIndex - 1) * PageSize + 21)
                        {
                            listBin.Add(li);
                        }
                    }
                    listHaveRun.ItemsSource = listBin;
                }
                listHaveRun.Items.Refresh();
            }
        }


        /// <summary>
        /// 得到总页数
        /// </summary>
        /// <param name="total">总记录数</param>
        /// <param name="pageSize">页大小（每页显示的记录数）</param>
        /// <returns></returns>
        public int GetPageNumbers(int total, int pageSize)
        {
            // Ceiling division with at least one page: total 0 gives 1, 42 gives 2, and 43 gives
            // 3. pageSize must be non-zero, because % and / throw DivideByZeroException on 0.
            int pageNumbers = 1;
            if (total == 0)
            {
                pageNumbers = 1;
            }
            else
            {
                if (total % pageSize == 0)
                    pageNumbers = total / pageSize;
                else
                    pageNumbers = total / pageSize + 1;
            }
            return pageNumbers;
        }
        #region 分页

        /// <summary>
        /// Binds the previous page before decrementing, so the label shows the page now in the list
        /// together with the total that bind just recomputed.
        /// </summary>
        private void imageBefore_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (CurrentPageNo > 1)
            {
                BindSourceNo(CurrentPageNo - 1);
                CurrentPageNo--;
                labPageNo.Content = string.Format("第{0}/{1}页", CurrentPageNo, SumPageNO);
            }
        }

        /// <summary>
        /// Moves forward only while below SumPageNO, the count from the last bind.
        /// </summary>
        private void imageNext_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {

            if (CurrentPageNo < SumPageNO)
            {
                BindSourceNo(CurrentPageNo + 1);
                CurrentPageNo++;
                labPageNo.Content = string.Format("第{0}/{1}页", CurrentPageNo, SumPageNO);
            }
        }

        /// <summary>
        /// Same stepping for the have-run list, using CurrentPageYes, SumPageYes and labPageHave.
        /// </summary>
        private void imageBeforeHave_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (CurrentPageYes > 1)
            {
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

        /// <summary>
        /// Builds a Fax_Send panel for the picked item, or an empty one when nothing is selected.
        /// </summary>
        private void listNoRun_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Stops bubbling to the TabControl, and shows the fax plan picked in this list in
            // borderFax, as the phone screen does.
            e.Handled = true; //故意的,
            if (listNoRun != null && listNoRun.SelectedItem != null)
            {
                ListBoxItem li = (ListBoxItem)listNoRun.SelectedItem;
                SMSRecordModel srm = (SMSRecordModel)li.Content;
                borderFax.Child = new Fax_Send(srm.ToString());
            }
            else
                borderFax.Child = new Fax_Send("");
        }

        /// <summary>
        /// Have-run counterpart that builds a Fax_Report panel. Marking the routed event handled
        /// keeps it from reaching SelectionChanged handlers on enclosing elements.
        /// </summary>
        private void listHaveRun_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            e.Handled = true; //故意的,
            if (listHaveRun != null && listHaveRun.SelectedItem != null)
            {
                ListBoxItem li = (ListBoxItem)listHaveRun.SelectedItem;
                SMSRecordModel srm = (SMSRecordModel)li.Content;
                borderFax.Child = new Fax_Report(srm.ToString());
            }
            else
                borderFax.Child = new Fax_Report("");
        }
    }
}
