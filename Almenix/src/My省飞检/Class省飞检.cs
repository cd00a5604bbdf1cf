/*
 * Fills the province spot-check tables for a date range. Sources are valid settlements with their
 * visits, medical-record diagnoses and operations, fee details, drug stock-in and stock-out slips,
 * current stock, and fixed assets. Query runs one filler per table, chosen by its English name.
 * Each filler runs SQL through the shared connection and copies columns that match by name via
 * Fill, then a callback adds looked-up values. Inventory must run after the two stock-movement
 * tables, because its opening balance is derived from their rows. Bind then attaches every table
 * to its grid with captions from the table's dictionary.
 */
using Almenix.Model;
using Almenix.MyClass;
using Almenix.Yb医保结算清单.model;
using SkqExtensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnHisInterface;

namespace Almenix.My省飞检
{
    /// <summary>
    /// 省飞检数据采集：按起止日期从医保结算(gj_js/gj_jz)、医保费用明细(gj_fymxZy/gj_fymxMz)、病案首页诊断手术、
    /// 药品出入库(YP_RKMAIN/YP_CKMAIN)、库存(yp_kcxxb)与固定资产(QT_GDZC)生成各上报表，并显示在各自的表格中。
    /// </summary>
    public static class Class省飞检
    {
        /// <summary>
        /// One shared SQL helper; every query in this class goes through its ExecuteDataTable.
        /// </summary>
        private static readonly RunSqlCommon _runsql = new RunSqlCommon();

        /// <summary>
        /// Left joins, so a settlement without a matching visit or medical-record row still
        /// appears, with those columns null.
        /// </summary>
        private const string SqlJz = " left join gj_jz jz on jz.mdtrt_id=js.mdtrt_id and jz.ipt_otp_no=js.ipt_otp_no";
        private const string SqlB1 = " left join tb_blfzxx1 b1 on b1.xx_zyh=js.ipt_otp_no";
        /// <summary>有效(未冲红)且在期间内的结算</summary>
        private const string SqlJsWhere = " where js.refd_setl_flag='0' and js.setl_time>=@d1 and js.setl_time<@d2 and ";

        /// <summary>住院(z)或门诊结算的公共来源：有效(未冲红)的结算及其就诊、病案首页</summary>
        private const string SqlJsFrom = " from gj_js js" + SqlJz + SqlB1 + SqlJsWhere;

        /// <summary>费用明细表(f)及其结算、就诊</summary>
        private const string SqlFee = " f join gj_js js on js.mdtrt_id=f.mdtrt_id" + SqlJz;

        /// <summary>
        /// Inpatient rows are those whose mzd is 'z' in any case. Every other value, including
        /// other letters, counts as outpatient.
        /// </summary>
        private const string SqlZy = " lower(js.mzd)='z' ";
        private const string SqlMz = " lower(js.mzd)<>'z' ";

        /// <summary>
        /// 生成省飞检数据：清空各表后按 ctl 的起止日期填充，并把各表绑定到其表格（列标题取自各表字典）
        /// </summary>
        public static void Query(MyDateTime10 ctl, ref List<Model省飞检> list)
        {
            // Parameters are built once and shared by every table, so all tables cover the same
            // period.
            var ps = GetParameters(ctl);
            foreach (var item in list)
            {
                // Rows are cleared before refilling, so running the query again never duplicates
                // data.
                item.Dt.Rows.Clear();
                // A table whose name matches no case is left empty but is still bound below.
                switch (item.EnName)
                {
                    case "SETTLE_ZY": QuerySettleZy(item.Dt, ps); break;
                    case "SETTLE_ZY_DETAIL": QuerySettleZyDetail(item.Dt, ps); break;
                    case "SETTLE_MZ": QuerySettleMz(item.Dt, ps); break;
                    case "SETTLE_MZ_DETAIL": QuerySettleMzDetail(item.Dt, ps); break;
                    case "MDCS_FUND_SETL_LIST_DIAG_D": QueryDiag(item.Dt, ps); break;
                    case "MDCS_FUND_SETL_LIST_OPRN_D": QueryOprn(item.Dt, ps); break;
                    case "HIS_VS_YB_STORE": QueryStore(item.Dt, ps); break;
                    case "HIS_VS_YB_DELIVER": QueryDeliver(item.Dt, ps); break;
                    case "HIS_EQUIPMENT": QueryEquipment(item.Dt, ps); break;
                }
            }
            // 期初=期末(当前库存)-本期入库+本期出库，所以库存表在出入库表之后生成
            var inventory = list.FirstOrDefault(m => m.EnName == "HIS_VS_YB_INVENTORY");
            // If the list has no inventory table, nothing is computed. A missing stock-in or
            // stock-out table is passed as null and counts as zero movement.
            if (inventory != null)
                QueryInventory(inventory.Dt, ps, list.FirstOrDefault(m => m.EnName == "HIS_VS_YB_DELIVER")?.Dt,
                    list.FirstOrDefault(m => m.EnName == "HIS_VS_YB_STORE")?.Dt);
            // Binding happens only after every table is filled, including the inventory that reads
            // two other tables.
            foreach (var item in list)
            {
                Bind(item);
            }
        }

