/*
 * Loads the current user's caller numbers and their audit state from the CallAudit service. This
 * runs on a background thread started in the constructor. A one-second timer binds the collected
 * list to the grid once the thread has ended. Each entry is an anonymous object carrying the
 * status text.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Controls;
using System.Windows.Threading;
using Zalvetro.Business.PhoneReport;
using Zalvetro.Business.User;
using ZalroVia;

namespace EvroVan
{
    /// <summary>
    /// 外显号码列表：用户的外显号码及其审核状态
    /// </summary>
    public partial class Phone_wxlist : UserControl
    {
        DispatcherTimer wxDT = new DispatcherTimer();
        Thread wxThread = null;
        List<object> wxList = new List<object>();
        Get_This_User thisUser = new Get_This_User();

        public Phone_wxlist()
        {
            InitializeComponent();
            // The user id must be numeric, or Convert throws inside the constructor.
            int uid = Convert.ToInt32(thisUser.GetUserID());
            //线程中查询外显号码，定时器判断线程是否结束
            wxThread = new Thread(delegate()
            {
                try
                {
                    yuyinm status = new yuyinm(); //审核状态的文字
                    // A service error stops the loop; entries added before it remain in wxList and
                    // are still shown.
                    foreach (zalvetro_AuditCallModel m in new CallAudit().getAllAuditCallByUserID(uid))
                    {
                        // The anonymous properties take the model's member names; zhuangtai holds
                        // the status text from yuyinm.getVal.
                        wxList.Add(new { m.callNumber, m.remark, m.creatWhen, zhuangtai = status.getVal(m.auditStatus), m.auditRemark });
                    }
                }
                catch (Exception)
                {
                }
            });
            wxThread.IsBackground = true;
            wxThread.Start();
            wxDT.Tick += new EventHandler(CheckLoadEnd);
            wxDT.Interval = new TimeSpan(0, 0, 0, 1);
            wxDT.Start();
        }

        public void CheckLoadEnd(object sender, EventArgs e)
        {
            if (!wxThread.IsAlive)
            {
                wxDT.Stop();
                // Bound only after the thread has ended, so the list is never read while it is
                // still being filled.
                dg_wx.ItemsSource = wxList;
            }
        }
    }
}
