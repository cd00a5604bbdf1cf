/*
 * Builds national medical-insurance settlement-list models (JsqdModel) for inpatient and
 * outpatient settlements. Both public entry points work in the same order. First they load the
 * fund payments for the settlement's setl_id from gj_jsjjfxxx. Then they fill a SetlinfoModel from
 * the settlement row through GetMzZySetlinfoModel, which also stamps institution and operator
 * fields from IybPublic. Finally they overlay patient, department and doctor data from another
 * source. The inpatient path reads case front-page tables TB_BLFZXX1/2/3 keyed by the stay number,
 * and the outpatient path reads the prescription row in CF_CFMXBX. When a needed source row is
 * missing, the user sees a message and the path yields false or null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;


using SkqExtensions;
using ZnHisInterface;
using ZnDatabaseConnection;
using ZnHisInterface.Models;
using C1.Win.C1FlexGrid;

using Almenix.Model;

using Almenix.Yb医保结算清单.model;

using Almenix.MyClass;



namespace Almenix.MyClass
{
    /// <summary>
    /// 国家医保接口
    /// </summary>
    public class GjybylbzjjjsqdNew
    {
        /// <summary>
        /// One static instance serves every query in this class; each query doubles single quotes
        /// in its key value before formatting it into the SQL text.
        /// </summary>
        static readonly RunSqlCommon _runsqlcommon = new RunSqlCommon();

        /// <summary>
        /// zm picks the path. "z" (in any case) skips diagnosis parsing, because the inpatient
        /// overlay supplies diagnoses from the front page. Any other value, such as the outpatient
        /// "m", parses the diag column. The later overlays overwrite several fields set here, so
        /// this must run first.
        /// </summary>
        static void GetMzZySetlinfoModel(string zm, DataRow drGjJsJz, ref SetlinfoModel setlinfo)
        {
            // psn_no and hi_no both come from the psn_no column, and a blank value becomes "-".
            setlinfo.psn_no = GetValue(drGjJsJz["psn_no"], "-");//人员编号，需要唯一(长度？)--社保号
            setlinfo.mdtrt_id = drGjJsJz["mdtrt_id"].ToStrTrim();//人员就诊ID-挂号号
            setlinfo.setl_id = drGjJsJz["setl_id"].ToStrTrim();//人员结算ID--结算唯一标识
            setlinfo.hi_no = GetValue(drGjJsJz["psn_no"], "-");//医保编号--社保号
            setlinfo.psn_name = GetValue(drGjJsJz["psn_name"], "-");//人员姓名

            // Gender is "2" when the code before the first '.' is "2" (for example "2.女") or the
            // text is exactly "女". Anything else, including an empty value, gives "1".
            setlinfo.gend = drGjJsJz["gend"].ToStrTrim().Split('.')[0] == "2" || drGjJsJz["gend"].ToStrTrim() == "女" ? "2" : "1";//性别
            setlinfo.brdy = drGjJsJz["brdy"].ToDateString(); //出生日期

            // An empty certificate type defaults to "01".
            setlinfo.patn_cert_type = string.IsNullOrWhiteSpace(drGjJsJz["psn_cert_type"].ToStrTrim()) ? "01" : drGjJsJz["psn_cert_type"].ToStrTrim();//证件类型
            setlinfo.certno = GetValue(drGjJsJz["certno"], "-");//证件号码

            // Split('.')[0] keeps only the code before the first dot, so "1.xxx" gives "1" and a
            // value without a dot is kept whole. Unlike most fields here, this one is not trimmed
            // first.
            setlinfo.hi_type = drGjJsJz["insutype"].ToStr().Split('.')[0];//医保类型
            setlinfo.insuplc = GetValue(drGjJsJz["insuplc_admdvs"], "-");//参保地区
            setlinfo.insuplc_admdvs = GetValue(drGjJsJz["insuplc_admdvs"], "-");//参保地行政区划
            setlinfo.sp_psn_type = GetValue(drGjJsJz["sp_psn_type"], "").Split('.')[0];//特殊人员类型

            setlinfo.ipt_med_type = GetValue(drGjJsJz["ipt_med_type"], "1").Split('.')[0];//住院医疗类型
            setlinfo.trt_type = GetValue(drGjJsJz["trt_type"], "-").Split('.')[0];//诊疗类别--前端传入反馈

            // The emptiness test ignores trailing slashes, so "/" or "//" becomes "0/0/0". A
            // non-empty value is stored as trimmed, slashes included.
            setlinfo.vent_used_dura = string.IsNullOrWhiteSpace(drGjJsJz["vent_used_dura"].ToStrTrim().TrimEnd('/')) ? "0/0/0" : drGjJsJz["vent_used_dura"].ToStrTrim();//使用呼吸机时长--DD/HH/MM


            setlinfo.bld_cat = GetValue(drGjJsJz["bld_cat"], "").Split('.')[0];//输血品种类别
            setlinfo.bld_amt = drGjJsJz["bld_amt"].ToStrTrim();//输血量
            setlinfo.bld_unt = GetValue(drGjJsJz["bld_unt"], "");//输血计量单位


            setlinfo.spga_nurscare_days = drGjJsJz["spga_nurscare_days"].ToInt().ToStrTrim();//特级护理天数
            setlinfo.lv1_nurscare_days = drGjJsJz["lv1_nurscare_days"].ToInt().ToStrTrim();//一级护理天数
            setlinfo.scd_nurscare_days = drGjJsJz["scd_nurscare_days"].ToInt().ToStrTrim();//二级护理天数
            setlinfo.lv3_nurscare_days = drGjJsJz["lv3_nurscare_days"].ToInt().ToStrTrim();//三级护理天数

            // Amounts are copied as trimmed text with no numeric conversion.
            setlinfo.psn_selfpay = drGjJsJz["psn_part_amt"].ToStrTrim();//个人起付线(自付一)
            setlinfo.psn_ownpay = drGjJsJz["fulamt_ownpay_amt"].ToStrTrim();//全自费金额
            setlinfo.acct_pay = drGjJsJz["acct_pay"].ToStrTrim();//个人账户支出(自付二)
            setlinfo.psn_cashpay = drGjJsJz["psn_cash_pay"].ToStrTrim();//个人现金支付金额

            setlinfo.hi_paymtd = GetValue(drGjJsJz["hi_paymtd"], "").Split('.')[0];//医保费用支付方式类型

            // Statistics category is fixed at "0" for both paths.
            setlinfo.stas_type = "0";//统计类别

            if (zm.ToLower() != "z")
            {
                string diag_type = drGjJsJz["diag_type"].ToStr().Split('.')[0];//诊断类别(中医诊断类别、西医诊断类别)

                // A full-width semicolon is treated the same as a tab as the entry separator. Each
                // entry is "code|name", so diag[0] is the code and diag[1] is the name, and only
                // the first entry is used.
                string[] diags = drGjJsJz["diag"].ToStrTrim().Replace("；", "\t").Split('\t');
                string[] diag = diags[0].ToStr().Split('|');

                // The disease fields are filled only when there is more than one entry. A
                // diag_type of "1" fills the western-medicine fields, and any other type fills the
                // TCM fields. A single entry leaves all four fields untouched.
                if (diags.Length > 1)
                {
                    setlinfo.otp_wm_dise = diag_type == "1" ? diag[1] : "";//门（急）诊西医诊断名称
                    setlinfo.wm_dise_code = diag_type == "1" ? diag[0] : "";//西医病种编码

                    setlinfo.otp_tcm_dise = diag_type != "1" ? diag[1] : "";//门(急)诊中医诊断名称
                    setlinfo.tcm_dise_code = diag_type != "1" ? diag[0] : "";//中医病种编码

                    setlinfo.maindiag_flag = "1";//主诊断标志
                }

                // The count is the number of entries, so "A|x；B|y" gives "2".
                setlinfo.diag_code_cnt = diags.Length == 0 ? "1" : diags.Length.ToStrTrim();//诊断数量
            }

            // Institution, operator and declaration fields are stamped last, so they override any
            // same-named values filled above.
            GetJsqdZyJbXX(ref setlinfo);
        }
        /// <summary>
        /// Fills fixed and session-wide values from IybPublic statics: institution name and code,
        /// settlement level and operator name and code. Nationality is always "CHN" and the
        /// declaration time is the current clock time. Both settlement paths call it.
        /// </summary>
        public static void GetJsqdZyJbXX(ref SetlinfoModel setlinfo)
        {
            setlinfo.ntly = "CHN";//国籍
            setlinfo.nwb_age = "";//新生儿出生日期长度超过28天的有效
            setlinfo.fixmedins_name = IybPublic._yyMc;//定点医药机构名称--医药机构信息获取
            setlinfo.fixmedins_code = IybPublic._yyBm;//定点医药机构编号--医药机构信息获取
            setlinfo.hi_setl_lv = IybPublic._hi_setl_lv;//医保结算等级--初始值留空

            setlinfo.dcla_time = DateTime.Now.ToDateTimeString();//申报日期
            setlinfo.hsorg = IybPublic._yyMc;//医院负责人
            setlinfo.hsorg_opter = IybPublic._jbrXm;//经办人姓名
            setlinfo.hsorg_opter_code = IybPublic._jbrBm;//经办人编号
            setlinfo.medins_fill_dept = IybPublic._yyMc;//医疗机构填报科室
            setlinfo.medins_fill_psn = IybPublic._jbrXm;//医疗机构填报人(经办人)
            setlinfo.hsorg_name = IybPublic._yyMc;//经办机构名称--医药机构信息获取
            setlinfo.hsorg_code = IybPublic._yyBm;//经办机构编号--医药机构信息获取
        }
        /// <summary>
        /// Returns one PayinfoModel per gj_jsjjfxxx row whose setl_id matches, in query order. When
        /// no rows match, the list is empty.
        /// </summary>
        static List<PayinfoModel> GetMzZyPayinfoList(DataRow drGjJsJz)
        {
            List<PayinfoModel> listPayinfoModel = new List<PayinfoModel>();
            DataTable dtGjJsJzFund = _runsqlcommon.GetDataTableSql(string.Format("select * from gj_jsjjfxxx where setl_id='{0}'", drGjJsJz["setl_id"].ToStr().Replace("'", "''")), "gj_jsjjfxxx");
            foreach (DataRow drGjJsJzFund in dtGjJsJzFund.Rows)
            {
                string fundPayType = drGjJsJzFund["fund_pay_type"].ToStrTrim();//基金支付类型

                listPayinfoModel.Add(new PayinfoModel(fundPayType, drGjJsJzFund["fund_payamt"].ToDecimal()));

            }

            return listPayinfoModel;
        }

        /// <summary>
        /// Returns false with both outputs null when the row is null. Otherwise it builds the base
        /// setlinfo with "z", using ipt_otp_no as the stay number, and returns whatever the
        /// front-page overlay returns.
        /// </summary>
        public static bool GetJsqdModelZy(DataRow drGjJsJz, out JsqdModel jsqdModel, out DataRow drBlfzxx1)
        {
            jsqdModel = null;
            drBlfzxx1 = null;


            if (drGjJsJz == null) return false;

            string ipt_otp_no = drGjJsJz["ipt_otp_no"].ToStrTrim();

            List<PayinfoModel> listPayinfoModel = GetMzZyPayinfoList(drGjJsJz);

            SetlinfoModel setlinfo = new SetlinfoModel();
            GetMzZySetlinfoModel("z", drGjJsJz, ref setlinfo);


            bool flag = GetJsqdZyBlfzxx(ipt_otp_no, setlinfo, listPayinfoModel, out jsqdModel, out drBlfzxx1);

            return flag;

        }



        /// <summary>
        /// 获取病案首页诊断信息用于结算清单
        /// </summary>
        /// <returns></returns>
        public static bool GetJsqdZyBlfzxx(string zyh, SetlinfoModel setlinfo, List<PayinfoModel> listPayinfoModel, out JsqdModel jsqdModel, out DataRow drBl1)
        {
            // A null stay number is formatted as empty text, so the query then looks for
            // XX_ZYH=''.
            jsqdModel = null;

            string zyhSql = zyh == null ? null : zyh.Replace("'", "''");
            // Only the first TB_BLFZXX1 row is used. If no row matches the stay number, the user is
            // told to save the case front page first and false is returned.
            DataTable dtBl1 = _runsqlcommon.GetDataTableSql(string.Format("SELECT * FROM TB_BLFZXX1 WHERE XX_ZYH='{0}'", zyhSql), "TB_BLFZXX1");
            // Only the first TB_BLFZXX1 row is used, and drBl1 is handed back to the caller even
            // when a later check fails.
            drBl1 = dtBl1.Rows.Count == 0 ? null : dtBl1.Rows[0];
            if (drBl1 == null)
            {
                SkqMess.Message("请编辑病案首页保存后继续！");
                return false;
            }
            // TB_BLFZXX2 and TB_BLFZXX3 are keyed by UPID equal to the stay number, and only their
            // first rows are read.
            DataTable dtBl2 = _runsqlcommon.GetDataTableSql(string.Format("SELECT * FROM TB_BLFZXX2 WHERE UPID='{0}'", zyhSql), "TB_BLFZXX2");
            DataTable dtBl3 = _runsqlcommon.GetDataTableSql(string.Format("SELECT * FROM TB_BLFZXX3 WHERE UPID='{0}'", zyhSql), "TB_BLFZXX3");

            // Missing rows in either table stop the build with the same message. jsqdModel stays
            // null while drBl1 is still returned.
            if (dtBl2.Rows.Count == 0 || dtBl3.Rows.Count == 0)
            {
                SkqMess.Message("请编辑病案首页保存后继续！");
                return false;
            }

            DataRow dtBl2Row = dtBl2.Rows[0];
            DataRow dtBl3Row = dtBl3.Rows[0];

            //诊断信息
            GuoJiaMzZyClass.GetDiseinfo(dtBl2Row, out List<DiseinfoModel> diseinfo);

            //手术信息
            GuoJiaMzZyClass.GetOprninfo(dtBl3Row, out List<OprninfoModel> oprninfo);

            //设置基本信息
            int age = drBl1["xx_nl"].ToStrTrim().Replace("岁", "|").Split('|')[0].ToInt();
            // Age is the text before "岁", so "45岁" gives 45. An age of 0 is sent as "1".
            setlinfo.age = age == 0 ? "1" : age.ToStrTrim();
            setlinfo.medcasno = GetValue(drBl1["XX_BAH"], "-");//病案号



            // Local texts are mapped to insurance dictionary codes by GetYbDictBm, with a fallback
            // name passed for each lookup.
            setlinfo.naty = MyYbPublic.GetYbDictBm("民族", drBl1["XX_MC"].ToStrTrim(), "汉族", true);//民族
            setlinfo.prfs = MyYbPublic.GetYbDictBm("职业", drBl1["XX_ZY"].ToStr(), "其他", true);//职业

            // Province, city, county and detail address are joined with no separator. A DBNull
            // column contributes empty text.
            setlinfo.curr_addr = drBl1["XZZ_Sheng"]?.ToString() + drBl1["XZZ_Shi"]?.ToString() + drBl1["XZZ_Xian"]?.ToString() + drBl1["XX_XZZ"]?.ToString();//现住址

            // Employer name and employer address both come from XX_GZDWDZ. The name may be empty,
            // while the address defaults to "".
            setlinfo.emp_name = drBl1["XX_GZDWDZ"].ToStrTrim();//工作单位及地址--前端传入反馈
            setlinfo.emp_addr = GetValue(drBl1["XX_GZDWDZ"], "");//单位地址
            setlinfo.emp_tel = GetValue(drBl1["XX_GZDH"], "");//单位电话
            setlinfo.poscode = GetValue(drBl1["XX_GZYB"], "");//单位邮编

            setlinfo.coner_name = GetValue(drBl1["XX_LXRXM"], "-");//联系人姓名--前端传入反馈
            setlinfo.patn_rlts = MyYbPublic.GetYbDictBm("与患者关系", drBl1["XX_LXRGX"].ToStr(), "本人", true);//与患者关系--前端传入
            setlinfo.coner_addr = GetValue(drBl1["XX_LXRDZ"], "-");//联系人地址--前端传入反馈
            setlinfo.coner_tel = GetValue(drBl1["XX_LXRDH"], "-");//联系人电话--前端传入反馈

            setlinfo.adm_way = MyYbPublic.GetYbDictBm("入院途径", drBl1["XX_RYTJ"].ToStr(), "其他", true);//入院途径
            setlinfo.adm_time = GetValue(drBl1["XX_RYRQ"], "-");//入院时间
            // Department names are converted to insurance department codes through
            // IybPublic.GetKsbm.
            setlinfo.adm_caty = IybPublic.GetKsbm(drBl1["XX_RYKB"].ToStrTrim());//入院科别
            setlinfo.refldept_dept = IybPublic.GetKsbm(drBl1["XX_ZKKB"].ToStrTrim());//转科科别
            setlinfo.dscg_time = GetValue(drBl1["XX_CYRQ"], "-");//出院时间
            setlinfo.dscg_caty = IybPublic.GetKsbm(drBl1["XX_CYKB"].ToStrTrim());//出院科别

            //住院天数
            int nd = drBl1["XX_ZYTS"].ToStrTrim().Replace("天", "").ToInt();
            // "天" is stripped from the day count, so "7天" gives 7. A count of 0 is sent as "1".
            setlinfo.act_ipt_days = (nd == 0 ? 1 : nd).ToString();


            // Outpatient diagnosis names and codes come from the front page and default to empty,
            // never "-".
            setlinfo.otp_wm_dise = GetValue(drBl1["XX_MJZZD"], "");//门（急）诊西医诊断名称--填写门、急诊诊断名称(无则空值不能填写为“-”)
            setlinfo.wm_dise_code = GetValue(drBl1["XX_RYZD"], "");//西医病种编码--填写门、急诊诊断西医疾病的编码(无则空值不能填写为“-”)

            setlinfo.otp_tcm_dise = GetValue(drBl1["ZYMJZZDMC"], "");//门（急）诊中医诊断名称--填写门、急诊诊断名称(无则空值不能填写为“-”)--入院中医诊断
            setlinfo.tcm_dise_code = GetValue(drBl1["ZYMJZZDBM"], "");//中医病种编码--填写门、急诊诊断中医疾病的编码(无则空值不能填写为“-”)--入院中医诊断编码

            setlinfo.nwb_adm_type = "";//新生儿入院类型
            setlinfo.nwb_bir_wt = "";//新生儿出生体重
            setlinfo.nwb_adm_wt = "0";//新生儿入院体重

            setlinfo.opsp_diag_caty = "";//门诊慢特病诊断代码
            setlinfo.opsp_mdtrt_date = "";//门诊慢特病就诊日期

            // Counts are empty text rather than "0" when a list is empty.
            setlinfo.diag_code_cnt = diseinfo.Count == 0 ? "" : diseinfo.Count.ToStrTrim();//诊断数量
            setlinfo.maindiag_flag = "1";//主诊断标志
            setlinfo.oprn_oprt_code_cnt = oprninfo.Count == 0 ? "" : oprninfo.Count.ToStrTrim();//手术操作数量

            // code and codg are set from the same lookup for both admission and discharge
            // departments.
            setlinfo.adm_dept_code = IybPublic.GetKsbm(drBl1["XX_RYKB"].ToStrTrim());
            setlinfo.adm_dept_codg = IybPublic.GetKsbm(drBl1["XX_RYKB"].ToStrTrim());
            setlinfo.adm_dept_name = drBl1["XX_RYKB"].ToStrTrim();

            setlinfo.dscg_dept_code = IybPublic.GetKsbm(drBl1["XX_CYKB"].ToStrTrim());
            setlinfo.dscg_dept_codg = IybPublic.GetKsbm(drBl1["XX_CYKB"].ToStrTrim());
            setlinfo.dscg_dept_name = drBl1["XX_CYKB"].ToStrTrim();//出院科室名称

            // xx_llssfz holds six tab-separated numbers: days, hours and minutes of coma before
            // admission, then the same after admission. For example "1\t2\t30\t0\t5\t0" gives
            // "1/2/30" and "0/5/0". Any other count of parts leaves both values at "0/0/0".
            string[] arr1 = dtBl3Row["xx_llssfz"].ToStr().Split('\t');
            string s1 = "0/0/0", s2 = "0/0/0";
            if (arr1.Length == 6)
            {
                s1 = $"{arr1[0].ToInt()}/{arr1[1].ToInt()}/{arr1[2].ToInt()}";
                s2 = $"{arr1[3].ToInt()}/{arr1[4].ToInt()}/{arr1[5].ToInt()}";
            }

            setlinfo.pwcry_bfadm_coma_dura = s1;//患者昏迷入院前时长
            setlinfo.pwcry_afadm_coma_dura = s2;//患者昏迷入院后时长

            arr1 = dtBl3Row["XX_LRFS"].ToStr().Split('.');
            // The discharge way is the code before the first dot, and an empty code gives "1".
            setlinfo.dscg_way = string.IsNullOrWhiteSpace(arr1[0]) ? "1" : arr1[0];//离院方式(默认1)根据转科选择版本(录入病案首页一患者信息中填写离院方式时，如果为“2，医嘱转院”、或者“3，医嘱转社区卫生服务机构/乡镇卫生院”的，填写：转入医疗机构名称<-试着进行修改，如果没有，空值处理>）
            // For codes 2 and 3 that carry text after the dot, the receiving institution name is
            // the stored text with the fixed prefix removed. If the text differs from both
            // prefixes, it is kept whole.
            if (arr1.Length > 1 && (arr1[0] == "2" || arr1[0] == "3")) //2.医嘱转院
            {
                setlinfo.acp_medins_name = dtBl3Row["XX_LRFS"].ToStr().Replace("2.医嘱转院，拟接收医疗机构名称：", "").Replace("3.医嘱转社区卫生服务机构/乡镇卫生院，拟接收医疗机构名称：", "");
                setlinfo.acp_optins_code = dtBl3Row["xx_lrfsNjsjgdm"].ToStrTrim();//接收机构编码
            }


            // Bill numbers are built from the stay number, so "Z001" gives "Z001_1" and "Z001_2".
            // The stay number itself is used as biz_sn.
            setlinfo.bill_code = $"{zyh}_1";//单据号码　
            setlinfo.bill_no = $"{zyh}_2";//结算单据号
            setlinfo.biz_sn = zyh;//国家医保平台住院号

            // The flag for readmission within 31 days is the code before the first dot. When the
            // code is "2", the purpose is the text after "2.有，目的：", and otherwise it is empty.
            arr1 = dtBl3Row["xx_sfycy"].ToStrTrim().Split('.');
            setlinfo.days_rinp_flag_31 = arr1[0];
            if (arr1[0] == "2")
            {
                setlinfo.days_rinp_pup_31 = dtBl3Row["xx_sfycy"].ToStrTrim().Replace("2.有，目的：", "");
            }
            else
            {
                setlinfo.days_rinp_pup_31 = "";
            }

            setlinfo.chfpdr_name = drBl1["XX_MZYS"].ToStr();//住院医生
            // The doctor is looked up by name only, and the insurance code is read from the
            // result's ybdm.
            DwryModel modelMzys = IybPublic.GetYsbm("", drBl1["XX_MZYS"].ToStrTrim());
            setlinfo.chfpdr_code = modelMzys.ybdm;//住院医生编码


            setlinfo.setl_begn_date = drBl1["XX_RYRQ"].ToStrTrim();//开始时间
            setlinfo.setl_end_date = drBl1["XX_CYRQ"].ToStrTrim();//结束时间



            // The resp_nurs name and code come from xx_zrfs in TB_BLFZXX2, resolved through the
            // same doctor lookup.
            setlinfo.resp_nurs_name = dtBl2Row["xx_zrfs"].ToStrTrim();//主治医生 
            DwryModel modelZzys = IybPublic.GetYsbm("", dtBl2Row["xx_zrfs"].ToStrTrim());
            setlinfo.resp_nurs_code = modelZzys.ybdm;//主治医生

            // payinfo is the list loaded before the overlay. Outpatient special-disease, item and
            // ICU lists are left empty.
            jsqdModel = new JsqdModel()
            {
                setlinfo = setlinfo,
                payinfo = listPayinfoModel
            };



            jsqdModel.opspdiseinfo = new List<OpspdiseinfoModel>();//门特门慢	

            jsqdModel.diseinfo = diseinfo;

            jsqdModel.iteminfo = new List<IteminfoModel>();

            jsqdModel.oprninfo = oprninfo;//手术操作信息

            jsqdModel.icuinfo = new List<IcuinfoModel>();

            jsqdModel.bldinfo = new List<BldinfoModel>();//输血信息
            // A blood record is added only when bld_cat is non-blank and bld_amt converts to a
            // value above zero. All three values come from the settlement row.
            if (!string.IsNullOrWhiteSpace(setlinfo.bld_cat) && setlinfo.bld_amt.ToDecimal2() > 0)
            {
                jsqdModel.bldinfo.Add(new BldinfoModel
                {
                    bld_cat = setlinfo.bld_cat,
                    bld_amt = setlinfo.bld_amt,
                    bld_unt = setlinfo.bld_unt
                });
            }

            return true;

        }

        /// <summary>
        /// Returns the trimmed text of value, or bs when that text is empty. With the default, a
        /// blank value gives "-", and callers pass "" where a dash must not appear.
        /// </summary>
        public static string GetValue(object value, string bs = "-")
        {
            string v = value.ToStrTrim();
            return string.IsNullOrEmpty(v) ? bs : v;
        }



        /// <summary>
        /// 获取门诊结算清单对象
        /// </summary>
        /// <param name="drGjJsJz"></param>
        /// <returns></returns>
        public static JsqdModel GetJsqdModelMz(DataRow drGjJsJz)
        {
            // A null row returns null. Otherwise setlinfo is built with "m", which parses
            // diagnoses, and ipt_otp_no is used as the prescription number for the overlay. The
            // raw diag_type and diag values are passed along as well.
            if (drGjJsJz == null) return null;


            //基本信息
            SetlinfoModel setlinfo = new SetlinfoModel();
            GetMzZySetlinfoModel("m", drGjJsJz, ref setlinfo);


            List<PayinfoModel> listPayinfoModel = GetMzZyPayinfoList(drGjJsJz);
            string dh = drGjJsJz["ipt_otp_no"].ToStrTrim();

            return GetJsqdMzCfxx(dh, drGjJsJz["diag_type"].ToStrTrim(), drGjJsJz["diag"].ToStrTrim(), setlinfo, listPayinfoModel);
        }

        /// <summary>
        /// 获取门诊处方信息
        /// </summary>
        /// <returns></returns>
        public static JsqdModel GetJsqdMzCfxx(string zyh, string diag_type, string diag, SetlinfoModel setlinfo, List<PayinfoModel> listPayinfoModel)
        {
            // Only the first CF_CFMXBX row for the prescription number is used. If there is none,
            // the number is shown in a message and null is returned.
            DataTable dtCfmxbx = _runsqlcommon.GetDataTableSql(string.Format("SELECT * FROM CF_CFMXBX WHERE CF_CFH='{0}'", zyh == null ? null : zyh.Replace("'", "''")), "CF_CFMXBX");
            if (dtCfmxbx.Rows.Count == 0)
            {
                SkqMess.Message(string.Format("没有找到单据号：{0}", zyh));
                return null;
            }

            //cfmxbxRow:dt_cfmxbx
            DataRow cfmxbxRow = dtCfmxbx.Rows[0];


            //设置基本信息
            int age = cfmxbxRow["cf_nl"].ToStrTrim().Replace("岁", "\t").Split('\t')[0].ToInt();
            // Age is the text before "岁", and an age of 0 is sent as "1".
            setlinfo.age = age == 0 ? "1" : age.ToStrTrim();
            setlinfo.medcasno = GetValue(cfmxbxRow["CF_BAH"], "-");

            setlinfo.naty = MyYbPublic.GetYbDictBm("民族", cfmxbxRow["CF_MC"].ToStrTrim(), "汉族", true);
            setlinfo.prfs = MyYbPublic.GetYbDictBm("职业", cfmxbxRow["CF_ZY"].ToStrTrim(), "其他", true);

            setlinfo.curr_addr = GetValue(cfmxbxRow["CF_DZ"], "");


            // There is no employer data on this path. The employer address reuses the patient
            // address CF_DZ, and the contact person is the patient.
            setlinfo.emp_name = "";//工作单位及地址--前端传入反馈
            setlinfo.emp_addr = cfmxbxRow["CF_DZ"].ToStrTrim();//单位地址
            setlinfo.emp_tel = GetValue(cfmxbxRow["CF_DH"], "-");//单位电话
            setlinfo.poscode = "";//单位邮编

            setlinfo.coner_name = GetValue(cfmxbxRow["CF_XM"], "-");//联系人姓名--前端传入反馈
            setlinfo.patn_rlts = MyYbPublic.GetYbDictBm("与患者关系", "本人", "本人", true);//与患者关系--前端传入
            setlinfo.coner_addr = GetValue(cfmxbxRow["CF_DZ"], "-");//联系人地址--前端传入反馈
            setlinfo.coner_tel = GetValue(cfmxbxRow["CF_DH"], "-");//联系人电话--前端传入反馈

            // The special-person type read from the settlement row is cleared here.
            setlinfo.sp_psn_type = "";

            setlinfo.nwb_adm_type = "9";//新生儿入院类型
            setlinfo.nwb_bir_wt = "";//新生儿出生体重
            setlinfo.nwb_adm_wt = "";//新生儿入院体重

            setlinfo.opsp_diag_caty = "";//门诊慢特病诊断代码
            setlinfo.opsp_mdtrt_date = "";//门诊慢特病就诊日期

            setlinfo.adm_way = "2";//入院途径
            // The diag_type compared here is the raw trimmed value, not split on '.'. Only exactly
            // "2" or "3" counts as TCM, and the mapped result replaces trt_type from the
            // settlement row.
            string trt_type = (diag_type == "2") || (diag_type == "3") ? "中医" : "西医";
            setlinfo.trt_type = MyYbPublic.GetYbDictBm("治疗类别", trt_type, "西医", true);//诊疗类别--前端传入反馈
            // The visit is treated as a single day: admission, discharge and settlement dates all
            // come from CF_CFRQ, and the stay is one day. adm_time keeps the raw text, while the
            // other dates pass through ToDateTimeString.
            setlinfo.adm_time = cfmxbxRow["CF_CFRQ"].ToStrTrim();//入院时间
            setlinfo.adm_caty = IybPublic.GetKsbm(cfmxbxRow["CF_KS"].ToStrTrim());//入院科别
            setlinfo.refldept_dept = "";//转科科别
            setlinfo.dscg_time = cfmxbxRow["CF_CFRQ"].ToDateTimeString();//出院时间
            setlinfo.dscg_caty = IybPublic.GetKsbm(cfmxbxRow["CF_KS"].ToStrTrim());//出院科别

            //住院天数
            setlinfo.act_ipt_days = "1";

            setlinfo.oprn_oprt_code_cnt = "";//手术操作数量

            setlinfo.pwcry_bfadm_coma_dura = "";//患者昏迷入院前时长
            setlinfo.pwcry_afadm_coma_dura = "";//患者昏迷入院后时长

            setlinfo.dscg_way = "";//离院方式(默认1)根据转科选择版本(录入病案首页一患者信息中填写离院方式时，如果为“2，医嘱转院”、或者“3，医嘱转社区卫生服务机构/乡镇卫生院”的，填写：转入医疗机构名称<-试着进行修改，如果没有，空值处理>）
            setlinfo.acp_medins_name = "";
            setlinfo.acp_optins_code = "";



            // Bill numbers follow the same "_1" and "_2" suffix scheme as the inpatient path,
            // applied to the prescription number.
            setlinfo.bill_code = $"{zyh}_1";//单据号码　
            setlinfo.bill_no = $"{zyh}_2";//结算单据号
            setlinfo.biz_sn = zyh;//国家医保平台住院号


            // The readmission flag is fixed at "2" for outpatients.
            setlinfo.days_rinp_flag_31 = "2";

            setlinfo.chfpdr_name = GetValue(cfmxbxRow["CF_YS"], "-");//住院医生复诊医师姓名
            DwryModel modelMzys = IybPublic.GetYsbm("", cfmxbxRow["CF_YS"].ToStrTrim());
            setlinfo.chfpdr_code = modelMzys.ybdm;//住院医生编码


            setlinfo.setl_begn_date = cfmxbxRow["CF_CFRQ"].ToDateTimeString();//开始时间
            setlinfo.setl_end_date = cfmxbxRow["CF_CFRQ"].ToDateTimeString();//结束时间



            // Only the codg variants of the department codes are set on this path.
            setlinfo.adm_dept_codg = IybPublic.GetKsbm(cfmxbxRow["CF_KS"].ToStrTrim());
            setlinfo.adm_dept_name = cfmxbxRow["CF_KS"].ToStrTrim();

            setlinfo.dscg_dept_codg = IybPublic.GetKsbm(cfmxbxRow["CF_KS"].ToStrTrim());
            setlinfo.dscg_dept_name = cfmxbxRow["CF_KS"].ToStrTrim();



            JsqdModel jsqdModel = new JsqdModel()
            {
                setlinfo = setlinfo,
                payinfo = listPayinfoModel
            };




            //诊断信息
            List<DiseinfoModel> diseinfo = GuoJiaMzZyClass.GetMzDiseinfo(cfmxbxRow["cf_lx"].ToStrTrim(), diag);
            // Diagnoses are built from the prescription type cf_lx and the raw diag text, which
            // replaces any diagnosis fields parsed earlier into setlinfo.
            jsqdModel.diseinfo = diseinfo;//默认写字典库


            jsqdModel.iteminfo = new List<IteminfoModel>();

            //手术信息
            jsqdModel.oprninfo = new List<OprninfoModel>();


            // Item, operation and ICU lists are empty, and no blood records are built on this
            // path.
            jsqdModel.icuinfo = new List<IcuinfoModel>();

            return jsqdModel;
        }

    }
}
