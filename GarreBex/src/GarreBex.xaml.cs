/*
 * Shows a two-level tree of client categories and a paged grid of the clients in the chosen leaf
 * category, with a detail panel for the clicked client. The first category click loads every row
 * of client_infomation into _clientInfo, and later clicks filter that cached table in memory. The
 * rows are turned into Client_crm_ItemInfo objects in _listCis, and PageProcess shows them 20 to a
 * page. Check boxes in the grid pick the rows for SMS, fax and email sends, which are gated by the
 * qxm permission list, and for bulk delete and move. Every handler that inserts, updates, deletes
 * or moves a row first clears _clientInfo.Rows and then calls QueryClientInfo again, so the cache
 * is read back from the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Security;
using System.Security.Permissions;
using Zalvetro.Business.User;
using Zalvetro.DataBase;
using Zalvetro.Business.Zalvetro_Plan;

namespace EvroVan
{
    /// <summary>
    /// GarreBex.xaml 的交互逻辑
    /// </summary>
    public partial class GarreBex : UserControl
    {

        /// <summary>
        /// Used only by chuliquanxian, which takes the current user's ID from it to load the
        /// permission list.
        /// </summary>
        Get_This_User thisUser = new Get_This_User();


        //层次的datatable
        DataTable _levelDataTable = new DataTable();
        /// <summary>
        /// Used only for getQx, which returns the permission names stored in qxm.
        /// </summary>
        CreatePlanBusiness creatPlan = new CreatePlanBusiness();
        //客户的datatable
        DataTable _clientInfo = new DataTable();
        //当前选中客户信息
        Client_crm_ItemInfo current_client;

        //存放查询出的客户列表
        List<Client_crm_ItemInfo> _listCis;

        //当前选中CheckBox
        bool current_CheckBox = false;

        //每页显示的个数
        int PageNumber = 20;
        //当前第几页
        int pageIndex;
        //一共有多少页
        int pageSum;
        //一共有多少个
        int sumCount;

        /// <summary>
        /// All SQL in this control runs through this object, so it has to exist before any method
        /// that queries.
        /// </summary>
        DataBase dgDataBase;
        /// <summary>
        /// Holds permission names. It starts empty, so until chuliquanxian fills it, every
        /// permission check in the send handlers fails.
        /// </summary>
        List<string> qxm = new List<string>();


        public GarreBex()
        {
            

            // Must run before ShowTreeView, which queries LEVEL_CLIENT_DICT through dgDataBase.
            dgDataBase = new DataBase(GarreBex_SQL.DgDBStr);

            InitializeComponent();
            //加载DataGrid
            InitDataGrid();
            //加载客户分类
            ShowTreeView();
            // A detail control built from four empty lists and a blank client, so the detail area
            // holds a panel before any row is clicked; data_client_MouseLeftButtonUp later
            // replaces it with the same name and width.
            var nullLoad = new Zalvetro_Detail(new List<Item_Operate>(), new List<Item_Operate>(), new List<Item_Operate>(), new List<Item_Operate>(), new Client_crm_ItemInfo());
            nullLoad.Name = "dete_client";
            nullLoad.HorizontalAlignment = HorizontalAlignment.Left;
            nullLoad.Width = 808 ;
            bb_detail.Child = nullLoad;

            // Any exception from loading permissions is swallowed; qxm then stays an empty list
            // and all three send buttons refuse with their permission message.
            try
            {
                chuliquanxian();
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Replaces qxm with the permission names returned for the current user's ID;
        /// btn_sms_Click, btn_fax_Click and btn_email_Click each look up one name in it.
        /// </summary>
        public void chuliquanxian()
        {
            qxm = creatPlan.getQx(thisUser.GetUserID());
        }


        #region datagrid的设置

        /// <summary>
        /// datagrid的数据显示
        /// </summary>
        private void InitDataGrid()
        {
            //创建数据绑定
            data_client.AutoGenerateColumns = false;
            // Single full-row selection matters here: several handlers read the clicked client
            // back as data_client.Items[data_client.SelectedIndex].
            data_client.CanUserResizeRows = false;
            data_client.SelectionMode = DataGridSelectionMode.Single;
            data_client.SelectionUnit = DataGridSelectionUnit.FullRow;
            //每行都生成出来，GetCellContent才能取到每行的CheckBox
            data_client.EnableRowVirtualization = false;
            

            // One Binding variable is reused and reassigned for each text column below.
            Binding binding = null;
            #region client_id属性
            // This hidden ID column is column 0, which makes the check-box column index 1; every
            // loop that calls Columns[1].GetCellContent depends on this order.
            binding = new Binding("Client_ID");
            DataGridTextColumn coID = null;
            coID = new DataGridTextColumn();
            coID.Width = 70;
            coID.Header = "客户ID";
            coID.Visibility = Visibility.Hidden;
            coID.Binding = binding;
            data_client.Columns.Add(coID);
            #endregion

            #region 选择属性
            // This check-box column has no Binding, so whether a row is checked lives only in the
            // generated CheckBox. A new ItemsSource, from a page change or a reload, brings back
            // fresh, unchecked boxes.
            var cb = new DataGridCheckBoxColumn
            {
                IsThreeState = false,
                Visibility = Visibility.Visible,
                IsReadOnly = false,
                Header = "选择"
            };
            // The header is a Grid holding an empty TextBlock and a CheckBox. Checking or
            // unchecking it runs grid_check or grid_Uncheck, which set every row's box on the
            // current page.
            DataTemplate dt = new DataTemplate();
            FrameworkElementFactory factory = null;
            factory = new FrameworkElementFactory(typeof(Grid), "grid");
            FrameworkElementFactory text = new FrameworkElementFactory(typeof(TextBlock), "txt");
            FrameworkElementFactory checkBox = new FrameworkElementFactory(typeof(CheckBox), "cb");
            text.SetValue(TextBlock.HorizontalAlignmentProperty, HorizontalAlignment.Left);
            text.SetValue(TextBlock.VerticalAlignmentProperty, VerticalAlignment.Bottom);
            text.SetValue(TextBlock.TextProperty, "");
            factory.AppendChild(text);
            checkBox.AddHandler(CheckBox.CheckedEvent, new RoutedEventHandler(this.grid_check));
            checkBox.AddHandler(CheckBox.UncheckedEvent, new RoutedEventHandler(this.grid_Uncheck));
            checkBox.SetValue(CheckBox.IsCheckedProperty, false);
            checkBox.SetValue(CheckBox.HorizontalAlignmentProperty, HorizontalAlignment.Left);
            checkBox.SetValue(CheckBox.VerticalAlignmentProperty, VerticalAlignment.Bottom);
            // The left margin of 28 sets the header box's horizontal position within the column
            // header.
            checkBox.SetValue(CheckBox.MarginProperty, new Thickness(28, 0, 5, 0));
            factory.AppendChild(checkBox);
            dt.VisualTree = factory;
            cb.HeaderTemplate = dt;
            data_client.Columns.Add(cb);
            #endregion

            #region 客户姓名
            binding = new Binding("User_Name");
            DataGridTextColumn coUser_Name = null;
            coUser_Name = new DataGridTextColumn();
            coUser_Name.Header = "客户姓名";
            coUser_Name.IsReadOnly = true;
            coUser_Name.Width = 100;
            coUser_Name.Visibility = Visibility.Visible;
            coUser_Name.Binding = binding;
            data_client.Columns.Add(coUser_Name);
            #endregion

            #region 客户性别
            binding = new Binding("User_Sex");
            DataGridTextColumn coUser_Sex = new DataGridTextColumn();
            coUser_Sex.Width = 70;
            coUser_Sex.IsReadOnly = true;
            coUser_Sex.Header = "用户性别";
            coUser_Sex.Visibility = Visibility.Visible;
            coUser_Sex.Binding = binding;
            data_client.Columns.Add(coUser_Sex);
            #endregion

            #region 客户来源

            binding = new Binding("From_Name");
            DataGridTextColumn coFrom_name = null;
            coFrom_name = new DataGridTextColumn();
            coFrom_name.Header = "来源";
            coFrom_name.Width = 100;
            coFrom_name.IsReadOnly = true;
            coFrom_name.Visibility = Visibility.Visible;
            coFrom_name.Binding = binding;
            data_client.Columns.Add(coFrom_name);
            #endregion

            #region 创建时间属性
            binding = new Binding("Create_Date");
            DataGridTextColumn coCreate_Date = null;
            coCreate_Date = new DataGridTextColumn();
            coCreate_Date.Header = "创建时间";
            coCreate_Date.Width = 150;
            coCreate_Date.IsReadOnly = true;
            coCreate_Date.Visibility = Visibility.Visible;
            coCreate_Date.Binding = binding;
            data_client.Columns.Add(coCreate_Date);
            #endregion

            #region 生日
            binding = new Binding("Birthday");
            DataGridTextColumn coBirthday = null;
            coBirthday = new DataGridTextColumn();
            coBirthday.Header = "生日";
            coBirthday.Width = 110;
            coBirthday.IsReadOnly = true;
            coBirthday.Visibility = Visibility.Visible;
            coBirthday.Binding = binding;
            data_client.Columns.Add(coBirthday);
            #endregion

            #region 手机号
            binding = new Binding("Mobile");
            DataGridTextColumn coMobile = null;
            coMobile = new DataGridTextColumn();
            coMobile.Header = "手机号";
            coMobile.Width = 150;
            coMobile.IsReadOnly = true;
            coMobile.Visibility = Visibility.Visible;
            coMobile.Binding = binding;
            data_client.Columns.Add(coMobile);
            #endregion

            #region 传真属性
            binding = new Binding("Fax");
            DataGridTextColumn coFax = null;
            coFax = new DataGridTextColumn();
            coFax.Header = "传真";
            coFax.Width = 120;
            coFax.IsReadOnly = true;
            coFax.Visibility = Visibility.Visible;
            coFax.Binding = binding;
            data_client.Columns.Add(coFax);
            #endregion

            #region 职位
            binding = new Binding("Duty");
            DataGridTextColumn coDuty = null;
            coDuty = new DataGridTextColumn();
            coDuty.Width = 110;
            coDuty.Header = "职位";
            coDuty.IsReadOnly = true;
            coDuty.Visibility = Visibility.Visible;
            coDuty.Binding = binding;
            data_client.Columns.Add(coDuty);
            #endregion

            #region 邮箱
            binding = new Binding("Email");
            DataGridTextColumn coEmail = null;
            coEmail = new DataGridTextColumn();
            coEmail.Width = 180;
            coEmail.IsReadOnly = true;
            coEmail.Header = "邮箱";
            coEmail.Visibility = Visibility.Visible;
            coEmail.Binding = binding;
            data_client.Columns.Add(coEmail);
            #endregion

            #region 地址
            binding = new Binding("Address");
            DataGridTextColumn coAddress = null;
            coAddress = new DataGridTextColumn();
            coAddress.Header = "地址";
            coAddress.IsReadOnly = true;
            coAddress.Width = 200;
            coAddress.Visibility = Visibility.Visible;
            coAddress.Binding = binding;
            data_client.Columns.Add(coAddress);
            #endregion

            #region level_id属性
            // Hidden like the ID column; the level ID used for reloads is read from the item
            // objects, not from this cell.
            binding = new Binding("Level_Id");
            DataGridTextColumn coLevel_Id = null;
            coLevel_Id = new DataGridTextColumn();
            coLevel_Id.Header = "层次ID";
            coLevel_Id.Visibility = Visibility.Hidden;
            coLevel_Id.Binding = binding;
            data_client.Columns.Add(coLevel_Id);
            #endregion

            #region 按钮
            // An edit button in each row. Button_Click passes the button's Content text to
            // EditUserInfo, so that text must match the name EditUserInfo tests for its edit
            // branch.
            DataGridTemplateColumn btn_xgColumn = new DataGridTemplateColumn();
            btn_xgColumn.Header = "修改";
            DataTemplate befored_data_template = new DataTemplate();

            FrameworkElementFactory btnFactory;
            btnFactory = new FrameworkElementFactory(typeof(Button), "bjbt");
            btnFactory.SetValue(Button.ContentProperty, "修改");
            btnFactory.SetValue(Button.HorizontalAlignmentProperty, HorizontalAlignment.Center);
            btnFactory.AddHandler(Button.ClickEvent, new RoutedEventHandler(this.Button_Click));
            befored_data_template.VisualTree = btnFactory;
            btn_xgColumn.CellTemplate = befored_data_template;
            data_client.Columns.Add(btn_xgColumn);
            #endregion

            #region 按钮
            // An add-follow-up-plan button in each row, handled by Button_PLAN_Click.
            DataGridTemplateColumn dtjhColumn = new DataGridTemplateColumn();
            dtjhColumn.Header = "添加跟进计划";
            DataTemplate dtjh_data_template = new DataTemplate();

            FrameworkElementFactory btnFactory_dtjh;
            btnFactory_dtjh = new FrameworkElementFactory(typeof(Button), "dtjh");
            btnFactory_dtjh.SetValue(Button.ContentProperty, "添加");
            btnFactory_dtjh.AddHandler(Button.ClickEvent, new RoutedEventHandler(this.Button_PLAN_Click));
            dtjh_data_template.VisualTree = btnFactory_dtjh;
            dtjhColumn.CellTemplate = dtjh_data_template;
            data_client.Columns.Add(dtjhColumn);
            #endregion
        }

        /// <summary>
        /// Selects the button's row by assigning its DataContext to SelectedItem, copies that
        /// client with ProgressData, and opens a non-modal FollowUpPlan window with 1 and the
        /// client ID. The same flow runs in EditUserInfo's plan branch.
        /// </summary>
        private void Button_PLAN_Click(object sender, RoutedEventArgs e)
        {
            //按钮所在的行
            data_client.SelectedItem = ((Button)sender).DataContext;
            // Returns when the assignment above left no row selected.
            if (data_client.SelectedItem == null)
            {
                return;
            }

            // SelectedIndex now points at the button's row, so this reads the same object the
            // button is bound to.
            Client_crm_ItemInfo currentItem = (Client_crm_ItemInfo)data_client.Items[data_client.SelectedIndex];
            Client_crm_ItemInfo ci = new Client_crm_ItemInfo();
            ci = ProgressData(currentItem, ci);
            FollowUpPlan planWindow = new FollowUpPlan(1, ci.Client_ID);
            planWindow.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            planWindow.Show();
        }

        #endregion

        #region treeview的显示和操作
        /// <summary>
        /// 显示层次的treeview
        /// </summary>
        private void ShowTreeView()
        {
            // Builds only two tree levels: roots whose parent_id is 0, and their direct children.
            // Each child also becomes an entry in the menu_move context menu, with its ID in Tag.
            DataTable dt = new DataTable();
            string sql = " SELECT * FROM LEVEL_CLIENT_DICT";

            dt = dgDataBase.QueryBySql(sql);
            if (dt.Rows.Count > 0)
            {
                // The level table is kept only when it has rows; otherwise _levelDataTable stays
                // an empty DataTable and tree clicks do nothing.
                _levelDataTable = dt;
                // DataTable.Select compares parent_id with the quoted '0', so root rows must hold
                // 0 in that column.
                DataRow[] dt1 = dt.Select(string.Format("parent_id = '{0}'", 0));
                if (dt1.Length > 0)
                {
                    for (int i = 0; i < dt1.Length; i++)
                    {
                        LevelNodeItem itemFrist = new LevelNodeItem(dt1[i]["LEVEL_NAME"].ToString(), dt1[i]["ID"].ToString());
                        itemFrist.FontSize = 15;
                        // Children of the current root are found by matching parent_id to the
                        // root's ID.
                        DataRow[] dt2 = dt.Select(string.Format("parent_id ='{0}'", dt1[i]["ID"].ToString()));
                        if (dt2.Length > 0)
                        {
                            for (int j = 0; j < dt2.Length; j++)
                            {
                                LevelNodeItem itemSecond = new LevelNodeItem(dt2[j]["LEVEL_NAME"].ToString(), dt2[j]["ID"].ToString());
                                itemSecond.Padding = new Thickness(0, 5, 0, 5);
                                itemSecond.FontSize = 13;
                                itemFrist.Items.Add(itemSecond);
                                //右键“移动到”的分类
                                MenuItem moveItem = new MenuItem { Header = dt2[j]["LEVEL_NAME"].ToString(), Tag = dt2[j]["ID"].ToString() };
                                // MenuItem_Click_FenLei reads the target level ID back from this
                                // item's Tag.
                                moveItem.Click += MenuItem_Click_FenLei;
                                menu_move.Items.Add(moveItem);
                            }
                        }
                        // Roots are expanded so the second-level categories are visible as soon as
                        // the tree loads.
                        itemFrist.IsExpanded = true;
                        tree_level.Items.Add(itemFrist);
                    }
                }
                
            }
        }


        /// <summary>
        /// treeview点击事件
        /// </summary>
        private void tree_level_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Loads clients only for a leaf node, meaning one with no row in _levelDataTable whose
            // PARENT_ID equals its ID. Clicking a root that has children does nothing, while
            // clicking a child with no children of its own calls QueryClientInfo with that child's
            // ID.
            TreeView tree = (TreeView)sender;
            if (tree.SelectedItem != null)
            {
                LevelNodeItem leveItem = (LevelNodeItem)tree.SelectedItem;
                // leve serves as the level ID, both for the child lookup here and for the level_id
                // filter in QueryClientInfo.
                string Idstr = leveItem.leve;
                if (_levelDataTable.Rows.Count > 0)
                {
                    //判断该节点下是否有子节点
                    DataRow[] dr = _levelDataTable.Select(string.Format("PARENT_ID='{0}'", Idstr));
                    //只有该条目是末级节点才会显示里面的具体信息
                    if (dr.Length == 0)
                    {
                        QueryClientInfo(Idstr);
                    }
                }
            }
        }

        /// <summary>
        /// 获取客户来源
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private string Lyys(int id)
        {
            // Maps a from_id number to its source label, the reverse of GetFrom_ID. An ID not in
            // the table gets the same label as 11. For example, Lyys(17) returns the label for 11,
            // and saving that row later through GetFrom_ID stores 11.
            Dictionary<int, string> dic = new Dictionary<int, string>();
            dic.Add(2, "自有数据");
            dic.Add(1, "网络搜索");
            dic.Add(3, "合作伙伴");
            dic.Add(4, "员工推荐");
            dic.Add(5, "注册会员");
            dic.Add(6, "朋友介绍");
            dic.Add(7, "手工录入");
            dic.Add(8, "行业展会");
            dic.Add(9, "客户介绍");
            dic.Add(10, "电子商务");
            dic.Add(12, "广告");
            dic.Add(13, "市场活动");
            dic.Add(11, "其他");
            dic.Add(14, "邮件打开");
            dic.Add(15, "邮件点击");
            dic.Add(16, "邮件转发");
            dic.Add(999, "电话");

            if (dic.ContainsKey(id))
            {
                return dic[id];
            }
            else
            {
                return "其他";
            }

        }

        /// <summary>
        /// Reads the whole client table only while the cached _clientInfo is empty, newest ID
        /// first. Otherwise it filters the cache by level_id, builds _listCis, resets paging to
        /// page 1 and calls PageProcess. Code that changes the data must clear _clientInfo.Rows
        /// before calling, or the old rows are shown again. When the table is empty, it is queried
        /// again on every call.
        /// </summary>
        public void QueryClientInfo(string idStr)
        {
            if (_clientInfo.Rows.Count == 0)
            {
                string sql = "SELECT  t.id,t.user_name,t.user_sex,t.mobile,t.fax,t.Birthday,t.duty,t.email,t.address,t.from_id ,t.level_id ,\r\n                                                            Tel,Remark,Company_telephone,Company_fax,Type,State,Url,Customer_maturity,head,Product,Industry,Enployee,\r\n                                                            Capital,Country,Province,city,Xian,Post,Homepage,registerdate,Customer_remark,Create_date,Company_Name\r\n                                                            from client_infomation t  order by t.id desc";
                _clientInfo = dgDataBase.QueryBySql(sql);
            }

            if (_clientInfo.Rows.Count > 0)
            {
                //选择条目的信息
                DataRow[] dr = _clientInfo.Select(string.Format("level_id = {0}", idStr));
                // When the level has no clients, the else branch below resets the counters and
                // labels and empties the grid.
                if (dr.Length > 0)
                {
                    // ItemsSource is cleared before the list is rebuilt; PageProcess sets the new
                    // page slice.
                    data_client.ItemsSource = null;
                    //给listview的数据赋值
                    List<Client_crm_ItemInfo> list = new List<Client_crm_ItemInfo>();
                    Client_crm_ItemInfo ci;
                    for (int i = 0; i < dr.Length; i++)
                    {
                        // from_id must hold integer text for Convert.ToInt32; Lyys turns the
                        // number into the label shown in the source column.
                        string lyno = Lyys(Convert.ToInt32(dr[i]["from_id"].ToString()));
                        ci = new Client_crm_ItemInfo
                        {
                            Company_Name = dr[i]["Company_Name"].ToString(),
                            Create_Date = Convert.ToDateTime(Convert.ToDateTime(dr[i]["Create_Date"].ToString()).ToString("yyyy-MM-dd HH:mm:ss")),
                            Customer_remark = dr[i]["Customer_remark"].ToString(),
                            Registerdate = dr[i]["Registerdate"].ToString(),
                            Homepage = dr[i]["Homepage"].ToString(),
                            Post = dr[i]["Post"].ToString(),
                            Xian = dr[i]["Xian"].ToString(),
                            City = dr[i]["City"].ToString(),
                            Province = dr[i]["Province"].ToString(),
                            Country = dr[i]["Country"].ToString(),
                            Capital = dr[i]["Capital"].ToString(),
                            Enployee = dr[i]["Enployee"].ToString(),
                            Industry = dr[i]["Industry"].ToString(),
                            Product = dr[i]["Product"].ToString(),
                            Head = dr[i]["Head"].ToString(),
                            Customer_maturity = dr[i]["Customer_maturity"].ToString(),
                            URL = dr[i]["URL"].ToString(),
                            State = dr[i]["State"].ToString(),
                            Type = dr[i]["Type"].ToString(),
                            Company_fax = dr[i]["Company_fax"].ToString(),
                            Company_telephone = dr[i]["Company_telephone"].ToString(),
                            Remark = dr[i]["Remark"].ToString(),
                            Tel = dr[i]["Tel"].ToString(),
                            Client_ID = dr[i]["id"].ToString(),
                            User_Name = dr[i]["User_Name"].ToString(),
                            User_Sex = dr[i]["User_Sex"].ToString(),
                            Address = dr[i]["Address"].ToString(),
                            Birthday = dr[i]["Birthday"].ToString(),
                            Duty = dr[i]["Duty"].ToString(),
                            Email = dr[i]["Email"].ToString(),
                            Fax = dr[i]["Fax"].ToString(),
                            From_Name = lyno,
                            Level_Id = dr[i]["Level_Id"].ToString(),
                            Mobile = dr[i]["Mobile"].ToString()
                        };
                        // Each row becomes one Client_crm_ItemInfo. Create_Date above is formatted
                        // and parsed back, which drops any sub-second part of the stored time.
                        list.Add(ci);
                    }
                    _listCis = list;
                    // A new level always starts on page 1.
                    pageIndex = 1;
                    //计算一共有多少页
                    var pagetemp = _listCis.Count / PageNumber;
                    // Rounds the page count up. For example, 45 clients give 45 / 20 = 2 full
                    // pages, and the remainder of 5 adds a third page; 40 clients give exactly 2.
                    if (_listCis.Count % PageNumber != 0)
                    {
                        pageSum = pagetemp + 1;
                    }
                    else
                    {
                        pageSum = pagetemp;
                    }
                    // sumCount is the total number of clients in the level, shown in the count
                    // label.
                    sumCount = _listCis.Count;
                    PageProcess();
                }
                else
                {
                    // A level with no clients shows page 0 of 0 and an empty grid. Because
                    // _listCis is null, the paging buttons then do nothing.
                    _listCis = null;
                    pageIndex = 0;
                    pageSum = 0;
                    sumCount = 0;
                    lab_current.Content = string.Format("【第{0}页】", pageIndex);
                    lab_sumPage.Content = string.Format("【共{0}页】", pageSum);
                    lab_sumCount.Content = string.Format("【总数{0}个】", sumCount);
                    data_client.ItemsSource = null;        
                }
            }
            else
            {
                // Reached when client_infomation itself returned no rows; the reset is the same as
                // in the empty-level branch.
                _listCis = null;
                pageIndex = 0;
                pageSum = 0;
                sumCount = 0;
                lab_current.Content = string.Format("【第{0}页】", pageIndex);
                lab_sumPage.Content = string.Format("【共{0}页】", pageSum);
                lab_sumCount.Content = string.Format("【总数{0}个】", sumCount);
                data_client.ItemsSource = null;    
            }
        }

        #endregion

        #region 显示数据
        //根据条目加载数据
        private void PageProcess()
        {
            // Clamps pageIndex to the range 1 to pageSum, updates the three labels, and binds a
            // fresh list holding that page's slice of _listCis. Here pageSum is at least 1,
            // because _listCis is only set when it is non-empty.
            if (_listCis == null)
            {
                return;
            }
            //超过最大页
            if (pageIndex > pageSum)
            {
                // The upper clamp runs first. For example, pageIndex 4 with pageSum 3 becomes 3,
                // and pageIndex 0 from btn_up_Click on page 1 is raised to 1 by the next check.
                pageIndex = pageSum;
            }
            //小于第一页
            if (pageIndex <= 0)
            {
                pageIndex = 1;
            }
            //更新页码
            #region 判断按钮
            lab_current.Content = string.Format("【第{0}页】", pageIndex);
            lab_sumPage.Content = string.Format("【共{0}页】", pageSum);
            lab_sumCount.Content = string.Format("【总数{0}个】", sumCount);
            List<Client_crm_ItemInfo> list = new List<Client_crm_ItemInfo>();

            // The slice starts at (pageIndex - 1) × 20 and stops at the list end. For example,
            // page 3 of 45 clients covers indexes 40 to 59, and the loop breaks at 45, leaving 5
            // rows.
            for (int i = (pageIndex - 1) * PageNumber; i < pageIndex * PageNumber; i++)
            {
                if (i == _listCis.Count)
                {
                    break;
                }
                list.Add(_listCis[i]);
            }
            // A new list instance is bound each time, so the unbound row check boxes start
            // unchecked on every page.
            data_client.ItemsSource = list;
            #endregion
        }

        #endregion

        #region datagrid点击事件
        /// <summary>
        /// Builds a new detail panel for the clicked row and puts it in bb_detail in place of the
        /// previous one.
        /// </summary>
        private void data_client_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            DataGrid grid = (DataGrid)sender;
            if (grid.SelectedItem == null || grid.SelectedIndex == -1)
            {
                return;
            }
            var collColumn = data_client.SelectedCells;
            DataGridCellInfo coColumns;
            coColumns = collColumn[0];
            // The four record lists are fetched by the client's ID. Note that the Zalvetro_Detail
            // constructor takes them in the order SMS, fax, email, plan, which differs from the
            // order they are queried.
            Client_crm_ItemInfo ci = (Client_crm_ItemInfo)grid.Items[grid.SelectedIndex];
            List<Item_Operate> list_sms = QuerySMSInfo(ci.Client_ID);
            List<Item_Operate> list_email = QueryEMAILInfo(ci.Client_ID);
            List<Item_Operate> list_fax = QueryFAXInfo(ci.Client_ID);
            List<Item_Operate> list_plan = QueryPLANInfo(ci.Client_ID);
            Zalvetro_Detail pDetail = new Zalvetro_Detail(list_sms, list_fax, list_email, list_plan, ci);
            pDetail.Name = "dete_client";
            pDetail.HorizontalAlignment = HorizontalAlignment.Left;
            pDetail.Width = 808;
            bb_detail.Child = pDetail;
        }

        /// <summary>
        /// Turns each Operate_Plan row for the client into an Item_Operate with five copied
        /// columns, or returns an empty list when there are none. QueryFAXInfo, QueryPHONEInfo,
        /// QueryEMAILInfo and QuerySMSInfo repeat this shape, differing only in the table name.
        /// </summary>
        public List<Item_Operate> QueryPLANInfo(string client_ID)
        {
            // client_ID is placed without quotes, so it must be numeric text.
            string sql = string.Format("select * from  Operate_Plan where CLIENT_ID ={0}", client_ID);
            List<Item_Operate> list = new List<Item_Operate>();
            DataTable dt = dgDataBase.QueryBySql(sql);

            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    Item_Operate io = new Item_Operate();
                    io.Client_ID = dt.Rows[i]["Client_ID"].ToString();
                    io.Create_Date = dt.Rows[i]["Create_Date"].ToString();
                    io.Create_Type_Value = dt.Rows[i]["Create_Type_Value"].ToString();
                    io.Create_Value = dt.Rows[i]["Create_Value"].ToString();
                    io.Ele_Value = dt.Rows[i]["Ele_Value"].ToString();
                    list.Add(io);
                }
            }
            return list;
        }

        public List<Item_Operate> QueryFAXInfo(string client_ID)
        {
            string sql = string.Format("select * from  Operate_Fax where CLIENT_ID ={0}", client_ID);
            List<Item_Operate> list = new List<Item_Operate>();
            DataTable dt = dgDataBase.QueryBySql(sql);

            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    Item_Operate io = new Item_Operate();
                    io.Client_ID = dt.Rows[i]["Client_ID"].ToString();
                    io.Create_Date = dt.Rows[i]["Create_Date"].ToString();
                    io.Create_Type_Value = dt.Rows[i]["Create_Type_Value"].ToString();
                    io.Create_Value = dt.Rows[i]["Create_Value"].ToString();
                    io.Ele_Value = dt.Rows[i]["Ele_Value"].ToString();
                    list.Add(io);
                }
            }
            return list;
        }

        public List<Item_Operate> QueryPHONEInfo(string client_ID)
        {
            string sql = string.Format("select * from  Operate_Phone where CLIENT_ID ={0}", client_ID);
            List<Item_Operate> list = new List<Item_Operate>();
            
            DataTable dt = dgDataBase.QueryBySql(sql);

            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    Item_Operate io = new Item_Operate();
                    io.Client_ID = dt.Rows[i]["Client_ID"].ToString();
                    io.Create_Date = dt.Rows[i]["Create_Date"].ToString();
                    io.Create_Type_Value = dt.Rows[i]["Create_Type_Value"].ToString();
                    io.Create_Value = dt.Rows[i]["Create_Value"].ToString();
                    io.Ele_Value = dt.Rows[i]["Ele_Value"].ToString();
                    list.Add(io);
                }
            }
            return list;
        }

        public List<Item_Operate> QueryEMAILInfo(string client_ID)
        {
            string sql = string.Format("select * from  Operate_Email where CLIENT_ID ={0}", client_ID);
            List<Item_Operate> list = new List<Item_Operate>();
            DataTable dt = dgDataBase.QueryBySql(sql);

            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    Item_Operate io = new Item_Operate();
                    io.Client_ID = dt.Rows[i]["Client_ID"].ToString();
                    io.Create_Date = dt.Rows[i]["Create_Date"].ToString();
                    io.Create_Type_Value = dt.Rows[i]["Create_Type_Value"].ToString();
                    io.Create_Value = dt.Rows[i]["Create_Value"].ToString();
                    io.Ele_Value = dt.Rows[i]["Ele_Value"].ToString();
                    list.Add(io);
                }
            }
            return list;
        }

        public List<Item_Operate> QuerySMSInfo(string client_ID)
        {
            string sql = string.Format("select * from  operate_SMS where CLIENT_ID ={0}", client_ID);
            List<Item_Operate> list = new List<Item_Operate>();
            DataTable dt = dgDataBase.QueryBySql(sql);

            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    Item_Operate io = new Item_Operate();
                    io.Client_ID =dt.Rows[i]["Client_ID"].ToString();
                    io.Create_Date=dt.Rows[i]["Create_Date"].ToString();
                    io.Create_Type_Value=dt.Rows[i]["Create_Type_Value"].ToString();
                    io.Create_Value=dt.Rows[i]["Create_Value"].ToString();
                    io.Ele_Value=dt.Rows[i]["Ele_Value"].ToString();
                    list.Add(io);
                }
            }
            return list;
        }

        private void data_client_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
        }

        /// <summary>
        /// Sends SMS to the checked rows on the current page only, keyed by client ID with the
        /// mobile number as value. One checked client gets a single plan. Two to nine are refused
        /// with a message, and the same message appears when none are checked. Ten or more, once
        /// confirmed, open MakePlans.
        /// </summary>
        private void btn_sms_Click(object sender, RoutedEventArgs e)
        {
            if (qxm.IndexOf("短信") < 0)
            {
                MessageBox.Show("您当前权限不能发短信");
                return;
            }

            Dictionary<string, string> dic = new Dictionary<string, string>();
            string tempPlanName = "短信_";
            for (int i = 0; i < data_client.Items.Count; i++)
            {

                // Column 1 is the check-box column created in InitDataGrid.
                CheckBox newCheckBox = (CheckBox)data_client.Columns[1].GetCellContent(data_client.Items[i]);
                if (newCheckBox.IsChecked == true)
                {
                    //找到CheckBox对应的item
                    Client_crm_ItemInfo ci = (Client_crm_ItemInfo)data_client.Items[i];
                    current_client = ci;
                    if (dic.Count == 0)
                    {
                        tempPlanName = tempPlanName + ci.User_Name;
                    }
                    dic.Add(ci.Client_ID, ci.Mobile);
                }
            }

            // One client is sent alone; a plan sends only with at least 10 mobiles.
            if (dic.Count != 1 && dic.Count < 10)
            {
                MessageBox.Show("人数少于10个不能发送短信");
                return;
            }


            if (dic.Count > 1)
            {
                MessageBoxResult result = MessageBox.Show("由于人数多余2人是否建立营销计划发短信.", "提示", MessageBoxButton.YesNo);
                if (result == MessageBoxResult.Yes)
                {
                    Get_This_User u = new Get_This_User(); 
                    u.Get_UserInfo_ext();
                    // MakePlans receives the client-to-mobile dictionary and an action label, and
                    // runs modally.
                    MakePlans create = new MakePlans(dic,"发短信");
                    create.ShowDialog();
                }
            }
            if (dic.Count == 1)
            {
                // The single-client path passes the code "0" for SMS; the email handler passes "2"
                // and the fax handler "3".
                AloneCreatePlan single = new AloneCreatePlan();
                single.Create_Singleness_Plan("0", dic);
            }
        }

        /// <summary>
        /// Opens Add_Client in mode 0 for a new, empty Client_crm_ItemInfo. When the dialog reports
        /// a submit, that same instance is passed to InsertClientData.
        /// </summary>
        private void btn_client_Click(object sender, RoutedEventArgs e)
        {
            Client_crm_ItemInfo ci = new Client_crm_ItemInfo();
            Add_Client addView = new Add_Client(ci, 0);
            addView.ShowDialog();
            if (addView.getIsSubmit)
            {
                InsertClientData(ci);
            }
        }


        /// <summary>
        /// Inserts one client row. The column list from ColumNameStr and the values from
        /// ColumVlaueStr must stay in the same order, 33 of each. On success it clears the cache
        /// and reloads the selected tree node, if there is one.
        /// </summary>
        public void InsertClientData(Client_crm_ItemInfo ci)
        {
            if (dgDataBase.Insert_Table("CLIENT_INFOMATION", ColumNameStr(), ColumVlaueStr(ci)))
            {
                _clientInfo.Rows.Clear();
                LevelNodeItem item = (LevelNodeItem)tree_level.SelectedItem;
                if (item != null)
                {
                    QueryClientInfo(item.leve);
                }
            }
        }

        /// <summary>
        /// The reverse of Lyys, with the same 17 pairs. The indexer throws when the label is not
        /// one of them, so From_Name must hold one of these exact labels before an insert or
        /// update.
        /// </summary>
        public int GetFrom_ID(string frmo_name)
        {
            Dictionary<string, int> dic = new Dictionary<string, int>();
            dic.Add("自有数据", 2);
            dic.Add("网络搜索", 1);
            dic.Add("合作伙伴", 3);
            dic.Add("员工推荐", 4);
            dic.Add("注册会员", 5);
            dic.Add("朋友介绍", 6);
            dic.Add("手工录入", 7);
            dic.Add("行业展会", 8);
            dic.Add("客户介绍", 9);
            dic.Add("电子商务", 10);
            dic.Add("广告", 12);
            dic.Add("市场活动", 13);
            dic.Add("其他", 11);
            dic.Add("邮件打开", 14);
            dic.Add("邮件点击", 15);
            dic.Add("邮件转发", 16);
            dic.Add("电话", 999);

            return dic[frmo_name];
        }

        /// <summary>
        /// Doubles each single quote so that the value can sit inside a '...' SQL literal; for
        /// example, a'b becomes a''b. A null value stays null, and AppendFormat writes it as an
        /// empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds the VALUES list for InsertClientData. Each text field goes through SqlText and is
        /// quoted, in the order of ColumNameStr.
        /// </summary>
        public string ColumVlaueStr(Client_crm_ItemInfo ci)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("'{0}'", SqlText(ci.User_Name));
            sb.AppendFormat(",'{0}'", SqlText(ci.User_Sex));
            sb.AppendFormat(",'{0}'", SqlText(ci.Mobile));
            sb.AppendFormat(",'{0}'", SqlText(ci.Fax));

            // A non-empty birthday is parsed with the current culture and written as yyyy/MM/dd.
            // An empty one is stored as ''. Text that does not parse makes Convert.ToDateTime
            // throw.
            string BrithDayStr = "";
            if (!string.IsNullOrEmpty(ci.Birthday))
            {
                DateTime BrithDay = Convert.ToDateTime(ci.Birthday);
                BrithDayStr = BrithDay.ToString("yyyy/MM/dd");
            }
            sb.AppendFormat(",'{0}'", BrithDayStr);
            
            sb.AppendFormat(",'{0}'", SqlText(ci.Duty));
            sb.AppendFormat(",'{0}'", SqlText(ci.Email));
            sb.AppendFormat(",'{0}'", SqlText(ci.Address));
            // from_id is stored as the number GetFrom_ID gives for the label.
            sb.AppendFormat(",'{0}'", GetFrom_ID(ci.From_Name));
            sb.AppendFormat(",'{0}'", SqlText(ci.Level_Id));
            #region 添加的其他信息
            sb.AppendFormat(",'{0}'", SqlText(ci.Tel));
            sb.AppendFormat(",'{0}'", SqlText(ci.Remark));

            sb.AppendFormat(",'{0}'", SqlText(ci.Company_telephone));
            sb.AppendFormat(",'{0}'", SqlText(ci.Company_fax));
            sb.AppendFormat(",'{0}'", SqlText(ci.Type));
            sb.AppendFormat(",'{0}'", SqlText(ci.State));
            sb.AppendFormat(",'{0}'", SqlText(ci.URL));
            sb.AppendFormat(",'{0}'", SqlText(ci.Customer_maturity));
            sb.AppendFormat(",'{0}'", SqlText(ci.Head));
            sb.AppendFormat(",'{0}'", SqlText(ci.Product));
            sb.AppendFormat(",'{0}'", SqlText(ci.Industry));
            sb.AppendFormat(",'{0}'", SqlText(ci.Enployee));
            sb.AppendFormat(",'{0}'", SqlText(ci.Capital));
            sb.AppendFormat(",'{0}'", SqlText(ci.Country));
            sb.AppendFormat(",'{0}'", SqlText(ci.Province));
            sb.AppendFormat(",'{0}'", SqlText(ci.City));
            sb.AppendFormat(",'{0}'", SqlText(ci.Xian));
            sb.AppendFormat(",'{0}'", SqlText(ci.Post));
            sb.AppendFormat(",'{0}'", SqlText(ci.Homepage));
            sb.AppendFormat(",'{0}'", SqlText(ci.Registerdate));
            sb.AppendFormat(",'{0}'", SqlText(ci.Customer_remark));
            // Create_date is set to today's date with no time part, not to anything held on ci.
            sb.AppendFormat(",'{0}'", DateTime.Now.ToString("yyyy-MM-dd"));
            sb.AppendFormat(",'{0}'", SqlText(ci.Company_Name));
            #endregion

            return sb.ToString();
        }

        /// <summary>
        /// Must stay in step with ColumVlaueStr; the columns mirror the SELECT in QueryClientInfo,
        /// without id.
        /// </summary>
        public string ColumNameStr()
        {
            string ColumNames = "user_name,user_sex,mobile,fax,birthday,duty,email,address,from_id,level_id,tel,remark,Company_telephone,Company_fax,Type,State,Url,Customer_maturity,head,Product,Industry,Enployee,Capital,Country,Province,city,Xian,Post,Homepage,registerdate,Customer_remark,Create_date,Company_Name";
            return ColumNames;
        }

        /// <summary>
        /// Copies each listed field from currentItem onto ci and returns ci. Callers pass a new
        /// instance, so the edit dialog and the follow-up plan work on that copy, not on the object
        /// bound to the grid row.
        /// </summary>
        public Client_crm_ItemInfo ProgressData(Client_crm_ItemInfo currentItem, Client_crm_ItemInfo ci)
        {
            ci.Company_Name = currentItem.Company_Name;
            ci.Address = currentItem.Address;
            ci.Birthday = currentItem.Birthday;
            
            ci.Capital = currentItem.Capital;
            ci.City =currentItem.City;
            ci.Client_ID= currentItem.Client_ID;
            ci.Create_Date = currentItem.Create_Date;
            ci.Company_fax= currentItem.Company_fax;
            ci.Company_telephone= currentItem.Company_telephone;
            ci.Country= currentItem.Country;
            ci.Customer_maturity=currentItem.Customer_maturity;
            ci.Customer_remark= currentItem.Customer_remark;
            ci.Duty= currentItem.Duty;
            ci.Email= currentItem.Email;
            ci.Enployee= currentItem.Enployee;
            ci.Fax= currentItem.Fax;
            ci.From_Name= currentItem.From_Name;
            ci.Head= currentItem.Head;
            ci.Homepage= currentItem.Homepage;
            ci.Industry= currentItem.Industry;
            ci.Level_Id= currentItem.Level_Id;
            ci.Mobile= currentItem.Mobile;
            ci.Post= currentItem.Post;
            ci.Product= currentItem.Product;
            ci.Province= currentItem.Province;
            ci.Registerdate= currentItem.Registerdate;
            ci.Remark= currentItem.Remark;
            ci.State= currentItem.State;
            ci.Tel= currentItem.Tel;
            ci.Type= currentItem.Type;
            ci.URL= currentItem.URL;
            ci.User_Name= currentItem.User_Name;
            ci.User_Sex= currentItem.User_Sex;
            ci.Xian= currentItem.Xian;

            return ci;
        }

        /// <summary>
        /// Builds the SET clause for an update, with the same columns as ColumNameStr. Unlike the
        /// insert path, the birthday text is written as it is. Create_date keeps the client's
        /// existing Create_Date, formatted with DateTime.ToString in the current culture.
        /// </summary>
        public string updateDataSql(Client_crm_ItemInfo ci)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("user_name='{0}'", SqlText(ci.User_Name));
            sb.AppendFormat(",user_sex='{0}'", SqlText(ci.User_Sex));
            sb.AppendFormat(",mobile='{0}'", SqlText(ci.Mobile));
            sb.AppendFormat(",fax='{0}'", SqlText(ci.Fax));
            sb.AppendFormat(",birthday='{0}'", SqlText(ci.Birthday));
            sb.AppendFormat(",duty='{0}'", SqlText(ci.Duty));
            sb.AppendFormat(",email='{0}'", SqlText(ci.Email));
            sb.AppendFormat(",Address='{0}'", SqlText(ci.Address));
            sb.AppendFormat(",from_id='{0}'", GetFrom_ID(ci.From_Name));
            sb.AppendFormat(",level_id='{0}'", SqlText(ci.Level_Id));
            #region 添加的其他信息
            sb.AppendFormat(",tel='{0}'", SqlText(ci.Tel));
            sb.AppendFormat(",remark='{0}'", SqlText(ci.Remark));

            sb.AppendFormat(",Company_telephone='{0}'", SqlText(ci.Company_telephone));
            sb.AppendFormat(",Company_fax='{0}'", SqlText(ci.Company_fax));
            sb.AppendFormat(",Type='{0}'", SqlText(ci.Type));
            sb.AppendFormat(",State='{0}'", SqlText(ci.State));
            sb.AppendFormat(",Url='{0}'", SqlText(ci.URL));
            sb.AppendFormat(",Customer_maturity='{0}'", SqlText(ci.Customer_maturity));
            sb.AppendFormat(",head='{0}'", SqlText(ci.Head));
            sb.AppendFormat(",Product='{0}'", SqlText(ci.Product));
            sb.AppendFormat(",Industry='{0}'", SqlText(ci.Industry));
            sb.AppendFormat(",Enployee='{0}'", SqlText(ci.Enployee));
            sb.AppendFormat(",Capital='{0}'", SqlText(ci.Capital));
            sb.AppendFormat(",Country='{0}'", SqlText(ci.Country));
            sb.AppendFormat(",Province='{0}'", SqlText(ci.Province));
            sb.AppendFormat(",city='{0}'", SqlText(ci.City));
            sb.AppendFormat(",Xian='{0}'", SqlText(ci.Xian));
            sb.AppendFormat(",Post='{0}'", SqlText(ci.Post));
            sb.AppendFormat(",Homepage='{0}'", SqlText(ci.Homepage));
            sb.AppendFormat(",registerdate='{0}'", SqlText(ci.Registerdate));
            sb.AppendFormat(",Customer_remark='{0}'", SqlText(ci.Customer_remark));
            sb.AppendFormat(",Create_date='{0}'", ci.Create_Date.ToString());
            sb.AppendFormat(",Company_Name='{0}'", SqlText(ci.Company_Name));

            #endregion

            return sb.ToString();
        }

        #region Datagrid 的右键处理
        /// <summary>
        /// The context-menu item's header text is used as the action name, so it must match one of
        /// the names EditUserInfo compares against.
        /// </summary>
        private void MenuItem_Click(object sender, RoutedEventArgs e)
        {
            MenuItem item = (MenuItem)sender;
            EditUserInfo(item.Header.ToString());
        }

        /// <summary>
        /// Runs the edit, delete or add-plan action named by name on the selected row. An unmatched
        /// name does nothing. After a successful edit or delete, it clears the cache and reloads
        /// the row's original level.
        /// </summary>
        private void EditUserInfo(string name)
        {
            if (data_client.SelectedItem == null)
            {
                return;
            }
            Client_crm_ItemInfo currentItem = (Client_crm_ItemInfo)data_client.Items[data_client.SelectedIndex];
            //修改联系人
            if (name == "修改")
            {
                Client_crm_ItemInfo ci = new Client_crm_ItemInfo();
                ci = ProgressData(currentItem, ci);
                Add_Client addView = new Add_Client(ci, 1);
                addView.ShowDialog();
                if (addView.getIsSubmit)
                {
                    // The update is keyed by id. The reload uses currentItem.Level_Id, the level
                    // before editing, so a client moved to another level in the dialog drops out
                    // of the current view.
                    if (dgDataBase.UpdateTable("CLIENT_INFOMATION", updateDataSql(ci), string.Format("id = {0}", ci.Client_ID)))
                    {
                        _clientInfo.Rows.Clear();
                        QueryClientInfo(currentItem.Level_Id);
                    }
                }
            }
            //删除联系人
            if (name == "删除")
            {
                MessageBoxResult result = MessageBox.Show("确认要删除" + currentItem.User_Name + "的信息吗?", "确认", MessageBoxButton.OKCancel);
                if (result == MessageBoxResult.OK)
                {
                    // Deletes by id, and only after the user confirms with OK.
                    if (dgDataBase.DeleteTable("CLIENT_INFOMATION", string.Format("id = {0}", currentItem.Client_ID)))
                    {
                        MessageBox.Show("删除成功");
                        _clientInfo.Rows.Clear();
                        QueryClientInfo(currentItem.Level_Id);
                    }
                }
            }
            // Same flow as Button_PLAN_Click: the copied client's ID opens a non-modal
            // FollowUpPlan window.
            if (name == "添加跟进计划")
            {
                Client_crm_ItemInfo ci = new Client_crm_ItemInfo();
                ci = ProgressData(currentItem, ci);
                FollowUpPlan planWindow = new FollowUpPlan(1, ci.Client_ID);
                planWindow.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                planWindow.Show();
            }
        }

        #region 按钮全选操作

        /// <summary>
        /// Header box checked: sets every row box on the current page. Casting each cell works
        /// because row virtualization is off, so every row's content exists.
        /// </summary>
        private void grid_check(object sender, RoutedEventArgs e)
        {
            for (int i = 0; i < data_client.Items.Count; i++)
            {
                CheckBox newCheckBox = (CheckBox)data_client.Columns[1].GetCellContent(data_client.Items[i]);
                newCheckBox.IsChecked = true;
            }
        }

        /// <summary>
        /// Header box unchecked: clears every row box on the current page.
        /// </summary>
        private void grid_Uncheck(object sender, RoutedEventArgs e)
        {
            for (int i = 0; i < data_client.Items.Count; i++)
            {
                CheckBox newCheckBox = (CheckBox)data_client.Columns[1].GetCellContent(data_client.Items[i]);
                newCheckBox.IsChecked = false;
            }
        }

        #endregion

        private void data_client_Sorting(object sender, DataGridSortingEventArgs e)
        {
        }

        /// <summary>
        /// Moves the selected client to the level in the clicked menu item's Tag. On success, the
        /// old level is reloaded, so the moved client disappears from the grid.
        /// </summary>
        private void MenuItem_Click_FenLei(object sender, RoutedEventArgs e)
        {
            if (data_client.SelectedItem == null)
            {
                return;
            }
            Client_crm_ItemInfo currentItem = (Client_crm_ItemInfo)data_client.Items[data_client.SelectedIndex];
            MenuItem item = (MenuItem)sender;
            if (dgDataBase.UpdateTable("CLIENT_INFOMATION", "level_id=" + item.Tag.ToString(), string.Format("id = {0}", currentItem.Client_ID)))
            {
                _clientInfo.Rows.Clear();
                QueryClientInfo(currentItem.Level_Id);
            }

        }
        #endregion

        #region datagrid的currentcell被选择的时出发。
        /// <summary>
        /// When the current cell moves into the column whose header is the check-box column's
        /// header text, its box is flipped, so a click on that cell toggles the row.
        /// </summary>
        private void data_client_CurrentCellChanged(object sender, EventArgs e)
        {
            var collColumn = data_client.CurrentCell;
            DataGridColumn column = collColumn.Column;
            if (column == null)
            {
                return;
            }
            if (column.Header.ToString() == "选择")
            {
                var cb = (CheckBox)column.GetCellContent(collColumn.Item);
                cb.IsChecked = !cb.IsChecked;
            }
        }
        #endregion

        #region 批发
        /// <summary>
        /// Like btn_sms_Click, but it has no ten-client minimum and uses fax numbers. Two or more
        /// checked clients, once confirmed, go to MakePlans; exactly one gets a single plan; none
        /// does nothing and shows no message.
        /// </summary>
        private void btn_fax_Click(object sender, RoutedEventArgs e)
        {
            if (qxm.IndexOf("传真") < 0)
            {
                MessageBox.Show("您当前权限不能发传真");
                return;
            }

            Dictionary<string, string> dic = new Dictionary<string, string>();
            string tempPlanName = "传真_";
            for (int i = 0; i < data_client.Items.Count; i++)
            {
                CheckBox newCheckBox = (CheckBox)data_client.Columns[1].GetCellContent(data_client.Items[i]);
                if (newCheckBox.IsChecked == true)
                {
                    Client_crm_ItemInfo ci = (Client_crm_ItemInfo)data_client.Items[i];
                    current_client = ci;
                    if (dic.Count == 0)
                    {
                        tempPlanName = tempPlanName + ci.User_Name;
                    }
                    dic.Add(ci.Client_ID, ci.Fax);
                }
            }

            if (dic.Count > 1)
            {
                MessageBoxResult result = MessageBox.Show("由于人数多余2人是否建立营销计划发传真.", "提示", MessageBoxButton.YesNo);
                if (result == MessageBoxResult.Yes)
                {
                    Get_This_User u = new Get_This_User();
                    u.Get_UserInfo_ext();
                    MakePlans create = new MakePlans(dic, "发传真");
                    create.ShowDialog();
                }
            }
            if (dic.Count == 1)
            {
                AloneCreatePlan single = new AloneCreatePlan();
                single.Create_Singleness_Plan("3", dic);
            }
        }

        /// <summary>
        /// Same rules as btn_fax_Click, using email addresses.
        /// </summary>
        private void btn_email_Click(object sender, RoutedEventArgs e)
        {
            if (qxm.IndexOf("邮件") < 0)
            {
                MessageBox.Show("您当前权限不能发邮件");
                return;
            }

            Dictionary<string, string> dic = new Dictionary<string, string>();
            string tempPlanName = "邮件_";
            for (int i = 0; i < data_client.Items.Count; i++)
            {
                CheckBox newCheckBox = (CheckBox)data_client.Columns[1].GetCellContent(data_client.Items[i]);
                if (newCheckBox.IsChecked == true)
                {
                    Client_crm_ItemInfo ci = (Client_crm_ItemInfo)data_client.Items[i];
                    current_client = ci;
                    if (dic.Count == 0)
                    {
                        tempPlanName = tempPlanName + ci.User_Name;
                    }
                    dic.Add(ci.Client_ID, ci.Email);
                }
            }
            if (dic.Count > 1)
            {
                MessageBoxResult result = MessageBox.Show("由于人数多余2人是否建立营销计划发邮件.", "提示", MessageBoxButton.YesNo);
                if (result == MessageBoxResult.Yes)
                {
                    Get_This_User u = new Get_This_User();
                    u.Get_UserInfo_ext();
                    MakePlans create = new MakePlans(dic, "发邮件");
                    create.ShowDialog();
                }
            }
            if (dic.Count == 1)
            {
                AloneCreatePlan single = new AloneCreatePlan();
                single.Create_Singleness_Plan("2", dic);
            }
        }

        /// <summary>
        /// Returns the positions, within the current page's items, of rows whose box is checked;
        /// btn_delete_Click and btn_way_Click index data_client.Items with them.
        /// </summary>
        private List<int> GetCheckCount()
        {
            List<int> indexitem = new List<int>();
            for (int i = 0; i < data_client.Items.Count; i++)
            {
                CheckBox newCheckBox = (CheckBox)data_client.Columns[1].GetCellContent(data_client.Items[i]);
                if (newCheckBox.IsChecked == true)
                {
                    indexitem.Add(i);
                }
            }
            return indexitem;
        }

        /// <summary>
        /// Deletes each checked client by id after one confirmation and shows one result message.
        /// With &amp;=, a failed delete does not stop later deletes, because &amp; evaluates both
        /// sides; the message shows failure if any delete failed.
        /// </summary>
        private void btn_delete_Click(object sender, RoutedEventArgs e)
        {
            List<int> indexs = GetCheckCount();
            List<string> clis = new List<string>();
            string leveID = "";
            if (indexs.Count == 0)
            {
                MessageBox.Show("请选择！");
                return;
            }
            MessageBoxResult result = MessageBox.Show("确认要删除信息吗?", "确认", MessageBoxButton.OKCancel);
            if (result == MessageBoxResult.OK)
            {
                bool deleted = true;
                for (int i = 0; i < indexs.Count; i++)
                {
                    Client_crm_ItemInfo ci = (Client_crm_ItemInfo)data_client.Items[indexs[i]];
                    leveID = ci.Level_Id;
                    deleted &= dgDataBase.DeleteTable("CLIENT_INFOMATION", string.Format("id = {0}", ci.Client_ID));
                }
                MessageBox.Show(deleted ? "删除成功" : "删除失败");
                _clientInfo.Rows.Clear();
                // leveID comes from the last deleted row. The grid only ever holds one level's
                // clients, so that is the level being shown.
                QueryClientInfo(leveID);
            }
        }

        /// <summary>
        /// Moves the checked clients to the level chosen in the modal Zalvetro_Move dialog, which
        /// reports a confirmed choice as IsTrue == 1. It then reloads the level they came from, so
        /// they leave the view.
        /// </summary>
        private void btn_way_Click(object sender, RoutedEventArgs e)
        {
            //将选择的信息移动到别的分类条目里
            List<int> indexs = GetCheckCount();
            List<string> clis = new List<string>();
            string leveID = "";
            if (indexs.Count == 0)
            {
                MessageBox.Show("请选择！");
                return;
            }

            Zalvetro_Move dialog = new Zalvetro_Move();
            dialog.ShowDialog();
            if (dialog.IsTrue == 1)
            {
                for (int i = 0; i < indexs.Count; i++)
                {
                    Client_crm_ItemInfo ci = (Client_crm_ItemInfo)data_client.Items[indexs[i]];
                    leveID = ci.Level_Id;
                    dgDataBase.UpdateTable("CLIENT_INFOMATION", "level_id=" + dialog.LeveId, string.Format("id = {0}", ci.Client_ID));
                }
                MessageBox.Show("移动成功");
                _clientInfo.Rows.Clear();
                QueryClientInfo(leveID);
            }
        }
        #endregion

        #endregion

        #region 右键修改
        /// <summary>
        /// Sets the clicked row as selected, then runs the EditUserInfo action named by the
        /// button's Content text.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            Button btn = (Button)sender;
            //按钮所在的行
            data_client.SelectedItem = btn.DataContext;
            EditUserInfo(btn.Content.ToString());
        }

        /// <summary>
        /// Steps back one page. On page 1, pageIndex becomes 0, and PageProcess raises it back to
        /// 1.
        /// </summary>
        private void btn_up_Click(object sender, RoutedEventArgs e)
        {
            pageIndex = pageIndex - 1;
            PageProcess();
        }

        /// <summary>
        /// Steps forward one page; past the last page, PageProcess clamps back to pageSum.
        /// </summary>
        private void btn_down_Click(object sender, RoutedEventArgs e)
        {
            pageIndex = pageIndex + 1;
            PageProcess();
        }

        /// <summary>
        /// Jumps to the typed page number. Text that is not an integer is ignored. Out-of-range
        /// values are clamped, so 99 with 3 pages shows page 3, and -5 shows page 1.
        /// </summary>
        private void btn_sumbit_Click(object sender, RoutedEventArgs e)
        {
            int newIndex = 0;
            if (int.TryParse(txt_page.Text.Trim(), out newIndex))
            {
                pageIndex = newIndex;
                PageProcess();
            }
        }

        /// <summary>
        /// Swaps this control out of its parent for a new GarreBexMain. The parent must be a
        /// Border, or the cast throws.
        /// </summary>
        private void btn_back_Click(object sender, RoutedEventArgs e)
        {
            Border bor = (Border)this.Parent;
            bor.Child = new GarreBexMain();
        }

        /// <summary>
        /// Hover effect: the image is fully shown while the mouse is over it and fully hidden when
        /// it leaves.
        /// </summary>
        private void enter(object sender, MouseEventArgs e)
        {
            Image bt = (Image)sender;
            bt.Opacity = 1;
        }
        private void leave(object sender, MouseEventArgs e)
        {
            Image bt = (Image)sender;
            bt.Opacity = 0;
        }

        /// <summary>
        /// The mouse-up handlers below forward to the matching Click handlers with a fresh
        /// RoutedEventArgs; none of those handlers read their arguments.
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

        private void btn_client_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            btn_client_Click(sender, new RoutedEventArgs());
        }

        private void btn_sms_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            btn_sms_Click(sender, new RoutedEventArgs());
        }

        private void btn_email_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            btn_email_Click(sender, new RoutedEventArgs());
        }

        private void btn_fax_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            btn_fax_Click(sender, new RoutedEventArgs());
        }

        private void btn_delete_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            btn_delete_Click(sender, new RoutedEventArgs());
        }

        private void btn_way_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            btn_way_Click(sender, new RoutedEventArgs());
        }

        private void btn_back_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            btn_back_Click(sender, new RoutedEventArgs());
        }
        #endregion
    }
}
