/*
 * Builds a one-level tree under a single root whenever _dtTree is assigned; GetDtTree gives the
 * table shape the setter reads.
 */
using System.Data;
using System.Windows.Forms;

namespace ZnCommon.MyControl
{
    /// <summary>
    /// 两级分类树：根节点为 _strCaption，子节点来自 _dtTree（id 为节点名，text 为文字，按 xh 排序）
    /// </summary>
    public class MyTreeView1 : TreeView
    {
        private DataTable _dtTreeValue;

        /// <summary>
        /// 根节点文字
        /// </summary>
        public string _strCaption { get; set; }

        /// <summary>
        /// 节点表，赋值后重建树
        /// </summary>
        public DataTable _dtTree
        {
            get { return _dtTreeValue; }
            set
            {
                _dtTreeValue = value;
                Nodes.Clear();
                // A null table leaves the tree empty.
                if (value == null) return;
                // The root uses _strCaption as both key and text, so _strCaption must be set
                // before _dtTree. Assigning _dtTree again rebuilds the whole tree.
                TreeNode root = Nodes.Add(_strCaption, _strCaption);
                // An empty filter sorted by xh returns all rows in ascending xh order, so xh sets
                // the order of the children.
                foreach (DataRow dr in value.Select("", "xh"))
                {
                    // Children are keyed by id, so Nodes.Find or the key indexer can locate them
                    // later.
                    root.Nodes.Add(dr["id"].ToString(), dr["text"].ToString());
                }
                root.Expand();
            }
        }

        /// <summary>
        /// 空的节点表（id、text、xh）
        /// </summary>
        public DataTable GetDtTree()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("id", typeof(string));
            dt.Columns.Add("text", typeof(string));
            dt.Columns.Add("xh", typeof(int));
            return dt;
        }
    }
}
