/*
 * Shows a window for adding or editing a client contact, bound to the Client_crm_ItemInfo passed
 * in, and writes the chosen category and source back to it on confirm. The constructor opens the
 * database, fills the source, province and maturity lists, fills the category list, then
 * preselects the client's saved category and source before setting DataContext. Closing the
 * province drop-down reloads the province and city tables and lists that province's cities. The OK
 * image checks both selections, copies them into the client, sets the flag read through
 * getIsSubmit and closes the window.
 */
using Zalvetro.DataBase;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
namespace EvroVan
{
    public partial class Add_Client : Window
    {
        /// <summary>
        /// True only after the OK handler passes its checks; closing through the shut or cancel
        /// images leaves it false, so callers read it after the window closes.
        /// </summary>
        public bool getIsSubmit
        {
            get
            {
                return _is_submit;

            }
        }
        private bool _is_submit;
        private DataBase bd;
        /// <summary>
        /// The constructor overwrites this initializer with its argument, so it can be null; the OK
        /// handler checks for that.
        /// </summary>
        private Client_crm_ItemInfo _client = new Client_crm_ItemInfo();
        /// <summary>
        /// 新增联系人构造函数，客户联系人构造函数
        /// </summary>
        /// <param name="client"></param>
        /// <param name="type">0是新增默认，1是修改</param>
        public Add_Client(Client_crm_ItemInfo client, int type = 0)
        {
            _client = client;
            // Must be assigned before InitControlData, which queries the province table through
            // it.
            bd = new DataBase(GarreBex_SQL.DgDBStr);
            InitializeComponent();
            InitControlData();
            InitFenLeiData();
            // Both type 1 and a non-null client hide lab_more, so it stays visible only for a null
            // client with type 0.
            if (type == 1)
            {
                this.Title = "修改联系人";
                lab_more.Visibility = System.Windows.Visibility.Hidden;
            }
            if (client != null)
            {
                this.Height = 400;
                lab_more.Visibility = System.Windows.Visibility.Hidden;
                //修改时选中客户原有的分类和来源
                int levelId;
                // Level_Id is text; "4" parses to 4 and, through SelectedValuePath "Key", selects
                // the entry with key 4, while text that does not parse keeps the default from
                // InitFenLeiData.
                if (int.TryParse(client.Level_Id, out levelId)) cmb_fenlei.SelectedValue = levelId;
                if (!string.IsNullOrEmpty(client.From_Name)) cmb_laiyuan.SelectedItem = client.From_Name;
            }
            else
            {
                this.Height = 133;
            }
            // Set last, after both combo boxes hold their selections.
            this.DataContext = _client;
        }

        /// <summary>
        /// 初始化分类下拉框
        /// </summary>
        public void InitFenLeiData()
        {
            // Keys are not contiguous; the selected key becomes the client's Level_Id, so picking
            // key 10 stores "10".
            Dictionary<int, string> fenLeiSource = new Dictionary<int, string>() {
            {2, "潜客池"},
            {3, "次要客户"},
            {4 ,"主要客户"},
            {6, "大型客户"},
            {7, "中型客户"},
            {8, "小型客户"},
            {10, "死亡客户"},
            {11, "可在跟进客户客户"},
        };
            this.cmb_fenlei.ItemsSource = fenLeiSource;
            this.cmb_fenlei.SelectedValuePath = "Key";
            this.cmb_fenlei.DisplayMemberPath = "Value";
            // Preselects key 2, so the OK check on SelectedValue passes unless the user clears it.
            this.cmb_fenlei.SelectedIndex = 0;
        }

        /// <summary>
        /// 初始化来源、省份和成熟度下拉框
        /// </summary>
        public void InitControlData()
        {
            string[] sources = {
                "自有数据", "网络搜索", "电话", "合作伙伴", "员工推荐", "注册会员",
                "朋友介绍", "手工录入", "行业展会", "客户介绍", "邮件打开", "邮件点击",
                "邮件转发", "电子商务", "广告", "市场活动", "其他"
            };
            // Cleared first so a second call does not duplicate entries.
            cmb_laiyuan.Items.Clear();
            foreach (string source in sources)
            {
                cmb_laiyuan.Items.Add(source);
            }
            // A default source means the OK check on SelectedItem passes without user action.
            cmb_laiyuan.SelectedIndex = 0;

            string sql = string.Format("select * from  promary ");
            string sql1 = string.Format("select * from city ");
            DataTable dt = bd.QueryBySql(sql);
            bd.QueryBySql(sql1);

            cmb_shengfen.Items.Clear();
            foreach (DataRow row in dt.Rows)
            {
                cmb_shengfen.Items.Add(row["proName"].ToString());
            }

            cmb_chengshudu.Items.Clear();
            // Yields ten entries, "10%" through "100%".
            for (int percent = 10; percent <= 100; percent += 10)
            {
                cmb_chengshudu.Items.Add(percent.ToString() + "%");
            }
        }

