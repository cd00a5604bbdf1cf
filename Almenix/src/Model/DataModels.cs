/*
 * Holds the data shapes for the national interface's replies and inputs, one plain property class
 * per transaction part. The classes have no logic, only public getters and setters. Several share
 * fields through inheritance: I2304detlcutinfoModel and I5204Model carry every I2301ResultModel
 * field, I9101Model reuses I9102Model, and I2305SetlinfoModel and I5203SetldetailModel reuse their
 * 2304 bases. One field can have different types in different classes, for example amounts are
 * decimal in the 2301 result but string in the 2304 settlement info. Code that copies values
 * between classes must convert them.
 */
using System.Collections.Generic;

namespace Almenix.Model
{
    // Reply and request items of the national interface, named after its fields.
    /// <summary>1101 基本信息</summary>
    public class I1101BaseinfoModel
    {
        /// <summary>
        /// Declared as decimal, so a balance that is never set stays 0 instead of null. The same
        /// field name is a string in the 2304 and 5203 settlement classes.
        /// </summary>
        public decimal medIns_wallet_balance { get; set; }
        public string psn_no { get; set; }
        public string psn_cert_type { get; set; }
        /// <summary>
        /// Keep the exact spelling of each property, since the name is what ties it to the reply
        /// field.
        /// </summary>
        public string certno { get; set; }
        public string psn_name { get; set; }
        public string gend { get; set; }
        public string naty { get; set; }
        public string brdy { get; set; }
        /// <summary>
        /// age is decimal here but a string in the 2304, 5201 and 5203 classes, so copying it
        /// across needs a parse or a format.
        /// </summary>
        public decimal age { get; set; }
        /// <summary>
        /// Typed as object so it can hold any shape of extension content. Readers must check its
        /// runtime type before casting.
        /// </summary>
        public object exp_content { get; set; }
    }

    /// <summary>1101 参保信息</summary>
    public class I1101InsuinfoModel
    {
        /// <summary>
        /// balc is decimal here and a string in the settlement classes. An unset value reads as 0.
        /// </summary>
        public decimal balc { get; set; }
        public string insutype { get; set; }
        public string psn_type { get; set; }
        public string psn_insu_stas { get; set; }
        /// <summary>
        /// Dates are kept as text and never parsed here. Any date arithmetic or comparison must
        /// parse them first.
        /// </summary>
        public string psn_insu_date { get; set; }
        public string paus_insu_date { get; set; }
        public string cvlserv_flag { get; set; }
        public string insuplc_admdvs { get; set; }
        public string emp_name { get; set; }
    }

    /// <summary>1101 身份信息</summary>
    public class I1101IdetinfoModel
    {
        public string psn_idet_type { get; set; }
        public string psn_type_lv { get; set; }
        public string memo { get; set; }
        public string begntime { get; set; }
        public string endtime { get; set; }
    }

    /// <summary>1201 医药机构信息</summary>
    public class I1201MedinsinfoModel
    {
        public string fixmedins_code { get; set; }
        public string fixmedins_name { get; set; }
        public string uscc { get; set; }
        public string fixmedins_type { get; set; }
        public string hosp_lv { get; set; }
        /// <summary>
        /// Like the other exp_content properties, it is untyped and left for the reader to
        /// interpret.
        /// </summary>
        public object exp_content { get; set; }
    }

    /// <summary>1901 字典</summary>
    public class I1901ListModel
    {
        public string type { get; set; }
        public string parent_value { get; set; }
        public string value { get; set; }
        public string label { get; set; }
        /// <summary>
        /// sort is a string, so ordering by it is textual: "10" comes before "9" unless it is
        /// parsed to a number first.
        /// </summary>
        public string sort { get; set; }
        /// <summary>
        /// FrmYbMlQuery sends "1" under this same key in its catalogue requests.
        /// </summary>
        public string vali_flag { get; set; }
        public string crte_time { get; set; }
        public string updt_time { get; set; }
    }

