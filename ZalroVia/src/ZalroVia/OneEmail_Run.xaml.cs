/*
 * Sends one email to a single address taken from the plan message list, with the body read from an
 * HTML file the user picks. Sending follows one path: validate the fields, read the file, keep its
 * body element, look up the current user, check the user's status, deduct the charge, send through
 * Singleness_EMAIL_Run, then report the result and close. Two handlers run this path;
 * send_EMAIL_new_MouseLeftButtonUp also records a successful send against planMessage[0].
 * Window_Loaded fills the sender name and address from QueryService, and
 * up_file_new_MouseLeftButtonUp sets filepath.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Zalvetro.Business.ZalvetroService;
using Zalvetro.Business.Singleness;
using Zalvetro.Business.User;
using EvroVan.DLL;

namespace ZalroVia
{
    /// <summary>
    /// OneEmail_Run.xaml 的交互逻辑
    /// </summary>
    public partial class OneEmail_Run : Window
    {
        /// <summary>
        /// plan_Message needs at least two entries: [1] is the recipient address and [0] is used
        /// when recording a send. A shorter list throws ArgumentOutOfRangeException here.
        /// </summary>
        public OneEmail_Run(List<string> plan_Message)
        {
            planMessage = plan_Message;
            senMailBox = planMessage[1];
            InitializeComponent();
        }
        Singleness_EMAIL se = new Singleness_EMAIL();
        Get_This_User gtu = new Get_This_User();
        List<String> planMessage;//计划信息
        string senMailBox;//邮箱信息
        /// <summary>
        /// Public, so it can be set from outside as well as by the file picker; Verification checks
        /// the txt_UploadEmail text, not this field.
        /// </summary>
        public string filepath = string.Empty;//html文件路径
        string plan_ID;//计划ID
        Deduct_Money dm = new Deduct_Money();//统一扣费
        string fileContent = string.Empty;
        /// <summary>
        /// 发送按钮
        /// </summary>
        private void btn_sendMail_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Nothing is read or charged unless the subject, recipient and file path text
                // boxes are all non-empty.
                if (Verification())
                {

                    using (StreamReader str = new StreamReader(filepath))
                    {
                        fileContent = str.ReadToEnd();
                    }
                    //标题
                    string emailTheme = this.txt_EmailTheme.Text;//文本框
                    // Keeps only the body element (tags in any case) from the HTML file; a file
                    // without both tags (an HTML fragment) is sent whole.
                    int bodyStart = fileContent.IndexOf("<body", StringComparison.OrdinalIgnoreCase), bodyEnd = fileContent.IndexOf("</body>", StringComparison.OrdinalIgnoreCase);
                    // For "<html><BODY x>hi</Body></html>", bodyStart is 6 and bodyEnd is 16, so
                    // Substring(6, 17) yields "<BODY x>hi</Body>".
                    string emailContent = bodyStart < 0 || bodyEnd < bodyStart ? fileContent : fileContent.Substring(bodyStart, bodyEnd - bodyStart + "</body>".Length);
                    //获得UserID
                    string user_SingID = gtu.GetUserID();
                    //查找是否体验用户

                    DataRow ex_user = se.Select_User_Message(user_SingID);
                    // An unknown user ends the handler silently, with the window left open.
                    if (ex_user == null)
                        return;
                    bool exStatus = se.Select_User_Status(ex_user);
                    // A false status is reported as insufficient balance, and nothing is charged
                    // or sent.
                    if (exStatus)
                    {
                        // The charge is taken before sending; if the deduction fails, the send is
                        // skipped and the same failure message is shown.
                        if (dm.Deduct_EMAIL(ex_user, 1, 2))
                        {
                            exStatus = se.Singleness_EMAIL_Run(emailContent, senMailBox, emailTheme, user_SingID);
                        }
                        else
                            exStatus = false;
                        if (exStatus)
                        {
                            MessageBox.Show("发送成功", "消息提醒", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                            // Every outcome after the status lookup closes the window.
                            this.Close();
                        }
                        else
                        {
                            MessageBox.Show("发送失败", "消息提醒", MessageBoxButton.OK, MessageBoxImage.Error);
                            this.Close();
                        }
                    }
                    else
                    {
                        MessageBox.Show("余额不足，请充值后发送");
                        this.Close();
                    }

                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        #region 验证数据合法性
        public bool Verification()
        {
            // Only an empty subject writes an error message. An empty recipient or file path
            // returns false silently, and whitespace-only text passes because the check compares
            // with the exact empty string.
            if (this.txt_EmailTheme.Text == "")
            {
                this.txtb_ShowErrorMessage.Text = "邮件主题不能为空";
                return false;
            }
            else if (this.txt_SendMailBox.Text == "")
            {
                return false;
            }
            else if (this.txt_UploadEmail.Text == "")
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        #endregion

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            QueryService qs = new QueryService();
            this.txt_SendMailBox.Text = senMailBox;
            // The result needs at least two entries, with the name at [0] and the address at [1];
            // a shorter array throws here.
            string[] queryMessage = qs.QuerySendMailInfoOfUserID(gtu.GetUserID());
            this.sendEmail.Text = queryMessage[1];
            this.sendName.Text = queryMessage[0];
        }

        private void shut_MouseEnter(object sender, MouseEventArgs e)
        {
            // The sender is cast to Image, so this handler only works when attached to an Image.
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

        /// <summary>
        /// Follows the same send path as btn_sendMail_Click, with one extra step that records a
        /// successful send.
        /// </summary>
        private void send_EMAIL_new_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                if (Verification())
                {

                    using (StreamReader str = new StreamReader(filepath))
                    {
                        fileContent = str.ReadToEnd();
                    }
                    //标题
                    string emailTheme = this.txt_EmailTheme.Text;//文本框
                    int bodyStart = fileContent.IndexOf("<body", StringComparison.OrdinalIgnoreCase), bodyEnd = fileContent.IndexOf("</body>", StringComparison.OrdinalIgnoreCase);
                    string emailContent = bodyStart < 0 || bodyEnd < bodyStart ? fileContent : fileContent.Substring(bodyStart, bodyEnd - bodyStart + "</body>".Length);
                    //获得UserID
                    string user_SingID = gtu.GetUserID();
                    //查找是否体验用户
                    DataRow ex_user = se.Select_User_Message(user_SingID);
                    if (ex_user == null)
                        return;
                    bool exStatus = se.Select_User_Status(ex_user);
                    if (exStatus)
                    {
                        if (dm.Deduct_EMAIL(ex_user, 1, 2))
                        {
                            exStatus = se.Singleness_EMAIL_Run(emailContent, senMailBox, emailTheme, user_SingID);
                        }
                        else
                            exStatus = false;
                        // The record is written only after a successful send, and only once the
                        // message box is dismissed, using planMessage[0] as the plan reference.
                        EvroVan.DLL.InsertRecord insertrecord = new EvroVan.DLL.InsertRecord();
                        if (exStatus)
                        {

                            MessageBox.Show("发送成功", "消息提醒", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                            insertrecord.Insert_EMAIL_Record(senMailBox, txt_EmailTheme.Text, planMessage[0]);
                            this.Close();
                        }
                        else
                        {
                            MessageBox.Show("发送失败", "消息提醒", MessageBoxButton.OK, MessageBoxImage.Error);
                            this.Close();
                        }
                    }
                    else
                    {
                        MessageBox.Show("余额不足，请充值后发送");
                        this.Close();
                    }

                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void up_file_new_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Microsoft.Win32.OpenFileDialog openDlg = new Microsoft.Win32.OpenFileDialog();
            // filepath changes only when the dialog returns true, so cancelling keeps the earlier
            // choice.
            openDlg.Filter = "Html文件|*.html;*.htm";
            bool? result = openDlg.ShowDialog();
            if (result == true)
            {
                filepath = openDlg.FileName;
                this.txt_UploadEmail.Text = filepath;
            }
        }
    }
}
