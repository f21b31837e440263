namespace EvroVan
{
    /// <summary>
    /// 邮件报告中每个链接的点击数（EmailReport 的链接表格）
    /// </summary>
    public class URLClickReport
    {
        public string URL_Report { get; set; }    //链接
        /// <summary>
        /// Held as a string, so the count sorts as text, not numerically.
        /// </summary>
        public string URL_Click { get; set; }     //点击次数
    }
}
