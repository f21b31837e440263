/*
 * Builds the scrolling reminder text. It takes the day window from r.getRemindTime, walks r's
 * memorandum rows sorted by reminderTime, and lists by its r1 text each one that is due today or
 * within the window.
 */
using System;
using System.Data;

namespace EvroVan
{
    /// <summary>
    /// 备忘录提醒：提醒时间在设置天数（USER_Settings.r1）之内的备忘录
    /// </summary>
    public class Memorandum_Remind
    {
        remind r = new remind();

        /// <summary>
        /// 滚动提示中的备忘录信息
        /// </summary>
        public string getMessage()
        {
            int set = r.getRemindTime();
            string message = "";
            DataTable dt = r.getMemorandum(" order by reminderTime");
            foreach (DataRow row in dt.Rows)
            {
                DateTime reminderTime;
                // A row whose reminderTime does not parse is skipped instead of failing the whole
                // message.
                if (!DateTime.TryParse(row["reminderTime"].ToString(), out reminderTime))
                {
                    continue;
                }
                // Counted in whole calendar days, so the time of day is ignored; past reminders
                // give negative counts and are left out.
                int days = (reminderTime.Date - DateTime.Today).Days;
                if (days == 0)
                {
                    message += row["r1"] + "就在今天，";
                }
                else if (days > 0 && days <= set)
                {
                    message += row["r1"] + "还有" + days + "天，";
                }
            }
            if (message == "")
            {
                return "未来" + set + "天没有备忘提醒";
            }
            // TrimEnd drops the full-width comma added after the last entry before the sentence is
            // closed.
            return "未来" + set + "天备忘提醒：" + message.TrimEnd('，') + "。";
        }
    }
}
