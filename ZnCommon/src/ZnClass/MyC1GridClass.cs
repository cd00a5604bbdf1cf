using ZnCommon.MyControl;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using C1.Win.C1FlexGrid;

namespace ZnCommon.ZnClass
{
    /// <summary>
    /// Static helpers that apply shared formatting. SetGridFont has one overload for MyC1FlexGrid
    /// and one for DataGridView.
    /// </summary>
    public static partial class MyC1GridClass
    {
        /// <summary>
        /// 设置Grid格式【字体】
        /// </summary>
        /// <param name="c1FlexGrid"></param>
        public static void SetGridFont(MyC1FlexGrid c1FlexGrid)
        {
           
        }

        /// <summary>
        /// 设置Grid格式【字体】
        /// </summary>
        /// <param name="dataGridView"></param>
        public static void SetGridFont(DataGridView dataGridView)
        {
        }

        /// <summary>
        /// 设置C1Grid特定行颜色
        /// </summary>
        /// <param name="c1FlexGrid">CGrid控件</param>
        /// <param name="strWhere">要改变颜色的搜索列条件</param>
        /// <returns></returns>
        public static void MySetRowColor(C1FlexGrid c1FlexGrid, string strWhere)
        {
           
        }

        /// <summary>C1GridQueryCs(bs, grid) for callers that name it without the class (using static).</summary>
        public static void C1GridQueryCs(BindingSource bs, MyC1FlexGrid grid)
        {
            bs.C1GridQueryCs((C1FlexGrid)grid);
        }

        /// <summary>
        /// Owner-draw: colours the rows whose field meets the condition "FIELD,op,value,type,V"
        /// (op = != &gt; &lt; &gt;= &lt;=; type B bool, C text, N number), red unless a colour is given.
        /// </summary>
        public static void MyC1FlexGridRowColor(ref MyC1FlexGrid grid, string condition, BindingSource bs, OwnerDrawCellEventArgs e, Color color = default(Color))
        {
            if (color.IsEmpty) color = Color.Red;
            string[] parts = condition.Split(',');
            DataRowView drv = GetRowView(grid, e.Row);
            if (drv == null || !drv.Row.Table.Columns.Contains(parts[0])) return;
            if (CompareValue(drv[parts[0]], parts.Length > 2 ? parts[2] : "", parts.Length > 3 ? parts[3] : "C", parts[1]))
                SetRowColor(grid, e, color);
        }
    }
}
