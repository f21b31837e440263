/*
 * Hosts a customer-management view. The constructor fills the level and source drop-downs from two
 * dictionary tables and shows Zalvetro_DataShow in border_show, and each button swaps a different
 * control into that border. The image buttons work in pairs of handlers: MouseLeftButtonUp sets
 * the image's Tag to "1", hides every other listed image through CloseShowImage, then calls the
 * matching Click handler. That Tag is the selected state mouseLeave reads, so the chosen image
 * stays visible while the others fade. A search builds a where fragment from the combo tags, runs
 * ProgressSearch, and passes the table with a separate time filter to Zalvetro_SearchShow.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Zalvetro.DataBase;
using Zalvetro.Business;
using System.Windows.Input;
using System.Threading;
namespace EvroVan
{
    public partial class GarreBexMain : UserControl
    {

        private DataBase dgDataBase;
        private Thread crmth;
        private Zalvetro_DataShow dds;
        private DispatcherTimer dicrm = new DispatcherTimer();
        /// <summary>
        /// Names of the five image buttons that CloseShowImage looks up with FindName; each must
        /// match an element name in the XAML, or the lookup yields null and the Tag write there
        /// throws.
        /// </summary>
        private List<string> imageList = new List<string>() { "btn_search", "button1", "btn_fenlei", "btn_rem", "btn_daoru" };
        public GarreBexMain()
        {
            // Created before the drop-downs are filled, since both loops below query through it.
            dgDataBase = new DataBase(GarreBex_SQL.DgDBStr);
            InitializeComponent();
            //客户级别（分类的末级）和客户来源的下拉项
            foreach (DataRow row in dgDataBase.QueryBySql("select * from LEVEL_CLIENT_DICT where PARENT_ID<>'0'").Rows)
            {
                // Tag holds the row ID as a string; btn_search_Click parses it back with
                // Convert.ToInt32, so each ID must be numeric.
                cmb_type.Items.Add(new ComboBoxItem { Content = row["LEVEL_NAME"].ToString(), Tag = row["ID"].ToString() });
            }
            foreach (DataRow row in dgDataBase.QueryBySql("select * from client_from_dict").Rows)
            {
                // Source tags likewise feed the p.id filter, and only values above 0 add a
                // condition.
                cmb_laiyuan.Items.Add(new ComboBoxItem { Content = row["from_name"].ToString(), Tag = row["id"].ToString() });
            }
            border_show.Child = new Zalvetro_DataShow();
        }

        private void btn_fenlei_Click(object sender, RoutedEventArgs e)
        {
            // Replaces this whole control inside its parent, not just border_show; the cast
            // requires the parent to be a Border.
            var boder = (Border)this.Parent;
            boder.Child = new GarreBex();
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            border_show.Child = new Zalvetro_TrendData();
        }

        private void btn_search_Click(object sender, RoutedEventArgs e)
        {
            // where starts blank and each condition begins with " and ", because ProgressSearch
            // places it after its own join conditions; e.g. level 3 and source 2 give "   and
            // t.level_id =3  and p.id =2", while no filters add nothing.
            string where = "  ";
            string where2 = "";
            // Tag 0 adds no time filter. From 1 to 60 it keeps customers created within that many
            // days up to now; Tag 7 keeps Create_date after now minus 7 days. Above 60, as with
            // 61, it keeps those created at or before now minus 60 days.
            int day = Convert.ToInt32(((ComboBoxItem)cmb_time.SelectedItem).Tag.ToString());
            if (day > 0 && day <= 60)
            {
                where2 += string.Format("  Create_date >'{0}' and  Create_date <='{1}' ", DateTime.Now.AddDays(-day).ToString(), DateTime.Now.ToString());
            }
            else if (day > 60)
            {
                where2 += string.Format("  Create_date <='{0}' ", DateTime.Now.AddDays(-60).ToString());
            }

            // A Tag of 0 or less means every level is included.
            int leveid = Convert.ToInt32(((ComboBoxItem)cmb_type.SelectedItem).Tag.ToString());
            if (leveid > 0)
            {
                where += string.Format(" and  t.level_id ={0} ", leveid);
            }
            int fromid = Convert.ToInt32(((ComboBoxItem)cmb_laiyuan.SelectedItem).Tag.ToString());
            if (fromid > 0)
            {
                where += string.Format(" and p.id ={0}", fromid);
            }
            // The time filter is not part of this query; it is passed separately to
            // Zalvetro_SearchShow.
            border_show.Child = new Zalvetro_SearchShow(ProgressSearch(where), where2);
        }
        /// <summary>
        /// 查询进度表
        /// </summary>
        /// <param name="whereStr"></param>
        public DataTable ProgressSearch(string whereStr)
        {
            // Joins customers to the source and level dictionaries by from_id and LEVEL_ID, so a
            // customer with no match in either table is left out; whereStr sits before ORDER BY
            // and must be blank or start with "and".
            string str = string.Format(@"SELECT  t.id,t.user_name,t.user_sex,t.mobile,t.fax,t.Birthday,t.duty,t.email,t.address,p.from_name ,l.LEVEL_NAME   ,
                                                Tel,Remark,Company_telephone,Company_fax,Type,State,Url,Customer_maturity,head,Product,Industry,Enployee,
                                                Capital,Country,Province,city,Xian,Post,Homepage,registerdate,Customer_remark,Create_date,Company_Name
                                                from client_infomation t ,client_from_dict p ,LEVEL_CLIENT_DICT l
                                                where  from_id =p.id and l.ID= t.LEVEL_ID  {0} order by t.id", whereStr);
            return dgDataBase.QueryBySql(str);
        }

        private void btn_rem_Click(object sender, RoutedEventArgs e)
        {
            border_show.Child = new Birthday_Remind();
        }

        private void btn_search_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Image btn = (Image)sender;
            // Tag "1" marks this image as selected, so mouseLeave keeps it visible.
            btn.Tag = "1";
            CloseShowImage(btn);
            // A fresh sender and event args are passed because btn_search_Click reads neither.
            btn_search_Click(new object(), new RoutedEventArgs());
        }

        private void mouseEnter(object sender, MouseEventArgs e)
        {
            var btn = (Image)sender;
            btn.Opacity = 1;
        }

        private void mouseLeave(object sender, MouseEventArgs e)
        {
            var btn = (Image)sender;
            // Only unselected images, with Tag "0", fade; every image needs a Tag set before its
            // first leave, since the Tag is read here.
            if (btn.Tag.ToString() == "0")
            {
                btn.Opacity = 0;
            }
        }

        private void button1_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Image btn = (Image)sender;
            btn.Tag = "1";
            CloseShowImage(btn);
            button1_Click(new object(), new RoutedEventArgs());
        }

        private void btn_fenlei_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Image btn = (Image)sender;
            btn.Tag = "1";
            CloseShowImage(btn);
            btn_fenlei_Click(new object(), new RoutedEventArgs());
        }

        private void btn_rem_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Image btn = (Image)sender;
            btn.Tag = "1";
            CloseShowImage(btn);
            btn_rem_Click(new object(), new RoutedEventArgs());
        }
        /// <summary>
        /// 关闭其他图片的展示
        /// </summary>
        /// <param name="ie"></param>
        private void CloseShowImage(Image ie)
        {
            // Compares by Name, so the clicked image keeps its Tag and opacity while every other
            // listed image gets Tag "0" and Opacity 0; e.g. clicking btn_rem clears the other
            // four.
            for (int i = 0; i < imageList.Count; i++)
            {
                if (imageList[i] != ie.Name)
                {
                    var img = (Image)FindName(imageList[i]);
                    img.Tag = "0";
                    img.Opacity = 0;
                }
            }

        }

        private void daorukehu_Click(object sender, RoutedEventArgs e)
        {
            border_show.Child = new GarreBex_Update_Data();
        }

        private void btn_daoru_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Image btn = (Image)sender;
            btn.Tag = "1";
            CloseShowImage(btn);
            daorukehu_Click(new object(), new RoutedEventArgs());
        }

    }
}
