#region using
using gregn6Lib;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnCommon.ZnForm;
using ZnCommon.ZnPrt.PrtClass;
#endregion

namespace ZnCommon.ZnPrt.PrtControl
{
    /// <summary>
    /// 预览【打印】用户自定义窗体
    /// </summary>
    public class MyPreview : UserControl
    {
        #region 属性

        private GridppReport _report;
        private readonly PrintClass _pc;

        private Hashtable _hsParameter;
        private bool _isPrt;
        private DataTable _dtFileName;

        public string _strPrintFileName { get; set; }

        public string _strFileName { get; set; }

        /// <summary>
        /// The setter keeps the caller's Hashtable, not a copy. Later changes made by the caller
        /// are seen here.
        /// </summary>
        public Hashtable HsParameter
        {
            get { return _hsParameter; }
            set { _hsParameter = value; }
        }

        public bool IsPrt
        {
            get { return _isPrt; }
            set { _isPrt = value; }
        }

        /// <summary>
        /// As with HsParameter, the caller's DataTable is stored by reference.
        /// </summary>
        public DataTable DtFileName
        {
            get { return _dtFileName; }
            set { _dtFileName = value; }
        }
        #endregion

        #region 控件

        private IContainer components;
        private ToolStrip toolStrip1;
        private ToolStripButton B打印报表;
        /// <summary>
        /// This is an ActiveX host for the Grid++Report viewer. The COM component must be
        /// registered on the machine for this control to load.
        /// </summary>
        private Axgregn6Lib.AxGRPrintViewer axGRPrintViewer1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton B前页;
        private ToolStripButton 后页;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripComboBox toolStripComboBox1;
        private ToolStripButton B放大;
        private ToolStripButton B缩小;
        private ToolStripSeparator toolStripSeparator3;

        #endregion
    }
}
