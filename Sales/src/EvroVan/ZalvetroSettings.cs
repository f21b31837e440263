using System.Diagnostics;
using CyroNix;

namespace EvroVan
{
    /// <summary>
    /// 本次运行的设置：启动参数中的用户和密码、两个数据库的连接串、打开的搜索程序
    /// </summary>
    public static class ZalvetroSettings
    {
        /// <summary>
        /// 当前用户ID（启动参数 1）
        /// </summary>
        public static string UserId { get; set; }
        /// <summary>
        /// 当前用户的密码（启动参数 2），搜索程序用它登录
        /// </summary>
        public static string BgPassWord { get; set; }
        /// <summary>
        /// 搜索数据库 db.mdb
        /// </summary>
        public static string BG_DBStr
        {
            get { return CyroNix_Sql.BG_DBStr; }
        }
        /// <summary>
        /// 系统数据库 zalvetro.mdb
        /// </summary>
        public static string DG_DBStr
        {
            get { return CyroNix_Sql.DG_DBStr; }
        }
        /// <summary>
        /// OpenBGexe 启动的搜索程序，主窗口退出时结束它
        /// </summary>
        public static Process _process;
    }
}
