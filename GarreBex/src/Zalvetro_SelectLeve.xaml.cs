/*
 * A level-picking dialog: OK stores the selected item's Tag in LeveId, sets IsTrue to 1 and
 * closes, while the close image leaves IsTrue at 0 so the caller can tell a cancel apart.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;




namespace EvroVan
{
    /// <summary>
    /// Zalvetro_SelectLeve.xaml 的交互逻辑
    /// </summary>
    public partial class Zalvetro_SelectLeve : Window
    {
        /// <summary>
        /// 0表示取消
        /// </summary>
        private int isTrue = 0;
        /// <summary>
        /// 0表示取消
        /// </summary>
        public int IsTrue
        {
            get { return isTrue; }
            set { isTrue = value; }
        }
        public string LeveId
        {
            get { return leveId; }
            set { leveId = value; }
        }
        private string leveId = "";

        public Zalvetro_SelectLeve()
        {
            InitializeComponent();
        }

        private void img_shut_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.Close();
        }

        private void img_cancel_new_MouseEnter(object sender, MouseEventArgs e)
        {
            var img = (Image)sender;
            img.Opacity = 1;
        }

        private void img_cancel_new_MouseLeave(object sender, MouseEventArgs e)
        {
            var img = (Image)sender;
            img.Opacity = 0;
        }

        private void img_OK_new_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            isTrue = 1;
            // An item must be selected in cmb; its Tag string becomes the level id that the
            // importer writes into every row.
            leveId = ((ComboBoxItem)cmb.SelectedItem).Tag.ToString();
            this.Close();
        }

        private void title_MouseMove(object sender, MouseEventArgs e)
        {
            // DragMove only works while the left button is down, hence the check.
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                DragMove();
            }
        }
    }
}
