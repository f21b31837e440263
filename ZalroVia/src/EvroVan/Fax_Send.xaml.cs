/*
 * Lets the user pick a fax document, confirm, and send it for the plan named at construction, then
 * switches the host area to the fax run view. The send runs SendFax on a background thread, while
 * a one-second DispatcherTimer on the UI thread polls that thread's IsAlive and, once it has
 * ended, reports completion and swaps the view. Navigation replaces the child of the outer Border
 * reached by walking up four parents from this control, so the control must sit inside Border,
 * Grid, UserControl, Border in that order. The error TextBlock also acts as a gate: a send only
 * goes ahead while it is empty.
 */
#region 命名空间引用
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using System.Threading;
using Microsoft.Win32;
using Zalvetro.Business.ZalroVia;


#endregion


namespace EvroVan
{
    /// <summary>
    /// 发送传真控件
    /// </summary>
    public partial class Fax_Send : UserControl
    {
        /// <summary>
        /// Polls the send thread once per second; started by the send handler and stopped by
        /// CheckIfEnd.
        /// </summary>
        DispatcherTimer dispatcherTimer = new DispatcherTimer();  //定时器对象
        FaxPlanRun faxPlanRun = new FaxPlanRun();                 //实例化相关model对象
        /// <summary>
        /// Last path chosen in the file dialog; the send handler reads txt_FilePath.Text, not this
        /// field.
        /// </summary>
        public string filePath;

        /// <summary>
        /// constructor
        /// </summary>
        public Fax_Send(string planName)
        {
            plan_Name = planName;
            InitializeComponent();
        }

        /// <summary>
        /// Plan the fax is sent for; assigned by the constructor before InitializeComponent runs.
        /// </summary>
        public string plan_Name = string.Empty;

        #region 文本框变动触发函数
        //传真主题文本框
        private void txt_FaxTheme_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Typing a theme clears any message, which also reopens the send gate checked in the
            // send handler.
            if (txt_FaxTheme.Text != "")
            {
                txtb_ShowErrorMessage.Text = "";
            }
        }

        //附件显示文本框
        private void txt_FilePath_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (txt_FilePath.Text != "")
            {
                txtb_ShowErrorMessage.Text = "";
            }
        }
        #endregion

        //发送按钮
        private void imageSend_MouseEnter(object sender, MouseEventArgs e)
        {
            imageSend.Opacity = 1;
        }

        private void imageSend_MouseLeave(object sender, MouseEventArgs e)
        {
            imageSend.Opacity = 0;
        }

        /// <summary>
        /// Worker of the latest send; CheckIfEnd polls it, so it is assigned before the timer is
        /// started.
        /// </summary>
        Thread th = null;

        private void imageSend_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            //传真主题不能为空
            if (txt_FaxTheme.Text == "")
            {
                txtb_ShowErrorMessage.Text = "传真主题不能为空!";
            }
            //附件文件不能为空
            else if (txt_FilePath.Text == "")
            {
                txtb_ShowErrorMessage.Text = "请选择文件!";
            }
            else
            {
                // A message still showing, such as the submitted or completed notice, stops a new
                // send until editing either textbox clears it.
                if (txtb_ShowErrorMessage.Text != "")
                {
                    return;
                }

                // Copied into a local so the worker thread never reads the WPF textbox, which only
                // the UI thread may access.
                string path = txt_FilePath.Text;

                //确定按钮
                System.Windows.Forms.DialogResult result = (System.Windows.Forms.DialogResult)MessageBox.Show("确定要发送传真吗", "传真发送", MessageBoxButton.OKCancel, MessageBoxImage.Asterisk);
                // The WPF MessageBoxResult is cast to the WinForms enum; the comparison holds
                // because OK has the value 1 in both.
                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    th = new Thread(() =>
                           {
                               // A false result is shown to the user as low balance or failed
                               // verification.
                               bool isOperate = faxPlanRun.SendFax(path, plan_Name);
                               if (isOperate == false)
                               {
                                   MessageBox.Show("传真发送失败!余额不足或未通过验证", "消息提醒", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                               }
                               else
                               {
                                   MessageBox.Show("传真发送成功!", "消息提醒", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                               }
                           });

                    // Background, so an unfinished send does not keep the process alive after the
                    // windows close.
                    th.IsBackground = true;
                    th.Start();

                    txtb_ShowErrorMessage.Text = "操作已提交，请您稍后!";

                    //使用定时器判断线程是否结束 
                    dispatcherTimer.Tick += new EventHandler(CheckIfEnd);
                    dispatcherTimer.Interval = new TimeSpan(0, 0, 0, 1);
                    dispatcherTimer.Start();
                }

            }
        }

        //判断线程是否结束
        public void CheckIfEnd(object sender, System.EventArgs e)
        {
            // th is set before the timer starts, so it is not null when the first tick arrives one
            // second later.
            if (!th.IsAlive)
            {
                txtb_ShowErrorMessage.Text = "操作完成!";
                dispatcherTimer.Stop();

                // Each 'as' yields null if a parent has another type, and the next Parent access
                // then throws, so the layout must match exactly.
                Border bd = this.Parent as Border;
                Grid gird = bd.Parent as Grid;
                UserControl uc = gird.Parent as UserControl;
                Border bd1 = uc.Parent as Border;
                bd1.Child = new Fax_Run();
            }
        }

        //短信
        private void imageSMS_MouseEnter(object sender, MouseEventArgs e)
        {
        }

        private void imageSMS_MouseLeave(object sender, MouseEventArgs e)
        {
        }

        private void imageSMS_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            FaxStyle faxStyle = new FaxStyle();
            // ShowDialog blocks this handler until the FaxStyle window closes.
            faxStyle.ShowDialog();
        }

        //邮件
        private void imageEmail_MouseEnter(object sender, MouseEventArgs e)
        {
        }

        private void imageEmail_MouseLeave(object sender, MouseEventArgs e)
        {
        }

        private void imageEmail_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {  
                // Same four-level walk as CheckIfEnd, here swapping in the email run view.
                Border bd = this.Parent as Border;
                Grid gird = bd.Parent as Grid;
                UserControl uc = gird.Parent as UserControl;
                Border bd1 = uc.Parent as Border;

                bd1.Child = new Email_Run();         
        }

        //传真
        private void imageFax_MouseEnter(object sender, MouseEventArgs e)
        {
        }

        private void imageFax_MouseLeave(object sender, MouseEventArgs e)
        {
        }

        #region 选择按钮
        //附件...按钮
        private void btnSelect_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog openfile = new OpenFileDialog();
            // Only these document, PDF, image, RTF and TIFF extensions are offered in the dialog.
            openfile.Filter = "传真文件|*.doc;*.docx;*.xls;*.xlsx;*.ppt;*.pptx;*.pdf;*.jpg;*.bmp;*.gif;*.rtf;*.tif";
            // ShowDialog returns bool?; only an explicit true updates the path, so cancelling
            // keeps the previous one.
            if (openfile.ShowDialog() == true)
            {
                filePath = openfile.FileName;             //选择的文件路径
                txt_FilePath.Text = filePath;
            }
        }
        #endregion



        private void imageReturnShub_MouseEnter(object sender, MouseEventArgs e)
        {
        }

        private void imageReturnShub_MouseLeave(object sender, MouseEventArgs e)
        {
        }

        private void imageReturnShub_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Same parent walk, returning to the plan run view.
            Border bd = this.Parent as Border;
            Grid gird = bd.Parent as Grid;
            UserControl uc = gird.Parent as UserControl;
            Border bd1 = uc.Parent as Border;

            bd1.Child = new Plan_Run();
        }

    }

}
