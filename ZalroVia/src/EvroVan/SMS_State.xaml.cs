/*
 * Shows, in a grid, the submit and send status of each text message for one named plan. The
 * constructor stores the user id and plan name and then calls ShowSMS_State, which copies each row
 * of SMSPlanRun's table into an SMS_Column_State bound to dgSMS_State.
 */
using Zalvetro.Business.ZalvetroService;
using System.Data;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Common;
using Zalvetro.Business.ZalroVia;

namespace EvroVan
{
    /// <summary>
    /// SMS_State.xaml 的交互逻辑
    /// </summary>
    public partial class SMS_State : Window
    {
        public string planName;
        public int user_id;
        QueryService userService = new QueryService();
        SMSPlanRun planRun = new SMSPlanRun();//插入方案短信发送信息类
        public SMS_State(int userID,string listName)
        {
            InitializeComponent();
            user_id = userID;
            this.planName = listName;
            ShowSMS_State(planName);
        }

        public void ShowSMS_State(string list_name)
        {
            DataTable dt = new DataTable();
            dt = planRun.SMS_StateRecord(list_name);
            List<SMS_Column_State> SMS_State_List = new List<SMS_Column_State>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                SMS_Column_State sms_state = new SMS_Column_State();
                // Columns are read by position, so the first four must be number, submit state,
                // send state and send time; null cells become empty strings.
                sms_state.Mobile_Number=dt.Rows[i][dt.Columns[0].ToString()].ToString();
                sms_state.Submit_State=dt.Rows[i][dt.Columns[1].ToString()].ToString();
                sms_state.Send_State=dt.Rows[i][dt.Columns[2].ToString()].ToString();
                sms_state.Send_Time=dt.Rows[i][dt.Columns[3].ToString()].ToString();
                SMS_State_List.Add(sms_state);
            }
            // An empty table gives an empty grid.
            dgSMS_State.ItemsSource = SMS_State_List;
        }
    }
}
