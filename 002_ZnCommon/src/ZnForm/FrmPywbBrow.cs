using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.MyControl;
using ZnCommon.PublicClass;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;

namespace ZnCommon.ZnForm {
    /// <summary>
    /// Browser for the spelling-code table.
    /// </summary>
    public class FrmPyWbBrow : DockContent {
        readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();

        DataTable _dtPywb;
        readonly BindingSource _bsPywb;
        /// <summary>
        /// Table name used for every query on this form.
        /// </summary>
        const string StrTableName = "SY_PYWB";
        IContainer components;
        MyPanel _myPanel1;
        MyPanel _myPanel2;
        MyC1FlexGrid myC1FlexGrid1;
        ToolStrip toolStrip1;
        ToolStripButton toolStripButton1;
        ToolStripButton toolStripButton2;
        ToolStripButton toolStripButton3;
        ToolStripButton toolStripButton4;
        MyQuery myQuery1;
        ToolStripButton toolStripButton5;
    }
}