    /// <summary>2001 待遇检查结果</summary>
    public class I2001TrtinfoModel
    {
        public string psn_no { get; set; }
        public string trt_chk_type { get; set; }
        public string fund_pay_type { get; set; }
        public string trt_enjymnt_flag { get; set; }
        public string begndate { get; set; }
        public string enddate { get; set; }
        /// <summary>
        /// The check result is kept as raw text, and nothing in this class interprets it.
        /// </summary>
        public string trt_chk_rslt { get; set; }
    }

    /// <summary>2301 明细上传结果</summary>
    public class I2301ResultModel
    {
        /// <summary>
        /// Every field in this class is inherited by I2304detlcutinfoModel and I5204Model, so
        /// adding, removing or retyping one changes all three.
        /// </summary>
        public string feedetl_sn { get; set; }
        /// <summary>
        /// Money and quantities here are decimal, which keeps base-ten values exact: 0.1m + 0.2m is
        /// exactly 0.3m, while double gives a nearby binary value.
        /// </summary>
        public decimal det_item_fee_sumamt { get; set; }
        public decimal cnt { get; set; }
        public decimal pric { get; set; }
        public decimal pric_uplmt_amt { get; set; }
        /// <summary>
        /// selfpay_prop is decimal here but a string in I1319DataModel.
        /// </summary>
        public decimal selfpay_prop { get; set; }
        public decimal fulamt_ownpay_amt { get; set; }
        public decimal overlmt_amt { get; set; }
        public decimal preselfpay_amt { get; set; }
        public decimal inscp_scp_amt { get; set; }
        public string chrgitm_lv { get; set; }
        public string med_chrgitm_type { get; set; }
        public string bas_medn_flag { get; set; }
        public string hi_nego_drug_flag { get; set; }
        public string chld_medc_flag { get; set; }
        public string list_sp_item_flag { get; set; }
        public string lmt_used_flag { get; set; }
        public string drt_reim_flag { get; set; }
        /// <summary>
        /// I5204Model inherits memo from here. Declaring another memo there would hide this one
        /// instead of sharing it.
        /// </summary>
        public string memo { get; set; }
    }

    /// <summary>2304/2207 结算信息</summary>
    public class I2304SetlinfoModel
    {
        /// <summary>
        /// Every amount in this class is a string. Adding "12.50" and "3" as strings concatenates
        /// them to "12.503", so parse to decimal before doing any arithmetic.
        /// </summary>
        public string mdtrt_id { get; set; }
        public string setl_id { get; set; }
        public string psn_no { get; set; }
        public string psn_name { get; set; }
        public string psn_cert_type { get; set; }
        public string certno { get; set; }
        public string gend { get; set; }
        public string naty { get; set; }
        public string brdy { get; set; }
        /// <summary>
        /// age is a string here, unlike the decimal in I1101BaseinfoModel.
        /// </summary>
        public string age { get; set; }
        public string insutype { get; set; }
        public string psn_type { get; set; }
        public string cvlserv_flag { get; set; }
        public string setl_time { get; set; }
        public string mdtrt_cert_type { get; set; }
        public string med_type { get; set; }
        public string medfee_sumamt { get; set; }
        public string fulamt_ownpay_amt { get; set; }
        public string overlmt_selfpay { get; set; }
        public string preselfpay_amt { get; set; }
        public string inscp_scp_amt { get; set; }
        public string act_pay_dedc { get; set; }
        public string hifp_pay { get; set; }
        public string pool_prop_selfpay { get; set; }
        public string cvlserv_pay { get; set; }
        public string hifes_pay { get; set; }
        public string hifmi_pay { get; set; }
        public string hifob_pay { get; set; }
        public string maf_pay { get; set; }
        public string oth_pay { get; set; }
        public string fund_pay_sumamt { get; set; }
        public string psn_part_amt { get; set; }
        public string acct_pay { get; set; }
        public string psn_cash_pay { get; set; }
        public string hosp_part_amt { get; set; }
        public string balc { get; set; }
        public string acct_mulaid_pay { get; set; }
        public string medins_setl_id { get; set; }
        public string clr_optins { get; set; }
        public string clr_way { get; set; }
        public string clr_type { get; set; }
        public string hifdm_pay { get; set; }
        /// <summary>
        /// The untyped extension content, shared unchanged by I2305SetlinfoModel through
        /// inheritance.
        /// </summary>
        public object exp_content { get; set; }
        /// <summary>
        /// Mixed case is kept to match the field. The wallet balance is a string here and decimal
        /// in I1101BaseinfoModel.
        /// </summary>
        public string medIns_wallet_balance { get; set; }
        public string medIns_wallet_pay { get; set; }
        public string commercial_reimamt { get; set; }
        /// <summary>
        /// These last fields are inherited by I2305SetlinfoModel, which adds nothing of its own.
        /// </summary>
        public string commercial_renflag { get; set; }
    }

