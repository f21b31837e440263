/*
 * Code-behind for a main page. When created, it looks up the current user through QueryService,
 * fills the name and balance labels, and keeps the user row and rank info for the balance dialogs.
 * Hovering one of five menu images shows that image and its caption. A click swaps the parent
 * Border's Child for another page and, through Tubiao, highlights the matching button in the
 * hosting window. The page assumes it sits in a Border, inside a Grid, that is a Window's content.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Resources;
using Zalvetro.DataBase;
using Zalvetro.Business.User;
using System.Data;
using System.Timers;
using System.Diagnostics;
using System.Windows.Threading;
using Zalvetro.Business.ZalvetroService;

namespace EvroVan
{
    /// <summary>
    /// ZalvetroMainpage.xaml 的交互逻辑
    /// </summary>
    public partial class ZalvetroMainpage : UserControl
    {
        /// <summary>
        /// Border that hosts this page; it is re-read from this.Parent on each navigation click
        /// before its Child is replaced.
        /// </summary>
        Border parContral = null;
        /// <summary>
        /// Base names of the five menu images; each has a caption image with the same name plus
        /// "_txt", looked up through FindName.
        /// </summary>
        List<string> imageContralName = new List<string>(){"zhaokehu","cunkehu","dingjihua","zuoxiaoshou","kantouru"};
        /// <summary>
        /// User row from GetUserInfo; it stays null when there is no user id, and is passed as-is
        /// to LeftMoneyAvailable.
        /// </summary>
        DataTable dt = null;
        /// <summary>
        /// Keeps this default instance unless a user row is found.
        /// </summary>
        UserTariff userTar = new UserTariff();
        public ZalvetroMainpage()
        {
            InitializeComponent();
            // The first caption starts visible, so likesou_Click has a visible caption even before
            // any hover.
            Image firstCaption = (Image)this.FindName("zhaokehu_txt");
            ProcessNameMoney();
            firstCaption.Opacity = 1;
        }

        /// <summary>
        /// Fills the labels for the id from Get_This_User; an empty id and an empty result both
        /// show the same placeholder texts.
        /// </summary>
        private void ProcessNameMoney()
        {
            QueryService qs = new QueryService();
            Get_This_User gu = new Get_This_User();
            string userid = gu.GetUserID();
            if (!String.IsNullOrEmpty(userid))
            {
                dt = qs.GetUserInfo(userid);
                if (dt.Rows.Count > 0)
                {
                    txt_name.Text = dt.Rows[0]["DG_USER_NAME"].ToString();
                    // Goes through double so the balance shows two decimals, e.g. "12.5" shows as
                    // "12.50".
                    txt_yue.Text = Convert.ToDouble(dt.Rows[0]["BALANCES"].ToString()).ToString("f2");
                    long rank_id = Convert.ToInt64(dt.Rows[0]["RANK_ID"]);
                    // The rank lookup uses the name and RANK_ID of the first row only.
                    userTar = qs.QueryRankInfo(dt.Rows[0]["DG_USER_NAME"].ToString(), rank_id);
                }
                else
                {
                    txt_name.Text = "未知用户";
                    txt_yue.Text = "未知数据";
                }
            }
            else
            {
                txt_name.Text = "未知用户";
                txt_yue.Text = "未知数据";
            }
            
        }
        /// <summary>
        /// Tubiao runs first because it reaches the window through this.Parent, which is no longer
        /// this Border once the Child is replaced.
        /// </summary>
        private void zhaokehu_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Tubiao("btn_search");
            parContral = (Border)this.Parent;
            parContral.Child = OpenBGexe.GetBG();
            // GetBG is called once more if the first call gave null.
            if (parContral.Child == null)
                parContral.Child = OpenBGexe.GetBG();
        }

        private void cunkehu_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Tubiao("btn_crm");
            parContral = (Border)this.Parent;
            parContral.Child = new GarreBex();
        }

        /// <summary>
        /// Shows the hovered menu image and its caption, and hides the other four pairs.
        /// </summary>
        private void mouse_enter(object sender, MouseEventArgs e) {
            Image ie = (Image)sender;
            ShowImage(ie);
        }
        private void mouse_leave(object sender, MouseEventArgs e) {
        }



        /// <summary>
        /// Matches on ie.Name; a name that is not in imageContralName hides all five pairs.
        /// </summary>
        private void ShowImage(Image ie)
        {
            for (int i = 0; i < imageContralName.Count; i++)
            {
                Image en = (Image)this.FindName(imageContralName[i]);
                Image entxt = (Image)this.FindName(imageContralName[i] + "_txt");
                if (imageContralName[i] == ie.Name)
                {
                    en.Opacity=1;
                    entxt.Opacity = 1;
                }
                else
                {

                    entxt.Opacity = 0;
                    en.Opacity=0;
                }
                
            }
        }

        /// <summary>
        /// Hides all five menu images and the caption of the one named like ie, then shows the
        /// first caption; the other captions keep their opacity.
        /// </summary>
        private void HideImage(Image ie)
        {
            for (int i = 0; i < imageContralName.Count; i++)
            {
                if (imageContralName[i] == ie.Name)
                {
                    ie.Opacity = 0;
                    Image entxt = (Image)this.FindName(imageContralName[i] + "_txt");
                    entxt.Opacity = 0;
                }
                else {
                    Image en = (Image)this.FindName(imageContralName[i]);
                    en.Opacity = 0;
                }
            }
            Image enname = (Image)this.FindName(imageContralName[0]+"_txt");
            enname.Opacity = 1;
            
        }

        private void dingjihua_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Tubiao("btn_asy");

            parContral = (Border)this.Parent;
            parContral.Child = new Zalvetro_PlanCreateMain();
        }

        private void zuoxiaoshou_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Tubiao("btn_sell");
            
            parContral = (Border)this.Parent;
            parContral.Child=new Phone_Main();
        }

        /// <summary>
        /// Opens the page of the first caption that is fully visible. If none is, lblname ends on
        /// "kantouru_txt", so kantouru opens; "zuoxiaoshou_txt" reaches the default branch.
        /// </summary>
        private void likesou_Click(object sender, RoutedEventArgs e)
        {
            Image lblname=null;
            for(int i=0;i<imageContralName.Count;i++){
                   lblname = (Image)this.FindName(imageContralName[i]+"_txt");
                    // The exact comparison with 1 matches what ShowImage sets; a partly faded
                    // caption is skipped.
                    if (lblname.Opacity == 1)
                        break;
            }
            parContral = (Border)this.Parent;
            switch (lblname.Name) { 
                 case "zhaokehu_txt":
                     // The handlers get null sender and args, which they do not read.
                     zhaokehu_MouseLeftButtonUp(null,null);break;
                 case "cunkehu_txt":
                     cunkehu_MouseLeftButtonUp(null, null); break;
                 case "dingjihua_txt":
                     dingjihua_MouseLeftButtonUp(null, null); break;
                 case "kantouru_txt":
                     kantouru_MouseLeftButtonUp(null, null); break;
                default:
                    zuoxiaoshou_MouseLeftButtonUp(null, null); break;
                 
            }
           
        }

        /// <summary>
        /// Generic hover handlers that turn the sending Image fully on or off.
        /// </summary>
        private void show(object sender,MouseEventArgs e)
        {
           
            Image img = (Image)sender;
            img.Opacity = 1;
        }
        private void hide(object sender, MouseEventArgs e)
        {
            Image img = (Image)sender;
            img.Opacity = 0;
        }

        private void zaixiankefu_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Process.Start passes the address to the shell, which opens it in the default
            // browser.
            Process.Start("http://b.qq.com/webc.htm?new=0&sid=YOUR_SID&eid=YOUR_EID&o=&q=7&from=qqwpa");
        }

        private void shipinjieshao_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Process.Start("http://v.youku.com/v_show/id_XNjUwNjAwMzI4.html");
        }

        private void chanpinbaojia_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Tubiao is not called here, so the window's highlighted button stays as it was.
            parContral = (Border)this.Parent;
            parContral.Child = new Zalvetro_CostImage();
        }

        private void kantouru_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Tubiao("btn_plan");
            parContral = (Border)this.Parent;
            parContral.Child = new Zalvetro_Plan();
        }
        private void imageDetail_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Uses dt and userTar as loaded in the constructor, not re-queried; imageCheck's click
            // opens the same dialog.
            LeftMoneyAvailable lma = new LeftMoneyAvailable(dt, userTar);
            lma.ShowDialog();
        }

        private void labFullMoney_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Process.Start("http://www.recharge-portal.example/recharge.aspx");
        }
        private void labelCheck_MouseMove(object sender, MouseEventArgs e)
        {

        }
        private void imageCheck_MouseEnter(object sender, MouseEventArgs e)
        {
            // imageCheck is visible only while hovered.
            imageCheck.Opacity = 1;
        }
        private void imageCheck_MouseLeave(object sender, MouseEventArgs e)
        {

        imageCheck.Opacity = 0;
        }

        private void imageCheck_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            LeftMoneyAvailable lma = new LeftMoneyAvailable(dt, userTar);
            lma.ShowDialog();
        }

        private void imageChongzhi_MouseEnter(object sender, MouseEventArgs e)
        {
            // imageChongzhi is visible only while hovered; its click opens the same address as
            // labFullMoney.
            imageChongzhi.Opacity = 1;
        }

        private void imageChongzhi_MouseLeave(object sender, MouseEventArgs e)
        {
            imageChongzhi.Opacity = 0;
        }

        private void imageChongzhi_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Process.Start("http://www.recharge-portal.example/recharge.aspx");
        }
        
        /// <summary>
        /// Highlights one of seven named images in the hosting window: the one called name gets Tag
        /// "1" and full opacity, and every other one gets Tag "0" and zero opacity. The casts
        /// assume the exact chain Border, then Grid, then Window.
        /// </summary>
        public void Tubiao(string name)
        {
            Border border = (Border)this.Parent;
            Grid g = (Grid)border.Parent;
            Window window=(Window)g.Parent;
           
            // For example, Tubiao("btn_crm") leaves only btn_crm visible; a name not in this list
            // hides all seven.
            List<string> names = new List<string>() { "btn_index", "btn_search", "btn_link", "btn_asy", "btn_plan", "btn_sell", "btn_crm" };
            for (int i = 0; i < names.Count; i++)
            {
                var imgobj = (Image)window.FindName(names[i]);
                if (names[i].Equals(name))
                {
                    imgobj.Tag = "1";
                    imgobj.Opacity = 1;
                }
                else
                {
                    imgobj.Tag = "0";
                    imgobj.Opacity = 0;
                }
            };
           
        }
    }
}
