/*
 * Shows every marketing plan from MarketingPlan, newest first, with readable type and state
 * columns added, and puts a run page for the chosen plan type into border_run. LoadPlans fills the
 * grid and is called again after an edit or a delete. The run, edit and delete handlers all act on
 * the selected grid row, and RunPage maps the Plan_Type code to a page. The second constructor
 * selects the newest plan of the given type right after loading.
 */
using System.Data;
using System.Windows;
using System.Windows.Controls;
using Zalvetro.Business.Zalvetro_Plan;
using Zalvetro.DataBase;

namespace EvroVan
{
    /// <summary>
    /// 营销计划：全部计划的列表（运行、编辑、删除），下面是计划运行界面
    /// </summary>
    public partial class Zalvetro_Plan : UserControl
    {
        /// <summary>
        /// Connection to the system database; every LoadPlans query goes through it.
        /// </summary>
        private DataBase dgDataBase = new DataBase(ZalvetroSettings.DG_DBStr);
        /// <summary>
        /// Set by LoadPlans; its row order matches the grid, so a row index here is also the grid's
        /// SelectedIndex.
        /// </summary>
        private DataTable plans = null;
        /// <summary>
        /// 计划类型 0短信，1电话，2邮件，3传真
        /// </summary>
        private string[] typeNames = { "短信", "电话", "邮件", "传真" };

        public Zalvetro_Plan()
        {
            InitializeComponent();
            LoadPlans();
            border_run.Child = new Plan_Run();
        }

        /// <summary>
        /// 刚制定完计划时：选中该类型最新的计划（即刚制定的），并打开该类型的运行界面
        /// </summary>
        /// <param name="fromType">计划的数据来源：1 上传，2 搜索</param>
        /// <param name="typePlan">计划类型：0短信，1电话，2邮件，3传真</param>
        public Zalvetro_Plan(int fromType, int typePlan)
        {
            InitializeComponent();
            LoadPlans();
            string planName = "";
            // Rows are sorted by ID descending, so the first match is the newest plan of that
            // type. For example, with types [2,1,2] and typePlan 2, index 0 is picked. With no
            // match, planName stays "" and nothing is selected.
            for (int i = 0; i < plans.Rows.Count; i++)
            {
                if (plans.Rows[i]["Plan_Type"].ToString() == typePlan.ToString())
                {
                    planName = plans.Rows[i]["Plan_Name"].ToString();
                    dg_plan.SelectedIndex = i;
                    break;
                }
            }
            // isRun is false because a plan just made has not run yet; for type 0 the name is
            // unused, since SMS_Run takes no arguments.
            border_run.Child = RunPage(typePlan.ToString(), false, planName);
        }

        /// <summary>
        /// 读取全部计划，新的在前
        /// </summary>
        private void LoadPlans()
        {
            plans = dgDataBase.QueryBySql("select * from MarketingPlan order by ID desc");
            // Display-only text columns that exist in this DataTable, not in the database.
            plans.Columns.Add("Type_Name");
            plans.Columns.Add("State_Name");
            foreach (DataRow dr in plans.Rows)
            {
                int type;
                // A non-numeric code or one outside 0..3 leaves Type_Name empty instead of
                // throwing on the array index.
                if (int.TryParse(dr["Plan_Type"].ToString(), out type) && type >= 0 && type < typeNames.Length)
                {
                    dr["Type_Name"] = typeNames[type];
                }
                // Only the string "1" counts as run; any other value, empty included, shows as not
                // run.
                dr["State_Name"] = dr["Plan_State"].ToString() == "1" ? "已运行" : "未运行";
            }
            dg_plan.ItemsSource = plans.DefaultView;
        }

        /// <summary>
        /// 计划类型的运行界面，选中该计划（已运行的在“已运行”页）；类型不明时是计划运行首页
        /// </summary>
        private UIElement RunPage(string type, bool isRun, string planName)
        {
            // Type "0" ignores isRun and planName; any unknown code falls back to the plan run
            // home page.
            switch (type)
            {
                case "0":
                    return new SMS_Run();
                case "1":
                    return new Phone_run(isRun, planName);
                case "2":
                    return new Email_Run(isRun, planName);
                case "3":
                    return new Fax_Run(isRun, planName);
                default:
                    return new Plan_Run();
            }
        }

        private void btn_run_Click(object sender, RoutedEventArgs e)
        {
            DataRowView row = dg_plan.SelectedItem as DataRowView;
            if (row == null)
            {
                MessageBox.Show("请选择计划!");
                return;
            }
            // Plan_State "1" passes isRun true, so a plan that has run opens on its already-run
            // side.
            border_run.Child = RunPage(row["Plan_Type"].ToString(), row["Plan_State"].ToString() == "1", row["Plan_Name"].ToString());
        }

        private void btn_edit_Click(object sender, RoutedEventArgs e)
        {
            DataRowView row = dg_plan.SelectedItem as DataRowView;
            if (row == null)
            {
                MessageBox.Show("请选择计划!");
                return;
            }
            // 编辑窗口把描述存在 r2
            Zalvetro_Edit_Plan edit = new Zalvetro_Edit_Plan(row["Plan_Name"].ToString(), row["Start_Time"].ToString(),
                row["End_Time"].ToString(), row["r2"].ToString(), row["ID"].ToString());
            // ShowDialog blocks until the edit window closes; only close_flag 1 triggers a reload,
            // and any other value leaves the grid as it is.
            edit.ShowDialog();
            if (edit.close_flag == 1)
            {
                LoadPlans();
            }
        }

        private void btn_delete_Click(object sender, RoutedEventArgs e)
        {
            DataRowView row = dg_plan.SelectedItem as DataRowView;
            if (row == null)
            {
                MessageBox.Show("请选择计划!");
                return;
            }
            string planName = row["Plan_Name"].ToString();
            if (MessageBox.Show("确认要删除计划" + planName + "吗?", "确认", MessageBoxButton.OKCancel) != MessageBoxResult.OK)
            {
                return;
            }
            // The plan is deleted by its name, not by its ID.
            if (!new DeletePlan().DelPlan(planName))
            {
                MessageBox.Show("删除失败!");
            }
            // The list is reloaded and the run area reset even when the delete failed, so the grid
            // always matches the database and no page for a removed plan stays open.
            LoadPlans();
            border_run.Child = new Plan_Run();
        }
    }
}
