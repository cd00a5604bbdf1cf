/*
 * Defines empty, typed DataTable layouts for several groups of records: inpatient and outpatient
 * settlements with their detail lines, three fund settlement list tables (list, diagnoses,
 * operations), stock snapshots, stock out and in movements, equipment, and a detail layout with
 * Chinese column names. Each group has a public static dictionary and a static factory method. The
 * dictionary maps every column name to a Chinese label. The factory builds a new DataTable with
 * the same column names in the same order. Nothing ties a dictionary to its factory, so a column
 * added, renamed or dropped in one has to be changed by hand in the other.
 */
using System.Data;
using System.Collections.Generic;

namespace Almenix.My省飞检
{
    /// <summary>
    /// The class holds no instance state and every member is static. The dictionaries are public,
    /// non-readonly static fields, so each is one shared instance that any caller can replace or
    /// change for every other caller. They are built once when the class is initialized. A
    /// duplicate key in any initializer would throw while the class initializes, and the class
    /// would then be unusable. Each factory call returns a fresh table, so callers can fill or
    /// change their own copy without affecting another caller's.
    /// </summary>
    public class init省飞检
    {
        /// <summary>
        /// key='英文', value='中文'
        /// </summary>
        public static Dictionary<string, string> _dict_SETTLE_ZY =new Dictionary<string,string>{
            { "bridge_id", "病案关联字段" },
            { "hisid", "结算单据号" },
            { "hospital_id", "医疗机构编码" },
            { "hospital_name", "医疗机构名称" },
            { "p_level", "医保结算等级" },
            { "region_division", "行政区划" },
            { "bmi_area_id", "参保地统筹区域编码" },
            { "bmi_area_name", "参保地统筹区域名称" },
            { "bill_date", "结算日期" },
            { "zyh", "住院号" },
            { "patient_id", "个人编码" },
            { "Social_id", "患者社会保障号码" },
            { "id_card", "身份证号" },
            { "benefit_type", "险种类型" },
            { "benefit_group_id", "人员类型" },
            { "admission_dept_name", "入院科室" },
            { "Transfer_dept_name", "转科科室" },
            { "discharge_dept_name", "出院科室" },
            { "doctor_id", "主诊医师编码" },
            { "doctor_name", "主诊医师姓名" },
            { "patient_name", "患者姓名" },
            { "patient_gender", "患者性别" },
            { "patient_birthday", "患者出生日期" },
            { "patient_age", "患者年龄" },
            { "Bedid", "患者床位号" },
            { "nb_type", "新生儿入院类型" },
            { "nb_birth_weight", "新生儿出生体重" },
            { "nb_inpatient_weight", "新生儿入院体重" },
            { "claim_type", "住院医疗类型" },
            { "if_local_flag", "异地标志" },
            { "admission_date", "入院日期" },
            { "discharge_date", "出院日期" },
            { "zyts", "住院天数" },
            { "discharge_status", "离院方式" },
            { "total_amount", "医疗总费用" },
            { "bmi_pay_amount", "基本统筹支付" },
            { "dbbx", "大病保险" },
            { "yljz", "医疗救助" },
            { "gwybz", "公务员医疗补助" },
            { "debc", "大额补充" },
            { "qybc", "企业补充" },
            { "cash", "个人现金支付" },
            { "self_pay_amount", "个人账户支付" },
            { "self_pay_in", "个人自付" },
            { "self_pay_out", "个人自费" },
            { "bmi_convered_amount", "符合基本医疗保险的费用" },
            { "admission_disease_id", "入院诊断编码" },
            { "admission_disease_name", "入院诊断名称" },
            { "discharge_disease_id_main", "出院诊断编码" },
            { "discharge_disease_name_main", "出院诊断名称" },
            { "icd9_code", "手术及操作编码" },
            { "icd9_name", "手术及操作名称" },
        };
        /// <summary>
        /// Builds the 52-column layout whose names and order match _dict_SETTLE_ZY entry for entry,
        /// so a caller can look up the label of column i through the dictionary. Lookup in the
        /// dictionary is case-sensitive with the default comparer. "social_id" is therefore not
        /// found, even though dt.Columns["social_id"] still finds the Social_id column because
        /// DataTable name lookup falls back to ignoring case.
        /// </summary>
        public static DataTable GetDt_SETTLE_ZY()
        {
            // The table is created with no primary key and no constraints, so duplicate rows are
            // accepted and every column allows DBNull by default.
            DataTable dt = new DataTable();
            // Columns.Add appends, so the order of these calls fixes each column's ordinal:
            // bridge_id is index 0 and hisid is index 1. Reordering these lines changes every
            // index-based read, and any copy done by position rather than by name.
            dt.Columns.Add("bridge_id", typeof(string));
            // hisid is also the first column of the detail layout from GetDt_SETTLE_ZY_DETAIL, so
            // a settlement row and its detail rows can be matched on this value.
            dt.Columns.Add("hisid", typeof(string));
            dt.Columns.Add("hospital_id", typeof(string));
            dt.Columns.Add("hospital_name", typeof(string));
            dt.Columns.Add("p_level", typeof(string));
            dt.Columns.Add("region_division", typeof(string));
            dt.Columns.Add("bmi_area_id", typeof(string));
            dt.Columns.Add("bmi_area_name", typeof(string));
            // Dates such as bill_date are kept as strings, so no date parsing or validation
            // happens here. Sorting or comparing them is textual, and "2024-1-5" sorts after
            // "2024-10-05".
            dt.Columns.Add("bill_date", typeof(string));
            dt.Columns.Add("zyh", typeof(string));
            dt.Columns.Add("patient_id", typeof(string));
            // The capital S is part of the column name. The dictionary key has the same spelling,
            // and that exact spelling is needed for a dictionary lookup.
            dt.Columns.Add("Social_id", typeof(string));
            dt.Columns.Add("id_card", typeof(string));
            dt.Columns.Add("benefit_type", typeof(string));
            dt.Columns.Add("benefit_group_id", typeof(string));
            dt.Columns.Add("admission_dept_name", typeof(string));
            dt.Columns.Add("Transfer_dept_name", typeof(string));
            dt.Columns.Add("discharge_dept_name", typeof(string));
            dt.Columns.Add("doctor_id", typeof(string));
            dt.Columns.Add("doctor_name", typeof(string));
            dt.Columns.Add("patient_name", typeof(string));
            dt.Columns.Add("patient_gender", typeof(string));
            dt.Columns.Add("patient_birthday", typeof(string));
            // patient_age is the first non-string column, at index 23. A row value set here is
            // converted to decimal: "45" is stored as 45m, while text that cannot be converted is
            // rejected with an exception when the row value is set.
            dt.Columns.Add("patient_age", typeof(decimal));
            dt.Columns.Add("Bedid", typeof(string));
            dt.Columns.Add("nb_type", typeof(string));
            // Both newborn weight columns are decimal, so fractional weights are kept as given
            // rather than rounded.
            dt.Columns.Add("nb_birth_weight", typeof(decimal));
            dt.Columns.Add("nb_inpatient_weight", typeof(decimal));
            dt.Columns.Add("claim_type", typeof(string));
            dt.Columns.Add("if_local_flag", typeof(string));
            // admission_date and discharge_date are strings, and zyts two lines down is a separate
            // decimal. The table does not derive the stay length from the two dates. A row with
            // dates three days apart can carry any zyts value.
            dt.Columns.Add("admission_date", typeof(string));
            dt.Columns.Add("discharge_date", typeof(string));
            // zyts is decimal rather than int, so a fractional day count such as 2.5 is stored
            // unchanged.
            dt.Columns.Add("zyts", typeof(decimal));
            dt.Columns.Add("discharge_status", typeof(string));
            // total_amount begins a block of twelve decimal money columns ending at
            // bmi_convered_amount. The table does not check that the parts add up. For example,
            // bmi_pay_amount 800 plus cash 200 need not equal total_amount 1000.
            dt.Columns.Add("total_amount", typeof(decimal));
            dt.Columns.Add("bmi_pay_amount", typeof(decimal));
            dt.Columns.Add("dbbx", typeof(decimal));
            dt.Columns.Add("yljz", typeof(decimal));
            dt.Columns.Add("gwybz", typeof(decimal));
            dt.Columns.Add("debc", typeof(decimal));
            dt.Columns.Add("qybc", typeof(decimal));
            dt.Columns.Add("cash", typeof(decimal));
            dt.Columns.Add("self_pay_amount", typeof(decimal));
            dt.Columns.Add("self_pay_in", typeof(decimal));
            dt.Columns.Add("self_pay_out", typeof(decimal));
            // The spelling "convered" is the column name as used here and in all four settlement
            // layouts. Any code reading this column by name has to use the same spelling.
            dt.Columns.Add("bmi_convered_amount", typeof(decimal));
            // The remaining six columns are diagnosis and procedure codes and names, all strings,
            // so codes keep leading zeros and punctuation as given.
            dt.Columns.Add("admission_disease_id", typeof(string));
            dt.Columns.Add("admission_disease_name", typeof(string));
            dt.Columns.Add("discharge_disease_id_main", typeof(string));
            dt.Columns.Add("discharge_disease_name_main", typeof(string));
            dt.Columns.Add("icd9_code", typeof(string));
            dt.Columns.Add("icd9_name", typeof(string));
            // The returned table has columns but no rows. Callers fill it with NewRow and
            // Rows.Add, or by loading data whose column names match.
            return dt;
        }
        /// <summary>
        /// key='英文', value='中文'
        /// </summary>
        public static Dictionary<string, string> _dict_SETTLE_ZY_DETAIL = new Dictionary<string, string>{
            { "hisid", "结算单据号" },
            { "patient_id", "个人编码" },
            { "zyh", "住院号" },
            { "patient_name", "患者姓名" },
            { "Billing_dept_id", "开单科室编码" },
            { "Billing_dept_name", "开单科室名称" },
            { "doctor_id", "开单医师编码" },
            { "doctor_name", "开单医师姓名" },
            { "admission_disease_name", "入院诊断名称" },
            { "discharge_disease_name_main", "出院诊断名称" },
            { "p_category", "费用类别" },
            { "usage_date", "项目使用时间" },
            { "bill_date", "结算日期" },
            { "Discharge_medication", "出院带药标识" },
            { "item_id_hosp", "医院项目编码" },
            { "item_name_hosp", "医院项目名称" },
            { "item_id", "医保项目编码" },
            { "item_name", "医保项目名称" },
            { "drug_spec", "规格" },
            { "dosage_form", "剂型" },
            { "package_unit", "计价单位" },
            { "unit_price", "单价" },
            { "num", "数量" },
            { "cost", "金额" },
            { "self_pay_limit", "拒付金额" },
            { "bmi_convered_amount", "医保范围内金额" },
            { "p_type", "支付类别" },
            { "P_type_pct", "报销比例" },
        };
        /// <summary>
        /// Builds the 28-column inpatient detail layout that mirrors _dict_SETTLE_ZY_DETAIL in name
        /// and order. Each row carries hisid, patient_id and zyh, the same names used in
        /// GetDt_SETTLE_ZY, so detail rows can be tied back to their settlement row by value.
        /// </summary>
        public static DataTable GetDt_SETTLE_ZY_DETAIL()
        {
            // This is a new table on every call, with no relation or key linking it to the table
            // from GetDt_SETTLE_ZY. Any join between them is done by the caller.
            DataTable dt = new DataTable();
            dt.Columns.Add("hisid", typeof(string));
            dt.Columns.Add("patient_id", typeof(string));
            dt.Columns.Add("zyh", typeof(string));
            dt.Columns.Add("patient_name", typeof(string));
            // Billing_dept_id and Billing_dept_name start with a capital B, and the dictionary
            // keys match. Keep that spelling for dictionary lookups.
            dt.Columns.Add("Billing_dept_id", typeof(string));
            dt.Columns.Add("Billing_dept_name", typeof(string));
            dt.Columns.Add("doctor_id", typeof(string));
            dt.Columns.Add("doctor_name", typeof(string));
            dt.Columns.Add("admission_disease_name", typeof(string));
            dt.Columns.Add("discharge_disease_name_main", typeof(string));
            dt.Columns.Add("p_category", typeof(string));
            // usage_date and bill_date are plain strings, so the order of use and settlement times
            // is not checked.
            dt.Columns.Add("usage_date", typeof(string));
            dt.Columns.Add("bill_date", typeof(string));
            // Discharge_medication is stored as a string flag, not a bool. Whatever text a source
            // supplies is kept as is.
            dt.Columns.Add("Discharge_medication", typeof(string));
            dt.Columns.Add("item_id_hosp", typeof(string));
            dt.Columns.Add("item_name_hosp", typeof(string));
            dt.Columns.Add("item_id", typeof(string));
            dt.Columns.Add("item_name", typeof(string));
            dt.Columns.Add("drug_spec", typeof(string));
            dt.Columns.Add("dosage_form", typeof(string));
            dt.Columns.Add("package_unit", typeof(string));
            // unit_price, num and cost are independent decimals. The table does not compute cost.
            // A row with unit_price 12.50 and num 2 keeps whatever cost is set, not necessarily
            // 25.00.
            dt.Columns.Add("unit_price", typeof(decimal));
            dt.Columns.Add("num", typeof(decimal));
            dt.Columns.Add("cost", typeof(decimal));
            // self_pay_limit and bmi_convered_amount are further decimals on the same row. No
            // relation between them and cost is enforced.
            dt.Columns.Add("self_pay_limit", typeof(decimal));
            dt.Columns.Add("bmi_convered_amount", typeof(decimal));
            dt.Columns.Add("p_type", typeof(string));
            // P_type_pct is decimal, so both 0.9 and 90 are storable. The scale is set by whoever
            // fills the row, not by this layout.
            dt.Columns.Add("P_type_pct", typeof(decimal));
            // Returned empty, with its 28 columns in the order listed above.
            return dt;
        }
        /// <summary>
        /// key='英文', value='中文'
        /// </summary>
        public static Dictionary<string, string> _dict_SETTLE_MZ = new Dictionary<string, string>
        {
            { "Hisid", "结算单据号" },
            { "Hospital_id", "医疗机构编码" },
            { "Hospital_name", "医疗机构名称" },
            { "p_level", "医保结算等级" },
            { "bmi_area_id", "统筹区域编码" },
            { "bmi_area_name", "统筹区域名称" },
            { "bill_date", "结算日期" },
            { "year", "结算年份" },
            { "month", "结算月份" },
            { "patient_id", "个人编码" },
            { "Social_id", "患者社会保障号码" },
            { "benefit_type", "险种类型" },
            { "benefit_group_id", "人员类别" },
            { "mzh", "门诊号" },
            { "admission_dept_name", "科室名称" },
            { "doctor_id", "医师编码" },
            { "doctor_name", "医师名称" },
            { "patient_name", "患者姓名" },
            { "patient_gender", "患者性别" },
            { "patient_birthday", "患者出生日期" },
            { "patient_age", "患者年龄" },
            { "claim_type", "就医类型" },
            { "if_local_flag", "异地标志" },
            { "outpatient_disease_id", "诊断编码" },
            { "admission_disease_name", "诊断名称" },
            { "total_amount", "医疗总费用" },
            { "bmi_pay_amount", "基本统筹支付" },
            { "cash", "现金支付" },
            { "self_pay_amount", "个人账户支付" },
            { "bmi_convered_amount", "符合基本医疗保险的费用" },
        };
        /// <summary>
        /// Builds the 30-column outpatient settlement layout matching _dict_SETTLE_MZ. Its first
        /// three names start with capitals (Hisid, Hospital_id, Hospital_name), unlike the
        /// inpatient layout. Dictionary lookups therefore need that exact case, even though
        /// DataTable name lookup would also find "hisid" by ignoring case.
        /// </summary>
        public static DataTable GetDt_SETTLE_MZ()
        {
            // Each call returns an independent, row-less table with no primary key.
            DataTable dt = new DataTable();
            // Hisid is shared with GetDt_SETTLE_MZ_DETAIL, which also spells it with a capital H.
            dt.Columns.Add("Hisid", typeof(string));
            dt.Columns.Add("Hospital_id", typeof(string));
            dt.Columns.Add("Hospital_name", typeof(string));
            dt.Columns.Add("p_level", typeof(string));
            dt.Columns.Add("bmi_area_id", typeof(string));
            dt.Columns.Add("bmi_area_name", typeof(string));
            // bill_date stays a string, while year and month below are separate ints. Nothing
            // derives them from bill_date or checks that they agree with it.
            dt.Columns.Add("bill_date", typeof(string));
            // year and month are the only int columns in this layout. A value such as "7" converts
            // to 7, and text that is not a whole number is rejected when set on a row.
            dt.Columns.Add("year", typeof(int));
            dt.Columns.Add("month", typeof(int));
            dt.Columns.Add("patient_id", typeof(string));
            dt.Columns.Add("Social_id", typeof(string));
            dt.Columns.Add("benefit_type", typeof(string));
            dt.Columns.Add("benefit_group_id", typeof(string));
            dt.Columns.Add("mzh", typeof(string));
            dt.Columns.Add("admission_dept_name", typeof(string));
            dt.Columns.Add("doctor_id", typeof(string));
            dt.Columns.Add("doctor_name", typeof(string));
            dt.Columns.Add("patient_name", typeof(string));
            dt.Columns.Add("patient_gender", typeof(string));
            dt.Columns.Add("patient_birthday", typeof(string));
            // patient_age is decimal here as in the inpatient layout, so fractional ages are kept.
            dt.Columns.Add("patient_age", typeof(decimal));
            dt.Columns.Add("claim_type", typeof(string));
            dt.Columns.Add("if_local_flag", typeof(string));
            // The outpatient diagnosis code is outpatient_disease_id, while its name column is
            // admission_disease_name. Both dictionary keys match these names exactly.
            dt.Columns.Add("outpatient_disease_id", typeof(string));
            dt.Columns.Add("admission_disease_name", typeof(string));
            // The four amounts from total_amount to bmi_convered_amount are decimals with no
            // enforced relation among them.
            dt.Columns.Add("total_amount", typeof(decimal));
            dt.Columns.Add("bmi_pay_amount", typeof(decimal));
            dt.Columns.Add("cash", typeof(decimal));
            dt.Columns.Add("self_pay_amount", typeof(decimal));
            dt.Columns.Add("bmi_convered_amount", typeof(decimal));
            // Returned empty, 30 columns.
            return dt;
        }
        /// <summary>
        /// key='英文', value='中文'
        /// </summary>
        public static Dictionary<string, string> _dict_SETTLE_MZ_DETAIL = new Dictionary<string, string>
        {
            { "Hisid", "结算单据号" },
            { "Hospital_id", "个人编码" },
            { "patient_name", "患者姓名" },
            { "Discharge_dept_id", "科室编码" },
            { "Discharge_dept_name", "科室名称" },
            { "doctor_id", "医师编码" },
            { "doctor_name", "医师姓名" },
            { "discharge_disease_name_main", "诊断名称" },
            { "bill_date", "结算日期" },
            { "prescription", "处方号" },
            { "p_category", "费用类别" },
            { "item_id_hosp", "医院项目编码" },
            { "item_name_hosp", "医院项目名称" },
            { "item_id", "医保项目编码" },
            { "item_name", "医保项目名称" },
            { "drug_spec", "规格" },
            { "dosage_form", "剂型" },
            { "package_unit", "计价单位" },
            { "unit_price", "单价" },
            { "num", "数量" },
            { "cost", "金额" },
            { "self_pay_limit", "拒付金额" },
            { "bmi_convered_amount", "医保范围内金额" },
            { "p_type", "支付类别" },
            { "P_type_pct", "报销比例" },
        };
        /// <summary>
        /// Builds the 25-column outpatient detail layout that mirrors _dict_SETTLE_MZ_DETAIL. Its
        /// item and amount columns, from item_id_hosp through P_type_pct, use the same names and
        /// types as the inpatient detail layout. Code that handles those columns by name can
        /// therefore treat both detail tables alike.
        /// </summary>
        public static DataTable GetDt_SETTLE_MZ_DETAIL()
        {
            // A fresh table each call, with no rows, key or constraints.
            DataTable dt = new DataTable();
            // Hisid, with a capital H, is the value that relates a detail row to the outpatient
            // settlement row built by GetDt_SETTLE_MZ.
            dt.Columns.Add("Hisid", typeof(string));
            // The column is named Hospital_id, and its dictionary entry carries the label shown
            // there. Any label lookup goes through that key exactly as spelled.
            dt.Columns.Add("Hospital_id", typeof(string));
            dt.Columns.Add("patient_name", typeof(string));
            dt.Columns.Add("Discharge_dept_id", typeof(string));
            dt.Columns.Add("Discharge_dept_name", typeof(string));
            dt.Columns.Add("doctor_id", typeof(string));
            dt.Columns.Add("doctor_name", typeof(string));
            dt.Columns.Add("discharge_disease_name_main", typeof(string));
            dt.Columns.Add("bill_date", typeof(string));
            // prescription is a string, so prescription numbers keep any leading zeros or letters.
            dt.Columns.Add("prescription", typeof(string));
            dt.Columns.Add("p_category", typeof(string));
            dt.Columns.Add("item_id_hosp", typeof(string));
            dt.Columns.Add("item_name_hosp", typeof(string));
            dt.Columns.Add("item_id", typeof(string));
            dt.Columns.Add("item_name", typeof(string));
            dt.Columns.Add("drug_spec", typeof(string));
            dt.Columns.Add("dosage_form", typeof(string));
            dt.Columns.Add("package_unit", typeof(string));
            // unit_price, num and cost are stored separately, and cost is not computed from the
            // other two.
            dt.Columns.Add("unit_price", typeof(decimal));
            dt.Columns.Add("num", typeof(decimal));
            dt.Columns.Add("cost", typeof(decimal));
            dt.Columns.Add("self_pay_limit", typeof(decimal));
            dt.Columns.Add("bmi_convered_amount", typeof(decimal));
            dt.Columns.Add("p_type", typeof(string));
            // As in the inpatient detail layout, P_type_pct is decimal and its scale is whatever
            // the filler uses.
            dt.Columns.Add("P_type_pct", typeof(decimal));
            // Returned empty, 25 columns.
            return dt;
        }

