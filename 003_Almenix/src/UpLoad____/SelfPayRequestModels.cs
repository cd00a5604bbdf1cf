// Request bodies of the national interface's self-pay patient transactions (4201 fee detail,
// 4202 stay and diagnoses, 4203 upload complete). Frm自费病人上传 builds them positionally; the
// property names are the field names of those transactions, in constructor order.

namespace Almenix.UpLoad信息上传
{
    /// <summary>4201 自费病人费用明细（门诊处方明细一行）</summary>
    public class GjInfo77<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, T14, T15, T16, T17, T18, T19, T20, T21, T22, T23, T24, T25, T26, T27, T28, T29, T30>
    {
        public T1 bkkp_sn { get; }
        public T2 fixmedins_mdtrt_id { get; }
        public T3 med_type { get; }
        public T4 drord_no { get; }
        public T5 feedetl_sn { get; }
        public T6 psn_cert_type { get; }
        public T7 certno { get; }
        public T8 psn_name { get; }
        public T9 fee_ocur_time { get; }
        public T10 cnt { get; }
        public T11 pric { get; }
        public T12 det_item_fee_sumamt { get; }
        public T13 med_list_codg { get; }
        public T14 medins_list_codg { get; }
        public T15 medins_list_name { get; }
        public T16 med_chrgitm_type { get; }
        public T17 prodname { get; }
        public T18 bilg_dept_codg { get; }
        public T19 bilg_dept_name { get; }
        public T20 bilg_dr_codg { get; }
        public T21 bilg_dr_name { get; }
        public T22 acord_dept_codg { get; }
        public T23 acord_dept_name { get; }
        public T24 orders_dr_code { get; }
        public T25 orders_dr_name { get; }
        public T26 tcmdrug_used_way { get; }
        public T27 etip_flag { get; }
        public T28 etip_hosp_code { get; }
        public T29 dscg_tkdrug_flag { get; }
        public T30 memo { get; }

        public GjInfo77(T1 bkkp_sn, T2 fixmedins_mdtrt_id, T3 med_type, T4 drord_no, T5 feedetl_sn, T6 psn_cert_type, T7 certno, T8 psn_name, T9 fee_ocur_time, T10 cnt, T11 pric, T12 det_item_fee_sumamt, T13 med_list_codg, T14 medins_list_codg, T15 medins_list_name, T16 med_chrgitm_type, T17 prodname, T18 bilg_dept_codg, T19 bilg_dept_name, T20 bilg_dr_codg, T21 bilg_dr_name, T22 acord_dept_codg, T23 acord_dept_name, T24 orders_dr_code, T25 orders_dr_name, T26 tcmdrug_used_way, T27 etip_flag, T28 etip_hosp_code, T29 dscg_tkdrug_flag, T30 memo)
        {
            this.bkkp_sn = bkkp_sn;
            this.fixmedins_mdtrt_id = fixmedins_mdtrt_id;
            this.med_type = med_type;
            this.drord_no = drord_no;
            this.feedetl_sn = feedetl_sn;
            this.psn_cert_type = psn_cert_type;
            this.certno = certno;
            this.psn_name = psn_name;
            this.fee_ocur_time = fee_ocur_time;
            this.cnt = cnt;
            this.pric = pric;
            this.det_item_fee_sumamt = det_item_fee_sumamt;
            this.med_list_codg = med_list_codg;
            this.medins_list_codg = medins_list_codg;
            this.medins_list_name = medins_list_name;
            this.med_chrgitm_type = med_chrgitm_type;
            this.prodname = prodname;
            this.bilg_dept_codg = bilg_dept_codg;
            this.bilg_dept_name = bilg_dept_name;
            this.bilg_dr_codg = bilg_dr_codg;
            this.bilg_dr_name = bilg_dr_name;
            this.acord_dept_codg = acord_dept_codg;
            this.acord_dept_name = acord_dept_name;
            this.orders_dr_code = orders_dr_code;
            this.orders_dr_name = orders_dr_name;
            this.tcmdrug_used_way = tcmdrug_used_way;
            this.etip_flag = etip_flag;
            this.etip_hosp_code = etip_hosp_code;
            this.dscg_tkdrug_flag = dscg_tkdrug_flag;
            this.memo = memo;
        }
    }

