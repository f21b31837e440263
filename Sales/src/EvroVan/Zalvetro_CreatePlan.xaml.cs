/*
 * A WPF dialog that turns the rows of a DataTable passed in by the caller into a new marketing
 * plan. The constructor stores the rows, a type switch and a title, then fills the channel combo
 * box with the strings that cpb.getQx returns for the current user id. Saving checks the name, its
 * uniqueness, the channel, the login and the user record in that order, then fetches the user's
 * tariff. It converts each row into a SearchModel or an UploadModel, picked by the type switch,
 * and hands the list to cpb.CreatePlan. The window closes after either result, and the public
 * fields SuccessClose, FromType and TypePlan stay readable after it closes.
 */
using Zalvetro.Business.Zalvetro_Plan;
using Zalvetro.Business.User;
using Zalvetro.DataBase;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;

namespace EvroVan
{
    /// <summary>
    /// Zalvetro_CreatePlan.xaml 的交互逻辑
    /// </summary>
    public partial class Zalvetro_CreatePlan : Window
    {
        /// <summary>
        /// Business object used twice: once for the channel list and once for the final CreatePlan
        /// call.
        /// </summary>
        private CreatePlanBusiness cpb = new CreatePlanBusiness();
        /// <summary>
        /// Built in the constructor from ZalvetroSettings.DG_DBStr and used only for the plan-name
        /// uniqueness check.
        /// </summary>
        private DataBase dgBD = null;
        /// <summary>
        /// Chooses the row conversion at save time: 0 uses GetUploadData, and any other value uses
        /// GetSearchData.
        /// </summary>
        private int typeIndex = 0;
        /// <summary>
        /// Defaults to 1 and is overwritten at save with 1 or 2, following typeIndex.
        /// </summary>
        public int FromType = 1;
        /// <summary>
        /// Channel code of the last save attempt that got past validation, as returned by
        /// GetTypPlan.
        /// </summary>
        public int TypePlan = 0;
        /// <summary>
        /// Becomes true only after CreatePlan reports success; a failed create also closes the
        /// window but leaves this false.
        /// </summary>
        public bool SuccessClose = false;
        /// <summary>
        /// Each row is read by column name, and DataRow's string indexer throws ArgumentException
        /// when a column is missing. The table must therefore carry every column the chosen
        /// converter reads.
        /// </summary>
        private DataTable dt = null;
        /// <summary>
        /// Appended after the channel code to form the plan's type string, for example "1:"
        /// followed by this title.
        /// </summary>
        private string _title = "";
        Zalvetro.Business.User.Get_This_User thisUser = new Get_This_User();
        /// <summary>
        /// Fields are assigned before InitializeComponent, but the channel list is loaded after it,
        /// because chuliquanxian needs cmb_type to exist.
        /// </summary>
        public Zalvetro_CreatePlan(DataTable data, int type = 0, string title = "")
        {
            _title = title;
            dgBD = new DataBase(ZalvetroSettings.DG_DBStr);
            dt = data;
            typeIndex = type;
            InitializeComponent();
            date_start.DisplayDate = DateTime.Now;
            date_end.DisplayDate = DateTime.Now;
            //设置datepicker默认日期为当前日期
            date_start.SelectedDate = DateTime.Now;
            date_end.SelectedDate = DateTime.Now;
            // DragMove may only be called while the left button is down, so the check keeps plain
            // mouse movement over the border from calling it.
            border.MouseMove += (sender, e) => { if (e.LeftButton == MouseButtonState.Pressed) { this.DragMove(); } };
            try
            {
                // A failure while loading the channels is shown, and the window opens with an
                // empty channel list, which saving refuses.
                chuliquanxian();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Adds one ComboBoxItem per returned string and selects the first one, so GetTypPlan has a
        /// value. An empty list leaves nothing selected, and save then stops at its null check.
        /// </summary>
        public void chuliquanxian()
        {
            List<string> list = new List<string>();
            list = cpb.getQx(thisUser.GetUserID());
            if (list.Count > 0)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    ComboBoxItem cbi = new ComboBoxItem();
                    cbi.Content = list[i];
                    cmb_type.Items.Add(cbi);
                }
                cmb_type.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// SelectionBoxItem holds the displayed content of the selected item, which chuliquanxian
        /// set to a string. Four fixed labels map to 0–3 and any other label maps to 4. For
        /// example, selecting the second label, 电话, returns 1.
        /// </summary>
        public int GetTypPlan()
        {
            string str=(string)cmb_type.SelectionBoxItem;
            switch(str)
            {
                case "短信":
                    return 0;
                    break;
                case "电话":
                    return 1;
                    break;
                case "邮件":
                    return 2;
                    break;
                case "传真":
                    return 3;
                    break;
                default:
                    return 4;
                    break;
            }
        }
        private void btn_save_Click(object sender, RoutedEventArgs e)
        {
            // The name is trimmed both here and when it is checked and saved, so a name of only
            // spaces counts as empty.
            if(txt_name.Text.Trim()=="")
            {
                MessageBox.Show("请输入计划名称！");
                return;
            }
            //验证计划名称是否重复
            if (!dgBD.CheckSameColumnValue(DataBase.MarketingPlan_table, DataBase.marketPlanName, txt_name.Text.Trim()))
            {
                MessageBox.Show("计划名称重复，请再次输入");
                return;
            }
            if (cmb_type.SelectedItem == null)
            {
                MessageBox.Show("营销类型为空!");
                return;
            }
            int type=GetTypPlan();
            TypePlan = type;
            //读取版本费率
            Zalvetro.Business.ZalvetroService.QueryService eservice = new Zalvetro.Business.ZalvetroService.QueryService();

            if (string.IsNullOrEmpty(ZalvetroSettings.UserId))
            {
                MessageBox.Show("当前用户没有登录功能无法使用！");
                return;
            }
            DataTable data = eservice.GetUserInfo(ZalvetroSettings.UserId); //获取当前用户信息            

            // Only the first row of the user record is used below, so an empty result has to stop
            // here.
            if (data.Rows.Count <= 0) //如果当前用户信息不存在，则提示错误
            {
                MessageBox.Show("当前用户不存在无法使用！");
                return;
            }

            //获取当前用户 包含版本信息的 费率信息
            Zalvetro.Business.ZalvetroService.UserTariff tariff = eservice.QueryRankInfo(data.Rows[0]["dg_user_name"].ToString(), Convert.ToInt64(data.Rows[0]["rank_id"].ToString()));

            // Copies the per-channel costs from the tariff into the object that CreatePlan
            // receives.
            UserInfo_ext userinfo = new UserInfo_ext();
            userinfo.EMAIL_Cost = tariff.MAIL;
            userinfo.FAX_Cost = tariff.FAX;
            userinfo.PHONE_Cost = tariff.PHONE;
            userinfo.SMS_Cost = tariff.SMS;
            // A picked date becomes the current-culture text of the DateTime; an unpicked one
            // becomes an empty string.
            string dateStart =date_start.SelectedDate.HasValue? date_start.SelectedDate.ToString():"";
            string dateEnd = date_end.SelectedDate.HasValue? date_end.SelectedDate.ToString():"";

            if (typeIndex == 0) //0 表示高级搜索跳转到创建计划
            {
                FromType = 1;
                // Disabled before the create call, so a second click cannot start another create
                // while this one runs.
                btn_save.IsEnabled = false;
                List<UploadModel> linfo = GetUploadData(dt);
                // The type string joins the numeric channel code and the title with a colon.
                if (cpb.CreatePlan(txt_name.Text.Trim(), type+":"+_title, linfo, dateStart, dateEnd, txt_des.Text.Trim(),userinfo/*添加版本费率中的参数*/,0))
                {
                    MessageBox.Show("创建计划成功");
                    SuccessClose = true;
                    this.Close();
                }
                else
                {
                    MessageBox.Show("创建计划失败");
                    this.Close();
                }
            }
            else
            {
                // Same flow as the branch above, but with the rows converted to SearchModel
                // objects.
                FromType = 2;
                btn_save.IsEnabled = false;
                //获取当前选中列表数据
                List<SearchModel> InfoList = GetSearchData(dt);
                //执行数据插入，并返回插入行号
                if (cpb.CreatePlan(txt_name.Text.Trim(), type + ":" + _title, InfoList, dateStart, dateEnd, txt_des.Text.Trim(), userinfo/*添加版本费率中的参数*/, 0))
                {
                    MessageBox.Show("创建计划成功");
                    SuccessClose = true;
                    this.Close();
                }
                else
                {
                    MessageBox.Show("创建计划失败");
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Builds one SearchModel per row, in row order. Every value goes through ToString, so
        /// DBNull cells become empty strings, and an empty table gives an empty list.
        /// </summary>
        private List<SearchModel> GetSearchData(DataTable dt)
        {
            List<SearchModel> SMList = new List<SearchModel>();
			for (int i = 0; i < dt.Rows.Count; i++)
			{
                SearchModel info = new SearchModel();
                info.Address = dt.Rows[i]["Address"].ToString();
                info.Area = dt.Rows[i]["Area"].ToString();
                info.city = dt.Rows[i]["city"].ToString();
                info.duty = dt.Rows[i]["duty"].ToString();
                info.Email = dt.Rows[i]["Email"].ToString();
                info.Employee = dt.Rows[i]["Employee"].ToString();
                info.engineid = dt.Rows[i]["engineid"].ToString();
                info.Fax = dt.Rows[i]["Fax"].ToString();
                info.Founded = dt.Rows[i]["Founded"].ToString();
                info.head = dt.Rows[i]["head"].ToString();
                info.Homepage = dt.Rows[i]["Homepage"].ToString();
                info.ID = dt.Rows[i]["ID"].ToString();
                info.Industry = dt.Rows[i]["Industry"].ToString();
                info.Level = dt.Rows[i]["Level"].ToString();
                info.LinkMan = dt.Rows[i]["LinkMan"].ToString();
                info.memberdate = dt.Rows[i]["memberdate"].ToString();
                info.memberid = dt.Rows[i]["memberid"].ToString();
                info.Mobile = dt.Rows[i]["Mobile"].ToString();
                info.Model = dt.Rows[i]["Model"].ToString();
                info.msn = dt.Rows[i]["msn"].ToString();
                info.Name = dt.Rows[i]["Name"].ToString();
                info.Note = dt.Rows[i]["Note"].ToString();
                info.Post = dt.Rows[i]["Post"].ToString();
                info.Product = dt.Rows[i]["Product"].ToString();
                info.qq = dt.Rows[i]["qq"].ToString();
                info.Rank = dt.Rows[i]["Rank"].ToString();
                info.registerdate = dt.Rows[i]["registerdate"].ToString();
                info.RegisteredAddress = dt.Rows[i]["RegisteredAddress"].ToString();
                info.RegisteredCapital = dt.Rows[i]["RegisteredCapital"].ToString();
                info.Remark = dt.Rows[i]["Remark"].ToString();
                info.SearchID = dt.Rows[i]["SearchID"].ToString();
                info.searchtime = dt.Rows[i]["searchtime"].ToString();
                info.skype = dt.Rows[i]["skype"].ToString();
                info.State = dt.Rows[i]["State"].ToString();
                info.Tel = dt.Rows[i]["Tel"].ToString();
                info.Type = dt.Rows[i]["Type"].ToString();
                info.Url = dt.Rows[i]["Url"].ToString();
                info.website = dt.Rows[i]["website"].ToString();

                SMList.Add(info);
			}
            return SMList;
        }

        /// <summary>
        /// Builds one UploadModel per row, in row order, from a different set of columns than
        /// GetSearchData. DBNull cells become empty strings, as they do there.
        /// </summary>
        private List<UploadModel> GetUploadData(DataTable dt)
        {
            List<UploadModel> LList = new List<UploadModel>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                UploadModel info = new UploadModel();
                info.Address = dt.Rows[i]["Address"].ToString();
                info.BIRTHDAY = dt.Rows[i]["BIRTHDAY"].ToString();
                info.Capital = dt.Rows[i]["Capital"].ToString();
                info.city = dt.Rows[i]["city"].ToString();
                info.Company_fax = dt.Rows[i]["Company_fax"].ToString();
                info.Company_Name = dt.Rows[i]["Company_Name"].ToString();
                info.Company_telephone = dt.Rows[i]["Company_telephone"].ToString();
                info.Country = dt.Rows[i]["Country"].ToString();
                info.Customer_maturity = dt.Rows[i]["Customer_maturity"].ToString();
                info.Customer_remark = dt.Rows[i]["Customer_remark"].ToString();
                info.duty = dt.Rows[i]["duty"].ToString();
                info.Email = dt.Rows[i]["Email"].ToString();
                info.Enployee = dt.Rows[i]["Enployee"].ToString();
                info.Fax = dt.Rows[i]["Fax"].ToString();
                info.head = dt.Rows[i]["head"].ToString();
                info.Homepage = dt.Rows[i]["Homepage"].ToString();
                info.ID = dt.Rows[i]["ID"].ToString();
                info.Industry = dt.Rows[i]["Industry"].ToString();               
                info.Mobile = dt.Rows[i]["Mobile"].ToString();
                info.Pici_ID = dt.Rows[i]["Pici_ID"].ToString();
                info.Pici_return = dt.Rows[i]["Pici_return"].ToString();
                info.Post = dt.Rows[i]["Post"].ToString();
                info.Product = dt.Rows[i]["Product"].ToString();
                info.Province = dt.Rows[i]["Province"].ToString();
                info.registerdate = dt.Rows[i]["registerdate"].ToString();
                info.Remark = dt.Rows[i]["Remark"].ToString();
                info.searchId = dt.Rows[i]["searchId"].ToString();
                info.State = dt.Rows[i]["State"].ToString();
                info.Type = dt.Rows[i]["Type"].ToString();
                info.UploadTime = dt.Rows[i]["UploadTime"].ToString();
                info.Url = dt.Rows[i]["Url"].ToString();
                info.User_name = dt.Rows[i]["User_name"].ToString();
                info.User_Sex = dt.Rows[i]["User_Sex"].ToString();
                info.Xian = dt.Rows[i]["Xian"].ToString();
    
                LList.Add(info);
            }
            return LList;
        }
        /// <summary>
        /// Closes without saving, so SuccessClose stays false.
        /// </summary>
        private void quxiao_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Also closes without saving, but on a mouse-up over the close element.
        /// </summary>
        private void shhut_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Hover highlight: the sender is cast to Image, so this handler works only when it is
        /// attached to Image elements.
        /// </summary>
        private void enter(object sender, MouseEventArgs e)
        {
            Image img = (Image)sender;
            img.Opacity = 1; ;
        }

        /// <summary>
        /// Hides the image again when the pointer leaves it, undoing the opacity set by enter.
        /// </summary>
        private void leave(object sender, MouseEventArgs e)
        {
            Image img = (Image)sender;
            img.Opacity = 0;
        }





    }
}
