/*
 * Draws a line chart of daily record counts for one chosen year and month. The constructor opens
 * two database connections, fills the year and month combo boxes, then builds the chart. The
 * search button rereads those selections and rebuilds the chart. Each data method loads a whole
 * table, and InitChartDataOfColumNameAndDT counts its rows per day in memory with
 * DataTable.Select, adding one LineSeries to the shared chartData. The fields currentYear,
 * currentMonth and currentDays must be set before any series is built, because every day loop
 * reads them.
 */
using Zalvetro.DataBase;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.DataVisualization.Charting;
using System.Windows.Data;
using System.Windows.Input;

namespace EvroVan
{
    /// <summary>
    /// Zalvetro_TrendData.xaml 的交互逻辑
    /// </summary>
    public partial class Zalvetro_TrendData : UserControl
    {
        /// <summary>
        /// bgDataBase reads only the search table; dgDataBase serves both the upload table and the
        /// CRM table.
        /// </summary>
        DataBase bgDataBase;
        DataBase dgDataBase;
        string bgDataTableName = "searchdata";
        string dgDataTableName = "uploadData";
        string dgCRMTableName = "CLIENT_INFOMATION";
        Chart chartData = new Chart();
        /// <summary>
        /// These starting values are replaced in InitCmbDataYearMonth before the chart is first
        /// built.
        /// </summary>
        int currentYear = 2013,currentMonth = DateTime.Now.Month,currentDays = 30;


        public Zalvetro_TrendData()
        {
            bgDataBase = new DataBase(GarreBex_SQL.BgDBStr);
            dgDataBase = new DataBase(GarreBex_SQL.DgDBStr);
            InitializeComponent();
            // Must run before InitAllData, which reads the currentYear, currentMonth and
            // currentDays set here.
            InitCmbDataYearMonth();
            InitAllData();
            lab_title.Content = string.Format("{0}年{1}月走势图", cmb_year.SelectedItem.ToString(), cmb_month.SelectedItem.ToString());

        }


        public void InitAllData()
        {
            // Clearing first keeps a repeated search from stacking extra copies of the lines; each
            // build adds 1 + 1 + 6 = 8 series.
            chartData.Series.Clear();
            chartData.Width = 700;
            chartData.Height = 370;
            chartData.BorderThickness = new Thickness(0);
            GetSearchData();
            GetSelfData();
            GetCRMData();
            border_data.Child = chartData;


        }


        /// <summary>
        ///init 下拉框的年份和月份 
        /// </summary>
        public void InitCmbDataYearMonth()
        {
            // Lists every year from 2013 through the current year inclusive.
            for (int i = 2013; i < DateTime.Now.Year + 1; i++)
            {
                cmb_year.Items.Add(i);
            }
            // The current year and month are boxed ints equal to the items added, so they become
            // the initial choices.
            cmb_year.SelectedItem = DateTime.Now.Year;
            currentYear = Convert.ToInt32(cmb_year.SelectedItem);

            for (int i = 1; i < 13; i++)
            {
                cmb_month.Items.Add(i);
            }
            cmb_month.SelectedItem = DateTime.Now.Month;
            currentMonth = Convert.ToInt32(cmb_month.SelectedItem);

            currentDays = GetMonthDays(currentYear, currentMonth);
        }




        /// <summary>
        /// 搜索客户
        /// </summary>
        public void GetSearchData()
        {
            string sql = string.Format("select * from {0}", bgDataTableName);
            DataTable dt = bgDataBase.QueryBySql(sql);
            InitChartDataOfColumNameAndDT(dt, "searchtime", "目标客户(搜索)");

        }

        /// <summary>
        /// 自有客户
        /// </summary>
        public void GetSelfData()
        {
            string sql = string.Format("select * from {0}", dgDataTableName);
            DataTable dt = dgDataBase.QueryBySql(sql);
            InitChartDataOfColumNameAndDT(dt, "UploadTime", "目标客户(自有)");
        }
        /// <summary>
        /// CRM客户统计
        /// </summary>
        public void GetCRMData()
        {
            string sql = string.Format("select * from {0}", dgCRMTableName);
            DataTable dt = dgDataBase.QueryBySql(sql);

            // Each value is appended after the day-range filter, so it must begin with "and"; each
            // key becomes a series title, giving six CRM lines from one table load.
            Dictionary<string, string> dt_name_sql = new Dictionary<string, string>();
            dt_name_sql.Add("潜在客户(搜索)", "and level_id  in (2,3,4) and from_id  in (1) ");
            dt_name_sql.Add("潜在客户(自有)", "and level_id  in (2,3,4) and from_id  not in (1) ");
            dt_name_sql.Add("成交客户(搜索)", "and level_id  in (6,7,8) and from_id   in (1) ");
            dt_name_sql.Add("成交客户(自有)", "and level_id  in (6,7,8) and from_id  not in (1) ");
            dt_name_sql.Add("战败客户(搜索)", "and level_id  in (10,11) and from_id   in (1) ");
            dt_name_sql.Add("战败客户(自有)", "and level_id  in (10,11) and from_id  not in (1) ");
            foreach (string item in dt_name_sql.Keys)
            {
                InitChartDataOfColumNameAndDT(dt, "CREATE_DATE", item, dt_name_sql[item]);
            }


        }

