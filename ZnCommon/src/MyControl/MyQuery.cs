using System.Windows.Forms;

namespace ZnCommon.MyControl
{
    /// <summary>
    /// 浏览窗的检索框（同 MyTextBoxButtonBsQuery）
    /// </summary>
    public class MyQuery : MyTextBoxButtonBsQuery
    {
    }

    /// <summary>
    /// 类别树
    /// </summary>
    public class MyTreeViewEx : TreeView
    {
    }

    /// <summary>
    /// 类别选择框：文本框加按钮
    /// </summary>
    public class MyTreeViewSel : MyTextBoxButton
    {
    }
}
