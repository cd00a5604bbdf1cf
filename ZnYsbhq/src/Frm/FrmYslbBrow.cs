/*
 * Maintains privacy categories (YS_LBZB) in the left grid and their content entries (YS_LBMX) in
 * the right grid. On load, each grid is bound to its table through YsMainClass.SetGrid and a
 * BindingSource, and then its columns are added. Selecting or sorting a category sets a BM filter
 * on the content binding source, so the right grid lists only that category's entries. Add and
 * edit open modal dialogs that receive the table and binding source, and this form does no refresh
 * after them. Each delete removes the row from the database through RunSqlCommon and then from the
 * in-memory table.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using SkqExtensions;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnYsbhq.Class;

namespace ZnYsbhq.Frm{
    public partial class FrmYslbBrow : Form {
        public FrmYslbBrow() {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
        }

        #region declare variables

        /// <summary>
        /// Shared by both delete handlers to issue the database delete for a DataRow.
        /// </summary>
        private readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();

        /// <summary>
        /// 隐私类别数据集
        /// </summary>
        private DataTable _dtYS_LBZB;
        /// <summary>
        /// 隐私类别表
        /// </summary>
        private const string _strTableZb = "YS_LBZB";
        /// <summary>
        /// 隐私内容数据集
        /// </summary>
        private DataTable _dtYS_LBMX;
        /// <summary>
        /// 隐私内容表
        /// </summary>
        private const string _strTableMx = "YS_LBMX";
        /// <summary>
        /// 类别绑定源
        /// </summary>
        private readonly BindingSource _bsYS_LBZB = new BindingSource();
        /// <summary>
        /// 内容绑定源
        /// </summary>
        private readonly BindingSource _bsYS_LBMX = new BindingSource();

        #endregion //end of declare variables ...

        #region ==========【窗口加载】==========

        /// <summary>
        /// 窗口加载
        /// </summary>
        private void FrmYpinfoBrowLoad(object sender, EventArgs e) {
            // The table is passed by ref, so SetGrid can set the _dtYS_LBZB field that the
            // handlers below read.
            YsMainClass.SetGrid(GridZb, _strTableZb, ref _dtYS_LBZB, _bsYS_LBZB, false);

            MyC1GridClass.ColumnAddC1FlexGrid(GridZb, _bsYS_LBZB, false, "XH", "顺序号", 50, "中");
            MyC1GridClass.ColumnAddC1FlexGrid(GridZb, _bsYS_LBZB, false, "BM", "类别编码", 50, "中");
            MyC1GridClass.ColumnAddC1FlexGrid(GridZb, _bsYS_LBZB, false, "MC", "类别名称", 155);
            // A width of 1 leaves the pinyin column in the grid but practically invisible.
            MyC1GridClass.ColumnAddC1FlexGrid(GridZb, _bsYS_LBZB, false, "PY", "拼音码", 1);

            // No BM filter is set here, so GridMx has no filter until GridZb_SelChange first runs.
            YsMainClass.SetGrid(GridMx, _strTableMx, ref _dtYS_LBMX, _bsYS_LBMX, false);

            MyC1GridClass.ColumnAddC1FlexGrid(GridMx, _bsYS_LBMX, false, "XH", "顺序号", 50, "中");
            MyC1GridClass.ColumnAddC1FlexGrid(GridMx, _bsYS_LBMX, false, "LRBM", "内容编码", 50, "中");
            MyC1GridClass.ColumnAddC1FlexGrid(GridMx, _bsYS_LBMX, false, "MC", "内容名称", 155);
            MyC1GridClass.ColumnAddC1FlexGrid(GridMx, _bsYS_LBMX, false, "PY", "拼音码", 1);
        }
        #endregion

        #region ==========【类别维护】==========

        #region 新增类别
        /// <summary>
        /// 新增类别
        /// </summary>
        private void ButAddClick(object sender, EventArgs e) {
            // Mode "A" passes no existing row, only the table and binding source the dialog works
            // against.
            FrmYslbEdit f = new FrmYslbEdit("A", null, _dtYS_LBZB, _bsYS_LBZB);
            f.ShowDialog();
            f.Dispose();
        }
        #endregion

        #region 修改类别
        /// <summary>
        /// 修改类别
        /// </summary>
        private void ButEditClick(object sender, EventArgs e) {
            // Current is null when the binding source holds no rows, so the empty case is stopped
            // here.
            DataRowView dr = _bsYS_LBZB.Current as DataRowView;
            if (dr == null) {
                SkqMess.Message("请选择类别记录后继续！");
                return;
            }
            FrmYslbEdit f = new FrmYslbEdit("E", dr.Row, _dtYS_LBZB, _bsYS_LBZB);
            f.ShowDialog();
            f.Dispose();
        }
        #endregion

        #region 删除类别
        /// <summary>
        /// 删除类别
        /// </summary>
        private void ButDelClick(object sender, EventArgs e) {
            DataRowView dr = _bsYS_LBZB.Current as DataRowView;
            if (dr == null) {
                SkqMess.Message("请选择类别记录后继续！");
                return;
            }
            //查询类别下是否包含明细
            DataRow[] drs = _dtYS_LBMX.Select(string.Format("BM='{0}'", dr["BM"].ToString().Replace("'", "''")));
            if (drs.Length > 0) {
                SkqMess.Message("该类别下还有明细内容，请删除明细后继续！");
                return;
            }
            if (SkqMess.MessageOKCancel(string.Format("确实要删除【{0}】此条记录吗！", dr["MC"]))) {
                // The database delete runs before the in-memory removal. If RunDataDel throws,
                // Remove is never reached and the row stays visible.
                _runsqlcommon.RunDataDel(dr.Row);
                _dtYS_LBZB.Rows.Remove(dr.Row);
                _bsYS_LBZB.EndEdit();
            }
        }
        #endregion

        #endregion  // 类别维护结束

        #region ==========【退出】==========
        /// <summary>
        /// 退出
        /// </summary>
        private void ButExitClick(object sender, EventArgs e) { Close(); }
        #endregion  // 退出

        #region ==========【内容维护】==========

        #region 新增内容

        private void ButLrAdd_Click(object sender, EventArgs e) {
            DataRowView dr = _bsYS_LBZB.Current as DataRowView;
            if (dr == null) {
                SkqMess.Message("请选择类别记录后继续！");
                return;
            }
            // The current category row is passed as the last argument. Adding content is refused
            // when no category is selected.
            FrmYslrEdit f = new FrmYslrEdit("A", null, _dtYS_LBMX, _bsYS_LBMX, dr.Row);
            f.ShowDialog();
            f.Dispose();
        }
        #endregion

        #region 修改内容
        /// <summary>
        /// 修改
        /// </summary>
        private void ButLrEdit_Click(object sender, EventArgs e) {
            DataRowView drType = _bsYS_LBZB.Current as DataRowView;
            if (drType == null) {
                SkqMess.Message("请选择类别记录后继续！");
                return;
            }
            // Editing needs both a current category and a current content row, and the category
            // row is handed to the dialog as well.
            DataRowView dr = _bsYS_LBMX.Current as DataRowView;
            if (dr == null) {
                SkqMess.Message("请选择内容记录后继续！");
                return;
            }
            FrmYslrEdit f = new FrmYslrEdit("E", dr.Row, _dtYS_LBMX, _bsYS_LBMX, drType.Row);
            f.ShowDialog();
            f.Dispose();
        }
        #endregion

        #region 删除内容
        /// <summary>
        /// 删除内容
        /// </summary>
        private void ButLrDel_Click(object sender, EventArgs e) {
            // Only the content selection is checked here, unlike the edit handler.
            DataRowView dr = _bsYS_LBMX.Current as DataRowView;
            if (dr == null) {
                SkqMess.Message("请选择内容记录后继续！");
                return;
            }

            if (SkqMess.MessageOKCancel(string.Format("确实要删除【{0}】此条记录吗！", dr["MC"]))) {
                _runsqlcommon.RunDataDel(dr.Row);
                _dtYS_LBMX.Rows.Remove(dr.Row);
                _bsYS_LBMX.EndEdit();
            }
        }

        #endregion

        /// <summary>
        /// 切换加载数据集
        /// </summary>     
        private void GridZb_SelChange(object sender, EventArgs e) {
            // With no current category, the previous filter is kept unchanged rather than cleared.
            DataRowView dr = _bsYS_LBZB.Current as DataRowView;
            if (dr != null)
                _bsYS_LBMX.Filter = string.Format("BM='{0}'", dr["BM"].ToString().Replace("'", "''"));
        }

        /// <summary>
        /// 切换加载数据集
        /// </summary>    
        private void GridZb_AfterSort(object sender, SortColEventArgs e) {
            // Re-applies the content filter for whichever category row is current after the sort.
            GridZb_SelChange(sender,e);
        }

        /// <summary>
        /// 帮助
        /// </summary>
        void ButHelp_Click(object sender, EventArgs e)
        {
            // Only shows this text, which warns that the code (BM) is the unique linking field
            // between the two tables and should generally not be changed.
            string ztmg = "编码是系统唯一关联字段，一般不要修改编码！";
            SkqMess.Message(ztmg);
        }
    
        #endregion
	}
}
