/*
 * Holds a RunSqlCommon helper, a threading timer, and references to two forms and two labels.
 * ZnPublibClbss creates one static instance, so code that reaches it shares these fields.
 */
using System.Windows.Forms;
using System.Threading;
using ZnCommon.PublicClass;
using ZnDatabaseConnection;
using ZnCommon.ZnClass;

namespace ZnCommon.SoftInfo
{
    // ReSharper disable once UnusedMember.Global
    public class ZnSoftActivation
    {
        readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        /// <summary>
        /// System.Threading.Timer runs its callback on a thread-pool thread, not the UI thread.
        /// </summary>
        private System.Threading.Timer _timeActivation;
        private ToolStripStatusLabel _labSq1;
        private Label _labSq2;
        private Form _frmMain;
        private Form _FrmMess;
    }
}