        private void lab_more_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {

        }

        private void cmb_laiyuan_Loaded(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Runs after the constructor and rebinds the category list with the same entries as
        /// InitFenLeiData, so the selected entry stays selected; SelectedIndex is not reset here.
        /// </summary>
        private void cmb_fenlei_Loaded(object sender, RoutedEventArgs e)
        {
            Dictionary<int, string> FenLeiComSource = new Dictionary<int, string>() {
            {2, "潜客池"},
            {3, "次要客户"},
            {4 ,"主要客户"},
            {6, "大型客户"},
            {7, "中型客户"},
            {8, "小型客户"},
            {10, "死亡客户"},
            {11, "可在跟进客户客户"},
        };
            this.cmb_fenlei.ItemsSource = FenLeiComSource;
            this.cmb_fenlei.SelectedValuePath = "Key";
            this.cmb_fenlei.DisplayMemberPath = "Value";
        }

        private void cmb_chengshi_GotFocus(object sender, RoutedEventArgs e)
        {

        }

        private void cmb_shengfen_DropDownClosed(object sender, EventArgs e)
        {
            InitCmbProName();
        }
        /// <summary>
        /// Re-reads both tables on every call, finds the province row whose proName equals the
        /// combo text, and fills cmb_chengshi with city rows sharing its proID. With empty text or
        /// no matching row, the city list is left as it was.
        /// </summary>
        private void InitCmbProName()
        {
            string sql = string.Format("select * from  promary ");
            DataTable dt = bd.QueryBySql(sql);
            string sql1 = string.Format("select * from city ");
            DataTable dt1 = bd.QueryBySql(sql1);

            if (string.IsNullOrEmpty(cmb_shengfen.Text)) return;
            DataRow[] all = dt.Select(string.Format("proName ='{0}'", cmb_shengfen.Text));
            if (all.Length > 0)
            {
                cmb_chengshi.Items.Clear();
                DataRow[] all1 = dt1.Select(string.Format("proID={0}", all[0]["proID"].ToString()));
                for (int j = 0; j < all1.Length; j++)
                {
                    cmb_chengshi.Items.Add(all1[j]["cityName"].ToString());
                }
                // Selects the first city only when the province has any.
                if (cmb_chengshi.Items.Count > 0)
                    cmb_chengshi.SelectedIndex = 0;
            }
        }

        private void shut_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.Close();
        }

        private void title_MouseMove(object sender, MouseEventArgs e)
        {
            // DragMove throws unless the left button is down, so it is called only while pressed.
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                this.DragMove();
            }
        }

        private void img_new_OK_MouseEnter(object sender, MouseEventArgs e)
        {
            // The hover images are invisible at rest and shown only while the pointer is over
            // them.
            this.img_new_OK.Opacity = 1;
        }

        private void img_new_OK_MouseLeave(object sender, MouseEventArgs e)
        {
            this.img_new_OK.Opacity = 0;
        }

        private void img_new_cencel_MouseEnter(object sender, MouseEventArgs e)
        {
            this.img_new_cencel.Opacity = 1;
        }

        private void img_new_cencel_MouseLeave(object sender, MouseEventArgs e)
        {
            this.img_new_cencel.Opacity = 0;
        }

        private void img_new_OK_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Category is checked before source, so only one message appears per click.
            if (cmb_fenlei.SelectedValue == null)
            {
                MessageBox.Show("请选择分类！", "消息提示", MessageBoxButton.OK, MessageBoxImage.Hand);
                return;

            }
            if (cmb_laiyuan.SelectedItem == null)
            {
                MessageBox.Show("请选择来源！", "消息提示", MessageBoxButton.OK, MessageBoxImage.Hand);
                return;
            }
            //分类和来源写回客户对象，其他字段由绑定写回
            if (_client != null)
            {
                // SelectedValue is the int key, stored as its decimal text.
                _client.Level_Id = cmb_fenlei.SelectedValue.ToString();
                _client.From_Name = cmb_laiyuan.SelectedItem.ToString();
            }
            // Set before Close so the flag is already true when the caller resumes.
            _is_submit = true;
            this.Close();
        }

        private void img_new_cencel_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.Close();
        }
    }
}
