/*
 * Draws two client states as line charts of four quarterly values each inside border_Target, and
 * moves through four pairs of states on each left click. The constructor shows the first two
 * states in the list. The click handler advances currentIndex and redraws from the next two
 * states, wrapping back after the fourth pair. InitTarget builds a new Chart on every call and
 * replaces the border's child, so no chart state carries over between clicks.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Controls.DataVisualization.Charting;

namespace EvroVan
{
    /// <summary>
    /// Zalvetro_ChartData.xaml 的交互逻辑
    /// </summary>
    public partial class Zalvetro_ChartData : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// 当前数据索引
        /// </summary>
        private int currentIndex = 1;
        /// <summary>
        /// Holds the list passed to the constructor. The click handler reads entries 0 through 7
        /// from it, so cycling through the pairs needs at least eight states.
        /// </summary>
        private List<ClientState> currentCSs = new List<ClientState>();
        /// <summary>
        /// clientStates must hold at least two entries, because the first pair is drawn at once and
        /// an index past the end throws.
        /// </summary>
        public Zalvetro_ChartData(List<ClientState> clientStates)
        {
            this.InitializeComponent();
            currentCSs = clientStates;
            // Clicking the chart area moves to the next pair; the handler below sets the order.
            border_Target.MouseLeftButtonUp += new MouseButtonEventHandler(border_Target_MouseLeftButtonUp);
            border_Target.ToolTip = "点击切换图标";
            InitTarget(clientStates[0], clientStates[1], border_Target);
        }
        /// <summary>
        /// csSh and csSf become two lines on one chart, each with four points labelled by quarter.
        /// Setting bd.Child drops any chart drawn earlier.
        /// </summary>
        private void InitTarget(ClientState csSh,ClientState csSf, Border bd)
        {
            Chart chart = new System.Windows.Controls.DataVisualization.Charting.Chart();
            chart.HorizontalAlignment = HorizontalAlignment.Center;
            chart.VerticalAlignment = VerticalAlignment.Top;
            // The gradient runs vertically from StartPoint y 0 at the top to EndPoint y 1 at the
            // bottom. The light blue stop sits at 0.548 and the deeper blue at 0.997, so the upper
            // half is flat light blue and the lower half darkens.
            LinearGradientBrush LGB = new LinearGradientBrush();
            GradientStop GS = new GradientStop();
            System.Windows.Media.Color c = new System.Windows.Media.Color();
            c.A = Convert.ToByte(255);
            c.R = Convert.ToByte(228);
            c.G = Convert.ToByte(243);
            c.B = Convert.ToByte(255);
            GS.Color = c;
            GS.Offset = 0.548;
            GradientStop GS2 = new GradientStop();
            System.Windows.Media.Color c2 = new System.Windows.Media.Color();
            c2.A = Convert.ToByte(255);
            c2.R = Convert.ToByte(93);
            c2.G = Convert.ToByte(178);
            c2.B = Convert.ToByte(243);
            GS2.Color = c2;
            GS2.Offset = 0.997;
            LGB.EndPoint = new System.Windows.Point(0.5, 1);
            LGB.StartPoint = new System.Windows.Point(0.5, 0);
            LGB.GradientStops.Add(GS);
            LGB.GradientStops.Add(GS2);
            chart.Background = LGB;
            chart.BorderThickness = new Thickness(0);
            LineSeries lineSeriesSh = new LineSeries();
            chart.Width = 690;
            chart.Height = 200;
            lineSeriesSh.Title = csSh.TypeName;
            // Key supplies the quarter label on the x axis and Value the y value, matching the
            // KeyValuePair items set as ItemsSource.
            Binding b = new Binding("Key");
            lineSeriesSh.IndependentValueBinding = b;
            b = new Binding("Value");
            lineSeriesSh.DependentValueBinding = b;
            // Each quarter value is converted to int for plotting.
            lineSeriesSh.ItemsSource = new KeyValuePair<string, int>[]
                {
                    new KeyValuePair<string,int>("第一季度",Convert.ToInt32(csSh.OneQuarter)),
                    new KeyValuePair<string,int>("第二季度",Convert.ToInt32(csSh.TwoQuarter)),
                    new KeyValuePair<string,int>("第三季度",Convert.ToInt32(csSh.ThreeQuarter)),
                    new KeyValuePair<string,int>("第四季度",Convert.ToInt32(csSh.FourQuarter))
                 };
            chart.Series.Add(lineSeriesSh);

            LineSeries lineSerieSf = new LineSeries();
            lineSerieSf.Title = csSf.TypeName;
            b = new Binding("Key");
            lineSerieSf.IndependentValueBinding = b;
            b = new Binding("Value");
            lineSerieSf.DependentValueBinding = b;
            lineSerieSf.ItemsSource = new KeyValuePair<string, int>[]
                {
                    new KeyValuePair<string,int>("第一季度",Convert.ToInt32(csSf.OneQuarter)),
                    new KeyValuePair<string,int>("第二季度",Convert.ToInt32(csSf.TwoQuarter)),
                    new KeyValuePair<string,int>("第三季度",Convert.ToInt32(csSf.ThreeQuarter)),
                    new KeyValuePair<string,int>("第四季度",Convert.ToInt32(csSf.FourQuarter))
                 };
            chart.Series.Add(lineSerieSf);
            bd.Child = chart;
        }

        /// <summary>
        /// currentIndex records which pair is shown: 1 means states 0 and 1, 2 means 2 and 3, and
        /// so on. Each branch draws the next pair and returns, so only one branch runs per click.
        /// From 4 the handler wraps back to states 0 and 1 and resets currentIndex to 1.
        /// </summary>
        public void border_Target_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // With an empty list nothing happens. With fewer than eight entries, a later step
            // indexes past the end of the list.
            if (currentCSs.Count > 0)
            {
                if (currentIndex == 1)
                {
                    InitTarget(currentCSs[2],currentCSs[3], border_Target);
                    currentIndex++;
                    return;
                }
                if (currentIndex == 2)
                {
                    InitTarget(currentCSs[4], currentCSs[5], border_Target);
                    currentIndex++;
                    return;
                }
                if (currentIndex == 3)
                {
                    InitTarget(currentCSs[6], currentCSs[7], border_Target);
                    currentIndex++;
                    return;
                }
                if (currentIndex == 4)
                {
                    InitTarget(currentCSs[0], currentCSs[1], border_Target);
                    currentIndex = 1;
                    return;
                }
            }
        }
    }
}
