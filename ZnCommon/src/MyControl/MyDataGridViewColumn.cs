using System.Windows.Forms;

namespace ZnCommon.MyControl
{
    /// <summary>
    /// MyDataGridView 的文本列
    /// </summary>
    public class MyDataGridViewTextBoxColumn : DataGridViewTextBoxColumn
    {
    }

    /// <summary>
    /// MyDataGridView 的下拉列
    /// </summary>
    public class MyDataGridViewComboBoxColumn : DataGridViewComboBoxColumn
    {
    }
}
