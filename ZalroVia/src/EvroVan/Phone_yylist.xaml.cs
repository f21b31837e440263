/*
 * Lists the voices the current user uploaded, with their audit state. LoadVoice queries the
 * CallAudit service on a background thread, and a one-second timer binds the result when the
 * thread ends. It runs once at construction and again after the upload dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using Zalvetro.Business.PhoneReport;
using Zalvetro.Business.User;
using ZalroVia;

namespace EvroVan
{
    /// <summary>
    /// 语音列表：用户上传的语音及其审核状态，可上传新语音(Phone_createyy)
    /// </summary>
    public partial class Phone_yylist : UserControl
    {
        DispatcherTimer yyDT = new DispatcherTimer();
        Thread yyThread = null;
        /// <summary>
        /// Replaced as a whole, and only by a load that succeeds, so a failed load keeps the
        /// previous list.
        /// </summary>
        List<yuyinm> yyList = new List<yuyinm>();
        Get_This_User thisUser = new Get_This_User();

        public Phone_yylist()
        {
            InitializeComponent();
            // The Tick handler is attached only once, here; LoadVoice just starts the timer, so a
            // reload adds no second handler.
            yyDT.Tick += new EventHandler(CheckLoadEnd);
            yyDT.Interval = new TimeSpan(0, 0, 0, 1);
            LoadVoice();
        }

        /// <summary>
        /// 线程中查询语音，定时器判断线程是否结束
        /// </summary>
        private void LoadVoice()
        {
            // The user id must be numeric, or Convert throws.
            int uid = Convert.ToInt32(thisUser.GetUserID());
            yyThread = new Thread(delegate()
            {
                try
                {
                    // Built in a local list and swapped in at the end, so a failure partway leaves
                    // yyList untouched.
                    List<yuyinm> list = new List<yuyinm>();
                    foreach (zalvetro_AuditVoiceModel m in new CallAudit().getAllAuditVoiceByUserID(uid))
                    {
                        list.Add(new yuyinm() { voiceID = m.voiceID, voiceName = m.voiceName, remark = m.remark, createWhen = m.createWhen, auditStatus = m.auditStatus, auditRemark = m.auditRemark });
                    }
                    yyList = list;
                }
                catch (Exception)
                {
                }
            });
            yyThread.IsBackground = true;
            yyThread.Start();
            yyDT.Start();
        }

        public void CheckLoadEnd(object sender, EventArgs e)
        {
            if (!yyThread.IsAlive)
            {
                yyDT.Stop();
                dg_yy.ItemsSource = yyList;
            }
        }

        //上传语音，窗口关闭后重新加载列表
        private void btn_sc_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // ShowDialog blocks until the upload window closes, so the reload that follows
            // includes the new voice if the upload stored it.
            new Phone_createyy().ShowDialog();
            LoadVoice();
        }
    }
}
