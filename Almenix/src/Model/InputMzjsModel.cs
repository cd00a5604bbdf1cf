namespace Almenix.Model
{
    /// <summary>
    /// Input for outpatient settlement. Unlike the inpatient model, the amount fields here are
    /// decimal, so an unset amount is sent as 0 rather than omitted.
    /// </summary>
    public class InputMzjsModel
    {
        /// <summary>
        /// 个人编号
        /// </summary>
        public string psn_no { get; set; }
        /// <summary>
        /// 就诊凭证类型
        /// </summary>
        public string mdtrt_cert_type { get; set; }
        /// <summary>
        /// 就诊凭证编号
        /// </summary>
        public string mdtrt_cert_no { get; set; }
        /// <summary>
        /// 医疗类别
        /// </summary>
        public string med_type { get; set; }
        /// <summary>
        /// 医疗费用总额
        /// </summary>
        public decimal medfee_sumamt { get; set; }
        /// <summary>
        /// 个人结算方式
        /// </summary>
        public string psn_setlway { get; set; }
        /// <summary>
        /// 就诊id
        /// </summary>
        public string mdtrt_id { get; set; }
        /// <summary>
        /// 收费批次号
        /// </summary>
        public string chrg_bchno { get; set; }
        /// <summary>
        /// 险种类型(必填)
        /// </summary>
        public string insutype { get; set; }
        /// <summary>
        /// 是否使用账户(必填)
        /// </summary>
        public string acct_used_flag { get; set; }
        /// <summary>
        /// 发票号
        /// </summary>
        public string invono { get; set; }
        /// <summary>
        /// 全自费金额
        /// </summary>
        public decimal fulamt_ownpay_amt { get; set; }
        /// <summary>
        /// 超限价自费费用
        /// </summary>
        public decimal overlmt_selfpay { get; set; }
        /// <summary>
        /// 先行自付金额
        /// </summary>
        public decimal preselfpay_amt { get; set; }
        /// <summary>
        /// 符合政策范围金额(必填)
        /// </summary>
        public decimal inscp_scp_amt { get; set; }
        /// <summary>
        /// 拓展字段(必填)
        /// </summary>
        public object exp_content { get; set; }
        /// <summary>
        /// 姓名(必填)
        /// </summary>
        public string psn_name { get; set; }
        /// <summary>
        /// 证件号码(必填)
        /// </summary>
        public string sfzh { get; set; }
        /// <summary>
        /// 最小单位药品追溯码参数(必填)
        /// </summary>
        public string minpacunt_drug_trac_cnt { get; set; }
        /// <summary>
        /// 医疗器械追溯码参数(必填)
        /// </summary>
        public string mcs_trac_cnt { get; set; }
    }
}