        //-------------------------------调基金的结算表--------开始
        /// <summary>
        /// key='英文', value='中文'
        /// </summary>
        public static Dictionary<string, string> _dict_MDCS_FUND_SETL_LIST_D = new Dictionary<string, string>
        {
            { "SETL_ID", "结算ID" },
            { "SETL_LIST_SN", "结算清单流水号" },
            { "PSN_NO", "人员编号" },
            { "MDTRT_ID", "就诊ID" },
            { "FIXMEDINS_NAME", "定点医药机构名称" },
            { "FIXMEDINS_CODE", "定点医药机构编号" },
            { "HI_SETL_LV", "医保结算等级" },
            { "MEDCASNO", "病案号" },
            { "DCLA_TIME", "申报时间" },
            { "PSN_NAME", "人员姓名" },
            { "GEND", "性别" },
            { "BRDY", "出生日期" },
            { "AGE", "年龄" },
            { "AGE_DAYS", "年龄(天)" },
            { "NTLY", "国籍" },
            { "NATY", "民族" },
            { "PSN_CERT_TYPE", "人员证件类型" },
            { "CERTNO", "证件号码" },
            { "PRFS", "职业" },
            { "CURR_ADDR", "现住址" },
            { "EMP_NAME", "单位名称" },
            { "EMP_ADDR", "单位地址" },
            { "EMP_TEL", "单位电话" },
            { "EMP_POSCODE", "单位邮编" },
            { "CONER_NAME", "联系人姓名" },
            { "PATN_RLTS", "与患者关系" },
            { "CONER_ADDR", "联系人地址" },
            { "CONER_TEL", "联系人电话" },
            { "INSUTYPE", "险种类型" },
            { "SP_PSN_TYPE", "特殊人员类型" },
            { "INSU_ADMDVS", "参保所属医保区划" },
            { "NWB_ADM_TYPE", "新生儿入院类型" },
            { "NWB_BIR_WT", "新生儿出生体重" },
            { "NWB_ADM_WT", "新生儿入院体重" },
            { "OPSP_DIAG_CATY", "门诊慢特病诊断科别" },
            { "OPSP_MDTRT_TIME", "门诊慢特病就诊时间" },
            { "IPT_MED_TYPE", "住院医疗类型" },
            { "ADM_WAY_CODE", "入院途径代码" },
            { "TRT_TYPE", "治疗类别" },
            { "ADM_TIME", "入院时间" },
            { "DSCG_TIME", "出院时间" },
            { "ADM_CATY", "入院科别" },
            { "REFL_CATY", "转院科别" },
            { "DSCG_CATY", "出院科别" },
            { "ACT_IPT_DAYS", "实际住院天数" },
            { "OTP_WM_DIAG", "门急诊西医诊断" },
            { "OTP_WM_DIAG_DISE_CODE", "门急诊西医诊断疾病代码" },
            { "OTP_TCM_DIAG", "门急诊中医诊断" },
            { "DIAG_CODE_CNT", "诊断代码计数" },
            { "OPRN_OPRT_CODE_CNT", "手术操作代码计数" },
            { "VENT_USED_DAYS", "呼吸机使用天数" },
            { "VENT_USED_H_CNT", "呼吸机使用小时数" },
            { "VENT_USED_M_CNT", "呼吸机使用分钟数" },
            { "BFADM_COMA_DAYS", "入院前颅脑损伤患者昏迷天数" },
            { "BFADM_COMA_H_CNT", "入院前颅脑损伤患者昏迷小时数" },
            { "BFADM_COMA_M_CNT", "入院前颅脑损伤患者昏迷分钟数" },
            { "AFADM_COMA_DAYS", "入院后颅脑损伤患者昏迷天数" },
            { "AFADM_COMA_H_CNT", "入院后颅脑损伤患者昏迷小时数" },
            { "AFADM_COMA_M_CNT", "入院后颅脑损伤患者昏迷分钟数" },
            { "BLD_CAT", "输血品种" },
            { "BLD_AMT", "输血量" },
            { "BLD_UNT", "输血计量单位" },
            { "SPGA_NURSCARE_DAYS", "特级护理天数" },
            { "LV1_NURSCARE_DAYS", "一级护理天数" },
            { "SCD_NURSCARE_DAYS", "二级护理天数" },
            { "LV3_NURSCARE_DAYS", "三级护理天数" },
            { "DSCG_WAY", "离院方式" },
            { "ACP_OPTINS_NAME", "拟接收机构名称" },
            { "ACP_OPTINS_CODE", "拟接收机构代码" },
            { "DSCG_31DAYS_RINP_FLAG", "出院31天内再住院标志" },
            { "RINP_PUP", "再住院目的" },
            { "CHFPDR_NAME", "主诊医师姓名" },
            { "CHFPDR_CODE", "主诊医师代码" },
            { "BIZ_SN", "业务流水号" },
            { "BILL_CODE", "票据代码" },
            { "BILLNO", "票据号" },
            { "SETL_BEGNDATE", "结算期间开始日期" },
            { "SETL_ENDDATE", "结算期间结束日期" },
            { "PSN_SELFPAY_AMT", "个人自付金额" },
            { "ACCT_PAYAMT", "个人账户支付金额" },
            { "PSN_CASHPAY", "个人现金支付" },
            { "HI_PAYMTD", "医保支付方式" },
            { "MEDINS_FILL_DEPT", "医疗机构填报部门" },
            { "MEDINS_FILL_PSN", "医疗机构填报人" },
            { "VALI_FLAG", "有效标志" },
            { "RID", "数据唯一记录号" },
            { "UPDT_TIME", "数据更新时间" },
            { "CRTER_NAME", "创建人姓名" },
            { "CRTE_TIME", "数据创建时间" },
        };
        /// <summary>
        /// Builds the 89-column fund settlement list layout, matching _dict_MDCS_FUND_SETL_LIST_D
        /// name for name and in the same order. SETL_ID, PSN_NO and MDTRT_ID also appear in the
        /// diagnosis and operation layouts below, so their rows can be matched to a list row by
        /// those values.
        /// </summary>
        public static DataTable GetDt_MDCS_FUND_SETL_LIST_D()
        {
            // A new, empty table per call, with no primary key even on SETL_ID, so repeated
            // settlement IDs are not rejected.
            DataTable dt = new DataTable();
            // SETL_ID is index 0 and SETL_LIST_SN index 1. Ordinals follow the Add order
            // throughout.
            dt.Columns.Add("SETL_ID", typeof(string));
            dt.Columns.Add("SETL_LIST_SN", typeof(string));
            dt.Columns.Add("PSN_NO", typeof(string));
            dt.Columns.Add("MDTRT_ID", typeof(string));
            dt.Columns.Add("FIXMEDINS_NAME", typeof(string));
            dt.Columns.Add("FIXMEDINS_CODE", typeof(string));
            dt.Columns.Add("HI_SETL_LV", typeof(string));
            dt.Columns.Add("MEDCASNO", typeof(string));
            // DCLA_TIME and the other time and date columns in this layout are strings, so their
            // format is whatever the source supplies.
            dt.Columns.Add("DCLA_TIME", typeof(string));
            dt.Columns.Add("PSN_NAME", typeof(string));
            dt.Columns.Add("GEND", typeof(string));
            dt.Columns.Add("BRDY", typeof(string));
            // AGE is decimal while AGE_DAYS below is int. A value of 0.5 fits AGE, but AGE_DAYS
            // only accepts whole numbers such as 180.
            dt.Columns.Add("AGE", typeof(decimal));
            dt.Columns.Add("AGE_DAYS", typeof(int));
            dt.Columns.Add("NTLY", typeof(string));
            dt.Columns.Add("NATY", typeof(string));
            dt.Columns.Add("PSN_CERT_TYPE", typeof(string));
            // CERTNO is a string, so identity numbers ending in a letter or starting with zero are
            // kept intact.
            dt.Columns.Add("CERTNO", typeof(string));
            dt.Columns.Add("PRFS", typeof(string));
            dt.Columns.Add("CURR_ADDR", typeof(string));
            dt.Columns.Add("EMP_NAME", typeof(string));
            dt.Columns.Add("EMP_ADDR", typeof(string));
            dt.Columns.Add("EMP_TEL", typeof(string));
            dt.Columns.Add("EMP_POSCODE", typeof(string));
            dt.Columns.Add("CONER_NAME", typeof(string));
            dt.Columns.Add("PATN_RLTS", typeof(string));
            dt.Columns.Add("CONER_ADDR", typeof(string));
            dt.Columns.Add("CONER_TEL", typeof(string));
            dt.Columns.Add("INSUTYPE", typeof(string));
            dt.Columns.Add("SP_PSN_TYPE", typeof(string));
            dt.Columns.Add("INSU_ADMDVS", typeof(string));
            dt.Columns.Add("NWB_ADM_TYPE", typeof(string));
            // Newborn birth and admission weights are decimal, as in the inpatient settlement
            // layout.
            dt.Columns.Add("NWB_BIR_WT", typeof(decimal));
            dt.Columns.Add("NWB_ADM_WT", typeof(decimal));
            dt.Columns.Add("OPSP_DIAG_CATY", typeof(string));
            dt.Columns.Add("OPSP_MDTRT_TIME", typeof(string));
            dt.Columns.Add("IPT_MED_TYPE", typeof(string));
            dt.Columns.Add("ADM_WAY_CODE", typeof(string));
            dt.Columns.Add("TRT_TYPE", typeof(string));
            dt.Columns.Add("ADM_TIME", typeof(string));
            dt.Columns.Add("DSCG_TIME", typeof(string));
            dt.Columns.Add("ADM_CATY", typeof(string));
            dt.Columns.Add("REFL_CATY", typeof(string));
            dt.Columns.Add("DSCG_CATY", typeof(string));
            // ACT_IPT_DAYS is int, whereas the inpatient settlement layout keeps its stay length
            // zyts as decimal. A value such as 2.5 fits zyts but is not a whole number for this
            // column.
            dt.Columns.Add("ACT_IPT_DAYS", typeof(int));
            dt.Columns.Add("OTP_WM_DIAG", typeof(string));
            dt.Columns.Add("OTP_WM_DIAG_DISE_CODE", typeof(string));
            dt.Columns.Add("OTP_TCM_DIAG", typeof(string));
            // DIAG_CODE_CNT and OPRN_OPRT_CODE_CNT are ints. The table does not compare them with
            // the number of rows in the diagnosis or operation tables.
            dt.Columns.Add("DIAG_CODE_CNT", typeof(int));
            dt.Columns.Add("OPRN_OPRT_CODE_CNT", typeof(int));
            // The ventilator and both coma groups each split one duration into days, hours and
            // minutes, all decimal. The three parts are not combined or normalized, so 1 day, 25
            // hours, 0 minutes is storable as given.
            dt.Columns.Add("VENT_USED_DAYS", typeof(decimal));
            dt.Columns.Add("VENT_USED_H_CNT", typeof(decimal));
            dt.Columns.Add("VENT_USED_M_CNT", typeof(decimal));
            dt.Columns.Add("BFADM_COMA_DAYS", typeof(decimal));
            dt.Columns.Add("BFADM_COMA_H_CNT", typeof(decimal));
            dt.Columns.Add("BFADM_COMA_M_CNT", typeof(decimal));
            dt.Columns.Add("AFADM_COMA_DAYS", typeof(decimal));
            dt.Columns.Add("AFADM_COMA_H_CNT", typeof(decimal));
            dt.Columns.Add("AFADM_COMA_M_CNT", typeof(decimal));
            // BLD_CAT and BLD_UNT are strings on either side of BLD_AMT, which is int, so a
            // fractional amount such as 1.5 is not a whole number for this column.
            dt.Columns.Add("BLD_CAT", typeof(string));
            dt.Columns.Add("BLD_AMT", typeof(int));
            dt.Columns.Add("BLD_UNT", typeof(string));
            // SPGA_NURSCARE_DAYS is decimal, while the three nursing-level day columns that follow
            // are int. Only this first one accepts fractional days.
            dt.Columns.Add("SPGA_NURSCARE_DAYS", typeof(decimal));
            dt.Columns.Add("LV1_NURSCARE_DAYS", typeof(int));
            dt.Columns.Add("SCD_NURSCARE_DAYS", typeof(int));
            dt.Columns.Add("LV3_NURSCARE_DAYS", typeof(int));
            dt.Columns.Add("DSCG_WAY", typeof(string));
            dt.Columns.Add("ACP_OPTINS_NAME", typeof(string));
            dt.Columns.Add("ACP_OPTINS_CODE", typeof(string));
            // DSCG_31DAYS_RINP_FLAG is a string flag, not a bool, so its values are kept exactly
            // as supplied.
            dt.Columns.Add("DSCG_31DAYS_RINP_FLAG", typeof(string));
            dt.Columns.Add("RINP_PUP", typeof(string));
            dt.Columns.Add("CHFPDR_NAME", typeof(string));
            dt.Columns.Add("CHFPDR_CODE", typeof(string));
            dt.Columns.Add("BIZ_SN", typeof(string));
            dt.Columns.Add("BILL_CODE", typeof(string));
            dt.Columns.Add("BILLNO", typeof(string));
            dt.Columns.Add("SETL_BEGNDATE", typeof(string));
            dt.Columns.Add("SETL_ENDDATE", typeof(string));
            // The three amount columns, PSN_SELFPAY_AMT, ACCT_PAYAMT and PSN_CASHPAY, are decimal.
            // They are the only money columns in this layout.
            dt.Columns.Add("PSN_SELFPAY_AMT", typeof(decimal));
            dt.Columns.Add("ACCT_PAYAMT", typeof(decimal));
            dt.Columns.Add("PSN_CASHPAY", typeof(decimal));
            dt.Columns.Add("HI_PAYMTD", typeof(string));
            dt.Columns.Add("MEDINS_FILL_DEPT", typeof(string));
            dt.Columns.Add("MEDINS_FILL_PSN", typeof(string));
            // VALI_FLAG, RID and UPDT_TIME are the trailing columns shared with the diagnosis
            // table. The operation table has VALI_FLAG and RID but no UPDT_TIME.
            dt.Columns.Add("VALI_FLAG", typeof(string));
            dt.Columns.Add("RID", typeof(string));
            dt.Columns.Add("UPDT_TIME", typeof(string));
            dt.Columns.Add("CRTER_NAME", typeof(string));
            dt.Columns.Add("CRTE_TIME", typeof(string));
            // Returned empty with all 89 columns.
            return dt;
        }
        /// <summary>
        /// key='英文', value='中文'
        /// </summary>
        public static Dictionary<string, string> _dict_MDCS_FUND_SETL_LIST_DIAG_D = new Dictionary<string, string>
        {
            { "SETL_LIST_DIAG_ID", "结算清单诊断ID" },
            { "SETL_ID", "结算ID" },
            { "MDTRT_ID", "就诊ID" },
            { "PSN_NO", "人员编号" },
            { "DIAG_TYPE", "诊断类别" },
            { "MAINDIAG_FLAG", "主诊断标志" },
            { "DIAG_CODE", "诊断代码" },
            { "DIAG_NAME", "诊断名称" },
            { "ADM_COND_TYPE", "入院病情类型" },
            { "VALI_FLAG", "有效标志" },
            { "RID", "数据唯一记录号" },
            { "UPDT_TIME", "数据更新时间" },
        };
        /// <summary>
        /// Builds the 12-column diagnosis layout matching _dict_MDCS_FUND_SETL_LIST_DIAG_D. A
        /// settlement can own any number of rows here, tied to it through SETL_ID. All columns are
        /// strings.
        /// </summary>
        public static DataTable GetDt_MDCS_FUND_SETL_LIST_DIAG_D()
        {
            // New and empty on each call, with no key, so several rows may share SETL_ID as one
            // settlement's diagnoses.
            DataTable dt = new DataTable();
            // SETL_LIST_DIAG_ID is the first column, but it is not declared as a primary key and
            // is not checked for uniqueness.
            dt.Columns.Add("SETL_LIST_DIAG_ID", typeof(string));
            // SETL_ID, MDTRT_ID and PSN_NO carry the same names as in the settlement list layout,
            // though MDTRT_ID and PSN_NO appear here in the opposite order to that layout.
            dt.Columns.Add("SETL_ID", typeof(string));
            dt.Columns.Add("MDTRT_ID", typeof(string));
            dt.Columns.Add("PSN_NO", typeof(string));
            dt.Columns.Add("DIAG_TYPE", typeof(string));
            // MAINDIAG_FLAG is a string. The table does not limit how many rows of one settlement
            // may carry the main-diagnosis value.
            dt.Columns.Add("MAINDIAG_FLAG", typeof(string));
            dt.Columns.Add("DIAG_CODE", typeof(string));
            dt.Columns.Add("DIAG_NAME", typeof(string));
            dt.Columns.Add("ADM_COND_TYPE", typeof(string));
            dt.Columns.Add("VALI_FLAG", typeof(string));
            dt.Columns.Add("RID", typeof(string));
            dt.Columns.Add("UPDT_TIME", typeof(string));
            // Returned empty, 12 columns.
            return dt;
        }
        /// <summary>
        /// key='英文', value='中文'
        /// </summary>
        public static Dictionary<string, string> _dict_MDCS_FUND_SETL_LIST_OPRN_D = new Dictionary<string, string>
        {
            { "SETL_LIST_OPRN_ID", "结算清单手术操作ID" },
            { "SETL_ID", "结算ID" },
            { "PSN_NO", "人员编号" },
            { "MDTRT_ID", "就诊ID" },
            { "MAIN_OPRN_FLAG", "主手术操作标志" },
            { "OPRN_OPRT_NAME", "手术操作名称" },
            { "OPRN_OPRT_CODE", "手术操作代码" },
            { "OPRN_OPRT_DATE", "手术操作日期" },
            { "ANST_WAY", "麻醉方式" },
            { "OPER_DR_NAME", "术者医师姓名" },
            { "OPER_DR_CODE", "术者医师代码" },
            { "ANST_DR_NAME", "麻醉医师姓名" },
            { "ANST_DR_CODE", "麻醉医师代码" },
            { "VALI_FLAG", "有效标志" },
            { "RID", "数据唯一记录号" },
        };
        /// <summary>
        /// Builds the 15-column operation layout matching _dict_MDCS_FUND_SETL_LIST_OPRN_D. Like
        /// the diagnosis layout, it is keyed back to the settlement list by SETL_ID, and every
        /// column is a string.
        /// </summary>
        public static DataTable GetDt_MDCS_FUND_SETL_LIST_OPRN_D()
        {
            // A fresh table per call, with no constraints.
            DataTable dt = new DataTable();
            // SETL_LIST_OPRN_ID is stored as an ordinary string column, with no uniqueness check.
            dt.Columns.Add("SETL_LIST_OPRN_ID", typeof(string));
            // Here PSN_NO precedes MDTRT_ID, as in the settlement list layout. Code copying
            // columns between these tables by position rather than name has to allow for the
            // diagnosis table's different order.
            dt.Columns.Add("SETL_ID", typeof(string));
            dt.Columns.Add("PSN_NO", typeof(string));
            dt.Columns.Add("MDTRT_ID", typeof(string));
            // MAIN_OPRN_FLAG is a string, and nothing limits the number of main operations per
            // settlement.
            dt.Columns.Add("MAIN_OPRN_FLAG", typeof(string));
            dt.Columns.Add("OPRN_OPRT_NAME", typeof(string));
            dt.Columns.Add("OPRN_OPRT_CODE", typeof(string));
            // OPRN_OPRT_DATE is a string like the other dates, so it is not parsed.
            dt.Columns.Add("OPRN_OPRT_DATE", typeof(string));
            dt.Columns.Add("ANST_WAY", typeof(string));
            dt.Columns.Add("OPER_DR_NAME", typeof(string));
            dt.Columns.Add("OPER_DR_CODE", typeof(string));
            dt.Columns.Add("ANST_DR_NAME", typeof(string));
            dt.Columns.Add("ANST_DR_CODE", typeof(string));
            dt.Columns.Add("VALI_FLAG", typeof(string));
            dt.Columns.Add("RID", typeof(string));
            // Returned empty, 15 columns. It has VALI_FLAG and RID but no UPDT_TIME, unlike the
            // diagnosis layout.
            return dt;
        }
        //-------------------------------调基金的结算表--------结束
        #region --1.出入库的进销存
        /// <summary>
        /// key='英文', value='中文'
        /// </summary>
        public static Dictionary<string, string> _dict_HIS_VS_YB_INVENTORY = new Dictionary<string, string>
        {
            { "FIXMEDINS_CODE", "定点医药机构编号" },
            { "FIXMEDINS_NAME", "定点医药机构名称" },
            { "MED_LIST_CODG", "医疗目录编码" },
            { "MEDINS_LIST_CODG", "医药机构目录编码" },
            { "MEDINS_LIST_NAME", "医药机构目录名称" },
            { "LIST_TYPE", "目录类别" },
            { "SPEC", "规格" },
            { "OPENING_DATE", "期初时间" },
            { "OPENING_BALANCE", "期初数" },
            { "CLOSING_DATE", "期末时间" },
            { "CLOSING_BALANCE", "期末数" },
            { "SPLER_NAME", "供货商名称" },
            { "PRODENTP_NAME", "生产企业" },
        };
        /// <summary>
        /// Builds the 13-column stock snapshot layout matching _dict_HIS_VS_YB_INVENTORY. Each row
        /// pairs an opening date and quantity with a closing date and quantity for one catalogue
        /// item.
        /// </summary>
        public static DataTable GetDt_HIS_VS_YB_INVENTORY()
        {
            // New, empty and unkeyed on each call.
            DataTable dt = new DataTable();
            dt.Columns.Add("FIXMEDINS_CODE", typeof(string));
            dt.Columns.Add("FIXMEDINS_NAME", typeof(string));
            // MED_LIST_CODG and MEDINS_LIST_CODG hold two separate catalogue codes for the same
            // item, and the layout keeps both as strings.
            dt.Columns.Add("MED_LIST_CODG", typeof(string));
            dt.Columns.Add("MEDINS_LIST_CODG", typeof(string));
            dt.Columns.Add("MEDINS_LIST_NAME", typeof(string));
            dt.Columns.Add("LIST_TYPE", typeof(string));
            dt.Columns.Add("SPEC", typeof(string));
            // The opening and closing dates are strings. Their two balances are decimal, so
            // fractional quantities are kept.
            dt.Columns.Add("OPENING_DATE", typeof(string));
            // OPENING_BALANCE and CLOSING_BALANCE are stored independently. The table does not
            // derive one from the other or from any movement rows.
            dt.Columns.Add("OPENING_BALANCE", typeof(decimal));
            dt.Columns.Add("CLOSING_DATE", typeof(string));
            dt.Columns.Add("CLOSING_BALANCE", typeof(decimal));
            dt.Columns.Add("SPLER_NAME", typeof(string));
            dt.Columns.Add("PRODENTP_NAME", typeof(string));
            // Returned empty, 13 columns.
            return dt;
        }
        #endregion

