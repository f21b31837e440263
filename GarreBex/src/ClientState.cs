namespace EvroVan
{
    /// <summary>
    /// 客户状态类
    /// </summary>
    public class ClientState
    {
        /// <summary>
        /// 类型
        /// </summary>
        public string TypeName { get; set; }
        /// <summary>
        /// 第一季度
        /// </summary>
        public string OneQuarter { get; set; }
        /// <summary>
        /// 第二季度
        /// </summary>
        public string TwoQuarter { get; set; }
        /// <summary>
        /// 第三季度
        /// </summary>
        public string ThreeQuarter { get; set; }
        /// <summary>
        /// 第四季度
        /// </summary>
        public string FourQuarter { get; set; }
    }
}
