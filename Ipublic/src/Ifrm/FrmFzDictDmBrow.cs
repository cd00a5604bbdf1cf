/*
 * Lets the user browse and edit the FZ_DICTDM code-mapping table as two linked grids. The left
 * grid lists each distinct LBBM/LBMC category. Each selection there reloads the right grid with
 * that category's rows. Edits to the MRZ or HISBM cells are saved one row at a time. Add and edit
 * open FrmFzDictDmEdit, and delete removes the row from both the database and _dtMx. The flags
 * _dataUp1 and _dataUp2 must both be 1 before a cell change is saved, so that reloads and dialog
 * edits don't write anything.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZnCommon.MyControl;
using ZnDatabaseConnection;
using ZnCommon.ZnClass;
using SkqExtensions;
using Ipublic.Properties;
namespace Ipublic.Ifrm
{
    public partial class FrmFzDictDmBrow : Form
    {
        private readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();

        /// <summary>
        /// Holds one row per distinct LBBM/LBMC pair and is rebuilt on every refresh.
        /// </summary>
        private DataTable _dtZb;

        private readonly BindingSource _bsZb = new BindingSource();

        /// <summary>
        /// Stays null until the first DataRefresh. After that it keeps the FZ_DICTDM schema, and
        /// its rows are replaced whenever the selected category changes.
        /// </summary>
        private DataTable _dtMx;

        private readonly BindingSource _bsMx = new BindingSource();

        private const string _tableNameMx = "FZ_DICTDM";

        private IContainer components = null;

        private MyPanel myPanel1;

        private ToolStrip toolStrip1;

        private ToolStripButton B返回;

        private MyC1FlexGrid gridMx;

        private ToolStripButton B刷新;

        private ToolStripSeparator toolStripSeparator2;

        private ToolStripSeparator toolStripSeparator3;

        private SplitContainer splitContainer2;

        private MyC1FlexGrid gridZb;

        private Panel panel2;

        private Label label2;

        private MyTextBoxButtonBsQuery QueryZb;

        private ToolStripButton B导入Excel;

        private Panel panel1;

        private Label label1;

        private ToolStripButton B删除所有;

        private ToolStripButton B新增;

        private ToolStripButton B修改;

        private ToolStripButton B删除;

        private ToolStripSeparator toolStripSeparator1;

        /// <summary>
        /// Is 0 while DataRefresh rebuilds both grids and 1 once it finishes, so a cell change that
        /// fires mid-rebuild is not saved.
        /// </summary>
        private int _dataUp1;

        /// <summary>
        /// Is 0 while detail rows are reloaded or an add, edit or delete runs, so only direct cell
        /// edits reach RunDataEdit.
        /// </summary>
        private int _dataUp2;

        private readonly string _Lbmc;

        public FrmFzDictDmBrow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// When Lbmc is not empty, it is typed into the query box after each refresh, which narrows
        /// the category list to it.
        /// </summary>
        public FrmFzDictDmBrow(string Lbmc)
        {
            _Lbmc = Lbmc;
            InitializeComponent();
        }

        private void FrmFzDict_Load(object sender, EventArgs e)
        {
            DataRefresh(isTs: false);
        }

        private void B刷新_Click(object sender, EventArgs e)
        {
            DataRefresh(isTs: true);
        }

        /// <summary>
        /// isTs only decides whether the success message is shown: Load passes false and the
        /// refresh button passes true.
        /// </summary>
        private void DataRefresh(bool isTs)
        {
            _dataUp1 = 0;
            QueryZb.TextBoxText = "";
            MyC1GridClass.C1GridQueryCs(gridZb);
            MyC1GridClass.C1GridQueryCs(gridMx);
            // GROUP BY returns one row per code/name pair, sorted by name.
            _dtZb = _runsqlcommon.GetDataTableSql($"SELECT LBBM,LBMC FROM {_tableNameMx} GROUP BY LBBM,LBMC ORDER BY LBMC", _tableNameMx);
            _bsZb.DataSource = _dtZb;
            gridZb.DataSource = _bsZb;
            // Cutting the grid back to its one fixed column drops the columns added by an earlier
            // refresh before they are added again.
            gridZb.Cols.Count = 1;
            MyC1GridClass.ColumnAddC1FlexGrid(gridZb, _bsZb, false, "LBMC", "类别名称", 30, "左", "");
            gridZb.Cols["LBMC"].AllowEditing = false;
            gridZb.ExtendLastCol = true;
            QueryZb._bs = _bsZb;
            QueryZb._fiels = new string[2]
            {
                "LBBM",
                "LBMC"
            };
            // The filter 1=2 matches no rows, so only the column schema is fetched;
            // gridZb_SelChange supplies the rows.
            _dtMx = MySql.GetDataTable("*", _tableNameMx, "1=2");
            _bsMx.DataSource = _dtMx;
            gridMx.DataSource = _bsMx;
            gridMx.Cols.Count = 1;
            MyC1GridClass.ColumnAddC1FlexGrid(gridMx, _bsMx, false, "ZDZ", "字典值", 45, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(gridMx, _bsMx, false, "ZDHY", "字典含义", 150, "左", "");
            MyC1GridClass.ColumnAddC1FlexGrid(gridMx, _bsMx, true, "MRZ", "默认值", 45, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(gridMx, _bsMx, false, "HISBM", "HIS对应名称", 30, "左", "");
            // Leaves MRZ and HISBM editable, while ZDZ and ZDHY are locked and tinted light blue.
            gridMx.SelectionMode = SelectionModeEnum.Cell;
            gridMx.AllowEditing = true;
            gridMx.ClipboardCopyMode = ClipboardCopyModeEnum.None;
            gridMx.Cols["ZDZ"].AllowEditing = false;
            gridMx.Cols["ZDZ"].Style.BackColor = Color.FromArgb(230, 240, 255);
            gridMx.Cols["ZDHY"].AllowEditing = false;
            gridMx.Cols["ZDHY"].Style.BackColor = Color.FromArgb(230, 240, 255);
            gridMx.ExtendLastCol = true;
            if (!string.IsNullOrEmpty(_Lbmc))
            {
                QueryZb.TextBoxText = _Lbmc;
            }
            _dataUp1 = 1;
            // Called directly once _dataUp1 is 1, so the detail grid is filled for whichever
            // category row is current after the refresh.
            gridZb_SelChange(new object(), new EventArgs());
            if (isTs)
            {
                SkqMess.Message("更新刷新成功!");
            }
        }

        private void B返回_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmFzDict_Shown(object sender, EventArgs e)
        {
            QueryZb.Focus();
        }

        /// <summary>
        /// Fires on every cell change, including programmatic ones, so it saves only when both
        /// flags are 1. HISBM is trimmed before the whole selected row is sent to RunDataEdit.
        /// </summary>
        private void gridMx_CellChanged(object sender, RowColEventArgs e)
        {
            if (_dataUp1 == 1 && _dataUp2 == 1)
            {
                DataRow bsSelDr = ZnGeneral.GetBsSelDr(_bsMx);
                if (bsSelDr != null)
                {
                    bsSelDr["HISBM"] = bsSelDr["HISBM"].ToStrTrim();
                    bsSelDr.EndEdit();
                    _runsqlcommon.RunDataEdit(bsSelDr);
                    SkqMess.Message("数据更新成功!");
                }
            }
        }

        /// <summary>
        /// After confirmation and a second prompt, this deletes every row of FZ_DICTDM and then
        /// reloads both grids.
        /// </summary>
        private void B删除所有_Click(object sender, EventArgs e)
        {
            if (!SkqMess.MessageOKCancel("真的要删除所有数据吗?"))
            {
                return;
            }
            string value = "1390???1234";
            if (ZnGeneral.FrmValue_1("请录入开发商手机号:", "str", ref value))
            {
                if (value == "13900001234")
                {
                    _runsqlcommon.RunDataDel(_tableNameMx);
                    B刷新_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// The grids are reloaded only when the import dialog returns OK.
        /// </summary>
        private void B导入_Click(object sender, EventArgs e)
        {
            if (ZnGeneral.MyExcelImport(_tableNameMx) == DialogResult.OK)
            {
                B刷新_Click(sender, e);
            }
        }

        private void GridZb_AfterDataRefresh_1(object sender, ListChangedEventArgs e)
        {
            gridZb_SelChange(sender, e);
        }

        /// <summary>
        /// Triggered by selection change, by click and by the grid's data refresh. _dataUp2 stays 0
        /// while the rows are being replaced.
        /// </summary>
        private void gridZb_SelChange(object sender, EventArgs e)
        {
            _dataUp2 = 0;
            label1.Text = "";
            // The null check is needed because on first load gridZb is bound before _dtMx exists,
            // and its data-refresh event can call this method at that point.
            _dtMx?.Rows.Clear();
            DataRow bsSelDr = ZnGeneral.GetBsSelDr(_bsZb, _err: false);
            if (bsSelDr != null && _dtMx != null)
            {
                label1.Text = $"字典名称：【{bsSelDr["LBMC"]}】　　（注：多个HIS对应名称用 | 分隔）";
                // Rows are matched by LBMC only. Replace doubles any single quote, so a name
                // containing ' stays inside the SQL string literal.
                DataTable dataTable = ZnCommon.ZnClass.MySql.GetDataTable("*", _tableNameMx, $"LBMC='{Convert.ToString(bsSelDr["LBMC"]).Replace("'", "''")}'");
                foreach (DataRow row in dataTable.Rows)
                {
                    // ItemArray copies the values into _dtMx, so the grid keeps its binding to the
                    // same table.
                    _dtMx.Rows.Add(row.ItemArray);
                }
                _bsMx.EndEdit();
                _bsMx.RemoveFilter();
            }
            _dataUp2 = 1;
        }

        private void GridZb_Click(object sender, EventArgs e)
        {
            gridZb_SelChange(sender, e);
        }

        /// <summary>
        /// NewRow creates a detached row with _dtMx's schema, and this method does not add it to
        /// _dtMx.
        /// </summary>
        private void B新增_Click(object sender, EventArgs e)
        {
            _dataUp2 = 0;
            FrmFzDictDmEdit frmFzDictDmEdit = new FrmFzDictDmEdit(_dtMx.NewRow(), "A");
            frmFzDictDmEdit.ShowDialog();
            frmFzDictDmEdit.Dispose();
            _bsMx.EndEdit();
            _dataUp2 = 1;
        }

        private void B修改_Click(object sender, EventArgs e)
        {
            _dataUp2 = 0;
            DataRow bsSelDr = ZnGeneral.GetBsSelDr(_bsMx);
            if (bsSelDr != null)
            {
                FrmFzDictDmEdit frmFzDictDmEdit = new FrmFzDictDmEdit(bsSelDr, "E");
                frmFzDictDmEdit.ShowDialog();
                frmFzDictDmEdit.Dispose();
                _bsMx.EndEdit();
            }
            _dataUp2 = 1;
        }

        /// <summary>
        /// The row is deleted from the database first and only then removed from _dtMx, which takes
        /// it out of the grid.
        /// </summary>
        private void B删除_Click(object sender, EventArgs e)
        {
            _dataUp2 = 0;
            DataRow bsSelDr = ZnGeneral.GetBsSelDr(_bsMx);
            if (bsSelDr != null && SkqMess.MessageOKCancel("真的要删除吗?"))
            {
                _runsqlcommon.RunDataDel(bsSelDr);
                _dtMx.Rows.Remove(bsSelDr);
                _bsMx.EndEdit();
            }
            _dataUp2 = 1;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
