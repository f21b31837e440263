/*
 * Shows the per-number SMS submit and send states for one marketing plan and lets the user trigger
 * a state refresh. Loading and refreshing each run on a background thread, and each has its own
 * one-second DispatcherTimer that polls its thread and, once it has ended, updates the UI from the
 * UI thread. A refresh chains into a load: CheckRefresh writes the summary counts and then calls
 * ShowSMS_State, whose CheckIfEnd binds SMSColumn to the grid. Each row also gets a carrier label
 * chosen by matching the number's first three characters against three prefix lists filled in the
 * constructor.
 */
#region 命名空间引用
using Zalvetro.Business.ZalroVia;
using Zalvetro.Business.User;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Controls;
using System.Windows.Input;
using System.Threading;
using System.Windows.Threading;
using System.Windows;

#endregion


namespace EvroVan
{
    /// <summary>
    /// 短信状态报告
    /// </summary>
    public partial class SMS_StateReport : UserControl
    {
        public string PlanName;
        /// <summary>
        /// Read once in the constructor from Get_This_User and passed to RefreshSMS_State.
        /// </summary>
        int userID;           //用户ID
        /// <summary>
        /// Worker of the latest ShowSMS_State call; CheckIfEnd polls it.
        /// </summary>
        Thread th;

        DispatcherTimer dispatcherTimer = new DispatcherTimer();  //定时器对象
        DispatcherTimer dispatcherTimer1 = new DispatcherTimer(); //定时器对象

        /// <summary>
        /// Prefix lists for the carrier lookup, filled by InitNumberBelong from the constructor.
        /// </summary>
        List<string> Move = new List<string>();           //中国移动号码段
        List<string> LianT = new List<string>();          //中国联通号码段     
        List<string> DianX = new List<string>();          //中国电信号码段

        //获取用户名
        Get_This_User thisUser = new Get_This_User();

        //声明Business对象
        SMSPlanRun smsRun = new SMSPlanRun();
        /// <summary>
        /// Used only for loading rows; smsRun handles refreshes and the summary counts.
        /// </summary>
        SMSPlanRun planRun = new SMSPlanRun();
        /// <summary>
        /// Hand-off between the load thread, which replaces it, and CheckIfEnd, which binds it
        /// after the thread ends.
        /// </summary>
        List<SMS_Column_State> SMSColumn = new List<SMS_Column_State>();

        //刷新的线程中的方法对象
        Thread thRefresh = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public SMS_StateReport(string planName)
        {
            PlanName = planName;
            InitializeComponent();

            userID = Convert.ToInt32(thisUser.GetUserID());

            //初始化号码归属地
            InitNumberBelong();
        }

        //查看详情
        private void btn_CheckDetail_Click(object sender, RoutedEventArgs e)
        {
            if (PlanName != "")
            {
                ShowSMS_State(PlanName);
            }
            else
            {
                txtb_SMS_State.Text = "请先选择营销计划!";
            }


        }

