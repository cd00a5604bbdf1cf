/*
 * Runs queries for inpatient settlement records. Each method turns psn_no, mdtrt_id and setl_id
 * into trimmed strings. If the visit id or the settlement id is empty, it shows a message and
 * stops. Otherwise it calls the shared InterfaceMethod (I5203 or I5204) with the caller's
 * delegate. GetZyJsxx shows the returned settlement in a dialog. GetZyFymx turns the returned
 * detail list into a DataTable with Chinese captions, decodes the coded columns with
 * MyPublic.GetYbdmMc, and shows the table in a grid.
 */
using System;
using System.Windows.Forms;
using Almenix.Model;
using Almenix.MyForm;
using Ipublic.Iclass;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;

namespace Almenix.MyClass
{
    /// <summary>
    /// 统一支付平台 医保接口 查询功能
    /// </summary>
    public class HisQueryClass
    {
        private readonly InterfaceMethod.Func_EventHandler<I9001Model> _func9001;
        /// <summary>
        /// Built once in the constructor from the 9001 delegate and shared by both query methods.
        /// </summary>
        private readonly InterfaceMethod _interfaceMethod;
        public HisQueryClass(InterfaceMethod.Func_EventHandler<I9001Model> func9001)
        {
            _func9001 = func9001;
            _interfaceMethod = new InterfaceMethod(func9001);
        }