    /// <summary>结算基金分项</summary>
    public class I2304SetldetailModel
    {
        /// <summary>
        /// I5203SetldetailModel inherits every field here, so both transactions use the same
        /// fund-item shape.
        /// </summary>
        public string fund_pay_type { get; set; }
        public string inscp_scp_amt { get; set; }
        public string crt_payb_lmt_amt { get; set; }
        /// <summary>
        /// fund_payamt is a string here and decimal in ZhgjJsSetldetailModel, so the two cannot be
        /// assigned directly to each other.
        /// </summary>
        public string fund_payamt { get; set; }
        public string fund_pay_type_name { get; set; }
        public string setl_proc_info { get; set; }
    }

    /// <summary>2304 明细分割信息</summary>
    public class I2304detlcutinfoModel : I2301ResultModel
    {
    }

    /// <summary>5201 就诊信息</summary>
    public class I5201MdtrtinfoModel
    {
        public string insu_optins { get; set; }
        public string emp_name { get; set; }
        public string tel { get; set; }
        /// <summary>
        /// The visit id is also carried by the 5202, 5203, 5204, 5205, 5303 and 5304 classes.
        /// </summary>
        public string mdtrt_id { get; set; }
        public string psn_no { get; set; }
        public string begntime { get; set; }
        public string endtime { get; set; }
        public string med_type { get; set; }
        public string main_cond_dscr { get; set; }
        public string dise_codg { get; set; }
        public string dise_name { get; set; }
        public string oprn_oprt_code { get; set; }
        public string oprn_oprt_name { get; set; }
        public string insutype { get; set; }
        public string psn_type { get; set; }
        public string ipt_otp_no { get; set; }
        public string medrcdno { get; set; }
        public string fixmedins_code { get; set; }
        public string fixmedins_name { get; set; }
        // The rest of the fields the 就诊信息 tab (Frm医保服务个人查询) shows; its GetYbDictMc needs each coded column.
        public string psn_cert_type { get; set; }
        /// <summary>
        /// All of these extra fields are strings, including the numeric ones such as age.
        /// </summary>
        public string certno { get; set; }
        public string psn_name { get; set; }
        public string gend { get; set; }
        public string naty { get; set; }
        public string brdy { get; set; }
        public string age { get; set; }
        public string coner_name { get; set; }
        public string maf_psn_flag { get; set; }
        public string cvlserv_flag { get; set; }
        public string flxempe_flag { get; set; }
        public string nwb_flag { get; set; }
        public string mdtrt_cert_type { get; set; }
        public string ars_year_ipt_flag { get; set; }
        public string pre_pay_flag { get; set; }
        public string atddr_no { get; set; }
        public string chfpdr_name { get; set; }
        public string adm_dept_codg { get; set; }
        public string adm_dept_name { get; set; }
        public string adm_bed { get; set; }
        public string dscg_maindiag_code { get; set; }
        public string dscg_maindiag_name { get; set; }
        public string dscg_dept_codg { get; set; }
        public string dscg_dept_name { get; set; }
        public string dscg_bed { get; set; }
        public string dscg_way { get; set; }
        public string otp_diag_info { get; set; }
        public string inhosp_stas { get; set; }
        public string die_date { get; set; }
        /// <summary>
        /// ipt_days is text, so an empty value has to be handled before it is parsed to a number.
        /// </summary>
        public string ipt_days { get; set; }
        public string fpsc_no { get; set; }
        public string matn_type { get; set; }
        public string birctrl_type { get; set; }
        public string latechb_flag { get; set; }
        public string geso_val { get; set; }
        public string fetts { get; set; }
        /// <summary>
        /// fetus_cnt is a string even though it holds a count.
        /// </summary>
        public string fetus_cnt { get; set; }
        public string pret_flag { get; set; }
        public string birctrl_matn_date { get; set; }
        public string cop_flag { get; set; }
        public string opter_id { get; set; }
        public string opter_name { get; set; }
        public string opt_time { get; set; }
        public string memo { get; set; }
    }

