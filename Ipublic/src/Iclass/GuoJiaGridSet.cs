/*
 * Binds a DataTable of insurance fee-detail rows to a C1FlexGrid through a BindingSource supplied
 * by the caller, sorted by execution time. It then defines the columns shown, each with its field,
 * caption, width, alignment and format, and freezes the leading columns so they stay visible while
 * the grid scrolls sideways.
 */
using System.Collections.Generic;
using static ZnDatabaseConnection.Model.SkqEnum;
using C1.Win.C1FlexGrid;
using ZnCommon.Model;
using ZnCommon.MyControl;
using System.Windows.Forms;
using System.Data;
using ZnCommon.ZnClass;

namespace Ipublic.Iclass
{
    /// <summary>
    ///国家医爆存点明细表格
    /// </summary>
    public class GuoJiaGridSet
    {




        /// <summary>
        /// bs must already exist; the method sets DataSource and Sort on the caller's instance and
        /// does not replace it.
        /// </summary>
        public static void GridZyUpload(MyC1FlexGrid grid, DataTable dt, ref BindingSource bs)
        {
            bs.DataSource = dt;
            // The sort is ascending on ZY_ZXSJ and uses that column's own data type; a table
            // without this column makes setting Sort throw an ArgumentException.
            bs.Sort = "ZY_ZXSJ";

            // Each entry names a DataTable column, its caption, its width in pixels, its alignment
            // and its format. Quantity, price and amount columns are right-aligned with the three
            // format, while flags and codes are text. The list order sets the order of the
            // columns.
            List<C1GridColumnModel> ls = new List<C1GridColumnModel>() {
 new C1GridColumnModel(false, "LX", "类别", 70, TextAlignEnum.LeftCenter,C1gridFromat.text),
               new C1GridColumnModel(false, "YPMC", "医保编码", 90, TextAlignEnum.LeftCenter,C1gridFromat.text),
                 new C1GridColumnModel(false, "XMBM", "项目编码", 70, TextAlignEnum.LeftCenter,C1gridFromat.text),
               new C1GridColumnModel(false, "XY_YM", "项目名称", 160, TextAlignEnum.LeftCenter,C1gridFromat.text),
               new C1GridColumnModel(false, "XY_GG", "规格", 90, TextAlignEnum.LeftCenter,C1gridFromat.text),
               new C1GridColumnModel(false, "XY_DW", "单位", 50, TextAlignEnum.CenterCenter,C1gridFromat.text),
               new C1GridColumnModel(false, "XY_ZJL", "数量", 60, TextAlignEnum.RightCenter,C1gridFromat.three),
               new C1GridColumnModel(false, "XY_SJ", "单价", 60, TextAlignEnum.RightCenter,C1gridFromat.three),
               new C1GridColumnModel(false, "XY_SE", "金额", 60, TextAlignEnum.RightCenter,C1gridFromat.three),
               new C1GridColumnModel(false, "ZY_ZXSJ", "执行时间", 135, TextAlignEnum.CenterCenter,C1gridFromat.text),
               new C1GridColumnModel(false, "FEEDETL_SN", "销售流水号", 150, TextAlignEnum.LeftCenter,C1gridFromat.text),
                 new C1GridColumnModel(false, "YYSP", "医院审批", 60, TextAlignEnum.CenterCenter,C1gridFromat.text),
                  new C1GridColumnModel(false, "PRIC_UPLMT_AMT", "定价上限", 70, TextAlignEnum.RightCenter,C1gridFromat.three),
                  new C1GridColumnModel(false, "SELFPAY_PROP", "自付比例", 60, TextAlignEnum.RightCenter,C1gridFromat.three),
                  new C1GridColumnModel(false, "FULAMT_OWNPAY_AMT", "全自费金额", 70, TextAlignEnum.RightCenter,C1gridFromat.three),
                  new C1GridColumnModel(false, "OVERLMT_AMT", "超限价金额", 70, TextAlignEnum.RightCenter,C1gridFromat.three),
                  new C1GridColumnModel(false, "PRESELFPAY_AMT", "先行自付金额", 80, TextAlignEnum.RightCenter,C1gridFromat.three),
                  new C1GridColumnModel(false, "INSCP_SCP_AMT", "符合政策金额", 80, TextAlignEnum.RightCenter,C1gridFromat.three),
                  new C1GridColumnModel(false, "CHRGITM_LV", "项目等级", 60, TextAlignEnum.CenterCenter,C1gridFromat.text),
                  new C1GridColumnModel(false, "MED_CHRGITM_TYPE", "项目类别", 80, TextAlignEnum.LeftCenter,C1gridFromat.text),
                  new C1GridColumnModel(false, "BAS_MEDN_FLAG", "基本药物", 60, TextAlignEnum.CenterCenter,C1gridFromat.text),
                  new C1GridColumnModel(false, "HI_NEGO_DRUG_FLAG", "谈判药品", 60, TextAlignEnum.CenterCenter,C1gridFromat.text),
                  new C1GridColumnModel(false, "CHLD_MEDC_FLAG", " 儿童用药", 60, TextAlignEnum.CenterCenter,C1gridFromat.text),
                  new C1GridColumnModel(false, "LIST_SP_ITEM_FLAG", "目录特项", 60, TextAlignEnum.CenterCenter,C1gridFromat.text),
                  new C1GridColumnModel(false, "LMT_USED_FLAG", "限制使用", 60, TextAlignEnum.CenterCenter,C1gridFromat.text),
                  new C1GridColumnModel(false, "DRT_REIM_FLAG", "直报标志", 60, TextAlignEnum.CenterCenter,C1gridFromat.text),
                 new C1GridColumnModel(false, "MEMO", "备注", 300, TextAlignEnum.LeftCenter,C1gridFromat.text)

            };



            // The grid is built from the binding source and the column list; the sort set above
            // therefore decides the order of the grid's rows.
            MyC1GridClass.GetC1FlexGrid(grid, bs, ls, 0);
            // Keeps the leftmost four scrollable columns fixed in place when scrolling sideways,
            // so the identifying columns stay in view while the amount columns move.
            grid.Cols.Frozen = 4;



        }





    }


}
