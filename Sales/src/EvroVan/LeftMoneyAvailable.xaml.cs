/*
 * Shows a window that reports, for the user in the first row of a given DataTable, how many SMS,
 * email and fax items have been sent and how many more each channel allows from the balance and
 * tariff. The constructor stores the table and tariff, then calls InitShow, which fills every
 * label at once except the phone sent count. That count is fetched on a background thread into
 * phoneHaveSend, while a one-second DispatcherTimer polls until the thread ends and then copies
 * the value to its label on the UI thread.
 */
using System;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Hardcodet.Wpf.TaskbarNotification;
using System.Windows.Threading;
using System.Threading;
namespace EvroVan
{
    /// <summary>
    /// LeftMoneyAvailable.xaml 的交互逻辑
    /// </summary>
    public partial class LeftMoneyAvailable : Window
    {
        /// <summary>
        /// Both fields must be assigned before InitShow runs, because it reads them immediately.
        /// </summary>
        public LeftMoneyAvailable(DataTable tab,Zalvetro.Business.ZalvetroService.UserTariff tar)
        {
            InitializeComponent();
            tabUser = tab;
            userTar = tar;
            InitShow();
        }

        #region Attributes
        /// <summary>
        /// Only row 0 is read, so a non-null table with no rows throws inside InitShow and ends in
        /// its message box.
        /// </summary>
        private DataTable tabUser;
        private DispatcherTimer wxDT = new DispatcherTimer();
        private Thread wxThread = null;
        private Zalvetro.Business.ZalvetroService.QueryService query = new Zalvetro.Business.ZalvetroService.QueryService();
        private Zalvetro.Business.ZalvetroService.UserTariff userTar = new Zalvetro.Business.ZalvetroService.UserTariff();
        /// <summary>
        /// Shared between the background thread, which writes it, and the timer tick, which reads
        /// it after the thread has finished; it stays "0" until then.
        /// </summary>
        private string phoneHaveSend = "0";
        private Zalvetro.Business.Zalvetro_Plan.CreatePlanBusiness planRun = new Zalvetro.Business.Zalvetro_Plan.CreatePlanBusiness();
        #endregion

        #region Events

        public void InitShow()
        {
            try
            {
                if (tabUser != null)
                {
                    string name = tabUser.Rows[0]["DG_USER_NAME"].ToString();
                    int smsHave = 0;
                    int emailHave = 0;
                    int faxHave = 0;

                    smsHave = planRun.HaveSendCount("0");
                    emailHave = planRun.HaveSendCount("2");
                    faxHave = planRun.HaveSendCount("3");
                    // Runs off the UI thread, so it only sets a field and never touches controls.
                    wxThread = new Thread(() => {
                        phoneHaveSend = planRun.OldSendPhone(tabUser.Rows[0]["ID"].ToString());
                    });
                    wxThread.IsBackground = true;
                    wxThread.Start();
                    // The timer is started only in this branch, so wxThread is always set whenever
                    // the tick handler runs.
                    wxDT.Tick += new EventHandler(wxDT_Tick);
                    wxDT.Interval = new TimeSpan(0, 0, 0, 1);
                    wxDT.Start();

                    double smsCount = userTar.SMS;
                    double emailCount = userTar.MAIL;
                    double faxCount = userTar.FAX;
                    double phoneCount = userTar.PHONE;
                    double money;
                    // Missing or empty balance and gift values fall back to zero, so the sums
                    // below still compute.
                    if (tabUser.Rows[0]["BALANCES"] != null && tabUser.Rows[0]["BALANCES"].ToString() != "")
                        money = Convert.ToDouble(tabUser.Rows[0]["BALANCES"].ToString());
                    else
                        money = 0;
                    string giveSMS;
                    string giveEmail;
                    string giveFax;
                    if (tabUser.Rows[0]["GIVE_SMS"] != null && tabUser.Rows[0]["GIVE_SMS"].ToString() != "")
                        giveSMS = tabUser.Rows[0]["GIVE_SMS"].ToString();
                    else
                        giveSMS = "0";
                    if (tabUser.Rows[0]["GIVE_EMAIL"] != null && tabUser.Rows[0]["GIVE_EMAIL"].ToString() != "")
                        giveEmail = tabUser.Rows[0]["GIVE_EMAIL"].ToString();
                    else
                        giveEmail = "0";
                    if (tabUser.Rows[0]["GIVE_FAX"] != null && tabUser.Rows[0]["GIVE_FAX"].ToString() != "")
                        giveFax = tabUser.Rows[0]["GIVE_FAX"].ToString();
                    else
                        giveFax = "0";
                    // The fax total counts gift plus balance, scaled by 6, e.g. gift "2", money
                    // 10, faxCount 0.5 gives (12/0.5)*6 = 144.
                    int faxSum = (int)((Convert.ToDouble(giveFax) + money) / faxCount * 6);
                    // Division is done in double and truncated before the gift is added, e.g.
                    // money 10, smsCount 0.03 gives 333 plus giveSMS; a non-integer gift string
                    // throws and lands in the catch.
                    int smsSum = (int)(money / smsCount) + Convert.ToInt32(giveSMS);
                    int emailSum = (int)(money / emailCount) + Convert.ToInt32(giveEmail);
                    int phoneSum = (int)(money / phoneCount);
                    labSMSHave.Content = smsHave;
                    labEmailHave.Content = emailHave;
                    labFaxHave.Content = faxHave;
                    labPhoneAvailable.Content = phoneSum;
                    labSMSAvailable.Content = smsSum;
                    labEmailAvailable.Content = emailSum;
                    labFaxAvailable.Content = faxSum;
                    
                }
                else
                {
                    txtb_Hello.Text = "无明细可查询!";
                }
            }
            catch (System.Exception ex)
            {
                // Shows the message and stack trace; labels already set before the failure keep
                // their values.
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        private void wxDT_Tick(object sender, EventArgs e)
        {
            // Polling IsAlive lets the label be set on the dispatcher thread without blocking it
            // on a Join.
            if (!wxThread.IsAlive)
            {
                // Stopping the timer first makes the label update happen once.
                if (wxDT.IsEnabled)
                {
                    wxDT.Stop();
                    labPhoneHave.Content = phoneHaveSend;
                }
            }
        }

        private void imageClose_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.Close();
        }

        private void title_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                // DragMove only works while the left button is down, which the check above
                // ensures.
                this.DragMove();
            }
        }
        #endregion
    }
}
