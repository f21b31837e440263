/*
 * Registration window. It first checks locally that the account and password are filled in and
 * that both password boxes match. It then asks QueryService whether the name is taken and, if not,
 * creates the user with the entered contact details. Success closes the window, a false result
 * shows a message inside it, and any exception is logged and reported as a connection problem.
 * Holding the left button on the title drags the window.
 */
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Input;
using Zalvetro.Business.ZalvetroService;

namespace EvroVan
{
    /// <summary>
    /// Login_Register_window.xaml 的交互逻辑（注册账号）
    /// </summary>
    public partial class Login_Register_window : Window
    {
        /// <summary>
        /// Logger named after this class, found by reflection on the declaring type.
        /// </summary>
        private static log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        public Login_Register_window()
        {
            InitializeComponent();
            txt_user.Focus();
        }

        private void btn_register_Click(object sender, RoutedEventArgs e)
        {
            // The account is trimmed for this check and for all later use, but the password is
            // checked untrimmed, so a password made only of spaces passes.
            if (txt_user.Text.Trim() == "" || passwd.Password == "")//账号或密码为空
            {
                message.Text = "请输入账号和密码";
                return;
            }
            // Mobile, QQ and email are optional; only the account and password are checked.
            if (passwd.Password != passwd_again.Password)
            {
                message.Text = "两次输入的密码不一致";
                return;
            }
            try
            {
                QueryService query = new QueryService();
                // The name check and the creation are two separate service calls.
                if (query.CheckUserName(txt_user.Text.Trim()))//账号已被使用
                {
                    message.Text = "该账号已被注册";
                    return;
                }
                UserInfo user = new UserInfo();
                user.DgName = txt_user.Text.Trim();
                user.PassWord = passwd.Password;
                user.Mobile = txt_mobile.Text.Trim();
                user.QQ = txt_qq.Text.Trim();
                user.EMAIL = txt_email.Text.Trim();
                if (query.CreateUserInfo(user))
                {
                    MessageBox.Show("注册成功，请登陆", "消息提醒", MessageBoxButton.OK, MessageBoxImage.Information);
                    this.Close();
                }
                else
                {
                    message.Text = "注册失败";
                }
            }
            catch (Exception ex)//比如网路挂了，或服务不可用等
            {
                // Any exception from either service call ends here; only its message is logged,
                // not the stack trace.
                log.Error("注册失败" + ex.Message);
                MessageBox.Show("服务器连接超时，请检查网络连接", "消息提醒", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }

        private void title_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)//拖动窗体
            {
                this.DragMove();
            }
        }

        private void shut_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
