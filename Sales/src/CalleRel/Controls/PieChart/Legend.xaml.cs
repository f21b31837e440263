/*
 * Keeps a pie chart's legend in step with its data and opens planning dialogs from it. Three
 * triggers (a new DataContext, a change to the bound collection, and a change to the plotted
 * property on the control or on any item) all funnel into RefreshView, which rebinds the inner
 * legend element. Item handlers are re-attached after every collection change, so items added
 * later are watched as well. The click handlers build a plan dialog from the DataTable stored in
 * the sender's Tag. After a successful dialog, the handler climbs the visual parents to the main
 * window and swaps the page shown there.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Windows.Input;
using EvroVan;

namespace CalleRel.Controls.PieChart
{
    /// <summary>
    /// Interaction logic for Legend.xaml
    /// </summary>
    public partial class Legend : UserControl
    {
        #region Public Properties

        /// <summary>
        /// Stored as the PieChartLayout attached value on this control, so an inherited or directly
        /// set value is read the same way.
        /// </summary>
        public string PlottedProperty
        {
            get { return PieChartLayout.GetPlottedProperty(this); }
            set { PieChartLayout.SetPlottedProperty(this, value); }
        }

        public CalleRel.PieChart.IColorSelector ColorSelector
        {
            get { return PieChartLayout.GetColorSelector(this); }
            set { PieChartLayout.SetColorSelector(this, value); }
        }

        #endregion

        public Legend()
        {
            // Reports changes to the attached PlottedProperty on this instance, so the legend
            // redraws when a different column is plotted.
            DependencyPropertyDescriptor dpd =
                DependencyPropertyDescriptor.FromProperty(PieChartLayout.PlottedPropertyProperty,
                                                          typeof (PiePlotter));
            dpd.AddValueChanged(this, PlottedPropertyChanged);

            DataContextChanged += new DependencyPropertyChangedEventHandler(DataContextChangedHandler);

            InitializeComponent();
        }

        private void DataContextChangedHandler(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Detaches from the previous collection so an old data source no longer triggers
            // refreshes of this legend.
            if (e.OldValue is INotifyCollectionChanged)
            {
                ((INotifyCollectionChanged)e.OldValue).CollectionChanged -= new NotifyCollectionChangedEventHandler(BoundCollectionChanged);
            }
            if (DataContext is INotifyCollectionChanged)
            {
                INotifyCollectionChanged incc = (INotifyCollectionChanged)DataContext;
                incc.CollectionChanged += new NotifyCollectionChangedEventHandler(BoundCollectionChanged);
            }
            // Runs even when the new DataContext is not an observable collection, so items in a
            // plain list still get property handlers.
            ObserveBoundCollectionChanges();
        }

        private void BoundCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            RefreshView();
            // Re-scans after every change so items just added to the collection also get the
            // property handler.
            ObserveBoundCollectionChanges();
        }

        private void PlottedPropertyChanged(object sender, EventArgs e)
        {
            RefreshView();
        }

        /*
         * Need to add property change listeners to each object,
         * in order to see when their state changes.
         */
        private void ObserveBoundCollectionChanges()
        {
            // Returns null when DataContext is null, which ends the method without walking
            // anything.
            CollectionView cv = (CollectionView)System.Windows.Data.CollectionViewSource.GetDefaultView(this.DataContext);
            if (cv == null) return;
            foreach (Object item in cv)
            {
               if (item is INotifyPropertyChanged)
                {
                    INotifyPropertyChanged inpc = (INotifyPropertyChanged)item;
                    // Removed first, so an item seen on an earlier pass keeps a single handler.
                    inpc.PropertyChanged -= ItemPropertyChanged;
                    inpc.PropertyChanged += ItemPropertyChanged;
                }
            }
        }

        private void ItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Other property changes are ignored. For example, if PlottedProperty is "Amount",
            // only a change to an item's Amount redraws the legend.
            if (e.PropertyName.Equals(PlottedProperty))
            {
                RefreshView();
            }
        }

        private void RefreshView()
        {
            // Clearing and restoring the DataContext makes every binding under the legend re-read
            // its source, so computed values are recalculated. Nothing happens when no context is
            // set.
            object v = legend.DataContext;
            if (v != null)
            {
                legend.DataContext = null;
                legend.DataContext = v;
            }
        }

        private void legend_PreviewMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // The button's Tag carries the table behind this slice, and its TabIndex is passed as
            // the dialog's numeric argument.
            Button btn = (Button)sender;
            Zalvetro_CreatePlan pm = new Zalvetro_CreatePlan((DataTable)btn.Tag,btn.TabIndex,"");
            pm.ShowDialog();
        }

        /// <summary>
        /// 准客户定点营销计划执行
        /// </summary>
        private void textclick(object sender, MouseButtonEventArgs e)
        {
            Image im = (Image)sender;
            // The image's tooltip text doubles as the plan type, and its Panel ZIndex supplies the
            // numeric argument.
            string plan_type = Convert.ToString(im.ToolTip);
            Zalvetro_CreatePlan pm = new Zalvetro_CreatePlan((DataTable)im.Tag, Panel.GetZIndex(im), plan_type);
            // Only a dialog closed with a result and with SuccessClose set leads to the page
            // change below.
            if (pm.ShowDialog().HasValue)
            {
                if (pm.SuccessClose)
                {
                    // Walks up from the chart (PieChartLayout: Grid, StackPanel, Legend) through the
                    // page's panels to the page, the UserControl that the main window's Border holds.
                    StackPanel sp = (StackPanel)this.Parent;
                    Grid g = (Grid)sp.Parent;
                    UserControl uc_title = (UserControl)g.Parent;
                    FrameworkElement g1 = (FrameworkElement)uc_title.Parent;
                    while (!(g1 is UserControl)) g1 = (FrameworkElement)g1.Parent;
                    UserControl uc_main = (UserControl)g1;
                    Tubiao("btn_plan", uc_main);
                    Border bor = (Border)uc_main.Parent;
                    bor.Child = new Zalvetro_Plan(pm.FromType, pm.TypePlan);
                }
            }
        }


        public void Tubiao(string name, UserControl uc)
        {
            Border bor = (Border)uc.Parent;
            Grid g = (Grid)bor.Parent;
            Window win = (Window)g.Parent;
            // Each name is expected to be an Image registered in the window's name scope.
            List<string> li = new List<string>() { "btn_index", "btn_search", "btn_link", "btn_asy", "btn_plan", "btn_sell", "btn_crm" };
            for (int k = 0; k < li.Count; k++)
            {
                Image im = (Image)win.FindName(li[k]);
                // Only the matching image is marked "1" and shown, and every other one is marked
                // "0" and hidden. For example, "btn_plan" leaves only btn_plan visible, and a name
                // that is not in the list hides all seven.
                if (li[k].Equals(name))
                {
                    im.Tag = "1";
                    im.Opacity = 1;
                }
                else {
                    im.Tag = "0";
                    im.Opacity = 0;
                }
            }
        }
    }
}
