using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;

namespace ZnCommon.ZnForm
{
    public class FrmDictBaseBrow : DockContent
    {
        private readonly RunSqlCommon _runsqlcommon;
        /// <summary>
        /// 指定的编码和名称
        /// </summary>
        private string _strMc;
        /// <summary>
        /// _strBm is exposed read-only through RunStrBm. _strMc can also be set by callers through
        /// RunStrMc.
        /// </summary>
        private string _strBm;

        /// <summary>
        /// 界面显示用表
        /// </summary>
        private DataTable _dtZb;
        /// <summary>
        /// _dtZb can be replaced but _bsZb cannot. A BindingSource keeps the DataSource it was
        /// given, so a new table must be handed to it again.
        /// </summary>
        private readonly BindingSource _bsZb;

        /// <summary>
        /// 专参表编码、查询类型(1为通用大类小类;2为大类;3为小类)、自定名称【大类或小类名称】
        /// </summary>
        private readonly string _strZb;

        /// <summary>
        /// Per the _strZb summary, that one string carries the table code, the query type (1
        /// general major and minor class, 2 major class, 3 minor class) and a custom name.
        /// </summary>
        private readonly string _isSel;
        private readonly string _strCaption;

        /// <summary>
        /// Dict
        /// </summary>
        private const string strDictTable = "JC_DICT";

        private IContainer components;
        private ToolStrip toolStrip1;
        private ToolStripButton ButExit;
        private ToolStripButton ButEdit;
        private MyPanel _myPanel1;
        private MyC1FlexGrid myC1FlexGrid1;
        private ToolStripButton ButAdd;
        private ToolStripButton ButSel;
        private ToolStripButton ButDel;
        private Label label1;
        private TextBox TxtQuery;
        private ButtonFrame buttonFrame1;

        /// <summary>
        /// 返回操作名称
        /// </summary>
        public string RunStrMc { get { return _strMc; } set { _strMc = value; } }
        /// <summary>
        /// 返回操作编码
        /// </summary>
        public string RunStrBm { get { return _strBm; }}
    }
}
