/*
 * Window for one SMS to the mobile number in plan_Message[1]. It echoes the typed text with a
 * character count and has optional scheduled-time inputs that the regular checkbox shows or hides.
 * The hour and minute boxes are checked on every keystroke, and txtbShow holds the latest
 * validation error. VerificationTime treats any text left in txtbShow as a failure before checking
 * for missing date, hour or minute. Both send handlers only display a fixed message box.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using EvroVan.DLL;
using Zalvetro.Business.ZalroVia;
using Zalvetro.Business.User;
using Zalvetro.Business.Singleness;

namespace ZalroVia
{
    /// <summary>
    /// OneSMS_Run.xaml 的交互逻辑
    /// </summary>
    public partial class OneSMS_Run : Window
    {
        Deduct_Money dm = new Deduct_Money();
        SMSPlanRun smsRun = new SMSPlanRun();
        Singleness_SMS ss = new Singleness_SMS();
        Get_This_User gtu = new Get_This_User();
        List<String> planMessage;//计划信息
        string Mob, plan_ID;
        public OneSMS_Run(List<String> plan_Message)
        {
            InitializeComponent();
            planMessage = plan_Message;
            // plan_Message needs at least two entries; [1] may be an empty string, which
            // Window_Loaded reports to the user.
            Mob = planMessage[1];
        }

        private void txt_inputSMS_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Typing clears any pending validation error. The count is the string Length in UTF-16
            // units, not bytes, so "短信" shows 2.
            txtbShow.Text = "";

            txtShow.Text = txt_inputSMS.Text;
            lab_countbyte.Content = txtShow.Text.Length.ToString();

        }

        public bool VerificationTime()
        {
            // An error left by the hour or minute handlers makes this fail without checking again;
            // otherwise the first missing field among date, hour and minute is reported.
            if (txtbShow.Text != "")
                return false;
            else
            {
                if (!datePicker_Day.SelectedDate.HasValue)
                {
                    txtbShow.Text = "请选择日期!";
                    return false;
                }
                else if (txt_Hour.Text.Trim() == "")
                {
                    txtbShow.Text = "请填写小时!";
                    return false;
                }
                else if (txt_Minutes.Text.Trim() == "")
                {
                    txtbShow.Text = "请填写分钟!";
                    return false;
                }
            }
            return true;
        }

        private void chk_regular_Checked(object sender, RoutedEventArgs e)
        {
            datePicker_Day.Visibility = Visibility.Visible;
            txt_Hour.Visibility = Visibility.Visible;
            lab_hour.Visibility = Visibility.Visible;
            txt_Minutes.Visibility = Visibility.Visible;
            lab_Minute.Visibility = Visibility.Visible;
            txtbShow.Text = "";
        }

        private void chk_regular_Unchecked(object sender, RoutedEventArgs e)
        {
            // Hidden keeps the controls' layout space, so the window does not reflow when
            // scheduling is turned off.
            datePicker_Day.Visibility = Visibility.Hidden;
            txt_Hour.Visibility = Visibility.Hidden;
            lab_hour.Visibility = Visibility.Hidden;
            txt_Minutes.Visibility = Visibility.Hidden;
            lab_Minute.Visibility = Visibility.Hidden;
            txtbShow.Text = "";
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {

            if (Mob.Length <= 0)
                this.to_Moblie.Content = "选定的客户暂无手机号";
            else
                this.to_Moblie.Content = "发送到：" + Mob;
        }

        private void txt_Hour_TextChanged(object sender, TextChangedEventArgs e)
        {
            // txtbShow is shared, so a valid entry here also erases an error left by the minutes
            // box.
            txtbShow.Text = "";
            // Text that Common.Tool.IsNumber rejects gets the must-be-number message, and accepted
            // values outside 0-23 get the range message: "7" passes and "24" fails.
            if (Common.Tool.IsNumber(txt_Hour.Text.Trim()))
            {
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

        private void txt_Minutes_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Mirrors the hour check with the range 0-59: "59" passes and "60" fails. It also
            // clears any hour error.
            txtbShow.Text = "";
            if (Common.Tool.IsNumber(txt_Minutes.Text.Trim()))
            {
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

        private void shut_MouseEnter(object sender, MouseEventArgs e)
        {
            Image image = (Image)sender;
            image.Opacity = 1;
        }

        private void shut_MouseLeave(object sender, MouseEventArgs e)
        {
            Image image = (Image)sender;
            image.Opacity = 0;
        }

        private void shut_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.Close();
        }

        private void title_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                this.DragMove();
            }
        }

        private void send_SMS_new_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Clicking send only shows this message; no SMS is sent from this handler.
            MessageBox.Show("通道调整中短信暂时不能发送");
        }

        private void lab_send_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            MessageBox.Show("通道调整中短信暂时不能发送");
        }
    }
}
