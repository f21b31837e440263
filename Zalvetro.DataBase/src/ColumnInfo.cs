/*
 * Carries one marketing plan as strings for display, one settable property per shown column, with
 * no parsing or checks, so each value appears exactly as it was assigned.
 */
namespace Zalvetro.DataBase
{
    /// <summary>
    /// 营销计划（MarketingPlan）一行的显示值
    /// </summary>
    public class ColumnInfo
    {
        public string FromPlan_Name { get; set; }
        public string FromPlan_Type { get; set; }
        public string FromGoal_Group { get; set; }
        public string FromStart_Time { get; set; }
        public string FromEnd_Time { get; set; }
        public string FromPlan_Describe { get; set; }
        public string FromCreat_Time { get; set; }
        public string FromAccount { get; set; }
        public string FromPlan_State { get; set; }
        public string FromPredict_Cost { get; set; }
    }
}
