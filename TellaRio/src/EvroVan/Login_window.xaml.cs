/*
 * Runs the WPF login window, which checks the user against a remote query service and then starts
 * Version.exe with the user ID and password. The constructor stops if any "Sales" process is
 * running; otherwise it reads a settings file next to the executable, and if both the remember and
 * auto-login flags are set it logs in before the window is shown. A manual login rewrites that
 * file, copies the service's user and tariff data into user_ext, and starts background thread th
 * to store the user in the local Access database while the lodcc dialog is shown modally. A
 * 3-second DispatcherTimer polls th through CheckIfEnd, which launches Version.exe once the save
 * has finished.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Threading;
using System.Windows.Threading;
using System.Reflection;

using System.IO;
using System.Runtime.InteropServices;

using Zalvetro.Business.User;
using Zalvetro.DataBase;
using System.Security.AccessControl;
using TellaRio;
using ZalvetroService = Zalvetro.Business.ZalvetroService;
namespace EvroVan
{
    /// <summary>
    /// Login_window.xaml 的交互逻辑
    /// </summary>
    public partial class Login_window : Window
    {
        /// <summary>
        /// Logger named after the declaring type; used for failures and for the save marker in
        /// SaveUserInfo.
        /// </summary>
        private static log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        #region 窗体自动弹出效果

        [DllImport("user32.dll", EntryPoint = "ShowWindow", SetLastError = true)] //导入windowsAPI
        private static extern bool ShowWindow(IntPtr hWnd, uint nCmdShow);

        /// <summary>
        /// Clears a read-only attribute on the executable's directory, then adds an allow rule for
        /// the Everyone account with full control. GetAccessControl reads the current ACL first, so
        /// SetAccessControl writes back the existing rules together with the new one.
        /// </summary>
        public void zjqx()
        {
            //在我的程序中，需要将设置文件，如log4net.config，放置在可执行文件的相同的目录下。
            //然而，在Windows 7系统，虽然登记帐户是管理员，请求权限是信任的管理员，
            //但是还是不能在该目录下直接创建文件。因此需要手动修改目录的安全权限。
            string dirName = AppDomain.CurrentDomain.BaseDirectory;
            DirectoryInfo dir = new DirectoryInfo(dirName);

            // Only the ReadOnly bit is tested, but assigning Normal replaces every attribute on
            // the directory, not just that bit.
            if ((dir.Attributes & FileAttributes.ReadOnly) != 0)
            {
                dir.Attributes = FileAttributes.Normal;
            }

            // Get a DirectorySecurity object that represents the 
            // current security settings.


            DirectorySecurity dSecurity = dir.GetAccessControl();

            // Add the FileSystemAccessRule to the security settings. 
            dSecurity.AddAccessRule(new FileSystemAccessRule("Everyone",
                                                                FileSystemRights.FullControl,
                                                                InheritanceFlags.None,
                                                                PropagationFlags.InheritOnly,
                                                            AccessControlType.Allow));

            // Set the new access settings.
            dir.SetAccessControl(dSecurity);
        }
        #endregion
        #region 提取公共部分
        /// <summary>
        /// user_ext is filled only after a successful login and is read later by SaveUserInfo (on
        /// th) and by CheckIfEnd.
        /// </summary>
        UserInfo_ext user_ext = new UserInfo_ext();
        ZalvetroService.QueryService query = new ZalvetroService.QueryService();
        /// <summary>
        /// Holds the result of the last LoginUser call; everywhere in this class UserID &gt; 0
        /// means the login succeeded.
        /// </summary>
        ZalvetroService.UserInfo user_info = new ZalvetroService.UserInfo();
        #endregion

        private string fullpath = AppDomain.CurrentDomain.BaseDirectory + "setinformation.dat";//文件路径
        /// <summary>
        /// The same key is used by Encode when saving and by Decode in getInformationTxt, so a
        /// saved password round-trips only while both use this value.
        /// </summary>
        private string enterkey = "CHANGEME";//加密密钥

        /// <summary>
        /// Flag lines are matched with exact string Equals; for example "rember=1" matches, but
        /// "rember=1 " with a trailing space does not.
        /// </summary>
        public static string remberno = "rember=0";
        public static string remberyes= "rember=1";
        public static string autono = "auto=0";
        public static string autoyes="auto=1";
        /// <summary>
        /// Created for each successful manual login. CheckIfEnd reads IsAlive, so th must be
        /// assigned before the timer starts.
        /// </summary>
        private Thread th=null;
        /// <summary>
        /// A WPF window cannot be shown again once it has been closed, so the outer catch in the
        /// login handler replaces this dialog with a new one.
        /// </summary>
        private lodcc lo = new lodcc();
        /// <summary>
        /// Ticks on the UI thread, so CheckIfEnd can close lo and this window directly.
        /// </summary>
        private DispatcherTimer dispatcherTimer = new DispatcherTimer();//创建一个窗体时间线
        public Login_window()
        {
            // Runs before InitializeComponent: if a process named "Sales" exists, the user is
            // told, the app shuts down, and the return skips all control setup and the file read.
            Process[] salesProcesses = Process.GetProcessesByName("Sales");
            if (salesProcesses.Length>0)
            {
                IntPtr handle = salesProcesses[0].Handle;
               MessageBox.Show("当前已经有程序在运行请关闭后再运行登陆", "登陆提醒", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                this.Close();
                App.Current.Shutdown();
                return;

            }
            InitializeComponent();//初始化窗体
            this.Activate();//获得焦点
            txt_user.Focus();//设置光标的位置给账号输入框
            // A saved auto-login completes inside the constructor, so on success the window is
            // never shown and the app shuts down.
            if (File.Exists(fullpath))//如果文件已经存在
            {
                // Failures while reading or logging in (for example, the service is unreachable)
                // are only logged. The window then opens with whatever fields were set before the
                // exception.
                try
                {
                    getInformationTxt();//从文件读取登陆信息 
                }
                catch (Exception ex)
                {
                    log.Error("读取配置信息登陆失败" + ex.Message);//服务器不可用时照常显示登陆窗体
                }
            }
            
        }

        /// <summary>
        /// Inserts or updates the current user_ext in USER_INFO of zalvetro.mdb through ACE OLEDB.
        /// It looks up the row by userid: with no match it inserts a new row, otherwise it updates
        /// the first match by its id. Called only on thread th.
        /// </summary>
        public void SaveUserInfo()
        {
            // Logged at Error level only as a trace marker, not as a failure.
            log.Error("保存信息");//日志标记
            string dbPath = AppDomain.CurrentDomain.BaseDirectory + "zalvetro.mdb";//找到数据库的路径
            string ConnectionString = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + dbPath;//连接字符串
            Zalvetro.DataBase.DataBase operateDB = new Zalvetro.DataBase.DataBase(ConnectionString);
           
            string str_searchsql=string.Format("select id from USER_INFO where userid='{0}'",user_ext.UserID);
            System.Data.DataTable dt_n = operateDB.QueryBySql(str_searchsql);
            Get_This_User get_this = new Get_This_User();//获得授权的用户信息
            // r1 is stored as GetNumber() + 1; for example, if GetNumber returns 4, r1 becomes
            // '5'.
            int i_this = get_this.GetNumber()+1;//获得当前授权的整数
            // Values are built directly into the SQL text, so single quotes are doubled: O'Neil
            // becomes O''Neil. A null name is formatted by string.Format as an empty string inside
            // the quotes. DgName fills both userName and bg_name.
            string dgName = user_ext.DgName == null ? null : user_ext.DgName.Replace("'", "''");//转义单引号
            if (dt_n.Rows.Count == 0)//没有这条数据，直接插入一条新的
            {

                string insertcolum = string.Format("userID,userName,bg_name,Email_cost,fax_cost,phone_cost,SMS_Cost,r1");
                string insertValues = "'{0}','{1}','{2}',{3},{4},{5},{6},'{7}'";
                insertValues = string.Format(insertValues, user_ext.UserID, dgName, dgName, user_ext.EMAIL_Cost, user_ext.FAX_Cost, user_ext.PHONE_Cost, user_ext.SMS_Cost, i_this);
                // The result of Insert_Table is not acted on.
                if (operateDB.Insert_Table("USER_INFO", insertcolum, insertValues))
                {

                }//结束添加
            }
            else//修改这条账户的信息
            {
                // If several rows share the userid, only the first one returned is updated.
                int id = Convert.ToInt32(dt_n.Rows[0]["id"].ToString());//找到他的id出来
                string str_replace = "userid='{0}',userName='{1}',bg_name='{2}',EMAIL_Cost={3},FAX_Cost={4},PHONE_COST={5},SMS_COST={6},r1='{7}'";
                str_replace = string.Format(str_replace, user_ext.UserID, dgName, dgName, user_ext.EMAIL_Cost, user_ext.FAX_Cost, user_ext.PHONE_Cost, user_ext.SMS_Cost, i_this);
                string where = string.Format("id ={0}", id);
                operateDB.UpdateTable("USER_INFO", str_replace, where);
            }
        }

        /// <summary>
        /// Reads the settings file into a list of lines. With fewer than four lines, all controls
        /// are cleared. Otherwise the flags decide: both set fills the fields and logs in; remember
        /// only fills the fields; anything else clears them. On success this path copies the user
        /// and tariff data and starts Version.exe directly, without SaveUserInfo or the lodcc
        /// dialog.
        /// </summary>
        public void getInformationTxt()
        {
            string item;//用来累加字符串
            // FileMode.Open throws if the file is missing; the constructor calls this method only
            // after File.Exists.
            FileStream readfile = new FileStream(fullpath, FileMode.Open);//创建一个filestream对象
            StreamReader readsw = new StreamReader(readfile);//附加到文件流
            string istrack = "";//记住密码是否勾选
            string isAutoLogin = "";//自动登录是否勾选
            string username = "";//获取账号信息
            string passward = "";//获取账号密码
            System.Collections.ArrayList fileinformation = new System.Collections.ArrayList();//创建一个动态数据的字符串数据
            while ((item = readsw.ReadLine()) != null)//读文件
            {
                fileinformation.Add(item);//添加到字符串数组里面去
            }
            readsw.Close();//读取字符串数据结束
            readfile.Close();//读取文件结束

            // The two-line files written after a failed login end up here and clear the form.
            if (fileinformation.Count < 4)//如果文件的行数小于4行的话
            {
                txt_user.Text = "";
                passwd.Password = "";
                chk_rember.IsChecked=false;
                chk_AutoLogin.IsChecked = false;
            }
            else
            {
                istrack = (string)fileinformation[0];
                isAutoLogin = (string)fileinformation[1];
                username = (string)fileinformation[2];
                // Decode runs before the flags are checked, so the fourth line is decoded even
                // when remember is off.
                passward = Common.Tool.Decode(enterkey, (string)fileinformation[3]);

                int islogin = 0;//登陆的值
                #region 登陆账户验证
                if (istrack.Equals(Login_window.remberyes)&&isAutoLogin.Equals(Login_window.autoyes)) //如果是真的勾选了
                {
                    txt_user.Text = username;
                    passwd.Password = passward;
                    chk_rember.IsChecked=true;//跟勾选记住密码一模一样
                    chk_AutoLogin.IsChecked=true;//勾选了
                    // This blocking service call runs inside the constructor; if it throws, the
                    // constructor's catch logs the error and the window still opens.
                    user_info = query.LoginUser(username, passward);
                    if (user_info.UserID > 0) //说明已经登陆成功了
                    {
                            islogin = 1;//已经登陆成功
                    }
                    else//登陆失败
                    {
                        log.Error("读取配置信息登陆失败");
                        islogin = 0;
                    }
                }
                else if (istrack.Equals(remberyes) && !isAutoLogin.Equals(autoyes))//只记住了密码 没添加自动登录
                {
                    txt_user.Text = username;
                    passwd.Password = passward;
                    chk_rember.IsChecked = true;
                    chk_AutoLogin.IsChecked = false;//没勾选
                }
                else //什么都没有
                {
                    txt_user.Text = "";
                    passwd.Password = "";
                    chk_rember.IsChecked = false;
                    chk_AutoLogin.IsChecked = false;

                }
                #endregion

                //验证密码正确与否，主要是根据员工编号，密码，去数据库里面查询一下。比较完毕之后进行动作

                #region 登陆成功，准备跳转
                if (islogin == 1)
                {
                    // The tariff is looked up by DgName and RankID; its four per-channel costs are
                    // copied into user_ext next to the user fields.
                    ZalvetroService.UserTariff userrank = query.QueryRankInfo(user_info.DgName, user_info.RankID);//查询用户的等级信息
                    //----------------------------------------------------------------------------------
                    user_ext.AuthorizeDate = user_info.AuthorizeDate;
                    user_ext.Balances = user_info.Balances;
                    user_ext.BgName = user_info.BgName;
                    user_ext.CreateDate = user_info.CreateDate;
                    user_ext.DgName = user_info.DgName;
                    user_ext.EMAIL = user_info.EMAIL;
                    user_ext.Mobile = user_info.Mobile;
                    user_ext.PassWord = user_info.PassWord;
                    user_ext.QQ = user_info.QQ;
                    user_ext.RankID = user_info.RankID;
                    user_ext.UserID = user_info.UserID;
                    user_ext.EMAIL_Cost = userrank.MAIL;//获取发送邮件的花费
                    user_ext.FAX_Cost = userrank.FAX;//获取发送传真的花费
                    user_ext.PHONE_Cost = userrank.PHONE;//获取拨打电话的花费
                    user_ext.SMS_Cost = userrank.SMS;//获取短信的花费
                    try
                    {
                        string baseDir= AppDomain.CurrentDomain.BaseDirectory;
                        ProcessStartInfo startInfo = new ProcessStartInfo(baseDir + "Version.exe");
                        // The arguments are the user ID and password separated by one space; for
                        // example, ID 42 with password abc gives "42 abc".
                        startInfo.Arguments = string.Concat(user_ext.UserID, " ", user_ext.PassWord);
                        Process.Start(startInfo);
                        this.Close();

                    }
                    catch (Exception)
                    {
                    }
                    finally
                    {
                        // Runs whether or not Process.Start succeeded, because the empty catch
                        // absorbs any launch error; either way the app exits here.
                        App.Current.Shutdown();//登陆窗体在启动前关闭，程序随之退出
                        this.Close();
                    }

                }
                #endregion
            }
        }
        /// <summary>
        /// Timer tick handler. It does nothing while th is still running. Once th ends it stops the
        /// timer, closes lo (which releases the ShowDialog call in the login handler), starts
        /// Version.exe with the same arguments as the auto-login path, and closes this window.
        /// </summary>
        public void CheckIfEnd(object sender, EventArgs e)
        {

            if (th.IsAlive == false)
            {
                // Stopped first so that a later tick cannot launch Version.exe a second time.
                dispatcherTimer.Stop();
                lo.Close();

                string baseDir = AppDomain.CurrentDomain.BaseDirectory;
                ProcessStartInfo startInfo = new ProcessStartInfo(baseDir + "Version.exe");
                startInfo.Arguments = string.Concat(user_ext.UserID, " ", user_ext.PassWord);
                Process.Start(startInfo);
                this.Close();

            }

            
        }

        /// <summary>
        /// Keeps the rule that auto-login implies remember, which the file-writing branches in the
        /// login handler depend on.
        /// </summary>
        private void chk_AutoLogin_Checked(object sender, RoutedEventArgs e)
        {
            if (chk_AutoLogin.IsChecked == true)//勾选自动登录时同时勾选记住密码
            {
                chk_rember.IsChecked = true;
            }
        }

        /// <summary>
        /// The same rule in the other direction: clearing remember also clears auto-login.
        /// </summary>
        private void chk_rember_Unchecked(object sender, RoutedEventArgs e)
        {
            if (chk_rember.IsChecked == false)//取消记住密码时同时取消自动登录
            {
                chk_AutoLogin.IsChecked = false;
            }
        }

        /// <summary>
        /// Enter starts a login only when both fields are non-empty. The handler is called with
        /// null sender and event arguments, which it never reads.
        /// </summary>
        private void Window_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)//回车登陆
            {
                if (!string.IsNullOrEmpty(txt_user.Text) && !string.IsNullOrEmpty(passwd.Password))
                {
                    img_login_MouseLeftButtonUp(null, null);
                }
            }
        }

        private void title_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)//拖动窗体
            {
                // DragMove lets the user move the window by its title area while the left mouse
                // button is held down.
                this.DragMove();
            }
        }

        private void shut_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
            App.Current.Shutdown();
        }

        private void txt_user_GotFocus(object sender, RoutedEventArgs e)
        {
            // Hides the login error message as soon as the user returns to a field.
            message.Visibility = Visibility.Hidden;
        }

        private void passwd_GotFocus(object sender, RoutedEventArgs e)
        {
            message.Visibility = Visibility.Hidden;
        }

        /// <summary>
        /// The cast means these handlers work only on Image elements; the image is fully visible
        /// while hovered and transparent otherwise.
        /// </summary>
        private void img_login_MouseEnter(object sender, MouseEventArgs e)
        {
            ((Image)sender).Opacity = 1;
        }

        private void img_login_MouseLeave(object sender, MouseEventArgs e)
        {
            ((Image)sender).Opacity = 0;
        }

        private void img_regedit_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Login_Register_window register = new Login_Register_window();//打开注册窗体
            // Modal, so the login window waits until registration is closed.
            register.ShowDialog();
        }

        //验证账户和密码是否争取
        private void img_login_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Only the user name is trimmed; the password is used exactly as typed. An empty field
            // returns silently, with no message shown.
            if (txt_user.Text.Trim() == "" || passwd.Password == "")//账号或密码为空
            {
                return;
            }
            try
            {
                // Encoded up front so that every file-writing branch below can store it.
                string encodedPassword = Common.Tool.Encode(enterkey, passwd.Password);//加密后的密码
                int islogin = 0;

                #region 登陆账户验证
                // The plain password is sent to the service. Any exception here goes to the outer
                // catch, which shows the connection-timeout message.
                user_info = query.LoginUser(txt_user.Text.Trim(), passwd.Password);

                #endregion


                #region 验证账户密码，查询客户如果提前被删除应如何处理
                // There are three branches: remember only, auto-login (which implies remember),
                // and neither. Dispatcher.Invoke runs synchronously on the UI thread, so islogin
                // set inside the lambda can be read right after.
                if (chk_rember.IsChecked == true && chk_AutoLogin.IsChecked == false) //只勾选了记住密码 没有勾选自动登录
                {
                    this.Dispatcher.Invoke((Action)(() =>
                    {
                        // OpenOrCreate followed by SetLength(0) empties an existing file before
                        // the new lines are written.
                        FileStream writefile = new FileStream(fullpath, FileMode.OpenOrCreate);//打开文件，如果文件不存在，会创建
                        writefile.Seek(0, SeekOrigin.Begin);//光标定位到开始位置
                        writefile.SetLength(0);//清楚原来的内容
                        StreamWriter writesw = new StreamWriter(writefile);//附加到文件流上
                        // After a successful login all four lines are saved; after a failure only
                        // the two "off" flags are written.
                        if (user_info.UserID > 0)//登陆成功的话
                        {
                            writesw.WriteLine(remberyes);//记住密码
                            writesw.WriteLine(autono);//不自动登录
                            writesw.WriteLine(txt_user.Text.Trim());//用户名
                            writesw.WriteLine(encodedPassword);//用户密码
                            islogin = 1;//存储用户信息成功
                        }
                        else//登陆失败的话
                        {
                            log.Error("记住密码没有自动登录、、登陆失败");//日志标记
                            writesw.WriteLine(remberno);//记住密码
                            writesw.WriteLine(autono);//自动登录
                        }
                        writesw.Close();
                        writefile.Close();//说明已经选中
                    }));

                }//结束第一个if判定
                else
                {
                    if (chk_AutoLogin.IsChecked == true)//如果有勾选这个自动登录的选项
                    {
                        this.Dispatcher.Invoke((Action)(() =>
                        {
                            FileStream writefile = new FileStream(fullpath, FileMode.OpenOrCreate);//打开文件，如果文件不存在，会创建
                            writefile.Seek(0, SeekOrigin.Begin);//光标定位到开始位置
                            writefile.SetLength(0);//清楚原来的内容
                            StreamWriter writesw = new StreamWriter(writefile);//附加到文件流上
                            if (user_info.UserID > 0)
                            {
                                writesw.WriteLine(remberyes);//记住密码
                                writesw.WriteLine(autoyes);//自动登录
                                writesw.WriteLine(txt_user.Text.Trim());//用户名
                                writesw.WriteLine(encodedPassword);//用户密码
                                islogin = 1;//存储用户信息成功
                            }
                            else
                            {
                                log.Error("自动登录、、登陆失败");//日志标记
                                writesw.WriteLine(remberno);//记住密码
                                writesw.WriteLine(autono);//自动登录
                                islogin = 0;
                            }
                            writesw.Close();
                            writefile.Close();//说明已经选中
                        }));

                    }//结束第二个if判定
                    else//说明什么都没选中
                    {
                        // With neither box checked, a file is overwritten with both flags off only
                        // if it already exists; no new file is created.
                        this.Dispatcher.Invoke((Action)(() =>
                        {
                            if (File.Exists(fullpath))//如果总文件已经存在了
                            {
                                FileStream writefile = new FileStream(fullpath, FileMode.OpenOrCreate);//打开文件，如果文件不存在，会创建
                                writefile.Seek(0, SeekOrigin.Begin);//光标定位到开始位置
                                writefile.SetLength(0);//清楚原来的内容
                                StreamWriter writesw = new StreamWriter(writefile);//附加到文件流上
                                writesw.WriteLine(remberno);//记住密码
                                writesw.WriteLine(autono);//自动登录
                                writesw.Close();
                                writefile.Close();//说明已经选中
                            }
                            if (user_info.UserID > 0)
                            {
                                islogin = 1;
                            }
                            else
                            {
                                log.Error("普通登陆失败");//日志标记
                                islogin = 0;
                            }
                        }));
                    }
                }//结束验证账户密码文件处理

                #endregion
                //验证密码正确与否，主要是根据员工编号，密码，去数据库里面查询一下。比较完毕之后进行动作

                #region 登陆成功，准备跳转
                if (islogin == 1)
                {
                    message.Visibility = Visibility.Hidden;
                    // Needs a second service call; if it fails, the outer catch reports a
                    // connection problem even though the login succeeded.
                    ZalvetroService.UserTariff userrank = query.QueryRankInfo(user_info.DgName, user_info.RankID);//查询用户的等级信息
                    //----------------------------------------------------------------------------------
                    user_ext.AuthorizeDate = user_info.AuthorizeDate;
                    user_ext.Balances = user_info.Balances;
                    user_ext.BgName = user_info.BgName;
                    user_ext.CreateDate = user_info.CreateDate;
                    user_ext.DgName = user_info.DgName;
                    user_ext.EMAIL = user_info.EMAIL;
                    user_ext.Mobile = user_info.Mobile;
                    user_ext.PassWord = user_info.PassWord;
                    user_ext.QQ = user_info.QQ;
                    user_ext.RankID = user_info.RankID;
                    user_ext.UserID = user_info.UserID;
                    user_ext.EMAIL_Cost = userrank.MAIL;//获取发送邮件的花费
                    user_ext.FAX_Cost = userrank.FAX;//获取发送传真的花费
                    user_ext.PHONE_Cost = userrank.PHONE;//获取拨打电话的花费
                    user_ext.SMS_Cost = userrank.SMS;//获取短信的花费
                    //---------------------------------------------------------------

                    try
                    {
                        //开启一个新线程
                        th = new Thread(() =>
                        {
                            // Exceptions are caught and logged, so th always ends, and CheckIfEnd
                            // launches Version.exe even when the local database could not be
                            // written.
                            try
                            {
                                SaveUserInfo();
                            }
                            catch (Exception ex)
                            {
                                log.Error("保存用户信息失败" + ex.Message);//本地库不可用时照常进入程序
                            }
                        });
                        //设置为后台线程
                        th.IsBackground = true;
                        //启动线程
                        th.Start();
                        dispatcherTimer.Tick += new EventHandler(CheckIfEnd);
                        //设定间隔时间
                        dispatcherTimer.Interval = new TimeSpan(0, 0, 3);
                        dispatcherTimer.Start();
                        lo.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;//设置在屏幕的正中间居中显示
                        // This window is hidden rather than closed; ShowDialog blocks here until
                        // CheckIfEnd closes lo.
                        this.Hide();//隐藏登陆窗体

                        lo.ShowDialog();
                    }
                    catch (Exception ex)
                    {
                        // The inner error is rethrown to the outer catch, which shows this window
                        // again, replaces lo and shows the connection message.
                        lo.Close();
                        throw new Exception(ex.Message + "///" + ex.StackTrace + "//登陆出错");
                    }


                }
                #endregion
                else//登陆失败,提示错误信息，账号密码错误
                {
                    // Shown again because it may have been hidden during an earlier attempt.
                    this.Show();//显示登陆框
                    message.Visibility = Visibility.Visible;
                    message.Text = "登陆失败，账号或密码错误";

                }

            }
            catch (Exception ex)//比如网路挂了，或服务不可用等
            {
                this.Show();//显示登陆框
                lo.Close();
                // A new dialog is created so the next login attempt can show it.
                lo = new lodcc();//关闭后的窗体不能再显示，下次登陆用新的
                log.Error("登陆失败" + ex.Message);
                System.Windows.MessageBox.Show("服务器连接超时，请检查网络连接", "消息提醒", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Hand);
            }
        }//结束登陆验证代码
    }
}
