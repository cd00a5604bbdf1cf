/*
 * Declares the item types that national-interface replies are read into and the screens list: fee
 * clearing (2704), DRG/DIP exit applications (3601), quality-control problems (3607), departments
 * (5101), practitioners (5102), clearing details (9204), 3604 opinions and pre-settlement funds,
 * and 4261 self-pay visits, diagnoses and fee lines. Every property is a public auto-property and
 * every one is a string, so amounts, counts, flags and times arrive as text, and an unset field is
 * null. Only I3604PresetlInvyEvtList reuses another class, inheriting the full opinion field set.
 * The 4261 types use camelCase names, while all the others use snake_case.
 */
namespace Almenix.Model
{
    // Items of the national interface's replies, named after its fields (as the screens list them).
    /// <summary>2704 机构费用清算信息</summary>
    public class I2704DataModel
    {
        /// <summary>
        /// fee_clr_id opens a flat record of 38 string fields; no field links it to a child list.
        /// </summary>
        public string fee_clr_id { get; set; }
        public string clr_appy_evt_id { get; set; }
        public string fixmedins_code { get; set; }
        public string fixmedins_name { get; set; }
        public string fixmedins_type { get; set; }
        public string fix_blng_admdvs { get; set; }
        public string fin_optins { get; set; }
        public string clr_optins { get; set; }
        public string insutype { get; set; }
        public string clr_type { get; set; }
        public string clr_type_lv2 { get; set; }
        /// <summary>
        /// clr_ym is free text; no year-month format is enforced here.
        /// </summary>
        public string clr_ym { get; set; }
        public string clr_psntime { get; set; }
        /// <summary>
        /// medfee_sumamt, hi_agre_sumfee, fund_appy_sum and the other amounts down to acct_pay are
        /// independent strings; nothing checks that they reconcile, so summing them needs parsing
        /// each one and treating null.
        /// </summary>
        public string medfee_sumamt { get; set; }
        public string hi_agre_sumfee { get; set; }
        public string fund_appy_sum { get; set; }
        public string dfr_amt { get; set; }
        public string det_sumamt { get; set; }
        public string dpst_sumamt { get; set; }
        public string sumamtdet_sumamt { get; set; }
        public string actdfr_amt { get; set; }
        public string cash_payamt { get; set; }
        public string acct_pay { get; set; }
        /// <summary>
        /// begndate and enddate are plain strings; comparing them as text only orders correctly
        /// when both use the same fixed-width format.
        /// </summary>
        public string begndate { get; set; }
        public string enddate { get; set; }
        public string vali_flag { get; set; }
        public string rid { get; set; }
        public string updt_time { get; set; }
        public string crter_id { get; set; }
        public string crter_name { get; set; }
        public string crte_time { get; set; }
        public string crteoptins_no { get; set; }
        public string opter_id { get; set; }
        public string opter_name { get; set; }
        public string opt_time { get; set; }
        public string optins_no { get; set; }
        public string poolarea_no { get; set; }
        /// <summary>
        /// clr_stas is a raw code string; any display name must come from elsewhere.
        /// </summary>
        public string clr_stas { get; set; }
    }

