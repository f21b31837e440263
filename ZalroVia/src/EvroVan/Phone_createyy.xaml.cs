/*
 * Lets the user pick a WAV file, holds it in memory as Base64 text, and submits it with a name and
 * remark through CallAudit.addVoice on a background thread. The text of lab_tj serves as the busy
 * flag: "请稍后" while a submission runs and "提交" when idle, and the submit, reset and close handlers
 * all check it. A one-second DispatcherTimer polls the worker thread from the UI thread. When the
 * thread has ended, the timer reads the shared isAdd flag to report the result and clear the form.
 * A file must be chosen with btn_sel_Click before submitting, because only that handler fills
 * voiceFile64.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Zalvetro.Business.User;
using Zalvetro.Business.PhoneReport;
using Microsoft.Win32;

namespace EvroVan
{
    public partial class Phone_createyy : Window
    {
        /// <summary>
        /// Started by btn_bc_Click and stopped by yyDT_Tick once the worker thread is no longer
        /// alive, so the UI is only updated from the UI thread.
        /// </summary>
        System.Windows.Threading.DispatcherTimer yyDT = new System.Windows.Threading.DispatcherTimer();
        Thread yyThread = null;
        /// <summary>
        /// Empty means no file is chosen, which blocks submission; it is cleared on reset, on a
        /// rejected size and on a failed read.
        /// </summary>
        string voiceFile64 = string.Empty;

        /// <summary>
        /// Written by the worker thread and read by the timer tick only after the thread has ended;
        /// it is set back to false after a success.
        /// </summary>
        bool isAdd = false;

        Get_This_User thisUser = new Get_This_User();

        public Phone_createyy()
        {
            this.InitializeComponent();
            //自由拖动窗体
            this.borderTitle.MouseMove += delegate(object sender, MouseEventArgs e)
            {
                if (e.LeftButton == MouseButtonState.Pressed)
                {
                    this.DragMove();
                }
            };
        }
        /// <summary>
        /// 上传保存按钮
        /// </summary>
        private void btn_bc_Click(object sender, RoutedEventArgs e)
        {
            // Because the label doubles as the busy flag, a second click during a submission is
            // refused instead of starting a second thread.
            if (this.lab_tj.Content.ToString() == "请稍后")
            {
                MessageBox.Show("正在提交中...");
                return;
            }

            string txt_nameS = this.txt_name.Text.Trim();
            string txt_fileS = this.voiceFile64;
            string txt_bzS = this.txt_bz.Text;

            if (string.IsNullOrEmpty(txt_nameS))
            {
                MessageBox.Show("请输入语音名称");
                txt_name.Focus();
                return;
            }
            if (string.IsNullOrEmpty(txt_fileS))
            {
                MessageBox.Show("请选择要上传的wav语音文件");
                txt_file.Focus();
                return;
            }

            CallAudit ca = new CallAudit();
            zalvetro_AuditVoiceModel da = new zalvetro_AuditVoiceModel();
            da.voiceName = txt_nameS;
            da.voiceFiles = txt_fileS;
            da.remark = txt_bzS;
            // The user id string is converted to decimal before the label changes, so a conversion
            // exception leaves the window idle.
            da.createUserID = Convert.ToDecimal(thisUser.GetUserID());

            // The label is set before the thread starts so the busy checks in reset and close see
            // it at once.
            this.lab_tj.Content = "请稍后";
            //创建新线程
            yyThread = new Thread(delegate()
            {
                try
                {
                    // If addVoice throws, isAdd keeps its earlier value of false, so the timer
                    // tick also reports failure.
                    isAdd = ca.addVoice("sdfSF34V", da);
                }
                catch (Exception)
                {
                    MessageBox.Show("不好意思!当前网络出现异常请稍后再试!");
                    // The label is restored through the Dispatcher because this code runs on the
                    // worker thread.
                    this.Dispatcher.Invoke(new Action(huifu));
                }
            });
            yyThread.IsBackground = true;
            yyThread.Start();

            // Removing the handler before adding it keeps exactly one handler on the shared timer
            // across repeated submissions.
            yyDT.Tick -= new EventHandler(this.yyDT_Tick);
            yyDT.Tick += new EventHandler(this.yyDT_Tick);
            yyDT.Interval = new TimeSpan(0, 0, 0, 1);  // 1秒
            yyDT.Start();
        }

        private void huifu()
        {
            this.lab_tj.Content = "提交";
        }
        /// <summary>
        /// 选择语音文件
        /// </summary>
        private void btn_sel_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog openDlg = new OpenFileDialog();
            openDlg.Filter = "音频文件|*.wav";
            bool? result = openDlg.ShowDialog();
            if (result == true)
            {
                if (string.IsNullOrEmpty(openDlg.FileName))
                {
                    return;
                }
                txt_file.Text = openDlg.FileName;
                #region 获取语音文件
                FileStream fileLogo = new FileStream(txt_file.Text, FileMode.Open, FileAccess.Read);
                BufferedStream streamBuffer = new BufferedStream(fileLogo);

                // The length is divided down to whole megabytes with integer division, so
                // 4,194,303 bytes gives 3 and is accepted, while 4,194,304 bytes gives 4 and is
                // rejected.
                if ((fileLogo.Length / 1024 / 1024) >= 4)
                {
                    txt_file.Text = "";
                    MessageBox.Show("语音文件不能超过2M");
                    voiceFile64 = "";
                    fileLogo.Close();
                    streamBuffer.Close();
                    return;
                }

                try
                {
                    #region 语音文件
                    // The whole file goes into one buffer in a single Read call and is then Base64
                    // encoded, which grows it by a third: 3,000,000 bytes become 4,000,000
                    // characters.
                    byte[] byteFile = new byte[streamBuffer.Length];
                    //语音
                    streamBuffer.Read(byteFile, 0, Convert.ToInt32(streamBuffer.Length));
                    voiceFile64 = Convert.ToBase64String(byteFile);
                    fileLogo.Close();
                    streamBuffer.Close();
                    #endregion
                }
                catch (Exception) { txt_file.Text = ""; voiceFile64 = ""; MessageBox.Show("读取语音文件失败"); fileLogo.Close(); streamBuffer.Close(); }
                #endregion
            }
        }

        private void btn_cz_Click(object sender, RoutedEventArgs e)
        {
            // Clearing is refused while a submission is in progress, so the form cannot be cleared
            // while the busy label is showing.
            if (this.lab_tj.Content.ToString() != "提交")
            {
                MessageBox.Show("还在提交中，请稍后重置.");
                return;
            }

            txt_file.Text = "";
            voiceFile64 = "";
            txt_bz.Text = "";
            txt_name.Text = "";
        }


        private void yyDT_Tick(object sender, EventArgs e)
        {
            // Each one-second tick checks the thread. While it is still running the busy label is
            // kept; once it has ended the timer stops and isAdd decides the message.
            if (!yyThread.IsAlive)
            {
                yyDT.Stop();
                if (isAdd)
                {
                    isAdd = false;
                    this.lab_tj.Content = "提交";
                    // The reset handler is reused to clear the form; the label is set to idle
                    // first so its busy check passes.
                    btn_cz_Click(new object(), new RoutedEventArgs());
                    MessageBox.Show("提交成功");
                }
                else
                {
                    MessageBox.Show("提交失败");
                }
                this.lab_tj.Content = "提交";
                if (yyDT.IsEnabled)
                {
                    yyDT.Stop();
                }
            }
            else
            {
                this.lab_tj.Content = "请稍后";
            }
        }
        #region 右上角 关闭窗口

        private void imagess_MouseEnter(object sender, MouseEventArgs e)
        {
            this.xx.Opacity = 1;
        }

        private void imagess_MouseLeave(object sender, MouseEventArgs e)
        {
            this.xx.Opacity = 0;
        }

        private void xx_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Closing is blocked while a submission is in progress, using the same label check as
            // reset.
            if (this.lab_tj.Content.ToString() != "提交")
            {
                MessageBox.Show("还在提交中，请稍后关闭.");
                return;
            }
            this.Close();
        }

        #endregion
    }
}