        #region 显示详情
        //显示SMS状态
        public void ShowSMS_State(string list_name)
        {
            // Captured by the worker; the finished list is handed to SMSColumn only after every
            // row is built, so the grid never binds a half-filled list.
            DataTable tab = new DataTable();
            List<SMS_Column_State> stateColumn = new List<SMS_Column_State>();

            //使用线程语序控制，防止运行太卡
            th = new Thread(() =>
            {
                tab = planRun.SMS_StateRecord(list_name);

                for (int i = 0; i < tab.Rows.Count; i++)
                {
                    SMS_Column_State sms_column_State = new SMS_Column_State();
                    // Each cell is fetched by the name of the column at a fixed position: 0
                    // number, 1 submit state, 2 send state, 3 send time.
                    sms_column_State.Mobile_Number = tab.Rows[i][tab.Columns[0].ToString()].ToString();    //接收号码

                    #region 查看号码归属

                    // Numbers shorter than three characters, empty ones included, skip the carrier
                    // lookup and keep NumberBelong null.
                    if (sms_column_State.Mobile_Number != null && sms_column_State.Mobile_Number.Length >= 3)
                    {
                        // Set on a match so the later lists are skipped, so the first list holding
                        // the prefix wins. Example: 13912345678 gives 139, found in Move, so LianT
                        // and DianX are never searched.
                        int isFind = 0;

                        //中国移动
                        if (isFind == 0)
                        {
                            foreach (string strMove in Move)
                            {
                                // Only the first three characters are compared; a number whose
                                // prefix is in no list keeps NumberBelong null.
                                string strMobilSub = sms_column_State.Mobile_Number.Substring(0, 3);
                                if (strMobilSub.Equals(strMove))
                                {
                                    isFind = 1;
                                    sms_column_State.NumberBelong = "中国移动";
                                    break;
                                }
                            }
                        }

                        //中国联通
                        if (isFind == 0)
                        {
                            foreach (string strM in LianT)
                            {
                                string strMobile = sms_column_State.Mobile_Number.Substring(0, 3);
                                if (strMobile.Equals(strM))
                                {
                                    isFind = 2;
                                    sms_column_State.NumberBelong = "中国联通";
                                    break;
                                }
                            }
                        }

                        //中国电信
                        if (isFind == 0)
                        {
                            // Last list; a number such as 13312345678 reaches it after failing
                            // both earlier lists and gets the third label.
                            foreach (string strD in DianX)
                            {
                                string strDXmobile = sms_column_State.Mobile_Number.Substring(0, 3);
                                if (strDXmobile.Equals(strD))
                                {
                                    sms_column_State.NumberBelong = "中国电信";
                                    break;
                                }
                            }
                        }
                    #endregion
                    }

                    sms_column_State.Submit_State = tab.Rows[i][tab.Columns[1].ToString()].ToString();        //提交状态
                    sms_column_State.Send_State = tab.Rows[i][tab.Columns[2].ToString()].ToString();          //发送状态
                    sms_column_State.Send_Time = tab.Rows[i][tab.Columns[3].ToString()].ToString();           //发送时间

                    stateColumn.Add(sms_column_State);
                }

                // Assigned last, after the loop, so CheckIfEnd only sees a complete list.
                SMSColumn = stateColumn;
            });
            // Background, so an unfinished load does not keep the process alive after the windows
            // close.
            th.IsBackground = true;
            th.Start();

            //使用定时器判断线程是否结束 
            dispatcherTimer.Tick -= new EventHandler(CheckIfEnd);
            // Removing before adding keeps one CheckIfEnd subscription however often this runs;
            // delegates compare equal by target and method, so the new EventHandler removes the
            // earlier one.
            dispatcherTimer.Tick += new EventHandler(CheckIfEnd);
            dispatcherTimer.Interval = new TimeSpan(0, 0, 0, 1);
            // Start on a running timer keeps it going; CheckIfEnd stops it once the worker has
            // ended.
            dispatcherTimer.Start();
        }

        //判断线程是否结束
        public void CheckIfEnd(object sender, System.EventArgs e)
        {
            if (!th.IsAlive)
            {
                // Bound here, on the UI thread, because the worker may not touch dgSMS_State.
                dgSMS_State.ItemsSource = SMSColumn;
                dispatcherTimer.Stop();
            }
        }
        #endregion

