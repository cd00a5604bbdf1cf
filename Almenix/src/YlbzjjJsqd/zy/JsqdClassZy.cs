/*
 * Builds a settlement-list model (JsqdModel) from one settlement row, with one path for inpatient
 * stays (GetJsqdModelZy) and one for outpatient visits (GetJsqdModelMz). Each path reads the
 * settlement row, looks up patient and visit rows by the number held in zy_zyh, and maps those
 * columns through dictionary lookups and the GetValue fallback into a SetlinfoModel. Each path
 * then adds one payinfo entry for every fund amount above zero and fills the remaining lists. The
 * inpatient path also takes treatment, blood and nursing values from a caller-supplied
 * HisNewJsqdModel. Both return null when the settlement row is null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Almenix.MyClass;
using Almenix.YlbzjjJsqd.model;
using Ipublic.Iclass;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;

namespace Almenix.YlbzjjJsqd.zy
{
    /// <summary>
    /// Carries caller-supplied inpatient values that GetJsqdModelZy copies straight into
    /// SetlinfoModel, since the database rows it reads do not provide them.
    /// </summary>
    public class HisNewJsqdModel
    {
        /// <summary>
        /// Copied into setlinfo.hi_type.
        /// </summary>
        public string ykb065 { get; set; }

        /// <summary>
        /// Copied into setlinfo.sp_psn_type.
        /// </summary>
        public string ykc296 { get; set; }

        public string ipt_med_type { get; set; }

        public string trt_type { get; set; }

        /// <summary>
        /// Copied unchanged into setlinfo.vent_used_dura; the outpatient path writes the fixed text
        /// "0/0/0" there instead.
        /// </summary>
        public string vent_used_dura { get; set; }

        public string bld_cat { get; set; }

        public int bld_amt { get; set; }

        public string bld_unt { get; set; }

        /// <summary>
        /// The four nursing-day counts are copied one-to-one into the setlinfo fields of the same
        /// names.
        /// </summary>
        public int spga_nurscare_days { get; set; }

        public int lv1_nurscare_days { get; set; }

        public int scd_nurscare_days { get; set; }

        public int lv3_nurscare_days { get; set; }

        public string hi_paymtd { get; set; }
    }

    /// <summary>
    /// Holds no per-call state: both builders use only the two helper fields, so one instance can
    /// build any number of lists in sequence.
    /// </summary>
    public class JsqdClass
    {
        /// <summary>
        /// Runs the SQL text for every lookup and returns a DataTable; callers take the first row.
        /// </summary>
        private readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();

        /// <summary>
        /// Maps local column values to list codes through GetDictValue, keyed by a category name
        /// such as 性别 or 科室.
        /// </summary>
        private readonly JsqdDictClassl _jsqdDictClassl = new JsqdDictClassl();

        /// <summary>
        /// Assembles the inpatient list from the settlement row plus four lookups. TB_BLFZXX1 and
        /// ZY_FZXXB must each return a row. TB_BLFZXX2 (diagnoses) and TB_BLFZXX3 (coma and
        /// discharge status) may be absent, and their parts are then left empty.
        /// </summary>
        public JsqdModel GetJsqdModelZy(DataRow drGZ_YBMAIN, HisNewJsqdModel model)
        {
            if (drGZ_YBMAIN == null)
            {
                return null;
            }

            // The inpatient number keys all four queries: XX_ZYH in TB_BLFZXX1, UPID in the two
            // detail tables and ZY_FZXXB.ZY_ZYH. Each query doubles single quotes so the value
            // stays inside its SQL string literal, for example a'b becomes a''b.
            var zyzt = ZnGeneral.GetValueString(drGZ_YBMAIN["zy_zyh"]);
            var drBasic =
                _runsqlcommon.GetDataTableSql($"SELECT * FROM TB_BLFZXX1 WHERE XX_ZYH='{zyzt.Replace("'", "''")}'", "TB_BLFZXX1").Rows[0];
            DataRow drZd = null;
            var dataTableSql = _runsqlcommon.GetDataTableSql($"SELECT * FROM TB_BLFZXX2 WHERE UPID='{zyzt.Replace("'", "''")}'", "TB_BLFZXX2");
            if (dataTableSql != null && dataTableSql.Rows.Count > 0)
            {
                drZd = dataTableSql.Rows[0];
            }

            DataRow drJz = null;
            dataTableSql = _runsqlcommon.GetDataTableSql($"SELECT * FROM TB_BLFZXX3 WHERE UPID='{zyzt.Replace("'", "''")}'", "TB_BLFZXX3");
            if (dataTableSql != null && dataTableSql.Rows.Count > 0)
            {
                drJz = dataTableSql.Rows[0];
            }

            // Only the cf_ybjz column of this row is used, in the cash-pay calculation further
            // down, and the row must exist.
            var drFz = _runsqlcommon.GetDataTableSql($"SELECT * FROM ZY_FZXXB WHERE ZY_ZYH='{zyzt.Replace("'", "''")}'", "ZY_FZXXB").Rows[0];


            var disList = new List<DiseinfoModel>();
            if (drZd != null)
            {
                // Columns xx_cy11 through xx_cy33 each hold one tab-separated diagnosis. The first
                // field must be non-empty for a row to be added, and at least three fields are
                // then read.
                for (var j = 11; j <= 33; j++)
                {
                    var info = ZnPub.DataConversion.GetValueString(drZd["xx_cy" + j]).Split('\t');
                    if (!string.IsNullOrEmpty(info[0]))
                    {
                        string maindiag_flag;
                        // The column index decides the flag: 11 gives "1", 12 to 21 give "2", 22
                        // gives "3", and 23 to 33 give "4". For example, xx_cy15 yields "2" and
                        // xx_cy30 yields "4".
                        if (j == 11)
                        {
                            maindiag_flag = "1";
                        }
                        else if (j < 22)
                        {
                            maindiag_flag = "2";
                        }
                        else if (j == 22)
                        {
                            maindiag_flag = "3";
                        }
                        else
                        {
                            maindiag_flag = "4";
                        }

                        disList.Add(new DiseinfoModel(maindiag_flag, info[1], info[0], info[2]));
                    }
                }
            }

            // GetValue with "" leaves blank address and employer fields empty, while the default
            // form writes "-". diag_code_cnt is taken after the loop above, so it equals the
            // number of diagnoses actually collected.
            var setlinfo = new SetlinfoModel
            {
                mdtrt_id = ZnGeneral.GetValueString(drGZ_YBMAIN["prm_akc190"]).Trim(),
                setl_id = ZnGeneral.GetValueString(drGZ_YBMAIN["prm_yka103"]).Trim(),
                fixmedins_name = AlmenixPublic._yyMc, //医疗机构名称
                fixmedins_code = AlmenixPublic._yyBm, //医疗机构编码
                hi_setl_lv = AlmenixPublic._yyDj, //医保机构等级
                hi_no = GetValue(drGZ_YBMAIN["prm_aac001"]), //医保编号
                medcasno = GetValue(drBasic["XX_BAH"]), //病案号
                dcla_time = ZnGeneral.GetDateTimeToString(DateTime.Now, 19), //申报时间
                psn_name = GetValue(drGZ_YBMAIN["PRM_AAC003"]), //姓名
                gend = _jsqdDictClassl.GetDictValue("性别", drGZ_YBMAIN["PRM_AAC004"]),
                brdy = ZnGeneral.GetDateTimeToString(
                    drGZ_YBMAIN["PRM_AAC006"], 10), //出生日期
                age = ZnGeneral.GetValueInt(DateTime.Now.Year - ZnGeneral.GetValueDateTime(drGZ_YBMAIN["PRM_AAC006"]).Year),
                //年龄
                ntly = "CHN", //国籍
                nwb_age = ZnGeneral.GetValueDecimal(drBasic["XX_NLY"]),
                //年龄小于14周岁时填写,超出年龄范围值不能小于0
                naty = _jsqdDictClassl.GetDictValue("民族", drBasic["XX_MC"]), //民族
                patn_cert_type = "01",
                certno = GetValue(drGZ_YBMAIN["PRM_AAC002"]), //证件号码
                prfs = _jsqdDictClassl.GetDictValue("职业", drBasic["XX_ZY"]), // 职业类别
                curr_addr = GetValue(drBasic["XX_XZZ"], ""), //现居住地
                emp_name = GetValue(drBasic["XX_GZDWDZ"], ""), //工作单位地址
                emp_addr = GetValue(drBasic["XX_GZDWDZ"], ""), //单位地址
                emp_tel = GetValue(drBasic["XX_GZDH"], ""), //单位电话
                poscode = GetValue(drBasic["XX_GZYB"], ""), //单位邮编
                coner_name = GetValue(drBasic["XX_LXRXM"]), //联系人姓名
                patn_rlts = _jsqdDictClassl.GetDictValue("与患者关系", drBasic["XX_LXRGX"]), //与患者关系(联系人)
                coner_addr = GetValue(drBasic["XX_LXRDZ"]), //联系人地址
                coner_tel = GetValue(drBasic["XX_LXRDH"]), //联系人电话
                hi_type = model.ykb065, //医保类型
                insuplc = GetValue(drGZ_YBMAIN["prm_yab139"], "-"), //参保地
                sp_psn_type = model.ykc296, //特殊人员类型
                nwb_adm_type = "9",
                nwb_bir_wt = ZnGeneral.GetValueDecimal(drBasic["XX_XSRCSTZ"]),
                //出生体重0.1到8.0公斤间,单位kg nwb_adm_type不等于9时必填
                nwb_adm_wt = ZnGeneral.GetValueDecimal(drBasic["XX_XSRRYTZ"]),
                //入院体重0.1到8.0公斤间,不超过80.0公斤,单位kg nwb_adm_type不等于9时必填
                opsp_diag_caty = "",
                opsp_mdtrt_date = "",
                ipt_med_type = model.ipt_med_type,
                adm_way = _jsqdDictClassl.GetDictValue("入院途径", drBasic["XX_RYTJ"]),
                trt_type = model.trt_type, //治疗类别
                adm_time = GetValue(drBasic["XX_RYRQ"]),
                adm_caty = _jsqdDictClassl.GetDictValue("科室", drBasic["XX_RYKB"]),
                refldept_dept = _jsqdDictClassl.GetDictValue("科室", drBasic["XX_ZKKB"]),
                dscg_time = GetValue(drBasic["XX_CYRQ"]),
                dscg_caty = _jsqdDictClassl.GetDictValue("科室", drBasic["XX_CYKB"]),
                act_ipt_days = ZnGeneral.GetValueInt(ZnGeneral.GetValueString(drBasic["XX_ZYTS"]).Replace("天", "")),
                //实际住院天数 0 - 6000.0
                otp_wm_dise = GetValue(drBasic["XX_MJZZD"], ""),
                wm_dise_code = GetValue(drBasic["XX_RYZD"], ""),
                otp_tcm_dise = GetValue(drBasic["ZYMJZZDMC"], ""),
                tcm_dise_code = GetValue(drBasic["ZYMJZZDBM"], ""),
                diag_code_cnt = disList.Count,
                maindiag_flag = "1",
                oprn_oprt_code_cnt = 0,
                vent_used_dura = model.vent_used_dura
            };

            // Stays empty when TB_BLFZXX3 has no row, so the discharge-way lookup below then
            // receives an empty string.
            var dt = "";
            if (drJz != null)
            {
                // Only a six-field value is split into before-admission and after-admission
                // durations (three parts each, joined with "/"). Any other field count leaves both
                // durations empty.
                var jzzt = ZnPub.DataConversion.GetValueString(drJz["xx_llssfz"]).Split('\t');
                var pwcry_bfadm_coma_dura = "";
                var pwcry_afadm_coma_dura = "";
                if (jzzt.Length == 6)
                {
                    pwcry_bfadm_coma_dura = jzzt[0] + "/" + jzzt[1] + "/" + jzzt[2];
                    pwcry_afadm_coma_dura = jzzt[3] + "/" + jzzt[4] + "/" + jzzt[5];
                    // A part made only of empty fields joins to "//" and is cleared. For example,
                    // "1\t2\t30\t\t\t" gives "1/2/30" before admission and "" after admission.
                    pwcry_bfadm_coma_dura = pwcry_bfadm_coma_dura == "//" ? "" : pwcry_bfadm_coma_dura;
                    pwcry_afadm_coma_dura = pwcry_afadm_coma_dura == "//" ? "" : pwcry_afadm_coma_dura;
                }

                setlinfo.pwcry_bfadm_coma_dura = pwcry_bfadm_coma_dura;
                setlinfo.pwcry_afadm_coma_dura = pwcry_afadm_coma_dura;
                dt = drJz["XX_LRFS"].ToString(); //离院时的状态编码
            }

            setlinfo.bld_cat = model.bld_cat;
            setlinfo.bld_amt = model.bld_amt;
            setlinfo.bld_unt = model.bld_unt;
            setlinfo.spga_nurscare_days = model.spga_nurscare_days;
            setlinfo.lv1_nurscare_days = model.lv1_nurscare_days;
            setlinfo.scd_nurscare_days = model.scd_nurscare_days;
            setlinfo.lv3_nurscare_days = model.lv3_nurscare_days;
            setlinfo.dscg_way = _jsqdDictClassl.GetDictValue("离院方式", dt);
            setlinfo.acp_medins_name = "";
            setlinfo.acp_optins_code = "";
            // The inpatient number is reused as the business serial, and suffixes _1 and _2
            // distinguish the bill code from the bill number. For example, the number A1 gives
            // A1_1 and A1_2.
            setlinfo.bill_code = zyzt + "_1";
            setlinfo.bill_no = zyzt + "_2";
            setlinfo.biz_sn = zyzt;
            setlinfo.days_rinp_flag_31 = "1";
            setlinfo.days_rinp_pup_31 = "";
            setlinfo.chfpdr_name = GetValue(drBasic["XX_MZYS"]);
            // The doctor code is the first element of the array returned for the attending
            // doctor's name. The name itself goes through GetValue, so a blank name is written as
            // "-".
            var ysInfor = MyPublic.GetYsbm("", ZnGeneral.GetValueString(drBasic["XX_MZYS"]));
            setlinfo.chfpdr_code = ysInfor[0];
            setlinfo.setl_begn_date = GetValue(drBasic["XX_RYRQ"]);
            setlinfo.setl_end_date = GetValue(drBasic["XX_CYRQ"]);
            setlinfo.psn_selfpay = ZnGeneral.GetValueDecimal(drGZ_YBMAIN["prm_yka057"]);
            setlinfo.psn_ownpay = ZnGeneral.GetValueDecimal(drGZ_YBMAIN["prm_yka056"]);
            setlinfo.acct_pay = ZnGeneral.GetValueDecimal(drGZ_YBMAIN["prm_yka065"]);
            // Cash pay is the settlement cash amount minus the cf_ybjz amount from ZY_FZXXB. For
            // example, 500.00 minus 120.00 gives 380.00.
            setlinfo.psn_cashpay = ZnGeneral.GetValueDecimal(drGZ_YBMAIN["prm_yka055"]) - ZnGeneral.GetValueDecimal(drFz["cf_ybjz"]);
            setlinfo.hi_paymtd = model.hi_paymtd;
            setlinfo.hsorg = AlmenixPublic._yyMc; //审核机构名称
            setlinfo.hsorg_opter = AlmenixPublic._jbrXm; //审核机构经办人员
            setlinfo.medins_fill_dept = AlmenixPublic._yyMc; //医疗机构填报部门
            setlinfo.medins_fill_psn = AlmenixPublic._jbrXm; //医疗机构填报人员

            var jsqd = new JsqdModel
            {
                setlinfo = setlinfo,
                payinfo = new List<PayinfoModel>()
            };

            // Each fund amount becomes a payinfo entry only when it is above zero, in this fixed
            // order. Zero, negative or blank amounts are left out, so the list can be empty.
            if (ZnGeneral.GetValueDecimal(drGZ_YBMAIN["prm_yka248"]) > 0)
            {
                //基本医疗保险统筹基金支付
                jsqd.payinfo.Add(new PayinfoModel("310100",
                    ZnGeneral.GetValueDecimal(drGZ_YBMAIN["prm_yka248"])));
            }

             if (ZnGeneral.GetValueDecimal(drGZ_YBMAIN["prm_yka065"]) > 0)
            {
                //基本医疗保险个人账户支付
                jsqd.payinfo.Add(new PayinfoModel("310200",
                     ZnGeneral.GetValueDecimal(drGZ_YBMAIN["prm_yka065"])));
            }

            if (ZnGeneral.GetValueDecimal(drGZ_YBMAIN["prm_yke030"]) > 0)
            {
                //项目自付金额(长护险、60岁以上特殊病种、困境儿童、孤儿、事实无人抚养儿童)
                jsqd.payinfo.Add(new PayinfoModel("320100",
                    ZnGeneral.GetValueDecimal(drGZ_YBMAIN["prm_yke030"])));
            }

            if (ZnGeneral.GetValueDecimal(drGZ_YBMAIN["prm_005"]) > 0)
            {
                //优惠减免（针对超统筹追加支付）
                jsqd.payinfo.Add(new PayinfoModel("330100",
                     ZnGeneral.GetValueDecimal(drGZ_YBMAIN["prm_005"])));
            }

            if (ZnGeneral.GetValueDecimal(drGZ_YBMAIN["prm_yka062"]) > 0)
            {
                //公务员补助支付
                jsqd.payinfo.Add(new PayinfoModel("391100",
                    ZnGeneral.GetValueDecimal(drGZ_YBMAIN["prm_yka062"])));
            }

            if (ZnGeneral.GetValueDecimal(drGZ_YBMAIN["prm_001"]) > 0)
            {
                //城乡救助（补充保险统筹基金支付/民政救助）
                jsqd.payinfo.Add(new PayinfoModel("610100",
                     ZnGeneral.GetValueDecimal(drGZ_YBMAIN["prm_001"])));
            }

            // The outpatient-disease, item, operation and ICU lists are returned empty rather than
            // null, while diseinfo carries the diagnoses gathered from TB_BLFZXX2.
            jsqd.opspdiseinfo = new List<OpspdiseinfoModel>();
            jsqd.diseinfo = disList;
            jsqd.iteminfo = new List<IteminfoModel>();
            jsqd.oprninfo = new List<OprninfoModel>();
            jsqd.icuinfo = new List<IcuinfoModel>();

            return jsqd;
        }
        
        /// <summary>
        /// Assembles the outpatient list from the settlement row and one prescription row in
        /// CF_CFMXBX. Most fields not available for a visit are set to fixed values or zeros, and
        /// the diagnosis comes from the settlement row's YKA064 column.
        /// </summary>
        public JsqdModel GetJsqdModelMz(DataRow drGZ_YBMAIN)
        {
            if (drGZ_YBMAIN == null)
            {
                return null;
            }

            // The prescription number is the first 14 characters of zy_zyh, so that value must be
            // at least 14 characters long. The matching CF_CFMXBX row must exist, because Rows[0]
            // is read directly.
            var mzzt = ZnGeneral.GetValueString(drGZ_YBMAIN["zy_zyh"]).Substring(0, 14);
            var drBasic =
                _runsqlcommon.GetDataTableSql($"SELECT * FROM CF_CFMXBX WHERE CF_CFH='{mzzt.Replace("'", "''")}'", "CF_CFMXBX").Rows[0];
            var setlinfo = new SetlinfoModel();
            setlinfo.mdtrt_id = ZnGeneral.GetValueString(drGZ_YBMAIN["prm_akc190"]).Trim();
            setlinfo.setl_id = ZnGeneral.GetValueString(drGZ_YBMAIN["prm_yka103"]).Trim();
            setlinfo.fixmedins_name = AlmenixPublic._yyMc; //医疗机构名称
            setlinfo.fixmedins_code = AlmenixPublic._yyBm; //医疗机构编码
            setlinfo.hi_setl_lv = AlmenixPublic._yyDj; //医保机构等级
            setlinfo.hi_no = GetValue(drGZ_YBMAIN["prm_aac001"]); //医保编号
            setlinfo.medcasno = GetValue(drBasic["CF_BAH"]); //病案号
            setlinfo.dcla_time = ZnGeneral.GetDateTimeToString(DateTime.Now, 19); //申报时间
            setlinfo.psn_name = GetValue(drGZ_YBMAIN["PRM_AAC003"]); //姓名
            setlinfo.gend = _jsqdDictClassl.GetDictValue("性别", drGZ_YBMAIN["PRM_AAC004"]);
            setlinfo.brdy = ZnGeneral.GetDateTimeToString(
                drGZ_YBMAIN["PRM_AAC006"], 10);//出生日期
            setlinfo.age = ZnGeneral.GetValueInt(DateTime.Now.Year - ZnGeneral.GetValueDateTime(drGZ_YBMAIN["PRM_AAC006"]).Year); //年龄
            setlinfo.ntly = "CHN"; //国籍
            // Newborn age and weights are fixed at zero here, which matches the nwb_adm_type of
            // "9" set below.
            setlinfo.nwb_age = 0; //年龄小于14周岁时填写,超出年龄范围值不能小于0
            setlinfo.naty = _jsqdDictClassl.GetDictValue("民族", drBasic["CF_MC"]); //民族
            setlinfo.patn_cert_type = "01";
            setlinfo.certno = GetValue(drGZ_YBMAIN["PRM_AAC002"]); //证件号码
            setlinfo.prfs = _jsqdDictClassl.GetDictValue("职业", drBasic["CF_ZY"]);// 职业类别
            setlinfo.curr_addr = GetValue(drBasic["CF_DZ"], ""); //现居住地
            setlinfo.emp_name = ""; //工作单位地址
            setlinfo.emp_addr = ZnGeneral.GetValueString(drBasic["CF_DZ"]).Trim(); //单位地址
            setlinfo.emp_tel = GetValue(drBasic["CF_DH"]); //单位电话
            setlinfo.poscode = ""; //单位邮编
            setlinfo.coner_name = GetValue(drBasic["CF_XM"]); //联系人姓名
            setlinfo.patn_rlts = "1"; //与患者关系(联系人)
            setlinfo.coner_addr = GetValue(drBasic["CF_DZ"]); //联系人地址
            setlinfo.coner_tel = GetValue(drBasic["CF_DH"]); //联系人电话
            setlinfo.hi_type = "391"; //医保类型
            setlinfo.insuplc = GetValue(drGZ_YBMAIN["prm_yab139"]); //参保地
            setlinfo.sp_psn_type = "";//特殊人员类型
            setlinfo.nwb_adm_type = "9";
            setlinfo.nwb_bir_wt = 0;//出生体重0.1到8.0公斤间,单位kg nwb_adm_type不等于9时必填
            setlinfo.nwb_adm_wt = 0; //入院体重0.1到8.0公斤间,不超过80.0公斤,单位kg nwb_adm_type不等于9时必填
            // A non-empty AKA112 marks the visit as a special-disease case; only then are the
            // settlement disease department and date filled from the prescription.
            var isJh = !string.IsNullOrEmpty(ZnGeneral.GetValueString(drGZ_YBMAIN["AKA112"]));
            setlinfo.opsp_diag_caty = isJh ? ZnGeneral.GetValueString(drBasic["CF_KS"]) : ""; //结算病种
            setlinfo.opsp_mdtrt_date = isJh ? ZnGeneral.GetDateTimeToString(drBasic["CF_CFRQ"], 10) : ""; //特定病种诊断日期
            setlinfo.ipt_med_type = "-";
            setlinfo.adm_way = "2";
            // A prescription number starting with Z gives treatment type "2.1"; any other first
            // character gives "1".
            setlinfo.trt_type = mzzt.Substring(0, 1) == "Z" ? "2.1" : "1";//治疗类别
            setlinfo.adm_time = ZnGeneral.GetDateTimeToString(drBasic["CF_CFRQ"], 19);
            setlinfo.adm_caty = _jsqdDictClassl.GetDictValue("科室", drBasic["CF_KS"]);
            setlinfo.refldept_dept = "";
            setlinfo.dscg_time = ZnGeneral.GetDateTimeToString(drBasic["CF_CFRQ"], 19);
            setlinfo.dscg_caty = _jsqdDictClassl.GetDictValue("科室", drBasic["CF_KS"]);
            setlinfo.act_ipt_days = 0; //实际住院天数 0 - 6000.0
            // YKA064 holds code and name separated by '|', and index 1 is read below, so the value
            // must contain at least one '|'.
            var dise = ZnGeneral.GetValueString(drGZ_YBMAIN["YKA064"]).Split('|');
            // Only an exact "1" in PRM_HISBH sends the diagnosis to the western-medicine fields;
            // anything else fills the TCM fields, and the other pair is left empty.
            var isW = ZnGeneral.GetValueString(drGZ_YBMAIN["PRM_HISBH"]) == "1";
            setlinfo.otp_wm_dise = isW ? dise[1] : "";
            setlinfo.wm_dise_code = isW ? dise[0] : "";
            setlinfo.otp_tcm_dise = !isW ? dise[1] : "";
            setlinfo.tcm_dise_code = !isW ? dise[0] : "";
            setlinfo.diag_code_cnt = 1;
            setlinfo.maindiag_flag = "1";
            setlinfo.oprn_oprt_code_cnt = 0;
            setlinfo.vent_used_dura = "0/0/0";
            setlinfo.pwcry_bfadm_coma_dura = "";
            setlinfo.pwcry_afadm_coma_dura = "";
            setlinfo.bld_cat = "";
            setlinfo.bld_amt = 0;
            setlinfo.bld_unt = "";
            setlinfo.spga_nurscare_days = 0;
            setlinfo.lv1_nurscare_days = 0;
            setlinfo.scd_nurscare_days = 0;
            setlinfo.lv3_nurscare_days = 0;
            setlinfo.dscg_way = "";
            setlinfo.acp_medins_name = "";
            setlinfo.acp_optins_code = "";
            setlinfo.bill_code = mzzt + "_1";
            setlinfo.bill_no = mzzt + "_2";
            setlinfo.biz_sn = mzzt;
            setlinfo.days_rinp_flag_31 = "1";
            setlinfo.days_rinp_pup_31 = "";

            setlinfo.chfpdr_name = GetValue(drBasic["CF_YS"]);
            var ysInfor = MyPublic.GetYsbm("", ZnGeneral.GetValueString(drBasic["CF_YS"]));
            setlinfo.chfpdr_code = ysInfor[0];
            // Begin and end dates both come from the prescription date, so an outpatient
            // settlement spans a single moment.
            setlinfo.setl_begn_date = ZnGeneral.GetDateTimeToString(GetValue(drBasic["CF_CFRQ"]), 19);
            setlinfo.setl_end_date = ZnGeneral.GetDateTimeToString(GetValue(drBasic["CF_CFRQ"]), 19);
            setlinfo.psn_selfpay = ZnGeneral.GetValueDecimal(drGZ_YBMAIN["prm_yka057"]);
            setlinfo.psn_ownpay = ZnGeneral.GetValueDecimal(drGZ_YBMAIN["prm_yka056"]);
            setlinfo.acct_pay = ZnGeneral.GetValueDecimal(drGZ_YBMAIN["prm_yka065"]);
            // Outpatient cash pay is read directly from PRM_YKD524, without the ZY_FZXXB
            // subtraction the inpatient path applies.
            setlinfo.psn_cashpay = ZnGeneral.GetValueDecimal(drGZ_YBMAIN["PRM_YKD524"]);
            setlinfo.hi_paymtd = "1";
            setlinfo.hsorg = AlmenixPublic._yyMc; //审核机构名称
            setlinfo.hsorg_opter = AlmenixPublic._jbrXm; //审核机构经办人员
            setlinfo.medins_fill_dept = AlmenixPublic._yyMc; //医疗机构填报部门
            setlinfo.medins_fill_psn = AlmenixPublic._jbrXm; //医疗机构填报人员

            var jsqd = new JsqdModel();
            jsqd.setlinfo = setlinfo;

            jsqd.payinfo = new List<PayinfoModel>();
            if (ZnGeneral.GetValueDecimal(drGZ_YBMAIN["prm_yka248"]) > 0)
            {
                //基本医疗保险统筹基金支付
                jsqd.payinfo.Add(new PayinfoModel("310100",
                    ZnGeneral.GetValueDecimal(drGZ_YBMAIN["prm_yka248"])));
            }

            if (ZnGeneral.GetValueDecimal(drGZ_YBMAIN["prm_yka065"]) > 0)
            {
                //基本医疗保险个人账户支付
                jsqd.payinfo.Add(new PayinfoModel("310200",
                    ZnGeneral.GetValueDecimal(drGZ_YBMAIN["prm_yka065"])));
            }

            if (ZnGeneral.GetValueDecimal(drGZ_YBMAIN["prm_yke030"]) > 0)
            {
                //项目自付金额(长护险、60岁以上特殊病种、困境儿童、孤儿、事实无人抚养儿童)
                jsqd.payinfo.Add(new PayinfoModel("320100",
                    ZnGeneral.GetValueDecimal(drGZ_YBMAIN["prm_yke030"])));
            }

            if (ZnGeneral.GetValueDecimal(drGZ_YBMAIN["prm_005"]) > 0)
            {
                //优惠减免（针对超统筹追加支付）
                jsqd.payinfo.Add(new PayinfoModel("330100",
                    ZnGeneral.GetValueDecimal(drGZ_YBMAIN["prm_005"])));
            }

            if (ZnGeneral.GetValueDecimal(drGZ_YBMAIN["prm_yka062"]) > 0)
            {
                //公务员补助支付
                jsqd.payinfo.Add(new PayinfoModel("391100",
                    ZnGeneral.GetValueDecimal(drGZ_YBMAIN["prm_yka062"])));
            }

            if (ZnGeneral.GetValueDecimal(drGZ_YBMAIN["prm_001"]) > 0)
            {
                //城乡救助（补充保险统筹基金支付/民政救助）
                jsqd.payinfo.Add(new PayinfoModel("610100",
                    ZnGeneral.GetValueDecimal(drGZ_YBMAIN["prm_001"])));
            }

            jsqd.opspdiseinfo = new List<OpspdiseinfoModel>();
            // An outpatient-disease entry is added only when AKA112 contains at least one '|';
            // otherwise this list stays empty.
            var ybbz = ZnGeneral.GetValueString(drGZ_YBMAIN["AKA112"]).Split('|');
            if (ybbz.Length > 1)
            {
                jsqd.opspdiseinfo.Add(new OpspdiseinfoModel(dise[0], dise[1]));
            }

            // The diagnosis flag is the part of PRM_HISBH before the first dot. For example, "1.2"
            // gives "1", but it does not satisfy the exact "1" check above, so its diagnosis is
            // still written to the TCM fields.
            var maindiag_flag = ZnGeneral.GetValueString(drGZ_YBMAIN["PRM_HISBH"]).Split('.')[0];
            jsqd.diseinfo = new List<DiseinfoModel>
            {
                new DiseinfoModel(maindiag_flag, dise[0], dise[1], "1")
            };
            jsqd.iteminfo = new List<IteminfoModel>();
            jsqd.oprninfo = new List<OprninfoModel>();
            jsqd.icuinfo = new List<IcuinfoModel>();
            return jsqd;
        }

        /// <summary>
        /// Returns the trimmed text of a column value, or the fallback when that text is empty. For
        /// example, "  " gives "-" by default and "" when called with "". Both builders rely on
        /// this to keep required text fields non-blank.
        /// </summary>
        private string GetValue(object value, string bs = "-")
        {
            var zt = ZnGeneral.GetValueString(value).Trim();
            return string.IsNullOrEmpty(zt) ? bs : zt;
        }
    }
}
