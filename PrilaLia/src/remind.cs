/*
 * Builds the reminder texts shown to the user and wraps access to the Memorandum, settings,
 * user-info and plan tables through one DataBase instance. For birthdays, promptMessage first
 * reads the look-ahead day count from settings and loads clients' birthdays. It then moves each
 * birthday into the current year, or the next year if it has already passed, and keeps those
 * within range. The kept birthdays are sorted by days left, and their IDs are mapped back to
 * names. For holidays, getHolidayMessage asks ChineseCalendar about each day in the configured
 * window.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using Zalvetro.DataBase;
using System.Data.OleDb;

namespace EvroVan
{
    public class remind
    {
        string connection = EvroVan.PrilaLia.DG_DBStr;
        DataBase db = new DataBase(EvroVan.PrilaLia.DG_DBStr);
        public remind()
        { 
        
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, for example
        /// O'Neil becomes O''Neil; null passes through unchanged.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Update and delete methods require this before joining an ID, unquoted, into a WHERE
        /// clause; "12" passes, "12 or 1=1" does not.
        /// </summary>
        private static bool IsNumber(string value)
        {
            long number;
            return long.TryParse(value, out number);
        }

        public DataTable GetData()
        {
            string sql = "SELECT  ID,USER_NAME, BIRTHDAY "
                        + "FROM CLIENT_INFOMATION "
                        + "WHERE BIRTHDAY IS NOT NULL AND BIRTHDAY<>''";
            return db.QueryBySql(sql);
        }

        /// <summary>
        /// Rows whose BIRTHDAY text does not parse as a date are dropped. The result maps ID to a
        /// "yyyy/MM/dd" string, produced by ReplaceDate.
        /// </summary>
        public Dictionary<string, string> GetDataDate()
        {
            DataTable dtdate = GetData();            
            Dictionary<string, DateTime> di = new Dictionary<string, DateTime>();

            foreach (DataRow row in dtdate.Rows)
            {
                string str = row["BIRTHDAY"].ToString();                
                DateTime dtTemp;
                if (DateTime.TryParse(str, out dtTemp))
                {
                    di.Add(row["ID"].ToString(), dtTemp); 
                }               
            }
            return ReplaceDate(di);
        }

        public Dictionary<string, string> ReplaceDate(Dictionary<string, DateTime> date) 
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            foreach (string key in date.Keys)
            {
                string str = date[key].ToString("yyyy/MM/dd");
                dic.Add(key,str);
            }
            return dic;
        }
       
        /// <summary>
        /// Swaps the first four characters, the year from the "yyyy/MM/dd" form, for the given
        /// year: "1990/01/03" with "2024" gives "2024/01/03".
        /// </summary>
        public Dictionary<string, string> ReplaceYear(Dictionary<string, string> dic, string year)
        {
            Dictionary<string, string> dic1 = new Dictionary<string, string>();
            foreach (string id in dic.Keys)
            {
                dic1.Add(id, dic[id].Replace(dic[id].Substring(0, 4), year));
            }
            return dic1;
        }

        /// <summary>
        /// Optional dic and now let a caller pass data and a fixed clock; otherwise the database
        /// and DateTime.Now are used. The result maps ID to whole days left, as text.
        /// </summary>
        public Dictionary<string, string> GetBirthdayUser(int setTime, Dictionary<string, string> dic = null, DateTime? now = null)
        {
            DateTime dtNow = now ?? DateTime.Now;
            dic = dic ?? GetDataDate();
            Dictionary<string, string> dic_result = new Dictionary<string, string>();
            dic = ReplaceYear(dic, dtNow.Year.ToString());
            foreach (string key in dic.Keys)
            {
                DateTime dtBirthday;
                if (!DateTime.TryParse(dic[key], out dtBirthday))
                {
                    continue;
                }
                // dtBirthday is midnight while dtNow has a time of day. For a birthday today at
                // 10:00, ts is -10 hours and ts.Days truncates to 0, so today counts as 0 days
                // left rather than as already past.
                TimeSpan ts = dtBirthday.Subtract(dtNow);
                //今年的生日已过，算明年的（如12月底提醒1月初的生日）
                if (ts.Days < 0)
                {
                    // Example: at 2024-12-28 10:00, a birthday of 01/03 first gives 2024-01-03,
                    // which is negative, so 2025-01-03 is used instead. That is 5 days 14 hours,
                    // so Days is 5.
                    ts = dtBirthday.AddYears(1).Subtract(dtNow);
                }
                if (ts.Days <= setTime && ts.Days>=0)
                {
                    dic_result.Add(key, ts.Days.ToString());
                }
            }
            return dic_result;
        }

        public List<int> SpiltDate(string date) 
        {
            List<int> list = new List<int>();
            string[] strDate = Regex.Split(date, "/");
            for (int i = 0; i < strDate.Length; i++)
            {
                list.Add(int.Parse(strDate[i]));
            }
            return list;
        }

        public string getYear()
        {
            return DateTime.Now.Year.ToString();
        }

        /// <summary>
        /// Turns the map into {id, days} pairs and orders them by days ascending with pairwise
        /// swaps. Days must be integer text, since int.Parse throws otherwise.
        /// </summary>
        public List<string[]> SortUser(Dictionary<string, string> dic) 
        {
            List<string[]> list = new List<string[]>();
            foreach (string id in dic.Keys)
            {
                string[] str = new string[2];
                str[0] = id;
                str[1] = dic[id];
                list.Add(str);
            }
            for (int i = 0; i < list.Count; i++)
            {
                string[] temp=new string[2];
                for (int j=i+1;j< list.Count;j++)
                {
                   if (int.Parse(list[i][1]) > int.Parse(list[j][1]))
                    {
                       temp = list[i];
                       list[i] = list[j]; 
                       list[j]=temp; 
                    }
                }                
            }
            return list;
        }

        /// <summary>
        /// The outer loop runs over the sorted list, so names come out in days-left order. An ID
        /// with no matching row adds no name.
        /// </summary>
        public List<string> RemindUser(List<string[]> list) 
        {
            string sql = "SELECT * FROM CLIENT_INFOMATION WHERE BIRTHDAY IS NOT NULL AND BIRTHDAY<>''";
            DataTable dt = db.QueryBySql(sql);
            List<string> userName = new List<string>();            
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    for (int j = 0; j < dt.Rows.Count; j++)
                    {
                        if (list[i][0].Equals(dt.Rows[j]["ID"].ToString()))
                        {
                            userName.Add(dt.Rows[j]["USER_NAME"].ToString());
                        }
                    }
                }
            }
            return userName;          
        }

        public string promptMessage()
        {
            int setTime = getSetTime();
            Dictionary<string, string> dic1 = GetBirthdayUser(setTime);
            List<string[]> list = SortUser(dic1);
            List<string> userName = RemindUser(list);
            // The count in the text is the full number of names, even when only the first five are
            // listed.
            string message = setTime+"天之内，您有" + userName.Count + "位客户即将过生日：";
            if (userName.Count == 0)
            {
                message = setTime+"天之内，您没有客户即将过生日。";
            }
            else
            {
                for (int i = 0; i < userName.Count; i++)
                {
                    // Lists at most five names. When there are more than five, the fifth is
                    // followed by an ellipsis instead of a separator. With seven names, four are
                    // joined with "、", then the fifth ends with "……".
                    if (i == 5)
                    {
                        break;
                    }
                    if (i == 4 && userName.Count > 5)
                    {
                        message += userName[i] + "……";
                        break;
                    }
                    message += userName[i] + "、";
                }
                if (userName.Count <= 5)
                {
                    // With five or fewer names, the trailing "、" after the last name becomes a
                    // full stop.
                    message = message.Substring(0, message.LastIndexOf("、")) + "。";
                }
            }
           
            return message;
        }

        /// <summary>
        /// Defaults to 7 days when the settings table has no row or BIRTHDAY_REMIND is not an
        /// integer.
        /// </summary>
        public int getSetTime()
        {
            string sql = "SELECT BIRTHDAY_REMIND FROM USER_Settings";
            DataTable dt = db.QueryBySql(sql);
            int setTime=0;
            if (dt.Rows.Count == 0)
            {
                return 7;
            }
            bool tryint=int.TryParse(dt.Rows[0]["BIRTHDAY_REMIND"].ToString(),out setTime);
            if(!tryint){
                return 7;
            }
            return setTime;
        }

        /// <summary>
        /// Returns 10 when the settings table has no row and 7 when HOLIDAT_REMIND is not an
        /// integer.
        /// </summary>
        public int getSetHolidayTime()
        {
            string sql = "SELECT HOLIDAT_REMIND FROM USER_Settings";
            DataTable dt = db.QueryBySql(sql);
            int setTime = 0;
            if (dt.Rows.Count == 0)
            {
                return 10;
            }
            bool tryint = int.TryParse(dt.Rows[0]["HOLIDAT_REMIND"].ToString(), out setTime);
            if (!tryint)
            {
                return 7;
            } 
            return setTime;
        }

        public string getHolidayMessage()
        {
            int set = getSetHolidayTime();
            Dictionary<string, int> list = new Dictionary<string, int>();
            // Day offset i starts at 0, so today is included. A window of 10 covers today through
            // nine days ahead. Each of the three holiday kinds is recorded under its name with its
            // offset.
            for (int i = 0; i < set; i++)
            {
                ChineseCalendar today = new ChineseCalendar(DateTime.Now.AddDays(i));
                if (!today.DateHoliday.Equals(""))
                {
                    list.Add(today.DateHoliday, i);
                }
                if (!today.ChineseCalendarHoliday.Equals(""))
                {
                    list.Add(today.ChineseCalendarHoliday, i);
                }
                if (!today.WeekDayHoliday.Equals(""))
                {
                    list.Add(today.WeekDayHoliday, i);
                }
            }  
            
            string messsage = "未来" + set + "天节日信息：";
            if(list.Count>0)
            {
                foreach(string key in list.Keys)
                {
                    // An offset of 0 is reported as today; any other offset is reported with its
                    // number of days.
                    if(list[key] == 0)
                    {
                        messsage = messsage + key + "就在今天，";    
                    }
                    else
                    {
                        messsage = messsage + key+"还有"+ list[key] +"天，"; 
                    }
                }

                // Replaces the last "，" separator with a full stop to end the sentence.
                int index = messsage.LastIndexOf("，");
                 messsage = messsage.Substring(0, index) + "。";
            }
            else
            {
                messsage = "未来" + set + "天没有任何节日信息";
            }
            return messsage;
        }

        /// <summary>
        /// Collects holidays the same way as getHolidayMessage but returns the name-to-offset map
        /// without formatting it.
        /// </summary>
        public Dictionary<string, int> getHoliday()
        {
            int set = getSetHolidayTime();
            Dictionary<string, int> list = new Dictionary<string, int>();
            for (int i = 0; i < set; i++)
            {
                ChineseCalendar today = new ChineseCalendar(DateTime.Now.AddDays(i));
                if (!today.DateHoliday.Equals(""))
                {
                    list.Add(today.DateHoliday, i);
                }
                if (!today.ChineseCalendarHoliday.Equals(""))
                {
                    list.Add(today.ChineseCalendarHoliday, i);
                }
                if (!today.WeekDayHoliday.Equals(""))
                {
                    list.Add(today.WeekDayHoliday, i);
                }
            }
            return list;
        }

        /// <summary>
        /// The condition text is appended as-is after the table name, so the caller supplies any
        /// WHERE or ORDER BY clause in full.
        /// </summary>
        public DataTable getMemorandum(string condition)
        {
            string sql = "SELECT * FROM Memorandum " + condition;
            return db.QueryBySql(sql);
        }

        public bool UpdateMemorandum(string reminderTime, string Content,string UpdateTime,string isLook,string name,string id)
        {
            if (!IsNumber(id))
            {
                return false;
            }
            return db.UpdateTable(" Memorandum "," reminderTime ='"+SqlText(reminderTime)+"',Content ='"+SqlText(Content)+"',UpdateTime='"+SqlText(UpdateTime)+"' ,isLook ='"+SqlText(isLook)+"',r1 ='"+SqlText(name)+"'"," ID="+id);
        }

        public bool UpdateIsLook(string id)
        {
            if (!IsNumber(id))
            {
                return false;
            }
            return db.UpdateTable(" Memorandum "," isLook='1' "," ID="+id);
        }

        public bool DelectMemorandum(string id)
        {
            if (!IsNumber(id))
            {
                return false;
            }
            return db.DeleteTable(" Memorandum "," ID = " + id);
        }

        /// <summary>
        /// AddTime is set to today as "yyyy/MM/dd", and isLook starts at '1'. The r1 column holds
        /// the memo name.
        /// </summary>
        public bool InsertMemorandum(string reminderTime, string Content,string name)
        {
            DateTime now = DateTime.Now;
            string strToday = now.ToString("yyyy/MM/dd");
            return db.Insert_Table(" Memorandum "," AddTime,reminderTime,isLook,Content,r1","'"+strToday+"','"+SqlText(reminderTime)+"','1','"+SqlText(Content)+"','"+SqlText(name)+"'");
        }

        /// <summary>
        /// Falls back to 1 when the settings table has no row or r1 is not an integer.
        /// </summary>
        public int getRemindTime()
        {
            string sql = "SELECT r1 FROM USER_Settings";
            DataTable dt = db.QueryBySql(sql);
            int setTime = 0;
            if (dt.Rows.Count == 0)
            {
                return 1;
            }
            bool tryint = int.TryParse(dt.Rows[0]["r1"].ToString(), out setTime);
            if (!tryint)
            {
                return 1;
            }
            return setTime;
        }
        //获取用户账户Id
        public DataTable GetUser_ID()
        {
            string sql = "select UserID,EMAIL_Cost,FAX_Cost,PHONE_Cost,SMS_Cost,r1 from User_Info";            
            return db.QueryBySql(sql);
        }
        public DataTable Get_User_Message(string user_id)
        {
            string sql = "select UserID,EMAIL_Cost,FAX_Cost,PHONE_Cost,SMS_Cost FROM USER_INFO WHERE UserID = '" + SqlText(user_id) + "'";
            return db.QueryBySql(sql);
        }

        public bool Update_Memorandum_Name()
        {
            // Gives memos with an empty or null name in r1 the default memo name.
            return db.UpdateTable(" Memorandum ", " r1 =  '默认备忘录名'", " r1='' or r1 is null");
        }

        /// <summary>
        /// 查询营销方案ID
        /// </summary>
        /// <returns></returns>
        public string GetPlanID()
        {
            // MAX returns one row, so Rows[0] exists and holds the highest plan ID.
            string sql = "select MAX(ID) as Plan_ID from MarketingPlan";
            DataTable dt = db.QueryBySql(sql);
            return dt.Rows[0]["Plan_ID"].ToString();
        }
        /// <summary>
        /// 获取营销方案提前提示消息
        /// </summary>
        public DataTable GetPlanMessage()
        {
            // Limits the results to the plan with the highest ID, as found by GetPlanID.
            string PlanID = GetPlanID();
            string sql = "select ID,PlanID,User_ID,CrmValue from PlanFromCrm where PlanID ='" + PlanID + "'";
            return db.QueryBySql(sql);
        }
  }
}
