/*
 * Lays out the 4103 settlement-list reply as plain property bags: one class for the list header
 * and one for each repeated section (fund payments, outpatient diagnoses, inpatient diagnoses,
 * charge items, operations, intensive care, transfusion). Every property is a string, including
 * amounts, counts, days and times, so anything numeric or temporal must be parsed by the caller,
 * and a field that is never set stays null. No class references another, so grouping the section
 * rows under their header is left to the code that holds them.
 */
namespace Almenix.Model
{
    // Sections of the 4103 settlement-list reply, named after the interface's fields.
    /// <summary>4103 结算清单信息</summary>
    public class I4103DataSetlinfo
    {
        /// <summary>
        /// setl_id, mdtrt_id and psn_no are also property names in the 3601, 3607 and 9204 models.
        /// </summary>
        public string setl_id { get; set; }
        public string setl_list_sn { get; set; }
        public string psn_no { get; set; }
        public string mdtrt_id { get; set; }
        public string fixmedins_name { get; set; }
        public string fixmedins_code { get; set; }
        public string hi_setl_lv { get; set; }
        public string medcasno { get; set; }
        public string dcla_time { get; set; }
        public string psn_name { get; set; }
        public string gend { get; set; }
        public string brdy { get; set; }
        /// <summary>
        /// age is text, as nwb_age is; compare either numerically only after parsing, and allow for
        /// null or empty.
        /// </summary>
        public string age { get; set; }
        public string nwb_age { get; set; }
        public string ntly { get; set; }
        public string naty { get; set; }
        public string psn_cert_type { get; set; }
        public string certno { get; set; }
        public string prfs { get; set; }
        public string curr_addr { get; set; }
        public string emp_name { get; set; }
        public string emp_addr { get; set; }
        public string emp_tel { get; set; }
        public string emp_poscode { get; set; }
        public string coner_name { get; set; }
        public string patn_rlts { get; set; }
        public string coner_addr { get; set; }
        public string coner_tel { get; set; }
        public string insutype { get; set; }
        public string sp_psn_type { get; set; }
        public string insu_admdvs { get; set; }
        public string nwb_adm_type { get; set; }
        public string nwbbirwt { get; set; }
        public string nwbadmwt { get; set; }
        public string mul_nwb_bir_wt { get; set; }
        public string mul_nwb_adm_wt { get; set; }
        public string opsp_diag_caty { get; set; }
        public string opsp_mdtrt_date { get; set; }
        public string ipt_med_type { get; set; }
        public string adm_way_code { get; set; }
        public string trt_type { get; set; }
        public string adm_time { get; set; }
        public string dscg_time { get; set; }
        public string adm_caty { get; set; }
        public string refl_caty { get; set; }
        public string dscg_caty { get; set; }
        /// <summary>
        /// act_ipt_days is a string count; an empty value has to be handled before it is converted.
        /// </summary>
        public string act_ipt_days { get; set; }
        public string otp_wm_diag { get; set; }
        public string otp_wm_diag_dise_code { get; set; }
        public string otp_tcm_diag { get; set; }
        public string otp_tcm_diag_dise_code { get; set; }
        /// <summary>
        /// diag_code_cnt and oprn_oprt_code_cnt are kept as given; nothing here compares them with
        /// the number of diagnosis or operation rows.
        /// </summary>
        public string diag_code_cnt { get; set; }
        public string oprn_oprt_code_cnt { get; set; }
        /// <summary>
        /// Each group of days, h_cnt and m_cnt fields holds three separate strings; combining a
        /// group into one figure is up to the caller.
        /// </summary>
        public string vent_used_days { get; set; }
        public string vent_used_h_cnt { get; set; }
        public string vent_used_m_cnt { get; set; }
        public string bfadm_coma_days { get; set; }
        public string bfadm_coma_h_cnt { get; set; }
        public string bfadm_coma_m_cnt { get; set; }
        public string afadm_coma_days { get; set; }
        public string afadm_coma_h_cnt { get; set; }
        public string afadm_coma_m_cnt { get; set; }
        /// <summary>
        /// bld_cat, bld_amt and bld_unt also exist on I4103DataBldinfo under the same names, so a
        /// header value and per-row values can both be present.
        /// </summary>
        public string bld_cat { get; set; }
        public string bld_amt { get; set; }
        public string bld_unt { get; set; }
        public string spga_nurscare_days { get; set; }
        public string lv1_nurscare_days { get; set; }
        public string scd_nurscare_days { get; set; }
        public string lv3_nurscare_days { get; set; }
        public string dscg_way { get; set; }
        public string acp_medins_name { get; set; }
        public string acp_optins_code { get; set; }
        public string dscg31days_rinp_flag { get; set; }
        public string rinp_pup { get; set; }
        public string chfpdr_name { get; set; }
        public string chfpdr_code { get; set; }
        public string biz_sn { get; set; }
        public string bill_code { get; set; }
        public string billno { get; set; }
        /// <summary>
        /// setl_begndate/setl_enddate and setl_begn_date/setl_end_date are four distinct
        /// properties; reading one never yields a value stored in another.
        /// </summary>
        public string setl_begndate { get; set; }
        public string setl_enddate { get; set; }
        public string setl_begn_date { get; set; }
        public string setl_end_date { get; set; }
        /// <summary>
        /// The four payment amounts are strings. To add "12.50" and "3" they must be parsed first,
        /// and a missing one is null rather than zero.
        /// </summary>
        public string psn_selfpay_amt { get; set; }
        public string psn_ownpay_fee { get; set; }
        public string acct_payamt { get; set; }
        public string psn_cashpay { get; set; }
        public string hi_paymtd { get; set; }
        public string medins_fill_dept { get; set; }
        public string medins_fill_psn { get; set; }
        /// <summary>
        /// vali_flag is a string, not a bool, as it is in every model that carries it.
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
        public string poolarea { get; set; }
        public string hi_no { get; set; }
        public string hi_type { get; set; }
        public string opsp_dise_name { get; set; }
        public string opsp_dise_code { get; set; }
        public string dscg_diag { get; set; }
        public string resp_nurs_name { get; set; }
        public string resp_nurs_code { get; set; }
        public string hsorg_opter_code { get; set; }
        public string stas_type { get; set; }
        public string hsorg_opter_name { get; set; }
        public string hsorg_name { get; set; }
        public string hsorg_code { get; set; }
        public string chk_cont { get; set; }
    }

