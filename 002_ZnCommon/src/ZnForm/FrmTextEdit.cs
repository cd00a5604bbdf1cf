using System.ComponentModel;
using System.Windows.Forms;

namespace ZnCommon.ZnForm
{
    public class FrmTextEdit : Form
    {
        /// <summary>
        /// 操作类型【编辑、保存】
        /// </summary>
        private string __lr;

        /// <summary>
        /// Per the field summary, this holds the operation type (edit or save). Any string is
        /// accepted.
        /// </summary>
        public string _lr
        {
            get { return __lr; } 
            set { __lr = value; } 
        }

        private IContainer components;
        private RichTextBox richTextBox1;
        private ToolStrip toolStrip1;
        private ToolStripButton B确定;
        private ToolStripButton B取消;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
    }
}
