using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Threading;
using System.Data;
using Zalvetro.Business.ZalroVia;
using Zalvetro.Business.User;

namespace EvroVan
{
    /// <summary>
    /// Phone_send.xaml 的交互逻辑
    /// </summary>
    public partial class Phone_send : UserControl
    {
        /// <summary>
        /// 创建转译语音的计时器
        /// </summary>
        System.Windows.Threading.DispatcherTimer yyDT = new System.Windows.Threading.DispatcherTimer();
        /// <summary>
        /// 创建外显号码的计时器
        /// </summary>
        System.Windows.Threading.DispatcherTimer wxDT = new System.Windows.Threading.DispatcherTimer();
        /// <summary>
        /// 创建任务的计时器
        /// </summary>
        System.Windows.Threading.DispatcherTimer rwDT = new System.Windows.Threading.DispatcherTimer();
        /// <summary>
        /// 创建任务使用的标识
        /// </summary>
        bool resultSum = false;
        /// <summary>
        /// 记录方案名称
        /// </summary>
        string planName = "";
        /// <summary>
        /// 用于查询语音线程
        /// </summary>
        Thread yyThread = null;

        /// <summary>
        /// 用于查询外显线程
        /// </summary>
        Thread wxThread = null;

        /// <summary>
        /// 用于创建任务的线程
        /// </summary>
        Thread rwThread = null;
        /// <summary>
        /// 用于加载语音的DataTable
        /// </summary>
        DataTable yyData = new DataTable();
        /// <summary>
        /// 用于加载外显的DataTable
        /// </summary>
        DataTable wxData = new DataTable();
        //用于取到提交至修改数据时的修改后的结果
        // A failed voice or caller-number load leaves its network message here for boda_Click.
        string msg = "";
        //获取用户操作
        Get_This_User thisUser = new Get_This_User();
        //短信方案执行的实例
        PhonePlanRun phonerun = new PhonePlanRun();
        //用户ID
        int uid = 9999999;

