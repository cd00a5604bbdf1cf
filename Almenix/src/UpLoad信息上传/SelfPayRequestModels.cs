// Request bodies of the national interface's self-pay patient transactions (4201 fee detail,
// 4202 stay and diagnoses, 4203 upload complete). Frm自费病人上传 builds them positionally; the
// constructor parameters are named after the fields of those transactions (PositionalRow writes them in order).

using ZnDatabaseConnection.Json;

namespace Almenix.UpLoad信息上传
{
    /// <summary>4201 自费病人费用明细（门诊处方明细一行）</summary>
    public class GjInfo77<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, T14, T15, T16, T17, T18, T19, T20, T21, T22, T23, T24, T25, T26, T27, T28, T29, T30> : PositionalRow
    {
        public GjInfo77(
            T1 bkkp_sn, T2 fixmedins_mdtrt_id, T3 med_type, T4 drord_no, T5 feedetl_sn, T6 psn_cert_type, T7 certno,
            T8 psn_name, T9 fee_ocur_time, T10 cnt, T11 pric, T12 det_item_fee_sumamt, T13 med_list_codg,
            T14 medins_list_codg, T15 medins_list_name, T16 med_chrgitm_type, T17 prodname, T18 bilg_dept_codg,
            T19 bilg_dept_name, T20 bilg_dr_codg, T21 bilg_dr_name, T22 acord_dept_codg, T23 acord_dept_name,
            T24 orders_dr_code, T25 orders_dr_name, T26 tcmdrug_used_way, T27 etip_flag, T28 etip_hosp_code,
            T29 dscg_tkdrug_flag, T30 memo)
            : base(
                bkkp_sn, fixmedins_mdtrt_id, med_type, drord_no, feedetl_sn, psn_cert_type, certno, psn_name,
                fee_ocur_time, cnt, pric, det_item_fee_sumamt, med_list_codg, medins_list_codg, medins_list_name,
                med_chrgitm_type, prodname, bilg_dept_codg, bilg_dept_name, bilg_dr_codg, bilg_dr_name, acord_dept_codg,
                acord_dept_name, orders_dr_code, orders_dr_name, tcmdrug_used_way, etip_flag, etip_hosp_code,
                dscg_tkdrug_flag, memo)
        {
        }
    }

    /// <summary>4201A 自费病人住院费用明细一行</summary>
    public class GjInfo9 : PositionalRow
    {
        public GjInfo9(
            string fixmedins_mdtrt_id, string med_type, string bkkp_sn, string fee_ocur_time, string fixmedins_code,
            string fixmedins_name, string cnt, string pric, string det_item_fee_sumamt, string med_list_codg,
            string medins_list_codg, string medins_list_name, string med_chrgitm_type, string prodname,
            string bilg_dept_codg, string bilg_dept_name, string bilg_dr_codg, string bilg_dr_name,
            string acord_dept_codg, string acord_dept_name, string orders_dr_code, string orders_dr_name,
            string tcmdrug_used_way, string etip_flag, string etip_hosp_code, string dscg_tkdrug_flag,
            string sin_dos_dscr, string used_frqu_dscr, string prd_days, string medc_way_dscr, string memo,
            string fulamt_ownpay_amt, string overlmt_selfpay, string preselfpay_amt, string inscp_scp_amt)
            : base(
                fixmedins_mdtrt_id, med_type, bkkp_sn, fee_ocur_time, fixmedins_code, fixmedins_name, cnt, pric,
                det_item_fee_sumamt, med_list_codg, medins_list_codg, medins_list_name, med_chrgitm_type, prodname,
                bilg_dept_codg, bilg_dept_name, bilg_dr_codg, bilg_dr_name, acord_dept_codg, acord_dept_name,
                orders_dr_code, orders_dr_name, tcmdrug_used_way, etip_flag, etip_hosp_code, dscg_tkdrug_flag,
                sin_dos_dscr, used_frqu_dscr, prd_days, medc_way_dscr, memo, fulamt_ownpay_amt, overlmt_selfpay,
                preselfpay_amt, inscp_scp_amt)
        {
        }
    }

    /// <summary>4201 费用明细报文 {fsiOwnpayPatnFeeListDDTO}</summary>
    public class GjModel<T> : PositionalRow
    {
        /// <summary>
        /// A single value forms the whole body, and the caller chooses its type. This class shares
        /// its name with the two-value GjModel, and the compiler tells the two apart by generic
        /// arity.
        /// </summary>
        public GjModel(T fsiOwnpayPatnFeeListDDTO)
            : base(fsiOwnpayPatnFeeListDDTO)
        {
        }
    }

