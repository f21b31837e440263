/*
 * A dialog for picking a target category. It fills a combo box from LEVEL_CLIENT_DICT rows whose
 * PARENT_ID is not '0'. On OK it records the chosen row's ID in LeveId, sets IsTrue to 1 and
 * closes. The caller reads both properties after the window closes; any other way of closing
 * leaves IsTrue at its default of 0.
 */
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Zalvetro.DataBase;

namespace EvroVan
{
    /// <summary>
    /// Zalvetro_Move.xaml 的交互逻辑
    /// </summary>
    public partial class Zalvetro_Move : Window
    {
        private int isTrue;
        private string leveId = "";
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
        public Zalvetro_Move()
        {
            InitializeComponent();
            //可移动到的分类（分类的末级）
            DataBase dgDataBase = new DataBase(GarreBex_SQL.DgDBStr);
            foreach (DataRow row in dgDataBase.QueryBySql("select * from LEVEL_CLIENT_DICT where PARENT_ID<>'0'").Rows)
            {
                // Content shows LEVEL_NAME and Tag keeps the row ID as a string, which the OK
                // handler reads back into leveId.
                cmb_type.Items.Add(new ComboBoxItem { Content = row["LEVEL_NAME"].ToString(), Tag = row["ID"].ToString() });
            }
            cmb_type.SelectedIndex = 0;
        }
        private void img_shut_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.Close();

        }

        /// <summary>
        /// Hovering shows the image by setting its opacity to 1, and leaving hides it again with 0.
        /// </summary>
        private void img_cancel_new_MouseEnter(object sender, MouseEventArgs e)
        {
            ((Image)sender).Opacity = 1;
        }

        private void img_cancel_new_MouseLeave(object sender, MouseEventArgs e)
        {
            ((Image)sender).Opacity = 0;

        }

        private void img_OK_new_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.isTrue = 1;
            this.leveId = ((ComboBoxItem)this.cmb_type.SelectedItem).Tag.ToString();
            this.Close();
        }

        private void title_MouseMove(object sender, MouseEventArgs e)
        {
            // DragMove is called only while the left button is held, so pressing and moving over
            // the title drags the window.
            if (e.LeftButton == System.Windows.Input.MouseButtonState.Pressed)
            {
                this.DragMove();
            }
        }
    }
}
