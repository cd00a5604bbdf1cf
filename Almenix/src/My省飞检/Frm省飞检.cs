/*
 * A form that collects ten tables into grids and exports each one as a CSV file. The constructor
 * builds one descriptor per table. Each descriptor pairs an English code and a Chinese name with a
 * dictionary, a grid and a DataTable taken from init省飞检. The generate button passes the date-range
 * control and the descriptor list to Class省飞检.Query. The export button calls MyC1FlexGridSave on
 * each grid with its Bs, then writes that descriptor's Dt to a CSV file. Export writes whatever
 * each DataTable holds at that moment, even if generate has not run.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using SkqExtensions;
using SkqExtensions.SkqC1FlexGrid;
using SkqExtensions.SkqExcel;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using ZnCommon;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnCommon.ZnDataShow;
using ZnCommon.ZnGetSet;
using ZnCommon.ZnSql;
using ZnCommon.ZnStr;
using ZnDatabaseConnection;

namespace Almenix.My省飞检
{
    public partial class Frm省飞检 :  WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Shared by generate and export; its order sets the order in which files are written, and
        /// its first entry is the file opened after export.
        /// </summary>
        private List<Model省飞检> _list;

        public Frm省飞检()
        {
            InitializeComponent();
            // Must come after InitializeComponent; before it, every grid field is still null and
            // each descriptor would hold a null grid.
            _list = new List<Model省飞检>()
            {
                new Model省飞检("SETTLE_ZY", "住院结算主单", init省飞检._dict_SETTLE_ZY, grid_SETTLE_ZY,init省飞检.GetDt_SETTLE_ZY()),
                new Model省飞检("SETTLE_ZY_DETAIL", "住院结算明细", init省飞检._dict_SETTLE_ZY_DETAIL, grid_SETTLE_ZY_DETAIL,init省飞检.GetDt_SETTLE_ZY_DETAIL()),

                new Model省飞检("SETTLE_MZ", "门诊结算主单", init省飞检._dict_SETTLE_MZ, grid_SETTLE_MZ,init省飞检.GetDt_SETTLE_MZ()),
                new Model省飞检("SETTLE_MZ_DETAIL", "门诊结算明细", init省飞检._dict_SETTLE_MZ_DETAIL, grid_SETTLE_MZ_DETAIL,init省飞检.GetDt_SETTLE_MZ_DETAIL()),

                new Model省飞检("MDCS_FUND_SETL_LIST_DIAG_D", "医疗保障基金结算清单诊断信息表", init省飞检._dict_MDCS_FUND_SETL_LIST_DIAG_D, grid_MDCS_FUND_SETL_LIST_DIAG_D,init省飞检.GetDt_MDCS_FUND_SETL_LIST_DIAG_D()),
                new Model省飞检("MDCS_FUND_SETL_LIST_OPRN_D", "医疗保障基金结算清单手术操作信息表", init省飞检._dict_MDCS_FUND_SETL_LIST_OPRN_D, grid_MDCS_FUND_SETL_LIST_OPRN_D,init省飞检.GetDt_MDCS_FUND_SETL_LIST_OPRN_D()),


                new Model省飞检("HIS_VS_YB_INVENTORY", "物资库存表", init省飞检._dict_HIS_VS_YB_INVENTORY, grid_HIS_VS_YB_INVENTORY,init省飞检.GetDt_HIS_VS_YB_INVENTORY()),
                new Model省飞检("HIS_VS_YB_STORE", "出库明细表", init省飞检._dict_HIS_VS_YB_STORE, grid_HIS_VS_YB_STORE,init省飞检.GetDt_HIS_VS_YB_STORE()),
                new Model省飞检("HIS_VS_YB_DELIVER", "入库明细表", init省飞检._dict_HIS_VS_YB_DELIVER, grid_HIS_VS_YB_DELIVER,init省飞检.GetDt_HIS_VS_YB_DELIVER()),


                new Model省飞检("HIS_EQUIPMENT", "设备记录表", init省飞检._dict_HIS_EQUIPMENT, grid_HIS_EQUIPMENT,init省飞检.GetDt_HIS_EQUIPMENT()),                
            };
        }

        private void Frm省飞检_Load(object sender, EventArgs e)
        {
        }

        private void GridRef()
        {
        }

        private void B导出数据_Click(object sender, EventArgs e)
        {
            if (!SkqMess.MessageOKCancel("现在要导出省飞检数据吗？")) return;
            // A fixed folder, created on first export; later exports write into the same folder.
            var str_Dir = @"d:\省飞检数据导出";
            if (!Directory.Exists(str_Dir))
            {
                Directory.CreateDirectory(str_Dir);
            }            
            // index is only used to remember the first file's path in p0, which FindFile opens
            // after the success message.
            int index = 0;
            var p0 = "";
            foreach (var item in _list)
            {
                item.Grid.MyC1FlexGridSave(item.Bs, this);
                // With the date value "2025-04-01～2025-04-30", the first file is
                // d:\省飞检数据导出\2025-04-01～2025-04-30_SETTLE_ZY_住院结算主单.csv.
                var p1 = str_Dir + @"\" + myDateTime101.Value + "_" + item.EnName + "_" + item.CnName + ".csv";
                if (index == 0)
                {
                    p0 = p1;
                }
                item.Dt.DataTableToCsv(p1);
                index++;
            }
            SkqMess.Message("上报数据导出成功，文件路径：\r\n" + str_Dir);
            SkqFile.FindFile(p0);
        }

        private void B生成数据_Click(object sender, EventArgs e)
        {
            if (!SkqMess.MessageOKCancel("现在生成省飞检数据吗？")) return;
            // Passed by ref, so Query may replace the list that export later walks.
            Class省飞检.Query(myDateTime101, ref _list);            
            SkqMess.Message("省飞检数据生成成功！");
        }

        private void B返回系统_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void B帮助_Click(object sender, EventArgs e)
        {
            SkqMess.Message("1.【医保模块→信息上传→医保配置修改】全部设置。\r\n2.必须先操作:【医保对账及月结管理】→【辅助功能】→【获取所有医保费用明细】。\r\n3.【设备记录表】导入【固定资产管理】中的数据。");
        }
    }
}
