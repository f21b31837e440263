/*
 * Shows the call status report for one marketing plan and lets the user download the plan's call
 * recordings as a zip file. A refresh runs in three chained background steps. Each step is watched
 * by its own one-second DispatcherTimer, which waits for the worker thread to end and then starts
 * the next step on the UI thread. First the phone status is fetched into phonerun.PhoneReport.
 * Then its rows are converted into Phone_Report_dt items for the grid, and finally the batch
 * statistics are fetched into the summary text. Worker threads write the shared fields PhoneColumn
 * and detail, and the UI thread reads them only after the matching thread's IsAlive turns false.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Zalvetro.Business.User;
using Zalvetro.Business.ZalroVia;
using System.Windows.Input;
using System.IO;
using Zalvetro.Business.PhoneReport;
using System.Threading;
using Microsoft.Win32;
using System.Data;
using System.Runtime.CompilerServices;
using Zalvetro.DataBase;

namespace EvroVan
{
    /// <summary>
    /// Interaction logic for Phone_StateReport.xaml
    /// </summary>
    public partial class Phone_StateReport : UserControl
    {
        /// <summary>
        /// Supplies the current user's ID once, in the constructor. That ID, joined with the plan's
        /// creation time, keys the recording download and the statistics query.
        /// </summary>
        Get_This_User thisUser = new Get_This_User();

        public string PlanName;
        int userID;
        private string detail = "";
        Thread th;
        Thread crmth;
        string rarName = "";
        /// <summary>
        /// Each of the three timers polls one worker thread: dtReport polls thRefresh,
        /// dispatcherTimer polls th, and dicrm polls crmth.
        /// </summary>
        DispatcherTimer dtReport = new DispatcherTimer();
        DispatcherTimer dispatcherTimer = new DispatcherTimer();
        DispatcherTimer dicrm = new DispatcherTimer();
        PlanRunBusiness planrun = new PlanRunBusiness();
        PhonePlanRun phonerun = new PhonePlanRun();

        Thread thRefresh = null;

        List<Phone_Report_dt> PhoneColumn = new List<Phone_Report_dt>();
        List<string> PhoneIsCrm = new List<string>();
        public Phone_StateReport(string planName)
        {
            PlanName = planName;

            InitializeComponent();
            // The ID is read as text and converted to an int, so a non-numeric ID makes
            // Convert.ToInt32 throw and the control fails to construct.
            userID = Convert.ToInt32(thisUser.GetUserID());
        }


        /// <summary>
        /// 点击刷新按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void imageCheckDetail_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (this.PlanName != "")
            {
                // The label text doubles as the busy flag. Refresh sets it to "刷新中" and CheckIfEnd
                // sets it back to "刷新状态", so a second click while a refresh runs only shows a wait
                // message.
                if (lab_zt.Content.ToString() != "刷新状态") { MessageBox.Show("正在刷新中，请稍后。"); return; }
                //得到计划表当中反馈表的名字，刷新反馈表状态
                Refresh();
            }
            else
            {
                this.txtb_SMS_State.Text = "请先选择营销计划!";
            }
        }



        /// <summary>
        /// 点击下载录音文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void imageCheckDetail_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (string.IsNullOrEmpty(PlanName))
            {
                this.txtb_SMS_State.Text = "请先选择营销计划!";
            }
            else
            {
                System.Windows.Forms.SaveFileDialog sfd = new System.Windows.Forms.SaveFileDialog();
                sfd.AddExtension = true;

                sfd.Filter = "zip文件(*.zip)|*.zip";
                if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (!string.IsNullOrEmpty(sfd.FileName))
                    {
                        PlanRunBusiness planrun = new PlanRunBusiness();
                        CallAudit ca = new CallAudit();
                        // The batch key is the user ID followed by the plan creation time as text.
                        // For example, user 12 with creation time text T gives "12T".
                        string str = ca.getFile("YOUR_CALL_AUDIT_FILE_KEY", userID.ToString() + planrun.GetPlanCreat_Time(PlanName));
                        if (string.IsNullOrEmpty(str))
                        {
                            MessageBox.Show("目前没有录音文件");

                            return;
                        }
                        else
                        {
                            MessageBox.Show("正在下载中请稍后...");
                            FileStream fs = new FileStream(sfd.FileName, FileMode.Create);
                            BinaryWriter bw = new BinaryWriter(fs);
                            // The service returns the archive as Base64 text, which is decoded to
                            // bytes here. FileMode.Create overwrites any existing file at the
                            // chosen path.
                            byte[] b = Convert.FromBase64String(str);
                            bw.Write(b);
                            fs.Close();
                            bw.Close();
                            MessageBox.Show(sfd.FileName);
                            rarName = sfd.FileName;
                            // The WPF MessageBoxResult is cast to the Forms DialogResult and
                            // compared by number; OK is 1 in both enums, so the comparison holds.
                            System.Windows.Forms.DialogResult result = (System.Windows.Forms.DialogResult)MessageBox.Show("您的录音文件保存路径为" + rarName + "是否要为您打开?", "提示", MessageBoxButton.OKCancel, MessageBoxImage.Information);
                            if (result == System.Windows.Forms.DialogResult.OK)
                            {
                                if (!string.IsNullOrEmpty(rarName))
                                {
                                    // Keeps only the folder part of the saved path, so Explorer
                                    // opens the folder that holds the zip rather than the zip
                                    // itself.
                                    string path = rarName.Substring(0, rarName.LastIndexOf('\\'));
                                    System.Diagnostics.Process.Start("explorer.exe", path);
                                }
                            }

                            return;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("关闭");
                    return;
                }
                if (this.PlanName != "")
                {
                    if (lab_ly.Content.ToString() != "下载录音") { MessageBox.Show("正在获取中，请稍后。"); return; }
                }
                else
                {
                    this.txtb_SMS_State.Text = "请先选择营销计划!";
                }
            }
        }

        /// <summary>
        /// 执行刷新
        /// </summary>
        private void Refresh()
        {
            if (PlanName != "")
            {
                lab_zt.Content = "刷新中";
                ThreadStart startThread = () =>
                {
                    // Runs off the UI thread and fills phonerun.PhoneReport, which CheckRefresh
                    // reads once this thread ends.
                    this.phonerun.RefreshPhone_State(userID, PlanName);
                };
                thRefresh = new Thread(startThread);
                thRefresh.IsBackground = true;
                thRefresh.Start();
                // Removing the handler before adding it keeps exactly one CheckRefresh
                // subscription, even after many refreshes on the same timer. Without the removal,
                // each refresh would add another call per tick.
                dtReport.Tick -= new EventHandler(CheckRefresh);
                dtReport.Tick += new EventHandler(CheckRefresh);
                this.dtReport.Interval = new TimeSpan(0, 0, 0, 1);
                dtReport.Start();
            }
            else
            {
                return;
            }
        }


        /// <summary>
        /// 验证线程是否结束
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void CheckRefresh(object sender, EventArgs e)
        {
            // Polled every second; nothing is shown until the status thread has finished, so the
            // report table is complete when it is read.
            if (!thRefresh.IsAlive)
            {
                dtReport.Stop();
                ShowSMS_State(this.phonerun.PhoneReport);
            }
        }
        public void ShowSMS_State(DataTable report)
        {
            List<Phone_Report_dt> stateColumn = new List<Phone_Report_dt>();
            th = new Thread(() =>
            {
                // Converts each report row into a grid item. Every column is read as text, and
                // only the fee is reformatted.
                for (int i = 0; i < report.Rows.Count; i++)
                {
                    Phone_Report_dt pr = new Phone_Report_dt();

                    pr.Callingnumber = report.Rows[i]["callingnumber"].ToString();
                    pr.Result = report.Rows[i]["result"].ToString();
                    double billingfee;
                    double.TryParse(report.Rows[i]["billingfee"].ToString(), out billingfee);
                    if (billingfee > 0)
                    {
                        // A positive fee is shown at two thirds of the stored value, e.g. 0.90
                        // shows as "0.60"; zero or negative fees are left as they are. An empty
                        // or non-numeric fee, as for an unanswered call, counts as 0.
                        billingfee = billingfee / 3 * 2;
                    }
                    pr.Billingfee = billingfee.ToString("f2");
                    pr.Starttime = report.Rows[i]["starttime"].ToString();
                    pr.Relatedenddtmf = report.Rows[i]["relatedenddtmf"].ToString();
                    pr.Costtime = report.Rows[i]["costtime"].ToString();
                    pr.Callednumber = report.Rows[i]["callednumber"].ToString();
                    pr.Seatphone = report.Rows[i]["seatphone"].ToString();
                    pr.Seatresult = report.Rows[i]["seatresult"].ToString();

                    stateColumn.Add(pr);

                }
                // The finished list replaces PhoneColumn in one assignment, so the grid never
                // binds a half-built list. An empty report gives an empty list and clears the
                // grid.
                PhoneColumn = stateColumn;
            });
            th.IsBackground = true;
            th.Start();
            dispatcherTimer.Tick -= new EventHandler(CheckIfEnd);
            dispatcherTimer.Tick += new EventHandler(CheckIfEnd);
            this.dispatcherTimer.Interval = new TimeSpan(0, 0, 0, 1);
            dispatcherTimer.Start();
        }

        public void Insert_Client()
        {

            // Candidates are the called numbers of rows where a key was pressed. Each one is
            // inserted as a client with plan client type 2 and CRM type 999, and successes are
            // counted in phonerun.insertCrmSum.
            PhoneIsCrm = CheckPhoneDetail();
            if (this.PhoneIsCrm.Count > 0)
            {
                int planClientType = 2;
                int crm_Type = 999;
                phonerun.insertCrmSum = 0;
                foreach (var p in this.PhoneIsCrm)
                {
                    try
                    {
                        if (phonerun.Insert_ClientInformation(PlanName, p, planClientType, crm_Type))
                        {
                            this.phonerun.insertCrmSum++;
                        }
                    }
                    catch (Exception ex)
                    {

                    }
                }
            }
        }

        public List<string> CheckPhoneDetail()
        {
            List<string> PhoneIn = new List<string>();

            if (this.phonerun.PhoneReport.Rows.Count > 0)
            {
                List<string> PhoneTemp = new List<string>();
                for (int i = 0; i < this.phonerun.PhoneReport.Rows.Count; i++)
                {
                    // Reads the key-press column; a DBNull value counts as empty, so that row is
                    // left out.
                    string seatresult = Convert.IsDBNull(this.phonerun.PhoneReport.Rows[i]["relatedenddtmf"]) ? "" : Convert.ToString(this.phonerun.PhoneReport.Rows[i]["relatedenddtmf"]);
                    if (!string.IsNullOrEmpty(seatresult))
                    {
                        // A number that appears in several qualifying rows is added once per row.
                        PhoneIn.Add(this.RmoveZero(this.phonerun.PhoneReport.Rows[i]["callednumber"].ToString()));
                    }

                }
            }
            return PhoneIn;
        }

        /// <summary>
        /// Strips every leading zero. For example, "0013800" becomes "13800", and "000" becomes an
        /// empty string because the loop stops once nothing is left.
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
        /// 验证状态线程是否结束，显示数据并获取统计信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void CheckIfEnd(object sender, EventArgs e)
        {

            if (!th.IsAlive)
            {
                // Binding happens here on the UI thread, after the conversion thread has ended,
                // since the grid can't be touched from the worker thread.
                dgPhone_State.ItemsSource = PhoneColumn;

                this.lab_zt.Content = "刷新状态";
                dispatcherTimer.Stop();

                // Rebuilds the same user-ID-plus-creation-time batch key used for the recording
                // download.
                string banthNo = userID.ToString() + planrun.GetPlanCreat_Time(PlanName);

                crmth = new Thread(() =>
                {
                    CallAudit ca = new CallAudit();
                    DataTable status = ca.getStatisticsByBatchNo("YOUR_CALL_AUDIT_STATISTICS_KEY", banthNo);

                    //判断是否有查询到是数据
                    if (status != null && status.Rows.Count > 4)
                    {
                        // Expects five statistics rows in a fixed order; row 3 is passed but has
                        // no placeholder, so it is not shown. Fewer rows leave detail as it was.
                        detail = string.Format("总数【{0}】  外呼中【{1}】  已反馈【{2}】  总花费【{4}】", status.Rows[0]["cc"], status.Rows[1]["cc"], status.Rows[2]["cc"], status.Rows[3]["cc"], status.Rows[4]["cc"]);
                    }
                });
                crmth.IsBackground = true;
                crmth.Start();
                dicrm.Tick -= new EventHandler(CheckIfCRMend);
                dicrm.Tick += new EventHandler(CheckIfCRMend);
                this.dicrm.Interval = new TimeSpan(0, 0, 0, 1);
                dicrm.Start();
            }
        }

        public void CheckIfCRMend(object sender, EventArgs e)
        {
            // Last step of the refresh chain: the summary text is shown only after the statistics
            // thread ends.
            if (!crmth.IsAlive)
            {
                dicrm.Stop();
                // If fewer than five statistics rows were found, detail keeps the text from the
                // previous refresh, or stays empty.
                txtb_SMS_State.Text = detail;
            }
        }
    }

    #region 实体类：电话状态
    /// <summary>
    /// One grid row of the call report. All values are kept as display strings, and Billingfee is
    /// already formatted with two decimals.
    /// </summary>
    public class Phone_Report_dt
    {
        public string Callingnumber { get; set; }   //主叫号码
        public string Result { get; set; }          //结果
        public string Billingfee { get; set; }      //费用
        public string Starttime { get; set; }       //开始时间
        public string Relatedenddtmf { get; set; }  //按键
        public string Costtime { get; set; }        //通话时长
        public string Callednumber { get; set; }    //被叫号码
        public string Seatphone { get; set; }       //坐席号码
        public string Seatresult { get; set; }      //坐席结果
    }
    #endregion
}