        /// <summary>
        /// 河北衡水：住院与门诊的结算明细（中文列名）
        /// </summary>
        public static void QueryHengShui(MyDateTime10 ctl, Model省飞检 model)
        {
            // One table receives both passes: inpatient rows first, then outpatient, each pass
            // ordered by settlement time and then by fee ID.
            var ps = GetParameters(ctl);
            model.Dt.Rows.Clear();
            foreach (var mz in new[] { SqlZy, SqlMz })
            {
                // Inpatient and outpatient fee details live in separate tables.
                var bFee = mz == SqlZy ? "gj_fymxZy" : "gj_fymxMz";
                Fill(model.Dt, "select @yybm as 定点编码,@yymc as 定点名称,js.mdtrt_id as 就诊ID,js.ipt_otp_no as 住院或门诊号,js.med_type as 医疗类别,"
                    + "f.CHRGITM_LV as 支付类别代码,js.psn_no as 人员编号,js.certno as 证件号码,js.psn_name as 人员姓名,js.gend as 性别,js.brdy as 出生日期,"
                    + "js.age as 年龄,jz.begntime as 开始时间,jz.endtime as 结束时间,js.setl_time as 结算时间,b1.xx_zyts as 住院天数,jz.dept_name as 科室名称,"
                    + "jz.dr_name as 主诊医师姓名,jz.dise_name as 住院主诊断名称,js.medfee_sumamt as 医疗费总额,js.fund_pay_sumamt as 基金支付总额,"
                    + "js.acct_pay as 个人账户支出,js.insutype as 险种类型,js.insuplc_admdvs as 参保地代码,jz.dise_codg as 主诊断,"
                    + "f.fee_ocur_time as 处方时间,f.hilist_code as 医保目录编码,f.medins_list_codg as 医院目录编码,f.medins_list_name as 医院目录名称,"
                    + "f.CHRGITM_LV as 收费项目等级,f.SELFPAY_PROP as 自负比例,f.PRIC as 单价,f.CNT as 数量,f.DET_ITEM_FEE_SUMAMT as 明细项目费用总额,"
                    + "f.INSCP_SCP_AMT as 符合范围金额,js.ipt_otp_no as zyh"
                    + " from " + bFee + SqlFee + SqlB1 + SqlJsWhere + mz + " order by js.setl_time,f.ID", ps,
                    (row, src) =>
                    {
                        // The code column from SQL is turned into its dictionary name in a column
                        // the query does not produce.
                        row["支付类别"] = MyYbPublic.GetYbDictMc("CHRGITM_LV", src["支付类别代码"]);
                        row["医保目录名称"] = GetYbmc(src["医保目录编码"].ToStrTrim());
                        if (mz == SqlZy)
                        {
                            // Only inpatient rows get a diagnosis list, read by the hidden zyh
                            // column and joined as "code name;code name".
                            GuoJiaMzZyClass.GetDiseinfo(src["zyh"].ToStrTrim(), out List<DiseinfoModel> dise);
                            row["诊断列表"] = string.Join(";", dise.Select(d => d.diag_code + " " + d.diag_name));
                        }
                    });
            }
            Bind(model);
        }

