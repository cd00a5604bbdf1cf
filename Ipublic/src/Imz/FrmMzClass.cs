/*
 * Static helpers that bind a prescription-detail DataTable to a MyC1FlexGrid through a new
 * BindingSource. RefreshGrid changes the caller's table by adding a MESS column, binds it with a
 * fixed column list in one call, freezes four columns and can add a totals row on the amount
 * column. DzCfGrid leaves the caller's table alone: it binds an upper-cased copy, adds ten columns
 * one call at a time, locks editing and hands the copy back. Both call MyC1GridClass.C1GridCs on
 * the grid before any column is defined, and the BindingSource goes back through the out parameter
 * so the caller can track the current row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using SkqExtensions;
using SkqExtensions.Control.C1Extensions;
using SkqExtensions.DbApi;
using SkqExtensions.Model;
using ZnCommon;
using ZnCommon.Model;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ConstV = ZnCommon.Model.MyConst;
using C1gridFromat = ZnDatabaseConnection.Model.SkqEnum.C1gridFromat;

namespace Ipublic.Imz
{
    public class FrmMzClass
    {
        /// <summary>
        /// 刷新处方明细
        /// </summary>
        /// <param name="c1grid"></param>
        /// <param name="dtCfq"></param>
        /// <param name="bsCfq"></param>
        /// <param name="isHj">是否汇总</param>
        /// <returns></returns>
        public static bool RefreshGrid(MyC1FlexGrid c1grid, DataTable dtCfq, out BindingSource bsCfq, bool isHj = true)
        {
            bsCfq = null;
            // DataColumnCollection.Add throws DuplicateNameException when MESS already exists, so
            // passing the same table to this method a second time fails here, before the grid is
            // touched.
            dtCfq.Columns.Add("MESS", typeof(string));
            bsCfq = new BindingSource { DataSource = dtCfq };
            MyC1GridClass.C1GridCs(c1grid);
            // Each model gives a field name, caption, pixel width, alignment and display format.
            // Money, quantity and ratio fields use SignNumFa3 and right alignment, and the rest
            // use Text. The list is handed to GetC1FlexGrid as a whole, so adding or removing a
            // field only needs an entry here.
            List<C1GridColumnModel> columnModels = new List<C1GridColumnModel>
            {
                new C1GridColumnModel(false, "LX", "类别", 70, TextAlignEnum.LeftCenter, C1gridFromat.Text),
                new C1GridColumnModel(false, "YPMC", "医保编码", 90, TextAlignEnum.LeftCenter, C1gridFromat.Text),
                new C1GridColumnModel(false, "XMBM", "项目编码", 70, TextAlignEnum.LeftCenter, C1gridFromat.Text),
                new C1GridColumnModel(false, "XY_YM", "项目名称", 160, TextAlignEnum.LeftCenter, C1gridFromat.Text),
                new C1GridColumnModel(false, "XY_GG", "规格", 90, TextAlignEnum.LeftCenter, C1gridFromat.Text),
                new C1GridColumnModel(false, "XY_DW", "单位", 50, TextAlignEnum.CenterCenter, C1gridFromat.Text),
                new C1GridColumnModel(false, "XY_ZJL", "数量", 60, TextAlignEnum.RightCenter, C1gridFromat.SignNumFa3),
                new C1GridColumnModel(false, "XY_SJ", "单价", 60, TextAlignEnum.RightCenter, C1gridFromat.SignNumFa3),
                new C1GridColumnModel(false, "XY_SE", "金额", 60, TextAlignEnum.RightCenter, C1gridFromat.SignNumFa3),
                new C1GridColumnModel(false, "YPZSM", "追溯码", 120, TextAlignEnum.LeftCenter, C1gridFromat.Text),
                new C1GridColumnModel(false, "ZSMSL", "追溯码数量", 80, TextAlignEnum.CenterCenter, C1gridFromat.Text),
                new C1GridColumnModel(false, "YYSP", "医院审批", 60, TextAlignEnum.CenterCenter, C1gridFromat.Text),
                new C1GridColumnModel(false, "FEEDETL_SN", "销售流水号", 150, TextAlignEnum.LeftCenter, C1gridFromat.Text),
                new C1GridColumnModel(false, "PRIC_UPLMT_AMT", "定价上限", 70, TextAlignEnum.RightCenter, C1gridFromat.SignNumFa3),
                new C1GridColumnModel(false, "SELFPAY_PROP", "自付比例", 60, TextAlignEnum.RightCenter, C1gridFromat.SignNumFa3),
                new C1GridColumnModel(false, "FULAMT_OWNPAY_AMT", "全自费金额", 70, TextAlignEnum.RightCenter, C1gridFromat.SignNumFa3),
                new C1GridColumnModel(false, "OVERLMT_AMT", "超限价金额", 70, TextAlignEnum.RightCenter, C1gridFromat.SignNumFa3),
                new C1GridColumnModel(false, "PRESELFPAY_AMT", "先行自付金额", 80, TextAlignEnum.RightCenter, C1gridFromat.SignNumFa3),
                new C1GridColumnModel(false, "INSCP_SCP_AMT", "符合政策金额", 80, TextAlignEnum.RightCenter, C1gridFromat.SignNumFa3),
                new C1GridColumnModel(false, "CHRGITM_LV", "项目等级", 60, TextAlignEnum.CenterCenter, C1gridFromat.Text),
                new C1GridColumnModel(false, "MED_CHRGITM_TYPE", "项目类别", 80, TextAlignEnum.LeftCenter, C1gridFromat.Text),
                new C1GridColumnModel(false, "BAS_MEDN_FLAG", "基本药物", 60, TextAlignEnum.CenterCenter, C1gridFromat.Text),
                new C1GridColumnModel(false, "HI_NEGO_DRUG_FLAG", "谈判药品", 60, TextAlignEnum.CenterCenter,C1gridFromat.Text),
                new C1GridColumnModel(false, "CHLD_MEDC_FLAG", " 儿童用药", 60, TextAlignEnum.CenterCenter, C1gridFromat.Text),
                new C1GridColumnModel(false, "LIST_SP_ITEM_FLAG", "目录特项", 60, TextAlignEnum.CenterCenter, C1gridFromat.Text),
                new C1GridColumnModel(false, "LMT_USED_FLAG", "限制使用", 60, TextAlignEnum.CenterCenter, C1gridFromat.Text),
                new C1GridColumnModel(false, "DRT_REIM_FLAG", "直报标志", 60, TextAlignEnum.CenterCenter, C1gridFromat.Text),
                new C1GridColumnModel(false, "MEMO", "备注", 300, TextAlignEnum.LeftCenter, C1gridFromat.Text)
            };
            MyC1GridClass.GetC1FlexGrid(c1grid, bsCfq, columnModels, 0);
            // Pins four columns so they stay in view while the wide insurance columns scroll
            // horizontally, so reordering the list above changes which columns stay pinned.
            c1grid.Cols.Frozen = 4;
            // Callers that pass false get no totals row.
            if (isHj)
            {
                // The total is taken over the amount column, named here in lower case while the
                // bound field is XY_SE.
                MyC1GridClass.AddRowHj(c1grid, new[] { "xy_se" }, false);
            }
            // The method only ever returns true, and any failure surfaces as an exception from the
            // calls above.
            return true;
        }

        /// <summary>
        /// 定制函数
        /// </summary>
        /// <param name="c1grid"></param>
        /// <param name="dtCfq"></param>
        /// <param name="bsCfq"></param>
        /// <returns></returns>
        public static DataTable DzCfGrid(MyC1FlexGrid c1grid, DataTable dtCfq, out BindingSource bsCfq)
        {
            // Copying keeps the caller's table and its column names unchanged, and the copy is
            // what gets bound and returned.
            DataTable dtCfq1 = dtCfq.Copy();
            foreach (DataColumn c in dtCfq1.Columns)
            {
                // Upper-casing makes the source names match the upper-case field names passed
                // below, for example a source column xy_se becomes XY_SE.
                c.ColumnName = c.ColumnName.ToUpper();
            }
            bsCfq = new BindingSource { DataSource = dtCfq1 };
            MyC1GridClass.C1GridCs(c1grid);
            // The character argument sets alignment (中 centre, 左 left, 右 right), and the last
            // argument is a format string, empty meaning none.
            MyC1GridClass.ColumnAddC1FlexGrid(c1grid, bsCfq, false, "MEDTYPE", "医保", 50, "中", "");
            MyC1GridClass.ColumnAddC1FlexGrid(c1grid, bsCfq, false, "XY_FYM", "费用名", 60, "左", "");
            MyC1GridClass.ColumnAddC1FlexGrid(c1grid, bsCfq, false, "YPMC", "医保编码", 90, "左", "");
            MyC1GridClass.ColumnAddC1FlexGrid(c1grid, bsCfq, false, "XMBM", "项目编码", 70, "左", "");
            MyC1GridClass.ColumnAddC1FlexGrid(c1grid, bsCfq, false, "XY_YM", "项目名称", 160, "左", "");
            MyC1GridClass.ColumnAddC1FlexGrid(c1grid, bsCfq, false, "XY_GG", "规格", 90, "左", "");
            MyC1GridClass.ColumnAddC1FlexGrid(c1grid, bsCfq, false, "XY_DW", "单位", 50, "中", "");
            // With F2 a quantity of 12.5 shows as 12.50, while the price and amount columns below
            // use F4 and show 12.5000.
            MyC1GridClass.ColumnAddC1FlexGrid(c1grid, bsCfq, false, "XY_ZJL", "数量", 60, "右", "F2");
            MyC1GridClass.ColumnAddC1FlexGrid(c1grid, bsCfq, false, "XY_SJ", "单价", 60, "右", "F4");
            MyC1GridClass.ColumnAddC1FlexGrid(c1grid, bsCfq, false, "XY_SE", "金额", 70, "右", "F4");
            // The last column stretches to fill the remaining grid width.
            c1grid.ExtendLastCol = true;
            // The grid is display-only, so edits have to be made to the returned table, not
            // through the grid.
            c1grid.AllowEditing = false;
            return dtCfq1;
        }
    }
}