    /// <summary>5202 诊断信息</summary>
    public class I5202DiseinfoModel
    {
        public string diag_type { get; set; }
        /// <summary>
        /// diag_srt_no is text, so sorting by it puts "10" before "2". Parse it to order diagnoses
        /// numerically.
        /// </summary>
        public string diag_srt_no { get; set; }
        public string diag_code { get; set; }
        public string diag_name { get; set; }
        public string diag_dept { get; set; }
        public string dise_dor_no { get; set; }
        public string dise_dor_name { get; set; }
        public string diag_time { get; set; }
        // The rest of the fields the 诊断 tab shows (出入院诊断类别 and 主诊断标志 named through GetYbDictMc).
        public string diag_info_id { get; set; }
        public string mdtrt_id { get; set; }
        public string psn_no { get; set; }
        public string inout_diag_type { get; set; }
        /// <summary>
        /// The flag is kept in its raw coded form.
        /// </summary>
        public string maindiag_flag { get; set; }
        public string adm_cond { get; set; }
        public string opter_id { get; set; }
        public string opter_name { get; set; }
        public string opt_time { get; set; }
    }

    /// <summary>5203 结算信息</summary>
    public class I5203SetlinfoModel
    {
        /// <summary>
        /// Every amount in 5203 is a string, matching I2304SetlinfoModel and not I2301ResultModel.
        /// </summary>
        public string pref_fund_pay { get; set; }
        public string hosp_part_amt { get; set; }
        public string dise_code { get; set; }
        public string setl_id { get; set; }
        public string mdtrt_id { get; set; }
        public string psn_no { get; set; }
        public string psn_name { get; set; }
        public string psn_cert_type { get; set; }
        public string certno { get; set; }
        public string gend { get; set; }
        public string naty { get; set; }
        public string brdy { get; set; }
        public string age { get; set; }
        public string insutype { get; set; }
        public string psn_type { get; set; }
        public string cvlserv_flag { get; set; }
        public string flxempe_flag { get; set; }
        public string nwb_flag { get; set; }
        public string insu_optins { get; set; }
        public string emp_name { get; set; }
        public string pay_loc { get; set; }
        public string fixmedins_code { get; set; }
        public string fixmedins_name { get; set; }
        public string hosp_lv { get; set; }
        public string fixmedins_poolarea { get; set; }
        public string lmtpric_hosp_lv { get; set; }
        public string dedc_hosp_lv { get; set; }
        public string begndate { get; set; }
        public string enddate { get; set; }
        public string setl_time { get; set; }
        public string mdtrt_cert_type { get; set; }
        public string med_type { get; set; }
        public string clr_type { get; set; }
        public string clr_way { get; set; }
        public string clr_optins { get; set; }
        public string medfee_sumamt { get; set; }
        public string fulamt_ownpay_amt { get; set; }
        public string overlmt_selfpay { get; set; }
        public string preselfpay_amt { get; set; }
        public string inscp_scp_amt { get; set; }
        public string act_pay_dedc { get; set; }
        public string hifp_pay { get; set; }
        public string pool_prop_selfpay { get; set; }
        public string cvlserv_pay { get; set; }
        public string hifes_pay { get; set; }
        public string hifmi_pay { get; set; }
        public string hifob_pay { get; set; }
        public string maf_pay { get; set; }
        public string oth_pay { get; set; }
        public string fund_pay_sumamt { get; set; }
        /// <summary>
        /// psn_pay is listed next to psn_part_amt and psn_cash_pay. Each is separate text, and none
        /// is computed from the others here.
        /// </summary>
        public string psn_pay { get; set; }
        public string psn_part_amt { get; set; }
        public string acct_pay { get; set; }
        public string cash_payamt { get; set; }
        public string psn_cash_pay { get; set; }
        public string balc { get; set; }
        public string acct_mulaid_pay { get; set; }
        public string medins_setl_id { get; set; }
        public string refd_setl_flag { get; set; }
        /// <summary>
        /// year is a string, so comparing years is textual unless they are parsed.
        /// </summary>
        public string year { get; set; }
        public string dise_codg { get; set; }
        public string dise_name { get; set; }
        public string invono { get; set; }
        public string opter_id { get; set; }
        public string opter_name { get; set; }
        public string opt_time { get; set; }
        public string hifdm_pay { get; set; }
        /// <summary>
        /// Untyped extension content, as in the other settlement classes.
        /// </summary>
        public object exp_content { get; set; }
        public string medIns_wallet_balance { get; set; }
        public string medIns_wallet_pay { get; set; }
    }