        /// <summary>
        /// Dates are passed as yyyy-MM-dd strings. The hospital code, name, level and agency code
        /// come from the shared public settings.
        /// </summary>
        private static Dictionary<string, object> GetParameters(MyDateTime10 ctl)
        {
            return new Dictionary<string, object>
            {
                { "d1", ctl.dateTimePicker1.Value.Date.ToString("yyyy-MM-dd") },
                { "d2", ctl.dateTimePicker2.Value.Date.AddDays(1).ToString("yyyy-MM-dd") },
                { "yybm", IybPublic._yyBm },
                { "yymc", IybPublic._yyMc },
                { "yydj", IybPublic._hi_setl_lv },
                { "jgbm", IybPublic._jgBm },
            };
        }

        private static void QuerySettleZy(DataTable dt, Dictionary<string, object> ps)
        {
            // if_local_flag is '0' when the insured area equals the agency code and '1' otherwise.
            // self_pay_in is psn_part_amt minus fulamt_ownpay_amt: 300 and 80 give 220.
            Fill(dt, "select js.setl_id as bridge_id,js.setl_id as hisid,@yybm as hospital_id,@yymc as hospital_name,@yydj as p_level,"
                + "@jgbm as region_division,js.insuplc_admdvs as bmi_area_id,js.setl_time as bill_date,js.ipt_otp_no as zyh,js.psn_no as patient_id,"
                + "js.certno as Social_id,js.certno as id_card,js.insutype as benefit_type,js.psn_type as benefit_group_id,"
                + "b1.xx_rykb as admission_dept_name,b1.xx_zkkb as Transfer_dept_name,b1.xx_cykb as discharge_dept_name,"
                + "jz.atddr_no as doctor_id,jz.dr_name as doctor_name,js.psn_name as patient_name,js.gend as patient_gender,js.brdy as patient_birthday,"
                + "js.age as patient_age,b1.xx_cwh as Bedid,js.med_type as claim_type,"
                + "case when js.insuplc_admdvs=@jgbm then '0' else '1' end as if_local_flag,"
                + "jz.begntime as admission_date,jz.endtime as discharge_date,b1.xx_zyts as zyts,"
                + "js.medfee_sumamt as total_amount,js.hifp_pay as bmi_pay_amount,js.hifmi_pay as dbbx,js.maf_pay as yljz,js.cvlserv_pay as gwybz,"
                + "js.hifob_pay as debc,js.hifes_pay as qybc,js.psn_cash_pay as cash,js.acct_pay as self_pay_amount,"
                + "js.psn_part_amt-js.fulamt_ownpay_amt as self_pay_in,js.fulamt_ownpay_amt as self_pay_out,js.inscp_scp_amt as bmi_convered_amount,"
                + "jz.dise_codg as admission_disease_id,jz.dise_name as admission_disease_name,"
                + "b1.QZZD_DM as discharge_disease_id_main,b1.QZZD_MC as discharge_disease_name_main"
                + SqlJsFrom + SqlZy + " order by js.setl_time", ps,
                (row, src) =>
                {
                    // The area name is looked up from the insured-area code; the query itself does
                    // not return it.
                    row["bmi_area_name"] = MyYbPublic.GetSyDictMcByXzqh(src["bmi_area_id"].ToStrTrim(), false);
                    // The first operation returned for the admission is treated as the main one.
                    // With no operations, both ICD-9 columns become null.
                    GuoJiaMzZyClass.GetOprninfo(src["zyh"].ToStrTrim(), out List<OprninfoModel> oprn);
                    var main = oprn.FirstOrDefault();
                    row["icd9_code"] = main?.oprn_oprt_code;
                    row["icd9_name"] = main?.oprn_oprt_name;
                });
        }

