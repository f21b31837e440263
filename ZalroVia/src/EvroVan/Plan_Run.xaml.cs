/*
 * Runs the plan page: each image shows only while the pointer is over it, and a click either swaps
 * this page for a run page in the Border that holds it or opens a style window as a modal dialog.
 * The five public flag fields start at 0 and are not changed by any code here.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Zalvetro.DataBase;
using Zalvetro.Business.User;

namespace EvroVan
{
    /// <summary>
    /// Plan_Run.xaml 的交互逻辑
    /// </summary>
    public partial class Plan_Run : UserControl
    {
        /// <summary>
        /// 短信模板选中标记，0未选中，1选中
        /// </summary>
        public int smsFlag = 0;
        /// <summary>
        /// 邮件模板选中标记，0未选中，1选中
        /// </summary>
        public int emailFlag = 0;
        /// <summary>
        /// 传真模板选中标记，0未选中，1选中
        /// </summary>
        public int faxFlag = 0;
        /// <summary>
        /// 电话模板选中标记，0未选中，1选中
        /// </summary>
        public int telFlag = 0;
        /// <summary>
        /// 打印模板选中标记，0未选中，1选中
        /// </summary>
        public int printFlag = 0;

        public Plan_Run()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The hover handlers set Opacity to 1 on enter and 0 on leave, so each image stays hidden
        /// until the pointer rests on it and disappears again when it leaves.
        /// </summary>
        private void imageSMS_Run_MouseEnter(object sender, MouseEventArgs e)
        {
            imageSMS_Run.Opacity = 1;
        }

        private void imageSMS_Run_MouseLeave(object sender, MouseEventArgs e)
        {
            imageSMS_Run.Opacity = 0;
        }

        private void imageFax_Run_MouseEnter(object sender, MouseEventArgs e)
        {
            imageFax_Run.Opacity = 1;
        }

        private void imageFax_Run_MouseLeave(object sender, MouseEventArgs e)
        {
            imageFax_Run.Opacity = 0;
        }

        private void imageEmail_Run_MouseEnter(object sender, MouseEventArgs e)
        {
            imageEmail_Run.Opacity = 1;
        }

        private void imageEmail_Run_MouseLeave(object sender, MouseEventArgs e)
        {
            imageEmail_Run.Opacity = 0;
        }

        private void imagePrint_Run_MouseEnter(object sender, MouseEventArgs e)
        {
            imagePrint_Run.Opacity = 1;
        }

        private void imagePrint_Run_MouseLeave(object sender, MouseEventArgs e)
        {
            imagePrint_Run.Opacity = 0;
        }

        /// <summary>
        /// To navigate, the handler replaces the Child of the Border that directly holds this
        /// control, which removes this page from the tree. A parent of any other type throws
        /// InvalidCastException at the cast, and a missing parent throws NullReferenceException on
        /// the next line.
        /// </summary>
        private void imageEmail_Run_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Border lstb = (Border)(this.Parent);
            lstb.Child = new Email_Run();
        }

        /// <summary>
        /// ShowDialog blocks until the SMS style window closes, and its result is discarded, so
        /// nothing on this page changes afterwards.
        /// </summary>
        private void imageSMS_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            SMS_Style stWin = new SMS_Style();
            //返回diglog,确定为true,取消为false
            stWin.ShowDialog();
        }

        /// <summary>
        /// This uses the same Border swap as the email handler, with Fax_Run as the new page.
        /// </summary>
        private void imageFax_Run_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Border lstb = (Border)(this.Parent);
            lstb.Child = new Fax_Run();
        }

        /// <summary>
        /// This uses the same Border swap, with SMS_Run as the new page.
        /// </summary>
        private void imageSMS_Run_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Border lstb = (Border)(this.Parent);
            lstb.Child = new SMS_Run();
        }

        /// <summary>
        /// The email style window is modal like the SMS one, and its dialog result is also ignored.
        /// </summary>
        private void imageEmail_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Email_Style esWin = new Email_Style();
            //返回diglog,确定为true,取消为false
            esWin.ShowDialog();
        }

        /// <summary>
        /// The template images use the same show-on-hover opacity toggle as the run images.
        /// </summary>
        private void imageSMS_MouseEnter(object sender, MouseEventArgs e)
        {
            imageSMS.Opacity = 1;
        }

        private void imageSMS_MouseLeave(object sender, MouseEventArgs e)
        {
            imageSMS.Opacity = 0;
        }

        private void imageEmail_MouseEnter(object sender, MouseEventArgs e)
        {
            imageEmail.Opacity = 1;
        }

        private void imageEmail_MouseLeave(object sender, MouseEventArgs e)
        {
            imageEmail.Opacity = 0;
        }

        private void imageFax_MouseEnter(object sender, MouseEventArgs e)
        {
            imageFax.Opacity = 1;
        }

        private void imageFax_MouseLeave(object sender, MouseEventArgs e)
        {
            imageFax.Opacity = 0;
        }

        /// <summary>
        /// A click on the print run image loads the Phone_run page into the parent Border.
        /// </summary>
        private void imagePrint_Run_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            
            Border lstb = (Border)(this.Parent);
            lstb.Child = new Phone_run();
        }

        /// <summary>
        /// The fax style window is modal, and its result is not read.
        /// </summary>
        private void imageFax_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            FaxStyle faxWin = new FaxStyle();
            //返回diglog,确定为true,取消为false
            faxWin.ShowDialog();
        }
    }
}