    /// <summary>5204 费用明细</summary>
    public class I5204Model : I2301ResultModel
    {
        /// <summary>
        /// Only these fields are new. The amounts, cnt, pric, memo and the flag fields come from
        /// I2301ResultModel, so an I5204Model can be used wherever an I2301ResultModel is expected.
        /// </summary>
        public string mdtrt_id { get; set; }
        public string setl_id { get; set; }
        public string psn_no { get; set; }
        public string med_type { get; set; }
        public string fee_ocur_time { get; set; }
        public string hilist_code { get; set; }
        public string hilist_name { get; set; }
        public string list_type { get; set; }
        public string med_list_codg { get; set; }
        public string medins_list_codg { get; set; }
        public string medins_list_name { get; set; }
        public string spec { get; set; }
        public string dosform_name { get; set; }
        public string bilg_dept_codg { get; set; }
        public string bilg_dept_name { get; set; }
        public string bilg_dr_codg { get; set; }
        public string bilg_dr_name { get; set; }
        public string opter_id { get; set; }
        public string opter_name { get; set; }
        public string opt_time { get; set; }
        /// <summary>单位、总剂量：打印明细（GuoJiaHisInterface.GetGuoJiaI5204Fymx）补的列</summary>
        public string xy_dw { get; set; }
        /// <summary>
        /// Both fields are strings like the rest of the class, so an unset value is null.
        /// </summary>
        public string xy_zjl { get; set; }
    }

    /// <summary>5205 慢特病用药记录</summary>
    public class I5205FeedetailModel
    {
        public string mdtrt_id { get; set; }
        public string psn_no { get; set; }
        public string med_list_codg { get; set; }
        public string medins_list_codg { get; set; }
        public string medins_list_name { get; set; }
        public string fee_ocur_time { get; set; }
        /// <summary>
        /// Quantity, price and total are decimal here. An unset value reads as 0, not as missing.
        /// </summary>
        public decimal cnt { get; set; }
        public decimal pric { get; set; }
        public decimal sumamt { get; set; }
        public string used_frqu_dscr { get; set; }
        /// <summary>
        /// prd_days is decimal, so a fractional day count keeps its fraction until it is cast to an
        /// integer type.
        /// </summary>
        public decimal prd_days { get; set; }
        public string med_type { get; set; }
        public string fixmedins_code { get; set; }
        public string fixmedins_name { get; set; }
        public string feedetl_sn { get; set; }
        // The dictionary-coded fields the 慢特病 tab names (its GetYbDictMc needs each column).
        public string chrgitm_lv { get; set; }
        public string list_type { get; set; }
        public string med_chrgitm_type { get; set; }
        public string lmt_used_flag { get; set; }
        public string hosp_prep_flag { get; set; }
        public string hosp_appr_flag { get; set; }
        public string tcmdrug_used_way { get; set; }
        public string prodplac_type { get; set; }
        public string bas_medn_flag { get; set; }
        public string hi_nego_drug_flag { get; set; }
        public string chld_medc_flag { get; set; }
        public string etip_flag { get; set; }
        public string dscg_tkdrug_flag { get; set; }
        public string list_sp_item_flag { get; set; }
        public string matn_fee_flag { get; set; }
        public string rx_drord_no { get; set; }
        public string hilist_code { get; set; }
        public string hilist_name { get; set; }
        public string prodname { get; set; }
        public string spec { get; set; }
        public string dosform_name { get; set; }
        public string etip_hosp_code { get; set; }
    }

