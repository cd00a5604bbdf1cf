using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using ZnCommon.MyControl;
using ZnControl;
using ZnCommon.PublicClass;
using ZnCommon.ZnJh;
using ZnDatabaseConnection;
using ZnCommon.ZnClass;

namespace ZnCommon.ZnForm {
    /// <summary>
    /// SQL debug form: the statement box feeds a grid; _IsTs is fixed when the form opens.
    /// </summary>
    public class FrmCommon : Form {
        readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        readonly bool _IsTs;
        /// <summary>
        /// Replaced on each run, so the grid must be rebound after every query.
        /// </summary>
        DataTable _dt;
        IContainer components;
        Panel panelEx1;
        TextBox tetSql;
        ToolStrip toolStrip1;
        ToolStripButton toolStripButton1;
        ToolStripButton toolStripButton3;
        SplitContainer splitContainer1;
        ToolStripButton toolStripButton2;
        ToolStripButton toolStripButton4;
        MyC1FlexGrid myC1FlexGrid1;
        ToolStripButton B常用调试语句;
    }
}