        #region --2.药品科库存的出库
        /// <summary>
        /// key='英文', value='中文'
        /// </summary>
        public static Dictionary<string, string> _dict_HIS_VS_YB_STORE = new Dictionary<string, string>
        {
            { "DEL_DATE", "出库时间" },
            { "FIXMEDINS_CODE", "定点医药机构编号" },
            { "FIXMEDINS_NAME", "定点医药机构名称" },
            { "MED_LIST_CODG", "医疗目录编码" },
            { "MEDINS_LIST_CODG", "医药机构目录编码" },
            { "MEDINS_LIST_NAME", "医药机构目录名称" },
            { "LIST_TYPE", "目录类别" },
            { "SPEC", "规格" },
            { "UNT", "单位" },
            { "CNT", "出库数量" },
            { "DELIVER_OBJECT", "出库对象" },
            { "SPLER_NAME", "供货商名称" },
            { "PRODENTP_NAME", "生产企业" },
        };
        /// <summary>
        /// Builds the 13-column outgoing stock movement layout matching _dict_HIS_VS_YB_STORE. Its
        /// date column is DEL_DATE, and its quantity column CNT is decimal.
        /// </summary>
        public static DataTable GetDt_HIS_VS_YB_STORE()
        {
            // A new, empty table per call.
            DataTable dt = new DataTable();
            dt.Columns.Add("DEL_DATE", typeof(string));
            dt.Columns.Add("FIXMEDINS_CODE", typeof(string));
            dt.Columns.Add("FIXMEDINS_NAME", typeof(string));
            dt.Columns.Add("MED_LIST_CODG", typeof(string));
            dt.Columns.Add("MEDINS_LIST_CODG", typeof(string));
            dt.Columns.Add("MEDINS_LIST_NAME", typeof(string));
            dt.Columns.Add("LIST_TYPE", typeof(string));
            dt.Columns.Add("SPEC", typeof(string));
            dt.Columns.Add("UNT", typeof(string));
            // CNT is decimal, so a quantity of 2.5 units is kept as given. The unit itself is the
            // string in UNT above.
            dt.Columns.Add("CNT", typeof(decimal));
            dt.Columns.Add("DELIVER_OBJECT", typeof(string));
            dt.Columns.Add("SPLER_NAME", typeof(string));
            dt.Columns.Add("PRODENTP_NAME", typeof(string));
            // Returned empty, 13 columns.
            return dt;
        }
        #endregion

