namespace Almenix.Model
{
    /// <summary>
    /// Input for inpatient settlement. Every amount is a string, so the caller must supply the text
    /// form that is sent, and an unset amount stays null instead of becoming 0.
    /// </summary>
    public class InputZyjsModel
    {
        /// <summary>
        /// 个人编号
        /// </summary>
        public string psn_no { get; set; }
        /// <summary>
        /// 就诊凭证类型：（1：身份证健保系统提供就医凭证读卡，2：实体社保卡健保系统提供就医凭证读卡，3：电子凭据读卡，4：其他(需在拓展字段中备注具体类型)）
        /// </summary>
        public string mdtrt_cert_type { get; set; }
        /// <summary>
        /// 就诊凭证编号(与就诊凭证类型对应)
        /// </summary>
        public string mdtrt_cert_no { get; set; }
        /// <summary>
        /// 医疗费用总额（必填）
        /// </summary>
        public string medfee_sumamt { get; set; }
        /// <summary>
        /// 个人结算方式
        /// </summary>
        public string psn_setlway { get; set; }
        /// <summary>
        /// 就诊ID（必填）
        /// </summary>
        public string mdtrt_id { get; set; }
        /// <summary>
        /// 险种类型（必填）
        /// </summary>
        public string insutype { get; set; }
        /// <summary>
        /// 是否使用账户（必填）
        /// </summary>
        public string acct_used_flag { get; set; }
        /// <summary>
        /// 发票号
        /// </summary>
        public string invono { get; set; }
        /// <summary>
        /// 是否中途结算 0：正常结算 1：中途结算
        /// </summary>
        public string mid_setl_flag { get; set; }
        /// <summary>
        /// 全自费金额
        /// </summary>
        public string fulamt_ownpay_amt { get; set; }
        /// <summary>
        /// 超限价自费费用
        /// </summary>
        public string overlmt_selfpay { get; set; }
        /// <summary>
        /// 先行自付金额
        /// </summary>
        public string preselfpay_amt { get; set; }
        /// <summary>
        /// 符合政策范围金额
        /// </summary>
        public string inscp_scp_amt { get; set; }
        /// <summary>
        /// 拓展字段
        /// </summary>
        public string exp_content { get; set; }
        /// <summary>
        /// 卡序列号字段
        /// </summary>
        public string card_sn { get; set; }
        /// <summary>
        /// 人员证件类型   01 身份证 02 其他，mdtrt_cert_type为03电子凭据时必填
        /// </summary>
        public string psn_cert_type { get; set; }
        /// <summary>
        /// 证件号码
        /// </summary>
        public string certno { get; set; }
        /// <summary>
        /// 人员类别，享受省统筹跨省协同办理的定点零售药店电子处方中，针对未备案的非医共体成员单位定点零售药店电子处方结算（在市县统一推广跨省统筹结算功能前，在未备案使用的定点零售药店线上使用省统筹跨省协同办理功能时，需要按照医保业务参保地判定规则判定）必填
        /// </summary>
        public string psn_type { get; set; }
        /// <summary>
        /// 参保地统筹区，享受省统筹跨省协同办理的定点零售药店电子处方中，针对未备案的非医共体成员单位定点零售药店电子处方结算使用。备案的非医共体成员单位定点零售药店电子处方结算，如果需要使用到【享受待遇审核】，也需要输入该字段，默认使用清分配置【零售药店-默认人员参保属地】中当前零售药店的配置，用于享受待遇审核的及医保目录适配规则的选择
        /// </summary>
        public string insuplc_admdvs { get; set; }
        /// <summary>
        /// 就诊统筹区，享受省统筹跨省协同办理的定点零售药店电子处方中，针对未备案的非医共体成员单位定点零售药店电子处方结算使用。备案的非医共体成员单位定点零售药店电子处方结算，如果需要使用到【享受待遇审核】，也需要输入该字段，默认使用清分配置【零售药店-结算统筹区】中当前零售药店的配置，用于享受待遇审核的及医保目录适配规则的选择
        /// </summary>
        public string mdtrtarea_admvs { get; set; }

        /// <summary>
        ///参保人姓名	
        /// </summary>
        public string psn_name { get; set; }

        /// <summary>
        /// 证件号码
        /// </summary>
        public string sfzh { get; set; }
    }
}