    /// <summary>5206 累计信息</summary>
    public class I5206CuminfoModel
    {
        public string insutype { get; set; }
        public string year { get; set; }
        public string cum_ym { get; set; }
        public string cum_type_code { get; set; }
        /// <summary>
        /// cum is the only numeric field in this class. The year and month fields stay as text.
        /// </summary>
        public decimal cum { get; set; }
    }

    /// <summary>5301 慢特病备案</summary>
    public class I5301FeedetailModel
    {
        public string opsp_dise_code { get; set; }
        public string opsp_dise_name { get; set; }
        public string begndate { get; set; }
        public string enddate { get; set; }
        public string hosp_appy_code { get; set; }
        public string hosp_appy_name { get; set; }
        // The fields the 慢特病备案 tab shows and its change/revoke read (人员编号, 参保地区划, 待遇申报流水号).
        public string trtDclaDetlSn { get; set; }
        public string psn_no { get; set; }
        public string psn_name { get; set; }
        public string insutype { get; set; }
        public string tel { get; set; }
        public string addr { get; set; }
        public string certno { get; set; }
        public string diag_dr_codg { get; set; }
        public string diag_dr_name { get; set; }
        public string hosp_ide_date { get; set; }
        public string ide_fixmedins_no { get; set; }
        public string ide_fixmedins_name { get; set; }
        public string insu_optins { get; set; }
        /// <summary>
        /// This camel-case name differs from mdtrtarea_admdvs in I5304RefmedinModel. The two names
        /// are not interchangeable.
        /// </summary>
        public string mdtrtareaAdmdvs { get; set; }
    }

    /// <summary>5302 人员定点信息</summary>
    public class I5302PsnfixmedinModel
    {
        public string psn_no { get; set; }
        public string insutype { get; set; }
        /// <summary>
        /// fix_srt_no is text, so ordering by it is textual.
        /// </summary>
        public string fix_srt_no { get; set; }
        public string fixmedins_code { get; set; }
        public string fixmedins_name { get; set; }
        public string begndate { get; set; }
        public string enddate { get; set; }
        public string memo { get; set; }
    }

    /// <summary>5303 在院信息</summary>
    public class I5303DataModel
    {
        /// <summary>
        /// Each field in this class is a string, including the times.
        /// </summary>
        public string mdtrt_id { get; set; }
        public string psn_no { get; set; }
        public string psn_name { get; set; }
        public string fixmedins_code { get; set; }
        public string fixmedins_name { get; set; }
        public string hosp_lv { get; set; }
        public string fixmedins_type { get; set; }
        public string begntime { get; set; }
        public string endtime { get; set; }
        public string med_type { get; set; }
        public string dise_codg { get; set; }
        public string dise_name { get; set; }
        public string ipt_otp_no { get; set; }
        public string dept_code { get; set; }
        public string dept_name { get; set; }
        public string bedno { get; set; }
        public string insutype { get; set; }
    }

