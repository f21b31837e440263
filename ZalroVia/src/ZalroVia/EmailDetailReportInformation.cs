namespace ZalroVia
{
    /// <summary>
    /// 邮件报告的一行汇总：项目、数量、比率（EmailReport 的明细表格）
    /// </summary>
    public class EmailDetailReportInformation
    {
        /// <summary>
        /// All three are plain strings, so this class does no numeric checking or formatting.
        /// </summary>
        public string Detail_Params { get; set; }  //项目
        public string Amount { get; set; }         //数量
        public string Percent { get; set; }        //比率
    }
}
