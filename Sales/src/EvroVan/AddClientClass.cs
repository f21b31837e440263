/*
 * Periodically turns phone calls from active marketing plans into client records. After BeginR,
 * each timer tick starts a background thread that reads the active type-1 marketing plans from the
 * system database. For each plan, the thread refreshes the current user's phone state on a new
 * PhonePlanRun. Insert_Client then takes that run's called numbers and inserts each one as a
 * client. The phonerun field is shared by these steps, so the report that Insert_Client reads is
 * the one refreshed for the current plan.
 */
using Zalvetro.Business;
using Zalvetro.Business.User;
using Zalvetro.Business.ZalroVia;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows;
using Zalvetro.DataBase;
using System.Data;
using System.Windows.Threading;

namespace EvroVan
{
    public class AddClientClass
    {
        public AddClientClass()
        {
            // GetUserID gives "" while USER_INFO has no user; userID then stays 0.
            int.TryParse(thisUser.GetUserID(), out userID);
        }
        int userID;
        /// <summary>
        /// Keeps the worker started by the last tick so that the next tick can abort it if it is
        /// still running.
        /// </summary>
        Thread GetClient = null;
        Get_This_User thisUser = new Get_This_User();
        public static string dgacess_connection = Business_Sql.DG_DBStr;//系统数据库路径
        Zalvetro.DataBase.DataBase dg = new Zalvetro.DataBase.DataBase(dgacess_connection);//读取系统数据库，为获取系统参数
        /// <summary>
        /// Replaced for each plan inside the worker, and read by CheckPhoneDetail and
        /// Insert_Client.
        /// </summary>
        PhonePlanRun phonerun = new PhonePlanRun();//初始化电话监听营销计划
        /// <summary>
        /// 获取录音计划
        /// </summary>
        System.Windows.Threading.DispatcherTimer dispatcherTimer = new System.Windows.Threading.DispatcherTimer();
        private void dispatcherTimer_Tick(object sender, EventArgs e)
        {
            // A worker still alive from the previous tick is aborted before a new one is created.
            if (GetClient != null)
            {
                if (GetClient.IsAlive)
                {
                    GetClient.Abort();
                    GetClient = null;
                }
                else
                {
                    GetClient = null;
                }
            }

            GetClient = new Thread(() =>
            {
                try
                {
                    string sql = "select Plan_Name from MarketingPlan  where Plan_Type='1' and Plan_State='1'";
                    DataTable data = new DataTable();
                    data = dg.QueryBySql(sql);
                    if (data != null)
                    {
                        if (data.Rows.Count > 0)
                        {
                            //获取相应的录音计划，
                            for (int i = 0; i < data.Rows.Count; i++)
                            {
                                // Insert_Client reads phonerun.PhoneReport, so it must run after
                                // RefreshPhone_State on this same instance.
                                phonerun = new PhonePlanRun();
                                phonerun.RefreshPhone_State(userID, data.Rows[i][0].ToString());
                                Insert_Client(data.Rows[i][0].ToString());
                            }

                        }
                        
                    }
                }
                catch (Exception)
                {
                 
                    
                }
            });
            // As a background thread, it does not keep the process alive at exit.
            GetClient.IsBackground = true;
            GetClient.Start();
        }

        private List<string> PhoneIsCrm = new List<string>();
        /// <summary>
        /// A null or empty relatedenddtmf skips the row, and duplicate numbers are kept.
        /// </summary>
        public List<string> CheckPhoneDetail()
        {
            List<string> AllPhoneList = new List<string>();
            if (phonerun.PhoneReport.Rows.Count > 0)
            {
                for (int i = 0; i < phonerun.PhoneReport.Rows.Count; i++)
                {
                    string str_Dtmf = Convert.IsDBNull(phonerun.PhoneReport.Rows[i]["relatedenddtmf"]) ? "" : Convert.ToString(phonerun.PhoneReport.Rows[i]["relatedenddtmf"]);//有组合键按下为监听
                    if (!string.IsNullOrEmpty(str_Dtmf))
                    {
                        AllPhoneList.Add(RmoveZero(phonerun.PhoneReport.Rows[i]["callednumber"].ToString()));
                    }


                }
              
            }
            return AllPhoneList;

        }

        /// <summary>
        /// Strips every leading '0', so "0086" becomes "86" and "000" becomes empty.
        /// </summary>
        private string RmoveZero(string p)
        {
            while (p.StartsWith("0"))
            {
                p = p.Substring(1);
            }
            return p;
        }

        /// <summary>
        /// Resets phonerun.insertCrmSum to 0 and counts only inserts that return true, while a
        /// number whose insert throws is skipped.
        /// </summary>
        public void Insert_Client(string planName)
        {
            PhoneIsCrm = new List<string>();
            PhoneIsCrm = CheckPhoneDetail();
            if (PhoneIsCrm.Count > 0)
            {
                int clientType = 2;
                int settype = 999;
                phonerun.insertCrmSum = 0;
                foreach (string item in PhoneIsCrm)
                {
                    try
                    {
                        if (phonerun.Insert_ClientInformation(planName, item, clientType, settype))
                        {
                            phonerun.insertCrmSum++;
                        }
                    }
                    catch (Exception)
                    {
                       
                    }
                   
                }
              
            }


        }


        /// <summary>
        /// The first tick fires ten minutes after Start, not immediately.
        /// </summary>
        public void BeginR()
        {
            dispatcherTimer.Tick += new EventHandler(dispatcherTimer_Tick);
            dispatcherTimer.Interval = new TimeSpan(0, 10, 0); //设置时间间隔 
            dispatcherTimer.Start();            //启动定时器  
        }

    }
}
