/*
 * Lets a user send a plan's email as one group mailing and wait until it finishes. The constructor
 * fills in the sender name and mailbox for the current user. btnSelect_Click picks an HTML file,
 * and the send handler validates the fields, keeps the file's body part, asks for confirmation and
 * runs MailSendByGroup on a background thread. A one-second DispatcherTimer then polls that thread
 * and, when it ends, replaces this view with Email_Run. Other buttons swap the host to Fax_Run or
 * Plan_Run by walking the parent chain Border, Grid, UserControl, Border, so the casts throw if
 * the control sits in any other layout.
 */
using System;
using System.Data.OleDb;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using EvroVan;
using Microsoft.Win32;
using Common;
using Zalvetro.Business.User;
using Zalvetro.Business.Mail;
using System.Threading;
using Zalvetro.Business.ZalroVia;
using Zalvetro.Business.ZalvetroService;
namespace EvroVan
{
    /// <summary>
    /// EmailSend.xaml 的交互逻辑
    /// </summary>
    public partial class EmailSend : UserControl
    {

        QueryService query = new QueryService();
        /// <summary>
        /// Holds "2", the same code GetSingleStateFromCrm treats as email.
        /// </summary>
        public string typeEmail = "2";
        public string plan_Name = "";
        public string userID = "";
        EmailPlanRun emailRunBusiness = new EmailPlanRun();
        PlanRunBusiness planRunBusiness = new PlanRunBusiness();
        Get_This_User thisUser = new Get_This_User();
        /// <summary>
        /// One timer serves this view, and the send handler restarts it after each confirmed send.
        /// </summary>
        System.Windows.Threading.DispatcherTimer dispatcherTimer = new System.Windows.Threading.DispatcherTimer();
        public string filepath = string.Empty;
        /// <summary>
        /// The running send thread; each confirmed send replaces it, and CheckMailSend watches the
        /// latest one.
        /// </summary>
        Thread th = null;
        /// <summary>
        /// InitializeComponent must run before InitSendInfo, which writes into txtbSendMan and
        /// txtbSendBox; a failure there makes construction throw.
        /// </summary>
        public EmailSend(string planName)
        {
            this.plan_Name = planName;
            InitializeComponent();
            InitSendInfo();
        }
        /// <summary>
        /// Typing into a field clears any message, which lets a blocked send go through again;
        /// emptying a field leaves the message as it is.
        /// </summary>
        private void txt_EmailName_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (txt_EmailName.Text != "")
            {
                txtb_ShowErrorMessage.Text = "";
            }
        }