    /// <summary>4201A 自费病人住院费用明细一行</summary>
    public class GjInfo9
    {
        public string fixmedins_mdtrt_id { get; }
        public string med_type { get; }
        public string bkkp_sn { get; }
        public string fee_ocur_time { get; }
        public string fixmedins_code { get; }
        public string fixmedins_name { get; }
        public string cnt { get; }
        public string pric { get; }
        public string det_item_fee_sumamt { get; }
        public string med_list_codg { get; }
        public string medins_list_codg { get; }
        public string medins_list_name { get; }
        public string med_chrgitm_type { get; }
        public string prodname { get; }
        public string bilg_dept_codg { get; }
        public string bilg_dept_name { get; }
        public string bilg_dr_codg { get; }
        public string bilg_dr_name { get; }
        public string acord_dept_codg { get; }
        public string acord_dept_name { get; }
        public string orders_dr_code { get; }
        public string orders_dr_name { get; }
        public string tcmdrug_used_way { get; }
        public string etip_flag { get; }
        public string etip_hosp_code { get; }
        public string dscg_tkdrug_flag { get; }
        public string sin_dos_dscr { get; }
        public string used_frqu_dscr { get; }
        public string prd_days { get; }
        public string medc_way_dscr { get; }
        public string memo { get; }
        public string fulamt_ownpay_amt { get; }
        public string overlmt_selfpay { get; }
        public string preselfpay_amt { get; }
        public string inscp_scp_amt { get; }

        public GjInfo9(string fixmedins_mdtrt_id, string med_type, string bkkp_sn, string fee_ocur_time, string fixmedins_code, string fixmedins_name, string cnt, string pric, string det_item_fee_sumamt, string med_list_codg, string medins_list_codg, string medins_list_name, string med_chrgitm_type, string prodname, string bilg_dept_codg, string bilg_dept_name, string bilg_dr_codg, string bilg_dr_name, string acord_dept_codg, string acord_dept_name, string orders_dr_code, string orders_dr_name, string tcmdrug_used_way, string etip_flag, string etip_hosp_code, string dscg_tkdrug_flag, string sin_dos_dscr, string used_frqu_dscr, string prd_days, string medc_way_dscr, string memo, string fulamt_ownpay_amt, string overlmt_selfpay, string preselfpay_amt, string inscp_scp_amt)
        {
            this.fixmedins_mdtrt_id = fixmedins_mdtrt_id;
            this.med_type = med_type;
            this.bkkp_sn = bkkp_sn;
            this.fee_ocur_time = fee_ocur_time;
            this.fixmedins_code = fixmedins_code;
            this.fixmedins_name = fixmedins_name;
            this.cnt = cnt;
            this.pric = pric;
            this.det_item_fee_sumamt = det_item_fee_sumamt;
            this.med_list_codg = med_list_codg;
            this.medins_list_codg = medins_list_codg;
            this.medins_list_name = medins_list_name;
            this.med_chrgitm_type = med_chrgitm_type;
            this.prodname = prodname;
            this.bilg_dept_codg = bilg_dept_codg;
            this.bilg_dept_name = bilg_dept_name;
            this.bilg_dr_codg = bilg_dr_codg;
            this.bilg_dr_name = bilg_dr_name;
            this.acord_dept_codg = acord_dept_codg;
            this.acord_dept_name = acord_dept_name;
            this.orders_dr_code = orders_dr_code;
            this.orders_dr_name = orders_dr_name;
            this.tcmdrug_used_way = tcmdrug_used_way;
            this.etip_flag = etip_flag;
            this.etip_hosp_code = etip_hosp_code;
            this.dscg_tkdrug_flag = dscg_tkdrug_flag;
            this.sin_dos_dscr = sin_dos_dscr;
            this.used_frqu_dscr = used_frqu_dscr;
            this.prd_days = prd_days;
            this.medc_way_dscr = medc_way_dscr;
            this.memo = memo;
            this.fulamt_ownpay_amt = fulamt_ownpay_amt;
            this.overlmt_selfpay = overlmt_selfpay;
            this.preselfpay_amt = preselfpay_amt;
            this.inscp_scp_amt = inscp_scp_amt;
        }
    }

    /// <summary>4201 费用明细报文 {fsiOwnpayPatnFeeListDDTO}</summary>
    public class GjModel<T>
    {
        public T fsiOwnpayPatnFeeListDDTO { get; }

        public GjModel(T fsiOwnpayPatnFeeListDDTO)
        {
            this.fsiOwnpayPatnFeeListDDTO = fsiOwnpayPatnFeeListDDTO;
        }
    }