        /// <summary>
        /// Item names come from the downloaded catalogue by insurance code, not from the fee row.
        /// </summary>
        private static void QuerySettleZyDetail(DataTable dt, Dictionary<string, object> ps)
        {
            Fill(dt, "select js.setl_id as hisid,js.psn_no as patient_id,js.ipt_otp_no as zyh,js.psn_name as patient_name,"
                + "jz.dept_code as Billing_dept_id,jz.dept_name as Billing_dept_name,jz.atddr_no as doctor_id,jz.dr_name as doctor_name,"
                + "jz.dise_name as admission_disease_name,b1.QZZD_MC as discharge_disease_name_main,f.MED_CHRGITM_TYPE as p_category,"
                + "f.fee_ocur_time as usage_date,js.setl_time as bill_date,f.medins_list_codg as item_id_hosp,f.medins_list_name as item_name_hosp,"
                + "f.hilist_code as item_id,f.spec as drug_spec,f.dosform_name as dosage_form,f.PRIC as unit_price,f.CNT as num,"
                + "f.DET_ITEM_FEE_SUMAMT as cost,f.OVERLMT_AMT as self_pay_limit,f.INSCP_SCP_AMT as bmi_convered_amount,f.CHRGITM_LV as p_type,"
                + "f.SELFPAY_PROP as P_type_pct"
                + " from gj_fymxZy" + SqlFee + SqlB1 + SqlJsWhere + SqlZy + " order by js.setl_time,f.ID", ps,
                (row, src) => row["item_name"] = GetYbmc(src["item_id"].ToStrTrim()));
        }

        private static void QuerySettleMz(DataTable dt, Dictionary<string, object> ps)
        {
            Fill(dt, "select js.setl_id as Hisid,@yybm as Hospital_id,@yymc as Hospital_name,@yydj as p_level,js.insuplc_admdvs as bmi_area_id,"
                + "js.setl_time as bill_date,js.psn_no as patient_id,js.certno as Social_id,js.insutype as benefit_type,js.psn_type as benefit_group_id,"
                + "js.ipt_otp_no as mzh,jz.dept_name as admission_dept_name,jz.atddr_no as doctor_id,jz.dr_name as doctor_name,"
                + "js.psn_name as patient_name,js.gend as patient_gender,js.brdy as patient_birthday,js.age as patient_age,js.med_type as claim_type,"
                + "case when js.insuplc_admdvs=@jgbm then '0' else '1' end as if_local_flag,"
                + "jz.dise_codg as outpatient_disease_id,jz.dise_name as admission_disease_name,js.medfee_sumamt as total_amount,"
                + "js.hifp_pay as bmi_pay_amount,js.psn_cash_pay as cash,js.acct_pay as self_pay_amount,js.inscp_scp_amt as bmi_convered_amount"
                + SqlJsFrom + SqlMz + " order by js.setl_time", ps,
                (row, src) =>
                {
                    row["bmi_area_name"] = MyYbPublic.GetSyDictMcByXzqh(src["bmi_area_id"].ToStrTrim(), false);
                    // Year and month are split from the settlement time. An unparsable time leaves
                    // both columns empty.
                    if (DateTime.TryParse(src["bill_date"].ToStrTrim(), out var d))
                    {
                        row["year"] = d.Year;
                        row["month"] = d.Month;
                    }
                });
        }

        private static void QuerySettleMzDetail(DataTable dt, Dictionary<string, object> ps)
        {
            Fill(dt, "select js.setl_id as Hisid,js.psn_no as Hospital_id,js.psn_name as patient_name,jz.dept_code as Discharge_dept_id,"
                + "jz.dept_name as Discharge_dept_name,jz.atddr_no as doctor_id,jz.dr_name as doctor_name,jz.dise_name as discharge_disease_name_main,"
                + "js.setl_time as bill_date,f.DJH as prescription,f.MED_CHRGITM_TYPE as p_category,f.medins_list_codg as item_id_hosp,"
                + "f.medins_list_name as item_name_hosp,f.hilist_code as item_id,f.spec as drug_spec,f.dosform_name as dosage_form,"
                + "f.PRIC as unit_price,f.CNT as num,f.DET_ITEM_FEE_SUMAMT as cost,f.OVERLMT_AMT as self_pay_limit,"
                + "f.INSCP_SCP_AMT as bmi_convered_amount,f.CHRGITM_LV as p_type,f.SELFPAY_PROP as P_type_pct"
                + " from gj_fymxMz" + SqlFee + SqlJsWhere + SqlMz + " order by js.setl_time,f.ID", ps,
                (row, src) => row["item_name"] = GetYbmc(src["item_id"].ToStrTrim()));
        }

