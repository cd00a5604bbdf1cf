/*
 * Defines the data shapes for a set of coded interface exchanges, mostly property bags of string
 * members with nested lists. Several of them derive from PageModel and add a data list beside
 * whatever PageModel supplies. The only class with logic is IyjqdInModel. Its DataTable
 * constructor keeps the rows whose two code columns match the given values before the first dot,
 * adds up six numeric columns over those rows, and stores the totals with a year-month and period
 * bounds taken from the given date. If no row matches, it shows a message and the object keeps
 * default values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using SkqExtensions;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnHisInterface;
using ZnHisInterface.MyPage;

namespace Almenix.Model
{
    /// <summary>
    /// A wrapper that only holds a list of I2803ADataModel entries; it has no paging members of its
    /// own.
    /// </summary>
    public class I2803AModel
    {
        public List<I2803ADataModel> data { get; set; }
    }
    /// <summary>
    /// Three string members with no defaults, so each one stays null until it is set.
    /// </summary>
    public class I2803ADataModel
    {
        public string admdvs { get; set; }
        public string clr_ym { get; set; }
        public string cycl_type { get; set; }
    }

    /// <summary>
    /// Adds a list of I2804ADataModel rows to the members inherited from PageModel, so one instance
    /// carries one batch of rows plus those inherited values.
    /// </summary>
    public class I2804AModel : PageModel
    {
        public List<I2804ADataModel> data { get; set; }
    }
    /// <summary>
    /// Every member is a string, including the ones that look like totals, so any sum or comparison
    /// on them needs explicit parsing by the caller.
    /// </summary>
    public class I2804ADataModel
    {
        public string fee_clr_id { get; set; }
        public string clr_appy_evt_id { get; set; }
        public string fixmedins_code { get; set; }
        public string fixmedins_name { get; set; }
        public string fixmedins_type { get; set; }
        public string fix_blng_admdvs { get; set; }
        public string fin_optins { get; set; }
        public string clr_optins { get; set; }
        public string insutype { get; set; }
        public string clr_type { get; set; }
        public string clr_type_lv2 { get; set; }
        public string clr_ym { get; set; }
        public string clr_psntime { get; set; }
        public string medfee_sumamt { get; set; }
        public string hi_agre_sumfee { get; set; }
        public string fund_appy_sum { get; set; }
        public string dfr_amt { get; set; }
        public string det_sumamt { get; set; }
        public string dpst_sumamt { get; set; }
        public string Sumamt_det_sumamt { get; set; }
        public string act_dfr_amt { get; set; }
        public string cash_payamt { get; set; }
        public string acct_pay { get; set; }
        public string begndate { get; set; }
        public string enddate { get; set; }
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
        public string poolarea_no { get; set; }
        public string clr_stas { get; set; }
        public string rchk_flag { get; set; }
        public string cycl_type { get; set; }
        public string cycl_seg { get; set; }
    }

    /// <summary>
    /// 事前审核校验结果
    /// </summary>
    public class I3101SdsResultModel
    {
        public string jrId { get; set; }
        public string ruleId { get; set; }
        public string ruleName { get; set; }
        public string volaCont { get; set; }
        public string patnId { get; set; }
        public string mdtrtId { get; set; }
        public string volaAmt { get; set; }
        public string volaAmtStas { get; set; }
        public string sevDeg { get; set; }
        public string volaEvid { get; set; }
        public string volaBhvrType { get; set; }
        public string taskId { get; set; }
        /// <summary>
        /// Nested detail records for this result; each detail repeats patnId and mdtrtId, and
        /// nothing here keeps those equal to the parent's values.
        /// </summary>
        public List<I3101SdsJudgeResultDetailDtosModel> judgeResultDetailDtos { get; set; }
    }
    /// <summary>
    /// Every member is a string; volaAmt in a detail is held separately from the parent's volaAmt
    /// and is not summed into it.
    /// </summary>
    public class I3101SdsJudgeResultDetailDtosModel
    {
        public string jrdId { get; set; }
        public string patnId { get; set; }
        public string mdtrtId { get; set; }
        public string rxId { get; set; }
        public string volaItemType { get; set; }//疑似违规项目类型
        public string volaAmt { get; set; }
    }

    /// <summary>
    /// Groups two independent lists; nothing in this class links an entry of one list to an entry
    /// of the other.
    /// </summary>
    public class I3604Model
    {
        public List<I3604PresetlInvyEvtList> preSetl_invy_evt_list { get; set; }
        public List<I3604AppyChkOpnnEvtList> appy_chk_opnn_evt_list { get; set; }
    }

    /// <summary>
    /// Adds a list of I3606Data rows to the members inherited from PageModel.
    /// </summary>
    public class I3606Model : PageModel
    {
        public List<I3606Data> data { get; set; }
    }
    /// <summary>
    /// A flat record of string members with no nested lists, so one row maps to one settlement
    /// entry as received.
    /// </summary>
    public class I3606Data
    {
        public string setl_id { get; set; }
        public string psn_no { get; set; }
        public string psn_name { get; set; }
        public string insutype { get; set; }
        public string setl_time { get; set; }
        public string clr_optins { get; set; }
        public string insu_admdvs { get; set; }
        public string fixmedins_code { get; set; }
        public string fixmedins_name { get; set; }
        public string fixmedins_lv { get; set; }
        public string nuld_flag { get; set; }
        public string grp_stas { get; set; }
        public string dip_dise_grp_code { get; set; }
        public string dip_dise_grp_name { get; set; }
        public string grp_diag_code { get; set; }
        public string grp_diag_name { get; set; }
        public string oprn_grp_code { get; set; }
        public string oprn_grp_name { get; set; }
        public string dise_list_type { get; set; }
        public string asst_list_flag { get; set; }
        public string asst_list_detl { get; set; }
        public string grp_dise_sco { get; set; }
        public string remarks { get; set; }
    }
    /// <summary>
    /// Adds a list of I3605Data rows to the members inherited from PageModel, in the same layout as
    /// I3606Model.
    /// </summary>
    public class I3605Model:PageModel
    {
        public List<I3605Data> data { get; set; }
    }
    public class I3605Data
    {
        public string setl_id { get; set; }
        public string drg_code { get; set; }
        public string drg_name { get; set; }
        public string adrg_code { get; set; }
        public string adrg_name { get; set; }
        public string mdc_codg { get; set; }
        public string mdc_name { get; set; }
        public string ccmcc { get; set; }
        public string grp_rslt { get; set; }
        public string err_info { get; set; }
        public string grp_name { get; set; }
        public string grp_ver { get; set; }
        public string grp_spec_ver { get; set; }
        public string place_grp_pay_std { get; set; }
        public string place_grp_ver { get; set; }
        public string place_grp_spec_ver { get; set; }
        public string place_drg_codg { get; set; }
        public string place_drg_name { get; set; }
        public string grp_type { get; set; }
        public string psn_no { get; set; }
        public string drg_admdvs { get; set; }
        public string setl_list_sn { get; set; }
        public string setl_ym { get; set; }
        public string fixmedins_code { get; set; }
        public string grp_time { get; set; }
        public string vali_flag { get; set; }
    }

    /// <summary>
    /// The outer envelope for 7043: code, type and message sit beside a single data object, so the
    /// list of items is reached as data.data on an instance of this class.
    /// </summary>
    public class I7043OutMode
    {
        public string code { get; set; }
        public string type { get; set; }
        public string message { get; set; }
        /// <summary>
        /// A single nested object, not a list; it holds the PageModel members and the item list.
        /// </summary>
        public I7043DataModel data { get; set; }
    }

    /// <summary>
    /// The middle layer of the 7043 envelope: the inherited PageModel members plus the actual list
    /// of I7043Model items.
    /// </summary>
    public class I7043DataModel:PageModel
    {
        public List<I7043Model> data { get; set; }
    }

    /// <summary>
    /// One catalogue entry. Every member is a string, including counts and dates such as minPacCnt
    /// and begnDate, so a caller has to parse them before doing arithmetic or comparing dates.
    /// </summary>
    public class I7043Model
    {
        /// <summary>
        /// 收费药品目录标准编码
        /// </summary>		
        public string id { get; set; }

        /// <summary>
        /// 医药机构药品目录编码
        /// </summary>		
        public string hilistCode { get; set; }

        /// <summary>
        /// 医药机构项目名称
        /// </summary>		
        public string hilistName { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>		
        public string updtTime { get; set; }

        /// <summary>
        /// 医疗收费项目类别
        /// </summary>		
        public string medChrgitmType { get; set; }

        /// <summary>
        /// 收费项目等级
        /// </summary>		
        public string chrgitmLv { get; set; }

        /// <summary>
        /// 拼音
        /// </summary>		
        public string pinyin { get; set; }

        /// <summary>
        /// 五笔
        /// </summary>		
        public string wubi { get; set; }

        /// <summary>
        /// 医药机构项目规格
        /// </summary>		
        public string spec { get; set; }

        /// <summary>
        /// 剂型名称
        /// </summary>		
        public string dosformName { get; set; }

        /// <summary>
        /// 备注
        /// </summary>		
        public string memo { get; set; }

        /// <summary>
        /// 生产企业编码
        /// </summary>		
        public string prodentpCode { get; set; }

        /// <summary>
        /// 生产企业名称
        /// </summary>		
        public string prodentpName { get; set; }

        /// <summary>
        /// 生产国
        /// </summary>		
        public string manuNatRegn { get; set; }

        /// <summary>
        /// 生产地
        /// </summary>		
        public string drugProdname { get; set; }

        /// <summary>
        /// 批准文号
        /// </summary>		
        public string aprvno { get; set; }

        /// <summary>
        /// 诊疗项目内涵
        /// </summary>		
        public string trtItemCont { get; set; }

        /// <summary>
        /// 除外内容
        /// </summary>		
        public string trtExctCont { get; set; }

        /// <summary>
        /// 限定支付使用范围
        /// </summary>		
        public string lmtUsescp { get; set; }

        /// <summary>
        /// 医用耗材使用类型
        /// </summary>		
        public string matn_used_flag { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>		
        public string crteTime { get; set; }

        /// <summary>
        /// 开始日期
        /// </summary>		
        public string begnDate { get; set; }

        /// <summary>
        /// 结束日期
        /// </summary>		
        public string endDate { get; set; }

        /// <summary>
        /// 医疗目录类别
        /// </summary>		
        public string listType { get; set; }

        /// <summary>
        /// 注册规格
        /// </summary>		
        public string regSpec { get; set; }

        /// <summary>
        /// 最小包装数量
        /// </summary>		
        public string minPacCnt { get; set; }

        /// <summary>
        /// 最小包装单位
        /// </summary>		
        public string minPacunt { get; set; }

        /// <summary>
        /// 药品通用名
        /// </summary>		
        public string gennameCodg { get; set; }

        /// <summary>
        /// 药品剂型
        /// </summary>		
        public string drugDosform { get; set; }

        /// <summary>
        /// 药品标准码
        /// </summary>		
        public string drugstdcode { get; set; }

        /// <summary>
        /// 是否抗菌药物
        /// </summary>		
        public string isEthdrug { get; set; }
    }

    /// <summary>
    /// Holds one I9211DataModel in data rather than a list.
    /// </summary>
    public class I9211Model
    {
        public I9211DataModel data { get; set; }
    }
    /// <summary>
    /// Three string members; expContent also appears in both I9212 record types.
    /// </summary>
    public class I9211DataModel
    {
        /// <summary>
        /// 人员编码
        /// </summary>
        public string psn_no { get; set; }
        /// <summary>
        /// 电子凭证唯一编号
        /// </summary>
        public string epc_id { get; set; }
        /// <summary>
        /// 人脸识别生成的字符串
        /// </summary>
        public string expContent { get; set; }
    }
    /// <summary>
    /// Pairs one epcinfo header with an epclist of item records, so a response carries a single
    /// header and any number of item lines.
    /// </summary>
    public class I9212Model
    {
        public I9212InfoModel epcinfo { get; set; }
        public List<I9212EpclistModel> epclist { get; set; }
    }
    public class I9212InfoModel
    {
        public string psn_no { get; set; }
        public string psn_cert_type { get; set; }
        public string certno { get; set; }
        public string insutype { get; set; }
        public string org_med_type { get; set; }
        public string org_mdtrt_id { get; set; }
        public string dscg_main_dise_codg { get; set; }
        public string dscg_main_dise_name { get; set; }
        public string dise_codg { get; set; }
        public string dise_name { get; set; }
        public string dept_codg { get; set; }
        public string dept_name { get; set; }
        public string end_time { get; set; }
        public string chfpdr_name { get; set; }
        public string chfpdr_code { get; set; }
        public string ecp_sort { get; set; }
        public string epc_type { get; set; }
        public string medrcdno { get; set; }
        public string diag_dscr { get; set; }
        public string main_cond_dscr { get; set; }
        public string tcmdrug_used_way { get; set; }
        public string tcmdrug_cnt { get; set; }
        public string review_name { get; set; }
        public string adjust_name { get; set; }
        public string use_time { get; set; }
        public string fixmedins_code { get; set; }
        public string fixmedins_name { get; set; }
        public string use_fixmedins_code { get; set; }
        public string use_fixmedins_name { get; set; }
        public string can_use_cnt { get; set; }
        public string mdtrt_id { get; set; }
        public string setl_id { get; set; }
        public string expContent { get; set; }
    }
    /// <summary>
    /// One item line; mdtrt_id, setl_id and expContent repeat members of I9212InfoModel, and
    /// nothing here keeps them consistent with the header.
    /// </summary>
    public class I9212EpclistModel
    {
        public string reg_name { get; set; }
        public string prodname { get; set; }
        public string spec { get; set; }
        public string sin_dos_dscr { get; set; }
        public string used_frqu_dscr { get; set; }
        public string cnt { get; set; }
        public string dosform_name { get; set; }
        public string use_time { get; set; }
        public string use_fixmedins_code { get; set; }
        public string use_fixmedins_name { get; set; }
        public string mdtrt_id { get; set; }
        public string setl_id { get; set; }
        public string expContent { get; set; }
    }
    /// <summary>
    /// A flat record with no list. Nothing in the class checks that endtime follows begntime or
    /// that score_year has four digits; those rules depend on whoever fills it.
    /// </summary>
    public class I9225Model
    {
        /// <summary>
        /// 经办人编号;
        /// </summary>
        public string dr_code { get; set; }
        /// <summary>
        /// 定点医药机构编号; 
        /// </summary>
        public string fixmedins_code { get; set; }
        /// <summary>
        /// 总分 ins
        /// </summary>
        public string score_sum { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        public string begntime { get; set; }
        /// <summary>
        /// 结束时间; ins gt begntime
        /// </summary>
        public string endtime { get; set; }
        /// <summary>
        /// 考核年份;yyyy
        /// </summary>
        public string score_year { get; set; }
        /// <summary>
        /// 经办人状态;0-异常 1-正常
        /// </summary>
        public string dr_status { get; set; }
    }
       
    /// <summary>
    /// Carries errflag and errtext beside the result list; nothing here ties the value of errflag
    /// to whether list is null or empty.
    /// </summary>
    public class I9268Model
    {
        public string errflag { get; set; }
        public string errtext { get; set; }
        public List<I9268DataModel> list { get; set; }
    }

    /// <summary>
    /// Every member is a string, including the score totals, so a caller must parse totl_sco and
    /// cum_det_sco before comparing them.
    /// </summary>
    public class I9268DataModel
    {
        /// <summary>
        /// 人员编号
        /// </summary>
        public string psn_no { get; set; }
        /// <summary>
        /// 姓名
        /// </summary>
        public string psn_name { get; set; }
        /// <summary>
        /// 身份证号
        /// </summary>
        public string idcard { get; set; }
        /// <summary>
        /// 人员编码
        /// </summary>
        public string psn_code { get; set; }
        /// <summary>
        /// 定点医药机构编号
        /// </summary>
        public string fixmedins_code { get; set; }
        /// <summary>
        /// 定点医药机构名称
        /// </summary>
        public string fixmedins_name { get; set; }
        /// <summary>
        /// 建档状态 1 正常 2 异常
        /// </summary>
        public string reg_fil_stas { get; set; }
        /// <summary>
        /// 按开始时间查询
        /// </summary>
        public string chg_begntime { get; set; }
        /// <summary>
        /// 按结束时间查询
        /// </summary>
        public string chg_endtime { get; set; }
        /// <summary>
        /// 考核积分
        /// </summary>
        public string totl_sco { get; set; }
        /// <summary>
        /// 累计扣减积分
        /// </summary>
        public string cum_det_sco { get; set; }
        /// <summary>
        /// 基本医疗保险参保人员类型  Z1---在职人员  Z2---退休人员  ZA---自费人员
        /// </summary>
        public string hi_pay_qua_psn_type { get; set; }
    }

    /// <summary>
    /// The top level of a two-level structure: clrsum holds summary records, and each summary holds
    /// its own clrdetail list.
    /// </summary>
    public class IfyjsqdGzOutList
    {
        public List<IfyjsqdGzOutModel> clrsum { get; set; }
    }

    /// <summary>
    /// Unlike the string-only models above, the counts and amounts here are typed as int and
    /// decimal, so whatever fills them must supply values convertible to those types; the dates and
    /// codes stay strings.
    /// </summary>
    public class IfyjsqdGzOutModel
    {
        /// <summary>
        /// 费用清算申请事件标识
        /// </summary>
        public string clr_appy_evt_id { get; set; }
        /// <summary>
        /// 定点医药机构编码
        /// </summary>
        public string fixmedins_code { get; set; }
        /// <summary>
        /// 定点医药机构名称
        /// </summary>
        public string fixmedins_name { get; set; }
        /// <summary>
        /// 清算经办机构
        /// </summary>
        public string clr_optins { get; set; }
        /// <summary>
        /// 险种类型
        /// </summary>
        public string insutype { get; set; }
        /// <summary>
        /// 清算类别
        /// </summary>
        public string clr_type { get; set; }
        /// <summary>
        /// 清算类别二级分类
        /// </summary>
        public string clr_type_lv2 { get; set; }
        /// <summary>
        /// 清算年月
        /// </summary>
        public string clr_ym { get; set; }
        /// <summary>
        /// 患者总人次
        /// </summary>
        public int clr_psntime { get; set; }
        /// <summary>
        /// 医疗费总额
        /// </summary>
        public decimal medfee_sumamt { get; set; }
        /// <summary>
        /// 医疗保险认可费用总额
        /// </summary>
        public decimal hi_agre_sumfee { get; set; }
        /// <summary>
        /// 筹资基金支付总额
        /// </summary>
        public decimal fund_appy_sum { get; set; }
        /// <summary>
        /// 拒付总额
        /// </summary>
        public decimal dfr_amt { get; set; }
        /// <summary>
        /// 起付总额
        /// </summary>
        public decimal det_sumamt { get; set; }
        /// <summary>
        /// 统筹基金支付总额
        /// </summary>
        public decimal dpst_sumamt { get; set; }
        /// <summary>
        /// 超限额累计额
        /// </summary>
        public decimal sumamt_det_sumamt { get; set; }
        /// <summary>
        /// 按审定比例计算定额支付后的拒付额
        /// </summary>
        public decimal act_dfr_amt { get; set; }
        /// <summary>
        /// 受理范围内现金支付金额
        /// </summary>
        public decimal cash_payamt { get; set; }
        /// <summary>
        /// 扣账金额
        /// </summary>
        public decimal acct_pay { get; set; }
        /// <summary>
        /// 清算有效起始日期
        /// </summary>
        public string begndate { get; set; }
        /// <summary>
        /// 清算有效截止日期
        /// </summary>
        public string enddate { get; set; }
        /// <summary>
        /// 清算状态
        /// </summary>
        public string clr_stas { get; set; }
        /// <summary>
        /// 地区分组规则
        /// </summary>
        public List<IfyjsqdGzOutClrdetailModel> clrdetail { get; set; }
    }
    /// <summary>
    /// A detail line under a summary; all amounts, including dpst_prop, are decimal, and no code
    /// here derives one amount from another.
    /// </summary>
    public class IfyjsqdGzOutClrdetailModel
    {
        /// <summary>
        /// 地区统筹支付类型
        /// </summary>
        public string poolarea_fund_pay_type { get; set; }
        /// <summary>
        /// 统筹支付类型
        /// </summary>
        public string fund_pay_type { get; set; }
        /// <summary>
        /// 医保基金分担金额
        /// </summary>
        public decimal fund_appy_sum { get; set; }
        /// <summary>
        /// 拒付费用
        /// </summary>
        public decimal dfr_amt { get; set; }
        /// <summary>
        /// 起付金额
        /// </summary>
        public decimal det_sumamt { get; set; }
        /// <summary>
        /// 统筹基金支付比例
        /// </summary>
        public decimal dpst_prop { get; set; }
        /// <summary>
        /// 统筹基金支付金额
        /// </summary>
        public decimal dpst { get; set; }
        /// <summary>
        /// 最高限额
        /// </summary>
        public decimal sumctrl_kpi_amt { get; set; }
        /// <summary>
        /// 超限额累计额
        /// </summary>
        public decimal over_sumctrl_kpi_amt { get; set; }
        /// <summary>
        /// 定额支付金额
        /// </summary>
        public decimal sumamt_det_amt { get; set; }
        /// <summary>
        /// 超定额后医保负担余额
        /// </summary>
        public decimal sumamt_blnc_amt { get; set; }
        /// <summary>
        /// 定额扣减后拒付额
        /// </summary>
        public decimal act_dfr_amt { get; set; }
    }

    /// <summary>
    /// Totals for one clearing institution and category, built from a grouped DataTable by the
    /// second constructor. psntime is an int count and the money fields are decimal sums.
    /// </summary>
    public class IyjqdInModel
    {
        public string clr_optins { get; set; }
        public string clr_type { get; set; }
        public string clr_way { get; set; }
        public string setlym { get; set; }
        public int psntime { get; set; }
        public decimal medfee_sumamt { get; set; }
        public decimal med_sumfee { get; set; }
        public decimal fund_appy_sum { get; set; }
        public decimal cash_payamt { get; set; }
        public decimal acct_pay { get; set; }
        public string begndate { get; set; }
        public string enddate { get; set; }

        /// <summary>
        /// Leaves every member at its default: null strings and zero numbers.
        /// </summary>
        public IyjqdInModel()
        {
        }
        /// <summary>
        /// 按清算经办机构和清算类别汇总当月分组数据
        /// </summary>
        /// <param name="dtFz"></param>
        /// <param name="clr_optins"></param>
        /// <param name="qslb"></param>
        /// <param name="qsrq"></param>
        public IyjqdInModel(DataTable dtFz,string clr_optins, string qslb,DateTime qsrq)
        {
            

            // Clone copies only the columns, so dtlist starts empty with the same schema as dtFz
            // and can take the matching rows.
            DataTable dtlist = dtFz.Clone();
            // Each row is compared on the 清算经办机构 and 清算类别 columns; dtFz must have both, or the
            // indexer fails.
            foreach (DataRow dr in dtFz.Rows)
            {
                // Only the text before the first dot is compared on both sides. For example, a
                // stored "A.x" matches an argument "A.y", and a value with no dot is compared
                // whole. clr_optins and qslb must not be null, because Split is called on them.
                if (SkqConvert.ToStrTrim(dr["清算经办机构"]).Split('.')[0] == clr_optins.Split('.')[0] && SkqConvert.ToStrTrim(dr["清算类别"]).Split('.')[0] == qslb.Split('.')[0])
                {
                    // ItemArray copies the values into a new row, because a DataRow that already
                    // belongs to dtFz cannot be added to another table.
                    dtlist.Rows.Add(dr.ItemArray);
                }
            }
            // With no matching rows, the object is still created but all properties stay at their
            // defaults, so a null clr_optins is how a caller can tell that nothing was summed.
            if (dtlist.Rows.Count == 0)
            {
                // Only reports the empty month through SkqMess; the constructor does not throw
                // here.
                SkqMess.Message("当前月份清算类别【" + qslb + "】无数据！");
            }
            else
            {
                // Local accumulators start at zero and are copied to the properties only after the
                // loop, so a partial sum never reaches the instance.
                int psntime = 0;
                decimal medfee_sumamt = 0;
                decimal med_sumfee = 0;
                decimal fund_appy_sum = 0;
                decimal cash_payamt = 0;
                decimal acct_pay = 0;
                foreach (DataRow dr in dtlist.Rows)
                {
                    // Each row adds its 结算笔数 count and five money columns. For example, two rows
                    // with counts 3 and 4 and 医疗费总额 of 10.5 and 2 give psntime 7 and medfee_sumamt
                    // 12.5.
                    psntime = psntime + SkqConvert.ToInt(dr["结算笔数"]);
                    medfee_sumamt = medfee_sumamt + SkqConvert.ToDecimal(dr["医疗费总额"]);
                    med_sumfee = med_sumfee + SkqConvert.ToDecimal(dr["医保认可费用总额"]);
                    fund_appy_sum = fund_appy_sum + SkqConvert.ToDecimal(dr["基金支付总额"]);
                    cash_payamt = cash_payamt + SkqConvert.ToDecimal(dr["现金支付金额"]);
                    acct_pay = acct_pay + SkqConvert.ToDecimal(dr["个人账户支付金额"]);
                }
               
                // The arguments are stored as passed, dots and all, even though the matching above
                // used only the part before the dot.
                this.clr_optins = clr_optins;
                this.clr_type = qslb;
                // Set to an empty string rather than left null.
                this.clr_way = "";
                // The year and month of qsrq as six digits, four for the year then two for the
                // month; the day and time are dropped.
                this.setlym = qsrq.ToString("yyyyMM");
                this.psntime = psntime;
                this.medfee_sumamt = medfee_sumamt;
                this.med_sumfee = med_sumfee;
                this.fund_appy_sum = fund_appy_sum;
                this.cash_payamt = cash_payamt;
                this.acct_pay = acct_pay;
                // Both bounds come from ZnGeneral helpers applied to qsrq and are stored as
                // strings through ToDateString.
                this.begndate = ZnGeneral.GetMonthBeginTime(qsrq).ToDateString();
                this.enddate = ZnGeneral.GetMonthEndTime(qsrq).ToDateString();
            }
        }
    }
}