    /// <summary>3601 DRG/DIP 退出申请</summary>
    public class I3601Data
    {
        /// <summary>
        /// appy_chk_setl_list_id is also a property of the 3604 opinion class, so opinions can be
        /// matched to an application by this value.
        /// </summary>
        public string appy_chk_setl_list_id { get; set; }
        public string serv_matt_inst_id { get; set; }
        public string serv_matt_node_inst_id { get; set; }
        public string mdtrt_id { get; set; }
        public string setl_id { get; set; }
        public string psn_no { get; set; }
        public string psn_name { get; set; }
        public string psn_cert_type { get; set; }
        public string certno { get; set; }
        public string insutype { get; set; }
        public string adm_time { get; set; }
        public string dscg_time { get; set; }
        public string setl_time { get; set; }
        public string medcasno { get; set; }
        public string rx_drord_no { get; set; }
        public string drg_codg { get; set; }
        public string drg_name { get; set; }
        /// <summary>
        /// pay_std_amt, exit_fund_payamt and drg_fund_payamt are strings; the last two names
        /// reappear on the 3604 opinion class.
        /// </summary>
        public string pay_std_amt { get; set; }
        public string exit_fund_payamt { get; set; }
        public string drg_fund_payamt { get; set; }
        /// <summary>
        /// appy_exit_type and exit_type are separate properties; one can be set while the other
        /// stays null.
        /// </summary>
        public string appy_exit_type { get; set; }
        public string exit_type { get; set; }
        public string exit_rea { get; set; }
        public string fund_cap { get; set; }
        public string drg_admdvs { get; set; }
        public string vali_flag { get; set; }
        public string rchk_flag { get; set; }
        public string rid { get; set; }
        public string updt_time { get; set; }
        public string crter_id { get; set; }
        public string crter_name { get; set; }
        public string crte_time { get; set; }
        public string crte_optins_no { get; set; }
        public string opter_id { get; set; }
        public string opter_name { get; set; }
        public string opt_time { get; set; }
        public string optins_no { get; set; }
        public string poolarea_no { get; set; }
        /// <summary>
        /// This is spelled setl_listsn, whereas 3607, 3604 and 4103 use setl_list_sn; code that
        /// copies between these models must map the two names by hand.
        /// </summary>
        public string setl_listsn { get; set; }
        public string evt_inst_id { get; set; }
        public string fixmedins_code { get; set; }
        public string fixmedins_name { get; set; }
        public string memo { get; set; }
    }

    /// <summary>3607 质控问题</summary>
    public class I3607Data
    {
        /// <summary>
        /// A flat record of fourteen strings keyed by setl_id and mdtrt_id, with one object per
        /// problem.
        /// </summary>
        public string setl_id { get; set; }
        public string mdtrt_id { get; set; }
        public string psn_no { get; set; }
        public string psn_name { get; set; }
        public string setl_list_sn { get; set; }
        /// <summary>
        /// qltctrl_rule_id and qltctrl_rule_name travel together; problem_dscr and problem_type
        /// beside them are free text and a code.
        /// </summary>
        public string qltctrl_rule_id { get; set; }
        public string qltctrl_rule_name { get; set; }
        public string problem_dscr { get; set; }
        public string problem_type { get; set; }
        public string fixmedins_code { get; set; }
        public string fixmedins_name { get; set; }
        /// <summary>
        /// crte_time and updt_time are strings; parse them before sorting problems by time.
        /// </summary>
        public string crte_time { get; set; }
        public string updt_time { get; set; }
        public string vali_flag { get; set; }
    }

    /// <summary>5101 科室信息</summary>
    public class I5101DataModel
    {
        /// <summary>
        /// caty and hosp_dept_codg are separate codes on the same department row.
        /// </summary>
        public string caty { get; set; }
        public string hosp_dept_codg { get; set; }
        public string hosp_dept_name { get; set; }
        public string dept_resper_name { get; set; }
        public string dept_resper_tel { get; set; }
        public string dept_med_serv_scp { get; set; }
        public string dept_estbdat { get; set; }
        /// <summary>
        /// The bed counts and the four staff counts below are strings; "0" and null are different
        /// values here.
        /// </summary>
        public string aprv_bed_cnt { get; set; }
        public string hi_crtf_bed_cnt { get; set; }
        public string poolarea_no { get; set; }
        public string dr_psncnt { get; set; }
        public string phar_psncnt { get; set; }
        public string nurs_psncnt { get; set; }
        public string tecn_psncnt { get; set; }
        public string itro { get; set; }
        public string memo { get; set; }
        /// <summary>
        /// begntime and endtime are strings, and endtime may be empty.
        /// </summary>
        public string begntime { get; set; }
        public string endtime { get; set; }
    }