    /// <summary>5304 转院信息</summary>
    public class I5304RefmedinModel
    {
        public string mdtrt_id { get; set; }
        public string psn_no { get; set; }
        public string insutype { get; set; }
        public string certno { get; set; }
        public string psn_name { get; set; }
        public string gend { get; set; }
        public string brdy { get; set; }
        public string dise_diag_code { get; set; }
        public string dise_diag_name { get; set; }
        public string dise_cond_dscr { get; set; }
        public string reflin_medins_no { get; set; }
        public string reflin_medins_name { get; set; }
        /// <summary>
        /// Snake-case form of the name that I5301FeedetailModel spells mdtrtareaAdmdvs.
        /// </summary>
        public string mdtrtarea_admdvs { get; set; }
        public string hosp_agre_refl_flag { get; set; }
        public string refl_type { get; set; }
        public string refl_date { get; set; }
        public string refl_rea { get; set; }
        public string refl_opnn { get; set; }
        public string begndate { get; set; }
        public string enddate { get; set; }
        // The fields the 转院 tab shows that a 2501 filing carries.
        public string dcla_souc { get; set; }
        public string psn_cert_type { get; set; }
        public string out_flag { get; set; }
        public string tel { get; set; }
        public string addr { get; set; }
        public string insu_optins { get; set; }
        public string diag_code { get; set; }
        public string diag_name { get; set; }
    }

    /// <summary>9101 文件上传结果</summary>
    public class I9101Model : I9102Model
    {
    }

    /// <summary>文件信息（目录下载、9102）</summary>
    public class I9102Model
    {
        /// <summary>
        /// I9101Model inherits these three properties unchanged, so upload and download results
        /// share one shape.
        /// </summary>
        public string file_qury_no { get; set; }
        public string filename { get; set; }
        public string dld_endtime { get; set; }
    }

    /// <summary>3201 对总账输入</summary>
    public class I3201InputModel
    {
        public string insutype { get; set; }
        public string clr_type { get; set; }
        public string setl_optins { get; set; }
        public string stmt_begndate { get; set; }
        public string stmt_enddate { get; set; }
        /// <summary>
        /// The totals are decimal here, unlike the string amounts of the settlement classes.
        /// Converting from those needs a parse.
        /// </summary>
        public decimal medfee_sumamt { get; set; }
        public decimal fund_pay_sumamt { get; set; }
        public decimal acct_pay { get; set; }
        /// <summary>
        /// A count held in decimal, so 12 settlements is 12m. Casting to int drops any fraction.
        /// </summary>
        public decimal fixmedins_setl_cnt { get; set; }
        /// <summary>
        /// The flag stays a string, unlike the decimal totals next to it.
        /// </summary>
        public string refd_setl_flag { get; set; }
    }

    /// <summary>结算单打印参数</summary>
    public class PrintModel
    {
        /// <summary>
        /// Every field in this class is a string, dates included.
        /// </summary>
        public string med_type { get; set; }
        public string mdtrt_cert_type { get; set; }
        public string mdtrt_cert_no { get; set; }
        public string card_sn { get; set; }
        public string psn_cert_type { get; set; }
        public string certno { get; set; }
        public string psn_name { get; set; }
        public string setl_id { get; set; }
        public string begndate { get; set; }
        public string enddate { get; set; }
        public string psn_no { get; set; }
        public string mdtrt_id { get; set; }
        public string zyh { get; set; }
        public string insuplc_admdvs { get; set; }
    }

    /// <summary>2305/2208 撤销结算信息</summary>
    public class I2305SetlinfoModel : I2304SetlinfoModel
    {
    }

