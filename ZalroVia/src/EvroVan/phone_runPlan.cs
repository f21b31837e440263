/*
 * Shows phone plans in two paged lists, one not yet run and one already run, and puts a Phone_send
 * or Phone_StateReport panel for the picked plan into borderPhone. LoadList reads both tables from
 * EmailPlanRun with typePhone, wraps each first-column value in a PhoneRecordModel inside a
 * ListBoxItem, and keeps every item in listNo or listYes. BindSourceNo and BindSourceYes then bind
 * one 21-item page of those lists. The two-argument constructor records the row index gs of the
 * named plan and switches tabs with isInitRun set, so tabPlan_SelectionChanged turns gs into a
 * page and an index on that page. The paging handlers step CurrentPageNo and CurrentPageYes, and
 * list selections replace the panel directly.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Zalvetro.Business.ZalroVia;
using System.Data;
using Common;



namespace EvroVan
{
    public partial class Phone_run : System.Windows.Controls.UserControl
    {

        /// <summary>
        /// Page counts from the last BindSourceNo or BindSourceYes call. They serve as the label
        /// totals and as the limits of the next-page handlers.
        /// </summary>
        public int SumPageNO = 0;
        public int SumPageYes = 0;
        /// <summary>
        /// Plan name to preselect. LoadList compares each item's text with it to set gs.
        /// </summary>
        private string PName = "";
        /// <summary>
        /// Chooses which table LoadList searches for PName (have-run when true) and which tab the
        /// constructor opens.
        /// </summary>
        private bool IRun = false;
        /// <summary>
        /// True only around the constructor's tab switch, so tabPlan_SelectionChanged pages to gs
        /// just that one time.
        /// </summary>
        private bool isInitRun = false;
        /// <summary>
        /// Zero-based index of the matching row in the full list chosen by IRun, and 0 when nothing
        /// matches.
        /// </summary>
        private int gs = 0;
        EmailPlanRun planPhone = new EmailPlanRun();


        /// <summary>
        /// Type code passed to both loads in LoadList. The constructors use the initial value, and
        /// a later change only matters for another LoadList call.
        /// </summary>
        public string typePhone = "1";

        /// <summary>
        /// All items of each table in order. The lists on screen only hold the current page, which
        /// is cut from these.
        /// </summary>
        List<ListBoxItem> listNo = new List<ListBoxItem>();
        List<ListBoxItem> listYes = new List<ListBoxItem>();
        

        /// <summary>
        /// One-based pages now bound. Each is updated after a successful bind, so it matches the
        /// page that is shown.
        /// </summary>
        public int CurrentPageNo = 1;
        public int CurrentPageYes = 1;
        /// <summary>
        /// Loads both lists and binds page 1 of each, with no plan to preselect. isInitRun stays
        /// false, so every tab change uses the current list selection.
        /// </summary>
        public Phone_run()
        {
            InitializeComponent();
            // LoadList must run before the binds, because they page listNo and listYes and set the
            // totals the labels print.
            LoadList();
            BindSourceNo(1);
            labPageNo.Content = string.Format("第{0}/{1}页", CurrentPageNo, SumPageNO);
            BindSourceYes(1);
            labPageHave.Content = string.Format("第{0}/{1}页", CurrentPageYes, SumPageYes);
        }
        /// <summary>
        /// 加载加载已经下发了的Plan
        /// </summary>
        /// <param name="planName">已经下发的Plan的名称</param>
        public Phone_run(bool isRun,string planName)
        {
            try
            {
                InitializeComponent();
                // IRun and PName are set before LoadList because LoadList reads both of them.
                IRun = isRun;
                PName = planName;
                LoadList();
                BindSourceNo(1);
                labPageNo.Content = string.Format("第{0}/{1}页", CurrentPageNo, SumPageNO);
                BindSourceYes(1);
                labPageHave.Content = string.Format("第{0}/{1}页", CurrentPageYes, SumPageYes);
                // SelectionChanged is raised synchronously while SelectedIndex changes, so the
                // handler sees isInitRun true only during the assignment below. If the tab index
                // already equals the target, no event is raised and no paging to gs happens.
                isInitRun = true;

                if (isRun)
                {
                    tabPlan.SelectedIndex = 1;
                    isInitRun = false;
                }
                else
                {
                    tabPlan.SelectedIndex = 0;
                    isInitRun = false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 加载List内容
        /// </summary>
        public void LoadList()
        {
            // For each row, wraps the first column's text in a PhoneRecordModel, uses it as both
            // content and tooltip of a new ListBoxItem, adds the item to the on-screen list and to
            // listNo or listYes, and sets gs when the text equals PName.
            DataTable tableNo = new DataTable();
            DataTable tableHave = new DataTable();
            tableNo = planPhone.LoadNoRunData(typePhone);
            tableHave = planPhone.LoadHaveRunData(typePhone);

            // Clearing ItemsSource first lets Items be edited directly, because WPF throws
            // InvalidOperationException on Items.Add while ItemsSource is set.
            list_NoRun.ItemsSource = null;
            for (int i = 0; i < tableNo.Rows.Count; i++)
            {
                ListBoxItem li = new ListBoxItem();
                // Only column 0 of each row is read, looked up through that column's name. When
                // several rows match PName, the last one overwrites gs.
                PhoneRecordModel srm = new PhoneRecordModel() { ListItem = tableNo.Rows[i][tableNo.Columns[0].ToString()].ToString() };
                // gs is the row index of the match in the list of the tab that the constructor
                // opens. It stays 0 when nothing matches, which selects the first item.
                if (srm.ToString() == PName && !IRun)
                {
                    gs = i;
                }
                li.ToolTip = srm;
                li.Content = srm;
                list_NoRun.Items.Add(li);
                listNo.Add(li);
            }//绑定数据到列表，只用索引为0的列

            if (tableNo.Rows.Count > 0)
            { list_NoRun.SelectedItem = tableNo.Rows[0][tableNo.Columns[0].ToString()]; }

            // A null have-run table leaves list_HaveRun and listYes empty, and BindSourceYes then
            // shows them as a single empty page.
            if (tableHave != null)/*只用索引为0的列*/
            {
                list_HaveRun.ItemsSource = null;
                for (int i = 0; i < tableHave.Rows.Count; i++)
                {
                    ListBoxItem li = new ListBoxItem();
                    PhoneRecordModel srm = new PhoneRecordModel() { ListItem = tableHave.Rows[i][tableHave.Columns[0].ToString()].ToString() };
                    // gs comes from this table only when IRun is true, which matches the tab the
                    // constructor opens.
                    if (srm.ToString() == PName && IRun)
                    {
                        gs = i;
                    }
                    li.ToolTip = srm;
                    li.Content = srm;
                    list_HaveRun.Items.Add(li);
                    listYes.Add(li);
                }
                  
                if (tableHave.Rows.Count > 0) list_HaveRun.SelectedItem = tableHave.Rows[0][tableHave.Columns[0].ToString()];
            }
        }
        /// <summary>
        /// 根据是否下发来加载Panel里的项
        /// </summary>
        private void tabPlan_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Fills borderPhone for the selected tab: Phone_send for the not-run tab and
            // Phone_StateReport for the have-run tab. Errors end in a message box and are not
            // rethrown.
            try
            {

                int gj = 0;
                if (isInitRun)
                {
                    if (tab_NoRun.IsSelected)
                    {
                        gj = 0;
                        // Pages hold 21 items, so gs below 20 stays on the page 1 the constructor
                        // bound. From gs 20 on, gs+1 is split by 21: gs 20 gives 21 % 21 == 0, so
                        // page 1 and index 20; gs 45 gives 46 % 21 = 4, so page 46/21+1 = 3 and
                        // index 3.
                        if (gs + 1 < 21)
                        {
                            gj = gs;
                        }
                        else
                        {
                            if ((gs + 1) % 21 == 0)
                            {
                                // A zero remainder makes gs the 21st item of page (gs+1)/21. For
                                // example, gs 41 gives page 2 and index 20.
                                gj = 20;
                                CurrentPageNo = (gs + 1) / 21;
                                BindSourceNo((gs + 1) / 21);
                                labPageNo.Content = string.Format("第{0}/{1}页", CurrentPageNo, SumPageNO);
                            }
                            else
                            {
                                // A remainder r places gs at index r-1 on the page after the
                                // quotient. For example, gs 25 gives 26 % 21 = 5, so index 4 on
                                // page 2.
                                gj = (gs + 1) % 21 - 1;
                                CurrentPageNo = (gs + 1) / 21 + 1;
                                BindSourceNo((gs + 1) / 21 + 1);
                                labPageNo.Content = string.Format("第{0}/{1}页", CurrentPageNo, SumPageNO);
                            }
                        }

                        // If the list is empty SelectedItem is null, and the blank send panel is
                        // shown as on a later tab change.
                        list_NoRun.SelectedIndex = gj;
                        ListBoxItem li = (ListBoxItem)list_NoRun.SelectedItem;
                        if (li == null) { borderPhone.Child = new Phone_send(""); return; }
                        PhoneRecordModel srm = (PhoneRecordModel)li.Content;
                        borderPhone.Child = new Phone_send(srm.ToString());
                    }
                    else
                    {
                        // Same split for the have-run list, using CurrentPageYes, listYes and
                        // labPageHave.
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
                        // gj indexes the page just bound, so the selected item is row gs of
                        // listYes. An empty list gives a null item and an empty report panel.
                        list_HaveRun.SelectedIndex = gj;
                        ListBoxItem li = (ListBoxItem)list_HaveRun.SelectedItem;
                        if (li == null) { borderPhone.Child = new Phone_StateReport(""); return; }
                        PhoneRecordModel srm = (PhoneRecordModel)li.Content;
                        borderPhone.Child = new Phone_StateReport(srm.ToString());
                    }
                }
                else
                {
                    // Later tab changes use the current selection of that tab's list, or an empty
                    // panel when nothing is selected.
                    if (tab_NoRun.IsSelected)
                    {
                        if (list_NoRun != null && list_NoRun.SelectedItem != null )
                        {
                            if (list_NoRun.SelectedItems.Count == 0)
                            { borderPhone.Child =new Phone_send(""); }
                            else
                            {
                                ListBoxItem li = (ListBoxItem)list_NoRun.SelectedItem;
                                PhoneRecordModel srm = (PhoneRecordModel)li.Content;
                                borderPhone.Child = new Phone_send(srm.ToString());
                            }
                        }
                        else
                        { borderPhone.Child = new Phone_send(""); }
                    }

                    else
                    {
                            if (list_HaveRun != null && list_HaveRun.SelectedItem != null)
                            {
                                if (list_HaveRun.SelectedItems.Count == 0)
                                { borderPhone.Child = new Phone_StateReport(""); }
                                else
                                {
                                    ListBoxItem li = (ListBoxItem)list_HaveRun.SelectedItem;
                                    PhoneRecordModel srm = (PhoneRecordModel)li.Content;
                                    borderPhone.Child = new Phone_StateReport(srm.ToString());
                                }
                            }
                            else
                            { borderPhone.Child = new Phone_StateReport(""); }
                       
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("计划加载失败:" + ex.Message);
            }
        }

        /// <summary>
        /// Marking the routed event handled stops it from bubbling to SelectionChanged handlers on
        /// enclosing elements, so a list click does not also run a tab-level rebuild. The panel
        /// then shows the picked plan, or an empty Phone_send when nothing is selected.
        /// </summary>
        private void list_NoRun_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            e.Handled = true; //故意的,
            if (list_NoRun != null && list_NoRun.SelectedItem != null)
            {
                if (list_NoRun.SelectedItems.Count == 0) borderPhone.Child = new Phone_send("");
                else
                {
                    ListBoxItem li = (ListBoxItem)list_NoRun.SelectedItem;
                    PhoneRecordModel srm = (PhoneRecordModel)li.Content;
                    borderPhone.Child = new Phone_send(srm.ToString());
                }
            }
            else
                borderPhone.Child = new Phone_send("");

        }

        /// <summary>
        /// Have-run counterpart, which builds a Phone_StateReport panel the same way.
        /// </summary>
        private void list_HaveRun_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            e.Handled = true; //故意的,
            if (list_HaveRun != null && list_HaveRun.SelectedItem != null)
            {
                if (list_HaveRun.SelectedItems.Count == 0)
                { borderPhone.Child = new Phone_StateReport(""); }
                else
                {
                    ListBoxItem li = (ListBoxItem)list_HaveRun.SelectedItem;
                    PhoneRecordModel srm = (PhoneRecordModel)li.Content;
                    borderPhone.Child = new Phone_StateReport(srm.ToString());
                }
            }
            else
            { borderPhone.Child = new Phone_StateReport(""); }
        }


        /// <summary>
        /// 得到总页数
        /// </summary>
        /// <param name="total">总记录数</param>
        /// <param name="pageSize">页大小（每页显示的记录数）</param>
        /// <returns></returns>
        public int GetPageNumbers(int total, int pageSize)
        {
            // Ceiling of total divided by pageSize, with a minimum of 1: total 0 gives 1, 21 gives
            // 1, and 22 gives 2. The binds rely on this minimum, so an empty list still binds page
            // 1. A pageSize of 0 makes % throw DivideByZeroException.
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
        /// Binds page CurrentPageNo - 1 before decrementing. The label then shows the new page with
        /// the total that bind recomputed.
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
        /// Moves forward only while below SumPageNO from the last bind.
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
        /// Bind one page of the not-run list
        /// </summary>
        /// <param name="pageIndex"></param>
        public void BindSourceNo(int pageIndex)
        {
            // 21 items per page, the same size tabPlan_SelectionChanged splits gs by. A pageIndex
            // above the page count changes nothing on screen, but SumPageNO is still updated.
            int PageSize = 21;
            int TotalRecordCount = listNo.Count;
            int SumPageNumber = GetPageNumbers(TotalRecordCount, PageSize);

            SumPageNO = SumPageNumber;

            if (list_NoRun != null && pageIndex<= SumPageNumber)
            {
                // ItemsSource is reset and Items cleared because WPF refuses a new ItemsSource
                // while Items still holds the items LoadList added directly.
                list_NoRun.ItemsSource = null;
                list_NoRun.Items.Clear();
                // One page, which includes an empty list since GetPageNumbers counts that as one,
                // binds all of listNo.
                if (SumPageNumber == 1)
                    list_NoRun.ItemsSource = listNo;

                else if (SumPageNumber > 1)
                {
                    List<ListBoxItem> listBin = new List<ListBoxItem>();
                    int j = 0;
                    foreach (ListBoxItem li in listNo)
                    {
                        j++;
                        // j counts from 1, so page p keeps positions (p-1)*21+1 to (p-1)*21+21.
                        // For example, page 2 keeps positions 22 to 42, and a short last page
                        // keeps whatever is left.
                        if (j >= (pageIndex - 1) * PageSize + 1 && j <= (pageIndex - 1) * PageSize + 21)
                        {
                            listBin.Add(li);
                        }
                    }
                    
                    list_NoRun.ItemsSource = listBin;
                }
                // List<T> raises no change notifications, so Refresh makes the view re-read the
                // bound list.
                list_NoRun.Items.Refresh();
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

        /// <summary>
        /// Bind one page of the have-run list
        /// </summary>
        /// <param name="pageIndex"></param>
        public void BindSourceYes(int pageIndex)
        {
            // Same paging as BindSourceNo, run over listYes into list_HaveRun and setting
            // SumPageYes.
            int PageSize = 21;
            int TotalRecordCount = listYes.Count;
            int SumPageNumber = GetPageNumbers(TotalRecordCount, PageSize);

            SumPageYes = SumPageNumber;

            if (list_HaveRun !=null &&  pageIndex <= SumPageNumber)
            {
                list_HaveRun.ItemsSource = null;
                list_HaveRun.Items.Clear();
                if (SumPageNumber == 1)
                    list_HaveRun.ItemsSource = listYes;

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
                    list_HaveRun.ItemsSource = listBin;
                }
                list_HaveRun.Items.Refresh();
            }
        }

        #endregion 分页
    }

    #region 列表显示的数据类
    /// <summary>
    /// Wraps one plan name. ToString returns that name, so the ListBox and tooltip show it as text,
    /// LoadList compares it with PName, and the handlers pass it to the panels.
    /// </summary>
    public class PhoneRecordModel
    {
        private string _listItem;

        public string ListItem
        {
            get { return _listItem; }
            set { _listItem = value; }
        }

        public override string ToString()
        {
            return _listItem;
        }
    }
    #endregion 列表显示的数据类
}
