/*
 * Picks the current user as the row with the largest r1 key among those User_Message_sql returns,
 * then loads that user's four cost columns into a UserInfo_ext. Every public method queries the
 * database again, so Get_UserInfo_ext makes two queries.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Zalvetro.Business.Singleness;
namespace Zalvetro.Business.User
{
    public class Get_This_User
    {
        User_Message_sql ums = new User_Message_sql();
        public string GetUserID()
        {
            Dictionary<int, string> dic = GetUsers();
            if (dic.Count > 0)
            {
                // The scan starts at 0, so for keys 1, 3 and 2 it ends at 3 and returns that key's
                // user ID.
                int maxKey = 0;
                foreach (int i in dic.Keys)
                {
                    if (maxKey < i)
                    {
                        maxKey = i;
                    }
                }
                return dic[maxKey];
            }
            return "";
        }

        public int GetNumber()
        {
            Dictionary<int, string> dic = GetUsers();
            
            // Returns the same largest key that GetUserID uses, or 0 when no rows come back.
            if(dic.Count==0)
                return 0;
            int maxKey = 0;
            foreach (int i in dic.Keys)
            {
                if (maxKey < i)
                {
                    maxKey = i;
                }
            }
            return maxKey;
        }
        public Dictionary<int, string> GetUsers()
        {
            DataTable dt = ums.GetUser_ID();
            Dictionary<int, string> users = new Dictionary<int, string>();
            if (dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // Add throws on a duplicate r1 value, so the keys must be unique.
                    users.Add(Convert.ToInt32(dr["r1"]), dr["UserID"].ToString());
                }
            }
            return users;
        }


        public UserInfo_ext Get_UserInfo_ext()
        {
            
           
            string userid = GetUserID();
            DataTable dt = ums.Get_User_Message(userid);
            // Needs at least one row for the chosen user, or indexing the empty table throws here.
            DataRow dr = dt.Rows[0];
            
            double email_cost, fax_cost, sms_cost, phone_cost;
            // A null or non-numeric cost becomes 0 instead of failing.
            double.TryParse(dr["EMAIL_Cost"].ToString(), out email_cost);
            double.TryParse(dr["FAX_Cost"].ToString(), out fax_cost);
            double.TryParse(dr["SMS_Cost"].ToString(), out sms_cost);
            double.TryParse(dr["PHONE_Cost"].ToString(), out phone_cost);
            return new UserInfo_ext()
            {
                EMAIL_Cost = email_cost,
                FAX_Cost = fax_cost,
                SMS_Cost = sms_cost,
                PHONE_Cost = phone_cost
            };
        }
    }
}
