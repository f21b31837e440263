/*
 * A tree node that shows the given name as its header and keeps the given ID string in leve, to be
 * read back when the node is used.
 */
using System.Windows.Controls;

namespace EvroVan
{
    /// <summary>
    /// 客户分类树的节点：显示分类名称，leve 存分类ID（LEVEL_CLIENT_DICT.ID）
    /// </summary>
    public class LevelNodeItem : TreeViewItem
    {
        public string leve { get; set; }

        public LevelNodeItem(string levelName, string id)
        {
            Header = levelName;
            leve = id;
        }
    }
}
