using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.MyControl;
using ZnDatabaseConnection;
using ZnCommon.ZnClass;


namespace ZnCommon.ZnForm
{
    public class FrmShow : DockContent
    {
        #region 属性

        private readonly DataTable _dt;
        private readonly BindingSource _bs;

        /// <summary>
        /// 默认表名、查询语句、求和列
        /// </summary>
        private readonly string _strTable;

        /// <summary>
        /// readonly fixes only the array references. The elements of _strQuery and _strSum can
        /// still be changed.
        /// </summary>
        private readonly string[] _strQuery;
        private readonly string[] _strSum;

        /// <summary>
        /// The override is sealed, so no subclass can override Text. An assignment to Text inside
        /// this class always runs the code shown here.
        /// </summary>
        public sealed override string Text
        {
            get { return base.Text; }
            set { base.Text = value; }
        }

        #endregion

        #region 控件

        private IContainer components;
        private TextBox TxtQuery;
        private Label label1;
        private Button ButShowAll;
        private ToolStrip toolStrip1;
        private ToolStripButton ButPrint;
        private ToolStripButton toolStripButton11;
        private MyC1FlexGrid myC1FlexGrid1;
        private Panel panel1;
        private ToolStripButton toolStripButton8;

        #endregion
    }
}
