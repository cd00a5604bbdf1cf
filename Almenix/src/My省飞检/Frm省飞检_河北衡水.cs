/*
 * Fills the settlement-detail grid for the chosen 医保结算 date range and exports the model's table to
 * CSV under d:\省飞检数据导出. Both buttons share _model, so an export writes whatever the last generate
 * left in _model.Dt.
 */
using SkqExtensions;
using SkqExtensions.SkqExcel;
using System;
using System.IO;
using ZnCommon.ZnClass;

namespace Almenix.My省飞检
{
    /// <summary>
    /// 省飞检数据采集（河北衡水）：医院结算明细一张表，列名为中文
    /// </summary>
    public partial class Frm省飞检_河北衡水 : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        private readonly Model省飞检 _model;

        public Frm省飞检_河北衡水()
        {
            InitializeComponent();
            _model = new Model省飞检("SETTLE_ZY_DETAIL", "结算明细", init省飞检._HengShui_dict_SETTLE_ZY_DETAIL, grid_SETTLE_ZY_DETAIL, init省飞检.GetDt_HengShui_SETTLE_ZY_DETAIL());
        }

        private void B生成数据_Click(object sender, EventArgs e)
        {
            if (!SkqMess.MessageOKCancel("现在生成省飞检数据吗？")) return;
            Class省飞检.QueryHengShui(myDateTime101, _model);
            SkqMess.Message("省飞检数据生成成功！");
        }

        private void B导出数据_Click(object sender, EventArgs e)
        {
            if (!SkqMess.MessageOKCancel("现在要导出省飞检数据吗？")) return;
            var str_Dir = @"d:\省飞检数据导出";
            // Creates the folder on the first export; CreateDirectory does nothing if the folder
            // already exists.
            if (!Directory.Exists(str_Dir))
            {
                Directory.CreateDirectory(str_Dir);
            }
            // The file name joins the date control's value, EnName and CnName with underscores, so
            // each date range gets its own file in the one folder.
            var p1 = str_Dir + @"\" + myDateTime101.Value + "_" + _model.EnName + "_" + _model.CnName + ".csv";
            _model.Dt.DataTableToCsv(p1);
            SkqMess.Message("上报数据导出成功，文件路径：\r\n" + str_Dir);
            SkqFile.FindFile(p1);
        }

        private void B返回系统_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
