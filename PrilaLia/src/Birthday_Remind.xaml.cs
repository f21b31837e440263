/*
 * Shows the customers returned by the birthday-reminder lookup in a grid and lets the user send
 * them an SMS, email or fax. On load the control asks remind for birthday customer IDs, copies the
 * matching rows of the PromptTheUser table into Client_ItemInfo objects and binds them to
 * dataGrid1, or shows a placeholder image when nothing matches. getMobile, getFAX and getEMAIL
 * collect ID-to-contact pairs from one grid row or from all checked rows, and they record a flag
 * in the shared legal field. Single_Send reads that flag, so one of them must run right before it.
 * Single_Send opens a one-recipient dialog for a single client, or a MakePlans dialog for several
 * after the user confirms.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Zalvetro.Business;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Resources;
using System.Windows.Input;
using System.Linq.Expressions;
using ZalroVia;
using Zalvetro.Business.Zalvetro_Plan;
using Common;

namespace EvroVan
{
    /// <summary>
    /// Row model bound to dataGrid1; on load only the ID, name, mobile, fax, duty, email, address
    /// and birthday properties are filled, so the others stay null.
    /// </summary>
    public class Client_ItemInfo
    {
        #region-- 客户表 --
        public string Client_ID { get; set; }
        public string User_Name { get; set; }
        public string User_Sex { get; set; }
        public string Mobile { get; set; }
        public string Fax { get; set; }
        public string Tel { get; set; }
        public string Remark { get; set; }
        public string Company_telephone { get; set; }
        public string Company_fax { get; set; }
        public string Type { get; set; }
        public string State { get; set; }
        public string URL { get; set; }
        public string Customer_maturity { get; set; }
        public string Head { get; set; }
        public string Product { get; set; }
        public string Industry { get; set; }
        public string Enployee { get; set; }
        public string Capital { get; set; }
        public string Country { get; set; }
        public string Province { get; set; }
        public string City { get; set; }
        public string Xian { get; set; }
        public string Duty { get; set; }
        public string Email { get; set; }
        public string Address { get; set; }
        public string From_Name { get; set; }
        public string Level_Id { get; set; }
        public string Birthday { get; set; }
        public string Post { get; set; }
        public string Homepage { get; set; }
        public string Registerdate { get; set; }
        public string Customer_remark { get; set; }
        #endregion
    }

    //跟进计划
    public class FollowUpPlanClass
    {
        public int ID { get; set; }    //ID
        public string contacts { get; set; }   //联系人
        public string planName { get; set; }   //计划名
        public string FollowPeople { get; set; } //跟进人
        public string task { get; set; } //任务
        public string LastFollowUpTime { get; set; }  //上次跟进时间
        public string LastFollowUpTheWay { get; set; }  //上次跟进方式
        public string LastFollowUpResults { get; set; } //上次跟进结果
        public string mature { get; set; }   //成熟度
        public string type { get; set; } //类型
        public string objection { get; set; }  //异议
        public string interest { get; set; }   //兴趣点
        public string NextFollowUpPlace { get; set; }  //下次跟进地点
        public string NextFollowUpTime { get; set; }   //下次跟进时间
        public string Tel { get; set; } //电话
        public string EMAIL { get; set; }
        public string FAX { get; set; }
    }


    /// <summary>
    /// Birthday_Remind.xaml 的交互逻辑
    /// </summary>
    public partial class Birthday_Remind : UserControl
    {
        /// <summary>
        /// Set to -1 or 1 by the last getMobile, getFAX or getEMAIL call and read by Single_Send
        /// when exactly one client is chosen, so it is only meaningful right after one of those
        /// calls.
        /// </summary>
        int legal;
        bool isTrue = true;
        /// <summary>
        /// Supplies the set reminder time and the birthday customer lookup used when the control
        /// loads.
        /// </summary>
        remind r = new remind();
        public Birthday_Remind()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 加载用户控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            //加载控件整体伸缩大小
            this.dataGrid1.Width = (this.Parent as Border).Width;
            // Requires the parent to be a Border, otherwise the cast gives null and this throws;
            // the grid is 100 units shorter than the border.
            this.dataGrid1.Height = (this.Parent as Border).Height - 100;

            //加载生日提醒前的客户
            PromptTheUser pt = new PromptTheUser();//生日提醒后的客户

            // Only the keys of this dictionary are used, as customer IDs; its values are ignored
            // here.
            Dictionary<string, string> dic = r.GetBirthdayUser(r.getSetTime());
            DataTable dt = pt.getUsers();
            // Clone copies the schema without rows, so the rows imported below keep the same
            // column names that the binding code reads.
            DataTable DataTable_Temp = dt.Clone();
            foreach (var item in dic.Keys)
            {
                // Filter text is built as "ID=" plus the key, so key "7" becomes ID=7; each key
                // must match at least one row, because only the first match is imported and an
                // empty result would make newRow[0] throw.
                DataRow[] newRow = dt.Select("ID=" + item);
                DataTable_Temp.ImportRow(newRow[0]);
            }

            //判断是否有客户需要生日提醒
            if (DataTable_Temp.Rows.Count <= 0)
            {
                // When no customer matches, a fixed 764×528 picture fills the g panel in place of
                // the grid contents.
                var image = new Image();
                image.Width = 764;
                image.Height = 528;
                image.Stretch = Stretch.Fill;
                BitmapImage bitmap = new BitmapImage(new Uri("/PrilaLia;component/Images/生日提醒.jpg", UriKind.Relative));
                image.Source = bitmap;
                g.Children.Add(image);
            }
            else
            {
                // ToString on DataRow values turns DBNull into an empty string, so the string
                // properties filled here are never null.
                List<Client_ItemInfo> Client_ItemInfoList = new List<Client_ItemInfo>();
                Client_ItemInfo item;
                for (int i = 0; i < DataTable_Temp.Rows.Count; i++)
                {
                    item = new Client_ItemInfo();
                    item.Client_ID = DataTable_Temp.Rows[i]["ID"].ToString();
                    item.User_Name = DataTable_Temp.Rows[i]["USER_NAME"].ToString();
                    item.Mobile = DataTable_Temp.Rows[i]["MOBILE"].ToString();
                    item.Fax = DataTable_Temp.Rows[i]["FAX"].ToString();
                    item.Duty = DataTable_Temp.Rows[i]["DUTY"].ToString();
                    item.Email = DataTable_Temp.Rows[i]["EMAIL"].ToString();
                    item.Address = DataTable_Temp.Rows[i]["ADDRESS"].ToString();
                    // BIRTHDAY must convert to a date; a stored value of 7 March 1985 is shown as
                    // 1985/03/07, with '/' taken as the current culture's date separator.
                    item.Birthday = Convert.ToDateTime(DataTable_Temp.Rows[i]["BIRTHDAY"]).ToString("yyyy/MM/dd");//存转换过的数据
                    Client_ItemInfoList.Add(item);
                }
                //绑定datagriad的数据源
                dataGrid1.ItemsSource = Client_ItemInfoList;
            }
        }
        

        /// <summary>
        /// 获取选择客户的手机
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, string> getMobile(int index = -1)
        {
            // index -1 means every checked row; any other value reads only that row and ignores
            // the check boxes.
            Dictionary<string, string> Dictionary_Mobile = new Dictionary<string, string>();
            if (index == -1)
            {
                for (int i = 0; i < dataGrid1.Items.Count; i++)
                {
                    // Column 0 must hold a CheckBox, and the row must have a generated container
                    // for GetCellContent to return it.
                    FrameworkElement cell = dataGrid1.Columns[0].GetCellContent(dataGrid1.Items[i]);
                    CheckBox checkBox = (CheckBox)cell;
                    if (checkBox.IsChecked.Value)//筛选选中的
                    {
                        Client_ItemInfo c = (Client_ItemInfo)dataGrid1.Items[i];
                        // An empty number or one rejected by Common.Tool.IsMobilePhone sets legal
                        // to -1, but the pair is still added; because legal is overwritten on each
                        // checked row, after the loop it reflects only the last one.
                        if (c.Mobile.Length <= 0 || c.Mobile.Equals("") || !Common.Tool.IsMobilePhone(c.Mobile))
                        {
                            legal = -1;
                        }
                        else
                        {
                            legal = 1;
                        }

                        // Dictionary.Add throws on a repeated key, so each Client_ID must appear
                        // only once among the checked rows.
                        Dictionary_Mobile.Add(c.Client_ID, c.Mobile);
                    }
                }
                return Dictionary_Mobile;
            }
            else
            {
                // index comes from dataGrid1.SelectedIndex in the send handlers, so it always
                // names a bound row.
                Client_ItemInfo c = (Client_ItemInfo)dataGrid1.Items[index];
                if (c.Mobile.Length <= 0 || c.Mobile.Equals("") || !Common.Tool.IsMobilePhone(c.Mobile))
                {
                    legal = -1;
                }
                else
                {
                    legal = 1;
                }
                Dictionary_Mobile.Add(c.Client_ID, c.Mobile);
                return Dictionary_Mobile;
            }
        }

        /// <summary>
        /// 获取选择客户的传真
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, string> getFAX(int index = -1)
        {
            // Same shape as getMobile: -1 gathers all checked rows, another index reads a single
            // row.
            Dictionary<string, string> Dictionary_FAX = new Dictionary<string, string>();
            if (index == -1)
            {
                for (int i = 0; i < dataGrid1.Items.Count; i++)
                {
                    // Comparing with true counts both an unticked and an indeterminate (null)
                    // check box as not selected.
                    if (((CheckBox)dataGrid1.Columns[0].GetCellContent(dataGrid1.Items[i])).IsChecked == true)//筛选选中的
                    {
                        Client_ItemInfo c = (Client_ItemInfo)dataGrid1.Items[i];
                        // Common.Tool.CheckFax decides the flag; an invalid fax is still returned,
                        // and Single_Send checks legal.
                        if (c.Fax.Length <= 0 || c.Fax.Equals("") || !Common.Tool.CheckFax(c.Fax))
                        {
                            legal = -1;
                        }
                        else
                        {
                            legal = 1;
                        }
                        Dictionary_FAX.Add(c.Client_ID, c.Fax);
                    }
                }
                return Dictionary_FAX;
            }
            else
            {
                Client_ItemInfo c = (Client_ItemInfo)dataGrid1.Items[index];
                if (c.Fax.Length <= 0 || c.Fax.Equals("") || !Common.Tool.CheckFax(c.Fax))
                {
                    legal = -1;
                }
                else
                {
                    legal = 1;
                }
                Dictionary_FAX.Add(c.Client_ID, c.Fax);
                return Dictionary_FAX;
            }
        }

        /// <summary>
        /// 获取选择客户的邮箱
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, string> getEMAIL(int index = -1)
        {
            // Same shape as getMobile and getFAX, returning client ID to email address pairs and
            // setting legal on each row read.
            Dictionary<string, string> Dictionary_EMAIL = new Dictionary<string, string>();

            if (index == -1)
            {
                for (int i = 0; i < dataGrid1.Items.Count; i++)
                {
                    if (((CheckBox)dataGrid1.Columns[0].GetCellContent(dataGrid1.Items[i])).IsChecked == true)//筛选选中的
                    {
                        Client_ItemInfo c = (Client_ItemInfo)dataGrid1.Items[i];
                        if (c.Email.Length <= 0 || c.Email.Equals("") || Common.Tool.CheckEmail(c.Email))
                        {
                            legal = -1;
                        }
                        else
                        {
                            legal = 1;
                        }
                        Dictionary_EMAIL.Add(c.Client_ID, c.Email);
                    }
                }
                return Dictionary_EMAIL;
            }
            else
            {
                Client_ItemInfo c = (Client_ItemInfo)dataGrid1.Items[index];
                if (c.Email.Length <= 0 || c.Email.Equals("") || Common.Tool.CheckEmail(c.Email))
                {
                    legal = -1;
                }
                else
                {
                    legal = 1;
                }
                Dictionary_EMAIL.Add(c.Client_ID, c.Email);
                return Dictionary_EMAIL;
            }
        }

        /// <summary>
        /// 选中datagrid的复选框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGrid1_CurrentCellChanged(object sender, EventArgs e)
        {
            // CurrentCellChanged fires when focus moves to another cell, so clicking anywhere in
            // the "选择" column flips that row's box.
            DataGridCellInfo dgc = dataGrid1.CurrentCell;
            DataGridColumn column = dgc.Column;
            //判断选择的列
            if (column == null)
            {
                // Column is null when no cell is current, for example after the items are
                // replaced.
                return;
            }
            // The column is recognised by its header text, so renaming the header in XAML disables
            // this toggle.
            if (column.Header.ToString() == "选择")
            {
                FrameworkElement cell = column.GetCellContent(dgc.Item);
                CheckBox checkBox = (CheckBox)cell;
                // An indeterminate box stays null; otherwise true becomes false and false becomes
                // true.
                checkBox.IsChecked = checkBox.IsChecked == null ? null : !checkBox.IsChecked;
            }
        }

        /// <summary>
        /// datagrid的复选框反选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grid_Uncheck(object sender, RoutedEventArgs e)
        {
            // Clears every row's check box that has a container; rows that are already unchecked
            // or indeterminate are left as they are.
            for (int i = 0; i < dataGrid1.Items.Count; i++)
            {
                // Row virtualization is off (XAML), so every row has a container once the grid is built.
                DataGridRow ItemContainerGenerator_Row = (DataGridRow)dataGrid1.ItemContainerGenerator.ContainerFromIndex(i);
                if (ItemContainerGenerator_Row != null)
                {
                    FrameworkElement cell = dataGrid1.Columns[0].GetCellContent(ItemContainerGenerator_Row);
                    if (cell != null)
                    {
                        CheckBox checkBox = (CheckBox)cell;  //转换为对应的checkbox
                        if (checkBox.IsChecked == true)
                        {
                            checkBox.IsChecked = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// datagrid的复选框全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ckbSelectedAll_Checked(object sender, RoutedEventArgs e)
        {
            // Only boxes that are exactly false are ticked, so an indeterminate (null) box stays
            // null.
            for (int i = 0; i < dataGrid1.Items.Count; i++)
            {
                // As in grid_Uncheck, every row's check box is ticked.
                DataGridRow ItemContainerGenerator_Row = (DataGridRow)dataGrid1.ItemContainerGenerator.ContainerFromIndex(i);
                if (ItemContainerGenerator_Row != null)
                {
                    FrameworkElement cell = dataGrid1.Columns[0].GetCellContent(ItemContainerGenerator_Row);
                    if (cell != null)
                    {
                        CheckBox checkBox = (CheckBox)cell;  //转换为对应的checkbox
                        if (checkBox.IsChecked == false)
                        {
                            checkBox.IsChecked = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 发送短信、邮件、传真
        /// </summary>
        /// <param name="dic"></param>
        /// <param name="type"></param>
        private void Single_Send(Dictionary<string, string> dic ,string type)
        {
            //判断是否有选择客户
            if (dic.Count == 0)
            {
                // Reached when nothing is checked, or in new_image_MouseLeftButtonUp when no radio
                // button matched and the dictionary stayed empty.
                MessageBox.Show("请选择操作客户","消息提醒",MessageBoxButton.OK,MessageBoxImage.Asterisk);
                return;
            }
            //当选择的客户只有一个时，直接发送，不用选择模板
            if (dic.Count == 1)
            {
                // legal was set by the getMobile, getFAX or getEMAIL call that built dic, and with
                // one entry it describes exactly this client.
                if (legal != -1)
                {
                    List<string> li = new List<string>();

                    // With one entry the list becomes two items in order, ID then contact value,
                    // for example ["12", mobile]; the one-recipient dialogs receive it in that
                    // form.
                    foreach (string id in dic.Keys)
                    {
                        li.Add(id);
                        li.Add(dic[id]);
                    }
                    AloneCreatePlan plan = new AloneCreatePlan();
                    bool isSuccess = true;
                    if (isSuccess)
                    {
                        // Type codes are "0" for SMS, "2" for email and "3" for fax; any other
                        // code opens no dialog.
                        switch (type)
                        {
                            case "0":
                                OneSMS_Run sms = new OneSMS_Run(li);
                                sms.ShowDialog();
                                break;
                            case "2":
                                OneEmail_Run email = new OneEmail_Run(li);
                                email.ShowDialog();
                                break;
                            case "3":
                                OneFax_Run fax = new OneFax_Run(li);
                                fax.ShowDialog();
                                break;
                        }
                    }
                    else
                    {
                        MessageBox.Show("计划制定失败");
                    }
                }
                else
                {
                    MessageBox.Show("该用户没有此联系方式","消息提醒",MessageBoxButton.OK,MessageBoxImage.Asterisk);
                }

            }
            else//制定计划发送
            {
                // Comparing the enum name "OK" means only the OK button continues; Cancel or
                // closing the box does nothing.
                if (MessageBox.Show("已选择多位客户，是否制定营销计划", "消息提醒", MessageBoxButton.OKCancel, MessageBoxImage.Asterisk).ToString().Equals("OK"))
                {
                    //将发送形式转换为汉字，以便传值
                    switch (type)
                    {
                        case "0":
                            type = "发短信";
                            break;
                        case "2":
                            type = "发邮件";
                            break;
                        case "3":
                            type = "发传真";
                            break;
                    }
                    // MakePlans receives the whole ID-to-contact dictionary and the Chinese action
                    // label, for example "发邮件" for code "2".
                    MakePlans mplans = new MakePlans(dic, type);
                    mplans.ShowDialog();
                }
            }
        }

        /// <summary>
        /// The hover images are invisible (opacity 0) until the pointer enters them.
        /// </summary>
        private void img_new_SMS_MouseEnter(object sender, MouseEventArgs e)
        {
            (sender as Image).Opacity = 1;
        }

        private void img_new_SMS_MouseLeave(object sender, MouseEventArgs e)
        {
            (sender as Image).Opacity = 0;
        }

        /// <summary>
        /// With no row highlighted, SelectedIndex is -1 and every checked row is used; with a
        /// highlighted row only that row is sent, whatever the check boxes show.
        /// </summary>
        private void send_new_SMS_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Dictionary<string, string> dictionary = getMobile(dataGrid1.SelectedIndex);
            Single_Send(dictionary, "0");
        }

        private void send_new_FAX_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Dictionary<string, string> dictionary = getFAX(dataGrid1.SelectedIndex);
            Single_Send(dictionary, "3");
        }

        private void send_new_EMAIL_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Dictionary<string, string> dictionary = getEMAIL(dataGrid1.SelectedIndex);
            Single_Send(dictionary, "2");
        }

        private void new_image_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            string type = string.Empty;
            // The checked radio button's Content text picks the action; if several were checked
            // the last one tested would win.
            if (radioButton1.IsChecked == true)
            {
                type = radioButton1.Content.ToString();
            }
            if (radioButton2.IsChecked == true)
            {
                type = radioButton2.Content.ToString();
            }
            if (radioButton3.IsChecked == true)
            {
                type = radioButton3.Content.ToString();
            }
            // Content text must match these labels exactly; if none matches, type keeps the label
            // or stays empty, the dictionary stays empty, and Single_Send asks the user to choose
            // a client.
            switch (type)
            {
                case "批量发短信":
                    dictionary = getMobile();
                    type = "0";
                    break;
                case "批量发邮件":
                    dictionary = getEMAIL();
                    type = "2";
                    break;
                case "批量发传真":
                    dictionary = getFAX();
                    type = "3";
                    break;
            }
            Single_Send(dictionary, type);
        }
    }
}
