using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ZnDatabaseConnection;
using ZnCommon.ZnClass;
using ZnCommon.PublicClass;
using ZnCommon.MyControl;

namespace ZnCommon.ZnForm {
    /// <summary>
    /// Fixed-asset browser over the main table and its category table.
    /// </summary>
    public class FrmGdzcBrow : DockContent {
        readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        //主表名称
        const string _strMain = "QT_GDZC";
        //列表名称
        const string _strLb = "QT_GDZCLB";
        DataTable _dtMain;
        readonly BindingSource _bsMain;
        DataTable _dtLb;
        //打印传递号码
        const int _iPrint = 106;
        IContainer components;
        ToolStrip toolStrip1;
        ToolStripButton ButExit;
        SplitContainer splitContainer2;
        MyQuery myQuery1;
        ToolStripButton toolStripButton3;
        MyPanel myPanel2;
        MyTreeViewEx myTreeViewEx1;
        ToolStripButton ButNew;
        ToolStripButton ButEdit;
        ToolStripButton ButDel;
        MyC1FlexGrid myC1FlexGrid1;
        MyPanel myPanel3;
        ToolStripButton ButGrid;
    }
}
