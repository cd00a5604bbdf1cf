/*
 * Plain data classes for the replies of the electronic prescription services: the 1350 catalogue
 * entry, the 7102 signature, the 7105 prescription detail with its visit, drug lines and
 * diagnoses, and the 7106 review result. Property names keep the reply fields' own spellings. That
 * means snake_case in I1350DataModel and camelCase in the 7102–7106 classes. Every value is a
 * string, including counts, prices, flags and times, so any arithmetic or date comparison needs
 * parsing first. Nested objects and lists are auto-properties, so they stay null until something
 * assigns them.
 */
using System.Collections.Generic;

namespace Almenix.My医保电子处方流转.Model
{
    /// <summary>
    /// One entry of the two-channel drug catalogue (1350): the fields Frm双通道药品下载 stores in
    /// GJ_STDYPXX, with the leaflet sections under instructions.
    /// </summary>
    public class I1350DataModel
    {
        /// <summary>
        /// Catalogue code of the entry; the other product, packaging and unit fields describe the
        /// same drug.
        /// </summary>
        public string med_list_codg { get; set; }
        public string drug_prodname { get; set; }
        public string genname_codg { get; set; }
        public string drug_genname { get; set; }
        public string reg_name { get; set; }
        public string drugstdcode { get; set; }
        public string drug_dosform { get; set; }
        public string drug_type { get; set; }
        public string drug_type_name { get; set; }
        public string drug_spec { get; set; }
        public string reg_dosform { get; set; }
        public string reg_spec { get; set; }
        public string nat_drug_no { get; set; }
        public string tcmpat_flag { get; set; }
        public string otc_flag { get; set; }
        public string otc_flag_name { get; set; }
        public string pacmatl { get; set; }
        public string pacspec { get; set; }
        /// <summary>
        /// Package count arrives as text. Sums or comparisons need parsing, because string order
        /// puts "10" before "9".
        /// </summary>
        public string pac_cnt { get; set; }
        public string min_useunt { get; set; }
        public string min_salunt { get; set; }
        public string min_unt { get; set; }
        public string min_pac_cnt { get; set; }
        public string min_pacunt { get; set; }
        public string min_prepunt { get; set; }
        public string min_prcunt { get; set; }
        public string pinyin { get; set; }
        public string prodentp_name { get; set; }
        /// <summary>
        /// The only name in this class that mixes camel case into snake case. Keep it spelled
        /// exactly as it stands if fields are matched by name.
        /// </summary>
        public string spLmtpric_drug_flag { get; set; }
        public string sp_drug_flag { get; set; }
        public string aprvno { get; set; }
        public string memo { get; set; }
        public string vali_flag { get; set; }
        public string fixmedins_code { get; set; }
        public string list_type { get; set; }
        /// <summary>
        /// 说明书
        /// </summary>
        public I1350InstructionsDataModel instructions { get; set; }
    }

    /// <summary>
    /// One settled line of a prescription (7107); nothing reads its fields yet.
    /// </summary>
    public class I7107SeltdeltModel
    {
    }

    /// <summary>
    /// Signature of a prescription file (7102): the signed file and its digest, both sent on with 7103.
    /// </summary>
    public class I7102Model
    {
        /// <summary>
        /// The signed file and its digest belong to the same 7102 reply and are meant to travel
        /// together.
        /// </summary>
        public string rxFile { get; set; }
        public string signDigest { get; set; }
    }

    /// <summary>
    /// Prescription detail (7105): the prescription fields, the visit under rxOtpinfo, the drug lines
    /// and the diagnoses, as Frm电子处方流转信息查询 shows them.
    /// </summary>
    public class I7105Model
    {
        /// <summary>
        /// Same field name as I7106Model.hiRxno, the value that ties a review result to this
        /// prescription.
        /// </summary>
        public string hiRxno { get; set; }
        public string fixmedinsCode { get; set; }
        public string fixmedinsName { get; set; }
        public string rxStasCodg { get; set; }
        public string rxStasName { get; set; }
        public string rxUsedStasCodg { get; set; }
        public string rxUsedStasName { get; set; }
        public string prscTime { get; set; }
        /// <summary>
        /// Drug count as text; it is not checked against the number of rxDetlList entries.
        /// </summary>
        public string rxDrugCnt { get; set; }
        public string rxUsedWayCodg { get; set; }
        public string rxUsedWayName { get; set; }
        public string rxFrquCodg { get; set; }
        public string rxFrquName { get; set; }
        public string rxDosunt { get; set; }
        public string rxDoscnt { get; set; }
        public string rxDrordDscr { get; set; }
        public string valiDays { get; set; }
        public string valiEndTime { get; set; }
        public string reptFlag { get; set; }
        public string maxReptCnt { get; set; }
        public string reptdCnt { get; set; }
        public string minInrvDays { get; set; }
        public string rxTypeCode { get; set; }
        public string rxTypeName { get; set; }
        public string longRxFlag { get; set; }
        /// <summary>
        /// Visit data for the prescription; null until assigned.
        /// </summary>
        public I7105RxOtpinfoModel rxOtpinfo { get; set; }
        /// <summary>
        /// Drug lines and diagnoses default to null, not to empty lists, so loops over them need a
        /// null check.
        /// </summary>
        public List<I7105RxDetlModel> rxDetlList { get; set; }
        public List<I7105RxDiseModel> rxDiseList { get; set; }
    }