        #region --3.药品科库存的入库
        /// <summary>
        /// key='英文', value='中文'
        /// </summary>
        public static Dictionary<string, string> _dict_HIS_VS_YB_DELIVER = new Dictionary<string, string>
        {
            { "STORE_DATE", "入库时间" },
            { "FIXMEDINS_CODE", "定点医药机构编号" },
            { "FIXMEDINS_NAME", "定点医药机构名称" },
            { "MED_LIST_CODG", "医疗目录编码" },
            { "MEDINS_LIST_CODG", "医药机构目录编码" },
            { "MEDINS_LIST_NAME", "医药机构目录名称" },
            { "LIST_TYPE", "目录类别" },
            { "INVOICE_NO", "发票号" },
            { "BATCH_NUMBER", "批号" },
            { "SPEC", "规格" },
            { "UNT", "单位" },
            { "PRIC", "单价" },
            { "CNT", "入库数量" },
            { "SPLER_NAME", "供货商名称" },
            { "PRODENTP_NAME", "生产企业" },
        };
        /// <summary>
        /// Builds the 15-column incoming stock movement layout matching _dict_HIS_VS_YB_DELIVER.
        /// Compared with the outgoing layout, it adds invoice number, batch number and unit price,
        /// and it drops DELIVER_OBJECT.
        /// </summary>
        public static DataTable GetDt_HIS_VS_YB_DELIVER()
        {
            // A fresh table each call, with no key.
            DataTable dt = new DataTable();
            // STORE_DATE is index 0, in the same position as DEL_DATE in the outgoing layout.
            dt.Columns.Add("STORE_DATE", typeof(string));
            dt.Columns.Add("FIXMEDINS_CODE", typeof(string));
            dt.Columns.Add("FIXMEDINS_NAME", typeof(string));
            dt.Columns.Add("MED_LIST_CODG", typeof(string));
            dt.Columns.Add("MEDINS_LIST_CODG", typeof(string));
            dt.Columns.Add("MEDINS_LIST_NAME", typeof(string));
            dt.Columns.Add("LIST_TYPE", typeof(string));
            // INVOICE_NO and BATCH_NUMBER are strings, so letters and leading zeros survive.
            dt.Columns.Add("INVOICE_NO", typeof(string));
            dt.Columns.Add("BATCH_NUMBER", typeof(string));
            dt.Columns.Add("SPEC", typeof(string));
            dt.Columns.Add("UNT", typeof(string));
            // PRIC and CNT are separate decimals. No line total is stored or computed, so a price
            // of 3.20 with a quantity of 10 leaves any 32.00 total to the caller.
            dt.Columns.Add("PRIC", typeof(decimal));
            dt.Columns.Add("CNT", typeof(decimal));
            dt.Columns.Add("SPLER_NAME", typeof(string));
            dt.Columns.Add("PRODENTP_NAME", typeof(string));
            // Returned empty, 15 columns.
            return dt;
        }
        #endregion