        /// <summary>住院结算的诊断：取病案首页(tb_blfzxx2)的出院诊断</summary>
        private static void QueryDiag(DataTable dt, Dictionary<string, object> ps)
        {
            // Each valid inpatient settlement in the period gets one row per diagnosis read by its
            // admission number.
            foreach (DataRow js in GetZyJs(ps).Rows)
            {
                GuoJiaMzZyClass.GetDiseinfo(js["ipt_otp_no"].ToStrTrim(), out List<DiseinfoModel> list);
                int i = 0;
                foreach (var d in list)
                {
                    i++;
                    var row = dt.NewRow();
                    // The ID is the settlement ID plus a two-digit counter: S1 gives S101, S102
                    // and so on. A 100th item adds three digits, giving S1100.
                    row["SETL_LIST_DIAG_ID"] = js["setl_id"].ToStrTrim() + i.ToString("00");
                    row["SETL_ID"] = js["setl_id"];
                    row["MDTRT_ID"] = js["mdtrt_id"];
                    row["PSN_NO"] = js["psn_no"];
                    row["DIAG_TYPE"] = d.diag_type;
                    row["MAINDIAG_FLAG"] = d.maindiag_flag;
                    row["DIAG_CODE"] = d.diag_code;
                    row["DIAG_NAME"] = d.diag_name;
                    row["ADM_COND_TYPE"] = d.adm_cond_type;
                    row["VALI_FLAG"] = "1";
                    // RID repeats the built ID, so each row has one key value.
                    row["RID"] = row["SETL_LIST_DIAG_ID"];
                    row["UPDT_TIME"] = js["setl_time"];
                    dt.Rows.Add(row);
                }
            }
        }

        /// <summary>住院结算的手术操作：取病案首页(tb_blfzxx3)的手术</summary>
        private static void QueryOprn(DataTable dt, Dictionary<string, object> ps)
        {
            foreach (DataRow js in GetZyJs(ps).Rows)
            {
                GuoJiaMzZyClass.GetOprninfo(js["ipt_otp_no"].ToStrTrim(), out List<OprninfoModel> list);
                int i = 0;
                foreach (var o in list)
                {
                    i++;
                    var row = dt.NewRow();
                    row["SETL_LIST_OPRN_ID"] = js["setl_id"].ToStrTrim() + i.ToString("00");
                    row["SETL_ID"] = js["setl_id"];
                    row["PSN_NO"] = js["psn_no"];
                    row["MDTRT_ID"] = js["mdtrt_id"];
                    // Operation type "1" marks the main operation; every other type, including
                    // null, gives "0".
                    row["MAIN_OPRN_FLAG"] = o.oprn_oprt_type == "1" ? "1" : "0";
                    row["OPRN_OPRT_NAME"] = o.oprn_oprt_name;
                    row["OPRN_OPRT_CODE"] = o.oprn_oprt_code;
                    row["OPRN_OPRT_DATE"] = o.oprn_oprt_date;
                    row["ANST_WAY"] = o.anst_way;
                    row["OPER_DR_NAME"] = o.oper_dr_name;
                    row["OPER_DR_CODE"] = o.oper_dr_code;
                    row["ANST_DR_NAME"] = o.anst_dr_name;
                    row["ANST_DR_CODE"] = o.anst_dr_code;
                    row["VALI_FLAG"] = "1";
                    row["RID"] = row["SETL_LIST_OPRN_ID"];
                    dt.Rows.Add(row);
                }
            }
        }

        /// <summary>
        /// Fetches only the keys of valid inpatient settlements in the period; diagnoses and
        /// operations are filled from these.
        /// </summary>
        private static DataTable GetZyJs(Dictionary<string, object> ps)
        {
            return _runsql._iFreeSql.Ado.ExecuteDataTable("select js.setl_id,js.mdtrt_id,js.psn_no,js.ipt_otp_no,js.setl_time from gj_js js"
                + SqlJsWhere + SqlZy + " order by js.setl_time", ps);
        }

