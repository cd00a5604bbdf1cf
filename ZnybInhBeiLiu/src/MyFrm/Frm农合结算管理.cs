/*
 * Each toolbar handler first runs the base class handler, then reads the patient row from Tag and
 * stops when there is none. The ID in prm_akc190 links every later call: Register stores it, and
 * the update, fee upload, fee cancel, discharge, settle and cancel calls read it back through
 * Bcid. Settle totals the same prescription lines that the fee upload sends, then writes the
 * amounts locally through UpLocaData.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Ipublic.Iclass;
using Ipublic.Izy;
using SkqExtensions;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnybInhBeiLiu.MyClass;

namespace ZnybInhBeiLiu.MyFrm
{
    /// <summary>
    /// 北流农合住院结算管理：入院时查出参合人并登记（azy_yry_new），中心给的补偿ID记入 GZ_YBMAIN.PRM_AKC190
    /// （合并号 PRM_AAC001、补偿类别 PRM_YKB065、办证ID PRM_YAB003）；其后的登记修改、费用上传、出院（预结算）、
    /// 结算及其撤销都按补偿ID调农合中心。
    /// </summary>
    public class Frm农合结算管理 : Frm_public住院医保结算管理系统
    {
        /// <summary>
        /// These are shared by the static helpers and every form instance; the single interface
        /// object supplies the _jgdm sent in each request.
        /// </summary>
        private static readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();
        private static readonly BlInterfacClass _bl = new BlInterfacClass();

        /// <summary>
        /// 住院登记所报的补偿类别
        /// </summary>
        public const string Bclb = "1.住院补偿";

        public Frm农合结算管理()
            : base("nhBeiLiu")
        {
            // Loads the patient list through the base refresh handler when the form opens.
            Load += (sender, e) => base.B刷新_Click(sender, e);
        }

        /// <summary>
        /// Trimmed text of prm_akc190, the ID saved by Register.
        /// </summary>
        private static string Bcid(DataRow dr) => dr["prm_akc190"].ToStrTrim();

        protected override void B入院办理_Click(object sender, EventArgs e)
        {
            base.B入院办理_Click(sender, e);
            // Tag holds the row the handlers work on; when it is not a DataRow, the click does
            // nothing more.
            DataRow dr = Tag as DataRow;
            if (dr == null) return;
            Frm查询参保人信息 frm = new Frm查询参保人信息(dr["xx_xm"].ToStrTrim());
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Registration runs only when the dialog closes with OK. Its _dict must hold hbh,
                // brxm and grbh, which Register reads by indexer, so a missing key throws.
                Register(dr, frm._dict);
            }
            frm.Dispose();
        }

        /// <summary>
        /// 入院登记：成功后补偿ID等记入 GZ_YBMAIN 与病人行，返回补偿ID（失败为空）
        /// </summary>
        public static string Register(DataRow dr, Dictionary<string, string> person)
        {
            // lsh takes zy_zyh, bzxx takes the person's grbh, bclb is always Bclb, and rysj is
            // formatted from xx_ryrq.
            Dictionary<string, string> dict = new Dictionary<string, string>
            {
                {"lsh", dr["zy_zyh"].ToStrTrim()}, {"hbh", person["hbh"]}, {"brxm", person["brxm"]}, {"ryzd", dr["xx_ryzd"].ToStrTrim()},
                {"lxdh", dr["xx_lxrdh"].ToStrTrim()}, {"bclb", Bclb}, {"as_shuj", ""}, {"bzxx", person["grbh"]}, {"jgdm", _bl._jgdm},
                {"czname", ZnCurrentClass.User.userXm}, {"as_zt", ""}, {"rysj", SkqConvert.ToDateTimeString(dr["xx_ryrq"])}
            };
            string bcid = _bl.azy_yry_new(dict);
            // A null or empty reply counts as failure, so nothing is written locally and that
            // value is returned.
            if (string.IsNullOrEmpty(bcid))
            {
                ZnGeneral.JbMess("入院登记失败，详见医保日志！");
                return bcid;
            }
            // The grbh sent as bzxx is stored in prm_yab003 and hbh in prm_aac001; Discharge later
            // sends these back as bzid and hbh.
            UpLocaData.UpGzYbmain("z", dr["zy_zyh"].ToStrTrim(), new Dictionary<string, string>
            {
                {"prm_akc190", bcid}, {"prm_aac001", person["hbh"]}, {"prm_aac003", person["brxm"]}, {"prm_ykb065", Bclb}, {"prm_yab003", person["grbh"]}
            }, dr);
            ZnGeneral.JbMess("入院登记成功！补偿ID：" + bcid);
            return bcid;
        }

        protected override void B入院办理修改_Click(object sender, EventArgs e)
        {
            base.B入院办理修改_Click(sender, e);
            DataRow dr = Tag as DataRow;
            if (dr == null) return;
            _bl.azy_rydj_new(new Dictionary<string, string>
            {
                {"bcid", Bcid(dr)}, {"jgdm", _bl._jgdm}, {"ryrq", SkqConvert.ToDateTimeString(dr["xx_ryrq"])}, {"zybh", dr["zy_zyh"].ToStrTrim()}, {"ksmc", dr["xx_rykb"].ToStrTrim()},
                {"ysmc", dr["zzys"].ToStrTrim()}, {"cwmc", dr["xx_cwh"].ToStrTrim()}, {"ryzd", dr["xx_ryzd"].ToStrTrim()}, {"as_zt", ""}
            });
        }

        protected override void B取消入院办理_Click(object sender, EventArgs e)
        {
            base.B取消入院办理_Click(sender, e);
            DataRow dr = Tag as DataRow;
            if (dr == null) return;
            // The local GZ_YBMAIN row is deleted, and the list refreshed, only when the centre
            // accepts the cancellation.
            if (_bl.zy_qxrydj(Bcid(dr)))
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
            // Uploads the same lines Settle later adds up, so a change to GetZyCfq changes both.
            _bl.zy_zymx(GetZyCfq(dr), Bcid(dr));
        }

        /// <summary>
        /// 病人的住院处方明细（zy_cfq.glid 是 zy_fzxxb 的 ID），列名为 zy_zymx 所读；下达人为主治医生
        /// </summary>
        public static DataTable GetZyCfq(DataRow dr)
        {
            // Parameters keep the values out of the SQL text. The prescriber is a constant column
            // taken from zzys, and XY_YM appears twice under two names.
            return _runsqlcommon.GetDataTableSql("SELECT ZY_ZXSJ, ZY_TJ AS ZY_ZXFF, XMBM, XY_YM, XY_YM AS YPMC, XY_GG, XY_DW, XY_SJ, XY_ZJL, XY_SE, XY_FYM, @xdr AS ZY_XDR FROM zy_cfq WHERE glid=@id", "zy_cfq",
                new Dictionary<string, object> { { "@id", dr["ID"] }, { "@xdr", dr["zzys"].ToStrTrim() } });
        }

        protected override void B取消上传费用_Click(object sender, EventArgs e)
        {
            base.B取消上传费用_Click(sender, e);
            DataRow dr = Tag as DataRow;
            if (dr == null) return;
            if (_bl.azy_qxfymx(Bcid(dr))) ZnGeneral.JbMess("取消上传费用成功！");
        }

        protected override void B出院办理_Click(object sender, EventArgs e)
        {
            base.B出院办理_Click(sender, e);
            DataRow dr = Tag as DataRow;
            if (dr == null) return;
            Discharge(dr);
        }

        /// <summary>
        /// 出院登记（住院预结算上传 zy_qfbz）：显示中心返回的欠费标志、报销比例、参合县区、保底金额
        /// </summary>
        public static Dictionary<string, string> Discharge(DataRow dr)
        {
            // bxlb sends only the code before the first dot of the stored category, so '1.住院补偿',
            // stored at registration, sends '1'.
            Dictionary<string, string> dict = _bl.zy_qfbz(new Dictionary<string, string>
            {
                {"bcid", Bcid(dr)}, {"hbh", dr["prm_aac001"].ToStrTrim()}, {"brxm", dr["xx_xm"].ToStrTrim()}, {"cyrq", SkqConvert.ToDateTimeString(dr["xx_cyrq"])},
                {"bxlb", dr["prm_ykb065"].ToStrTrim().Split('.')[0]}, {"bzid", dr["prm_yab003"].ToStrTrim()}, {"jgdm", _bl._jgdm}
            });
            // A null reply stops before any message. A non-null reply must contain as_qfbz, or the
            // indexer throws.
            if (dict == null) return null;
            if (dict["as_qfbz"] == "1") ZnGeneral.JbMess("该病人住院欠费！");
            PublicClass.ShowDict(dict);
            return dict;
        }

        protected override void B补偿结算_Click(object sender, EventArgs e)
        {
            base.B补偿结算_Click(sender, e);
            DataRow dr = Tag as DataRow;
            if (dr == null) return;
            Settle(dr);
        }

        /// <summary>
        /// 住院结算（azy_zyjs_new）：费用合计为上传的处方明细金额之和；统筹与大病记账之和记为报销金额
        /// </summary>
        public static Dictionary<string, string> Settle(DataRow dr)
        {
            decimal fyhj = 0;
            // fyhj sums XY_SE over all lines, so lines of 12.50 and 7.5 give 20.00 in the request.
            foreach (DataRow r in GetZyCfq(dr).Rows) fyhj += r["XY_SE"].ToDecimal();
            Dictionary<string, string> result = _bl.azy_zyjs_new(new Dictionary<string, string>
            {
                {"bcid", Bcid(dr)}, {"cyrq", SkqConvert.ToDateTimeString(dr["xx_cyrq"])}, {"cyzd", dr.Table.Columns.Contains("qzzd_mc") ? dr["qzzd_mc"].ToStrTrim() : ""}, {"cyst", ""},
                {"cyksmc", dr["xx_rykb"].ToStrTrim()}, {"jsry", ZnCurrentClass.User.userXm}, {"fphm", ""}, {"fyhj", fyhj.ToString("0.00")},
                {"xm", dr["xx_xm"].ToStrTrim()}, {"zt", "1"}
            });
            if (result == null) return null;
            // The reimbursed amount is as_tcjzje plus as_dbjzje, so 300 and 50 give 350, which is
            // written to the local record together with fyhj.
            decimal bx = result["as_tcjzje"].ToDecimal() + result["as_dbjzje"].ToDecimal();
            UpLocaData.UpZyFzxxb(dr, fyhj, bx, "新农合");
            // Also stores the ID in prm_yka103; CancelSettle empties it again.
            UpLocaData.UpGzYbmain("z", dr["zy_zyh"].ToStrTrim(), new Dictionary<string, string> { { "prm_yka103", Bcid(dr) } }, dr);
            ZnGeneral.JbMess(string.Format("住院结算成功！\r\n总费用：{0}\r\n统筹记账：{1}\r\n大病记账：{2}\r\n病人应付现金：{3}", fyhj, result["as_tcjzje"], result["as_dbjzje"], result["as_xjzf"]));
            return result;
        }

        protected override void B取消补偿结算_Click(object sender, EventArgs e)
        {
            base.B取消补偿结算_Click(sender, e);
            DataRow dr = Tag as DataRow;
            if (dr == null) return;
            CancelSettle(dr);
        }

        /// <summary>
        /// 取消住院结算（azy_qxzyjs）：清回报销金额与结算编号
        /// </summary>
        public static bool CancelSettle(DataRow dr)
        {
            // Local amounts and prm_yka103 are reset only after the centre accepts, so a refusal
            // leaves local data untouched. The reset uses the UpZyFzxxb overload that takes
            // zy_zyh.
            if (!_bl.azy_qxzyjs(Bcid(dr), null)) return false;
            UpLocaData.UpZyFzxxb(dr["zy_zyh"].ToStrTrim(), 0, 0, "");
            UpLocaData.UpGzYbmain("z", dr["zy_zyh"].ToStrTrim(), new Dictionary<string, string> { { "prm_yka103", "" } }, dr);
            ZnGeneral.JbMess("取消住院结算成功！");
            return true;
        }
    }
}
