using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;

namespace ZnCommon.ZnForm
{
    /// <summary>
    /// GRID表名(或查询语句)选择
    /// </summary>
    public class FrmC1表格选择 : Form
    {
        /// <summary>
        /// The readonly fields can be assigned only in a constructor. Showing another table or
        /// query needs a new form.
        /// </summary>
        private readonly RunSqlCommon _runsqlcommon;
        /// <summary>
        /// Per the class summary, this holds either a table name or a query statement.
        /// </summary>
        private readonly string _strTableNme;

        private readonly DataTable _dt;
        private readonly BindingSource _bs;

        private IContainer components;
        private MyC1FlexGrid myC1FlexGrid1;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStrip toolStrip1;
        private ToolStripButton B确定;
        private ToolStripButton B表列;
        private ToolStripButton B取消;
        private ToolStripButton B删除;
        private ToolStripButton B全部删除;

        /// <summary>
        /// 返回数据对象
        /// </summary>
        public DataRow RunDr { get; private set; }
    }
}
