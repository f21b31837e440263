/*
 * Collects a plan name, start and end dates and remarks, and creates a marketing plan for the
 * filter dictionary and send type given by the caller. The constructor stores both arguments, and
 * Window_Loaded shows the type label. The confirm handler validates the form, checks the name
 * against existing plans through db, maps the label to a type code, and checks the filter with
 * AloneCreatePlan.PlanFiltration. It then passes everything, with the current user's extended info
 * from gtu, to CreatePlanBusiness.CreatePlan. The remaining handlers close the window or drag it
 * by its title.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Zalvetro.Business.Zalvetro_Plan;

namespace EvroVan
{
    /// <summary>
    /// MakePlans.xaml 的交互逻辑
    /// </summary>
    public partial class MakePlans : Window
    {

        #region 全局变量
        remind r = new remind();
        /// <summary>
        /// 数据库连接与操作对象实例
        /// </summary>
        string connection = PrilaLia.DG_DBStr;
        /// <summary>
        /// Used only to check that the plan name is not already present in MarketingPlan.
        /// </summary>
        Zalvetro.DataBase.DataBase db = new Zalvetro.DataBase.DataBase(PrilaLia.DG_DBStr);

        /// <summary>
        /// 筛选条件字典
        /// </summary>
        public Dictionary<string, string> dic = new Dictionary<string, string>();
        /// <summary>
        /// 执行计划类型
        /// </summary>
        string type = string.Empty;

        /// <summary>
        /// Supplies the current user's extended info that CreatePlan receives.
        /// </summary>
        Zalvetro.Business.User.Get_This_User gtu = new Zalvetro.Business.User.Get_This_User();
        #endregion

        #region 构造函数
        /// <summary>
        /// 构 造 函 数
        /// </summary>
        /// <param name="dic">筛选条件字典</param>
        /// <param name="type">计划类型（发短信，发邮件，发传真）</param>
        public MakePlans(Dictionary<string, string> dic, string type)
        {

            InitializeComponent();
            this.dic = dic;
            // type holds the display label here; the confirm handler later overwrites this field
            // with a numeric code.
            this.type = type;
        }
        #endregion

        #region 界面上关闭按钮
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // The label is still unconverted at this point, because conversion happens only on
            // confirm.
            planType.Content = "计划类型：" + type;
        }

        private void close_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 界面上关闭按钮
        /// </summary>
        private void shut_MouseEnter(object sender, MouseEventArgs e)
        {
            ((Image)sender).Opacity = 1;
        }
        /// <summary>
        /// 界面上关闭按钮
        /// </summary>
        private void shut_MouseLeave(object sender, MouseEventArgs e)
        {
            ((Image)sender).Opacity = 0;
        }
        /// <summary>
        /// 界面上关闭按钮
        /// </summary>
        private void shut_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 窗口可拖动
        /// </summary>
        private void title_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                // DragMove is only valid while the left button is down, so the check keeps it from
                // throwing on other mouse moves.
                this.DragMove();
            }
        }

        #endregion

        #region 计划确认制定
        private void img_new_OK_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {

            // Only an exactly empty name is rejected; a name made of spaces passes.
            if (this.Plan_Name.Text == "")
            {
                MessageBox.Show("请输入计划名称", "消息提醒", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            if (StartTime.SelectedDate == null)
            {
                MessageBox.Show("请输入开始时间", "消息提醒", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            if (EndTime.SelectedDate == null)
            {
                MessageBox.Show("请输入结束时间", "消息提醒", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            StartTime.SelectedDate.ToString();
            DateTime date1 = StartTime.SelectedDate.Value;
            DateTime date2 = EndTime.SelectedDate.Value;


            TimeSpan Time_IF = date2.Subtract(date1);
            // Only an end date before the start is rejected; start and end on the same day give 0
            // days and pass.
            if (Time_IF.Days < 0)
            {
                MessageBox.Show("结束时间不能小于开始时间", "消息提醒", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            // A false result from CheckSameColumnValue means the name already exists in
            // MarketingPlan.Plan_Name, so true lets the plan proceed.
            if (!db.CheckSameColumnValue("MarketingPlan", "Plan_Name", Plan_Name.Text))
            {
                MessageBox.Show("计划名重复", "消息提醒", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            CreatePlanBusiness cpb = new CreatePlanBusiness();
            // Maps the label to a code: "发短信" becomes "0", "发邮件" becomes "2" and "发传真" becomes
            // "3". Any other value passes through unchanged, so a second click after a failure
            // sees the code and leaves it alone.
            switch (type)
            {
                case "发短信": type = "0"; break;
                case "发邮件": type = "2"; break;
                case "发传真": type = "3"; break;
                default: break;
            }
            AloneCreatePlan sp = new AloneCreatePlan();
            // A false result means none of the filtered users has the contact method for this
            // type, which is reported in the else branch.
            if (sp.PlanFiltration(type, dic))
            {
                Zalvetro.Business.User.UserInfo_ext uiext = gtu.Get_UserInfo_ext();
                // Both dates go out as yyyy/MM/dd strings, so any time of day is dropped.
                bool created = cpb.CreatePlan(Plan_Name.Text, type, dic, date1.ToString("yyyy/MM/dd"), date2.ToString("yyyy/MM/dd"), remarks.Text, uiext,0);

                if (created)
                {
                    MessageBox.Show("计划制定成功,请到执行计划界面执行计划", "消息提醒", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    this.Close();
                }
                else
                {
                    // On failure every field is cleared, and the user must re-enter the whole
                    // form.
                    this.Plan_Name.Text = "";
                    this.StartTime.SelectedDate = null;
                    this.EndTime.SelectedDate = null;
                    this.remarks.Text = "";
                    MessageBox.Show("计划制定失败", "消息提醒", MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
            else
            {
                MessageBox.Show("选择用户全部没有此联系方式", "消息提醒", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            return;
        }
        #endregion

        #region 取消制定计划
        private void img_new_cancel_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.Close();
        }
        #endregion

    }
}
