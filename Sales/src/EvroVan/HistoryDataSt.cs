/*
 * A value pairing a record ID with its name; ToString returns the name, which is what lists show.
 */
namespace EvroVan
{
    /// <summary>
    /// 一条历史数据（搜索纪录或上传纪录）：列表项的内容，显示为名称
    /// </summary>
    public struct HistoryDataSt
    {
        public long ID { get; set; }
        public string Data_Name { get; set; }

        public override string ToString()
        {
            return Data_Name;
        }
    }
}