        /// <summary>
        /// init chart 的数据
        /// </summary>
        /// <param name="dt">数据表</param>
        /// <param name="dateColumnName">时间列名</param>
        /// <param name="chartName">曲线名称</param>
        /// <param name="addSql">额外SQL</param>
        public void InitChartDataOfColumNameAndDT(DataTable dt, string dateColumnName, string chartName, string addSql = "")
        {
            LineSeries lineSeries = new LineSeries();//定义曲线
            lineSeries.Title = chartName;



            //定义横纵坐标
            Binding b = new Binding("Key");
            lineSeries.IndependentValueBinding = b;
            b = new Binding("Value");
            lineSeries.DependentValueBinding = b;

            //横轴取天 KEYPAIR存放
            KeyValuePair<string, int>[] kvs = new KeyValuePair<string, int>[currentDays];
            //取当月每天的数据
            for (int i = 1; i < currentDays + 1; i++)
            {
                // For day i the range runs from midnight of day i up to midnight of the next day;
                // on the last day, AddDays rolls end over into the next month.
                DateTime begin = new DateTime(currentYear, currentMonth, i);
                DateTime end = begin.AddDays(1);
                // Both dates are written with DateTime.ToString, so the filter text follows the
                // current culture's date format.
                string sqlWhere = string.Format(@"{0} >= '{1}' and {0} <'{2}'  {3}", dateColumnName, begin.ToString(), end.ToString(), addSql);
                // DataTable.Select applies this filter to the rows already loaded in memory, and
                // only the number of matching rows is kept.
                int number = dt.Select(sqlWhere).Length;
                // The array index is zero-based, while the key shown on the horizontal axis is the
                // 1-based day number.
                kvs[i - 1] = new KeyValuePair<string, int>(i.ToString(), number);

            }
            // Through the bindings above, each Key is placed on the horizontal axis and each Value
            // on the vertical axis.
            lineSeries.ItemsSource = kvs;
            chartData.Series.Add(lineSeries);
        }

        /// <summary>
        /// 根据年月算月份天数
        /// </summary>
        /// <param name="year">年</param>
        /// <param name="month">月</param>
        /// <returns></returns>
        public int GetMonthDays(int year, int month)
        {
            // Index 0 holds the leap-year February length and index 2 the ordinary one; other
            // months read their own index, e.g. month 4 gives monthDay[4] = 30.
            int[] monthDay = new int[] { 29, 31, 28, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31 };
            if (month == 2)//闰年
            {
                // Gregorian rule: 2000 and 2024 are leap years and give 29, while 1900 and 2023
                // give 28.
                if (year % 4 == 0 && year % 100 != 0 || year % 400 == 0)
                {
                    return monthDay[0];
                }
                else
                {
                    return monthDay[2];
                }
            }
            else
            {
                return monthDay[month];
            }

        }

        private void btn_search_Click(object sender, RoutedEventArgs e)
        {
            // Order matters: currentDays depends on the new year and month, and InitAllData reads
            // all three.
            currentYear = Convert.ToInt32(cmb_year.SelectedItem);
            currentMonth = Convert.ToInt32(cmb_month.SelectedItem);
            currentDays = GetMonthDays(currentYear, currentMonth);
            InitAllData();
            lab_title.Content = string.Format("{0}年{1}月走势图", cmb_year.SelectedItem.ToString(), cmb_month.SelectedItem.ToString());
        }


        /// <summary>
        /// 鼠标移动鼠标到按钮按钮透明度变化
        /// </summary>
        /// <param name="sender">发件人</param>
        /// <param name="e">鼠标事件</param>
        private void enter(object sender, MouseEventArgs e)
        {
            // The cast throws if this handler is attached to anything other than an Image.
            Image img = (Image)sender;
            img.Opacity = 1;

        }
        /// <summary>
        /// 鼠标移动鼠标到按钮按钮透明度变化
        /// </summary>
        /// <param name="sender">发件人</param>
        /// <param name="e">鼠标事件</param>
        private void leave(object sender, MouseEventArgs e)
        {
            Image img = (Image)sender;
            // Leaving makes the image fully transparent, reversing what enter does.
            img.Opacity = 0;

        }




    }
}
