namespace Almenix.Model
{
    /// <summary>
    /// Input for pharmacy settlement, split into the druginfo and drugdetail nodes.
    /// </summary>
    public class InputYdjsModel
    {
        /// <summary>
        /// druginfo 节点
        /// </summary>
        public InputYdjsDruginfoModel druginfo { get; set; }
        /// <summary>
        /// drugdetail 节点(药品明细)
        /// </summary>
        public object drugdetail { get; set; }
    }


    /// <summary>
    /// The total amount and the registration time are strings here, so their formatting is left to
    /// the caller.
    /// </summary>
    public class InputYdjsDruginfoModel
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
        /// 挂号时间(必填)
        /// </summary>
        public string begntime { get; set; }
        /// <summary>
        /// 医疗费用总额(必填)
        /// </summary>
        public string medfee_sumamt { get; set; }
        /// <summary>
        /// 发票号
        /// </summary>
        public string invono { get; set; }
        /// <summary>
        /// 险种类型：(必填)
        /// </summary>
        public string insutype { get; set; }
        /// <summary>
        /// 病种编码(必填)
        /// </summary>
        public string dise_codg { get; set; }
        /// <summary>
        /// 病种名称(必填)
        /// </summary>
        public string dise_name { get; set; }
        /// <summary>
        /// 是否使用账户(必填)
        /// </summary>
        public string acct_used_flag { get; set; }
        /// <summary>
        /// 医疗类别
        /// </summary>
        public string med_type { get; set; }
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