    /// <summary>5102 医执人员信息</summary>
    public class I5102DataModel
    {
        /// <summary>
        /// psn_cert_type and certno pair up, as on the 3601 and 4103 models.
        /// </summary>
        public string psn_cert_type { get; set; }
        public string certno { get; set; }
        public string prac_psn_no { get; set; }
        public string prac_psn_code { get; set; }
        public string prac_psn_name { get; set; }
        public string prac_psn_type { get; set; }
        public string prac_psn_cert { get; set; }
        public string prac_cert_no { get; set; }
        /// <summary>
        /// hi_dr_flag is a string flag, not a bool; compare it with the reply's code text.
        /// </summary>
        public string hi_dr_flag { get; set; }
        public string begntime { get; set; }
        public string endtime { get; set; }
        public string chg_rea { get; set; }
    }

    /// <summary>9204 清算明细</summary>
    public class I9204DataModel
    {
        /// <summary>
        /// One clearing-detail line per settlement, with person, settlement, amount and institution
        /// fields kept flat.
        /// </summary>
        public string psn_name { get; set; }
        public string certno { get; set; }
        public string psn_no { get; set; }
        public string insutype { get; set; }
        public string med_type { get; set; }
        public string begndate { get; set; }
        public string enddate { get; set; }
        public string setl_id { get; set; }
        public string mdtrt_id { get; set; }
        public string medins_setl_id { get; set; }
        public string clr_appr_evt_id { get; set; }
        public string invono { get; set; }
        /// <summary>
        /// medfee_sumamt, fund_pay_sumamt, psn_pay and the fund-part amounts below are independent
        /// strings; nothing here checks that the parts add up to the totals.
        /// </summary>
        public string medfee_sumamt { get; set; }
        public string fund_pay_sumamt { get; set; }
        public string psn_pay { get; set; }
        public string acct_pay { get; set; }
        public string cash_payamt { get; set; }
        public string fulamt_ownpay_amt { get; set; }
        public string overlmt_selfpay { get; set; }
        public string preselfpay_amt { get; set; }
        public string inscp_scp_amt { get; set; }
        /// <summary>
        /// dedc_std, act_pay_dedc and crt_dedc are three separate strings, each parsed on its own.
        /// </summary>
        public string dedc_std { get; set; }
        public string act_pay_dedc { get; set; }
        public string crt_dedc { get; set; }
        public string hifp_pay { get; set; }
        public string cvlserv_pay { get; set; }
        public string hifes_pay { get; set; }
        public string hifmi_pay { get; set; }
        public string hifob_pay { get; set; }
        public string maf_pay { get; set; }
        public string oth_pay { get; set; }
        public string pool_prop_selfpay { get; set; }
        public string hifdm_pay { get; set; }
        public string psn_cert_type { get; set; }
        public string gend { get; set; }
        public string naty { get; set; }
        public string brdy { get; set; }
        public string age { get; set; }
        public string psn_type { get; set; }
        /// <summary>
        /// cvlserv_flag, flxempe_flag and nwb_flag are strings, not bools.
        /// </summary>
        public string cvlserv_flag { get; set; }
        public string flxempe_flag { get; set; }
        public string nwb_flag { get; set; }
        public string insu_admdvs { get; set; }
        public string emp_name { get; set; }
        public string pay_loc { get; set; }
        public string fixmedins_code { get; set; }
        public string fixmedins_name { get; set; }
        /// <summary>
        /// hosp_lv, lmtpric_hosp_lv and dedc_hosp_lv are three independent level strings.
        /// </summary>
        public string hosp_lv { get; set; }
        public string fix_blng_admdvs { get; set; }
        public string lmtpric_hosp_lv { get; set; }
        public string dedc_hosp_lv { get; set; }
    }

