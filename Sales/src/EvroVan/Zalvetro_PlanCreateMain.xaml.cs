/*
 * Hosted as the Child of a Border that sits in a Grid placed directly in a Window, this user
 * control uses image buttons to replace that Border's child with other views. Clicking btn_create
 * opens Zalvetro_Create_Plan as a modal dialog. If the dialog reports SucessClose, btn_plan is
 * marked active through Tubiao and a Zalvetro_Plan built from the dialog's FromType and Typeplan
 * is shown. The btn_any and btn_guolv buttons swap in AnalysisTest and FilterHistoryData directly.
 * Shared hover handlers show and hide each button together with a paired image by setting Opacity
 * to 1 or 0.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;

namespace EvroVan
{
    /// <summary>
    /// Zalvetro_PlanCreateMain.xaml 的交互逻辑
    /// </summary>
    public partial class Zalvetro_PlanCreateMain : System.Windows.Controls.UserControl
    {
        public Zalvetro_PlanCreateMain()
        {
            InitializeComponent();
        }

        

        private void btn_create_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {

            Zalvetro_Create_Plan window = new Zalvetro_Create_Plan();
            if (window.ShowDialog ().HasValue )
            {
               if (window.SucessClose )//保存成功后替换父容器中的计划生成界面
                {
                    Border border = (System.Windows.Controls.Border)this.Parent;
                    // Tubiao walks up from this.Parent, so it has to run while this control is
                    // still the Border's child, before the next line replaces it.
                    Tubiao("btn_plan");
                    border.Child = new Zalvetro_Plan(window.FromType,window.Typeplan);
                    
                }
            }
    }


        /// <summary>
        /// Of the seven navigation images found by name in the owning Window, the one whose name
        /// equals the argument gets Tag "1" and Opacity 1, and every other one gets Tag "0" and
        /// Opacity 0. A name outside the list leaves all seven hidden.
        /// </summary>
        public void Tubiao( string name)
        {
            Border border = (System.Windows.Controls.Border)this.Parent;
            Grid grid = (System.Windows.Controls.Grid)border.Parent;
            Window owner = (System.Windows.Window )grid.Parent;
            
            List<string> NamesPty = new List<string>();
            NamesPty.Add("btn_index");
            NamesPty.Add("btn_search");
            NamesPty.Add("btn_link");
            NamesPty.Add("btn_asy");
            NamesPty.Add("btn_plan");
            NamesPty.Add("btn_sell");
            NamesPty.Add("btn_crm");
            for (int i = 0; i < NamesPty.Count; i++)
            {
                Image image = (Image)owner.FindName(NamesPty[i]);
                if (NamesPty[i].Equals(name))
                {
                    image.Tag = "1";

                    image.Opacity = 1;
                }
                else
                {
                    image.Tag = "0";

                    image.Opacity = 0;
                }
            }
        }

        /// <summary>
        /// The sender's Name picks the companion image to reveal; for example, hovering btn_any
        /// also shows "jingzhun". Any other sender only has its own Opacity raised.
        /// </summary>
        private void btn_create_MouseEnter(object sender, MouseEventArgs e)
        {
            Image image = (Image )sender;
           
            if (image.Name =="btn_create")
            {
                Image img = (Image)this.FindName("zhengti");
                img.Opacity = 1;
            }
            else if (image.Name == "btn_any")
            {
                Image img = (Image)this.FindName("jingzhun");
                img.Opacity = 1;
            }
            else if (image.Name == "btn_guolv")
            {
                Image img = (Image)this.FindName("zidingyi");
                img.Opacity = 1;
            }
            image.Opacity = 1;
            
        }

        /// <summary>
        /// Mirrors the MouseEnter handler, so the button and its companion image are visible only
        /// while the pointer is over the button.
        /// </summary>
        private void btn_create_MouseLeave(object sender, MouseEventArgs e)
        {
            Image image = (Image)sender ;
            if (image.Name =="btn_create")
            {
                Image img = (Image)this.FindName("zhengti");
                img.Opacity = 0;
            }
            else if (image.Name == "btn_any")
            {
                Image img = (Image)this.FindName("jingzhun");
                img.Opacity = 0;
            }
            else if (image.Name == "btn_guolv")
            {
                Image img = (Image)this.FindName("zidingyi");
                img.Opacity = 0;
            }
            image.Opacity = 0;
        }

        /// <summary>
        /// The content is replaced without a dialog or a Tubiao call, so the navigation images keep
        /// their current state.
        /// </summary>
        private void btn_any_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Border border = (System.Windows.Controls.Border)this.Parent;
            border.Child = new AnalysisTest();
            
        }

        private void btn_guolv_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Border border = (System.Windows.Controls.Border)this.Parent;
            border.Child = new FilterHistoryData();
            
        }

    }

    
}
