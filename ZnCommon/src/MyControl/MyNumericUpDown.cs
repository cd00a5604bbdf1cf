using System.Windows.Forms;

namespace ZnCommon.MyControl
{
    /// <summary>
    /// 数字输入框
    /// </summary>
    public class MyNumericUpDown : NumericUpDown
    {
    }

    /// <summary>
    /// 扁平的图文按钮
    /// </summary>
    public class ButtonLabel : Button
    {
    }

    /// <summary>
    /// 查询文本框
    /// </summary>
    public class TTextBoxEx : TextBox
    {
    }
}