    /// <summary>3604 审核意见</summary>
    public class I3604AppyChkOpnnEvtList
    {
        /// <summary>
        /// I3604PresetlInvyEvtList derives from this class unchanged, so any change to these
        /// properties changes the pre-settlement list too.
        /// </summary>
        public string appy_chk_setl_list_opnn_id { get; set; }
        public string appy_chk_setl_list_id { get; set; }
        public string setl_id { get; set; }
        public string psn_no { get; set; }
        public string setl_list_sn { get; set; }
        /// <summary>
        /// drg_dip_exit_opnn_type and opnn_exit_type are separate from exit_type further down; each
        /// is its own string.
        /// </summary>
        public string drg_dip_exit_opnn_type { get; set; }
        public string opnn { get; set; }
        public string opnn_time { get; set; }
        public string opnn_exit_type { get; set; }
        public string opnn_resper_name { get; set; }
        public string opnn_resper_id { get; set; }
        public string opnn_resper_optins_no { get; set; }
        public string drg_admdvs { get; set; }
        public string vali_flag { get; set; }
        public string rid { get; set; }
        public string crter_id { get; set; }
        public string crter_name { get; set; }
        public string updt_time { get; set; }
        public string crte_optins_no { get; set; }
        public string opter_id { get; set; }
        public string opter_name { get; set; }
        public string opt_time { get; set; }
        public string optins_no { get; set; }
        public string poolarea_no { get; set; }
        public string crte_time { get; set; }
        /// <summary>
        /// drg_pre_setl_invy_id through over_fund_cap sit on the same class as the opinion fields,
        /// so an opinion row and a pre-settlement row share one shape and either can leave the
        /// other's fields null.
        /// </summary>
        public string drg_pre_setl_invy_id { get; set; }
        public string mdtrt_id { get; set; }
        public string fund_pay_type { get; set; }
        public string poolarea_fund_pay_name { get; set; }
        /// <summary>
        /// fund_payamt, exit_fund_payamt, drg_fund_payamt, fund_cap and over_fund_cap are strings;
        /// compare them only after parsing.
        /// </summary>
        public string fund_payamt { get; set; }
        public string exit_fund_payamt { get; set; }
        public string drg_fund_payamt { get; set; }
        public string exit_type { get; set; }
        public string exit_rea { get; set; }
        public string fund_cap { get; set; }
        public string over_fund_cap { get; set; }
    }

    /// <summary>3604 预结算基金清单 (the same fields as the opinions)</summary>
    public class I3604PresetlInvyEvtList : I3604AppyChkOpnnEvtList
    {
    }

    /// <summary>4261 自费病人就诊信息</summary>
    public class FmiOwnpayPatnMdtrtDDTO
    {
        /// <summary>
        /// The 4261 classes use camelCase property names, so they match only camelCase fields,
        /// unlike the snake_case models above.
        /// </summary>
        public string mdtrtId { get; set; }
        public string fixmedinsCode { get; set; }
        public string fixmedinsName { get; set; }
        public string psnCertType { get; set; }
        public string certno { get; set; }
        public string psnName { get; set; }
        public string gend { get; set; }
        public string naty { get; set; }
        public string brdy { get; set; }
        public string age { get; set; }
        public string conerName { get; set; }
        public string tel { get; set; }
        public string addr { get; set; }
        /// <summary>
        /// begntime and endtime are strings, and iptDays below is kept as given rather than derived
        /// from them.
        /// </summary>
        public string begntime { get; set; }
        public string endtime { get; set; }
        public string medType { get; set; }
        public string iptOpNo { get; set; }
        public string medrcdno { get; set; }
        public string chfpdrCode { get; set; }
        public string chfpdrName { get; set; }
        public string admDiseDscr { get; set; }
        public string admDeptCode { get; set; }
        public string admDeptName { get; set; }
        public string admBed { get; set; }
        public string wardareaBed { get; set; }
        /// <summary>
        /// ifturnDept is a string flag, as valiFlag and the other Flag fields in this class are.
        /// </summary>
        public string ifturnDept { get; set; }
        public string dscgDiseCode { get; set; }
        public string dscgDiseName { get; set; }
        public string dscgDeptCode { get; set; }
        public string dscgDeptName { get; set; }
        public string dscgBed { get; set; }
        public string dscgWay { get; set; }
        public string mainCondDesc { get; set; }
        public string diseNo { get; set; }
        public string diseName { get; set; }
        public string oprnOprtCode { get; set; }
        public string oprnOprtName { get; set; }
        public string opDiseInfo { get; set; }
        public string inhospStas { get; set; }
        public string dieDate { get; set; }
        public string iptDays { get; set; }
        public string fpscNo { get; set; }
        public string matnType { get; set; }
        public string birctrlType { get; set; }
        public string latechbFlag { get; set; }
        /// <summary>
        /// gesoVal, fetts and fetusCnt are kept as text; parse them before any numeric use.
        /// </summary>
        public string gesoVal { get; set; }
        public string fetts { get; set; }
        public string fetusCnt { get; set; }
        public string prematureFlag { get; set; }
        public string gestationTime { get; set; }
        public string birctrlOrMatnTime { get; set; }
        public string cmplctFlag { get; set; }
        public string valiFlag { get; set; }
        public string memo { get; set; }
    }