        /// <summary>出库明细(药库出库单)</summary>
        private static void QueryStore(DataTable dt, Dictionary<string, object> ps)
        {
            // Rows come from the stock-out slips. Query later passes this table to QueryInventory
            // as the outgoing movement.
            Fill(dt, "select b.cz_ckrq as DEL_DATE,@yybm as FIXMEDINS_CODE,@yymc as FIXMEDINS_NAME,a.YP_YPBM as MED_LIST_CODG,"
                + "a.YP_XMBM as MEDINS_LIST_CODG,a.CP_MC as MEDINS_LIST_NAME,y.yp_lx as LIST_TYPE,a.cp_gg as SPEC,a.cp_dwx as UNT,"
                + "a.cp_xdwsl as CNT,b.cz_lyks as DELIVER_OBJECT,b.cz_ghs as SPLER_NAME,a.cp_scdw as PRODENTP_NAME"
                + " from yp_ckschedule a left join yp_ckmain b on a.cz_rkdh=b.cz_rkdh left join YP_YPXXB y on y.yp_xmbm=a.YP_XMBM"
                + " where b.ISDEL<>1 and b.cz_ckrq>=@d1 and b.cz_ckrq<@d2 order by b.cz_ckrq,a.ID", ps, null);
        }

        /// <summary>入库明细(药库入库单)</summary>
        private static void QueryDeliver(DataTable dt, Dictionary<string, object> ps)
        {
            // Rows come from the stock-in slips; the receipt date and batch fill the store
            // columns.
            Fill(dt, "select b.rz_rkrq as STORE_DATE,@yybm as FIXMEDINS_CODE,@yymc as FIXMEDINS_NAME,a.YP_YPBM as MED_LIST_CODG,"
                + "a.YP_XMBM as MEDINS_LIST_CODG,a.YP_MC as MEDINS_LIST_NAME,y.yp_lx as LIST_TYPE,b.rz_djh as INVOICE_NO,a.yp_ph as BATCH_NUMBER,"
                + "a.yp_gg as SPEC,a.yp_dwx as UNT,a.yp_jj as PRIC,a.yp_xdwsl as CNT,b.rz_ghs as SPLER_NAME,y.YP_SCDW as PRODENTP_NAME"
                + " from YP_RKSCHEDULE a left join YP_RKMAIN b on a.rz_rkdh=b.rz_rkdh left join YP_YPXXB y on y.yp_xmbm=a.YP_XMBM"
                + " where b.ISDEL<>1 and b.rz_rkrq>=@d1 and b.rz_rkrq<@d2 order by b.rz_rkrq,a.ID", ps, null);
        }