        #region --4.设备
        /// <summary>
        /// key='英文', value='中文'
        /// </summary>
        public static Dictionary<string, string> _dict_HIS_EQUIPMENT = new Dictionary<string, string>
        {
            { "FIXMEDINS_CODE", "定点医药机构编号" },
            { "FIXMEDINS_NAME", "定点医药机构名称" },
            { "EQUIPMENT_CODE", "设备编码" },
            { "EQUIPMENT_NAME", "设备名称" },
            { "EQUIPMENT_TYPE", "设备型号" },
            { "EQUIPMENT_NOTE", "设备描述" },
            { "EQUIPMENT_PURCHASE_DATE", "设备采购时间" },
        };
        /// <summary>
        /// Builds the 7-column equipment layout matching _dict_HIS_EQUIPMENT. All of its columns
        /// are strings.
        /// </summary>
        public static DataTable GetDt_HIS_EQUIPMENT()
        {
            // New and empty per call.
            DataTable dt = new DataTable();
            // The same two institution columns lead this layout as in the snapshot layout.
            dt.Columns.Add("FIXMEDINS_CODE", typeof(string));
            dt.Columns.Add("FIXMEDINS_NAME", typeof(string));
            dt.Columns.Add("EQUIPMENT_CODE", typeof(string));
            dt.Columns.Add("EQUIPMENT_NAME", typeof(string));
            dt.Columns.Add("EQUIPMENT_TYPE", typeof(string));
            dt.Columns.Add("EQUIPMENT_NOTE", typeof(string));
            // EQUIPMENT_PURCHASE_DATE is a string like every other date here.
            dt.Columns.Add("EQUIPMENT_PURCHASE_DATE", typeof(string));
            // Returned empty, 7 columns.
            return dt;
        }
        #endregion

