/*
 * A settings window that loads an auto-login flag and four reminder values into a checkbox and
 * text boxes, then saves them through a Setting object when the confirm image is released. On
 * load, the values come from SetAutoLogin, remind and PlanMessage. Saving reports the outcome in a
 * message box and closes the window only on success.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Zalvetro.Business.User;

namespace EvroVan
{
    /// <summary>
    /// set.xaml 的交互逻辑
    /// </summary>
    public partial class Set : Window
    {
        public Set()
        {
           
            InitializeComponent();
        }

        /// <summary>
        /// 设置初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            SetAutoLogin set = new SetAutoLogin();
            remind md = new remind();
            PlanMessage pm = new PlanMessage();
            
                autoLanding.IsChecked = set.CheckIfAuto();
                birthdays.Text = md.getSetTime().ToString();
                holidays.Text = md.getSetHolidayTime().ToString();
                plans.Text = pm.GetSetting().ToString();
                memorandum.Text = md.getRemindTime().ToString();
              
        }
        private void title_MouseMove(object sender, MouseEventArgs e)
        {
            // DragMove needs the left button to be down, so the window is dragged only while it is
            // pressed.
            if (e.LeftButton == MouseButtonState.Pressed)
                DragMove();
        }

        private void img_new_OK_MouseEnter(object sender, MouseEventArgs e)
        {
            Image ig = (Image)sender;
            ig.Opacity = 1;
        }

        private void img_new_OK_MouseLeave(object sender, MouseEventArgs e)
        {

            Image ig = (Image)sender;
            // Opacity 0 makes the image invisible when the cursor leaves; the MouseEnter handler
            // restores it to 1.
            ig.Opacity = 0;

        }

        private void img_new_cancel_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.Close();
        }

        //修改确定
        private void img_new_OK_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Any exception from the updates goes to the catch below, which shows the same failure
            // message and leaves the window open.
            try
            {
                Setting set = new Setting();
                // && short-circuits, so once one update returns false the later ones are skipped,
                // though earlier ones may already be saved.
                if (set.UpdateSetBirthday(birthdays.Text) && set.UpdateSetMemorandum(memorandum.Text) && set.UpdateSetPlans(plans.Text) && set.UpdateSetHoliday(holidays.Text))
                {
                    // The auto-login update runs only after all four text updates succeed.
                    if (set.UpdateAutoLoading(autoLanding.IsChecked.Value))
                    {
                        MessageBox.Show("设置成功", "消息提醒", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                        this.Close();
                    }
                    else
                    {
                        MessageBox.Show("设置失败", "消息提醒", MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                }
                else
                {
                    MessageBox.Show("设置失败", "消息提醒", MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
            catch
            {
                MessageBox.Show("设置失败", "消息提醒", MessageBoxButton.OK, MessageBoxImage.Error);

            }
        }



    }
}
