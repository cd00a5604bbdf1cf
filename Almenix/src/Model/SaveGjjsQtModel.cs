/*
 * Groups the visit, certificate, insured-region, settlement-flag, invoice, diagnosis and contact
 * values as plain strings, with no parsing or validation. Several names also appear elsewhere:
 * mdtrt_cert_type and mdtrt_cert_no in HuBeiShengExpContent, insuplc_admdvs in RunInModel, and
 * ipt_otp_no in I2201DataModel.
 */
using ZnHisInterface.Enum;

namespace Almenix.Model
{
    /// <summary>
    /// Even the flag members are strings, so callers compare text values rather than booleans.
    /// </summary>
    public class SaveGjjsQtModel
    {
        //全局参数mzd挂号登记的mzd
        public string mzd { get; set; }
        //ipt_otp_no就诊流水号
        public string ipt_otp_no { get; set; }
        //mdtrt_cert_type证件类型
        public string mdtrt_cert_type { get; set; }
        //证件号
        public string mdtrt_cert_no { get; set; }
        //insuplc_admdvs参保地
        public string insuplc_admdvs { get; set; }
        //psn_setlway结算方式
        public string psn_setlway { get; set; }
        //acct_used_flag统筹记账
        public string acct_used_flag { get; set; }
        //invono发票号
        public string invono { get; set; }
        //mid_setl_flag 中途结算标志
        public string mid_setl_flag { get; set; }
        //dise疾病编码
        public string dise { get; set; }
        //diag 疾病诊断 类型00
        public string diag { get; set; }
        //main_cond_dscr主要病情描述
        public string main_cond_dscr { get; set; }
        //diag_type 主要诊断类型
        public string diag_type { get; set; }
        //lxdh居民联系人电话
        public string lxdh { get; set; }

    }
}