        /// <summary>
        /// 构造函数，进入此界面
        /// </summary>
        /// <param name="_planName"></param>
        public Phone_send(string _planName)
        {
            // Exceptions are swallowed here, so the page still opens when the user ID cannot be
            // read. The two lists then stay empty.
            InitializeComponent();
            try
            {
                planName = _planName;
                // The parsed ID is kept in a field. GetYY and GetWX each read it again for their
                // own thread.
                uid = Convert.ToInt32(thisUser.GetUserID());
                GetYY();//初始化获取语音
                GetWX();//初始化获取外显
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// 初始化获取语音
        /// </summary>
        private void GetYY()
        {
            //获取用户Id
            int uid = Convert.ToInt32(thisUser.GetUserID());
            //调用属性
            yyThread = new Thread(delegate()
            {
                try
                {
                    //创建对象
                    Zalvetro.Business.PhoneReport.CallAudit ca = new Zalvetro.Business.PhoneReport.CallAudit();
                    //调用方法
                    yyData = ca.getCallVoice(uid);
                }
                catch (Exception ex)
                {
                    msg = "不好意思!当前网络出现异常,语音获取失败,请稍后再试!";
                }//执行结束
            });
            //设置后台线程
            yyThread.IsBackground = true;
            //执行线程
            yyThread.Start();
            //定义计时起执行代码
            yyDT.Tick += new EventHandler(CheckSendEndYy);
            //每执行一次的间隔
            yyDT.Interval = new TimeSpan(0, 0, 0, 1);
            //执行计时器
            yyDT.Start();
        }
        /// <summary>
        /// 初始化获取外显
        /// </summary>
        private void GetWX()
        {
            //获取用户Id
            int uid = Convert.ToInt32(thisUser.GetUserID());
            //调用属性
            wxThread = new Thread(delegate()
            {
                try
                {
                    //创建对象
                    Zalvetro.Business.PhoneReport.CallAudit ca = new Zalvetro.Business.PhoneReport.CallAudit();
                    //调用方法
                    wxData = ca.getCallNumber(uid);
                }
                catch (Exception ex)
                {
                    msg = "不好意思!当前网络出现异常,外显号码获取失败,请稍后再试!";
                }//执行结束
            });
            //设置后台线程
            wxThread.IsBackground = true;
            //执行线程
            wxThread.Start();
            //定义计时起执行代码
            wxDT.Tick += new EventHandler(CheckSendEndWx);
            //每执行一次的间隔
            wxDT.Interval = new TimeSpan(0, 0, 0, 1);
            //执行计时器
            wxDT.Start();
        }
        /// <summary>
        /// 循环检查线程是否执行完毕(检查语音)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void CheckSendEndYy(object sender, EventArgs e)
        {
            // Runs once a second on the UI thread. yyData is only read after the loader thread has
            // ended, so the table is never read while the background thread is still assigning it.
            // If the service call failed, yyData stays the empty table created with the field, and
            // the list stays empty; boda_Click then shows the failure kept in msg.
            if (!yyThread.IsAlive)
            {
                //检查语音数据
                for (int i = 0; i < yyData.Rows.Count; i++)
                {
                    //加载ComboboxItem
                    ComboBoxItem cbi = new ComboBoxItem();
                    //加载属性数据
                    yunyinmodel ym = new yunyinmodel(yyData.Rows[i]["voiceID"].ToString(), yyData.Rows[i]["voiceName"].ToString());
                    //将数据装入条目属性
                    cbi.Content = ym;
                    //将条目添加到Combobox中
                    bfyy.Items.Add(cbi);
                }
                //若语音有数据，则显示第一条数据
                if (bfyy.Items.Count > 0)
                {
                    bfyy.SelectedIndex = 0;
                }
                //停止计数器
                yyDT.Stop();
            }
        }
        /// <summary>
        /// 循环检查线程是否执行完毕(检查创建任务情况)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void CheckSendEndRw(object sender, EventArgs e)
        {
            // Polls once a second until the submit thread ends. While it runs, the button caption
            // keeps the busy text that boda_Click set. boda_Click reads that caption to refuse a
            // second submit.
            if (!rwThread.IsAlive)
            {//创建任务执行完毕
                if (resultSum)
                {
                    // Reset so that the next submit starts from false. It only turns true again if
                    // SubmitPhone returns true.
                    resultSum = false;
                    // SubmitPhone returning true is not taken as success on its own. The task only
                    // counts as created when phonerun.success is also 1.
                    if (phonerun.success == 1)
                    {
                        MessageBox.Show("创建电话任务成功！");
                        //停止计时器
                        rwDT.Stop();
                        // This walk assumes the control sits in a Border, inside a Grid, inside a
                        // UserControl, inside an outer Border. Any other layout makes a cast
                        // throw. On success, that outer Border's content is replaced by the
                        // running-tasks page.
                        Border lstb = (Border)(this.Parent);
                        Grid gridb = (Grid)lstb.Parent;
                        UserControl uc = (UserControl)gridb.Parent;
                        Border lstbb = (Border)uc.Parent;
                        lstbb.Child = new Phone_run();
                    }
                    else
                    {
                        MessageBox.Show("创建电话任务失败！");
                        //恢复按钮
                        lab_bd.Content = "马上开始拨打电话";
                    }
                }
                else
                {
                    // This branch is reached when SubmitPhone returned false or threw. The catch
                    // in the submit thread also sets resultSum to false and leaves its network
                    // message in msg.
                    MessageBox.Show(msg == "" ? "创建电话任务失败！" : msg);
                    msg = "";
                    //恢复按钮
                    lab_bd.Content = "马上开始拨打电话";
                }
                //停止计时器
                rwDT.Stop();
            }
            else
            {
                lab_bd.Content = "拨打任务创建中";
            }
        }
        /// <summary>
        /// 循环检查线程是否执行完毕(检查外显)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void CheckSendEndWx(object sender, EventArgs e)
        {
            // Same polling as the voice list. A failed or empty load leaves wxhm with no items;
            // boda_Click then shows a failure kept in msg, or stops at the caller-number check.
            if (!wxThread.IsAlive)
            {
                //检查外显数据
                for (int i = 0; i < wxData.Rows.Count; i++)
                {
                    //加载ComboboxItem
                    ComboBoxItem cbi = new ComboBoxItem();
                    //加载属性数据
                    waixianmodel wm = new waixianmodel(wxData.Rows[i]["callID"].ToString(), wxData.Rows[i]["callNumber"].ToString());
                    //将数据装入条目属性
                    cbi.Content = wm;
                    //将条目添加到Combobox中
                    wxhm.Items.Add(cbi);
                }
                //若外显有数据，则显示第一条数据
                if (wxhm.Items.Count > 0)
                {
                    wxhm.SelectedIndex = 0;
                }
                //停止计数器
                wxDT.Stop();
            }
        }
        /// <summary>
        /// 点击外显号码切换按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void qwx_Click(object sender, RoutedEventArgs e)
        {
            // The same parent chain as after a successful submit. The top-menu icon is switched
            // before the page content is replaced.
            Border lstb = (Border)(this.Parent);
            Grid gridb = (Grid)lstb.Parent;
            UserControl uc = (UserControl)gridb.Parent;
            //切换按钮
            Tubiao("btn_sell", uc);
            Border lstbb = (Border)uc.Parent;
            lstbb.Child = new Phone_wxlist();
        }
        /// <summary>
        /// 点击语音切换按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void qyy_Click(object sender, RoutedEventArgs e)
        {
            Border lstb = (Border)(this.Parent);
            Grid gridb = (Grid)lstb.Parent;
            UserControl uc = (UserControl)gridb.Parent;
            //切换按钮
            Tubiao("btn_sell", uc);
            Border lstbb = (Border)uc.Parent;
            lstbb.Child = new Phone_yylist();
        }
        /// <summary>
        /// 切换顶部菜单按钮的AB图片切换
        /// </summary>
        /// <param name="name"></param>
        public void Tubiao(string name, UserControl uc)
        {
            // The window that holds the page, however deeply the page is nested.
            Window win = Window.GetWindow(uc);
            // Every name here must exist as an Image in the window. FindName returns null for a
            // missing name, and setting Tag would then throw.
            List<string> li = new List<String>() { "btn_index", "btn_search", "btn_link", "btn_asy", "btn_plan", "btn_sell", "btn_crm" };
            for (int i = 0; i < li.Count; i++)
            {
                //如果点击控件是顶部小图标的中的一个
                Image img = (Image)win.FindName(li[i]);
                // Exactly one icon ends up with Tag "1" and full opacity. All the others get Tag
                // "0" and are hidden. Passing a name that is not in the list hides them all.
                if (li[i].Equals(name))
                {
                    img.Tag = "1";
                    img.Opacity = 1;
                }
                else
                {
                    img.Tag = "0";
                    img.Opacity = 0;
                }
            }
        }
        /// <summary>
        /// 执行拨打电话，调用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void boda_Click(object sender, RoutedEventArgs e)
        {
            //用于获取坐席号码
            string zxs = "";
            //用于拨打客户时，检查用户的满意度
            string zj = "";
            //用于拨打客户时，检查用户是否需要重听
            string ct = "";
            int isWork = 0;

            if (string.IsNullOrEmpty(planName))
            {
                MessageBox.Show("请选择一个项目在执行");
            }
            else
            {
                // The button caption doubles as the busy flag. It is set when a submit starts, and
                // CheckSendEndRw restores it when the submit thread ends.
                if (lab_bd.Content.ToString() == "拨打任务创建中")
                {
                    MessageBox.Show("正在提交中请稍后...");
                    return;
                }
                if (msg != "")
                {
                    MessageBox.Show(msg);
                    return;
                }
                // When nothing is selected, SelectionBoxItem yields an empty string, so this check
                // stops the submit. The same holds for the voice check below.
                if (wxhm.SelectionBoxItem.ToString() == "")
                {
                    MessageBox.Show("请选择一个外显,如果没有请去添加");
                    wxhm.Focus();
                    return;
                }
                if (bfyy.SelectionBoxItem.ToString()=="")
                {
                    MessageBox.Show("请选择一个语音,如果没有请去添加");
                    bfyy.Focus();
                    return;
                }
                double dw = 0.0;
                if (string.IsNullOrEmpty(dwthfy.Text))
                {
                    MessageBox.Show("请输入单位通话费用！");
                    dwthfy.Focus();
                    return;
                }
                // Parsed with the current culture. A value such as "0.1" is rejected on systems
                // that use a comma as the decimal separator.
                if (!double.TryParse(dwthfy.Text, out dw))
                {
                    MessageBox.Show("单位通话费用请输入数字！");
                    dwthfy.Focus();
                    return;
                }
                //检查重听、转席接的状态
                if (zjkg.IsChecked==true)
                {
                    //判断是否有客服坐席号码，如果没有则给提示
                    if (lb_kf.Items.Count > 0)
                    {
                        int qh = 0;
                        // The agent numbers are joined with ";" in list order. For example, items
                        // 801 and 802 give "801;802". qh is only used to leave the separator off
                        // the first number.
                        foreach (ListBoxItem cbi in lb_kf.Items)
                        {
                            qh=qh+1;
                            //检查客服号码
                            string nm = cbi.Content.ToString();
                            if (qh == 1)
                            {
                                zxs = zxs+nm;
                            }
                            else
                            {
                                zxs = zxs + ";" + nm;
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("您选择了开启转接客服坐席，请必须填写客服坐席号码！");
                        return;
                    }
                }
                // The key clash is only checked when both switches are on. With only one on, the
                // unused key stays an empty string and cannot clash.
                if(ctkg.IsChecked==true&&zjkg.IsChecked==true)
                {
                    //取出两个按键是否冲突，如果冲突提示用户
                    ct=ctajian.SelectionBoxItem.ToString();
                    zj=zzxajian.SelectionBoxItem.ToString();
                    if(ct.Equals(zj))
                    {
                        MessageBox.Show("重听按键和转坐席按键不能重复,请重新选择!");
                        return;
                    }
                }
                if (ctkg.IsChecked == true)
                {
                    ct = ctajian.SelectionBoxItem.ToString();
                }
                if (zjkg.IsChecked == true)
                {
                    zj = zzxajian.SelectionBoxItem.ToString();
                }
                // isWork is 1 only for the weekday option. Any other choice sends 0.
                if(gzr.SelectionBoxItem.ToString()=="周一到周五")
                {
                    isWork = 1;
                }
                if (string.IsNullOrEmpty(planName))
                {
                    MessageBox.Show("请选择一个项目在执行");
                }
                else
                {
                    //创建语音类
                    yunyinmodel ym = (yunyinmodel)bfyy.SelectionBoxItem;
                    //创建外显类
                    waixianmodel wm = (waixianmodel)wxhm.SelectionBoxItem;
                    //获取用户Id
                    int userid = Convert.ToInt32(thisUser.GetUserID());
                    //获取重播次数
                    string chongbo = cbcs.SelectionBoxItem.ToString();
                    MessageBoxResult m = MessageBox.Show("确定要拨打电话吗？如果您需要客服请开启转接客服功能，并检查客服号码是否符合规范。", "拨打电话", MessageBoxButton.OKCancel, MessageBoxImage.Asterisk);
                    if (m == MessageBoxResult.OK)
                    {
                        lab_bd.Content = "拨打任务创建中";
                        // The web call runs off the UI thread. The values it needs are captured
                        // before it starts, so the thread never reads the controls.
                        rwThread = new Thread(delegate()
                        {
                            try
                            {
                                resultSum = phonerun.SubmitPhone(planName, userid, zj, ct, ym.Id, wm.Id, chongbo, zxs, dw, isWork);
                            }
                            catch (Exception ex)
                            {
                                //设置为失败
                                resultSum = false;
                                // Shown by CheckSendEndRw on the UI thread, in place of its own
                                // failure message.
                                msg = "不好意思!当前网络出现异常请稍后再试!";
                                //恢复按钮
                                this.Dispatcher.BeginInvoke(new Action(huifu));
                            }//执行结束
                        });
                        //设置后台线程
                        rwThread.IsBackground = true;
                        //执行线程
                        rwThread.Start();
                        //定义计时起执行代码
                        rwDT.Tick -= new EventHandler(CheckSendEndRw);
                        // The handler is removed before it is added, so repeated submits never
                        // attach CheckSendEndRw more than once. Delegate equality compares target
                        // and method, so the new delegate matches the one added earlier.
                        rwDT.Tick += new EventHandler(CheckSendEndRw);
                        //每执行一次的间隔
                        rwDT.Interval = new TimeSpan(0, 0, 0, 1);
                        //执行计时器
                        rwDT.Start();
                    }
                }
            }
        }
        /// <summary>
        /// 恢复按钮
        /// </summary>
        private void huifu()
        {
            //恢复按钮
            lab_bd.Content = "马上开始拨打电话";
        }
        /// <summary>
        /// 添加坐席客服
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_tjkf_Click(object sender, RoutedEventArgs e)
        {
            // Empty input is ignored silently. Non-numeric input is rejected with a message.
            if (string.IsNullOrEmpty(zuoxikefu.Text))
            { }
            else
            {
                //检查客服号码是否为数字
                bool sz = Common.Tool.IsNumber(zuoxikefu.Text);
                if (sz == false)
                {
                    MessageBox.Show("客服坐席号码必须用数字");
                    return;
                }
                //创建条目控件
                ListBoxItem kf = new ListBoxItem();
                //将输入的字符给坐席号码
                kf.Content = zuoxikefu.Text;
                //添加条目
                lb_kf.Items.Add(kf);
                //恢复控件内容
                zuoxikefu.Text = String.Empty;
            }
        }
        /// <summary>
        /// 移除坐席客服
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_yckf_Click(object sender, RoutedEventArgs e)
        {
            //判断是否选择的坐席号码，如果没有则提示
            if (!(lb_kf.SelectedIndex == -1))
            {
                // Only the selected entry is removed. The joined agent list is rebuilt from the
                // remaining items at the next submit.
                lb_kf.Items.RemoveAt(lb_kf.SelectedIndex);
            }
            else
            {
                MessageBox.Show("请先从右边选择一个号码进行移除");
            }
        }
    }

    #region 下拉框显示的数据类
    /// <summary>
    /// 语音：Id 提交给拨打任务，ToString 显示语音名称
    /// </summary>
    public class yunyinmodel
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public yunyinmodel(string voiceID, string voiceName)
        {
            Id = voiceID;
            Name = voiceName;
        }
        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>
    /// 外显号码：Id 提交给拨打任务，ToString 显示号码
    /// </summary>
    public class waixianmodel
    {
        public string Id { get; set; }
        public string Number { get; set; }
        public waixianmodel(string callID, string callNumber)
        {
            Id = callID;
            Number = callNumber;
        }
        public override string ToString()
        {
            return Number;
        }
    }
    #endregion
}
