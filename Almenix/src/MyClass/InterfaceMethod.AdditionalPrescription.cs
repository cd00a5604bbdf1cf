/*
 * Builds and sends a 9211 request, which fetches additional electronic prescription information,
 * from one prescription row, its detail rows and the outpatient diagnosis list. Each detail row
 * becomes one entry of the epclist array. The header fields come from the prescription row, the
 * prescribing doctor looked up by name, and the first diagnosis. The request goes through _runBase
 * with the row's insuPlcNo and _sign_no, and the output is converted to I9211Model.
 */
using Almenix.Model;
using SkqExtensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Dynamic;
using ZnHisInterface;
using ZnHisInterface.Models;
using znproc.Model;

/// <summary>
/// 接口方法
/// </summary>
/// 
namespace Almenix.MyClass
{
    public partial class InterfaceMethod
    {
        /// <summary>
        /// 9211	获取附加电子处方信息
        /// </summary>
        /// <param name="drGjDzcf"></param>
        /// <returns></returns>
        public static bool I9211(DataRow drGjDzcf, DataTable dtGjDdzcfCfq, List<DiagModel> mzzds, out I9211Model model)
        {
            // Entries keep the row order of the detail table; sin_dos joins "一次", the count and
            // the unit, so a count of 2 and a unit of 片 give "一次2片".
            object[] epc = new object[dtGjDdzcfCfq.Rows.Count];
            for (int i = 0; i < dtGjDdzcfCfq.Rows.Count; i++)
            {
                DataRow drCfq = dtGjDdzcfCfq.Rows[i];
                epc[i] = new
                {
                    drug_genname = drCfq["drugGenname"].ToStrTrim(),
                    drug_prodname = drCfq["drugGenname"].ToStrTrim(),
                    drug_spec = drCfq["drugSpec"].ToStrTrim(),
                    sin_dos = $"一次" + drCfq["sinDoscnt"]?.ToString() + drCfq["sinDosunt"]?.ToString(),
                    med_freq = drCfq["USEDFRQU"].ToStrTrim(),
                    drug_cnt = drCfq["drugCnt"].ToStrTrim(),
                    drug_dosform = drCfq["drugDosform"].ToStrTrim(),
                    epc_rmks = "",
                };
            }
            // Element 0 is used as the disease code and element 1, if present, as the name; text
            // with no '.' gives an empty name.
            var dise = drGjDzcf["dise"].ToStrTrim().Split('.');
            DwryModel ysbmModel = IybPublic.GetYsbm(drGjDzcf["prscDrName"].ToStrTrim());            //开方医生个人编码
            dynamic input = new ExpandoObject();
            input.psn_no = drGjDzcf["psnNo"]; // 人员编号
            input.psn_cert_type = drGjDzcf["psnCertType"]; // 人员证件类型
            input.certno = drGjDzcf["certno"]; // 证件号码
            input.insutype = drGjDzcf["insutype"].ToStrTrim().Split('.')[0].Trim(); // 险种类型
            input.org_med_type = drGjDzcf["medType"].ToStrTrim().Split('.')[0]; // 就诊类型
            input.org_mdtrt_id = drGjDzcf["mdtrtId"].ToStrTrim(); // 就诊id
            // The list must hold at least one diagnosis, or indexing it throws.
            input.dscg_main_dise_codg = mzzds[0].code;//出院主要诊断疾病编码
            input.dscg_main_dise_name = mzzds[0].name;//出院主要诊断疾病名称
            input.dise_codg = dise[0]; // 疾病编码
            input.dise_name = dise.Length > 1 ? dise[1] : "";
            input.dept_codg = IybPublic.GetKsbm(drGjDzcf["drDeptName"].ToStrTrim());//开方医生科室代号
            input.deptname = drGjDzcf["drDeptName"].ToStrTrim();//开方医生科室名称
            // The visit time plus valiDays days, so a validity of 3 yields a time three days after
            // the visit.
            input.end_time = (drGjDzcf["mdtrtTime"].ToDateTime().AddDays(drGjDzcf["valiDays"].ToInt())).ToDateTimeString();
            input.chfpdr_name = ysbmModel.xm;//开方医生姓名
            input.chfpdr_code = ysbmModel.ybdm;//开方医生编码
            input.epc_sort = drGjDzcf["bizTypeCode"].ToStrTrim().Split('.')[0];//处方类型
            input.epc_type = drGjDzcf["rxTypeCode"].ToStrTrim().Split('.')[0]; // 处方类型
            input.medrcdno = drGjDzcf["iptOtpNo"].ToStrTrim(); // 门诊号
            input.diag_dscr = drGjDzcf["mzzds"].ToStrTrim(); // 诊断说明
            input.main_cond_dscr = drGjDzcf["diseCondDscr"].ToStrTrim(); // 主要病情说明
            input.tcmdrug_used_way = drGjDzcf["rxDrordDscr"].ToStrTrim(); // 用药方式
            input.tcmdrug_cnt = drGjDzcf["rxDrugCnt"].ToStrTrim(); // 用药剂数
            // The reviewer and dispenser names both reuse the prescribing doctor's name from the
            // lookup.
            input.review_name = ysbmModel.xm; // 审方医师姓名
            input.adjust_name = ysbmModel.xm; // 调配人姓名
            input.expContent = "";
            input.epclist = epc;
            // The input is wrapped as the data member of the request; errMsg is not returned to
            // the caller.
            bool flag = _runBase(new RunInModel("9211", drGjDzcf["insuPlcNo"].ToStrTrim(), _sign_no, new { data = (object)input }), out object _output, out string errMsg);
            // The model is built whether or not the call succeeded, and the success flag is passed
            // to the converter.
            model = AlmenixPublic.ObjectToModel<I9211Model>(flag, _output);
            return flag;
        }
    }
}