        private void txt_EmailTheme_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (txt_EmailTheme.Text != "")
            {
                txtb_ShowErrorMessage.Text = "";
            }
        }

        private void txt_UploadEmail_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (txt_UploadEmail.Text != "")
            {
                txtb_ShowErrorMessage.Text = "";
            }
        }

        //初始化发送人和发送邮箱信息
        public void InitSendInfo()
        {
            userID = thisUser.GetUserID();
            //调用服务方法方法，传回发送人姓名和发送邮箱
            try
            {
                // The service returns the sender's name at index 0 and the mailbox at index 1; any
                // failure is rethrown as a plain Exception carrying only the message.
                string[] strMath = query.QuerySendMailInfoOfUserID(userID);
                this.txtbSendMan.Text = strMath[0];
                this.txtbSendBox.Text = strMath[1];

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        //发送邮件 
        private void imageSendMail_MouseEnter(object sender, MouseEventArgs e)
        {

        }

        private void imageSendMail_MouseLeave(object sender, MouseEventArgs e)
        {

        }

        private void imageSendMail_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // An empty plan name only sets the message and does not return; the check on
            // txtb_ShowErrorMessage further down is what stops the send.
            if (plan_Name=="")
            {
                txtb_ShowErrorMessage.Text = "请选择计划!";
            }
            //邮件名称为空时，提示用户
            if (txt_EmailName.Text == "")
            {
                txtb_ShowErrorMessage.Text = "邮件名称不能为空!";
            }
            else if (txt_EmailTheme.Text == "")//邮件主题为空时，提示用户
            {
                txtb_ShowErrorMessage.Text = "邮件主题不能为空!";
            }
            else if (txt_UploadEmail.Text == "")//上传文件为空时，提示用户
            {
                txtb_ShowErrorMessage.Text = "请选择上传文件!";
            }
            else
            {
                // Any leftover message blocks the send until a text box edit clears it, whether it
                // is an earlier error, the submitted notice or the done notice.
                if (txtb_ShowErrorMessage.Text != "")
                {
                    return;
                }
                if (this.plan_Name != "")
                {
                    string content = string.Empty;
                    // Reads the file chosen in btnSelect_Click as UTF-8; the path comes from
                    // filepath, not from the text box.
                    using (StreamReader streamReader = new StreamReader(this.filepath, System.Text.Encoding.UTF8))
                    {
                        content = streamReader.ReadToEnd();
                    }
                    // Keeps the text from "<body" through the end of "</body>", in any case. For
                    // "<html><body>x</body></html>", the start is 6 and the end tag is at 13, so
                    // the length is 13 - 6 + 7 = 14, giving "<body>x</body>". A file without
                    // both tags (an HTML fragment) is sent whole.
                    int bodyStart = content.IndexOf("<body", StringComparison.OrdinalIgnoreCase), bodyEnd = content.IndexOf("</body>", StringComparison.OrdinalIgnoreCase);
                    string body = bodyStart < 0 || bodyEnd < bodyStart ? content : content.Substring(bodyStart, bodyEnd - bodyStart + "</body>".Length);
                    // Taken before the dialog, so the sent time marks the click, not the
                    // confirmation.
                    DateTime sentTime = DateTime.Now;

                    // The template and the group share one name: the plan ID, "_" and the user
                    // ID. For example, plan 12 and user 7 give "12_7", and plan 1 and user 27 "1_27".
                    string templateName = this.planRunBusiness.GetPlanID(this.plan_Name) + "_" + this.userID;
                    string groupName = this.planRunBusiness.GetPlanID(this.plan_Name) + "_" + this.userID;
                    string emailName = this.txt_EmailName.Text;
                    string emailTheme = this.txt_EmailTheme.Text;
                    string address = this.txtbSendBox.Text;
                    string man = this.txtbSendMan.Text;

                    // The WPF result is cast to the Windows Forms enum and compared by number. OK
                    // is 1 in both, so Cancel or closing the box sends nothing.
                    System.Windows.Forms.DialogResult dialogResult = (System.Windows.Forms.DialogResult)System.Windows.MessageBox.Show("确定要发送邮件吗", "邮件发送", MessageBoxButton.OKCancel, MessageBoxImage.Asterisk);
                    if (dialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        // The delegate captures the values read above, so edits to the fields
                        // while it runs do not reach the send.
                        th = new Thread(delegate()
                        {
                            emailRunBusiness.MailSendByGroup(plan_Name, userID, emailName, sentTime, groupName, templateName, emailTheme, body, address, man);
                        }
                        );
                        // A background thread does not keep the process alive if the app exits
                        // mid-send.
                        th.IsBackground = true;
                        th.Start();
                        this.txtb_ShowErrorMessage.Text = "操作已提交!请您稍后，会有提示发送完成后再做操作。";
                        // Attached once however often send is clicked, so one tick swaps the host once.
                        this.dispatcherTimer.Tick -= new EventHandler(CheckMailSend);
                        this.dispatcherTimer.Tick += new EventHandler(CheckMailSend);
                        this.dispatcherTimer.Interval = new TimeSpan(0, 0, 0, 1);
                        this.dispatcherTimer.Start();
                    }
                }
            }
        }

        public void CheckMailSend(object sender, EventArgs e)
        {
            // Runs on the UI thread each second and does nothing while the send thread lives. Once
            // the thread ends, it stops the timer and swaps in Email_Run, which removes this view.
            if (!th.IsAlive)
            {
                this.txtb_ShowErrorMessage.Text = "操作完成!";
                dispatcherTimer.Stop();
                Border parentBorder = (Border)this.Parent;
                Grid grid = (Grid)parentBorder.Parent;
                UserControl userControl = (UserControl)grid.Parent;
                Border border = (Border)userControl.Parent;
                border.Child = new Email_Run();

            }
        }
        //取回邮件发送
        private void imageSMS_MouseEnter(object sender, MouseEventArgs e)
        {

        }

        private void imageSMS_MouseLeave(object sender, MouseEventArgs e)
        {

        }

        private void imageSMS_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // ShowDialog blocks this handler until Email_Style closes.
            Email_Style callBackSend = new Email_Style();
            callBackSend.ShowDialog();
        }

        //邮件消息外发
        private void imageEmail_MouseEnter(object sender, MouseEventArgs e)
        {

        }

        private void imageEmail_MouseLeave(object sender, MouseEventArgs e)
        {

        }

        private void imageEmail_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
          
        }

        //传真外发
        private void imageFax_MouseEnter(object sender, MouseEventArgs e)
        {

        }

        private void imageFax_MouseLeave(object sender, MouseEventArgs e)
        {

        }

        private void imageFax_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Border parentBorder = (Border)this.Parent;
            Grid grid = (Grid)parentBorder.Parent;
            UserControl userControl = (UserControl)grid.Parent;
            Border border = (Border)userControl.Parent;
            border.Child = new Fax_Run();
        }
        //选取模板事件
        private void btnSelect_Click(object sender, RoutedEventArgs e)
        {
            // Only .html and .htm files are offered, and cancelling keeps the previous path in
            // both filepath and the text box.
            Microsoft.Win32.OpenFileDialog dailog = new Microsoft.Win32.OpenFileDialog();
            dailog.Filter = "Html文件|*.html;*.htm";

            if (dailog.ShowDialog() == true)
            {
                filepath = dailog.FileName;
                txt_UploadEmail.Text = filepath;
            }

        }
        //返回按钮
        private void imageReturnShub_MouseEnter(object sender, MouseEventArgs e)
        {

        }

        private void imageReturnShub_MouseLeave(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Goes back to Plan_Run through the same four-level parent walk as the fax button.
        /// </summary>
        private void imageReturnShub_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Border parentBorder = (Border)this.Parent;
            Grid grid = (Grid)parentBorder.Parent;
            UserControl userControl = (UserControl)grid.Parent;
            Border border = (Border)userControl.Parent;
            border.Child = new Plan_Run();
        }

    }
}
