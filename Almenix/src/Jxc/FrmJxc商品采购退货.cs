/*
 * Lists purchase-return documents (rows of YP_CKMAIN with CZ_RKFS='采购退货' that are not deleted) for
 * the chosen date range and filters them by upload state through the combo box. Uploading is done
 * by the caller's delegate, which receives each pending document together with its detail rows
 * from YP_CKSCHEDULE. Load picks the first combo item and then runs the query. A query replaces
 * _dtMain, rebinds it through _bsMain and reapplies the filter. Upload marks a document REID=1, in
 * the database and in memory, when its delegate calls end with true.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZnCommon.MyControl;

namespace Almenix.Jxc
{
    /// <summary>
    /// 商品采购退货
    /// </summary>
    public partial class FrmJxc商品采购退货 : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Gets the header row and one detail row. Returning false stops the upload of that
        /// document's remaining detail rows.
        /// </summary>
        public delegate bool RunMethod(DataRow drMain, DataRow drMx);

        private readonly ZnDatabaseConnection.RunSqlCommon _runsql = new ZnDatabaseConnection.RunSqlCommon();
        private readonly RunMethod _runMethod;
        /// <summary>
        /// Shared by the grid binding, the combo filter and the owner-draw handler, so all three
        /// see the same rows.
        /// </summary>
        private readonly BindingSource _bsMain = new BindingSource();
        /// <summary>
        /// Replaced by every query, and read by the upload loop.
        /// </summary>
        private DataTable _dtMain;

        /// <summary>
        /// 商品采购退货，调用传参
        /// </summary>
        public FrmJxc商品采购退货(RunMethod runMethod)
        {
            _runMethod = runMethod;
            InitializeComponent();
        }

        //****************************************************************************
        private void FrmJxc商品采购退货_Load(object sender, EventArgs e)
        {
            comboBox1.Text = comboBox1.GetItemText(comboBox1.Items[0]);
            B获取数据_Click(sender, e);
        }

        // ReSharper disable once InconsistentNaming
        private void B返回系统_Click(object sender, EventArgs e)
        {
            Close();
        }

        // ReSharper disable once InconsistentNaming
        private void B获取数据_Click(object sender, EventArgs e)
        {
            ZnCommon.ZnClass.MyC1GridClass.C1GridQueryCs(myC1FlexGrid1);
            // SqlBit(true) writes the deleted-flag value in the literal form of the connected
            // database.
            var strWhere = string.Format(" and ISDEL<>{0} and CZ_RKFS='采购退货'", ZnCommon.MyDataConnection.MySql.SqlBit(true));
            _dtMain = ZnCommon.MyDataConnection.MySql.GetDataTable("*", "YP_CKMAIN", ZnCommon.ZnClass.ZnGeneral.GetQzrq(myDateTime101, "CZ_CKRQ", true) + strWhere, "id desc");
            GridRef();
            // GridRef resets the data source, so the combo filter is applied again afterwards.
            comboBox1_SelectedIndexChanged(sender, e);
            ZnCommon.ZnClass.ZnGeneral.JbMess("查询成功!", 1);
        }
        //****************************************************************************
        //grid刷新
        private void GridRef()
        {
            _bsMain.DataSource = _dtMain;
            ZnCommon.ZnClass.MyC1GridClass.C1GridCs(myC1FlexGrid1);
            // Bound with width 0, so REID stays hidden but is still available to the filter and to
            // cell drawing.
            ZnCommon.ZnClass.MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "REID", "上传", 0, "中", "");
            ZnCommon.ZnClass.MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "CZ_RKDH", "单据号", 110, "中", "");
            ZnCommon.ZnClass.MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "CZ_CKMC", "退货药房", 70, "中", "");
            ZnCommon.ZnClass.MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "CZ_JE", "退货金额", 70, "右", "F2");
            ZnCommon.ZnClass.MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "CZ_ZDR", "制单人", 60, "中", "");
            ZnCommon.ZnClass.MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "CZ_CKRQ", "退货日期", 80, "中", "D10");
            ZnCommon.ZnClass.MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "CZ_JSR", "经手人", 60, "中", "");
            ZnCommon.ZnClass.MyC1GridClass.ColumnAddC1FlexGrid(myC1FlexGrid1, _bsMain, false, "CZ_GHS", "供应商", 200, "左", "");
            myC1FlexGrid1.AllowEditing = false;
        }

        // ReSharper disable once InconsistentNaming
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            Almenix.MyClass.JxcClass.Combox_SelectedIndexChanged(comboBox1, _bsMain);
        }
        //****************************************************************************
        // ReSharper disable once InconsistentNaming
        private void myC1FlexGrid1_OwnerDrawCell(object sender, C1.Win.C1FlexGrid.OwnerDrawCellEventArgs e)
        {
            Almenix.MyClass.JxcClass.MyC1FlexGrid_OwnerDrawCell(myC1FlexGrid1, e, _bsMain);
        }
        //============================================================================
        // ReSharper disable once InconsistentNaming
        private void B开始上传_Click(object sender, EventArgs e)
        {
            if (_dtMain.Rows.Count == 0)
            {
                ZnCommon.ZnClass.ZnGeneral.JbMess("当前无上传记录！");
                return;
            }
            if(!ZnCommon.ZnClass.ZnGeneral.JbMess("真的要上传吗？","yesno"))
                return;
            var my = new ZnDatabaseConnection.ZnProgressBar.MyProgressBar();
            // A decimal here makes pts / pt a decimal division. For example, 3 of 8 rows gives
            // 0.375, then 37.5, which is truncated to 37.
            var pt = (decimal)_dtMain.Rows.Count;
            var pts = 0;
            var reVal = false;
            var failed = false;
            foreach (DataRow dr in _dtMain.Rows)
            {
                if (ZnCommon.ZnClass.ZnGeneral.GetValueInt(dr["REID"]) == 1)
                    continue;
                var danhao = ZnCommon.ZnClass.ZnGeneral.GetValueString(dr["CZ_RKDH"]);
                // Quotes are doubled so the document number stays inside the SQL string literal.
                var dt=_runsql.GetDataTableSql(string.Format("select * from YP_CKSCHEDULE where CZ_RKDH='{0}'", (danhao ?? string.Empty).Replace("'", "''")),"YP_CKSCHEDULE");
                //*********************************************
                foreach (DataRow drItem in dt.Rows)
                {
                    reVal = _runMethod.Invoke(dr,drItem);
                    // Stops at the first failed detail row. That document is then neither flagged
                    // nor counted as done.
                    if(!reVal)
                        break;
                }
                if (reVal)
                {
                    // The REID flag is saved to the database and mirrored into the in-memory row,
                    // so the grid and the filter show it without a new query.
                    _runsql.RunMysql(string.Format("Update YP_CKMAIN set REID=1 where id={0}",
                        dr["ID"]));
                    dr["REID"] = 1;
                }
                else
                    failed = true;
                pts++;
                my.PtValue((int)(pts / pt * 100));
            }
            my.PtValue(100);
            // Reports failure if any processed document failed.
            ZnCommon.ZnClass.ZnGeneral.JbMess(failed ? "上传失败！" : "上传完成！");
            // Commits any pending edit on the binding source after the row values have changed.
            _bsMain.EndEdit();
        }
    }
}
