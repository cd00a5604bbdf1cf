/*
 * Extends the shared inpatient settlement form for the "nhShanXiSheng" scheme. Each override runs
 * the base handler first, then works on the selected row held in Tag, writes through
 * UpLocaData.UpZyFzxxb and refreshes the list.
 */
using System;
using System.Data;
using Ipublic.Iclass;
using Ipublic.Izy;
using SkqExtensions;
using ZnCommon.ZnClass;

namespace ZnybInhShanXiSheng.MyFrm
{
    /// <summary>
    /// 住院医保结算管理（陕西新农合）：农合在中心的系统里结算，这里同门诊前台结算一样由操作员录入农合报销金额，
    /// 记到住院病人的结算信息里；取消结算清零。入出院诊断、就诊编号等由基类维护。
    /// </summary>
    public class Frm5_1住院医保结算管理 : Frm_public住院医保结算管理系统
    {
        public Frm5_1住院医保结算管理()
            : base("nhShanXiSheng")
        {
            // Refreshes the list on load, so rows appear without a manual click.
            Load += (sender, e) => base.B刷新_Click(sender, e);
        }

        protected override void B补偿结算_Click(object sender, EventArgs e)
        {
            base.B补偿结算_Click(sender, e);
            DataRow dr = Tag as DataRow;
            if (dr == null) return;
            string ybjz = dr["cf_ybjz"].ToStrTrim();
            // The prompt is prefilled with the stored cf_ybjz, and nothing is written if it
            // returns false.
            if (!ZnGeneral.FrmValue_1(string.Format("{0} 总费用 {1}，请录入农合报销金额：", dr["xx_xm"], dr["zy_yyje"]), "num", ref ybjz, 2)) return;
            decimal zfy = SkqConvert.ToDecimal(dr["zy_yyje"]);
            decimal bxje = SkqConvert.ToDecimal(ybjz);
            // An amount equal to the total passes; with a total of 500, an entry of 500.01 is
            // rejected.
            if (bxje > zfy)
            {
                SkqMess.Message("报销金额不能大于总费用！");
                return;
            }
            UpLocaData.UpZyFzxxb(dr, zfy, bxje, "农合结算");
            B刷新_Click(sender, e);
        }

        protected override void B取消补偿结算_Click(object sender, EventArgs e)
        {
            base.B取消补偿结算_Click(sender, e);
            DataRow dr = Tag as DataRow;
            if (dr == null) return;
            if (!SkqMess.MessageOKCancel("真的要取消农合结算吗?")) return;
            // Clears the settlement by inpatient number, writing zero amounts and an empty label.
            UpLocaData.UpZyFzxxb(dr["zy_zyh"].ToStrTrim(), 0, 0, "");
            B刷新_Click(sender, e);
        }
    }
}
