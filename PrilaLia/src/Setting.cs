/*
 * Saves settings-screen choices: three day counts and a memo go to USER_Settings through
 * DataBase.UpdateTable with the condition text "1 = 1", and the auto-login choice goes through
 * SetAutoLogin. Day counts that are not whole numbers return false before any database call.
 */
using System;
using ZalroVia;
using Zalvetro.DataBase;
using Zalvetro.Business.User;

namespace EvroVan
{
    /// <summary>
    /// 为设置界面提供处理方法
    /// </summary>
    public class Setting
    {
        string connection = PrilaLia.DG_DBStr;
        DataBase db = new DataBase(PrilaLia.DG_DBStr);
        SetAutoLogin sal = new SetAutoLogin();


        public bool UpdateSetBirthday(string setDay)
        {
            int day;
            if (!int.TryParse(setDay, out day))
            {
                return false;
            }
            // For setDay "5" the assignment is " BIRTHDAY_REMIND = 5" and the condition is "1 =
            // 1"; only the parsed int reaches the SQL text.
            string where = " BIRTHDAY_REMIND = " + day;
            return db.UpdateTable(" USER_Settings", where, "1 = " + 1);
        }

        public bool UpdateSetHoliday(string setDay)
        {
            int day;
            if (!int.TryParse(setDay, out day))
            {
                return false;
            }
            return db.UpdateTable(" USER_Settings", " HOLIDAT_REMIND = " + day, "1 = " + 1);
        }

        public bool UpdateSetPlans(string setDay)
        {
            int day;
            if (!int.TryParse(setDay, out day))
            {
                return false;
            }
            return db.UpdateTable(" USER_Settings", " PLAN_REMIND = " + day, "1 = " + 1);
        }

        public bool UpdateSetMemorandum(string setDay)
        {
            // Single quotes are doubled so the memo stays inside its SQL string literal, and null
            // is written as an empty string.
            return db.UpdateTable(" USER_Settings", " r1 = '" + (setDay ?? "").Replace("'", "''") + "'", "1 = " + 1);
        }

        public bool UpdateAutoLoading(bool isTrue)
        {
            try
            {
                // true maps to SetAutoInfo(1) and false to SetAutoInfo(2); any exception returns
                // false.
                if (isTrue)
                {
                    sal.SetAutoInfo(1);
                }
                else
                {
                    sal.SetAutoInfo(2);
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

    }
}