    /// <summary>5203 结算基金分项</summary>
    public class I5203SetldetailModel : I2304SetldetailModel
    {
    }
    /// <summary>1312 医保目录信息</summary>
    public class I1312DataModel
    {
        /// <summary>
        /// Ten of these properties are named in the caption list of the 1312 window. hilist_code is
        /// also its search key.
        /// </summary>
        public string hilist_code { get; set; }
        public string hilist_name { get; set; }
        public string insu_admdvs { get; set; }
        public string begndate { get; set; }
        public string enddate { get; set; }
        public string med_chrgitm_type { get; set; }
        public string chrgitm_lv { get; set; }
        public string lmt_used_flag { get; set; }
        public string list_type { get; set; }
        public string med_use_flag { get; set; }
        public string matn_used_flag { get; set; }
        public string hilist_use_type { get; set; }
        public string lmt_cpnd_type { get; set; }
        public string wubi { get; set; }
        public string pinyin { get; set; }
        public string memo { get; set; }
        /// <summary>
        /// vali_flag is also one of the keys FrmYbMlQuery sends as a fixed "1" in its requests.
        /// </summary>
        public string vali_flag { get; set; }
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
    }

    /// <summary>1316 医疗目录与医保目录匹配信息</summary>
    public class I1316DataModel
    {
        /// <summary>
        /// The 1316 window uses med_list_codg as its search key.
        /// </summary>
        public string med_list_codg { get; set; }
        public string hilist_code { get; set; }
        public string list_type { get; set; }
        public string insu_admdvs { get; set; }
        public string begndate { get; set; }
        public string enddate { get; set; }
        public string memo { get; set; }
        public string vali_flag { get; set; }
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
    }

    /// <summary>1317 医药机构目录匹配信息</summary>
    public class I1317DataModel
    {
        public string fixmedins_code { get; set; }
        /// <summary>
        /// The 1317 window uses medins_list_codg as its search key.
        /// </summary>
        public string medins_list_codg { get; set; }
        public string medins_list_name { get; set; }
        public string insu_admdvs { get; set; }
        public string list_type { get; set; }
        public string med_list_codg { get; set; }
        public string begndate { get; set; }
        public string enddate { get; set; }
        public string aprvno { get; set; }
        public string dosform { get; set; }
        public string exct_cont { get; set; }
        public string item_cont { get; set; }
        public string prcunt { get; set; }
        public string spec { get; set; }
        public string pacspec { get; set; }
        public string memo { get; set; }
        public string vali_flag { get; set; }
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
    }

    /// <summary>1318 医保目录限价信息</summary>
    public class I1318DataModel
    {
        public string hilist_code { get; set; }
        public string hilist_lmtpric_type { get; set; }
        public string overlmt_dspo_way { get; set; }
        public string insu_admdvs { get; set; }
        public string begndate { get; set; }
        public string enddate { get; set; }
        /// <summary>
        /// The price ceiling is a string, so comparing it with a decimal price needs a parse first.
        /// </summary>
        public string hilist_pric_uplmt_amt { get; set; }
        public string vali_flag { get; set; }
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
        public string tabname { get; set; }
        public string poolarea_no { get; set; }
    }

    /// <summary>1319 医保目录先自付比例信息</summary>
    public class I1319DataModel
    {
        public string hilist_code { get; set; }
        public string selfpay_prop_psn_type { get; set; }
        public string selfpay_prop_type { get; set; }
        public string insu_admdvs { get; set; }
        public string begndate { get; set; }
        public string enddate { get; set; }
        /// <summary>
        /// selfpay_prop is a string here, unlike the decimal of the same name in I2301ResultModel.
        /// </summary>
        public string selfpay_prop { get; set; }
        public string vali_flag { get; set; }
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
        public string tabname { get; set; }
        public string poolarea_no { get; set; }
    }
}

namespace Almenix.Model.zhgj
{
    /// <summary>账户共济结算 结算信息</summary>
    public class ZhgjJsSetlinfoModel
    {
        /// <summary>
        /// This is the only field of the settlement info, and it sits in a separate namespace that
        /// callers must import.
        /// </summary>
        public string setl_id { get; set; }
    }

    /// <summary>账户共济结算 结算明细（基金支付）</summary>
    public class ZhgjJsSetldetailModel
    {
        public string fund_pay_type { get; set; }
        /// <summary>
        /// fund_payamt is decimal here but a string in I2304SetldetailModel. An unset amount reads
        /// as 0.
        /// </summary>
        public decimal fund_payamt { get; set; }
    }
}