    /// <summary>
    /// Visit of a 7105 prescription.
    /// </summary>
    public class I7105RxOtpinfoModel
    {
        public string medType { get; set; }
        public string iptOpNo { get; set; }
        public string otpIptFlag { get; set; }
        public string patnName { get; set; }
        /// <summary>
        /// Age, height and weight are kept as text with no unit field beside them.
        /// </summary>
        public string patnAge { get; set; }
        public string patnHgt { get; set; }
        public string patnWt { get; set; }
        public string gend { get; set; }
        public string gesoVal { get; set; }
        public string nwbFlag { get; set; }
        public string nwbAge { get; set; }
        public string suckPrdFag { get; set; }
        public string algsHis { get; set; }
        public string insutype { get; set; }
        public string prscDeptName { get; set; }
        public string prscDrName { get; set; }
        public string pharName { get; set; }
        public string pharChkTime { get; set; }
        public string mdtrtTime { get; set; }
        public string diseCodg { get; set; }
        public string diseName { get; set; }
        public string spDiseFlag { get; set; }
        public string maindiagCode { get; set; }
        public string maindiagName { get; set; }
        public string diseCondDscr { get; set; }
        public string fstdiagFlag { get; set; }
    }

    /// <summary>
    /// Drug line of a 7105 prescription.
    /// </summary>
    public class I7105RxDetlModel
    {
        public string medListCodg { get; set; }
        public string fixmedinsHilistId { get; set; }
        public string hospPrepFlag { get; set; }
        public string rxItemTypeCode { get; set; }
        public string rxItemTypeName { get; set; }
        public string tcmdrugTypeName { get; set; }
        public string tcmdrugTypeCode { get; set; }
        public string tcmherbFoote { get; set; }
        public string mednTypeCode { get; set; }
        public string mednTypeName { get; set; }
        public string mainMedcFlag { get; set; }
        public string urgtFlag { get; set; }
        public string basMednFlag { get; set; }
        public string impDrugFlag { get; set; }
        public string drugProdname { get; set; }
        public string gennameCodg { get; set; }
        public string drugGenname { get; set; }
        public string drugDosform { get; set; }
        public string drugSpec { get; set; }
        public string prdrName { get; set; }
        /// <summary>
        /// Price and line total are strings; compute with decimal after parsing to avoid rounding
        /// drift.
        /// </summary>
        public string drugPric { get; set; }
        public string drugSumamt { get; set; }
        public string medcWayCodg { get; set; }
        public string medcWayDscr { get; set; }
        public string medcBegntime { get; set; }
        public string medcEndtime { get; set; }
        public string medcDays { get; set; }
        public string drugCnt { get; set; }
        public string drugDosunt { get; set; }
        public string sinDoscnt { get; set; }
        public string sinDosunt { get; set; }
        public string usedFrquCodg { get; set; }
        public string usedFrquName { get; set; }
        public string drugTotlcnt { get; set; }
        public string drugTotlcntEmp { get; set; }
        public string hospApprFlag { get; set; }
    }

    /// <summary>
    /// Diagnosis of a 7105 prescription.
    /// </summary>
    public class I7105RxDiseModel
    {
        public string diagType { get; set; }
        public string maindiagFlag { get; set; }
        /// <summary>
        /// Sort number as text: ordering by this string puts "10" before "2", so parse it before
        /// sorting diagnoses.
        /// </summary>
        public string diagSrtNo { get; set; }
        public string diagCode { get; set; }
        public string diagName { get; set; }
        public string diagDept { get; set; }
        public string diagDrNo { get; set; }
        public string diagDrName { get; set; }
        public string diagTime { get; set; }
        public string tcmDiseCode { get; set; }
        public string tcmDiseName { get; set; }
        public string tcmsympCode { get; set; }
        public string tcmsymp { get; set; }
    }

    /// <summary>
    /// Pharmacist review result of a prescription (7106), forwarded as the review notice.
    /// </summary>
    public class I7106Model
    {
        public string hiRxno { get; set; }
        public string pharName { get; set; }
        public string pharCode { get; set; }
        /// <summary>
        /// Review status code with its opinion and time; rxChkOpnn can be empty when the status
        /// alone says the result.
        /// </summary>
        public string rxChkStasCodg { get; set; }
        public string rxChkOpnn { get; set; }
        public string rxChkTime { get; set; }
    }
}
