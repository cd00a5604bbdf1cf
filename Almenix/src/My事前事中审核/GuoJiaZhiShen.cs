/*
 * Runs an outpatient rule check over one or more row-and-table pairs and returns false as soon as
 * a required field is missing or any rule call blocks. If the medical type or insurance type is
 * blank, a dialog supplies both; cancelling it skips the check and returns true. Rules come from
 * GuoJiaZhiShenLb.GetGjybMxshfx for the outpatient category. Each rule and each pair go to
 * InterfaceMethod.I3101orI3102Mz with a shared person model. The single-row overload wraps its
 * arguments into a one-item list.
 */
using Almenix.Model;
using Almenix.MyClass;
using SkqExtensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZnCommon;
using ZnCommon.Model;
using ZnCommon.enums;
using ZnHisInterface;
using ZnHisInterface.My事前事中审核;

namespace Almenix.My事前事中审核
{
    public class GuoJiaZhiShen
    {
       

        public static bool Mz(List<CfDataModel> listCfs, string med_type = "", string insutype = "", RyxxModel ryxxModel = null)
        {
            // 输入校验
            if (string.IsNullOrWhiteSpace(med_type) || string.IsNullOrWhiteSpace(insutype))
            {
                Frm医保审核 frm = new Frm医保审核();
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    frm.Dispose();
                    return true;
                }
                // Both dialog values replace the parameters, even when only one of them was blank.
                med_type = frm._med_type;
                insutype = frm._insutype;
                frm.Dispose();
            }

            #region 国家+省中的规则执行逻辑
            // 得到国家+省要执行的规则
            var listGjMxShfx = GuoJiaZhiShenLb.GetGjybMxshfx(DwlxEnum.门诊);
            foreach (var item in listCfs)
            {
                // A pair whose table has no rows is skipped without any field validation.
                if (item.Cfq.Rows.Count == 0)
                    continue;
                foreach (var item2 in listGjMxShfx)
                {
                    // These field checks sit inside the rule loop, so with an empty rule list
                    // nothing is validated and the method returns true.
                    if (string.IsNullOrWhiteSpace(item.CfMain["cf_xm"].ToStrTrim()))
                    {
                        SkqMess.Message("姓名没有录入!");
                        return false;
                    }
                    if (string.IsNullOrWhiteSpace(item.CfMain["cf_csrq"].ToStrTrim()))
                    {
                        SkqMess.Message("出生日期没有录入!");
                        return false;
                    }
                    if (string.IsNullOrWhiteSpace(item.CfMain["cf_cbzd"].ToStrTrim()))
                    {
                        SkqMess.Message("请选择诊断!");
                        return false;
                    }
                    // A person model is built from the first checked pair's row only when the
                    // caller passed none, and later pairs reuse it. Gender "男" maps to "1"; any
                    // other value, blank included, maps to "2".
                    if (ryxxModel == null)
                        ryxxModel = new RyxxModel()
                        {
                            baseinfo = new I1101BaseinfoModel
                            {
                                psn_no = "",
                                psn_name = item.CfMain["cf_xm"].ToStrTrim(),
                                gend = item.CfMain["cf_xb"].ToStrTrim() == "男" ? "1" : "2",
                                brdy = item.CfMain["cf_csrq"].ToDateString()
                            },
                            insuinfoModel = new I1101InsuinfoModel 
                            {
                                insuplc_admdvs = IybPublic._jgBm
                            }
                        };
                    // Each rule value must contain a dot: "A.B" yields codes A and B, while a
                    // value with no dot makes bh[1] throw.
                    string[] bh = item2.value.Split('.');
                    bool bg = InterfaceMethod.I3101orI3102Mz(bh[0], bh[1], item.CfMain, item.Cfq, med_type, insutype, ryxxModel,false);
                    //是否拦截
                    if (!bg)
                    {
                        return false;
                    }
                }
            }
            #endregion

            return true;
        }

        public static bool Mz(DataRow drCfMain, System.Data.DataTable dtCfq, string med_type = "", string insutype = "", RyxxModel ryxxModel = null)
        {
            return Mz(new List<CfDataModel>() { new CfDataModel(drCfMain, dtCfq) }, med_type, insutype, ryxxModel);
        }
       
    }
}