        /// <summary>物资库存：期末取当前库存(yp_kcxxb)，期初=期末-本期入库+本期出库</summary>
        private static void QueryInventory(DataTable dt, Dictionary<string, object> ps, DataTable dtIn, DataTable dtOut)
        {
            // Closing balance is the current total stock per item across every yp_kcxxb row,
            // summed by catalogue group; no date filter applies here.
            Fill(dt, "select @yybm as FIXMEDINS_CODE,@yymc as FIXMEDINS_NAME,y.YP_YPBM as MED_LIST_CODG,y.yp_xmbm as MEDINS_LIST_CODG,"
                + "y.yp_mc as MEDINS_LIST_NAME,y.yp_lx as LIST_TYPE,y.yp_gg as SPEC,@d1 as OPENING_DATE,sum(k.yp_kc) as CLOSING_BALANCE,"
                + "@d2 as CLOSING_DATE,y.YP_SCDW as PRODENTP_NAME"
                + " from yp_kcxxb k join YP_YPXXB y on y.yp_xmbm=k.yp_xmbm"
                + " group by y.YP_YPBM,y.yp_xmbm,y.yp_mc,y.yp_lx,y.yp_gg,y.YP_SCDW order by y.yp_xmbm", ps,
                (row, src) =>
                {
                    var bm = src["MEDINS_LIST_CODG"].ToStrTrim();
                    // The exclusive bound d2 is turned back into the chosen end date for display.
                    row["CLOSING_DATE"] = DateTime.Parse(ps["d2"].ToString()).AddDays(-1).ToString("yyyy-MM-dd");
                    // Opening equals closing minus stock-in plus stock-out: closing 50, in 30 and
                    // out 10 give an opening of 30.
                    row["OPENING_BALANCE"] = src["CLOSING_BALANCE"].ToDecimal() - Sum(dtIn, bm) + Sum(dtOut, bm);
                    // Quotes are doubled so codes containing ' still filter. The last match is the
                    // latest receipt, because stock-in rows are ordered by date and ID.
                    var lastIn = dtIn?.Select($"MEDINS_LIST_CODG='{bm.Replace("'", "''")}'").LastOrDefault();
                    row["SPLER_NAME"] = lastIn?["SPLER_NAME"];
                });
        }

        /// <summary>
        /// A null table adds zero. Codes are compared after trimming, as the inventory code is.
        /// </summary>
        private static decimal Sum(DataTable dt, string bm)
        {
            return dt == null ? 0 : dt.Rows.Cast<DataRow>().Where(r => r["MEDINS_LIST_CODG"].ToStrTrim() == bm).Sum(r => r["CNT"].ToDecimal());
        }

        /// <summary>设备记录：固定资产管理(QT_GDZC)中入账日期不晚于期末的设备</summary>
        private static void QueryEquipment(DataTable dt, Dictionary<string, object> ps)
        {
            // Assets with no entry date are included, as are those entered before the day after
            // the end date.
            Fill(dt, "select @yybm as FIXMEDINS_CODE,@yymc as FIXMEDINS_NAME,BM as EQUIPMENT_CODE,MC as EQUIPMENT_NAME,XHGG as EQUIPMENT_TYPE,"
                + "BZ as EQUIPMENT_NOTE,RZRQ as EQUIPMENT_PURCHASE_DATE from QT_GDZC where RZRQ is null or RZRQ<@d2 order by BM", ps,
                (row, src) => row["EQUIPMENT_PURCHASE_DATE"] = src["EQUIPMENT_PURCHASE_DATE"] is DateTime d ? d.ToString("yyyy-MM-dd") : "");
        }

        /// <summary>医保目录名称：取下载的医保目录(GZ_YBXM)</summary>
        private static string GetYbmc(string ybbm)
        {
            // An empty code returns "" without a lookup. A code missing from the catalogue also
            // yields its trimmed null value.
            return string.IsNullOrEmpty(ybbm) ? "" : (InterfaceMethod.GetDrYb(ybbm)?["YKA003"]).ToStrTrim();
        }

        /// <summary>
        /// 执行查询，把与表同名的列按表的列类型复制到新行（空值为 DBNull），再由 fill 补充其余列
        /// </summary>
        private static void Fill(DataTable dt, string sql, Dictionary<string, object> ps, Action<DataRow, DataRow> fill)
        {
            // Columns are matched by name, so SQL aliases must equal the target table's column
            // names.
            var src = _runsql._iFreeSql.Ado.ExecuteDataTable(sql, ps);
            foreach (DataRow s in src.Rows)
            {
                var row = dt.NewRow();
                foreach (DataColumn c in dt.Columns)
                {
                    // Target columns the query does not return are skipped here and left for the
                    // callback or left empty.
                    if (!src.Columns.Contains(c.ColumnName)) continue;
                    var v = s[c.ColumnName];
                    // Blank strings are stored as DBNull too, so numeric columns never receive "".
                    if (v == DBNull.Value || v.ToStrTrim() == "")
                        row[c] = DBNull.Value;
                    else if (c.DataType == typeof(string))
                        row[c] = v is DateTime d ? d.ToString("yyyy-MM-dd HH:mm:ss") : v.ToStrTrim();
                    else
                        row[c] = Convert.ChangeType(v.ToDecimal(), c.DataType);
                }
                // The callback runs after copying, so it can overwrite copied values and read
                // source columns that the target lacks, such as zyh.
                fill?.Invoke(row, s);
                dt.Rows.Add(row);
            }
        }

        /// <summary>把表绑定到其表格（先清空原有列，再次生成时不重复），列标题取自字典</summary>
        private static void Bind(Model省飞检 item)
        {
            // The grid's earlier setup is cleared before columns are added again, so repeated
            // queries do not stack duplicate columns.
            item.Bs.DataSource = item.Dt;
            item.Grid.C1GridQueryCs();
            item.Grid.C1GridCs();
            foreach (var kv in item.Dict)
            {
                // A dictionary key with no matching table column gives a null type and is added as
                // a left-aligned column without a format.
                var type = item.Dt.Columns[kv.Key]?.DataType;
                bool isNumber = type == typeof(decimal) || type == typeof(int);
                // Decimal and int columns are right-aligned. Only decimals get two decimal places
                // (F2); ints are shown unformatted.
                item.Grid.ColumnAddC1FlexGrid(item.Bs, false, kv.Key, kv.Value, 100, isNumber ? "右" : "左", type == typeof(decimal) ? "F2" : "");
            }
        }
    }
}