    /// <summary>4261 自费病人诊断信息</summary>
    public class FmiOwnpayPatnDiseListDDTOS
    {
        /// <summary>
        /// diagSrtNo is a string, so sorting diagnoses by it as text puts "10" before "2"; parse it
        /// for numeric order.
        /// </summary>
        public string fixmedinsCode { get; set; }
        public string fixmedinsName { get; set; }
        public string diagSrtNo { get; set; }
        public string diagInfoId { get; set; }
        public string mdtrtId { get; set; }
        public string inoutDiagType { get; set; }
        public string diagType { get; set; }
        /// <summary>
        /// maindiagFlag is a string flag; more than one row may carry it, since nothing here
        /// enforces a single main diagnosis.
        /// </summary>
        public string maindiagFlag { get; set; }
        public string diagCode { get; set; }
        public string diagName { get; set; }
        public string admCond { get; set; }
        public string diagDept { get; set; }
        public string diagDrCode { get; set; }
        public string diagDrName { get; set; }
        public string diagTime { get; set; }
        public string poolarea { get; set; }
    }

    /// <summary>4261 自费病人费用明细</summary>
    public class FmiOwnpayPatnFeeListDDTO
    {
        /// <summary>
        /// bkkpSn is a string, like every other fee-line field.
        /// </summary>
        public string bkkpSn { get; set; }
        public string feeOcurTime { get; set; }
        public string fixmedinsCode { get; set; }
        public string fixmedinsName { get; set; }
        /// <summary>
        /// cnt, pric and detItemFeeSumamt are strings. "2" and "3.5" must be parsed before
        /// multiplying, and nothing here checks that the total equals count times price.
        /// </summary>
        public string cnt { get; set; }
        public string pric { get; set; }
        public string detItemFeeSumamt { get; set; }
        public string medListCodg { get; set; }
        public string medinsListCodg { get; set; }
        public string medinsListName { get; set; }
        public string medChrgitmType { get; set; }
        public string prodname { get; set; }
        public string bilgDeptCodg { get; set; }
        public string bilgDeptName { get; set; }
        public string bilgDrCodg { get; set; }
        public string bilgDrName { get; set; }
        public string ordersDeptCode { get; set; }
        public string ordersDeptName { get; set; }
        public string ordersDrCode { get; set; }
        public string ordersDrName { get; set; }
        public string tcmdrugUsedWay { get; set; }
        /// <summary>
        /// extinsFlag and dscgTkdrugFlag are string flags; extinsHospCode is only meaningful
        /// alongside extinsFlag.
        /// </summary>
        public string extinsFlag { get; set; }
        public string extinsHospCode { get; set; }
        public string dscgTkdrugFlag { get; set; }
        public string sinDosDscr { get; set; }
        public string usedFrquDscr { get; set; }
        /// <summary>
        /// prdDays is text; an empty value must be handled before conversion.
        /// </summary>
        public string prdDays { get; set; }
        public string medcWayDscr { get; set; }
        public string memo { get; set; }
        public string valiFlag { get; set; }
    }
}
