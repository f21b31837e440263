/*
 * Turns a DataTable into a one-series line chart of the size the caller gives. Each row's type
 * becomes a category on the horizontal axis and type_value its count, in row order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Controls;
using System.Windows.Controls.DataVisualization.Charting;
using System.Windows.Data;

namespace EvroVan
{
    /// <summary>
    /// 联系方式统计折线图：表的每一行（type 联系方式，type_value 人数）是一个点
    /// </summary>
    public class Zalvetro_ChartLineData : UserControl
    {
        public Zalvetro_ChartLineData(DataTable dt, int height, int width)
        {
            List<KeyValuePair<string, int>> points = new List<KeyValuePair<string, int>>();
            foreach (DataRow dr in dt.Rows)
            {
                // Convert.ToInt32 throws on a DBNull or non-numeric type_value, so such a row
                // makes the constructor fail rather than being skipped.
                points.Add(new KeyValuePair<string, int>(dr["type"].ToString(), Convert.ToInt32(dr["type_value"])));
            }
            LineSeries lineSeries = new LineSeries();
            lineSeries.Title = "人数";
            // Both bindings read the Key and Value of each KeyValuePair, which is what ties the
            // table columns to the two axes.
            lineSeries.IndependentValueBinding = new Binding("Key");
            lineSeries.DependentValueBinding = new Binding("Value");
            lineSeries.ItemsSource = points;
            Chart chart = new Chart();
            chart.Height = height;
            chart.Width = width;
            chart.Series.Add(lineSeries);
            Content = chart;
        }
    }
}
