/*
 * Maintains one ICD disease-code table in a paged grid. On load, the form asks IcdClass which
 * table to use and picks that table's field list, key field and search parameters. Every later
 * action uses those values: add, edit, delete, bulk pinyin-code generation, column setup, Excel
 * import and delete-all. Each action then reloads the grid, either by calling PageC1GridLoadData
 * again or by rebuilding the page model through DataRefresh.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SkqExtensions;
using SkqExtensions.SkqControl.ZnProgressBar;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.Model;
using static ZnDatabaseConnection.Model.SkqEnum;
using ZnHisInterface.SfClass;

namespace DaldeLin.Frm病历管理
{
    public partial class FrmA02Icd10 : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        #region 调用方法
        public FrmA02Icd10()
        {
            InitializeComponent();
        }
        #endregion

        #region 定义变量
        /// <summary>
        /// 表名
        /// </summary>
        private string _tableName;
        /// <summary>
        /// Does the row reads, edits and deletes for every button handler.
        /// </summary>
        readonly RunSqlCommon _runsqlcommon=new RunSqlCommon();
        /// <summary>
        /// 字段
        /// </summary>
        private string[] _fiels;
        /// <summary>
        /// 查询条件
        /// </summary>
        private List<AddWhereParaModel> _addWhereParas;
        /// <summary>
        /// 关键字段
        /// </summary>
        private string _keyFielName;
        #endregion

        /// <summary>
        /// Sets _tableName, _fiels, _keyFielName and _addWhereParas. All handlers read these, so
        /// they are only valid after this has run. Any table name other than the two listed uses
        /// the FL/BM/MC/ZJM layout.
        /// </summary>
        private void FrmA02Icd10_Load(object sender, EventArgs e)
        {
            _tableName = IcdClass.GetIcd10Table();
            if (_tableName== "YH_ICD10")
            {
                // Position matters: the pinyin generator reads the name from index 2 and writes
                // the code to index 3, here AKA121 to AKA020.
                _fiels = new[] { "AAE013", "AKA120", "AKA121", "AKA020" };
                _keyFielName = "AKA121";
                _addWhereParas =new List<AddWhereParaModel>{
                    new AddWhereParaModel("AAE013", "", null, QueryModeEnum.Like),
                    new AddWhereParaModel("AKA120", "", null, QueryModeEnum.Like),
                    new AddWhereParaModel("AKA121", "", null, QueryModeEnum.Like),
                    new AddWhereParaModel("AKA020", "", null, QueryModeEnum.Like)};
            }
            else if (_tableName== "GZ_YBICD10")
            {
                // Index 2 YKE121 is the source and index 3 YKA260 the target for pinyin
                // generation; columns 4 and 5 are only searched and edited.
                _fiels = new[] { "AAE013", "YKE120", "YKE121", "YKA260", "AKA123", "AKA021" };
                _keyFielName = "YKE121";
                _addWhereParas = new List<AddWhereParaModel>{
                    new AddWhereParaModel("AAE013", "", null, QueryModeEnum.Like),
                    new AddWhereParaModel("YKE120", "", null, QueryModeEnum.Like),
                    new AddWhereParaModel("YKE121", "", null, QueryModeEnum.Like),
                    new AddWhereParaModel("YKA260", "", null, QueryModeEnum.Like),
                    new AddWhereParaModel("AKA123", "", null, QueryModeEnum.Like),
                    new AddWhereParaModel("AKA021", "", null, QueryModeEnum.Like)};
            }
            else
            {
                _fiels = new[] { "FL", "BM", "MC", "ZJM" };
                _keyFielName = "MC";
                _addWhereParas = new List<AddWhereParaModel>{
                    new AddWhereParaModel("FL", "", null, QueryModeEnum.Like),
                    new AddWhereParaModel("BM", "", null, QueryModeEnum.Like),
                    new AddWhereParaModel("MC", "", null, QueryModeEnum.Like),
                    new AddWhereParaModel("ZJM", "", null, QueryModeEnum.Like)};
            }
            // Runs once the layout is chosen, because the page model is built from those fields.
            DataRefresh();
        }

        private void DataRefresh() {
            // Builds a fresh input model over all columns ("*") of the chosen table with Like
            // filters on each listed field. Handlers that change the table or its query call this
            // again.
            myC1FlexGridPage1._skqPageInputModel=new SkqPageInputModel(_tableName,"", "*", _addWhereParas, _tableName, true, true, "“按编码、名称、拼音码”关键字检索！");
            myC1FlexGridPage1.PageC1GridLoadData();
        }
        private void B新增_Click(object sender, EventArgs e)
        {
            // The new row comes from the grid's current result table, so a page must already be
            // loaded; "A" selects add mode in the editor.
            var frm=new FrmA02IcdEdit("A", myC1FlexGridPage1._skqPageOut.dt.NewRow(), _fiels);
            frm.ShowDialog();
            frm.Dispose();
            // Commits any pending binding edit once the modal editor has closed.
            myC1FlexGridPage1._skqPageOut.bs.EndEdit();
        }

        private void B编辑_Click(object sender, EventArgs e)
        {
            // A null row means nothing is selected, and the handler then does nothing.
            DataRow dr = ZnGeneral.GetBsSelDr(myC1FlexGridPage1._skqPageOut.bs, true);
            if (dr != null)
            {
                var frm = new FrmA02IcdEdit("E", dr, _fiels);
                frm.ShowDialog();
                frm.Dispose();
                myC1FlexGridPage1._skqPageOut.bs.EndEdit();
            }
        }

        private void B删除_Click(object sender, EventArgs e)
        {
            DataRow dr = ZnGeneral.GetBsSelDr(myC1FlexGridPage1._skqPageOut.bs, true);
            if (dr != null) {
                if (SkqMess.MessageOKCancel("真的要删除此条记录吗！"))
                {
                    // Deletes just this row, then reloads the current page.
                    _runsqlcommon.RunDataDel(dr);
                    myC1FlexGridPage1.PageC1GridLoadData();
                }
            }
        }

        private void B生成拼音码_Click(object sender, EventArgs e)
        {
            if (!SkqMess.MessageOKCancel("真的要生成拼音码吗?")) return;
            MyProgressBar pb=new MyProgressBar();
            DataTable dtLog = null;
            // Reads the whole table, not just the visible page, so every row gets a code.
            var dt = _runsqlcommon.GetDataTableSql("select * from " + _tableName, _tableName);
            decimal dttotal = dt.Rows.Count;
            for (int i = 0; i < dttotal; i++)
            {
                DataRow dr = dt.Rows[i];
                // Example: in the default layout, MC is converted and the first element of the
                // result is stored in ZJM.
                dr[_fiels[3]] = ZnGeneral.StrToWbPy(ref dtLog, SkqConvert.ToStr(dr[_fiels[2]]))[0];
                _runsqlcommon.RunDataEdit(dr);
                // dttotal is decimal, so 50 of 200 rows gives 25 rather than 0 from integer
                // division. With no rows the loop is skipped and the bar jumps to 100.
                pb.PtValue((int)(i / dttotal * 100));
            }
            pb.PtValue(100);
            myC1FlexGridPage1.PageC1GridLoadData(true);
        }

        private void B表列_Click(object sender, EventArgs e)
        {
            if (MyC1GridClass.ButGridColSet(_tableName, myC1FlexGridPage1.myC1FlexGrid1) == DialogResult.OK) {
                myC1FlexGridPage1.PageC1GridLoadData(true);
            }
        }

        private void B返回_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void B导入EXCEL_Click(object sender, EventArgs e)
        {
            // The import is keyed on _keyFielName, set per table at load.
            if (ZnGeneral.MyExcelImport(_tableName, _keyFielName) == DialogResult.OK)
            {
                DataRefresh();
            }
        }

        private void B删除所有数据_Click(object sender, EventArgs e)
        {
            if (!SkqMess.MessageOKCancel("数据删除后不能恢复，真的要全部删除吗？")) return;
            // Deletes every row of the table after a single confirmation.
            _runsqlcommon.RunDataDel(_tableName);
            DataRefresh();
        }

        private void B帮助_Click(object sender, EventArgs e)
        {
            SkqMess.Message("分类设置为：西医、中医、手术关键字！");
        }
    }
}