    /// <summary>4202 就诊及诊断报文 {fsiOwnpayPatnMdtrtD, fsiOwnpayPatnDiseListDDTO}</summary>
    public class GjModel<T1, T2>
    {
        public T1 fsiOwnpayPatnMdtrtD { get; }
        public T2 fsiOwnpayPatnDiseListDDTO { get; }

        public GjModel(T1 fsiOwnpayPatnMdtrtD, T2 fsiOwnpayPatnDiseListDDTO)
        {
            this.fsiOwnpayPatnMdtrtD = fsiOwnpayPatnMdtrtD;
            this.fsiOwnpayPatnDiseListDDTO = fsiOwnpayPatnDiseListDDTO;
        }
    }

    /// <summary>4203 自费病人就诊以及费用明细上传完成 (4262 sends the same three fields)</summary>
    public class CommonSendPara
    {
        public string fixmedins_mdtrt_id { get; }
        public string fixmedins_code { get; }
        public string cplt_flag { get; }

        public CommonSendPara(string fixmedins_mdtrt_id, string fixmedins_code, string cplt_flag)
        {
            this.fixmedins_mdtrt_id = fixmedins_mdtrt_id;
            this.fixmedins_code = fixmedins_code;
            this.cplt_flag = cplt_flag;
        }
    }

    /// <summary>4202 自费病人就诊以及诊断信息</summary>
    public static class I4202
    {
        /// <summary>就诊信息</summary>
        public class I4202Model
        {
            public string fixmedins_mdtrt_id { get; }
            public string fixmedins_code { get; }
            public string fixmedins_name { get; }
            public string psn_cert_type { get; }
            public string certno { get; }
            public string psn_name { get; }
            public string gend { get; }
            public string naty { get; }
            public string brdy { get; }
            public string age { get; }
            public string coner_name { get; }
            public string tel { get; }
            public string addr { get; }
            public string begntime { get; }
            public string endtime { get; }
            public string med_type { get; }
            public string ipt_otp_no { get; }
            public string medrcdno { get; }
            public string chfpdr_code { get; }
            public string adm_dise_dscr { get; }
            public string adm_dept_codg { get; }
            public string adm_dept_name { get; }
            public string adm_bed { get; }
            public string wardarea_bed { get; }
            public string trf_dept_flag { get; }
            public string dscg_maindiag_code { get; }
            public string dscg_dept_codg { get; }
            public string dscg_dept_name { get; }
            public string dscg_bed { get; }
            public string dscg_way { get; }
            public string main_cond_dscr { get; }
            public string dise_no { get; }
            public string dise_name { get; }
            public string oprn_oprt_code { get; }
            public string oprn_oprt_name { get; }
            public string otp_diag_info { get; }
            public string inhosp_stas { get; }
            public string die_date { get; }
            public string ipt_days { get; }
            public string fpsc_no { get; }
            public string matn_type { get; }
            public string birctrl_type { get; }
            public string latechb_flag { get; }
            public string geso_val { get; }
            public string fetts { get; }
            public string fetus_cnt { get; }
            public string pret_flag { get; }
            public string gest_time { get; }
            public string birctrl_matn_date { get; }
            public string cop_flag { get; }
            public string vali_flag { get; }
            public string memo { get; }
            public string opter_name { get; }
            public string crter_name { get; }
            public string adm_time { get; }
            public string chfpdr_name { get; }
            public string adm_diag_dscr { get; }
            public string medfee_sumamt { get; }
            public string fulamt_ownpay_amt { get; }
            public string overlmt_selfpay { get; }
            public string preselfpay_amt { get; }
            public string inscp_scp_amt { get; }

