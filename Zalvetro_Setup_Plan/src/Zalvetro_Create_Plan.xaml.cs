/*
 * Gathers a new marketing plan's settings from the form and checks them. It then creates the plan
 * on a background thread while a modal loading window is shown. A one-second DispatcherTimer on
 * the UI thread polls that thread until it ends. The timer handler then closes the loading window,
 * reports success or failure from close_flag, and closes this window. The worker and the handlers
 * share state through public fields (close_flag, Info_col, FromType, Typeplan, SucessClose), which
 * stay readable on the instance after it closes.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Zalvetro.Business.Zalvetro_Plan;
using Zalvetro.DataBase;
using System.Data;
using Zalvetro.Business.User;
using Zalvetro.Business.ZalvetroService;
using System.Threading;
using System.Windows.Threading;

namespace EvroVan
{
    /// <summary>
    /// Zalvetro_Create_Plan.xaml 的交互逻辑
    /// </summary>
    public partial class Zalvetro_Create_Plan : Window
    {
        /// <summary>
        /// Both connection strings are static and read once from Business_Sql. dg is opened on the
        /// DG string and db on the BG string.
        /// </summary>
        public static string dgacess_connection = Zalvetro.Business.Business_Sql.DG_DBStr;
        public static string dbacess_connection = Zalvetro.Business.Business_Sql.BG_DBStr;

        /// <summary>
        /// Shown modally while the worker thread runs and closed by CheckIfEnd once the thread has
        /// ended.
        /// </summary>
        lod lo = new lod();
        public string userID;
        Get_This_User thisUser = new Get_This_User();
        QueryService query = new QueryService();

        /// <summary>
        /// FromType stays 1 for the upload source and becomes 2 when the search source is chosen.
        /// Typeplan receives the numeric channel code only after a successful create. SucessClose
        /// turns true only after the success message.
        /// </summary>
        public int FromType = 1;
        public int Typeplan = 0;
        public bool SucessClose = false;

        private Zalvetro.DataBase.DataBase dg = new Zalvetro.DataBase.DataBase(dgacess_connection);
        private Zalvetro.DataBase.DataBase db = new Zalvetro.DataBase.DataBase(dbacess_connection);
        public string marketTable = "MarketingPlan";
        public string planFromUpload = "PlanFromUpload";
        public string planFromSearch = "PlanFromSearch";
        /// <summary>
        /// Filled by the worker thread with the new plan's details, and only when CreatePlan
        /// returns true.
        /// </summary>
        public ColumnInfo Info_col = new ColumnInfo();
        /// <summary>
        /// Set to 1 by the worker thread as its last step on success, and read on the UI thread by
        /// CheckIfEnd after the thread has ended.
        /// </summary>
        public int close_flag = 0;
        public int market_flag = 0;
        /// <summary>
        /// A DispatcherTimer ticks on the UI thread, so CheckIfEnd can close windows and show
        /// message boxes directly.
        /// </summary>
        DispatcherTimer dispatcherTimer = new DispatcherTimer();

        CreatePlanBusiness creatPlan = new CreatePlanBusiness();

        UserInfo_ext userExt = new UserInfo_ext();

        /// <summary>
        /// CheckIfEnd reads this field, so it must be assigned before the timer starts, as the OK
        /// handler does.
        /// </summary>
        Thread th = null;

        public Zalvetro_Create_Plan()
        {
            // The upload record names are loaded first, then the source list with the upload entry
            // selected, so the two lists start out consistent.
            InitializeComponent();
            this.GroupItemLoad();  //加载下拉框
            this.InitRecordFrom();

            // Both dates default to now, so the start and end times are filled even if the user
            // never opens a picker.
            datapicker_start.SelectedDate = DateTime.Now;
            datapicker_end.SelectedDate = DateTime.Now;
            try
            {
                // Failures here are swallowed so the window still opens; com_type may then be
                // empty.
                chuliquanxian();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Asks getQx for the channel names allowed for the current user and wraps each in a
        /// ComboBoxItem. Because of this wrapping, ToString on the selection returns the type name
        /// plus the content. The OK handler depends on that exact form. When the list is empty,
        /// nothing is selected.
        /// </summary>
        public void chuliquanxian()
        {
            List<string> qianxian = new List<string>();
            qianxian = creatPlan.getQx(thisUser.GetUserID());
            if (qianxian.Count > 0)
            {
                for (int i = 0; i < qianxian.Count; i++)
                {
                    ComboBoxItem cbi = new ComboBoxItem();
                    cbi.Content = qianxian[i];
                    com_type.Items.Add(cbi);
                }
                com_type.SelectedIndex = 0;
            }
        }
        private void btn_reset_Click(object sender, RoutedEventArgs e)
        {
            // Closes without creating anything; SucessClose stays false.
            this.Close();
        }

        /// <summary>
        /// Adds every cell of every row of the upload record table, row by row. For example, 2 rows
        /// of 1 column give 2 items, and 2 rows of 2 columns give 4. The first cell of the first
        /// row is then selected. Exceptions are rethrown and so escape the constructor.
        /// </summary>
        private void GroupItemLoad()
        {
            try
            {
                DataTable dtSearchRecord = new DataTable();
                DataTable dtUploadRecord = new DataTable();

                dtUploadRecord = dg.GetRecordName("historyRecord_Name", "historyRecord");
                dtSearchRecord = db.GetRecordName("searchterm", "searchhistory");

                if (dtUploadRecord != null && dtUploadRecord.Rows.Count > 0)
                {
                    for (int i = 0; i < dtUploadRecord.Rows.Count; i++)
                    {
                        for (int j = 0; j < dtUploadRecord.Columns.Count; j++)
                        {
                            this.comboBoxDetailRecord.Items.Add(dtUploadRecord.Rows[i][dtUploadRecord.Columns[j].ToString()].ToString());
                        }
                    }
                    this.comboBoxDetailRecord.SelectedItem = dtUploadRecord.Rows[0][dtUploadRecord.Columns[0].ToString()].ToString();
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 加载来自数据（搜索、上传）
        /// </summary>
        private void InitRecordFrom()
        {
            // These two texts are compared literally in comboBoxRecordFrom_SelectionChanged and in
            // the OK handler, so all three places must change together.
            this.comboBoxRecordFrom.Items.Add("来自上传");
            this.comboBoxRecordFrom.Items.Add("来自搜索");
            this.comboBoxRecordFrom.SelectedItem = "来自上传";
        }
        /// <summary>
        /// Looks up the current user's rank and tariff and copies the four per-channel costs into
        /// userExt, which CreatePlan then receives. It runs on the worker thread. An empty user
        /// table makes Rows[0] throw, and the worker's catch turns that into a failed create.
        /// </summary>
        public void InitPrice()
        {
            try
            {
                userID = thisUser.GetUserID();
                DataTable dt = new DataTable();
                dt = query.GetUserInfo(userID.ToString());
                DataRow dr = dt.Rows[0];
                // RANK_ID and DG_USER_NAME together select the tariff row.
                long lev = Convert.ToInt64(dr["RANK_ID"]);
                UserTariff tariff = new UserTariff();
                tariff = query.QueryRankInfo(dr["DG_USER_NAME"].ToString(), lev);

                userExt.EMAIL_Cost = tariff.MAIL;
                userExt.SMS_Cost = tariff.SMS;
                userExt.FAX_Cost = tariff.FAX;
                userExt.PHONE_Cost = tariff.PHONE;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Empty handler; the chosen dates are read only when OK is pressed.
        /// </summary>
        private void datapicker_start_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {

        }

        //根据选择的数据源 加载具体的名称（目前从数据库中取）
        private void comboBoxRecordFrom_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Both record tables are queried on every change, whichever source is selected.
            try
            {
                DataTable dtSearchRecord = new DataTable();
                DataTable dtUploadRecord = new DataTable();

                dtUploadRecord = dg.GetRecordName("historyRecord_Name", "historyRecord");
                dtSearchRecord = db.GetRecordName("searchterm", "searchhistory");
                // The detail list is cleared first. If the chosen table is null or empty, the list
                // stays empty with no selection, and the OK handler rejects that.
                this.comboBoxDetailRecord.Items.Clear();
                // The items are plain strings added in InitRecordFrom, so ToString returns the
                // text itself.
                if (comboBoxRecordFrom.SelectedItem.ToString() == "来自上传")
                {
                    if (dtUploadRecord != null && dtUploadRecord.Rows.Count > 0)
                    {
                        for (int i = 0; i < dtUploadRecord.Rows.Count; i++)
                        {
                            for (int j = 0; j < dtUploadRecord.Columns.Count; j++)
                            {
                                this.comboBoxDetailRecord.Items.Add(dtUploadRecord.Rows[i][dtUploadRecord.Columns[j].ToString()].ToString());
                            }
                        }
                        this.comboBoxDetailRecord.SelectedItem = dtUploadRecord.Rows[0][dtUploadRecord.Columns[0].ToString()].ToString();
                    }
                }
                if (comboBoxRecordFrom.SelectedItem.ToString() == "来自搜索")
                {
                    if (dtSearchRecord != null && dtSearchRecord.Rows.Count > 0)
                    {
                        for (int i = 0; i < dtSearchRecord.Rows.Count; i++)
                        {
                            for (int j = 0; j < dtSearchRecord.Columns.Count; j++)
                            {
                                // Same row-by-row filling as for uploads, but from the search
                                // history table.
                                this.comboBoxDetailRecord.Items.Add(dtSearchRecord.Rows[i][dtSearchRecord.Columns[j].ToString()].ToString());
                            }
                        }
                        this.comboBoxDetailRecord.SelectedItem = dtSearchRecord.Rows[0][dtSearchRecord.Columns[0].ToString()].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #region 鼠标置灰效果
        private void shut_MouseEnter(object sender, MouseEventArgs e)
        {
            (sender as Image).Opacity = 1;
        }

        private void shut_MouseLeave(object sender, MouseEventArgs e)
        {
            (sender as Image).Opacity = 0;
        }
        #endregion

        #region 关闭窗口
        private void shut_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 拖动窗体
        private void title_MouseMove(object sender, MouseEventArgs e)
        {
            // Window.DragMove throws unless the left button is down, so the check must come first.
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                this.DragMove();
            }
        }
        #endregion

        /// <summary>
        /// 新建营销计划确定按钮处理事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void img_new_OK_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Validates in order: the name, its uniqueness, the target group, then the channel.
            // Each failure shows a message and returns before any thread or timer is started.
            try
            {
                if (txt_plan_name.Text.Trim() == "")
                {
                    MessageBox.Show("请输入计划名称 ！", "消息提醒", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }
                // A false result from CheckSameColumnValue is treated as a duplicate plan name.
                if (!dg.CheckSameColumnValue(marketTable, "Plan_Name",txt_plan_name.Text.Trim()))
                {
                    MessageBox.Show("计划名称重复,请再次输入!", "消息提醒", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }

                // Always passed to CreatePlan as "0".
                string table_from = "0";
                string goal_group = "";
                if (comboBoxRecordFrom.SelectedItem.ToString() == "来自上传")
                {
                    market_flag = 0;
                    FromType = 1;
                    if (comboBoxDetailRecord.SelectedItem != null)
                        goal_group = comboBoxDetailRecord.SelectedItem.ToString();
                    else
                    {
                        MessageBox.Show("来自上传的目标群体为空!", "消息提醒", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        return;
                    }
                }
                else
                {
                    // Choosing search sets market_flag to 1; choosing upload sets it back to 0 and
                    // FromType back to 1.
                    market_flag = 1;
                    if (comboBoxDetailRecord.SelectedItem != null)
                        goal_group = comboBoxDetailRecord.SelectedItem.ToString();
                    else
                    {
                        MessageBox.Show("来自搜索的目标群体为空!", "消息提醒", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        return;
                    }
                }
                
                // The same flag string goes to CreatePlan, and "1" (search) also switches FromType
                // to 2.
                string flag = market_flag.ToString();
                if (flag == "1")
                {
                    FromType = 2;


                }

                // com_type has a selected item only when getQx returned at least one entry. If the
                // constructor's permission load failed or returned nothing, there is no channel to
                // plan for.
                if (com_type.SelectedItem == null)
                {
                    MessageBox.Show("营销类型为空!", "消息提醒", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }
                string chooseType = com_type.SelectedItem.ToString();
                // ToString on the selected ComboBoxItem returns this prefix followed by its
                // content. For example, content 邮件 yields the prefix plus 邮件, which maps to
                // market_type "2". Any content other than 短信, 电话 or 邮件 maps to "3".
                string strType = "System.Windows.Controls.ComboBoxItem: ";

                string market_type = string.Empty;
                if (chooseType.Equals(strType + "短信"))
                    market_type = "0";
                else if (chooseType.Equals(strType + "电话"))
                    market_type = "1";
                else if (chooseType.Equals(strType + "邮件"))
                    market_type = "2";
                else
                    market_type = "3";
                 


                string market_name = txt_plan_name.Text.Trim();

                string start_time = "";
                string end_time = "";

                // An empty picker leaves its time as an empty string.
                if (datapicker_start.SelectedDate.HasValue)
                    start_time = datapicker_start.SelectedDate.Value.ToString("yyyy-MM-dd HH:mm:ss");
                if (datapicker_end.SelectedDate.HasValue)
                    end_time = datapicker_end.SelectedDate.Value.ToString("yyyy-MM-dd HH:mm:ss");

                string plan_describe = txt_decript.Text.Trim();

                DateTime now = DateTime.Now;
                // The creation time is taken on the UI thread, before the worker starts.
                string creatTime = now.ToString("yyyy-MM-dd HH:mm:ss");

                // Every input is copied into locals before this lambda, so the worker thread never
                // reads a control.
                Action create = () =>
                {
                    this.InitPrice();
                    bool isOK = this.creatPlan.CreatePlan(market_name, flag, goal_group, table_from, market_type, start_time, end_time, plan_describe,userExt);

                    if (isOK)
                    {
                        Info_col.FromPlan_Name = market_name;

                        if (market_type == "0")
                            Info_col.FromPlan_Type = "短信";
                        else if (market_type == "1")
                            Info_col.FromPlan_Type = "电话";
                        else if (market_type == "2")
                            Info_col.FromPlan_Type = "邮件";
                        else if (market_type == "3")
                            Info_col.FromPlan_Type = "传真";
                        Typeplan = Convert.ToInt32(market_type);
                        Dictionary<string, string> contDic = new Dictionary<string, string>();
                        string account = string.Empty;
                        string cost = string.Empty;

                        // The loop keeps only the last pair it enumerates. The key becomes the
                        // predicted cost and the value becomes the account count. An empty
                        // dictionary leaves both as empty strings.
                        contDic = creatPlan.GetCostAndCount();
                        foreach (string costkey in contDic.Keys)
                        {
                            account = contDic[costkey];
                            cost = costkey;
                        }

                        Info_col.FromGoal_Group = goal_group;
                        Info_col.FromStart_Time = start_time;
                        Info_col.FromEnd_Time = end_time;
                        Info_col.FromPlan_Describe = plan_describe;
                        Info_col.FromCreat_Time = creatTime;
                        Info_col.FromAccount = account;
                        Info_col.FromPlan_State = "未完成";
                        Info_col.FromPredict_Cost = cost;

                        // Set only after Info_col is complete, so a flag of 1 means all its fields
                        // are filled.
                        close_flag = 1;
                    }
                };
                // An exception left on a background thread would end the whole program, so a
                // failed price lookup or create only leaves close_flag at 0.
                th = new Thread(() =>
                {
                    try { create(); } catch (Exception) { }
                });

                // A background thread does not keep the process alive if the window goes away.
                th.IsBackground = true;
                th.Start();

                dispatcherTimer.Tick += new EventHandler(CheckIfEnd);
                // With a one-second interval, the result appears up to about one second after the
                // worker ends.
                dispatcherTimer.Interval = new TimeSpan(0, 0, 0, 1);
                dispatcherTimer.Start();


                lo.Owner = this;
                lo.ShowInTaskbar = false;
                // ShowDialog blocks here, but the dispatcher keeps running, so timer ticks still
                // reach CheckIfEnd. CheckIfEnd closes lo, and ShowDialog then returns.
                lo.ShowDialog();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Runs on each timer tick and does nothing while the worker is alive. Once it has ended,
        /// the timer is stopped first so no later tick repeats the closing steps. The loading
        /// window is closed next, the outcome is reported from close_flag, and this window is
        /// closed after either outcome.
        /// </summary>
        public void CheckIfEnd(object sender, EventArgs e)
        {
            if (!th.IsAlive)
            {
                //任务已完成
                dispatcherTimer.Stop();
                lo.Close();

                if (close_flag == 1)
                {
                    MessageBox.Show("新建营销计划成功!", "消息提醒", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    SucessClose = true;
                }
                else
                {
                    MessageBox.Show("新建营销计划失败!", "消息提醒", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }

                this.Close();

            }
        }
    }
}