        /// <summary>
        /// key='英文', value='中文'
        /// </summary>
        public static Dictionary<string, string> _HengShui_dict_SETTLE_ZY_DETAIL = new Dictionary<string, string>
        {
            { "定点编码", "定点编码" },
            { "定点名称", "定点名称" },
            { "就诊ID", "就诊ID" },
            { "住院或门诊号", "住院或门诊号" },
            { "医疗类别", "医疗类别" },
            { "支付类别代码", "支付类别代码" },
            { "支付类别", "支付类别" },
            { "人员编号", "人员编号" },
            { "证件号码", "证件号码" },
            { "人员姓名", "人员姓名" },
            { "性别", "性别" },
            { "出生日期", "出生日期" },
            { "年龄", "年龄" },
            { "开始时间", "开始时间" },
            { "结束时间", "结束时间" },
            { "结算时间", "结算时间" },
            { "住院天数", "住院天数" },
            { "科室名称", "科室名称" },
            { "主诊医师姓名", "主诊医师姓名" },
            { "住院主诊断名称", "住院主诊断名称" },
            { "医疗费总额", "医疗费总额" },
            { "基金支付总额", "基金支付总额" },
            { "个人账户支出", "个人账户支出" },
            { "险种类型", "险种类型" },
            { "参保地代码", "参保地代码" },
            { "主诊断", "主诊断" },
            { "诊断列表", "诊断列表" },
            { "处方时间", "处方时间" },
            { "医保目录编码", "医保目录编码" },
            { "医保目录名称", "医保目录名称" },
            { "医院目录编码", "医院目录编码" },
            { "医院目录名称", "医院目录名称" },
            { "收费项目等级", "收费项目等级" },
            { "自负比例", "自负比例" },
            { "单价", "单价" },
            { "数量", "数量" },
            { "明细项目费用总额", "明细项目费用总额" },
            { "符合范围金额", "符合范围金额" },
        };
        /// <summary>
        /// Builds a 38-column detail layout whose column names are Chinese. Its dictionary maps
        /// each name to itself, so a label lookup returns the column name unchanged. Every column
        /// is a string, including the age, day, amount, price and quantity columns. No numeric
        /// conversion happens when rows are filled, so "12.50" and "12.5" stay as different text.
        /// </summary>
        public static DataTable GetDt_HengShui_SETTLE_ZY_DETAIL()
        {
            // A fresh, empty, unkeyed table per call.
            DataTable dt = new DataTable();
            // Columns are named directly in Chinese, so reading by name uses these exact strings,
            // and ordinals follow the Add order as in the other layouts.
            dt.Columns.Add("定点编码", typeof(string));
            dt.Columns.Add("定点名称", typeof(string));
            dt.Columns.Add("就诊ID", typeof(string));
            dt.Columns.Add("住院或门诊号", typeof(string));
            dt.Columns.Add("医疗类别", typeof(string));
            dt.Columns.Add("支付类别代码", typeof(string));
            dt.Columns.Add("支付类别", typeof(string));
            dt.Columns.Add("人员编号", typeof(string));
            dt.Columns.Add("证件号码", typeof(string));
            dt.Columns.Add("人员姓名", typeof(string));
            dt.Columns.Add("性别", typeof(string));
            dt.Columns.Add("出生日期", typeof(string));
            // 年龄 is a string here, unlike the decimal age columns in the settlement layouts.
            dt.Columns.Add("年龄", typeof(string));
            dt.Columns.Add("开始时间", typeof(string));
            dt.Columns.Add("结束时间", typeof(string));
            dt.Columns.Add("结算时间", typeof(string));
            dt.Columns.Add("住院天数", typeof(string));
            dt.Columns.Add("科室名称", typeof(string));
            dt.Columns.Add("主诊医师姓名", typeof(string));
            dt.Columns.Add("住院主诊断名称", typeof(string));
            // The amount columns 医疗费总额, 基金支付总额 and 个人账户支出 are strings, so they sort and compare as
            // text. For example, "900" sorts after "1000".
            dt.Columns.Add("医疗费总额", typeof(string));
            dt.Columns.Add("基金支付总额", typeof(string));
            dt.Columns.Add("个人账户支出", typeof(string));
            dt.Columns.Add("险种类型", typeof(string));
            dt.Columns.Add("参保地代码", typeof(string));
            dt.Columns.Add("主诊断", typeof(string));
            // 诊断列表 is a single string column, so several diagnoses on one row are held together in
            // one text value.
            dt.Columns.Add("诊断列表", typeof(string));
            dt.Columns.Add("处方时间", typeof(string));
            dt.Columns.Add("医保目录编码", typeof(string));
            dt.Columns.Add("医保目录名称", typeof(string));
            dt.Columns.Add("医院目录编码", typeof(string));
            dt.Columns.Add("医院目录名称", typeof(string));
            dt.Columns.Add("收费项目等级", typeof(string));
            dt.Columns.Add("自负比例", typeof(string));
            // 单价, 数量, 明细项目费用总额 and 符合范围金额 are all strings, so no amount is computed or checked
            // against another.
            dt.Columns.Add("单价", typeof(string));
            dt.Columns.Add("数量", typeof(string));
            dt.Columns.Add("明细项目费用总额", typeof(string));
            dt.Columns.Add("符合范围金额", typeof(string));
            // Returned empty, 38 columns.
            return dt;
        }
    }
}