        public void GetZyJsxx(object psn_no, object mdtrt_id, object setl_id, InterfaceMethod.Func_EventHandler<I5203Model> run)
        {
            // Only mdtrt_id and setl_id are checked for emptiness; an empty psn_no is passed
            // through to the interface call as is.
            var aac003 = ZnGeneral.GetValueString(psn_no).Trim();
            var yae255 = ZnGeneral.GetValueString(mdtrt_id).Trim();
            var aaz113 = ZnGeneral.GetValueString(setl_id).Trim();
            // The missing-registration check runs first, so a record with neither id reports only
            // that message.
            if (string.IsNullOrEmpty(yae255))
            {
                ZnGeneral.JbMess("该单据还没有办理住院登记！");
                return;
            }

            if (string.IsNullOrEmpty(aaz113))
            {
                ZnGeneral.JbMess("该单据还没有结算！");
                return;
            }

            var model = _interfaceMethod.I5203(aac003, yae255, aaz113, run);
            // A null result ends the method without any further message from this method.
            if (model == null) return;
            var frm = new Frm住院费用结算(model);
            frm.ShowDialog();
            frm.Dispose();
        }
        public void GetZyFymx(object psn_no, object mdtrt_id, object setl_id, InterfaceMethod.Func_EventHandler_out run_out)
        {
            var aac003 = ZnGeneral.GetValueString(psn_no).Trim();
            var yae255 = ZnGeneral.GetValueString(mdtrt_id).Trim();
            var aaz113 = ZnGeneral.GetValueString(setl_id).Trim();
            if (string.IsNullOrEmpty(yae255))
            {
                ZnGeneral.JbMess("该单据还没有办理住院登记！");
                return;
            }

            if (string.IsNullOrEmpty(aaz113))
            {
                ZnGeneral.JbMess("该单据还没有结算！");
                return;
            }

            var list = _interfaceMethod.I5204(aac003, yae255, aaz113, run_out);
            // A null list and an empty list both produce the same "no detail data" message and
            // stop before any table is built.
            if (list == null || list.Count == 0)
            {
                ZnGeneral.JbMess("该单据没有结算明细数据！"); return;
            }

            // Keys are I5204Model property names and values are Chinese captions. The dictionary
            // passed to GetYbdmMc below uses these same captions as its keys, so a caption renamed
            // here must be renamed there too.
            var dt = ModelClass<I5204Model>.ModelToDataTable(list, new System.Collections.Hashtable()
            {
                {"mdtrt_id", "就诊ID" },
     {"setl_id", "结算ID" },
     {"feedetl_sn", "费用明细流水号" },
     {"rx_drord_no", "处方/医嘱号" },
     {"med_type", "医疗类别" },
     {"fee_ocur_time", "费用发生时间" },
     {"cnt", "数量" },
     {"pric", "单价" },
     {"sin_dos_dscr", "单次剂量描述" },
     {"used_frqu_dscr", "使用频次描述" },
     {"prd_days", "周期天数" },
     {"medc_way_dscr", "用药途径描述" },
     {"det_item_fee_sumamt", "明细项目费用总额" },
     {"pric_uplmt_amt", "定价上限金额" },
     {"selfpay_prop", "自付比例" },
     {"fulamt_ownpay_amt", "全自费金额" },
     {"overlmt_amt", "超限价金额" },
     {"preselfpay_amt", "先行自付金额" },
     {"inscp_scp_amt", "符合政策范围金额" },
     {"chrgitm_lv", "收费项目等级" },
     {"hilist_code", "医保目录编码" },
     {"hilist_name", "医保目录名称" },
     {"list_type", "目录类别" },
     {"med_list_codg", "医疗目录编码" },
     {"medins_list_codg", "医药机构目录编码" },
     {"medins_list_name", "医药机构目录名称" },
     {"med_chrgitm_type", "医疗收费项目类别" },
     {"prodname", "商品名" },
     {"spec", "规格" },
     {"dosform_name", "剂型名称" },
     {"bilg_dept_codg", "开单科室编码" },
     {"bilg_dept_name", "开单科室名称" },
     {"bilg_dr_codg", "开单医生编码" },
     {"bilg_dr_name", "开单医师姓名" },
     {"acord_dept_codg", "受单科室编码" },
     {"acord_dept_name", "受单科室名称" },
     {"orders_dr_code", "受单医生编码" },
     {"orders_dr_name", "受单医生姓名" },
     {"lmt_used_flag", "限制使用标志" },
     {"hosp_prep_flag", "医院制剂标志" },
     {"hosp_appr_flag", "医院审批标志" },
     {"tcmdrug_used_way", "中药使用方式" },
     {"prodplac_type", "生产地类别" },
     {"bas_medn_flag", "基本药物标志" },
     {"hi_nego_drug_flag", "医保谈判药品标志" },
     {"chld_medc_flag", "儿童用药标志" },
     {"etip_flag", "外检标志" },
     {"etip_hosp_code", "外检医院编码" },
     {"dscg_tkdrug_flag", "出院带药标志" },
     {"list_sp_item_flag", "目录特项标志" },
     {"matn_fee_flag", "生育费用标志" },
     {"drt_reim_flag", "直报标志" },
     {"memo", "备注" },
     {"opter_id", "经办人ID" },
     {"opter_name", "经办人姓名" },
     {"opt_time", "经办时间" },
            });

            // Each entry pairs a caption from the table above with the code field name to decode.
            // dt is passed by ref, so GetYbdmMc may replace it before it is displayed.
            MyPublic.GetYbdmMc(new System.Collections.Generic.Dictionary<string, string>()
            {
                {"医疗类别", "med_type"},
     {"收费项目等级", "chrgitm_lv"},
     {"目录类别", "list_type"},
     {"医疗收费项目类别", "med_chrgitm_type"},
     {"限制使用标志", "lmt_used_flag"},
     {"医院制剂标志", "hosp_prep_flag"},
     {"医院审批标志", "hosp_appr_flag"},
     {"中药使用方式", "tcmdrug_used_way"},
     {"生产地类别", "prodplac_type"},
     {"基本药物标志", "bas_medn_flag"},
     {"医保谈判药品标志", "hi_nego_drug_flag"},
     {"儿童用药标志", "chld_medc_flag"},
     {"外检标志", "etip_flag"},
     {"出院带药标志", "dscg_tkdrug_flag"},
     {"目录特项标志", "list_sp_item_flag"},
     {"生育费用标志", "matn_fee_flag"},
     {"直报标志", "drt_reim_flag"},
            }, null, ref dt);

            ZnGeneral.GridShow(dt);

        }
    }
}
