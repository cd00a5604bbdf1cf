/*
 * Runs the inpatient insurance settlement screen on top of a shared base form. Each button
 * override first calls the base handler, then reads the selected patient row from Tag and, only
 * when one is set, passes its fields to a HisClass call. The four registration buttons share Reg
 * and differ only in the registration type string. Fee upload sends the patient's prescription
 * lines from GetZyCfq. Settlement reads a settlement type from the ini file, then calls Expensereq
 * and ExpenseCalc.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Ipublic.Izy;
using SkqExtensions;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnybIFenvoTra.MyClass;

namespace ZnybIFenvoTra.MyFrm
{
    /// <summary>
    /// 住院医保结算管理：入院/出院登记及其撤消、费用上传与删除、结算申请与结算、取消结算、打印，都经 HisClass 调 HISInterface.dll。
    /// 每个按钮先由基类检查所选病人（放在 Tag 里），Tag 为空时不做任何事。
    /// </summary>
    public class Frm5_1住院医保结算管理 : Frm_public住院医保结算管理系统
    {
        /// <summary>
        /// One static instance serves every form instance; only GetZyCfq uses it.
        /// </summary>
        private static readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();

        public Frm5_1住院医保结算管理()
            : base("FenvoTra")
        {
            // Opening the form runs the base refresh handler once, without a click.
            Load += (sender, e) => base.B刷新_Click(sender, e);
        }

        /// <summary>
        /// 登记类型 "编码.名称"（InpatReg 的 RegType）
        /// </summary>
        private void Reg(string djlx)
        {
            DataRow dr = Tag as DataRow;
            // With no selected row nothing is sent, even though the base handler has already run.
            if (dr == null) return;
            // 入院登记时就诊编号由医保给出，其后的出院、撤消用入院时的就诊编号
            string recCode = djlx.StartsWith("0.") ? "" : dr["prm_akc190"].ToStrTrim();
            // The inpatient number zy_zyh is passed in two argument positions.
            HisClass.InpatReg(recCode, djlx, dr["xx_ylzh"].ToStrTrim(), 0, "", dr["zy_zyh"].ToStrTrim(), dr["xx_ryzd"].ToStrTrim(),
                dr["xx_ryrq"].ToStrTrim(), dr["xx_rykb"].ToStrTrim(), dr["zy_zyh"].ToStrTrim(), dr);
        }

        protected override void B入院办理_Click(object sender, EventArgs e)
        {
            base.B入院办理_Click(sender, e);
            Reg("0.住院登记");
        }

        protected override void B取消入院办理_Click(object sender, EventArgs e)
        {
            base.B取消入院办理_Click(sender, e);
            Reg("9.撤消住院登记");
        }

        protected override void B出院办理_Click(object sender, EventArgs e)
        {
            base.B出院办理_Click(sender, e);
            Reg("2.出院登记");
        }

        protected override void B取消出院办理_Click(object sender, EventArgs e)
        {
            base.B取消出院办理_Click(sender, e);
            Reg("4.撤消出院");
        }

        protected override void B费用上传_Click(object sender, EventArgs e)
        {
            base.B费用上传_Click(sender, e);
            DataRow dr = Tag as DataRow;
            if (dr == null) return;
            // The visit number comes from prm_akc190, the same column Reg reads for every type but
            // admission.
            HisClass.BatchFeeDetail(dr["prm_akc190"].ToStrTrim(), GetZyCfq(dr), true);
        }

        /// <summary>
        /// 病人的住院处方明细，列名是 BatchFeeDetail 读的
        /// </summary>
        public static DataTable GetZyCfq(DataRow dr)
        {
            // zy_cfq.glid 是 zy_fzxxb 的 ID（本窗体的 ID 列）
            string sql = "SELECT a.XMBM AS YPMC, a.XMBM, a.XY_YM, a.XY_GG, '' AS XY_JX, a.XY_SJ, a.XY_ZJL, a.XY_SE, a.glid AS CF_CFH, @zzys AS ZZYS, '' AS MESS " +
                "FROM zy_cfq a WHERE a.glid=@id";
            // The ID and doctor go in as parameters, not SQL text; the trimmed doctor value comes
            // back in every row as ZZYS.
            return _runsqlcommon.GetDataTableSql(sql, "zy_cfq", new System.Collections.Generic.Dictionary<string, object> { { "@id", dr["ID"] }, { "@zzys", dr["zzys"].ToStrTrim() } });
        }

        protected override void B取消上传费用_Click(object sender, EventArgs e)
        {
            base.B取消上传费用_Click(sender, e);
            DataRow dr = Tag as DataRow;
            if (dr == null) return;
            HisClass.CancelFee(dr, ZnGeneral.GetValueInt(dr["prm_ykb065"]));
        }

        protected override void B补偿结算_Click(object sender, EventArgs e)
        {
            base.B补偿结算_Click(sender, e);
            DataRow dr = Tag as DataRow;
            if (dr == null) return;
            // This box is never shown; it only lets SetJslx pick the first JSLX entry containing
            // "住" or "门住".
            ComboBox box = new ComboBox();
            MyClass.MyClass.SetJslx(box, "住");
            // An entry must have the form code.name; for "21.普通住院" the code passed to Expensereq
            // is 21, while ExpenseCalc gets the whole text.
            if (string.IsNullOrEmpty(box.Text) || box.Text.IndexOf('.') < 0)
            {
                ZnGeneral.JbMess("请在 ZnIgdjm.ini 的 JSLX 中设置结算类型（编码.名称）！");
                return;
            }
            string recCode = dr["prm_akc190"].ToStrTrim();
            // Expensereq runs before ExpenseCalc, and both use the same visit number.
            HisClass.Expensereq(dr, recCode, ZnGeneral.GetValueInt(box.Text.Split('.')[0]));
            decimal dbxje;
            HisClass.ExpenseCalc(recCode, ZnGeneral.GetValueInt(dr["prm_ykb065"]), box.Text, dr["xx_ryrq"].ToStrTrim(), dr["xx_ryzd"].ToStrTrim(),
                dr, "", 0, 2, out dbxje);
        }

        protected override void B取消补偿结算_Click(object sender, EventArgs e)
        {
            base.B取消补偿结算_Click(sender, e);
            DataRow dr = Tag as DataRow;
            if (dr == null) return;
            HisClass.CancelSettleFee(dr, dr["prm_akc190"].ToStrTrim(), dr["prm_yka103"].ToStrTrim(), ZnGeneral.GetValueInt(dr["prm_ykb065"]));
        }

        protected override void B打印结算单_Click(object sender, EventArgs e)
        {
            base.B打印结算单_Click(sender, e);
            DataRow dr = Tag as DataRow;
            if (dr == null) return;
            Hashtable hs = new Hashtable();
            // Each column is copied under its own name, so HisPrt sees the row's column names as
            // keys.
            foreach (DataColumn c in dr.Table.Columns)
            {
                hs[c.ColumnName] = dr[c];
            }
            HisClass.HisPrt(hs);
        }
    }
}
