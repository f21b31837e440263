/*
 * Edits an existing marketing plan's name, description and start and end dates, then writes them
 * back to the MarketingPlan table of zalvetro.mdb. The constructor fills the controls from the
 * values passed in, uses now for an empty or null date, and keeps the plan ID for the later
 * queries. Pressing the OK image checks the name, rejects a name that another plan already uses,
 * builds an UPDATE assignment list from the controls and saves it. close_flag is set to 1 only
 * when that update succeeds.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Zalvetro.DataBase;

namespace EvroVan
{
    /// <summary>
    /// Zalvetro_Edit_Plan.xaml 的交互逻辑
    /// </summary>
    public partial class Zalvetro_Edit_Plan : Window
    {
        /// <summary>
        /// Both database paths are built from the application's base directory, so the .mdb files
        /// must sit beside the executable; the connection strings use the ACE OLEDB 12.0 provider.
        /// </summary>
        public static string dgpath = AppDomain.CurrentDomain.BaseDirectory + "\\zalvetro.mdb";//多格项目路径
        public static string dgacess_connection = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + dgpath;//数据库连接
        public static string dbpath = AppDomain.CurrentDomain.BaseDirectory + "\\db.mdb";
        public static string dbacess_connection = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + dbpath;
        /// <summary>
        /// Spliced unquoted into the WHERE clauses, so it must hold the plan's numeric row ID.
        /// </summary>
        public string planID = string.Empty;
        DataBase dg = new DataBase(dgacess_connection);
        DataBase db = new DataBase(dbacess_connection);
        public int plan_type = 0;//0：一般的方案; 1：能导出excel的方案;2：批量编辑的方案
        public string marketTable = "MarketingPlan";
        public string planFromUpload = "PlanFromUpload";
        public string planFromSearch = "PlanFromSearch";
        public ColumnInfo Info_col = new ColumnInfo();
        /// <summary>
        /// Stays 0 when the window closes through cancel, the close image or a failed update; only
        /// a successful save sets it to 1.
        /// </summary>
        public int close_flag = 0;
        public Zalvetro_Edit_Plan(string name,string startDate,string endDate,string describe,string getID)
        {
            try
            {
                InitializeComponent();

                this.txt_plan_name.Text = name;
                this.txt_decript.Text = describe;
                this.planID = getID;
                // Convert.ToDateTime parses with the current culture and throws on text it cannot
                // read, which the catch below rethrows as a plain Exception carrying only the
                // message.
                if (startDate != null && startDate != "")
                {
                    this.datapicker_start.SelectedDate = Convert.ToDateTime(startDate);
                }
                if (startDate == null || startDate == "")
                    this.datapicker_start.SelectedDate = DateTime.Now;

                if (endDate != null && endDate !="")
                {
                    this.datapicker_end.SelectedDate = Convert.ToDateTime(endDate);
                }
                if (endDate == null || endDate == "")
                    this.datapicker_end.SelectedDate = DateTime.Now;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        private void btn_reset_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The close image stays invisible until hovered, because leaving sets its opacity back to
        /// zero.
        /// </summary>
        private void shut_MouseEnter(object sender, MouseEventArgs e)
        {
            ((Image)sender).Opacity = 1.0;
        }

        private void shut_MouseLeave(object sender, MouseEventArgs e)
        {
            ((Image)sender).Opacity = 0.0;
        }

        private void shut_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// DragMove is only valid while the left button is held, hence the check before calling it.
        /// </summary>
        private void title_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.LeftButton == System.Windows.Input.MouseButtonState.Pressed)
            {
                DragMove();
            }
        }

        private void img_new_OK_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Excludes this plan's own row so that keeping its current name is not reported as a
            // duplicate; editing ID 7 compares the name only against rows whose ID is not 7.
            string where_str = " ID <>" + this.planID;
            if (this.txt_plan_name.Text.Trim() == "")
            {
                MessageBox.Show("请输入计划名称!", "消息提醒",
                    MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

            // The name is trimmed for the empty and duplicate checks and is saved trimmed, as the
            // check compared it.
            if (!dg.CheckSameColumnValue(this.marketTable, where_str, DataBase.marketPlanName, this.txt_plan_name.Text.Trim()))
            {
                MessageBox.Show("存在相同的计划名称!", "消息提醒",
                   MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

            // Doubling single quotes lets text such as it's sit inside the quoted SQL literals
            // below.
            string plan_name = this.txt_plan_name.Text.Trim().Replace("'", "''");
            string decript = this.txt_decript.Text.Trim().Replace("'", "''");
            // The user may clear either date picker after the constructor filled it, so each of
            // the four set/unset combinations writes null for a missing date; a cleared start with
            // an end set gives Start_Time=null,End_Time='<end>'. Dates go in as
            // DateTime.ToString() text, and the description is stored in column r2.
            string update_str;
            if (this.datapicker_start.SelectedDate == null && this.datapicker_end.SelectedDate != null)
            {
                update_str = string.Format("Plan_Name='{0}',Start_Time=null,End_Time='{1}',r2='{2}'",
                    plan_name, this.datapicker_end.SelectedDate.ToString(), decript);
            }
            else if (this.datapicker_start.SelectedDate != null && this.datapicker_end.SelectedDate == null)
            {
                update_str = string.Format("Plan_Name='{0}',Start_Time='{1}',End_Time=null,r2='{2}'",
                    plan_name, this.datapicker_start.SelectedDate.ToString(), decript);
            }
            else if (this.datapicker_start.SelectedDate != null && this.datapicker_end.SelectedDate != null)
            {
                update_str = string.Format("Plan_Name='{0}',Start_Time='{1}',End_Time='{2}',r2='{3}'",
                    plan_name, this.datapicker_start.SelectedDate.ToString(), this.datapicker_end.SelectedDate.ToString(), decript);
            }
            else
            {
                update_str = string.Format("Plan_Name='{0}',Start_Time=null,End_Time=null,r2='{1}'",
                    plan_name, decript);
            }
            string where_str1 = " ID=" + this.planID;
            // UpdateTable's result only chooses the message; the window closes either way.
            if (dg.UpdateTable(this.marketTable, update_str, where_str1))
            {
                MessageBox.Show("更新成功!", "消息提醒", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                this.close_flag = 1;
                this.Close();
            }
            else
            {
                MessageBox.Show(" 更新失败!", "消息提醒", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                this.Close();
            }
        }
    }
}
