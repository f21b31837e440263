using System.Data;

namespace EvroVan
{
    /// <summary>
    /// 分析饼图的一块：一类数据（性别、部门或职位）和它的人数
    /// </summary>
    public class AssetClass
    {
        public string Name { get; set; }
        /// <summary>
        /// 人数，饼图按它画
        /// </summary>
        public double CurrentValue { get; set; }
        /// <summary>
        /// 数据的名称（搜索词或上传纪录名）
        /// </summary>
        public string TitleName { get; set; }
        /// <summary>
        /// 1 搜索数据，0 上传数据
        /// </summary>
        public int DataType { get; set; }
        /// <summary>
        /// 这一类的数据行
        /// </summary>
        public DataTable Datas { get; set; }
        public string TypeID { get; set; }
    }
}