    /// <summary>4202 就诊及诊断报文 {fsiOwnpayPatnMdtrtD, fsiOwnpayPatnDiseListDDTO}</summary>
    public class GjModel<T1, T2> : PositionalRow
    {
        /// <summary>
        /// Takes two values in this order, the stay first and the diagnoses second; swapping the
        /// arguments swaps their positions in the body.
        /// </summary>
        public GjModel(T1 fsiOwnpayPatnMdtrtD, T2 fsiOwnpayPatnDiseListDDTO)
            : base(fsiOwnpayPatnMdtrtD, fsiOwnpayPatnDiseListDDTO)
        {
        }
    }

    /// <summary>4203 自费病人就诊以及费用明细上传完成 (4262 sends the same three fields)</summary>
    public class CommonSendPara : PositionalRow
    {
        /// <summary>
        /// Takes three strings. cplt_flag is passed through unchanged, so the caller decides what
        /// the completion flag says.
        /// </summary>
        public CommonSendPara(string fixmedins_mdtrt_id, string fixmedins_code, string cplt_flag)
            : base(fixmedins_mdtrt_id, fixmedins_code, cplt_flag)
        {
        }
    }

    /// <summary>4202 自费病人就诊以及诊断信息</summary>
    public static class I4202
    {
        /// <summary>就诊信息</summary>
        public class I4202Model : PositionalRow
        {
            /// <summary>
            /// Sixty-two strings pass through as given, so dates, ages, days and amounts must
            /// already be formatted text. The order is not grouped by meaning: adm_time and
            /// chfpdr_name sit near the end, far from begntime and chfpdr_code. Any new argument
            /// must therefore follow this list exactly.
            /// </summary>
            public I4202Model(
                string fixmedins_mdtrt_id, string fixmedins_code, string fixmedins_name, string psn_cert_type,
                string certno, string psn_name, string gend, string naty, string brdy, string age, string coner_name,
                string tel, string addr, string begntime, string endtime, string med_type, string ipt_otp_no,
                string medrcdno, string chfpdr_code, string adm_dise_dscr, string adm_dept_codg, string adm_dept_name,
                string adm_bed, string wardarea_bed, string trf_dept_flag, string dscg_maindiag_code,
                string dscg_dept_codg, string dscg_dept_name, string dscg_bed, string dscg_way, string main_cond_dscr,
                string dise_no, string dise_name, string oprn_oprt_code, string oprn_oprt_name, string otp_diag_info,
                string inhosp_stas, string die_date, string ipt_days, string fpsc_no, string matn_type,
                string birctrl_type, string latechb_flag, string geso_val, string fetts, string fetus_cnt,
                string pret_flag, string gest_time, string birctrl_matn_date, string cop_flag, string vali_flag,
                string memo, string opter_name, string crter_name, string adm_time, string chfpdr_name,
                string adm_diag_dscr, string medfee_sumamt, string fulamt_ownpay_amt, string overlmt_selfpay,
                string preselfpay_amt, string inscp_scp_amt)
                : base(
                    fixmedins_mdtrt_id, fixmedins_code, fixmedins_name, psn_cert_type, certno, psn_name, gend, naty,
                    brdy, age, coner_name, tel, addr, begntime, endtime, med_type, ipt_otp_no, medrcdno, chfpdr_code,
                    adm_dise_dscr, adm_dept_codg, adm_dept_name, adm_bed, wardarea_bed, trf_dept_flag,
                    dscg_maindiag_code, dscg_dept_codg, dscg_dept_name, dscg_bed, dscg_way, main_cond_dscr, dise_no,
                    dise_name, oprn_oprt_code, oprn_oprt_name, otp_diag_info, inhosp_stas, die_date, ipt_days, fpsc_no,
                    matn_type, birctrl_type, latechb_flag, geso_val, fetts, fetus_cnt, pret_flag, gest_time,
                    birctrl_matn_date, cop_flag, vali_flag, memo, opter_name, crter_name, adm_time, chfpdr_name,
                    adm_diag_dscr, medfee_sumamt, fulamt_ownpay_amt, overlmt_selfpay, preselfpay_amt, inscp_scp_amt)
            {
            }
        }

        /// <summary>诊断信息</summary>
        public class Dise : PositionalRow
        {
            /// <summary>
            /// Takes eleven strings for each diagnosis row. Nothing here checks maindiag_flag or
            /// assigns diag_srt_no, so the caller must set both.
            /// </summary>
            public Dise(
                string inout_diag_type, string diag_type, string maindiag_flag, string diag_srt_no, string diag_code,
                string diag_name, string diag_dept, string dise_dor_no, string dise_dor_name, string diag_time,
                string vali_flag)
                : base(
                    inout_diag_type, diag_type, maindiag_flag, diag_srt_no, diag_code, diag_name, diag_dept,
                    dise_dor_no, dise_dor_name, diag_time, vali_flag)
            {
            }
        }
    }
}
