/*
 * A WPF user control for composing an SMS message for a named plan and submitting it now or at a
 * scheduled time. The preview and character count are rebuilt from zkh, qmnr, ykh, qz_txt and the
 * body on every edit. txtbShow acts as the shared error channel: input handlers clear it or put a
 * message in it, and sending goes ahead only when it is empty or holds the "no illegal keywords"
 * message from the pre-check. A send runs SMSPlanRun.SubmitMessage on a background thread, and a
 * one-second DispatcherTimer polls that thread, then swaps the host Border's content to SMS_Run.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Zalvetro.Business.User;
using Zalvetro.Business.ZalroVia;
using Common;
using System.Threading;
using System.Windows.Threading;

namespace EvroVan
{
    /// <summary>
    /// SMS_Send.xaml 的交互逻辑
    /// </summary>
    public partial class SMS_Send : UserControl
    {
        /// <summary>
        /// Set once by the constructor. An empty string means no plan was chosen, and the send
        /// handler stops with a prompt in that case.
        /// </summary>
        public string PlanName;//计划名称
        /// <summary>
        /// Filled from thisUser.GetUserID() through Convert.ToInt32 each time a send is attempted,
        /// then captured by the worker thread's lambda.
        /// </summary>
        public int userID;//用户ID

        Get_This_User thisUser = new Get_This_User();
        SMSPlanRun smsRun = new SMSPlanRun();

        /// <summary>
        /// Polls th once a second after a send so the UI thread learns when the background
        /// submission has finished.
        /// </summary>
        DispatcherTimer dispatcherTimer = new DispatcherTimer();
        DispatcherTimer dispatcherTimer1 = new DispatcherTimer();
        /// <summary>
        /// Holds the most recent send thread. CheckSendEnd reads it, so it must be assigned before
        /// dispatcherTimer starts.
        /// </summary>
        Thread th = null;
        Thread th1 = null;
        public SMS_Send(string planName)
        {
            InitializeComponent();
            PlanName = planName;
            // Seeds the preview with the signature alone before the first text event; the next
            // call then builds the full preview.
            txtShow.Text = zkh.Content.ToString() + qmnr.Text.ToString() + ykh.Content.ToString();
            // Called directly with null arguments so the preview and the count label are filled
            // before the user types anything.
            txt_inputSMS_TextChanged(null, null);
        }

        #region 预览短信字数

        /// <summary>
        /// Rebuilds the preview on every body edit, and qmnr_TextChanged reuses it for signature
        /// edits. Clearing txtbShow here means any edit wipes an earlier error or keyword warning,
        /// so the next send re-runs its checks.
        /// </summary>
        private void txt_inputSMS_TextChanged(object sender, TextChangedEventArgs e)
        {
          
            txtbShow.Text = "";

            //增加预览功能
            txtShow.Text = zkh.Content.ToString() + qmnr.Text.ToString() + ykh.Content.ToString() + qz_txt.Text.ToString() + txt_inputSMS.Text;

            // Sums the same five parts that make up txtShow, so it equals txtShow.Text.Length, the
            // value txtShow_TextChanged shows. For example, a 4-character qmnr, one-character zkh
            // and ykh, an empty qz_txt and a 10-character body give 16.
            int num = txt_inputSMS.Text.Length + qz_txt.Text.Length + zkh.Content.ToString().Length + ykh.Content.ToString().Length + qmnr.Text.Length;
            lab_countbyte.Content = num.ToString();

        }
        #endregion

        #region 定时发送设置
        /// <summary>
        /// Shows the date, hour and minute inputs for scheduled sending; the send handler takes the
        /// scheduled branch while the box is checked.
        /// </summary>
        private void chk_regular_Checked(object sender, RoutedEventArgs e)
        {
            datePicker_Day.Visibility = Visibility.Visible;
            txt_Hour.Visibility = Visibility.Visible;
            lab_hour.Visibility = Visibility.Visible;
            txt_Minutes.Visibility = Visibility.Visible;
            lab_Minute.Visibility = Visibility.Visible;
            txtbShow.Text = "";

        }

        /// <summary>
        /// Hidden rather than Collapsed keeps the layout space of the scheduling fields, and the
        /// old error message is cleared.
        /// </summary>
        private void chk_regular_Unchecked(object sender, RoutedEventArgs e)
        {
            datePicker_Day.Visibility = Visibility.Hidden;
            txt_Hour.Visibility = Visibility.Hidden;
            lab_hour.Visibility = Visibility.Hidden;
            txt_Minutes.Visibility = Visibility.Hidden;
            lab_Minute.Visibility = Visibility.Hidden;

            txtbShow.Text = "";
        }

        /// <summary>
        /// Also called with null arguments from the send handler as a final check. With no date
        /// selected neither branch runs, so an existing message is left in place.
        /// </summary>
        private void datePicker_Day_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            if (datePicker_Day.SelectedDate != null)
            {
                txtbShow.Text = "";
            }
            // Compares against the start of today, so today's date passes and only earlier days
            // are rejected.
            if (datePicker_Day.SelectedDate.HasValue && datePicker_Day.SelectedDate.Value < DateTime.Today)
            {
                txtbShow.Text = "发送时间不能小于当前日期!";
            }

        }

        /// <summary>
        /// Validates the hour as the user types and leaves the first problem in txtbShow; the
        /// scheduled send re-runs it after padding.
        /// </summary>
        private void txt_Hour_TextChanged(object sender, TextChangedEventArgs e)
        {
            txtbShow.Text = "";
            if (Tool.IsNumber(txt_Hour.Text.Trim()))
            {
                // Accepts 0 to 23. For example, "7" passes here and is later padded to "07" before
                // the send time is built.
                if (Convert.ToInt32(txt_Hour.Text.Trim()) < 0 || Convert.ToInt32(txt_Hour.Text.Trim()) >= 24)
                {
                    txtbShow.Text = "时间输入不正确，小时在0-23之间!";
                    return;
                }
            }
            else
            {
                txtbShow.Text = "小时必须为数字!";
                return;
            }

        }

        /// <summary>
        /// Mirrors the hour check for minutes and shares the same txtbShow channel, so whichever
        /// field changed last decides the visible message.
        /// </summary>
        private void txt_Minutes_TextChanged(object sender, TextChangedEventArgs e)
        {
            txtbShow.Text = "";
            if (Tool.IsNumber(txt_Minutes.Text.Trim()))
            {
                // Accepts 0 to 59, matching the two-digit minute part of the send time string.
                if (Convert.ToInt32(txt_Minutes.Text.Trim()) < 0 || Convert.ToInt32(txt_Minutes.Text.Trim()) >= 60)
                {
                    txtbShow.Text = "时间输入不正确，分钟在0-59之间!";
                    return;
                }
            }
            else
            {
                txtbShow.Text = "分钟必须为数字!";
                return;
            }

        }
        #endregion

        #region 鼠标事件

        /// <summary>
        /// Hovering sets the overlay fully opaque and leaving hides it; the imageSend and imageSMS
        /// handlers work the same way.
        /// </summary>
        private void imageCheckKey_MouseEnter(object sender, MouseEventArgs e)
        {
            imageCheckKey.Opacity = 1;
        }

        private void imageCheckKey_MouseLeave(object sender, MouseEventArgs e)
        {
            imageCheckKey.Opacity = 0;
        }

        private void imageCheckModel_MouseEnter(object sender, MouseEventArgs e)
        {
        }

        private void imageCheckModel_MouseLeave(object sender, MouseEventArgs e)
        {
        }

        private void imageSend_MouseEnter(object sender, MouseEventArgs e)
        {
            imageSend.Opacity = 1;
        }

        private void imageSend_MouseLeave(object sender, MouseEventArgs e)
        {
            imageSend.Opacity = 0;
        }

        private void imageSMS_MouseEnter(object sender, MouseEventArgs e)
        {
            imageSMS.Opacity = 1;
        }

        private void imageSMS_MouseLeave(object sender, MouseEventArgs e)
        {
            imageSMS.Opacity = 0;
        }

        private void imageEmail_MouseEnter(object sender, MouseEventArgs e)
        {
        }

        private void imageEmail_MouseLeave(object sender, MouseEventArgs e)
        {
        }

        private void imageFax_MouseEnter(object sender, MouseEventArgs e)
        {
        }

        private void imageFax_MouseLeave(object sender, MouseEventArgs e)
        {
        }

        #endregion


        #region 发送


        private void imageSend_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Checks run in a fixed order: body, signature, plan name, the plan's send capacity,
            // keywords, then either the immediate or the scheduled path. Each failure writes to
            // txtbShow or a message box and stops.
            try
            {
                //判断是否输入短信内容
                if (txt_inputSMS.Text == "")
                {
                    txtbShow.Text = "请输入短信内容!";
                    return;
                }
                if (qmnr.Text == "")
                {
                    txtbShow.Text = "请输入签名内容!";
                    return;
                }
                //判断是否输入计划名称
                if (PlanName != "")
                {
                    //判断是否足10条
                    if (smsRun.TSMSCanSend(PlanName))
                    {
                        //下面是发送开始
                        List<string> keyWordList = new List<string>();
                        // The keyword check covers the bracketed signature plus the trimmed body;
                        // qz_txt is not part of the checked text.
                        keyWordList = smsRun.CheckKeyWords("【" + qmnr.Text + "】" + txt_inputSMS.Text.Trim());

                        // Found keywords are written into txtbShow, which makes both send branches
                        // below skip silently, so the warning stays on screen instead of a
                        // confirmation.
                        if (keyWordList.Count != 0)
                        {
                            txtbShow.Text = "非法关键字:";
                            foreach (string str in keyWordList)
                            {
                                txtbShow.Text += str + " ";
                            }

                        }
                        //记录本次发送要发送的短信内容
                        string text = "【" + qmnr.Text + "】" + qz_txt.Text + txt_inputSMS.Text;
                        //获取当前操作员id
                        userID = Convert.ToInt32(thisUser.GetUserID());
                        // Unchecked means send now; SubmitMessage then gets an empty send time.
                        if (chk_regular.IsChecked == false)
                        {
                            //解决关键字有忽略的情况下，正常的发送
                            if (txtbShow.Text == "" || txtbShow.Text == "无非法关键字，可以发送!")
                            {
                                // CheckPlanExcute returning true means the plan already ran; the
                                // user is told so and nothing is submitted.
                                if (!smsRun.CheckPlanExcute(PlanName))
                                {
                                    MessageBoxResult result = MessageBox.Show("确定要发送短信吗", "短信发送", MessageBoxButton.OKCancel, MessageBoxImage.Information);
                                    if (result == MessageBoxResult.OK)
                                    {
                                        // SubmitMessage runs off the UI thread so the control
                                        // stays responsive; text, userID and PlanName are captured
                                        // by the lambda as they are at this point.
                                        th = new Thread(() =>
                                        {
                                            bool b = smsRun.SubmitMessage(PlanName, text, userID, "", "");
                                            if (!b)
                                            {
                                                MessageBox.Show("发送失败!");
                                            }
                                        });// 创建线程
                                        // A background thread does not keep the process alive if
                                        // the application exits mid-send.
                                        th.IsBackground = true;//转化为后台线程
                                        th.Start();//启动线程
                                        txtb_done.Text = "操作已提交!请您稍后";
                                        // Removing before adding keeps exactly one CheckSendEnd
                                        // subscription, even after repeated sends on the same
                                        // control.
                                        dispatcherTimer.Tick -= new EventHandler(CheckSendEnd);
                                        dispatcherTimer.Tick += new EventHandler(CheckSendEnd);//Timer检查线程执行 Code 
                                        dispatcherTimer.Interval = new TimeSpan(0, 0, 0, 1);//执行间隔时长 = 1秒，中间间隔1秒执行Timer.Tick事件;
                                        dispatcherTimer.Start();
                                    }
                                }
                                else
                                {
                                    txtb_done.Text = "该计划已执行!";
                                    return;
                                }
                            }


                        }
                        else
                        {
                            // The scheduled branch needs the same clear txtbShow as the immediate
                            // one before it checks that date, hour and minute were entered.
                            if (txtbShow.Text == "" || txtbShow.Text == "无非法关键字，可以发送!")
                            {
                                //判断是否选择日期
                                if (!datePicker_Day.SelectedDate.HasValue)
                                {
                                    txtbShow.Text = "请选择日期!";
                                    return;
                                }
                                //判断是否选择小时
                                if (txt_Hour.Text.Trim() == "")
                                {
                                    txtbShow.Text = "请填写小时!";
                                    return;
                                }
                                //判断是否选择分钟
                                if (txt_Minutes.Text.Trim() == "")
                                {
                                    txtbShow.Text = "请填写分钟!";
                                    return;
                                }


                                //判断小时只有1位时，变为两位
                                if (txt_Hour.Text.Trim().Length == 1)
                                    txt_Hour.Text = "0" + txt_Hour.Text.Trim();
                                //判断分钟只有1位时，变为两位
                                if (txt_Minutes.Text.Trim().Length == 1)
                                    txt_Minutes.Text = "0" + txt_Minutes.Text.Trim();
                                // Each field's check clears the shared message box, so an error
                                // of an earlier field may be gone; all three are checked again.
                                datePicker_Day_SelectedDateChanged(null, null);
                                // Each check runs only while the box is still empty, so the first
                                // error found (date, then hour, then minute) is the one shown.
                                if (txtbShow.Text == "") txt_Hour_TextChanged(null, null);
                                if (txtbShow.Text == "") txt_Minutes_TextChanged(null, null);
                                // Any message left by the three checks above stops the send before
                                // confirmation.
                                if (txtbShow.Text != "") return;

                                //检查计划是否执行
                                if (!smsRun.CheckPlanExcute(PlanName))
                                {
                                    MessageBoxResult result = MessageBox.Show("确定要发送短信吗", "短信发送", MessageBoxButton.OKCancel, MessageBoxImage.Information);
                                    if (result == MessageBoxResult.OK)
                                    {
                                        // The selected date goes through its string form and
                                        // DateTime.Parse before being reformatted, so only its
                                        // year, month and day are used.
                                        string time = datePicker_Day.SelectedDate.ToString();
                                        // Builds yyyyMMdd followed by hour, minute and "00"
                                        // seconds. With hour "07" and minute "05" the tail is
                                        // "070500", fourteen digits in all, which the earlier
                                        // padding ensures for single-digit input.
                                        string sendTime = DateTime.Parse(time).ToString("yyyyMMdd") + txt_Hour.Text.Trim() + txt_Minutes.Text.Trim() + "00";
                                        th = new Thread(() =>
                                        {

                                            bool b = smsRun.SubmitMessage(PlanName, text, userID, "", sendTime);
                                            if (!b)
                                            {
                                                MessageBox.Show("发送失败!");
                                            }

                                        });// 创建线程   
                                        th.IsBackground = true;//转化为后台线程
                                        th.Start();//启动线程

                                        txtb_done.Text = "操作已提交!请您稍后";
                                        dispatcherTimer.Tick -= new EventHandler(CheckSendEnd);
                                        dispatcherTimer.Tick += new EventHandler(CheckSendEnd);//Timer检查线程执行 Code 
                                        dispatcherTimer.Interval = new TimeSpan(0, 0, 0, 1);//执行间隔时长 = 1秒，中间间隔1秒执行Timer.Tick事件;
                                        dispatcherTimer.Start();
                                    }


                                }
                                else
                                {
                                    txtb_done.Text = "该计划已执行!";
                                    return;
                                }
                            }
                        }
                    }
                    else
                    {
                        // TSMSCanSend returning false blocks both the immediate and the scheduled
                        // send paths.
                        MessageBox.Show("不足10条无法发送!");
                        return;
                    }
                }
                else
                {
                    txtbShow.Text = "请选择计划!";
                }
            }

            catch (Exception ex)
            {
                throw ex;
            }

        }

        //定时检查线程执行完毕
        public void CheckSendEnd(object sender, EventArgs e)
        {
            // Called on the UI thread by dispatcherTimer each second. Once the worker thread has
            // ended, whatever SubmitMessage returned, it reports completion and stops polling.
            if (!th.IsAlive)
            {
                txtb_done.Text = "操作完成!";
                dispatcherTimer.Stop();

                // Walks up a fixed chain: this control sits in a Border in a Grid in a UserControl
                // in a Border. A different layout makes one of these casts throw.
                Border b = (Border)this.Parent;
                Grid g = (Grid)b.Parent;
                UserControl uc = (UserControl)g.Parent;
                Border b2 = (Border)uc.Parent;
                b2.Child = new SMS_Run();
            }
        }
        #endregion

        #region 切换
        /// <summary>
        /// Swaps the outer Border's content for the email view through the same four-level parent
        /// chain used after a send.
        /// </summary>
        private void imageEmail_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Border b = (Border)this.Parent;
            Grid g = (Grid)b.Parent;
            UserControl uc = (UserControl)g.Parent;
            Border b2 = (Border)uc.Parent;
            b2.Child = new Email_Run();
        }

        private void imageFax_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Border b = (Border)this.Parent;
            Grid g = (Grid)b.Parent;
            UserControl uc = (UserControl)g.Parent;
            Border b2 = (Border)uc.Parent;
            b2.Child = new Fax_Run();
        }
        #endregion
        #region 设置内容
        private void imageCheckModel_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {

        }
        #endregion
        #region 预检核
        /// <summary>
        /// Pre-check on the trimmed body only. A clean result writes the exact message that the
        /// send handler accepts as cleared.
        /// </summary>
        private void imageCheckKey_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            List<string> keyWordList = new List<string>();
            keyWordList = smsRun.CheckKeyWords(txt_inputSMS.Text.Trim());
            // An empty body leaves txtbShow unchanged, even though the keyword list was already
            // fetched.
            if (txt_inputSMS.Text != "")
            {
                if (keyWordList.Count != 0)
                {
                    txtbShow.Text = "非法关键字:";
                    foreach (string str in keyWordList)
                    {
                        txtbShow.Text += str + " ";
                    }

                }
                else
                {
                    txtbShow.Text = "无非法关键字，可以发送!";
                }
            }
            else
            {
                return;
            }
        }

        #endregion

        #region 计划内容预览字数加1


        /// <summary>
        /// Fires whenever txt_inputSMS_TextChanged rewrites txtShow, keeping txtbShowCount equal to
        /// lab_countbyte.
        /// </summary>
        private void txtShow_TextChanged(object sender, TextChangedEventArgs e)
        {
            txtbShowCount.Text = txtShow.Text.Length.ToString();
        }
        #endregion

        #region 发送计划
        /// <summary>
        /// Opacity goes the other way from the other buttons: hovering hides this image and leaving
        /// shows it.
        /// </summary>
        private void imageMobileSend_MouseEnter(object sender, MouseEventArgs e)
        {
            imageMobileSend.Opacity = 0;
        }

        private void imageMobileSend_MouseLeave(object sender, MouseEventArgs e)
        {
            imageMobileSend.Opacity = 1;
        }

        /// <summary>
        /// Runs the same validation and submission as imageSend, so both buttons behave the same.
        /// </summary>
        private void imageMobileSend_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            imageSend_MouseLeftButtonUp(sender, e);
        }

        /// <summary>
        /// Same completion check as CheckSendEnd, but it watches th1 and stops dispatcherTimer1.
        /// </summary>
        public void CheckMobileSendEnd(object sender, EventArgs e)
        {
            if (!th1.IsAlive)
            {
                txtb_done.Text = "操作完成!";
                dispatcherTimer1.Stop();
                Border b1 = (Border)this.Parent;
                Grid g = (Grid)b1.Parent;
                UserControl uc = (UserControl)g.Parent;
                Border b2 = (Border)uc.Parent;
                b2.Child = new SMS_Run();
            }
        }
        #endregion

        #region 回执中心
        private void imageReturnshub_MouseEnter(object sender, MouseEventArgs e)
        {
        }

        private void imageReturnshub_MouseLeave(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Replaces the outer Border's content with Plan_Run through the same parent chain.
        /// </summary>
        private void imageReturnshub_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Border b = (Border)this.Parent;
            Grid g = (Grid)b.Parent;
            UserControl uc = (UserControl)g.Parent;
            Border b2 = (Border)uc.Parent;
            b2.Child = new Plan_Run();
        }
        #endregion

        //话术模版
        private void imageSMS_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {

            // ShowDialog blocks until the template window closes; nothing is read back from it
            // here.
            SMS_Style qmr = new SMS_Style();

            qmr.ShowDialog();
        }

        /// <summary>
        /// Signature edits feed the same preview, count and txtbShow reset as body edits.
        /// </summary>
        private void qmnr_TextChanged(object sender, TextChangedEventArgs e)
        {

            txt_inputSMS_TextChanged(sender, e);
        }

    }
}
