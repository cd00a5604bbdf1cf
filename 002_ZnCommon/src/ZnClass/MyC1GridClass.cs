using ZnCommon.MyControl;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace ZnCommon.ZnClass
{
    /// <summary>
    /// Static helpers that apply shared formatting. SetGridFont has one overload for MyC1FlexGrid
    /// and one for DataGridView.
    /// </summary>
    public class MyC1GridClass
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
    }
}
