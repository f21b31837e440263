/*
 * A window that either creates a follow-up plan for a contact or shows an existing plan for
 * editing, chosen by markCode in the constructor. Creation looks up the contact's name through
 * PlanMessage and enables the editor; viewing loads the plan and fills the controls, with setTime
 * splitting each stored "day hour" string into day, AM/PM and hour. On OK, Test checks the
 * required fields, getInterfacePlan rebuilds a FollowUpPlanClass from the controls (joining times
 * back through getTime), and PlanMessage inserts or updates it. The close image, title drag and
 * cancel image serve as the borderless window's own chrome.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Text.RegularExpressions;
using System.Data;
namespace EvroVan
{
    /// <summary>
    /// FollowUpPlan.xaml 的交互逻辑
    /// </summary>
    public partial class FollowUpPlan : System.Windows.Window
    {
        /// <summary>
        /// Data access object for the contact lookup, plan load, insert and update.
        /// </summary>
        PlanMessage pm = new PlanMessage();
        /// <summary>
        /// 表示ID
        /// </summary>
        public string ID;
        /// <summary>
        /// 表示本窗体功能 1为new添加，0为edit查看
        /// </summary>
        public int markCode;

        /// <summary>
        /// Stays true unless the constructor gets a markCode other than 0 or 1; in that case
        /// nothing is loaded and the window opens empty.
        /// </summary>
        public bool error = true;
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="start_markCode">1为new添加，0为edit查看</param>
        /// <param name="user_ID">表示某一条联系人的ID</param>
        public FollowUpPlan(int start_markCode, string user_ID)
        {
            InitializeComponent();
            // ID and markCode are stored before AddPlan or SeePlan runs, because both of those
            // read the fields rather than their parameters.
            ID = user_ID;
            markCode = start_markCode;

            if (markCode == 1)
            {
                AddPlan(ID);                
            }
            else if (markCode == 0)
            {
                SeePlan(ID);
            }
            else
            {
                error = false;                
            }
        }

        


        /// <summary>
        /// 如果是添加，则显示出联系人姓名，并且打开编辑界面
        /// </summary>
        public void AddPlan(string addUserID)
        {

            // In add mode ID is a contact's ID (also saved as fu.contacts); the first row's
            // User_name fills the contacts box.
            DataTable dt = pm.GetContactWay(ID);
            if (dt.Rows.Count > 0)
            {                
                contacts.Text = dt.Rows[0]["User_name"].ToString();
                OpenOrClose(true);
            }
            else
            {
                // With no matching contact the window closes as soon as it is shown, instead of
                // showing an empty editor (closing here, before the caller's Show, would throw).
                this.Loaded += delegate { this.Close(); };
            }
        }


        

        /// <summary>
        /// 显示出点击的这条计划
        /// </summary>
        public void SeePlan(string planID)
        {
            // The plan name stays read-only in view mode; OpenOrClose never touches plan_Name, so
            // Edit does not unlock it.
            plan_Name.IsReadOnly = true;

            // Here ID is the plan's ID; a null result leaves the controls unfilled.
            FollowUpPlanClass fu = pm.getPlan(ID);
            if (fu != null)
            {
                SetInterfacePlan(fu);
            }
        }


        /// <summary>
        /// 编辑界面是否可以改
        /// </summary>
        public void OpenOrClose(bool isTrue)
        {

            // contacts is disabled whatever isTrue is, so the contact cannot be changed from this
            // window.
            contacts.IsEnabled = false;
            FollowPeople.IsEnabled = isTrue;
            task.IsEnabled = isTrue;
            LastFollowUpDay.IsEnabled = isTrue;
            LastFollowUpHalf.IsEnabled = isTrue;
            LastFollowUpHours.IsEnabled = isTrue;
            LastFollowUpTheWay.IsEnabled = isTrue;
            LastFollowUpResults.IsEnabled = isTrue;
            mature.IsEnabled = isTrue;
            type.IsEnabled = isTrue;
            objection.IsEnabled = isTrue;
            interest.IsEnabled = isTrue;
            NextFollowUpPlace.IsEnabled = isTrue;
            NextFollowUpDay.IsEnabled = isTrue;
            NextFollowUpHalf.IsEnabled = isTrue;
            NextFollowUpHours.IsEnabled = isTrue;
        }

        

        #region 测试代码

        /// <summary>
        /// Each of these checks one control; Test calls only LastFollowUpDayTest and plan_NameTest,
        /// and the others are not called within this class.
        /// </summary>
        public bool LastFollowUpDayTest() 
        {
            if (!LastFollowUpDay.SelectedDate.HasValue)
            {
                return false;
            }
            return true;
        }


        public bool LastFollowUpHoursTest()
        {
            // SelectedIndex is -1 when no item is chosen, as after Reset.
            if (LastFollowUpHours.SelectedIndex == -1)
            {
                return false;
            }
            return true;
        }

        public bool LastFollowUpHalfTest()
        {
            if (LastFollowUpHalf.SelectedIndex == -1)
            {
                return false;
            }
            return true;
        }

        public bool NextFollowUpDayTest()
        {
            if (!NextFollowUpDay.SelectedDate.HasValue)
            {
                return false;
            }
            return true;
        }

        public bool NextFollowUpHoursTest()
        {
            if (NextFollowUpHours.SelectedIndex == -1)
            {
                return false;
            }
            return true;
        }

        public bool NextFollowUpHalfTest()
        {
            if (NextFollowUpHalf.SelectedIndex == -1)
            {
                return false;
            }
            return true;
        }

        public bool NextFollowUpPlaceTest()
        {
            if (NextFollowUpPlace.Text.Equals(""))
            {
                return false;
            }
            return true;
        }

        public bool plan_NameTest()
        {
            // An empty name fails; a name of only spaces passes.
            if (plan_Name.Text.Equals("") || plan_Name.Text == null)
            {
                return false;
            }
            return true;
        }

        #endregion

        /// <summary>
        /// 重置按钮内容更改
        /// </summary>
        public void Reset()
        {
            // Clears every field OpenOrClose toggles except contacts; plan_Name, contacts and ID
            // are left as they are, so a reset keeps the same target plan or contact.
            FollowPeople.Text = "";
            task.Text = "";
            LastFollowUpDay.SelectedDate = null;
            LastFollowUpHalf.SelectedIndex = -1;
            LastFollowUpHours.SelectedIndex = -1;
            LastFollowUpTheWay.Text = "";
            LastFollowUpResults.Text = "";
            mature.SelectedIndex = -1;
            type.SelectedIndex = -1;
            objection.Text = "";
            interest.Text = "";
            NextFollowUpPlace.Text = "";
            NextFollowUpDay.SelectedDate = null;
            NextFollowUpHalf.SelectedIndex = -1;
            NextFollowUpHours.SelectedIndex = -1;
        }


        /// <summary>
        /// 重置按钮事件
        /// </summary>
        private void ResetInterface_Click(object sender, RoutedEventArgs e)
        {
            Reset();
        }


        /// <summary>
        /// 测试代码
        /// </summary>
        /// <returns></returns>
        public bool Test()
        {
            // Passes only when a last-follow-up date is chosen and the plan name is non-empty; the
            // next follow-up fields and the hour selections are optional.
            if (LastFollowUpDayTest())
            {
                if (plan_NameTest())
                {
                    return true;
                }
                return false;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 保存按钮事件
        /// </summary>
        private void Conserve_Click(object sender, RoutedEventArgs e)
        {
            // Closes without saving anything; saving is done by img_new_OK_MouseLeftButtonUp.
            this.Close();
        }

        private void Edit_Click(object sender, RoutedEventArgs e)
        {
            // Enables the editing controls, which matters in view mode, where the constructor does
            // not call OpenOrClose.
            OpenOrClose(true);            
        }


        /// <summary>
        /// 还原出插入数据库的Class
        /// </summary>
        /// <returns></returns>
        public FollowUpPlanClass getInterfacePlan()
        {
            FollowUpPlanClass fu = new FollowUpPlanClass();
            fu.FollowPeople = FollowPeople.Text;
            fu.task = task.Text;
            fu.planName = plan_Name.Text;
            // getTime is called twice, each call rebuilding both strings; index 0 is the last
            // follow-up and index 1 the next.
            fu.LastFollowUpTime = getTime()[0];
            fu.LastFollowUpTheWay = LastFollowUpTheWay.Text;
            fu.LastFollowUpResults = LastFollowUpResults.Text;
            fu.mature = mature.Text;
            fu.type = type.Text;
            fu.objection = objection.Text;
            fu.interest = interest.Text;
            fu.NextFollowUpPlace = NextFollowUpPlace.Text;
            fu.NextFollowUpTime = getTime()[1];
            // Contact details are sent as empty strings.
            fu.Tel = string.Empty;
            fu.EMAIL = string.Empty;
            fu.FAX = string.Empty;

            // In add mode ID is the contact's ID and goes in contacts; in view mode it is the
            // plan's ID, and int.Parse throws FormatException if it is not a whole number. Any
            // other markCode leaves both unset.
            if (markCode == 1)
            {
                fu.contacts = ID;
            }
            else if (markCode == 0)
            {
                fu.ID = int.Parse(ID);

            }
            return fu;
        }


        /// <summary>
        /// 时间转换
        /// </summary>
        /// <returns></returns>
        public List<string> getTime()
        {
            // Returns two strings, last follow-up then next, each as "day hour" in 24-hour form or
            // as the day alone. Example: day text D, half "PM" and hours "3时" give "D 15时"; "AM"
            // with "9时" gives "D 9时"; an empty half or hour keeps only the day.
            List<string> lt = new List<string>();
            //下次跟进
            string n_FollowUpDay = NextFollowUpDay.Text;
            //上次跟进
            string l_FollowUpDay = LastFollowUpDay.Text;
            //如果添加时间为空,直接添加空值,另外之前时间也会为空
            if (l_FollowUpDay.Equals(""))
            {
                // The empty string is still added so that index 1 keeps meaning the next
                // follow-up, and the half and hour boxes are cleared since they mean nothing
                // without a day.
                lt.Add(l_FollowUpDay);
                LastFollowUpHalf.Text = "";
                LastFollowUpHours.Text = "";
            }
            //否者
            else
            {
                //上午,下午
                string l_FollowUpHalf = LastFollowUpHalf.Text;
                //小时
                System.String l_FollowUpHours = LastFollowUpHours.Text;
                //处理时间,添加到lt集合中
                if (!l_FollowUpHalf.Equals("") && !l_FollowUpHours.Equals(""))
                {
                    if (l_FollowUpHalf.Equals("PM"))
                    {
                        // Removing the 时 suffix must leave a bare number or int.Parse throws.
                        // "12时" with PM becomes "24时", which setTime reads back as PM 12时.
                        int hh = int.Parse(l_FollowUpHours.Replace("时", "")) + 12;
                        l_FollowUpHours = hh.ToString() + "时";
                    }
                    string ll_FollowUp = l_FollowUpDay + " " + l_FollowUpHours;
                    lt.Add(ll_FollowUp);
                }
                else
                {
                    lt.Add(l_FollowUpDay);
                }

            }

            //如果添加时间为空,直接添加空值
            if (n_FollowUpDay.Equals(""))
            {
                // Same rule as for the last follow-up: an empty slot keeps the list at two
                // entries.
                lt.Add(n_FollowUpDay);
                NextFollowUpHalf.Text = "";
                NextFollowUpHours.Text = "";
            }
            //否者
            else
            {
                //上午,下午
                string n_FollowUpHalf = NextFollowUpHalf.Text;
                //小时
                string n_FollowUpHours = NextFollowUpHours.Text;
                //处理时间,添加到lt集合中
                if (!n_FollowUpHalf.Equals("") && !n_FollowUpHours.Equals(""))
                {
                    if (n_FollowUpHalf.Equals("PM"))
                    {
                        // Same 12-hour shift as for the last follow-up, e.g. PM "7时" becomes
                        // "19时".
                        n_FollowUpHours = (int.Parse(n_FollowUpHours.Replace("时", "")) + 12).ToString() + "时";
                    }
                    string nn_FollowUp = n_FollowUpDay + " " + n_FollowUpHours;
                    lt.Add(nn_FollowUp);
                }
                else { lt.Add(n_FollowUpDay); }

            }
            return lt;
        }

        /// <summary>
        /// 将时间拆分
        /// </summary>
        /// <param name="time"></param>
        /// <returns></returns>
        public List<string> setTime(string time)
        {
            // Reverses one getTime entry into day, AM/PM and hour: "D 15时" gives [D, "PM", "3时"],
            // "D 9时" gives [D, "AM", "9时"], and "D" alone gives [D, "", ""]. Only hours above 12
            // count as PM, so "12时" reads back as AM 12时, matching what getTime stored for AM 12.
            List<string> lt = new List<string>();
            // A null time throws ArgumentNullException here, outside the try.
            string[] l_FollowUp = Regex.Split(time, " ");
            if (l_FollowUp == null)
            {
                return lt;
            }
            else
            {
                // A trailing space yields an empty second part, which is treated as no hour.
                if (l_FollowUp.Length == 1 || l_FollowUp[1].Equals("")) 
                {
                    string hh = "", ssj = "";
                    lt.Add(l_FollowUp[0]);
                    lt.Add(hh);
                    lt.Add(ssj);
                    return lt;
                }            
                else
                {
                    try
                    {
                        // Only the second part is read, and any further parts are ignored; an hour
                        // that is not a number makes the method return null, which
                        // SetInterfacePlan turns into an empty day, half and hour.
                        int hours = int.Parse(l_FollowUp[1].Replace("时", ""));
                        string hh;
                        string ssj;
                        if (hours > 12)
                        {
                            hh = "PM";
                            ssj = (hours - 12).ToString() + "时";
                        }
                        else
                        {
                            hh = "AM";
                            ssj = hours.ToString() + "时";
                        }

                        lt.Add(l_FollowUp[0]);
                        lt.Add(hh);
                        lt.Add(ssj);
                        return lt;
                    }
                    catch
                    {
                        return null;
                    }
                }
            }            
        }

        /// <summary>
        /// 还原出显示界面
        /// </summary>
        /// <param name="fu"></param>
        public void SetInterfacePlan(FollowUpPlanClass fu)
        {
            // The day, half and hour controls are filled through their Text properties from the
            // three-part lists.
            List<string> l_FollowUp = setTime(fu.LastFollowUpTime);
            List<string> n_FollowUp = setTime(fu.NextFollowUpTime);
            if (l_FollowUp == null)
            {
                LastFollowUpDay.Text = "";
                LastFollowUpHalf.Text = "";
                LastFollowUpHours.Text = "";
            }
            else
            {
                LastFollowUpDay.Text = l_FollowUp[0];
                LastFollowUpHalf.Text = l_FollowUp[1];
                LastFollowUpHours.Text = l_FollowUp[2];
            }

            if (n_FollowUp == null)
            {
                NextFollowUpDay.Text = "";
                NextFollowUpHalf.Text = "";
                NextFollowUpHours.Text = "";
            }
            else
            {
                NextFollowUpDay.Text = n_FollowUp[0];
                NextFollowUpHalf.Text = n_FollowUp[1];
                NextFollowUpHours.Text = n_FollowUp[2];
            }



            // contacts shows the stored plan's contacts field, which getInterfacePlan fills with
            // the contact ID in add mode.
            plan_Name.Text = fu.planName;
            contacts.Text = fu.contacts;
            FollowPeople.Text = fu.FollowPeople;
            task.Text = fu.task;
            LastFollowUpTheWay.Text = fu.LastFollowUpTheWay;
            LastFollowUpResults.Text = fu.LastFollowUpResults;
            mature.Text = fu.mature;
            type.Text = fu.type;
            objection.Text = fu.objection;
            interest.Text = fu.interest;
            NextFollowUpPlace.Text = fu.NextFollowUpPlace;
        }


        //下面是自定义界面无边框的关闭窗体按钮代码
        #region 自定义界面无边框的关闭窗体按钮代码

        #region 进入,离开,点击关闭窗体事件

        private void shut_MouseEnter(object sender, MouseEventArgs e)
        {
            // The close image is invisible until the pointer is over it.
            Image i = (Image)sender;
            i.Opacity = 1;
        }

        private void shut_MouseLeave(object sender, MouseEventArgs e)
        {
            Image i = (Image)sender;
            i.Opacity = 0;
        }

        private void shut_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Close();
        }
        
        #endregion

        /// <summary>
        /// 拖动窗体
        /// </summary>
        private void title_MouseMove(object sender, MouseEventArgs e)
        {
            // DragMove throws InvalidOperationException unless the left button is down, so it runs
            // only while the button is pressed.
            if (e.LeftButton == MouseButtonState.Pressed)
                this.DragMove();
        }

        #endregion

        private void img_new_cancel_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Close();
        }

        private void img_new_OK_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Both modes follow the same path: Test, rebuild the plan, then insert in add mode or
            // update in view mode through PlanMessage. The window closes only after success is
            // acknowledged and stays open on failure, so the input can be corrected.
            if (markCode == 1)
            {
                if (Test())
                {
                    FollowUpPlanClass fu = getInterfacePlan();
                    if (pm.InsertPlan(fu))
                    {
                        // The box has only an OK button, so the window closes once it is
                        // dismissed.
                        if (MessageBox.Show("添加成功!", "提示信息", MessageBoxButton.OK, MessageBoxImage.Information).ToString().Equals("OK"))
                        {
                            Close();
                        }
                    }
                    else
                    {
                        MessageBox.Show("添加失败!", "提示信息", MessageBoxButton.OK, MessageBoxImage.Error);
                    }

                }
                else
                {
                    MessageBox.Show("计划名和时间不能为空!", "消息提示", MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
            else if (markCode == 0)
            {
                if (Test())
                {
                    FollowUpPlanClass fu = getInterfacePlan();
                    if (pm.UpdatePlan(fu))
                    {
                        if (MessageBox.Show("更新成功", "消息提醒", MessageBoxButton.OK, MessageBoxImage.Information).ToString().Equals("OK"))
                        {
                            this.Close();
                        }
                    }
                    else
                    {
                        MessageBox.Show("更新失败!", "提示信息", MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                }
                else
                {
                    MessageBox.Show("计划名和时间不能为空!", "消息提示", MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
            else
            {
                // Any other markCode means the constructor loaded nothing.
                MessageBox.Show("非正常进入", "消息提醒", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            

        }



    }
}
