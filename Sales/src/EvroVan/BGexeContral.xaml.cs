/*
 * User control that, once its XAML content is built, puts the element returned by
 * OpenBGexe.GetBG() inside border b2.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Threading;

namespace EvroVan
{
    /// <summary>
    /// BGexeContral.xaml 的交互逻辑
    /// </summary>
    public partial class BGexeContral : UserControl
    {
        public BGexeContral()
        {
            InitializeComponent();
          
            // This must follow InitializeComponent, because b2 is only assigned there.
            b2.Child=  OpenBGexe.GetBG();
           
        }

      
    }
}
