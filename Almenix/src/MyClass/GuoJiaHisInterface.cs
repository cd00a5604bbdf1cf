/*
 * Runs the insurance-side workflow for patient lookup, outpatient settlement and settlement-slip
 * printing. Lookup and settlement each open a modal form and read the result from that form's
 * fields after it closes. QueryGrxx then flattens a lookup result into a GrxxModel. Printing goes
 * from PrintZyJsd, PrintMzJsd or PrintYdJsd through PrintJsd, which builds a PrintModel from a
 * grid row and passes it to the InterfaceMethod._runPrint callback. PrintJsdSetValue fills the
 * print fields from InterfaceMethod.I5203 and I5204Sum and from local tables read through the one
 * instance field, _runsql. GetGuoJiaI5204Fymx renames I5204 detail columns through the
 * GetJsxxDictFymx5204 map and normalises their values.
 */
using Almenix.Model;
using Almenix.MyForm;
using Almenix.Yb医保结算清单.model;
using Newtonsoft.Json.Linq;
using SkqExtensions;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZnDatabaseConnection;
using ZnHisInterface;
using ZnHisInterface.Enum;
using ZnHisInterface.SfClass;

namespace Almenix.MyClass
{
    public class GuoJiaHisInterface
    {
        /// <summary>
        /// Opens Frm人员信息查询 modally with the lookup flags and the optional card-reading callback,
        /// and returns null unless the dialog ends with OK.
        /// </summary>
        public RyxxModel QueryRyxx(bool isSfzQuery, bool isShbzkQuery, bool isDzpzQuery, bool isShowSel, bool isShowSfzText, bool isDzpzShowSfzText, Func_ReadCard readCard = null)
        {
            RyxxModel model = null;
            Frm人员信息查询 frm人员信息查询 = new Frm人员信息查询(isSfzQuery, isShbzkQuery, isDzpzQuery, isShowSel, isShowSfzText, isDzpzShowSfzText, readCard);
            if (frm人员信息查询.ShowDialog() == DialogResult.OK)
            {
                // The form keeps its result in _ryxxModel, so the value must be read here, before
                // the form is disposed.
                model = frm人员信息查询._ryxxModel;
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is released
            // explicitly on both the OK and the cancel path.
            frm人员信息查询.Dispose();
            return model;
        }

        /// <summary>
        /// Returns null for a null model; for a non-null model both baseinfo and insuinfoModel are
        /// dereferenced, so each must be set.
        /// </summary>
        public GrxxModel QueryGrxx(RyxxModel model)
        {
            GrxxModel grxxModel = null;
            if (model != null)
            {
                // gend may arrive as "code.name": "1.X" splits into ["1","X"] and xb takes "X",
                // while a value with no dot gives one element that is used whole.
                var gendArr = SkqConvert.ToStrTrim(model.baseinfo.gend).Split('.');
                grxxModel = new GrxxModel
                {
                    xm = SkqConvert.ToStrTrim(model.baseinfo.psn_name),
                    xb = gendArr.Length > 1 ? gendArr[1] : gendArr[0],
                    sfzh = SkqConvert.ToStrTrim(model.baseinfo.certno),
                    mz = SkqConvert.ToStrTrim(model.baseinfo.naty),
                    ylzh = SkqConvert.ToStrTrim(model.baseinfo.psn_no),
                    csrq = SkqConvert.ToDateTime(model.baseinfo.brdy),
                    nl = SkqConvert.ToStrTrim(model.baseinfo.age),
                    cbdqhbm = SkqConvert.ToStrTrim(model.insuinfoModel.insuplc_admdvs),
                    cbdw = SkqConvert.ToStrTrim(model.insuinfoModel.emp_name),
                    rysx = MyYbPublic.GetYbDictMc("psn_type", model.insuinfoModel.psn_type),
                    fksf = "医保"
                };

            }

            return grxxModel;
        }


        /// <summary>
        /// Shows the settlement form modally whatever its dialog result; success and the insured
        /// amount come only from the form's _isJs and _decYbjz fields, and bxje is assigned on
        /// every path.
        /// </summary>
        public bool AlmenixMzjs(DataRow drCfmxbx, DataTable dtCfq, out decimal bxje, InterfaceMethod.FuncQueryRyxx funcQueryRyxx)
        {
            Frm门诊前台结算 frm门诊前台结算 = new Frm门诊前台结算(drCfmxbx, dtCfq, funcQueryRyxx);
            frm门诊前台结算.ShowDialog();
            bool isSetl = frm门诊前台结算._isJs;
            bxje = frm门诊前台结算._decYbjz;
            // Both results are copied out before Dispose, because the form's fields are not read
            // again afterwards.
            frm门诊前台结算.Dispose();
            return isSetl;
        }
        /// <summary>
        /// Used only by PrintJsdSetValue for the local zy_fzxxb, tb_blfzxx1, tb_blfzxx2, gj_js and
        /// cf_cfmxbx reads.
        /// </summary>
        private readonly RunSqlCommon _runsql = new RunSqlCommon();
        /// <summary>
        /// Passes FY_GH, the value that makes PrintJsdSetValue take its tb_blfzxx-based diagnosis
        /// branch.
        /// </summary>
        public void PrintZyJsd(DataRow drGrid)
        {
            PrintJsd(YwlxEnums.FY_GH, drGrid);
        }

        public void PrintMzJsd(DataRow drGrid)
        {
            PrintJsd(YwlxEnums.FY_MZ, drGrid);
        }
        public void PrintYdJsd(DataRow drGrid)
        {
            PrintJsd(YwlxEnums.FY_YD, drGrid);
        }

        /// <summary>
        /// Does nothing while no print callback is registered. A row with a blank setl_id only
        /// shows a message. Every column read here except ipt_otp_no must exist in drGrid, because
        /// the DataRow indexer throws for a missing column.
        /// </summary>
        public void PrintJsd(YwlxEnums ywlxEnums, DataRow drGrid)
        {
            if (InterfaceMethod._runPrint != null)
            {
                if (string.IsNullOrEmpty(SkqConvert.ToStrTrim(drGrid["setl_id"])))
                {
                    SkqMess.Message("当前单据没有结算！");
                }
                else
                {
                    // mdtrt_cert_type keeps only the text before the first '.', so "02.X" becomes
                    // "02". psn_cert_type is fixed to "01", and card_sn and both dates are sent
                    // empty.
                    PrintModel model = new PrintModel
                    {
                        mdtrt_cert_type = SkqConvert.ToStr(drGrid["mdtrt_cert_type"]).Split('.')[0],
                        mdtrt_cert_no = SkqConvert.ToStrTrim(drGrid["mdtrt_cert_no"]),
                        card_sn = "",
                        psn_cert_type = "01",
                        certno = SkqConvert.ToStrTrim(drGrid["certno"]),
                        psn_name = SkqConvert.ToStrTrim(drGrid["psn_name"]),
                        setl_id = SkqConvert.ToStrTrim(drGrid["setl_id"]),
                        begndate = "",
                        enddate = "",
                        psn_no = SkqConvert.ToStrTrim(drGrid["psn_no"]),
                        mdtrt_id = SkqConvert.ToStrTrim(drGrid["mdtrt_id"]),
                        zyh = GetPrintParaValue(drGrid, "ipt_otp_no"),
                        insuplc_admdvs = SkqConvert.ToStrTrim(drGrid["insuplc_admdvs"]),
                    };

                    // The business type picks the slip layout on the callback side; this method
                    // only supplies the type and the model.
                    InterfaceMethod._runPrint(ywlxEnums, model);
                }
            }
        }

        /// <summary>
        /// Returns an empty string when the grid has no such column, so grids without ipt_otp_no
        /// still print, with an empty zyh.
        /// </summary>
        private string GetPrintParaValue(DataRow dr, string fielName)
        {
            if (dr.Table.Columns.Contains(fielName))
            {
                return SkqConvert.ToStrTrim(dr[fielName]);
            }
            return "";
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal: "a'b" becomes
        /// "a''b". A null input stays null and interpolates as empty text.
        /// </summary>
        private static string SqlValue(string value)
        {
            return value?.Replace("'", "''");
        }


        /// <summary>
        /// Returns false with both outputs null if I5203 or I5204Sum fails; both calls run before
        /// any database read. On success dtXmSum holds the summed detail rows under "明细_"-prefixed
        /// column names, and hsprt holds settlement, stay and fee-category fields keyed by their
        /// print names.
        /// </summary>
        public bool PrintJsdSetValue(YwlxEnums ywlxEnums, PrintModel printModel, out Hashtable hsprt, out DataTable dtXmSum)
        {
            hsprt = null;
            dtXmSum = null;
            if (!InterfaceMethod.I5203(printModel.psn_no, printModel.mdtrt_id, printModel.setl_id, printModel.insuplc_admdvs, out I5203Model setlinfoModel))
            {
                return false;
            }
            if (!InterfaceMethod.I5204Sum(printModel.psn_no, printModel.mdtrt_id, printModel.setl_id, printModel.insuplc_admdvs, out List<I5204Model> list5204, out List<IteminfoModel> listIteminfo, out List<I5204Model> listSumXyyp))
            {
                return false;
            }

            // isPrint true makes the column names carry the "明细_" prefix expected by the print
            // layout.
            dtXmSum = GetGuoJiaI5204Fymx(true, listSumXyyp);

            DataTable dtZyFz = _runsql.GetDataTableSql($"select * from zy_fzxxb where zy_zyh='{SqlValue(printModel.zyh)}'", "zy_fzxxb");
            // When no row matches, NewRow gives a detached row with this table's columns and
            // default values, so the later column reads work and yield empty or DBNull values.
            DataRow drZyFz = dtZyFz.Rows.Count == 0 ? dtZyFz.NewRow() : dtZyFz.Rows[0];
            DataTable dtBlfz1 = _runsql.GetDataTableSql($"select * from tb_blfzxx1 where xx_zyh='{SqlValue(printModel.zyh)}'", "tb_blfzxx1");
            DataRow drBlfz1 = dtBlfz1.Rows.Count == 0 ? dtBlfz1.NewRow() : dtBlfz1.Rows[0];
            DataTable dtBlfz2 = _runsql.GetDataTableSql($"select * from tb_blfzxx2 where upid='{SqlValue(printModel.zyh)}'", "tb_blfzxx2");
            DataRow drBlfz2 = dtBlfz2.Rows.Count == 0 ? dtBlfz2.NewRow() : dtBlfz2.Rows[0];
            // These six values start empty and are filled differently by the FY_GH branch and by
            // the other types.
            string zryzdm = ""; string zryzd = ""; string cycqzzdm = ""; string cycqzzd = ""; string cj = ""; string lxdh = "";
            if (ywlxEnums == YwlxEnums.FY_GH)
            {
                // Prefers xx_ryzd and falls back to zymjzzdbm when it is blank; the name on the
                // next line uses the same fallback from xx_mjzzd to zymjzzdmc.
                zryzdm = string.IsNullOrWhiteSpace(SkqConvert.ToStrTrim(drBlfz1["xx_ryzd"])) ? SkqConvert.ToStrTrim(drBlfz1["zymjzzdbm"]) : SkqConvert.ToStrTrim(drBlfz1["xx_ryzd"]);
                zryzd = string.IsNullOrWhiteSpace(SkqConvert.ToStrTrim(drBlfz1["xx_mjzzd"])) ? SkqConvert.ToStrTrim(drBlfz1["zymjzzdmc"]) : SkqConvert.ToStrTrim(drBlfz1["xx_mjzzd"]);
                // The field holds name and code separated by a tab: "NameX\tCodeY" yields cycqzzd
                // NameX and cycqzzdm CodeY. If the first part is blank, xx_cy22 is used instead.
                var cycqzzdArr = SkqConvert.ToStr(drBlfz2["xx_cy11"]).Split('\t');
                if (string.IsNullOrWhiteSpace(cycqzzdArr[0]))
                {
                    cycqzzdArr = SkqConvert.ToStr(drBlfz2["xx_cy22"]).Split('\t');
                }
                // The code is taken only when a second part exists; a value with no tab leaves the
                // code empty.
                cycqzzdm = cycqzzdArr.Length > 1 ? cycqzzdArr[1] : "";
                cycqzzd = cycqzzdArr[0];
                cj = SkqConvert.ToStrTrim(drBlfz1["xx_cykb"]);
                lxdh= SkqConvert.ToStrTrim(drBlfz1["xx_lxrdh"]);
            }
            else
            {
                // For non-FY_GH types, diagnosis comes from gj_js matched by setl_id, and
                // department and phone come from cf_cfmxbx matched by cf_cfh against zyh.
                DataTable dtGjJs = _runsql.GetDataTableSql($"select * from gj_js where setl_id='{SqlValue(printModel.setl_id)}'", "gj_js");
                DataTable dtCfmxbx = _runsql.GetDataTableSql($"select * from cf_cfmxbx where cf_cfh='{SqlValue(printModel.zyh)}'", "cf_cfmxbx");

                if (dtGjJs.Rows.Count > 0)
                {
                    // Full-width semicolons separate entries, and only the first entry is used,
                    // split on '|'. For example "A01|NameA；B02|NameB" becomes "A01|NameA", giving
                    // code A01 and name NameA. Admission and discharge diagnosis receive the same
                    // pair.
                    var diagArr = SkqConvert.ToStr(dtGjJs.Rows[0]["diag"]).Replace("；", "\t").Split('\t')[0].Split('|');
                    zryzdm = diagArr[0];
                    zryzd = diagArr.Length > 1 ? diagArr[1] : "";
                    cycqzzdm = diagArr[0];
                    cycqzzd = diagArr.Length > 1 ? diagArr[1] : "";
                }
                if (dtCfmxbx.Rows.Count > 0)
                {
                    // Only the first matching row supplies the department and phone.
                    cj = SkqConvert.ToStrTrim(dtCfmxbx.Rows[0]["cf_ks"]);
                    lxdh = SkqConvert.ToStrTrim(dtCfmxbx.Rows[0]["cf_dh"]);
                }
            }

            {
                // Receives the second output of GetYbDictMc; that value is not used.
                string lb;
                // The keys are the print field names. The collection initializer uses Add, which
                // throws on a duplicate key, so the fee keys added below must not repeat any of
                // these. Values taken from drBlfz1 and drZyFz are raw column objects and may be
                // DBNull.
                hsprt = new Hashtable
                {
                    { "结算ID", setlinfoModel.setlinfo.setl_id },
                    { "就诊ID", setlinfoModel.setlinfo.mdtrt_id },
                    { "人员编号", setlinfoModel.setlinfo.psn_no },
                    { "人员姓名", setlinfoModel.setlinfo.psn_name },
                    { "人员证件类型", MyYbPublic.GetYbDictMc("psn_cert_type", setlinfoModel.setlinfo.psn_cert_type, out lb) },
                    { "证件号码", setlinfoModel.setlinfo.certno },
                    { "性别", MyYbPublic.GetYbDictMc("gend", setlinfoModel.setlinfo.gend, out lb) },
                    { "民族", setlinfoModel.setlinfo.naty },
                    { "出生日期", setlinfoModel.setlinfo.brdy },
                    { "年龄", setlinfoModel.setlinfo.age },
                    { "险种类型", MyYbPublic.GetYbDictMc("insutype", setlinfoModel.setlinfo.insutype, out lb) },
                    { "人员类别", MyYbPublic.GetYbDictMc("psn_type", setlinfoModel.setlinfo.psn_type, out lb) },
                    { "公务员标志", MyYbPublic.GetYbDictMc("cvlserv_flag", setlinfoModel.setlinfo.cvlserv_flag, out lb) },
                    { "灵活就业标志", MyYbPublic.GetYbDictMc("flxempe_flag", setlinfoModel.setlinfo.flxempe_flag, out lb) },
                    { "新生儿标志", setlinfoModel.setlinfo.nwb_flag },
                    { "参保区划", MyYbPublic.GetSyDictMcByXzqh(string.IsNullOrWhiteSpace(setlinfoModel.setlinfo.insu_optins)? printModel.insuplc_admdvs: setlinfoModel.setlinfo.insu_optins, true) },
                    { "单位名称", setlinfoModel.setlinfo.emp_name },
                    { "支付地点类别", setlinfoModel.setlinfo.pay_loc },
                    { "定点医药机构编号", setlinfoModel.setlinfo.fixmedins_code },
                    { "定点医药机构名称", setlinfoModel.setlinfo.fixmedins_name },
                    { "医院等级", MyYbPublic.GetYbDictMc("hosp_lv", setlinfoModel.setlinfo.hosp_lv, out lb) },
                    { "定点归属机构", setlinfoModel.setlinfo.fixmedins_poolarea },
                    { "限价医院等级", setlinfoModel.setlinfo.lmtpric_hosp_lv },
                    { "起付线医院等级", setlinfoModel.setlinfo.dedc_hosp_lv },
                    { "开始日期", setlinfoModel.setlinfo.begndate },
                    { "结束日期", setlinfoModel.setlinfo.enddate },
                    { "结算时间", setlinfoModel.setlinfo.setl_time },
                    { "就诊凭证类型", setlinfoModel.setlinfo.mdtrt_cert_type },
                    { "医疗类别", MyYbPublic.GetYbDictMc("med_type", setlinfoModel.setlinfo.med_type, out lb) },
                    { "清算类别", MyYbPublic.GetYbDictMc("clr_type", setlinfoModel.setlinfo.clr_type, out lb) },
                    { "清算方式", MyYbPublic.GetYbDictMc("clr_way", setlinfoModel.setlinfo.clr_way, out lb) },
                    { "清算经办机构", setlinfoModel.setlinfo.clr_optins },
                    { "医疗费总额", SkqConvert.ToDecimal(setlinfoModel.setlinfo.medfee_sumamt) },
                    { "全自费金额", SkqConvert.ToDecimal(setlinfoModel.setlinfo.fulamt_ownpay_amt) },
                    { "超限价自费费用", SkqConvert.ToDecimal(setlinfoModel.setlinfo.overlmt_selfpay) },
                    { "先行自付金额", SkqConvert.ToDecimal(setlinfoModel.setlinfo.preselfpay_amt) },
                    { "符合政策范围金额", SkqConvert.ToDecimal(setlinfoModel.setlinfo.inscp_scp_amt) },
                    { "实际支付起付线", SkqConvert.ToDecimal(setlinfoModel.setlinfo.act_pay_dedc) },
                    { "基本医疗保险统筹基金支出", SkqConvert.ToDecimal(setlinfoModel.setlinfo.hifp_pay) },
                    { "基本医疗保险统筹基金支付比例", SkqConvert.ToDecimal(setlinfoModel.setlinfo.pool_prop_selfpay) },
                    { "公务员医疗补助资金支出", SkqConvert.ToDecimal(setlinfoModel.setlinfo.cvlserv_pay) },
                    { "企业补充医疗保险基金支出", SkqConvert.ToDecimal(setlinfoModel.setlinfo.hifes_pay) },
                    { "居民大病保险资金支出", SkqConvert.ToDecimal(setlinfoModel.setlinfo.hifmi_pay) },
                    { "职工大额医疗费用补助基金支出", SkqConvert.ToDecimal(setlinfoModel.setlinfo.hifob_pay) },
                    { "优抚对象基金支出", SkqConvert.ToDecimal(setlinfoModel.setlinfo.pref_fund_pay) },
                    { "医疗救助基金支出", SkqConvert.ToDecimal(setlinfoModel.setlinfo.maf_pay) },
                    { "其他基金支出", SkqConvert.ToDecimal(setlinfoModel.setlinfo.oth_pay) },
                    { "基金支付总额", SkqConvert.ToDecimal(setlinfoModel.setlinfo.fund_pay_sumamt) },
                    { "医院负担金额", SkqConvert.ToDecimal(setlinfoModel.setlinfo.hosp_part_amt) },
                    { "个人支付金额", SkqConvert.ToDecimal(setlinfoModel.setlinfo.psn_pay) },
                    { "个人账户支出", SkqConvert.ToDecimal(setlinfoModel.setlinfo.acct_pay) },
                    { "现金支付金额", SkqConvert.ToDecimal(setlinfoModel.setlinfo.cash_payamt) },
                    { "个人账户余额", SkqConvert.ToDecimal(setlinfoModel.setlinfo.balc) },
                    { "个人账户共济支付金额", SkqConvert.ToDecimal(setlinfoModel.setlinfo.acct_mulaid_pay) },
                    { "医药机构结算ID", setlinfoModel.setlinfo.medins_setl_id },
                    { "退费结算标志", setlinfoModel.setlinfo.refd_setl_flag },
                    { "年度", setlinfoModel.setlinfo.year },
                    { "病种编码", setlinfoModel.setlinfo.dise_code },
                    { "病种名称", setlinfoModel.setlinfo.dise_name },
                    { "发票号", setlinfoModel.setlinfo.invono },
                    { "经办人ID", setlinfoModel.setlinfo.opter_id },
                    { "经办人姓名", setlinfoModel.setlinfo.opter_name },
                    { "经办时间", setlinfoModel.setlinfo.opt_time },

                    { "住院号", printModel.zyh },
                    { "联系电话", lxdh },
                    { "床位号", drBlfz1["xx_cwh"] },
                    { "出院科室", cj },
                    { "入院日期", drBlfz1["xx_ryrq"] },
                    { "出院日期", drBlfz1["xx_cyrq"] },
                    { "住院天数", drBlfz1["xx_zyts"] },
                    { "入院诊断编码", zryzdm },
                    { "入院诊断名称", zryzd },
                    { "出院确诊诊断编码", cycqzzdm },
                    { "出院确诊诊断名称", cycqzzd },

                    { "主治医师", drZyFz["ZZYS"] },
                    { "备注", drZyFz["BZ"] },

                 };
                //费目
                decimal zfy = 0; decimal zfya = 0; decimal zfyb = 0; decimal zfyc = 0;

                // Each fee category in GuoJiaDict._dictFym adds four keys: the name alone plus
                // "_甲", "_乙" and "_丙". A category with no matching item adds zeros. For example,
                // amt 100 with claa_sumfee 60, clab_amt 30 and oth_amt 10 adds those four numbers
                // and raises each running total by them. Two categories with the same display name
                // would make Add throw.
                foreach (var kv in GuoJiaDict._dictFym)
                {
                    var itm = listIteminfo.Find(f => f.med_chrgitm.Equals(kv.Key));
                    decimal dec总额 = itm?.amt ?? 0;
                    decimal dec甲类 = itm?.claa_sumfee ?? 0;
                    decimal dec乙类 = itm?.clab_amt ?? 0;
                    decimal dec丙类 = itm?.oth_amt ?? 0;
                 
                    hsprt.Add(kv.Value, dec总额);
                    hsprt.Add(kv.Value + "_甲", dec甲类);
                    hsprt.Add(kv.Value + "_乙", dec乙类);
                    hsprt.Add(kv.Value + "_丙", dec丙类);
                    zfy += dec总额;
                    zfya += dec甲类;
                    zfyb += dec乙类;
                    zfyc += dec丙类;
                }
                //加总费用
                hsprt.Add("总费用", zfy);
                hsprt.Add("总费用_甲", zfya);
                hsprt.Add("总费用_乙", zfyb);
                hsprt.Add("总费用_丙", zfyc);
                return true;
            }
        }

        /// <summary>
        /// Converts the list with ToSkqDataTable and then applies the ref overload in place, so the
        /// returned table already has renamed and normalised columns.
        /// </summary>
        public static DataTable GetGuoJiaI5204Fymx(bool isPrint, List<I5204Model> fymxList)
        {
            DataTable dt = fymxList.ToSkqDataTable();
            GetGuoJiaI5204Fymx(isPrint, ref dt);
            return dt;
        }

        /// <summary>
        /// Maps I5204 property names to display column names, each prefixed with "明细_" when isPrint
        /// is set. The ref overload reads the 目录类别, 备注, 医药机构目录编码, 单位, 规格, 剂型名称, 总剂量 and 数量 entries
        /// by these mapped names.
        /// </summary>
        public static Dictionary<string, string> GetJsxxDictFymx5204(bool isPrint)
        {
            string tbm = "";
            if (isPrint)
            {
                tbm = "明细_";
            }
            var dict = new Dictionary<string, string>
            {
                { "mdtrt_id", tbm + "就诊ID" },
                { "setl_id", tbm + "结算ID" },
                { "feedetl_sn", tbm + "费用明细流水号" },
                { "rx_drord_no", tbm + "处方医嘱号" },
                { "med_type", tbm + "医疗类别" },
                { "fee_ocur_time", tbm + "费用发生时间" },
                { "cnt", tbm + "数量" },
                { "pric", tbm + "单价" },
                { "sin_dos_dscr", tbm + "单次剂量描述" },
                { "used_frqu_dscr", tbm + "使用频次描述" },
                { "prd_days", tbm + "周期天数" },
                { "medc_way_dscr", tbm + "用药途径描述" },
                { "det_item_fee_sumamt", tbm + "明细项目费用总额" },
                { "pric_uplmt_amt", tbm + "定价上限金额" },
                { "selfpay_prop", tbm + "自付比例" },
                { "fulamt_ownpay_amt", tbm + "全自费金额" },
                { "overlmt_amt", tbm + "超限价金额" },
                { "preselfpay_amt", tbm + "先行自付金额" },
                { "inscp_scp_amt", tbm + "符合政策范围金额" },
                { "chrgitm_lv", tbm + "收费项目等级" },
                { "hilist_code", tbm + "医保目录编码" },
                { "hilist_name", tbm + "医保目录名称" },
                { "list_type", tbm + "目录类别" },
                { "med_list_codg", tbm + "医疗目录编码" },
                { "medins_list_codg", tbm + "医药机构目录编码" },
                { "medins_list_name", tbm + "医药机构目录名称" },
                { "med_chrgitm_type", tbm + "医疗收费项目类别" },
                { "prodname", tbm + "商品名" },
                { "spec", tbm + "规格" },
                { "dosform_name", tbm + "剂型名称" },
                { "bilg_dept_codg", tbm + "开单科室编码" },
                { "bilg_dept_name", tbm + "开单科室名称" },
                { "bilg_dr_codg", tbm + "开单医生编码" },
                { "bilg_dr_name", tbm + "开单医师姓名" },
                { "acord_dept_codg", tbm + "受单科室编码" },
                { "acord_dept_name", tbm + "受单科室名称" },
                { "orders_dr_code", tbm + "受单医生编码" },
                { "orders_dr_name", tbm + "受单医生姓名" },
                { "lmt_used_flag", tbm + "限制使用标志" },
                { "hosp_prep_flag", tbm + "医院制剂标志" },
                { "hosp_appr_flag", tbm + "医院审批标志" },
                { "tcmdrug_used_way", tbm + "中药使用方式" },
                { "prodplac_type", tbm + "生产地类别" },
                { "bas_medn_flag", tbm + "基本药物标志" },
                { "hi_nego_drug_flag", tbm + "医保谈判药品标志" },
                { "chld_medc_flag", tbm + "儿童用药标志" },
                { "etip_flag", tbm + "外检标志" },
                { "etip_hosp_code", tbm + "外检医院编码" },
                { "dscg_tkdrug_flag", tbm + "出院带药标志" },
                { "list_sp_item_flag", tbm + "目录特项标志" },
                { "matn_fee_flag", tbm + "生育费用标志" },
                { "drt_reim_flag", tbm + "直报标志" },
                { "memo", tbm + "备注" },
                { "opter_id", tbm + "经办人ID" },
                { "opter_name", tbm + "经办人姓名" },
                { "opt_time", tbm + "经办时间" },
                { "xy_dw", tbm + "单位" },
                { "xy_zjl", tbm + "总剂量" },
            };
            return dict;
        }
        /// <summary>
        /// 转换医保明细为财务明细
        /// </summary>
        /// <param name="isPrint"></param>
        /// <param name="dtFymx"></param>
        public static void GetGuoJiaI5204Fymx(bool isPrint, ref DataTable dtFymx)
        {
            // tbm must match the prefix GetJsxxDictFymx5204 applies for the same isPrint value,
            // because every column lookup below is built from it.
            string tbm = "";
            if (isPrint)
            {
                tbm = "明细_";
            }
            // After renaming, rows are read by mapped name, so the source needs list_type, memo,
            // medins_list_codg, xy_dw, spec, dosform_name, xy_zjl and cnt.
            SkqModel.UpdateTableColumnName(ref dtFymx, GetJsxxDictFymx5204(isPrint));
            // The added column is not filled here. Adding it to a table that already has it
            // throws, so one table cannot go through this method twice.
            dtFymx.Columns.Add(tbm + "甲乙类", typeof(string));
            foreach (DataRow dr in dtFymx.Rows)
            {
                // 备注 gets the dictionary name of the raw list_type code. This must come before the
                // recoding below, which overwrites the code.
                dr[tbm + "备注"] = MyYbPublic.GetYbDictMc("list_type", SkqConvert.ToStr(dr[tbm + "目录类别"]));
                string m_CFMX = SkqConvert.ToStr(dr[tbm + "目录类别"]);
                // Codes 101, 102, 103, 104 and 106 become "1.药品", and 301 becomes "3.医用耗材". Every
                // other value, including 105 or an empty code, falls to "2.服务".
                if (m_CFMX == "101" || m_CFMX == "102" || m_CFMX == "103" || m_CFMX == "104" || m_CFMX == "106") //药品
                {
                    dr[tbm + "目录类别"] = "1.药品";
                }
                else if (m_CFMX == "301")//卫材
                {
                    dr[tbm + "目录类别"] = "3.医用耗材";
                }
                else
                {
                    dr[tbm + "目录类别"] = "2.服务";
                }

                //医药机构编码补充规格，单位，剂型
                string yljgmlbm = SkqConvert.ToStrTrim(dr[tbm + "医药机构目录编码"]);
                // Fills 规格, 单位 and 剂型名称 from the GetDrYpxxb row only when an institution code
                // exists and the unit is blank. If the lookup fails, the row keeps its current
                // values.
                if (!string.IsNullOrWhiteSpace(yljgmlbm) && string.IsNullOrWhiteSpace(SkqConvert.ToStrTrim(dr[tbm + "单位"])))
                {
                    if (MyYbPublic.GetDrYpxxb(SkqConvert.ToStrTrim(dr[tbm + "医药机构目录编码"]), false, false, out DataRow drYpxxb))
                    {
                        dr[tbm + "规格"] = drYpxxb["yp_gg"];
                        dr[tbm + "单位"] = drYpxxb["yp_dwx"];
                        dr[tbm + "剂型名称"] = drYpxxb["yp_jx"];
                    }

                }
                // A total dose of zero falls back to the quantity; for example 总剂量 0 with 数量 3
                // becomes 3.
                if (SkqConvert.ToDecimal(dr[tbm + "总剂量"]) == 0)
                {
                    dr[tbm + "总剂量"] = dr[tbm + "数量"];
                }
            }
        }
        /// <summary>
        /// The callback passed through QueryRyxx to the lookup form; it reports success and returns
        /// the I1101Model it produced.
        /// </summary>
        public delegate bool Func_ReadCard(out I1101Model model1101);

        /// <summary>
        /// Returns null when cardModel is null, its mdtrt_cert_no is empty, I1101 fails, or I1101
        /// yields null. Because of short-circuit order, I1101 is never called without a certificate
        /// number.
        /// </summary>
        public static I1101Model GetI1101Model(I1101CardecinfoModel cardModel)
        {
            if (string.IsNullOrEmpty(cardModel?.mdtrt_cert_no) || !InterfaceMethod.I1101(cardModel, out I1101Model i1101Model) || i1101Model == null)
            {
                return null;
            }
            // Attaches the card data used for the query to the result, so callers get the identity
            // reply and the card data together.
            i1101Model.cardecinfo = cardModel;
            i1101Model.cardecinfo.mdtrt_cert_type = cardModel.mdtrt_cert_type;
            i1101Model.cardecinfo.mdtrt_cert_no = cardModel.mdtrt_cert_no;
            i1101Model.cardecinfo.insuplc_admdvs = cardModel.insuplc_admdvs;
            return i1101Model;
        }
    }
}
