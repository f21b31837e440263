/*
 * Extends Client_ItemInfo with a company name and a creation time and adds no behaviour.
 */
using System;

namespace EvroVan
{
    /// <summary>
    /// 客户管理的客户信息类（客户表的列，另加企业名称和创建时间）
    /// </summary>
    public class Client_crm_ItemInfo : Client_ItemInfo
    {
        public string Company_Name { get; set; }
        public DateTime Create_Date { get; set; }
    }
}
