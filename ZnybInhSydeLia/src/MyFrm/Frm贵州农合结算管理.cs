/*
 * Adds the medical centre's inpatient workflow to the shared hospital settlement form. Each button
 * handler runs the base handler first and then reads the current patient row from Tag. Admission
 * opens the person lookup dialog, and Register stores the centre's serial number, insurance type
 * and centre code on the patient's GZ_YBMAIN data. The Sn, Lb and Zx helpers read those three
 * values back, so fee upload, discharge, settlement and every cancellation depend on Register
 * having succeeded first. Where a step changes local data, it does so only after the centre call
 * reports success.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Ipublic.Iclass;
using Ipublic.Izy;
using SkqExtensions;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnybInhSydeLia.Model;
using ZnybInhSydeLia.MyClass;

namespace ZnybInhSydeLia.MyFrm
{
    /// <summary>
    /// 贵州农合住院结算管理：入院时查出参保人并登记（inpatientRegister），登记流水号、参保类型、中心编码记入 GZ_YBMAIN
    /// （PRM_AKC190、PRM_YKB065、PRM_YAB003）；其后上传费用、出院、补偿结算及其撤销都按这三项调农合中心。
    /// </summary>
    public class Frm贵州农合结算管理 : Frm_public住院医保结算管理系统
    {
        /// <summary>
        /// One instance is shared by every form instance, because GetZyCfq is static.
        /// </summary>
        private static readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();

        public Frm贵州农合结算管理()
            : base("nhSydeLia")
        {
            // Refreshes the patient list as soon as the form loads.
            Load += (sender, e) => base.B刷新_Click(sender, e);
        }

        /// <summary>
        /// These helpers read back the serial number, type and centre code that Register stored.
        /// They give empty strings when no registration exists.
        /// </summary>
        private static string Sn(DataRow dr) => dr["prm_akc190"].ToStrTrim();
        private static string Lb(DataRow dr) => dr["prm_ykb065"].ToStrTrim();
        private static string Zx(DataRow dr) => dr["prm_yab003"].ToStrTrim();

        protected override void B入院办理_Click(object sender, EventArgs e)
        {
            base.B入院办理_Click(sender, e);
            // Each handler stops quietly when Tag does not hold a patient row.
            DataRow dr = Tag as DataRow;
            if (dr == null) return;
            // The patient's medical card number pre-fills the lookup.
            Frm查询参保人信息 frm = new Frm查询参保人信息(dr["xx_ylzh"].ToStrTrim());
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                Register(dr, frm._drRun, frm._yblx, frm._ydbm);
            }
            // The dialog is disposed whether or not a person was chosen.
            frm.Dispose();
        }

        /// <summary>
        /// 住院登记：成功后登记流水号等记入 GZ_YBMAIN 与病人行
        /// </summary>
        public static string Register(DataRow dr, DataRow person, string lb, string centerno)
        {
            // The member and family codes come from the chosen person's row. The admission time is
            // sent with seconds, for example "2024-03-05 14:30:00".
            Dictionary<string, string> dict = new Dictionary<string, string>
            {
                {"memberSysno", person["成员编码"].ToStrTrim()}, {"familySysno", person["家庭编码"].ToStrTrim()},
                {"inpatientNo", dr["zy_zyh"].ToStrTrim()}, {"inDate", SkqConvert.ToDateTime(dr["xx_ryrq"]).ToString("yyyy-MM-dd HH:mm:ss")},
                {"officeName", dr["xx_rykb"].ToStrTrim()}, {"icdAllNo", dr["xx_ryzd"].ToStrTrim()}, {"doctorName", dr["zzys"].ToStrTrim()}
            };
            string sn = GzXnhClass.inpatientRegister(dict, lb, centerno);
            // A null or empty serial number counts as failure, and in that case nothing is stored
            // locally.
            if (!string.IsNullOrEmpty(sn))
            {
                // These columns are what the later Sn, Lb and Zx reads depend on.
                UpLocaData.UpGzYbmain("z", dr["zy_zyh"].ToStrTrim(), new Dictionary<string, string>
                {
                    {"prm_akc190", sn}, {"prm_aac001", person["成员编码"].ToStrTrim()}, {"prm_aac003", person["姓名"].ToStrTrim()},
                    {"prm_ykb065", lb}, {"prm_yab003", centerno}
                }, dr);
                ZnGeneral.JbMess("住院登记成功！");
            }
            return sn;
        }

        protected override void B取消入院办理_Click(object sender, EventArgs e)
        {
            base.B取消入院办理_Click(sender, e);
            DataRow dr = Tag as DataRow;
            if (dr == null) return;
            // The local row is deleted, and the list refreshed, only when the centre confirms the
            // cancellation.
            if (GzXnhClass.cancelInpatientRegister(Sn(dr), "取消入院", Lb(dr), Zx(dr)))
            {
                UpLocaData.DelGzYbmainRow(dr["zy_zyh"].ToStrTrim());
                B刷新_Click(sender, e);
            }
        }

        protected override void B费用上传_Click(object sender, EventArgs e)
        {
            base.B费用上传_Click(sender, e);
            DataRow dr = Tag as DataRow;
            if (dr == null) return;
            // The centre receives the header row, the prescription details and the stored type and
            // centre code.
            if (GzXnhClass.uploadInpatientDetails(UploadMain(dr), GetZyCfq(dr), Lb(dr), Zx(dr)))
            {
                ZnGeneral.JbMess("费用上传成功！");
            }
        }

        /// <summary>
        /// 上传的主单：病人行加上处方主单所读的几列
        /// </summary>
        public static DataRow UploadMain(DataRow dr)
        {
            // Clone copies only the columns, not the rows. Columns that are missing are added as
            // string columns so that the assignments below cannot fail.
            DataTable dt = dr.Table.Clone();
            foreach (string col in new[] { "COMPENSATIONINDEX", "PERSONID", "XX_MZYS", "XX_XM", "ZY_ZYH", "sq_sfdm", "xx_ylzh" })
            {
                if (!dt.Columns.Contains(col)) dt.Columns.Add(col);
            }
            DataRow main = dt.NewRow();
            // All of the patient's values are copied into the new row first. COMPENSATIONINDEX,
            // PERSONID and XX_MZYS are then overwritten, even if the patient row already had them.
            foreach (DataColumn c in dr.Table.Columns) main[c.ColumnName] = dr[c];
            main["COMPENSATIONINDEX"] = Sn(dr);
            main["PERSONID"] = dr["prm_aac001"];
            main["XX_MZYS"] = dr["zzys"];
            // The returned row is never added to its table, so it changes neither the patient
            // table nor the clone.
            return main;
        }

        /// <summary>
        /// 病人的住院处方明细（zy_cfq.glid 是 zy_fzxxb 的 ID）；YPMC 为 HIS 项目对上的农合编码（YP_YPXXB 中本接口的医保编码列）
        /// </summary>
        public static DataTable GetZyCfq(DataRow dr)
        {
            // The code column is chosen per interface by the settings for "nhSydeLia". Because of
            // the LEFT JOIN, items with no matching drug record still appear, with a null YPMC.
            // XY_JX is always sent empty.
            return _runsqlcommon.GetDataTableSql(string.Format("SELECT c.ID, c.XMBM, y.{0} AS YPMC, c.XY_YM, c.XY_GG, '' AS XY_JX, c.XY_DW, c.XY_SJ, c.XY_ZJL, c.ZY_ZXSJ " +
                "FROM zy_cfq c LEFT JOIN YP_YPXXB y ON y.yp_xmbm = c.XMBM WHERE c.glid=@id ORDER BY c.ID", new znproc.MyClass.FkfssetClass("nhSydeLia")._ybbmFielName), "zy_cfq",
                new Dictionary<string, object> { { "@id", dr["ID"] } });
        }

        protected override void B取消上传费用_Click(object sender, EventArgs e)
        {
            base.B取消上传费用_Click(sender, e);
            DataRow dr = Tag as DataRow;
            if (dr == null) return;
            if (GzXnhClass.inpCancelFee(Sn(dr), Lb(dr), Zx(dr))) ZnGeneral.JbMess("取消上传费用成功！");
        }

        protected override void B出院办理_Click(object sender, EventArgs e)
        {
            base.B出院办理_Click(sender, e);
            DataRow dr = Tag as DataRow;
            if (dr == null) return;
            // When the row has no qzzd_mc column, the discharge diagnosis is sent as an empty
            // string.
            Dictionary<string, string> dict = new Dictionary<string, string>
            {
                {"inpatientSn", Sn(dr)}, {"outDate", SkqConvert.ToDateTime(dr["xx_cyrq"]).ToString("yyyy-MM-dd HH:mm:ss")},
                {"outIcdNo", dr.Table.Columns.Contains("qzzd_mc") ? dr["qzzd_mc"].ToStrTrim() : ""}
            };
            if (GzXnhClass.leaveInpatientRegister(dict, Lb(dr), Zx(dr))) ZnGeneral.JbMess("出院办理成功！");
        }

        protected override void B取消出院办理_Click(object sender, EventArgs e)
        {
            base.B取消出院办理_Click(sender, e);
            DataRow dr = Tag as DataRow;
            if (dr == null) return;
            if (GzXnhClass.cancelLeaveInpatientRegister(Sn(dr), "取消出院", Lb(dr), Zx(dr))) ZnGeneral.JbMess("取消出院成功！");
        }

        protected override void B补偿结算_Click(object sender, EventArgs e)
        {
            base.B补偿结算_Click(sender, e);
            DataRow dr = Tag as DataRow;
            if (dr == null) return;
            // A null model means settlement failed, and the handler returns without a message.
            inpatientCalculateModel model = GzXnhClass.inpatientCalculate(new Dictionary<string, string> { { "inpatientSn", Sn(dr) } }, Lb(dr), Zx(dr));
            if (model == null) return;
            // The personal share is total minus compensation. For example, a total of 1000 with
            // 650 compensated shows a personal payment of 350.
            decimal total = SkqConvert.ToDecimal(model.totalCosts);
            decimal bc = SkqConvert.ToDecimal(model.calculateMoney);
            UpLocaData.UpZyFzxxb(dr, total, bc, model.redeemTypeName);
            ZnGeneral.JbMess(string.Format("补偿结算成功！\r\n总费用：{0}\r\n补偿金额：{1}\r\n个人支付：{2}", total, bc, total - bc));
        }

        protected override void B取消补偿结算_Click(object sender, EventArgs e)
        {
            base.B取消补偿结算_Click(sender, e);
            DataRow dr = Tag as DataRow;
            if (dr == null) return;
            if (GzXnhClass.cancelInpatientRedeem(Sn(dr), Lb(dr), Zx(dr)))
            {
                // On cancellation the stored totals are reset to 0 and the compensation type is
                // cleared.
                UpLocaData.UpZyFzxxb(dr["zy_zyh"].ToStrTrim(), 0, 0, "");
                ZnGeneral.JbMess("取消补偿结算成功！");
            }
        }
    }
}
