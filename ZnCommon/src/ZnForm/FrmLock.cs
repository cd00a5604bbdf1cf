/*
 * Declares a Form's state: an exit flag, a password text box, a Windows Forms timer, two panels,
 * four buttons and two labels.
 */
using System.ComponentModel;
using System.Windows.Forms;
using ZnCommon.PublicClass;

namespace ZnCommon.ZnForm //锁屏类
{
    public class FrmLock : Form
    {
        /// <summary>
        /// A bool field starts false until code assigns it.
        /// </summary>
        private bool exit;
        private IContainer components;
        private TextBox txtPass;
        private Timer timer1;
        private Panel groupPanel1;
        private Button buttonX1;
        private Button buttonX2;
        private Label labTs;
        private Panel panelEx1;
        private Button butHelp;
        private Label label1;
        private Button button1;
    }
}
