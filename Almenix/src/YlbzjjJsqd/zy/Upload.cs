/*
 * Collects fee detail lines through I5204, using three fields of the given row, folds them into
 * one total per charge type, and submits the model through I4101. UpYlbzjjjsDd stores the
 * callbacks and creates InterfaceMethod before GetFyxm runs, because GetFyxm reads
 * _interfaceMethod and _run_out.
 */
using Almenix.MyClass;
using Almenix.Model;
using Almenix.YlbzjjJsqd.model;
using IteminfoModel = Almenix.Yb医保结算清单.model.IteminfoModel;
using System;
using System.Collections.Generic;
using System.Data;
using ZnCommon.ZnClass;

namespace Almenix.YlbzjjJsqd.zy
{
    public class Upload
    {
        InterfaceMethod _interfaceMethod;
        InterfaceMethod.Func_EventHandler _run;
        InterfaceMethod.Func_EventHandler_out _run_out;

        /// <summary>
        /// Returns false without calling I4101 when no fee lines came back; otherwise it returns
        /// I4101's result.
        /// </summary>
        public bool UpYlbzjjjsDd(JsqdModel model, DataRow drGzBmainl, InterfaceMethod.Func_EventHandler run, InterfaceMethod.Func_EventHandler_out run_out, InterfaceMethod.Func_EventHandler<I9001Model> func9001)
        {
            _run = run;
            _run_out = run_out;
            _interfaceMethod = new InterfaceMethod(func9001);
            model.iteminfo = GetFyxm(model, drGzBmainl);
            if (model.iteminfo == null) return false;

            return _interfaceMethod.I4101(model, _run);
        }

        private List<IteminfoModel> GetFyxm(JsqdModel model, DataRow drGzBmainl)
        {
            List<IteminfoModel> ret_iteminfo = new List<IteminfoModel>();

            List<I5204Model> _5204 = _interfaceMethod.I5204(ZnGeneral.GetValueString(drGzBmainl["PRM_AAC001"]), ZnGeneral.GetValueString(drGzBmainl["PRM_AKC190"]), ZnGeneral.GetValueString(drGzBmainl["PRM_YKA103"]), _run_out);
            // A null or empty reply yields null, which the caller treats as failure.
            if (_5204 == null || _5204.Count == 0) return null;

            //归类 按费用类别汇总；chrgitm_lv 医疗服务项目等级 甲 或 乙；
            foreach (I5204Model item in _5204)
            {
                // A linear search keeps one summary per charge type, in order of first appearance.
                IteminfoModel modFrom = ret_iteminfo.Find(f => f.med_chrgitm == item.med_chrgitm_type);

                decimal claa_sumfee = 0, clab_amt = 0, oth_amt = 0;
                // Leading zeros are ignored, so "01" and "1" both go to claa_sumfee; any other
                // level, "0" included, goes to oth_amt. Lines of type 1 with 10 at level 01 and 5
                // at level 03 give amt 15, claa_sumfee 10, oth_amt 5.
                if (item.chrgitm_lv.TrimStart('0') == "1")
                    claa_sumfee = item.det_item_fee_sumamt;
                else if (item.chrgitm_lv.TrimStart('0') == "2")
                    clab_amt = item.det_item_fee_sumamt;

                else
                    oth_amt = item.det_item_fee_sumamt;

                if (modFrom == null)
                {
                    ret_iteminfo.Add(new IteminfoModel
                    {
                        med_chrgitm = item.med_chrgitm_type,
                        amt = item.det_item_fee_sumamt,

                        claa_sumfee = claa_sumfee,
                        clab_amt = clab_amt,
                        fulamt_ownpay_amt = item.fulamt_ownpay_amt,
                        oth_amt = oth_amt,
                    });
                }
                else
                {
                    modFrom.amt = modFrom.amt + item.det_item_fee_sumamt;
                    modFrom.claa_sumfee += claa_sumfee;
                    modFrom.clab_amt += clab_amt;
                    // Full self-pay is summed on every line, whatever its level.
                    modFrom.fulamt_ownpay_amt += item.fulamt_ownpay_amt;
                    modFrom.oth_amt += oth_amt;
                }
            }

            return ret_iteminfo;
        }
    }
}
