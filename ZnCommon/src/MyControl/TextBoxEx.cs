using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZnCommon.MyControl
{
    /// <summary>
    /// 扩展的TextBox
    /// </summary>
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(TextBox))]
    public class TextBoxEx : TextBox
    {
        /// <summary>
        /// 只读时是否保持背景色
        /// </summary>
        private bool _mKeepBackColorWhenReadOnly;
        /// <summary>
        /// 背景色
        /// </summary>
        private Color _mBackColor;
        /// <summary>
        /// 只读时的背景色
        /// </summary>
        private readonly Color _mBackColorWhenReadOnly;
        /// <summary>
        /// 版本
        /// </summary>
        private string _version;

        /// <summary>
        /// Get MyTextNumBox Version.
        /// </summary>
        [Description("Get MyTextNumBox Version.")]
        [Category("Custom")]
        public string Version
        {
            get { return _version; }
            set { _version = value; }
        }
    }
}
