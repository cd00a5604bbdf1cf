/*
 * Loads products joined with their manufacturer records into `_dtMain`, shows them in a read-only
 * grid through `_bsMain`, and lets the status combo filter the rows. Uploading sends each row
 * whose `REID` is not "1" to the caller-supplied `RunMethod` delegate, and marks it uploaded in
 * the database and in memory when the delegate succeeds. On load, the combo gets its first item
 * before the first fetch. Each fetch rebinds the grid and then reapplies the combo filter, because
 * the new table replaces the old data source.
 */
using C1.Win.C1FlexGrid;
using Almenix.MyClass;
using System;
using System.Linq;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ZnCommon.MyControl;
using ZnCommon.MyDataConnection;
using MySql = ZnCommon.ZnClass.MySql;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnDatabaseConnection.ZnProgressBar;

namespace Almenix.Jxc
{
    public partial class FrmJxc商品企业信息 : DockContent
    {
        readonly RunSqlCommon _runsql = new RunSqlCommon();
        readonly BindingSource _bsMain = new BindingSource();
        /// <summary>
        /// Performs the upload of one row; returning true is the only thing that causes the row to
        /// be marked with `REID=1`.
        /// </summary>
        private readonly RunMethod _runMethod;
        private System.Data.DataTable _dtMain;

        public FrmJxc商品企业信息(RunMethod runMethod)
        {
            _runMethod = runMethod;
            InitializeComponent();
        }

        private void FrmJxc商品企业信息_Load(object sender, EventArgs e)
        {
            // Selects the first status item before fetching, so the filter applied at the end of
            // the fetch has a selection to work with.
            comboBox1.Text = comboBox1.GetItemText(comboBox1.Items[0]);
            B获取数据_Click(sender, e);
        }

        private void B返回系统_Click(object sender, EventArgs e)
        { Close(); }


        private void B获取数据_Click(object sender, EventArgs e)
        {
            MyC1GridClass.C1GridQueryCs(myC1FlexGrid1);
            // `A.ID` is appended because the upload updates each product by its id.
            var fileds = MySql.GetFiels("YP_YPXXB", "YP_SCS") + ",A.ID";
            // The inner join and the `WHERE` clause drop products with a null or empty `YP_SCDW`,
            // or whose `YP_SCDW` matches no `CS_QM`.
            _dtMain = _runsql.GetDataTableSql(
                $@"SELECT {fileds} FROM YP_YPXXB A INNER JOIN YP_SCS B ON A.YP_SCDW=B.CS_QM WHERE A.YP_SCDW IS NOT NULL AND A.YP_SCDW<>''", "YP_YPXXB");
            GridRef();
            // The filter is reapplied because `GridRef` gives `_bsMain` a new data source.
            comboBox1_SelectedIndexChanged(sender, e);
            ZnGeneral.JbMess("查询成功!", 1);
        }

        private void GridRef()
        {
            _bsMain.DataSource = _dtMain;
            MyC1GridClass.C1GridCs(myC1FlexGrid1);
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "REID", "上传", 0, "中", string.Empty);
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "YP_XMBM", "编码", 70, "左", string.Empty);
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "YP_MC", "名称", 200, "左", string.Empty);
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "YP_GG", "规格", 120, "左", string.Empty);
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "YP_DWX", "单位", 60, "中", string.Empty);
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "CS_QM", "生产商名称", 200, "左", string.Empty);
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "CS_LXR", "联系人", 50, "中", string.Empty);
            MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "CS_DZ", "生产商地址", 250, "左", string.Empty);
            myC1FlexGrid1.AllowEditing = false;
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            JxcClass.Combox_SelectedIndexChanged(comboBox1, _bsMain);
        }

        private void myC1FlexGrid1_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            JxcClass.MyC1FlexGrid_OwnerDrawCell(myC1FlexGrid1, e, _bsMain);
        }

        private void B开始上传_Click(object sender, EventArgs e)
        {
            if (_dtMain.Rows.Count == 0)
            {
                ZnGeneral.JbMess("当前无上传记录！");
                return;
            }
            if (!ZnGeneral.JbMess("真的要上传吗？", "yesno"))
            {
                return;
            }
            var p = new MyProgressBar();
            var rows = _dtMain.Rows.Cast<System.Data.DataRow>()
                .Where(r => r["REID"].ToString() != "1").ToList();
            // Decimal keeps the progress ratio fractional: 3 of 8 rows gives 0.375 × 100 = 37,
            // where integer division would give 0. With no pending rows, the loop never divides.
            decimal max = rows.Count;
            int maxJdt = 0;
            bool runZt = true;
            // Only rows not yet uploaded are sent, whatever the status filter shows.
            foreach (System.Data.DataRow dr in rows)
            {
                var ok = _runMethod.Invoke(dr);
                // One failure makes the final message report failure, yet later rows are still
                // attempted.
                runZt &= ok;
                if (ok)
                {
                    _runsql.RunMysql($@"Update YP_YPXXB set REID=1 where id={dr["ID"]}");
                    // The row is updated in memory too, so the grid and filter reflect the change
                    // without a refetch.
                    dr["REID"] = 1;
                }
                maxJdt++;
                p.PtValue((int)(maxJdt / max * 100));
            }
            // Sets the bar to 100 even when no rows were pending.
            p.PtValue(100);
            ZnGeneral.JbMess(runZt ? "上传完成！" : "上传失败！");
            _bsMain.EndEdit();
        }
        public delegate bool RunMethod(System.Data.DataRow drMx);


    }
}
