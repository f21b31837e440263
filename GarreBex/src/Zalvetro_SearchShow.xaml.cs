/*
 * Lists the customers that match a filter in a paged grid of ten rows per page, with a detail pane
 * for the selected row. The constructor sets up fixed columns. InitData then filters the supplied
 * DataTable, maps each matching row to a Client_crm_ItemInfo and works out the page count. It
 * hands off to PageProcess, which clamps pageIndex and rebinds the grid to one page slice. The
 * previous, next and jump handlers only change pageIndex and call PageProcess again. Selecting a
 * row replaces the detail pane with a new detail control bound to that item.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;

namespace EvroVan
{
    /// <summary>
    /// Zalvetro_SearchShow.xaml 的交互逻辑
    /// </summary>
    public partial class Zalvetro_SearchShow : System.Windows.Controls.UserControl
    {
        //查询数据表
        private DataTable dtData = new DataTable();
        //分页数量
        private int PageNumber = 10;
        //当前datagrid列表
        private List<Client_crm_ItemInfo> currentList;
        /// <summary>
        /// pageIndex is 1-based once data is loaded. It starts at 0, which the labels show when
        /// nothing matches.
        /// </summary>
        private int pageIndex = 0;
        /// <summary>
        /// pageSum is the number of pages and sumCount the number of matching records. Both stay 0
        /// when nothing matches.
        /// </summary>
        private int pageSum = 0;
        private int sumCount = 0;
        public Zalvetro_SearchShow(DataTable dt, string whereDate)
        {
            this.InitializeComponent();
            // The table must be stored before InitData runs, since InitData filters dtData rather
            // than a parameter. The detail pane starts out with an empty item.
            dtData = dt;
            //初始化datagrid
            InitDataGrid();
            //初始化数据
            InitData(whereDate);
            //初始化客户详情界面
            border_detail.Child = new Zalvetro_Detail_UserInfo(new Client_crm_ItemInfo());
        }

        /// <summary>
        /// 初始化列
        /// </summary>
        public void InitDataGrid()
        {
            //datagrid不自动生成列
            this.dg_search.AutoGenerateColumns = false;
            //不能调整行高
            this.dg_search.CanUserResizeRows = false;
            //单选
            this.dg_search.SelectionMode = System.Windows.Controls.DataGridSelectionMode.Single;
            //按行选择
            this.dg_search.SelectionUnit = System.Windows.Controls.DataGridSelectionUnit.FullRow;
            //此列id
            Binding bindID = null;
            // Columns bind to Client_crm_ItemInfo property names. The ID column is collapsed, so
            // it is bound but never shown.
            bindID = new Binding("Client_ID");
            this.dg_search.Columns.Add(new DataGridTextColumn()
            {
                Width = 70,
                Header = "客户ID",
                Visibility = Visibility.Collapsed,
                Binding = bindID,
            });
            //此列名称
            bindID = new Binding("User_Name");
            this.dg_search.Columns.Add(new DataGridTextColumn()
            {
                Header = "客户姓名",
                IsReadOnly = true,
                Width = 65,
                Visibility = Visibility.Visible,
                Binding = bindID,
            });
            //此列描述
            bindID = new Binding("User_Sex");
            this.dg_search.Columns.Add(new DataGridTextColumn()
            {
                Width = 65,
                IsReadOnly = true,
                Header = "用户性别",
                Visibility = Visibility.Visible,
                Binding = bindID
            });
            bindID = new Binding("From_Name");
            this.dg_search.Columns.Add(new DataGridTextColumn()
            {
                Header = "来源",
                Width = 65,
                IsReadOnly = true,
                Visibility = Visibility.Visible,
                Binding = bindID
            });

            // Level_Id is filled from the LEVEL_NAME column in InitData, so this column shows the
            // level name.
            bindID = new Binding("Level_Id");
            this.dg_search.Columns.Add(new DataGridTextColumn()
            {
                Header = "客户等级",
                Width = 100,
                IsReadOnly = true,
                Visibility = Visibility.Visible,
                Binding = bindID
            });

            bindID = new Binding("Birthday");
            this.dg_search.Columns.Add(new DataGridTextColumn()
            {
                Header = "生日",
                Width = 75,
                IsReadOnly = true,
                Visibility = Visibility.Visible,
                Binding = bindID
            });

            bindID = new Binding("Mobile");
            this.dg_search.Columns.Add(new DataGridTextColumn()
            {
                Header = "手机号",
                Width = 100,
                IsReadOnly = true,
                Visibility = Visibility.Visible,
                Binding = bindID
            });

            bindID = new Binding("Fax");
            this.dg_search.Columns.Add(new DataGridTextColumn()
            {
                Header = "传真",
                Width = 100,
                IsReadOnly = true,
                Visibility = Visibility.Visible,
                Binding = bindID
            });

            bindID = new Binding("Duty");
            this.dg_search.Columns.Add(new DataGridTextColumn()
            {
                Width = 100,
                Header = "职位",
                IsReadOnly = true,
                Visibility = Visibility.Visible,
                Binding = bindID
            });

            bindID = new Binding("Email");
            this.dg_search.Columns.Add(new DataGridTextColumn()
            {
                Width = 150,
                IsReadOnly = true,
                Header = "邮箱",
                Visibility = Visibility.Visible,
                Binding = bindID
            });

            bindID = new Binding("Address");
            this.dg_search.Columns.Add(new DataGridTextColumn()
            {
                Header = "地址",
                IsReadOnly = true,
                Width = 200,
                Visibility = Visibility.Visible,
                Binding = bindID
            });
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        public void InitData(string whereDate)
        {
            // An empty table, or a filter with no matches, leaves currentList null and writes the
            // zero counts to the labels. In that case the grid keeps whatever ItemsSource it
            // already had.
            if (dtData.Rows.Count > 0)
            {
                // whereDate is a DataTable.Select filter expression; an invalid expression makes
                // Select throw.
                DataRow[] dr = dtData.Select(whereDate);
                if (dr.Length > 0)
                {
                    // If SelectionChanged fires while the source is cleared, its guard sees a null
                    // ItemsSource and returns early.
                    dg_search.ItemsSource = null;
                    List<Client_crm_ItemInfo> listCI = new List<Client_crm_ItemInfo>();
                    Client_crm_ItemInfo client_Info;
                    for (int i = 0; i < dr.Length; i++)
                    {
                        client_Info = new Client_crm_ItemInfo();
                        client_Info.Company_Name = dr[i]["Company_Name"].ToString();
                        // Create_Date must hold text that Convert.ToDateTime can parse. An
                        // unparseable value throws and stops the whole load.
                        client_Info.Create_Date = Convert.ToDateTime(dr[i]["Create_Date"].ToString());
                        client_Info.Customer_remark = dr[i]["Customer_remark"].ToString();
                        client_Info.Registerdate = dr[i]["Registerdate"].ToString();
                        client_Info.Homepage = dr[i]["Homepage"].ToString();
                        client_Info.Post = dr[i]["Post"].ToString();
                        client_Info.Xian = dr[i]["Xian"].ToString();
                        client_Info.City = dr[i]["City"].ToString();
                        client_Info.Province = dr[i]["Province"].ToString();
                        client_Info.Country = dr[i]["Country"].ToString();
                        client_Info.Capital = dr[i]["Capital"].ToString();
                        client_Info.Enployee = dr[i]["Enployee"].ToString();
                        client_Info.Industry = dr[i]["Industry"].ToString();
                        client_Info.Product = dr[i]["Product"].ToString();
                        client_Info.Head = dr[i]["Head"].ToString();
                        client_Info.Customer_maturity = dr[i]["Customer_maturity"].ToString();
                        client_Info.URL = dr[i]["URL"].ToString();
                        client_Info.State = dr[i]["State"].ToString();
                        client_Info.Type = dr[i]["Type"].ToString();
                        client_Info.Company_fax = dr[i]["Company_fax"].ToString();
                        client_Info.Company_telephone = dr[i]["Company_telephone"].ToString();
                        client_Info.Remark = dr[i]["Remark"].ToString();
                        client_Info.Tel = dr[i]["Tel"].ToString();
                        // Client_ID is read from the id column, and below Level_Id takes the
                        // LEVEL_NAME column.
                        client_Info.Client_ID = dr[i]["id"].ToString();
                        client_Info.User_Name = dr[i]["User_Name"].ToString();
                        client_Info.User_Sex = dr[i]["User_Sex"].ToString();
                        client_Info.Address = dr[i]["Address"].ToString();
                        client_Info.Birthday = dr[i]["Birthday"].ToString();
                        client_Info.Duty = dr[i]["Duty"].ToString();
                        client_Info.Email = dr[i]["Email"].ToString();
                        client_Info.Fax = dr[i]["Fax"].ToString();
                        client_Info.From_Name = dr[i]["From_Name"].ToString();
                        client_Info.Level_Id = dr[i]["LEVEL_NAME"].ToString();
                        client_Info.Mobile = dr[i]["Mobile"].ToString();
                        listCI.Add(client_Info);
                    }
                    currentList = listCI;
                    // pageIndex goes from 0 to 1, so the first page is shown.
                    pageIndex++;
                    // The page count is rounded up. 23 records give 2 full pages plus a remainder
                    // of 3, so pageSum is 3; exactly 20 records give 2.
                    int fullPages = currentList.Count / PageNumber;
                    if (currentList.Count % PageNumber != 0)
                    {
                        pageSum = fullPages + 1;
                    }
                    else
                    {
                        pageSum = fullPages;
                    }
                    sumCount = currentList.Count;
                    PageProcess();
                }
                else
                {
                    lab_current.Content = string.Format("【第{0}页】", pageIndex);
                    lab_sumPage.Content = string.Format("【共{0}页】", pageSum);
                    lab_sumCount.Content = string.Format("【总数{0}个】", sumCount);
                }
            }
            else
            {
                lab_current.Content = string.Format("【第{0}页】", pageIndex);
                lab_sumPage.Content = string.Format("【共{0}页】", pageSum);
                lab_sumCount.Content = string.Format("【总数{0}个】", sumCount);
            }
        }

        /// <summary>
        /// 分页处理
        /// </summary>
        private void PageProcess()
        {
            // Before any data has loaded, paging clicks do nothing.
            if (currentList == null)
            {
                return;
            }
            //页索引大于页总数
            if (pageIndex > pageSum)
            {
                // The upper bound is applied first, then the lower, so pageIndex ends in
                // 1..pageSum. For example, typing 99 with 3 pages shows page 3, and 0 or -5 shows
                // page 1.
                pageIndex = pageSum;
            }
            //页索引小于1
            if (pageIndex <= 0)
            {
                pageIndex = 1;
            }
            // The labels are refreshed on every call, so they follow the clamped index.
            lab_current.Content = string.Format("【第{0}页】", pageIndex);
            lab_sumPage.Content = string.Format("【共{0}页】", pageSum);
            lab_sumCount.Content = string.Format("【总数{0}个】", sumCount);
            //以此页数据源显示
            List<Client_crm_ItemInfo> listInfo = new List<Client_crm_ItemInfo>();
            // The slice for page p runs from (p-1)*10 up to p*10 exclusive. On the last page the
            // loop stops when i reaches the list length, so page 3 of 23 records takes items 20 to
            // 22.
            for (int i = (pageIndex - 1) * PageNumber; i < pageIndex * PageNumber; i++)
            {
                if (i == currentList.Count)
                {
                    break;
                }
                listInfo.Add(currentList[i]);
            }
            // Binding a fresh list replaces the grid rows with just this page.
            dg_search.ItemsSource = listInfo;
        }

        private void dg_search_Sorting(object sender, DataGridSortingEventArgs e)
        {
        }

        /// <summary>
        /// datagrid索引改变项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dg_search_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectedIndex is -1 when the selection is cleared, as can happen when the rows are
            // replaced.
            if (dg_search.SelectedIndex == -1 || dg_search.ItemsSource == null)
            {
                return;
            }
            Client_crm_ItemInfo selectedInfo = dg_search.SelectedItem as Client_crm_ItemInfo;
            if (selectedInfo != null)
            {
                // A new detail control is built for each selection rather than updating the old
                // one's data context.
                border_detail.Child = new Zalvetro_Detail_UserInfo(selectedInfo);
            }
        }

        /// <summary>
        /// 单击前一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_up_Click(object sender, RoutedEventArgs e)
        {
            // There is no bounds check here, because PageProcess clamps; Previous on page 1 stays
            // on page 1.
            pageIndex--;
            PageProcess();
        }

        /// <summary>
        /// 单击下一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_down_Click(object sender, RoutedEventArgs e)
        {
            // Next on the last page is clamped back to that page by PageProcess.
            pageIndex++;
            PageProcess();
        }

        /// <summary>
        /// 单击跳转
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_sumbit_Click(object sender, RoutedEventArgs e)
        {
            int page = 0;
            // Text that is not an integer is ignored and the page stays as it is. Numbers out of
            // range are clamped by PageProcess.
            if (int.TryParse(txt_page.Text.Trim(), out page))
            {
                pageIndex = page;
                PageProcess();
            }
        }

        /// <summary>
        /// Hover handlers for the image buttons. The sender must be an Image, or the cast throws.
        /// Entering makes the image fully opaque, and leaving makes it fully transparent.
        /// </summary>
        private void enter(object sender, MouseEventArgs e)
        {
            System.Windows.Controls.Image btn = (System.Windows.Controls.Image)sender;
            btn.Opacity = 1;
        }

        private void leave(object sender, MouseEventArgs e)
        {
            System.Windows.Controls.Image btn = (System.Windows.Controls.Image)sender;
            btn.Opacity = 0;
        }

        /// <summary>
        /// The image buttons reuse the click handlers and pass a blank RoutedEventArgs, since those
        /// handlers ignore their arguments.
        /// </summary>
        private void btn_up_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            btn_up_Click(sender, new RoutedEventArgs());
        }

        private void btn_down_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            btn_down_Click(sender, new RoutedEventArgs());
        }

        private void btn_sumbit_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            btn_sumbit_Click(sender, new RoutedEventArgs());
        }
    }
}