            public I4202Model(string fixmedins_mdtrt_id, string fixmedins_code, string fixmedins_name, string psn_cert_type, string certno, string psn_name, string gend, string naty, string brdy, string age, string coner_name, string tel, string addr, string begntime, string endtime, string med_type, string ipt_otp_no, string medrcdno, string chfpdr_code, string adm_dise_dscr, string adm_dept_codg, string adm_dept_name, string adm_bed, string wardarea_bed, string trf_dept_flag, string dscg_maindiag_code, string dscg_dept_codg, string dscg_dept_name, string dscg_bed, string dscg_way, string main_cond_dscr, string dise_no, string dise_name, string oprn_oprt_code, string oprn_oprt_name, string otp_diag_info, string inhosp_stas, string die_date, string ipt_days, string fpsc_no, string matn_type, string birctrl_type, string latechb_flag, string geso_val, string fetts, string fetus_cnt, string pret_flag, string gest_time, string birctrl_matn_date, string cop_flag, string vali_flag, string memo, string opter_name, string crter_name, string adm_time, string chfpdr_name, string adm_diag_dscr, string medfee_sumamt, string fulamt_ownpay_amt, string overlmt_selfpay, string preselfpay_amt, string inscp_scp_amt)
            {
                this.fixmedins_mdtrt_id = fixmedins_mdtrt_id;
                this.fixmedins_code = fixmedins_code;
                this.fixmedins_name = fixmedins_name;
                this.psn_cert_type = psn_cert_type;
                this.certno = certno;
                this.psn_name = psn_name;
                this.gend = gend;
                this.naty = naty;
                this.brdy = brdy;
                this.age = age;
                this.coner_name = coner_name;
                this.tel = tel;
                this.addr = addr;
                this.begntime = begntime;
                this.endtime = endtime;
                this.med_type = med_type;
                this.ipt_otp_no = ipt_otp_no;
                this.medrcdno = medrcdno;
                this.chfpdr_code = chfpdr_code;
                this.adm_dise_dscr = adm_dise_dscr;
                this.adm_dept_codg = adm_dept_codg;
                this.adm_dept_name = adm_dept_name;
                this.adm_bed = adm_bed;
                this.wardarea_bed = wardarea_bed;
                this.trf_dept_flag = trf_dept_flag;
                this.dscg_maindiag_code = dscg_maindiag_code;
                this.dscg_dept_codg = dscg_dept_codg;
                this.dscg_dept_name = dscg_dept_name;
                this.dscg_bed = dscg_bed;
                this.dscg_way = dscg_way;
                this.main_cond_dscr = main_cond_dscr;
                this.dise_no = dise_no;
                this.dise_name = dise_name;
                this.oprn_oprt_code = oprn_oprt_code;
                this.oprn_oprt_name = oprn_oprt_name;
                this.otp_diag_info = otp_diag_info;
                this.inhosp_stas = inhosp_stas;
                this.die_date = die_date;
                this.ipt_days = ipt_days;
                this.fpsc_no = fpsc_no;
                this.matn_type = matn_type;
                this.birctrl_type = birctrl_type;
                this.latechb_flag = latechb_flag;
                this.geso_val = geso_val;
                this.fetts = fetts;
                this.fetus_cnt = fetus_cnt;
                this.pret_flag = pret_flag;
                this.gest_time = gest_time;
                this.birctrl_matn_date = birctrl_matn_date;
                this.cop_flag = cop_flag;
                this.vali_flag = vali_flag;
                this.memo = memo;
                this.opter_name = opter_name;
                this.crter_name = crter_name;
                this.adm_time = adm_time;
                this.chfpdr_name = chfpdr_name;
                this.adm_diag_dscr = adm_diag_dscr;
                this.medfee_sumamt = medfee_sumamt;
                this.fulamt_ownpay_amt = fulamt_ownpay_amt;
                this.overlmt_selfpay = overlmt_selfpay;
                this.preselfpay_amt = preselfpay_amt;
                this.inscp_scp_amt = inscp_scp_amt;
            }
        }

        /// <summary>诊断信息</summary>
        public class Dise
        {
            public string inout_diag_type { get; }
            public string diag_type { get; }
            public string maindiag_flag { get; }
            public string diag_srt_no { get; }
            public string diag_code { get; }
            public string diag_name { get; }
            public string diag_dept { get; }
            public string dise_dor_no { get; }
            public string dise_dor_name { get; }
            public string diag_time { get; }
            public string vali_flag { get; }

            public Dise(string inout_diag_type, string diag_type, string maindiag_flag, string diag_srt_no, string diag_code, string diag_name, string diag_dept, string dise_dor_no, string dise_dor_name, string diag_time, string vali_flag)
            {
                this.inout_diag_type = inout_diag_type;
                this.diag_type = diag_type;
                this.maindiag_flag = maindiag_flag;
                this.diag_srt_no = diag_srt_no;
                this.diag_code = diag_code;
                this.diag_name = diag_name;
                this.diag_dept = diag_dept;
                this.dise_dor_no = dise_dor_no;
                this.dise_dor_name = dise_dor_name;
                this.diag_time = diag_time;
                this.vali_flag = vali_flag;
            }
        }
    }
}
