/*
 * Validates one contact value for a chosen send type and, when it passes, opens the matching modal
 * window for an immediate one-off send; PlanFiltration applies the same checks to every entry of a
 * dictionary. Type "0" uses Tool.IsMobilePhone, "2" treats the value as valid when Tool.CheckEmail
 * returns false, "3" uses Tool.CheckFax, and any other type is rejected. Both methods take the
 * dictionary as user ID to contact value.
 */
using Common;
using Zalvetro.Business.User;
using ZalroVia;
using System;
using System.Collections.Generic;
using System.Windows;

namespace EvroVan
{
    /// <summary>
    /// 单人创建计划
    /// </summary>
    public class AloneCreatePlan
    {
        /// <summary>
        /// 创建单个计划
        /// </summary>
        /// <param name="Dic">
        /// 用户发送的信息,key-value形式
        /// key=用户ID
        /// value=用户联系方式
        /// </param>
        public void Create_Singleness_Plan(string type, Dictionary<string, string> dic)
        {

            // Any exception thrown by validation or by the opened windows is caught here and its
            // message shown, so the caller never sees it.
            try
            {

                //遍历集合,为value赋值
                string VALUE = string.Empty;
                // Only the value of the last key enumerated survives the loop, so the method is
                // meant for one entry; an empty dictionary leaves VALUE empty and ends in the "no
                // such contact" message.
                foreach (string key in dic.Keys)
                {
                    VALUE = dic[key];
                }

                //验证,输入的value值是否符合条件
                bool valid = true;
                switch (type)
                {
                    case "0":
                        valid = Tool.IsMobilePhone(VALUE);
                        break;
                    case "2":
                        valid = !Tool.CheckEmail(VALUE);
                        break;
                    case "3":
                        valid = Tool.CheckFax(VALUE);
                        break;
                    default:
                        valid = false;
                        break;
                }

                // Empty values, failed validation and unknown types all end in the same
                // information box.
                if (!VALUE.Equals("") && VALUE.Length > 0 && valid == true)
                {

                    Get_This_User get = new Get_This_User();

                    //如果传过来的value值符合条件,那么根据未来的计划发送类型,选择不同的计划任务窗口运行
                    if (valid == true)
                    {
                        // The dictionary is flattened to alternating key and value, e.g. {"u1":
                        // "x"} gives ["u1", "x"], and the run window receives this list.
                        List<string> CollectionValue = new List<string>();
                        foreach (var one in dic.Keys)
                        {
                            CollectionValue.Add(one);
                            CollectionValue.Add(dic[one]);
                        }

                        // Each case opens its window with ShowDialog, so this method returns only
                        // after that window closes.
                        switch (type)
                        {
                            case "0":{
                                //创建新的计划,并且直接运行
                                OneSMS_Run Run = new OneSMS_Run(CollectionValue);
                                Run.ShowDialog();}
                                break;
                            case "2":{
                                //创建新的计划,并且直接运行
                                OneEmail_Run nem = new OneEmail_Run(CollectionValue);
                                nem.ShowDialog();}
                                break;
                            case "3":{
                                //创建新的计划,并且直接运行
                                OneFax_Run nfax = new OneFax_Run(CollectionValue);
                                nfax.ShowDialog();}
                                break;

                        }
                    }
                }
                else
                {
                    MessageBox.Show("该用户无此联系方式", "消息提醒", MessageBoxButton.OK, MessageBoxImage.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Returns true when at least one entry has a non-empty value that passes the type's check.
        /// i starts at the entry count and drops by one per failing entry: three entries with two
        /// failing leave i at 1 and return true. An empty dictionary or an unknown type returns
        /// false.
        /// </summary>
        public bool PlanFiltration(string type, Dictionary<string, string> dic)
        {
            int i = dic.Count;
            foreach (string key in dic.Keys)
            {
                bool valid = true;
                switch (type)
                {
                    case "0":
                        valid = Tool.IsMobilePhone(dic[key]);
                        break;
                    case "2":
                        valid = !Tool.CheckEmail(dic[key]);
                        break;
                    case "3":
                        valid = Tool.CheckFax(dic[key]);
                        break;
                    default: valid = false;
                        break;
                }
                if ((dic[key].Equals("") || dic[key].Length <= 0) || valid != true)
                {
                    i--;
                }
            }
            if (i > 0)
            {
                return true;
            }
            return false;
        }

    }
}
