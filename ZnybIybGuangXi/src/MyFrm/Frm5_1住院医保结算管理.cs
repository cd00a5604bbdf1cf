/*
 * Runs the inpatient insurance workflow, from admission through fee upload, discharge, settlement,
 * slip reprint and the reversal of each step. Every button override first runs the base handler,
 * then acts only when the form's Tag holds a DataRow, handing that row to the matching MyClass
 * call. Admission takes the insured person's ids from the card it reads. Discharge and settlement
 * take them from the row's PRM_ columns. All calls go through one shared MyClass instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Ipublic.Izy;
using ZnCommon.ZnClass;
using ZnDatabaseConnection.ZnPub;

namespace ZnybIybGuangXi.MyFrm
{
    /// <summary>
    /// 住院医保结算管理（广西）：入院办理（读卡后 C0002）、入院作废（C0003）、费用上传（Frm6_3，C0031）与作废（C0032）、
    /// 出院办理（C0010）与回退（C0011）、结算（C0041）、结算单补打（P0001）、结算退费（C0042）。
    /// </summary>
    public class Frm5_1住院医保结算管理 : Frm_public住院医保结算管理系统
    {
        /// <summary>
        /// One instance serves every handler, so each insurance call goes through the same object.
        /// </summary>
        private readonly MyClass.MyClass _myClass = new MyClass.MyClass();

        public Frm5_1住院医保结算管理()
            : base("ybGuangXi")
        {
            // Runs the refresh when the form loads, so the list is filled before any button is
            // used.
            Load += (s, e) => B刷新_Click(s, e);
        }

        private static string Value(DataRow dr, string fiel)
        {
            // A missing column yields an empty string rather than an exception, so absent fields
            // go out as empty parameters.
            return dr.Table.Columns.Contains(fiel) ? DataConversion.GetValueString(dr[fiel]).Trim() : "";
        }

        /// <summary>
        /// 入院、出院共用的主参数：生育、工伤待遇标志为 0 时发普通医疗待遇参数（yldycs）。
        /// </summary>
        private static Dictionary<string, string> MainDict(DataRow dr, DataRow drCard)
        {
            // With a card row, aac001 and ykb065 come from the card. With null, as Discharge
            // passes, they come from the row's PRM_AAC001 and PRM_YKB065. aka130 is always "21".
            return new Dictionary<string, string>
            {
                { "ykc010", Value(dr, "ZY_ZYH") },
                { "aaz217", Value(dr, "PRM_AKC190") },
                { "aac001", drCard == null ? Value(dr, "PRM_AAC001") : Value(drCard, "aac001") },
                { "ykb065", drCard == null ? Value(dr, "PRM_YKB065") : Value(drCard, "ykb065") },
                { "aka130", "21" },
                { "sydybz", "0" },
                { "gsdybz", "0" }
            };
        }

        /// <summary>入院办理：读卡取得参保人，再向医保中心登记</summary>
        public bool Admission(DataRow dr)
        {
            DataRow drCard = _myClass.MyReadCred();
            // A failed card read stops admission before any registration call and returns false.
            if (drCard == null) return false;
            Dictionary<string, string> dictMain = MainDict(dr, drCard);
            // The admission request leaves out aaz217 and instead carries the card's aac002 and
            // aac003.
            dictMain.Remove("aaz217");
            dictMain.Add("aac002", Value(drCard, "aac002"));
            dictMain.Add("aac003", Value(drCard, "aac003"));
            var yldycs = new Dictionary<string, string>
            {
                { "akc192", Value(dr, "XX_RYRQ") },
                { "akc193", Value(dr, "XX_MJZZD") },
                { "yka098", Value(dr, "XX_RYKB") },
                { "ykc012", Value(dr, "XX_CWH") }
            };
            // The three trailing parameter groups are passed empty; only the main and yldycs
            // groups carry data.
            return _myClass.RegisterAdmission(dictMain, yldycs, new Dictionary<string, string>(), new Dictionary<string, string>(),
                new Dictionary<string, string>(), dr);
        }

        /// <summary>出院办理</summary>
        public bool Discharge(DataRow dr)
        {
            var yldycs = new Dictionary<string, string>
            {
                { "akc194", Value(dr, "XX_CYRQ") },
                { "akc196", Value(dr, "QZZD_MC") },
                { "yka101", Value(dr, "XX_CYKB") }
            };
            return _myClass.RegisterDischarge(MainDict(dr, null), yldycs, new Dictionary<string, string>(), new Dictionary<string, string>(),
                new Dictionary<string, string>(), dr);
        }

        /// <summary>住院结算：医院总费用 ZY_YYJE，正式结算</summary>
        public bool Settle(DataRow dr)
        {
            // hisfye is the hospital total ZY_YYJE after GetDecimalRound2, sent as text. zsjsbz
            // "1" requests the formal settlement.
            var dictSr = new Dictionary<string, string>
            {
                { "aaz217", Value(dr, "PRM_AKC190") },
                { "aac001", Value(dr, "PRM_AAC001") },
                { "ykb065", Value(dr, "PRM_YKB065") },
                { "hisfye", ZnGeneral.GetDecimalRound2(dr["ZY_YYJE"]).ToString() },
                { "zsjsbz", "1" }
            };
            decimal bxje;
            DataRow drJsMain;
            DataTable dtJsMx;
            // "z" selects the inpatient settlement. The reimbursed amount is shown only on
            // success; on failure this method just returns false.
            bool bl = _myClass.SettleMedicalVisit("z", dictSr, Value(dr, "ZY_ZYH"), out bxje, out drJsMain, out dtJsMx, dr);
            if (bl) ZnGeneral.JbMess(string.Format("住院结算成功! 报销金额：{0}", bxje));
            return bl;
        }

        protected override void B入院办理_Click(object sender, EventArgs e)
        {
            base.B入院办理_Click(sender, e);
            // Without a DataRow in Tag, only the base handler runs.
            if (Tag is DataRow dr) Admission(dr);
        }

        protected override void B取消入院办理_Click(object sender, EventArgs e)
        {
            base.B取消入院办理_Click(sender, e);
            if (Tag is DataRow dr) _myClass.ZyDjDel(dr);
        }

        protected override void B费用上传_Click(object sender, EventArgs e)
        {
            base.B费用上传_Click(sender, e);
            if (Tag is DataRow dr)
            {
                // The upload form is modal and is disposed as soon as it closes.
                using (var frm = new Frm6_3住院费用上传(dr)) frm.ShowDialog();
            }
        }

        protected override void B取消上传费用_Click(object sender, EventArgs e)
        {
            base.B取消上传费用_Click(sender, e);
            // The success message appears only when deleting the details returns true.
            if (Tag is DataRow dr && _myClass.DeleteInpatientDetails(dr)) ZnGeneral.JbMess("住院明细全退费作废成功!");
        }

        protected override void B出院办理_Click(object sender, EventArgs e)
        {
            base.B出院办理_Click(sender, e);
            if (Tag is DataRow dr) Discharge(dr);
        }

        protected override void B取消出院办理_Click(object sender, EventArgs e)
        {
            base.B取消出院办理_Click(sender, e);
            if (Tag is DataRow dr) _myClass.ZyCyDel(dr);
        }

        protected override void B补偿结算_Click(object sender, EventArgs e)
        {
            base.B补偿结算_Click(sender, e);
            if (Tag is DataRow dr) Settle(dr);
        }

        protected override void B打印结算单_Click(object sender, EventArgs e)
        {
            base.B打印结算单_Click(sender, e);
            if (Tag is DataRow dr)
            {
                // The reprint is keyed by five PRM_ columns of the row; any missing column is sent
                // as an empty string.
                _myClass.ZyPrintJsdj(Value(dr, "PRM_AKC190"), Value(dr, "PRM_YKA103"), Value(dr, "PRM_AAC001"), Value(dr, "PRM_AKA130"), Value(dr, "PRM_YKB065"));
            }
        }

        protected override void B取消补偿结算_Click(object sender, EventArgs e)
        {
            base.B取消补偿结算_Click(sender, e);
            if (Tag is DataRow dr) _myClass.RefundInpatientSettlement(dr);
        }
    }
}