    /// <summary>4103 基金支付信息</summary>
    public class I4103DataPayinfo
    {
        /// <summary>
        /// Each object is a single type/amount pair, so several funds need a list of these rows;
        /// fund_payamt is text like the other amounts.
        /// </summary>
        public string fund_pay_type { get; set; }
        public string fund_payamt { get; set; }
    }

    /// <summary>4103 门诊慢特病诊断信息</summary>
    public class I4103DataOpspdiseinfo
    {
        /// <summary>
        /// One row carries both a diagnosis pair and an operation pair; either pair may be empty
        /// independently of the other.
        /// </summary>
        public string diag_name { get; set; }
        public string diag_code { get; set; }
        public string oprn_oprt_name { get; set; }
        public string oprn_oprt_code { get; set; }
    }

    /// <summary>4103 住院诊断信息</summary>
    public class I4103DataDiseinfo
    {
        /// <summary>
        /// Uses the same diag_code and diag_name names as I4103DataOpspdiseinfo, so one mapping
        /// routine can read both.
        /// </summary>
        public string diag_type { get; set; }
        public string diag_code { get; set; }
        public string diag_name { get; set; }
        public string adm_cond_type { get; set; }
    }

    /// <summary>4103 收费项目信息</summary>
    public class I4103DataIteminfo
    {
        /// <summary>
        /// item_sumamt and the four part amounts are independent strings; nothing here checks that
        /// the parts add up to the sum.
        /// </summary>
        public string med_chrgitm_type { get; set; }
        public string item_sumamt { get; set; }
        public string item_claa_amt { get; set; }
        public string item_clab_amt { get; set; }
        public string item_ownpay_amt { get; set; }
        public string item_oth_amt { get; set; }
    }

    /// <summary>4103 手术操作信息</summary>
    public class I4103DataOprninfo
    {
        public string oprn_oprt_type { get; set; }
        public string main_oprn_flag { get; set; }
        public string oprn_oprt_name { get; set; }
        public string oprn_oprt_code { get; set; }
        /// <summary>
        /// The operation date and the begin/end times of both the operation and the anaesthesia are
        /// strings; any ordering or duration check needs parsing.
        /// </summary>
        public string oprn_oprt_date { get; set; }
        public string oprn_oprt_begntime { get; set; }
        public string oprn_oprt_endtime { get; set; }
        public string anst_way { get; set; }
        public string anst_begntime { get; set; }
        public string anst_endtime { get; set; }
        public string oper_dr_name { get; set; }
        public string oper_dr_code { get; set; }
        public string anst_dr_name { get; set; }
        public string anst_dr_code { get; set; }
    }

    /// <summary>4103 重症监护信息</summary>
    public class I4103DataIcuinfo
    {
        public string scs_cutd_ward_type { get; set; }
        public string scs_cutd_inpool_time { get; set; }
        public string scs_cutd_exit_time { get; set; }
        /// <summary>
        /// scs_cutd_sum_dura is stored as given; nothing here derives it from the in and exit
        /// times.
        /// </summary>
        public string scs_cutd_sum_dura { get; set; }
    }

    /// <summary>4103 输血信息</summary>
    public class I4103DataBldinfo
    {
        /// <summary>
        /// Same names as the header's blood fields, one object per transfusion row.
        /// </summary>
        public string bld_cat { get; set; }
        public string bld_amt { get; set; }
        public string bld_unt { get; set; }
    }
}
