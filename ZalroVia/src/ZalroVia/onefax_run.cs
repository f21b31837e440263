/*
 * Dialog window that sends one fax to a single customer. The constructor takes a message list:
 * entry 1 is the fax number, and entry 0 is stored with the fax record. A file is picked through
 * either of two upload handlers into txt_FilePath. The send handler checks the theme, the path and
 * any pending error text. It then loads the user record, checks the user's status, deducts the
 * charge, sends, logs the record and closes the window.
 */
namespace ZalroVia
{
    #region NameSpace
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Data.SqlClient;
    using Zalvetro.Business;
    using Zalvetro.Business.Singleness;
    using System.Data;
    using EvroVan.DLL;
    #endregion

    /// <summary>
    /// 给一个客户群发传真
    /// </summary>
    public partial class OneFax_Run : System.Windows.Window
    {
        /// <summary>
        /// Charges the user for the fax before it is sent.
        /// </summary>
        private Zalvetro.Business.Singleness.Deduct_Money dm = new Zalvetro.Business.Singleness.Deduct_Money();

        /// <summary>
        /// 配置信息
        /// </summary>
        private List<string> planMessage;

        /// <summary>
        /// 客户传真
        /// </summary>
        private string faxNumber;

        /// <summary>
        /// 计划ID
        /// </summary>
        private string plan_ID;

        /// <summary>
        /// Set by both upload handlers, but sending reads txt_FilePath.Text rather than this field.
        /// </summary>
        public string filePath;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="plan_Message">营销名称</param>
        public OneFax_Run(List<string> plan_Message)
        {
            this.planMessage = plan_Message;
            // Requires at least two entries in the list, since index 1 is read here and index 0
            // later when the record is logged.
            faxNumber = planMessage[1];
            InitializeComponent();
        }


        #region 事件

        /// <summary>
        /// Clears the error text as soon as the theme is non-empty, so a later send is not blocked
        /// by an old message.
        /// </summary>
        private void txt_FaxTheme_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (txt_FaxTheme.Text != "")
            {
                txtb_ShowErrorMessage.Text = "";
            }

        }

        private void txt_FilePath_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (txt_FilePath.Text != "")
            {
                txtb_ShowErrorMessage.Text = "";
            }

        }

        /// <summary>
        /// 上传文件
        /// </summary>
        private void btn_Upload_Click(object sender, RoutedEventArgs e)
        {
            Microsoft.Win32.OpenFileDialog openDlg = new Microsoft.Win32.OpenFileDialog();
            openDlg.Filter = "传真文件|*.doc;*.docx;*.xls;*.xlsx;*.ppt;*.pptx;*.pdf;*.jpg;*.bmp;*.gif;*.rtf;*.tif";

            if (openDlg.ShowDialog() == true)
            {
                filePath = openDlg.FileName;
                txt_FilePath.Text = filePath;
            }
        }
        #endregion

        /// <summary>
        /// 发送
        /// </summary>
        private void btn_Send_Click(object sender, RoutedEventArgs e)
        {
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // An empty number shows a notice in place of the destination text.
            if (!(faxNumber.Length > 0))
                to_Fax.Content = "该客户传真号为空";
            else to_Fax.Content = "发送到" + faxNumber;
        }

        private void shut_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            (sender as System.Windows.Controls.Image).Opacity = 1;
        }

        private void shut_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            (sender as System.Windows.Controls.Image).Opacity = 0;

        }

        private void shut_MouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// DragMove is called only while the left button is down, since WPF throws if it is called
        /// without the primary button pressed.
        /// </summary>
        private void title_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // 允许鼠标左键拖动窗体
            if (e.LeftButton == MouseButtonState.Pressed)

            {

                DragMove();

            }


        }


        private void up_file_new_MouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            Microsoft.Win32.OpenFileDialog openDlg = new Microsoft.Win32.OpenFileDialog();
            openDlg.Filter = "传真文件|*.doc;*.docx;*.xls;*.xlsx;*.ppt;*.pptx;*.pdf;*.jpg;*.bmp;*.gif;*.rtf;*.tif";

            if (openDlg.ShowDialog() == true)
            {
                filePath = openDlg.FileName;
                txt_FilePath.Text = filePath;
            }

        }

        
        private void send_Fax_new_MouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            try
            {
                Zalvetro.Business.User.Get_This_User thisUser = new Zalvetro.Business.User.Get_This_User();


                Zalvetro.Business.Singleness.Singleness_FAX singFax = new Singleness_FAX();

                if (txt_FaxTheme.Text == "")
                {
                    this.txtb_ShowErrorMessage.Text = "传真主题不能为空!";
                    return;
                }
                if (txt_FilePath.Text == "")
                {
                    this.txtb_ShowErrorMessage.Text = "请选择文件!";
                    return;
                }
                // Any remaining error text stops the send. The TextChanged handlers clear it once
                // the theme or the path is filled in.
                if (this.txtb_ShowErrorMessage.Text != "")
                {
                    return;
                }

                string userID = thisUser.GetUserID();
                DataRow drUserMessage = singFax.Select_User_Message(userID);
                // Without a user record the handler returns quietly and the window stays open.
                if (drUserMessage == null) return;
                bool canRun = singFax.Select_User_Status(drUserMessage);

                string[] faxNumbers = new string[] { faxNumber };
                if (canRun)
                {
                    // The charge is taken first. If the deduction fails, nothing is sent and the
                    // outcome is treated as a failed submission.
                    if (dm.Deduct_FAX(drUserMessage, 1, 3))
                        canRun = singFax.Singleness_FAX_Run(txt_FilePath.Text, faxNumbers);
                    else
                        canRun = false;

                    InsertRecord insert = new InsertRecord();
                    if (canRun)
                    {
                        string tempFile = txt_FilePath.Text.Trim();
                        // Takes the part after the last backslash. For example, "C:\docs\a.pdf"
                        // gives "a.pdf", and a path with no backslash gives the whole string,
                        // since -1 + 1 is 0.
                        string fileName = tempFile.Substring(tempFile.LastIndexOf("\\") + 1);
                        MessageBox.Show("已提交", "消息提醒", MessageBoxButton.OK, MessageBoxImage.Information);
                        // The record is written after the confirmation is shown, stored with the
                        // fax number, the file name and the first entry of the message list.
                        canRun = insert.Insert_FAX_Record(faxNumber, fileName, planMessage[0]);
                        this.Close();
                    }
                    else
                    {
                        MessageBox.Show("提交失败", "消息提醒", MessageBoxButton.OK, MessageBoxImage.Error);
                        this.Close();
                    }
                }
                else
                {
                    // Reached whenever the user status check returns false. The window shows this
                    // message and closes without deducting or sending.
                    MessageBox.Show("余额不足，请充值后发送");
                    this.Close();
                }

            }
            catch
            {
                // Rethrows with `throw;`, so the exception leaves the handler with its original
                // stack trace.
                throw;
            }
        }
       
    }
}
