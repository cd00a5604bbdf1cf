/*
 * A form for uploading inpatient fee details. On load it hands its grid row and the medical
 * insurance interface type to the base form and refreshes. The upload button lets the base handler
 * run, then reads a DataTable from Tag. It rounds each XY_SE value, stores their sum on the
 * ZY_FZXXB record for the admission, and sends one entry per row through InterfaceMethod.I2301. It
 * then reports the result by counting entries that carry a memo.
 */
using ZnCommon.ZnClass;
using ZnHisInterface;
using System.Collections.Generic;
using System;
using System.Data;
using ZnDatabaseConnection;
using Almenix.Model;

namespace Almenix.MyForm
{
    public class Frm住院费用上传 : Ipublic.Izy.Frm_Public住院费用上传
    {
        readonly MyClass.InterfaceMethod _interfaceMethod;
        readonly MyClass.InterfaceMethod.Func_EventHandler<I2301Model> _run;
        readonly DataRow _drGrid;

        readonly RunSqlCommon _runsql = new RunSqlCommon();


        /// <summary>
        /// run is kept and passed to each I2301 call, while func9001 is used only to build the
        /// InterfaceMethod helper.
        /// </summary>
        public Frm住院费用上传(DataRow drGrid, MyClass.InterfaceMethod.Func_EventHandler<I2301Model> run, MyClass.InterfaceMethod.Func_EventHandler<I9001Model> func9001)
        {
            _run = run;
            _interfaceMethod = new MyClass.InterfaceMethod(func9001);
            _drGrid = drGrid;
            InitializeComponent();
        }

        private void Frm7_1住院费用上传_Load(object sender, EventArgs e)
        {
            // The base form's fields must be set before the refresh below, because it reads them.
            _drFzxxb = _drGrid;
            _ienum = InterfaceType._ybInterfaceType;

            B刷新_Click(sender, e);
        }

        protected override void B未上传费用上传_Click(object sender, EventArgs e)
        {
            base.B未上传费用上传_Click(sender, e);

            // A missing Tag, a non-table Tag or an empty table stops the upload before anything is
            // written.
            if (!(Tag is DataTable dtCfq) || dtCfq.Rows.Count == 0)
                return;

            foreach (DataRow dataRow in dtCfq.Rows)
            {
                // Rounding happens before the sum so that the stored total matches the per-row
                // values that are sent. For example, 10.234 and 5.1 become 10.23 and 5.10, giving
                // 15.33.
                dataRow["XY_SE"] = ZnGeneral.GetDecimalRound2(dataRow["XY_SE"]);
            }

            var xieyi = dtCfq.Compute("sum(XY_SE)", "");
            // Backslashes and single quotes are doubled so that the admission number fits inside
            // the single-quoted SQL literal below.
            var zyh = Convert.ToString(_drGrid["XX_ZYH"]).Replace("\\", "\\\\").Replace("'", "''");
            _runsql.RunMysql($"UPDATE ZY_FZXXB SET ZY_YYJE={xieyi},GZZFY={xieyi} WHERE ZY_ZYH='{zyh}'");
            var obj = ZymxSc(_drGrid, dtCfq);
            // A null list means the call returned nothing at all, which is different from a list
            // whose entries carry errors.
            if (obj == null)
            {
                ZnGeneral.JbMess("住院费用明细上传失败！");
                return;
            }
            // An entry with a non-empty memo counts as a failed row.
            var errorList = obj.FindAll(f => !string.IsNullOrEmpty(f.memo));
            if (errorList.Count > 0)
            {
                ZnGeneral.JbMess($"住院费用明细上传有【{errorList.Count}】错误！");
            }
            else
            {
                ZnGeneral.JbMess("住院费用明细上传成功！");
            }

        }

        /// <summary>
        /// 住院费用
        /// </summary>
        public List<I2301ResultModel> ZymxSc(DataRow drGrid, DataTable dtCfq)
        {
            //ZY_FZXXB
            var i_rykb = ZnGeneral.GetValueString(drGrid["xx_rykb"]);
            //ZY_FZXXB
            var ksbm = ZnHisInterface.IybPublic.GetKsbm(i_rykb);
            //ZY_FZXXB
            var i_mzys = ZnGeneral.GetValueString(drGrid["XX_MZYS"]);
            //ZY_FZXXB
            var ysbm = Ipublic.Iclass.MyPublic.GetYsbm( i_rykb, i_mzys);

            List<object> list = new List<object>();

            foreach (DataRow rowz in dtCfq.Rows)
            {
                var cfId = ZnGeneral.GetValueString(rowz["ID"]);
                // hosadm falls back to "-" when ID is empty. aaz011 keeps only the text before the
                // first dot, so "12.5" becomes "12". ysbm takes the first element of what GetYsbm
                // returned.
                list.Add(new
                {
                    id = rowz["ID"],
                    fid = rowz["ID"],
                    aaz216 = drGrid["PRM_AKC190"],
                    hosadm = string.IsNullOrEmpty(cfId) ? "-" : cfId,
                    aac001 = drGrid["PRM_AAC001"],
                    aaz011 = ZnGeneral.GetValueString(drGrid["PRM_AKA130"]).Split('.')[0],
                    fyrq = rowz["zy_zxsj"],//执行时间
                    yymc = rowz["ypmc"],
                    yymxxmbh = rowz["XMBM"],
                    zfbl = rowz["xy_se"],
                    yysl = rowz["XY_ZJL"],//数量
                    jgid = rowz["xy_sj"],//单价
                    ksbm = ksbm,
                    insertPlaceKsbm = i_rykb,
                    ysbm = ysbm[0],
                    dutyNurseOrDoctorName = i_mzys,
                });
            }
            // PRM_YAE366 from the grid row is passed alongside the list, together with the
            // callback supplied to the constructor.
            return _interfaceMethod.I2301(list, ZnGeneral.GetValueString(drGrid["PRM_YAE366"]), _run);
        }

        #region 设计器生成的代码

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // myC1FlexGrid1
            // 
            this.myC1FlexGrid1.Rows.Count = 3;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            // 
            // Frm住院费用上传
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1034, 561);
            this.Name = "Frm住院费用上传";
            this.Load += new System.EventHandler(this.Frm7_1住院费用上传_Load);
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion
    }
}
