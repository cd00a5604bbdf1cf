/*
 * Handles buttons and grid events on the insurance reconciliation and month-end form. It prints a
 * summary ledger, pages settlement records from interface 5203A into a grid and opens settings
 * dialogs. It also backfills operator names and fee detail rows for unrefunded settlements in
 * _dtQuery. The summary print passes _dtFz as it stands, except under the 工伤 interface type, where
 * rows of _dtFlhz are reshaped into three fixed combinations and flattened into keyed print
 * parameters. The backfill writes to gj_js and to the outpatient or inpatient fee detail table,
 * skipping visits that already have fee rows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using System.Linq;
using Almenix.Model;
using Almenix.MyClass;
using SkqExtensions;
using ZnCommon.ZnClass;
using ZnHisInterface;
using ZnHisInterface.Enum;

namespace Almenix.MyFrm对账_清单_月结
{
    public partial class Frm医保对账及月结管理 : DockContent
    {
        private void B打印对账汇总单_Click(object sender, EventArgs e)
        {
            // Both tables must hold rows before printing; _dtFlhz is read without a null check,
            // and the 工伤 branch reads its first row.
            if (_dtFz == null || _dtFz.Rows.Count == 0 || _dtFlhz.Rows.Count == 0)
            {
                "当前无数据, 查询后继续!".Message(); return;
            }

            var print = new Hashtable
            {
                {  "定点医药机构编号", IybPublic._yyBm },
                {  "定点医药机构名称", IybPublic._yyMc },
            };

            DataTable dt;
            //省总账
            if (ZnHisInterface.YbSeting.YbSetClass._ybSetModel.InterfaceType == ZnHisInterface.Enum.YbTypeEnums.工伤)
            {
                // The settlement month is taken only from the first row's 开始时间 and is formatted as
                // a four-digit year and two-digit month.
                print.Add("结算年月", _dtFlhz.Rows[0]["开始时间"].ToDateTime().ToString("yyyy年MM月"));
                // Each entry is insurance type|clearing category|medical category, written exactly
                // as stored in the columns. This gives all three print slots a row even when no
                // data matches.
                var bh = new[]
                {
                    "390.城乡居民基本医疗保险|9908.非总控|110104.门诊统筹",
                    "390.城乡居民基本医疗保险|9908.非总控|140104.门诊慢病",
                    "310.职工基本医疗保险|9908.非总控|140104.门诊慢病",
                };
                dt = _dtFlhz.Clone();
                foreach (var i in bh)
                {
                    var strBh = i.Split('|');
                    // Only the first matching row is used for each combination.
                    var rr = _dtFlhz.Select($@"险种类型='{strBh[0]}' and 清算类别='{strBh[1]}' and 医疗类别='{strBh[2]}'");
                    if (rr.Length == 0)
                    {
                        // A missing combination gets a row with just its three key columns filled,
                        // so the template still receives keys for it.
                        var r = dt.NewRow();
                        r["险种类型"] = strBh[0];
                        r["清算类别"] = strBh[1];
                        r["医疗类别"] = strBh[2];
                        dt.Rows.Add(r);
                    }
                    else
                    {
                        dt.Rows.Add(rr[0].ItemArray);
                    }
                }

                // These columns are dropped so they do not turn into print keys below; Remove
                // throws if a column is absent.
                dt.Columns.Remove("开始时间");
                dt.Columns.Remove("结束时间");
                dt.Columns.Remove("清算经办机构");
                foreach (DataRow dr in dt.Rows)
                {
                    // The key prefix uses the code before the first dot of each key, so 9908.非总控,
                    // 390.城乡居民基本医疗保险 and 110104.门诊统筹 give "A9908_390_110104_". Each remaining
                    // column name is then appended. Hashtable.Add throws on a duplicate key, so
                    // the three combinations must stay distinct.
                    var t = "A" + dr["清算类别"].ToStrTrim().Split('.')[0] + "_" + dr["险种类型"].ToStrTrim().Split('.')[0] +
                            "_" + dr["医疗类别"].ToStrTrim().Split('.')[0] + "_";
                    foreach (DataColumn drc in dt.Columns)
                    {
                        if (drc.ColumnName == "清算类别" || drc.ColumnName == "险种类型" || drc.ColumnName == "医疗类别")
                            continue;
                        print.Add(t + drc.ColumnName, dr[drc.ColumnName].ToStrTrim());
                    }
                }
                "prt_gj_医保总账".ToPrint4(print, dt);
            }
            else
            {
                // Other interface types print a copy of _dtFz with only the two institution
                // entries as parameters.
                dt = _dtFz.Copy();
                "prt_gj_医保总账".ToPrint4(print, dt);
            }
        }

        private void R医保后台结算明细(int pageNnum, int pageSize)
        {
            myC1FlexGrid8.C1GridQueryCs();
            // Combo-style fields send only the code before the first dot, and date fields send the
            // picker text; page number and size come from the caller.
            var model = new {
                psn_no = T人员编号.Text.Trim(), setl_id = T结算ID.Text.Trim(), mdtrt_id = T就诊ID.Text.Trim(), med_type = T医疗类别1.Text.Split('.')[0],
                begntime = myDateTime102.dateTimePicker1.Text, endtime = myDateTime102.dateTimePicker2.Text,
                setl_begntime = myDateTime103.dateTimePicker1.Text, setl_endtime = myDateTime103.dateTimePicker2.Text,
                refd_setl_flag = comboBox4.Text.Split('.')[0], insutype = T险种类型1.Text.Split('.')[0], page_num = pageNnum, page_size = pageSize };
            var ok = InterfaceMethod._runBase.Invoke(new RunInModel("5203A", "", InterfaceMethod._sign_no, new { data = model }, null),
                out var returnData, out var msg);
            // When nothing comes back, the method returns before binding, and the pager model is
            // left unchanged.
            var json = AlmenixPublic.ObjectToModel<I5203AModel>(ok, returnData);
            if (json?.data == null || json.data.Count == 0)
            {
                "当前无明细记录!".Message();
                return;
            }

            // Columns are mapped through the settlement-info dictionary; the pager model is set
            // last so it describes the page just bound.
            var dt = json.data.ToSkqDataTable<I5203SetlinfoModel>(YbFyJsOrDzClass.GetJsxxDict());
            var binds = new BindingSource { DataSource = dt };
            this.myC1FlexGrid8.DataSource = binds;
            this.myC1FlexGrid8.AutoSizeCols();
            myPage1._pageModel = json;
        }

        private void myC1FlexGrid9_AfterDataRefresh(object sender, ListChangedEventArgs e)
        {
            // After every data refresh, a total row over _fzhjCols is appended.
            myC1FlexGrid9.AddRowHj(_fzhjCols, true);
        }

        private void B本异地参保区划设置_Click(object sender, EventArgs e)
        {
            var f = new Almenix.MyForm.Frm医保配置修改();
            // The dialog is modal and is disposed once closed; this form is not requeried
            // afterwards.
            f.ShowDialog();
            f.Dispose();
        }

        //8月19日新增 读卡，经办信息不全， 下载医保明细（非总控）
        private void B获取所有医保费用明细_Click(object sender, EventArgs e)
        {
            if (!"获取医保费用明细会花费很长时间，继续吗？".MessageOKCancel())
                return;
            // Without the refd_setl_flag column there is nothing to filter on, and the method
            // returns silently after the confirmation.
            if (!_dtQuery.Columns.Contains("refd_setl_flag"))
                return;
            var bar = new SkqExtensions.SkqControl.ZnProgressBar.MyProgressBar("数据更新中，请稍候...");
            // Only settlements flagged '0' are processed. totals is decimal so k / totals keeps
            // its fraction: 3 of 8 gives 37 after truncation. With no rows, the loop is skipped
            // and the bar jumps to 100.
            var rr = _dtQuery.Select("refd_setl_flag='0'");
            decimal totals = rr.Length;
            int k = 0;
            foreach (DataRow dr in rr)
            {
                var cfh = dr["ipt_otp_no"].ToStrTrim();
                var psnNo = dr["psn_no"].ToStrTrim();
                var mdtrtId = dr["mdtrt_id"].ToStrTrim();
                var setlId = dr["setl_id"].ToStrTrim();
                var insuplc_admdvs = dr["insuplc_admdvs"].ToStrTrim();
                // The operator is filled only when opter_name is empty: first from 5203 settlement
                // info, then from the prescription's doctor. Whatever results, even still empty,
                // is written back to gj_js by mdtrt_id and setl_id.
                if (string.IsNullOrEmpty(dr["opter_name"].ToStrTrim()))
                {
                    if (InterfaceMethod.I5203(psnNo, mdtrtId, setlId, insuplc_admdvs, out var i5203Model))
                    {
                        dr["opter_id"] = i5203Model.setlinfo.opter_id;
                        dr["opter_name"] = i5203Model.setlinfo.opter_name;
                    }
                    if (string.IsNullOrEmpty(dr["opter_name"].ToStrTrim()))
                    {
                        //还为空，则用医生名称
                        var dtMc = _runsql._iFreeSql.Ado.ExecuteDataTable("select * from cf_cfmxbx where cf_cfh=@cfh",
                            new Dictionary<string, object> { { "cfh", cfh } });
                        // The doctor is looked up only when a cf_cfmxbx row exists for the prescription number.
                        if (dtMc.Rows.Count > 0)
                        {
                            var ysModel = IybPublic.GetYsbm(dtMc.Rows[0]["cf_sfy"].ToStrTrim());
                            dr["opter_id"] = ysModel.bm;
                            dr["opter_name"] = ysModel.xm;
                        }
                    }
                    _runsql._iFreeSql.Ado.ExecuteNonQuery("update gj_js set opter_id=@opter_id,opter_name=@opter_name where mdtrt_id=@mdtrt_id and setl_id=@setl_id"
                        , new Dictionary<string, object>
                        {
                            {"opter_id", dr["opter_id"]},
                            {"opter_name", dr["opter_name"]},
                            {"mdtrt_id", mdtrtId},
                            {"setl_id", setlId},
                        });
                }
                // An mzd of "z" in either case means inpatient; anything else is outpatient, and
                // this picks the fee detail table.
                var mzZy = dr["mzd"].ToStrTrim().ToLower() == "z" ? MzZyEnums.住院 : MzZyEnums.门诊;
                var tableName = mzZy == MzZyEnums.住院 ? "gj_fymxZy" : "gj_fymxMz";
                //有数据了，不用更新
                var exists = _runsql._iFreeSql.Ado.ExecuteScalar("SELECT TOP 1 ID FROM " + tableName + " WHERE mdtrt_id=@mdtrt_id",
                    new Dictionary<string, object> { { "mdtrt_id", mdtrtId } });
                // A nonzero ID means fee rows already exist for this visit, so both the download
                // and the fallback are skipped.
                if (exists.ToInt() == 0)
                {
                    // If 5204 succeeds, its rows are stored. If it fails, only outpatient visits
                    // fall back to local prescription lines, and inpatient visits get nothing.
                    if (InterfaceMethod.I5204(psnNo, mdtrtId, setlId, insuplc_admdvs, out var rl))
                    {
                        GuoJiaMzZyClass.AddYbFymxs(dr["mzd"].ToStrTrim().ToLower() == "z" ? MzZyEnums.住院 : MzZyEnums.门诊, cfh, mdtrtId, rl);
                    }
                    else if (mzZy == MzZyEnums.门诊)
                    {
                        var table = GuoJiaMzZyClass._dtGjFyMz;
                        // The shared table is cleared first so rows from an earlier visit are not
                        // saved again; RunDataAddAll then saves the whole table.
                        table.Rows.Clear();
                        var dtt = _runsql._iFreeSql.Ado.ExecuteDataTable("select * from cf_cfqzx where cf_cfh=@cfh ",
                            new Dictionary<string, object> { { "cfh", cfh } });
                        foreach (DataRow d in dtt.Rows)
                        {
                            var dr1 = table.NewRow();
                            dr1["mdtrt_id"] = mdtrtId;
                            dr1["djh"] = cfh;
                            dr1["feedetl_sn"] = d["XH"].ToStrTrim();
                            dr1["det_item_fee_sumamt"] = d["xy_se"].ToDecimal();
                            dr1["cnt"] = d["xy_xdwl"].ToDecimal();
                            dr1["pric"] = d["yp_sjx"].ToDecimal();
                            dr1["med_chrgitm_type"] = d["xy_fym"].ToStrTrim();
                            dr1["hilist_code"] = d["ypmc"].ToStrTrim();
                            dr1["medins_list_codg"] = d["xmbm"].ToStrTrim();
                            dr1["medins_list_name"] = d["xy_ym"].ToStrTrim();
                            dr1["spec"] = d["xy_gg"].ToStrTrim();
                            dr1["dosform_name"] = d["xy_jx"].ToStrTrim();
                            dr1["xy_dw"] = d["xy_dw"].ToStrTrim();
                            dr1["xy_zjl"] = d["xy_zjl"].ToStrTrim();
                            table.Rows.Add(dr1);
                        }
                        _runsql.RunDataAddAll(table);
                    }
                }

                // Progress advances once per processed settlement, whether or not anything was
                // updated.
                k++;
                bar.PtValue((int)(k / totals * 100));
            }

            bar.PtValue(100);
            "数据更新成功!".Message();
        }

        //9月17日会议增加，先修改行政区划再发起医保业务
        private void B修改行政区划_Click(object sender, EventArgs e)
        {
            // The region argument is passed as it stands; AllQuery reruns only when the dialog
            // returns OK.
            var f = new ZnHisInterface.MyFrm.Frm修改行政区划("610941");
            if (f.ShowDialog() == DialogResult.OK)
            {
                AllQuery();
            }

            f.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, before the base form
            // disposes itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
