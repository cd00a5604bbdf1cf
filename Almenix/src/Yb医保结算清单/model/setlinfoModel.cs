/*
 * Holds data shapes for the 4101 settlement list: the settlement record itself, its
 * surgery/operation rows and its outpatient chronic/special-disease diagnosis rows. Every member
 * is a string auto-property with no logic, validation or defaults. Dates, amounts, days, durations
 * and counts are therefore carried as text, and an unset member stays null. The classes do not
 * reference one another. Any tie between a settlement and its surgery or diagnosis rows, or
 * between a count field and the number of rows, has to be kept by the code that fills them.
 */
using System.Collections.Generic;

namespace Almenix.Yb医保结算清单.model
{
    /// <summary>医疗保障基金结算清单（4101）结算信息</summary>
    public class SetlinfoModel
    {
        /// <summary>
        /// Names are lower snake_case exactly as written. Renaming a property changes what any
        /// name-based mapping or reflection sees, so spell new members the same way.
        /// </summary>
        public string psn_no { get; set; }
        public string mdtrt_id { get; set; }
        public string setl_id { get; set; }
        public string hi_no { get; set; }
        public string psn_name { get; set; }
        public string gend { get; set; }
        public string brdy { get; set; }
        public string patn_cert_type { get; set; }
        public string certno { get; set; }
        public string hi_type { get; set; }
        public string insuplc { get; set; }
        public string insuplc_admdvs { get; set; }
        public string sp_psn_type { get; set; }
        public string ipt_med_type { get; set; }
        public string trt_type { get; set; }
        public string vent_used_dura { get; set; }
        public string bld_cat { get; set; }
        /// <summary>
        /// Blood amount, its category and unit are three separate strings; nothing here checks that
        /// they are given together.
        /// </summary>
        public string bld_amt { get; set; }
        public string bld_unt { get; set; }
        public string spga_nurscare_days { get; set; }
        public string lv1_nurscare_days { get; set; }
        public string scd_nurscare_days { get; set; }
        public string lv3_nurscare_days { get; set; }
        public string psn_selfpay { get; set; }
        public string psn_ownpay { get; set; }
        public string acct_pay { get; set; }
        public string psn_cashpay { get; set; }
        public string hi_paymtd { get; set; }
        public string stas_type { get; set; }
        public string otp_wm_dise { get; set; }
        public string wm_dise_code { get; set; }
        public string otp_tcm_dise { get; set; }
        public string tcm_dise_code { get; set; }
        public string maindiag_flag { get; set; }
        /// <summary>
        /// Count kept as text; it is not derived from any diagnosis list in this file and can
        /// disagree with one.
        /// </summary>
        public string diag_code_cnt { get; set; }
        public string ntly { get; set; }
        public string nwb_age { get; set; }
        public string fixmedins_name { get; set; }
        public string fixmedins_code { get; set; }
        public string hi_setl_lv { get; set; }
        public string dcla_time { get; set; }
        public string hsorg { get; set; }
        public string hsorg_opter { get; set; }
        public string hsorg_opter_code { get; set; }
        public string medins_fill_dept { get; set; }
        public string medins_fill_psn { get; set; }
        public string hsorg_name { get; set; }
        public string hsorg_code { get; set; }
        public string age { get; set; }
        public string medcasno { get; set; }
        public string naty { get; set; }
        public string prfs { get; set; }
        public string curr_addr { get; set; }
        public string emp_name { get; set; }
        public string emp_addr { get; set; }
        public string emp_tel { get; set; }
        public string poscode { get; set; }
        public string coner_name { get; set; }
        public string patn_rlts { get; set; }
        public string coner_addr { get; set; }
        public string coner_tel { get; set; }
        public string adm_way { get; set; }
        public string adm_time { get; set; }
        public string adm_caty { get; set; }
        public string refldept_dept { get; set; }
        public string dscg_time { get; set; }
        public string dscg_caty { get; set; }
        public string act_ipt_days { get; set; }
        public string nwb_adm_type { get; set; }
        public string nwb_bir_wt { get; set; }
        public string nwb_adm_wt { get; set; }
        public string opsp_diag_caty { get; set; }
        public string opsp_mdtrt_date { get; set; }
        /// <summary>
        /// Like diag_code_cnt, a stored string that nothing here keeps in step with the
        /// OprninfoModel rows.
        /// </summary>
        public string oprn_oprt_code_cnt { get; set; }
        public string adm_dept_code { get; set; }
        /// <summary>
        /// adm_dept_code and adm_dept_codg are distinct properties; a value set in one is not
        /// visible through the other.
        /// </summary>
        public string adm_dept_codg { get; set; }
        public string adm_dept_name { get; set; }
        public string dscg_dept_code { get; set; }
        /// <summary>
        /// The same holds for dscg_dept_code and dscg_dept_codg: two independent strings.
        /// </summary>
        public string dscg_dept_codg { get; set; }
        public string dscg_dept_name { get; set; }
        public string pwcry_bfadm_coma_dura { get; set; }
        public string pwcry_afadm_coma_dura { get; set; }
        public string dscg_way { get; set; }
        public string acp_medins_name { get; set; }
        public string acp_optins_code { get; set; }
        public string bill_code { get; set; }
        public string bill_no { get; set; }
        public string biz_sn { get; set; }
        /// <summary>
        /// Flag and purpose for a readmission within 31 days are separate strings; the purpose is
        /// not cleared when the flag is unset.
        /// </summary>
        public string days_rinp_flag_31 { get; set; }
        public string days_rinp_pup_31 { get; set; }
        public string chfpdr_name { get; set; }
        public string chfpdr_code { get; set; }
        public string setl_begn_date { get; set; }
        public string setl_end_date { get; set; }
        public string resp_nurs_name { get; set; }
        public string resp_nurs_code { get; set; }
        /// <summary>
        /// setl_begndate/setl_enddate sit beside setl_begn_date/setl_end_date as unrelated
        /// properties. Filling one pair leaves the other null.
        /// </summary>
        public string setl_begndate { get; set; }
        public string setl_enddate { get; set; }
        public string insu_admdvs { get; set; }
    }

    /// <summary>结算清单手术操作信息</summary>
    public class OprninfoModel
    {
        /// <summary>
        /// Row number kept as a string, so sorting by it is textual unless it is converted first.
        /// </summary>
        public string xh { get; set; }
        public string oprn_oprt_type { get; set; }
        /// <summary>
        /// Main-operation flag per row; nothing here enforces that exactly one row carries it.
        /// </summary>
        public string main_oprn_flag { get; set; }
        public string oprn_oprt_name { get; set; }
        public string oprn_oprt_code { get; set; }
        public string oprn_oprt_date { get; set; }
        public string anst_way { get; set; }
        public string oper_dr_name { get; set; }
        public string oper_dr_code { get; set; }
        public string anst_dr_name { get; set; }
        public string anst_dr_code { get; set; }
        public string oprn_oprt_begntime { get; set; }
        public string oprn_oprt_endtime { get; set; }
        public string anst_begntime { get; set; }
        public string anst_endtime { get; set; }
    }

    /// <summary>结算清单门诊慢特病诊断信息</summary>
    public class OpspdiseinfoModel
    {
        public string diag_name { get; set; }
        public string diag_code { get; set; }
        /// <summary>
        /// This diagnosis row also carries an operation name and code, so one row can hold both.
        /// </summary>
        public string oprn_oprt_name { get; set; }
        public string oprn_oprt_code { get; set; }
    }
}
