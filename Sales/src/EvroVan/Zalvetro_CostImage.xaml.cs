/*
 * Images in this control become fully visible while the mouse is over them and invisible once it
 * leaves, and a left-button release replaces this control with the main page.
 */
using System.Data.SqlClient;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Data.OleDb;
using System.Windows.Threading;
using Zalvetro.Business;
using Zalvetro.DataBase;

namespace EvroVan
{
    /// <summary>
    /// Zalvetro_CostImage.xaml 的交互逻辑
    /// </summary>
    public partial class Zalvetro_CostImage : UserControl
    {
        public Zalvetro_CostImage()
        {
            InitializeComponent();
        }

        private void fanhui_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // The direct parent must be a Border; any other parent type makes this cast throw
            // InvalidCastException.
            Border border = (Border)this.Parent;
            border.Child = new ZalvetroMainpage();
        }

        private void enter(object sender, MouseEventArgs e)
        {
            Image image = (Image)sender;
            //该图片透明度为1
            image.Opacity = 1;
        }

        private void leave(object sender, MouseEventArgs e)
        {
            Image image = (Image)sender;
            //该图片透明度为0
            image.Opacity = 0;
        }
    }
}