        #region 刷新
        /// <summary>
        /// Asks the business layer to refresh the plan's states off the UI thread. CheckRefresh
        /// then shows the totals and reloads the grid.
        /// </summary>
        private void Refresh()
        {
            if (PlanName != "")
            {
                thRefresh = new Thread(() =>
                {
                    // Only the refresh itself runs off the UI thread; the five count queries run
                    // later in CheckRefresh on the UI thread.
                    smsRun.RefreshSMS_State(userID, PlanName);

                });

                thRefresh.IsBackground = true;
                thRefresh.Start();

                //使用定时器判断线程是否结束 
                dispatcherTimer1.Tick -= new EventHandler(CheckRefresh);
                // Same remove-then-add pattern, keeping one CheckRefresh subscription.
                dispatcherTimer1.Tick += new EventHandler(CheckRefresh);
                dispatcherTimer1.Interval = new TimeSpan(0, 0, 0, 1);
                dispatcherTimer1.Start();
            }
        }
        //判断线程是否结束
        public void CheckRefresh(object sender, System.EventArgs e)
        {
            if (!thRefresh.IsAlive)
            {

                // Five separate business calls fill the message in order: submitted, submit
                // succeeded, submit failed, state succeeded, state failed.
                txtb_SMS_State.Text = string.Format("共提交{0}条记录，提交成功{1}条，提交失败{2}条；状态返回成功{3}条，状态返回失败{4}条", smsRun.SubmitAmount(PlanName), smsRun.SubmitSuccess(PlanName), smsRun.SubmitFail(PlanName), smsRun.SendSuccess(PlanName), smsRun.SendFail(PlanName));

                // Starts a new background load, so the grid updates at least one tick after the
                // summary text.
                ShowSMS_State(PlanName);

                dispatcherTimer1.Stop();
            }
        }

        //刷新
        private void imageCheckDetai_MouseEnter(object sender, MouseEventArgs e)
        {
            imageCheckDetail.Opacity = 1;
        }

        private void imageCheckDetail_MouseLeave(object sender, MouseEventArgs e)
        {
            imageCheckDetail.Opacity = 0;
        }

        private void imageCheckDetail_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (PlanName != "")
            {
                Refresh();
            }
            else
            {
                txtb_SMS_State.Text = "请先选择营销计划!";
            }
        }

        #endregion

        #region 号码归属地

        //初始化
        public void InitNumberBelong()
        {
            // Called once from the constructor; order inside a list does not matter because each
            // search stops at the first equal entry, but a prefix placed in two lists would take
            // the earlier list's label.
            Move.Add("134");
            Move.Add("135");
            Move.Add("136");
            Move.Add("137");
            Move.Add("138");
            Move.Add("139");
            Move.Add("150");
            Move.Add("151");
            Move.Add("152");
            Move.Add("158");
            Move.Add("159");
            Move.Add("182");
            Move.Add("157");
            Move.Add("188");

            LianT.Add("130");
            LianT.Add("131");
            LianT.Add("132");
            LianT.Add("156");
            LianT.Add("185");
            LianT.Add("186");
            LianT.Add("145");
            LianT.Add("155");

            DianX.Add("133");
            DianX.Add("153");
            DianX.Add("189");
            DianX.Add("180");
            DianX.Add("181");
        }

        #endregion

        private void imageReturnShub_MouseEnter(object sender, MouseEventArgs e)
        {
            imageReturnShub.Opacity = 1;
        }

        private void imageReturnShub_MouseLeave(object sender, MouseEventArgs e)
        {
            imageReturnShub.Opacity = 0;
        }

        private void imageReturnShub_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Direct casts throw InvalidCastException if the hosting layout differs, rather than
            // yielding null.
            Border b = (Border)this.Parent;
            Grid g = (Grid)b.Parent;
            UserControl uc = (UserControl)g.Parent;
            Border b2 = (Border)uc.Parent;
            b2.Child = new Plan_Run();
        }

        private void dgSMS_State_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // GetIndex is zero-based, so the first row's header shows 1.
            e.Row.Header = e.Row.GetIndex() + 1;
        }

    }

    #region 实体类：短信状态
    /// <summary>
    /// Row item for dgSMS_State; NumberBelong stays null when no prefix matches or the number is
    /// shorter than three characters.
    /// </summary>
    public class SMS_Column_State
    {
        public string Mobile_Number { get; set; }    //手机号
        public string Submit_State { get; set; }     //提交状态
        public string Send_State { get; set; }       //发送状态
        public string Send_Time { get; set; }        //发送时间
        public string NumberBelong { get; set; }     //号码归属地
    }
    #endregion
}
