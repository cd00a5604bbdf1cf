/*
 * Static helpers for national medical-insurance settlement screens that move data between
 * insurance result models, local database tables, DataRows and WinForms controls. Settlement
 * results (I2304Model) are shown in a group box and grid, or written into a grid row, saved, and
 * flattened into a pipe-delimited string. Diagnosis and operation lists are built from
 * tab-separated fields of record rows, and nursing counts come from grouped prescription rows.
 * Fee-detail results are copied into the cached gj_fymxZy or gj_fymxMz schema table, inserted in
 * one batch, and written back onto the prescription table. The shared _runSql instance and the two
 * cached tables are used by many methods, and each fee-detail call clears the cached table before
 * refilling it.
 */
using C1.Win.C1FlexGrid;
using Almenix.Model;
using Almenix.Yb医保结算清单.model;
using Ipublic.Iclass;
using Newtonsoft.Json.Linq;
using SkqExtensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZnCommon.C1Grid;
using ZnCommon.MyControl;
using ZnCommon.ZnClass;
using ZnCommon.ZnForm;
using ZnDatabaseConnection;
using ZnHisInterface;
using ZnHisInterface.Enum;
using ZnHisInterface.Models;
using ZnHisInterface.YbSeting;

namespace Almenix.MyClass
{
    /// <summary>
    /// Stateless apart from _runSql and the two lazily built fee-detail tables; all members are
    /// static.
    /// </summary>
    public class GuoJiaMzZyClass
    {
        /// <summary>
        /// Built on first read from a query whose condition is always false, so the table has
        /// gj_fymxZy's columns and no rows; assigning null makes the next read rebuild it.
        /// </summary>
        public static DataTable _dtGjFyZy
        {
            get
            {
                if (dtGjFyZy == null)
                {
                    dtGjFyZy = _runSql.GetDataTableSql("select top 1 * from gj_fymxZy where 1=2", "gj_fymxZy");
                }

                return dtGjFyZy;
            }
            set => dtGjFyZy = value;
        }

        /// <summary>
        /// Same lazy zero-row schema table as _dtGjFyZy, but built from gj_fymxMz.
        /// </summary>
        public static DataTable _dtGjFyMz
        {
            get
            {
                if (dtGjFyMz == null)
                {
                    dtGjFyMz = _runSql.GetDataTableSql("select top 1 * from gj_fymxMz where 1=2", "gj_fymxMz");
                }

                return dtGjFyMz;
            }
            set => dtGjFyMz = value;
        }

        #region 			铀铷
        /// <summary>
        /// 获取标准的值
        /// </summary>
        public static void CallBz(string lb, MyTextBoxButton textbox)
        {
            // Default column list for the three-argument overload; it includes YAB139 and YKC010,
            // the two columns that overload reads from the chosen row.
            string fiels = "YAB139|代码|70|中,YKC010|名称|200|左,AAC001|限定手术|80|左,AKC021|限定手术名称|200|左";
            CallBz(lb, textbox, fiels);
        }

        /// <summary>
        /// 获取标准的值
        /// </summary>
        public static void CallBz(string lb, MyTextBoxButton textbox,string fiels)
        {
            // Single quotes in lb are doubled before it goes into the filter, and only rows with
            // AAC003 = '1' are offered.
            DataTable dt = MySql.GetDataTable("*", "GZ_YBCYBRYLB", $"AKB020='{lb?.Replace("'", "''")}' AND AAC003='1'");
            // Opens a 600 by 400 picker whose title includes lb.
            FrmGridSel frm = new FrmGridSel(600, 400, $"选择【{lb}】", fiels, dt);
            // The text box changes only when the dialog returns OK and a row was picked;
            // cancelling leaves the old text in place.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (frm.RunDr != null)
                {
                    // The stored text has the form "code|name", for example "A01|name", joining
                    // YAB139 and YKC010.
                    textbox.TextBoxText = frm.RunDr["YAB139"].ToStr() + "|" + frm.RunDr["YKC010"].ToStr();
                }
            }
            // The form is disposed on both the OK path and the cancel path.
            frm.Dispose();
        }
        #endregion

        #region 			锘赑d

        #region     UI
        /// <summary>
        /// 清空结算信息
        /// </summary>
        public static void ShowJsxxclear(MyC1FlexGrid grid, GroupBox groupbox, MyTextBox textboxbxje)
        {
            // Passing null as the model clears the settlement fields in the group box.
            GroupBoxShowValue.ModelFieldToGroupBox<I2304SetlinfoModel>(null, groupbox);
            textboxbxje.Text = "";
            grid.C1GridCs();
        }

        /// <summary>
        /// 显示数据
        /// </summary>
        public static void ShowJsxx(object model, MyC1FlexGrid grid, GroupBox groupbox, MyTextBox textboxbxje)
        {
            // The display works on the converted model, and the code fields below are overwritten
            // with their dictionary names before they are bound.
            I2304Model runmodel = model.ObjectToModel<I2304Model>();
            //转义
            runmodel.setlinfo.psn_cert_type = MyYbPublic.GetYbDictMc("psn_cert_type", runmodel.setlinfo.psn_cert_type);
            runmodel.setlinfo.gend = MyYbPublic.GetYbDictMc("gend", runmodel.setlinfo.gend);
            runmodel.setlinfo.naty = MyYbPublic.GetYbDictMc("naty", runmodel.setlinfo.naty);
            runmodel.setlinfo.insutype = MyYbPublic.GetYbDictMc("insutype", runmodel.setlinfo.insutype);
            runmodel.setlinfo.psn_type = MyYbPublic.GetYbDictMc("psn_type", runmodel.setlinfo.psn_type);
            runmodel.setlinfo.cvlserv_flag = MyYbPublic.GetYbDictMc("cvlserv_flag", runmodel.setlinfo.cvlserv_flag);
            runmodel.setlinfo.med_type = MyYbPublic.GetYbDictMc("med_type", runmodel.setlinfo.med_type);
            runmodel.setlinfo.clr_way = MyYbPublic.GetYbDictMc("clr_way", runmodel.setlinfo.clr_way);
            runmodel.setlinfo.clr_type = MyYbPublic.GetYbDictMc("clr_type", runmodel.setlinfo.clr_type);
            runmodel.setlinfo.mdtrt_cert_type = MyYbPublic.GetYbDictMc("mdtrt_cert_type", runmodel.setlinfo.mdtrt_cert_type);

            // Binding happens only after every translation, so all translated fields appear as
            // names.
            GroupBoxShowValue.ModelFieldToGroupBox<I2304SetlinfoModel>(runmodel.setlinfo, groupbox);

            // The amount box shows medfee_sumamt minus psn_cash_pay; the amounts are untouched by
            // the translations above.
            textboxbxje.Text = (GetBxje(runmodel.setlinfo)).ToStr();

            //费用
            DataTable dtfy = runmodel.setldetail.ToSkqDataTable(new Dictionary<string, string>
            {
            { "fund_pay_type","基金支付类型"},
            { "inscp_scp_amt","符合政策范围金额"},
            { "crt_payb_lmt_amt","本次可支付限额金额"},
            { "fund_payamt","基金支付金额"},
            { "fund_pay_type_name","基金支付类型名称"},
            { "setl_proc_info","结算过程信息"},
            });
            // After the conversion the columns carry the Chinese captions, so the code-to-name
            // lookup is keyed by the caption 基金支付类型 and uses the fund_pay_type dictionary.
            MyYbPublic.GetYbDictMc(ref dtfy, new Dictionary<string, string>
            {
            {"基金支付类型","fund_pay_type" }
            });
            // The grid is reloaded with the translated fee breakdown.
            grid.C1GridCs(dtfy);
        }

        /// <summary>
        /// 保存数据完成
        /// </summary>
        public static string JsOkSave(string mz, DataRow drGrid, I2304Model runmodel, string msgid, out decimal bsje)
        {
            //赋加值
            drGrid["psn_cert_type"] = runmodel.setlinfo.psn_cert_type;
            // Copies settlement fields onto the grid row; identifiers and codes are stored as
            // strings, and amounts pass through ToDecimal first.
            drGrid["certno"] = runmodel.setlinfo.certno;
            drGrid["naty"] = runmodel.setlinfo.naty;

            // Several values go into columns whose names differ from the model's, so these targets
            // must stay in step with the column names that the save methods read.
            drGrid["prm_ykd524"] = runmodel.setlinfo.age;
            drGrid["cvlserv_flag"] = runmodel.setlinfo.cvlserv_flag;
            drGrid["prm_aab001"] = runmodel.setlinfo.mdtrt_cert_type;
            drGrid["PRM_YKA103"] = runmodel.setlinfo.setl_id;
            drGrid["PRM_YKA316"] = runmodel.setlinfo.clr_type;
            drGrid["PRM_YKB037"] = runmodel.setlinfo.clr_optins;
            drGrid["PRM_AAE036"] = runmodel.setlinfo.setl_time;
            drGrid["PRM_YKA055"] = runmodel.setlinfo.medfee_sumamt.ToDecimal();
            drGrid["PRM_YKA248"] = runmodel.setlinfo.fund_pay_sumamt.ToDecimal();
            drGrid["PRM_YKA065"] = runmodel.setlinfo.acct_pay.ToDecimal();
            drGrid["PRM_YKA056"] = runmodel.setlinfo.fulamt_ownpay_amt.ToDecimal();
            drGrid["PRM_YKA057"] = runmodel.setlinfo.preselfpay_amt.ToDecimal();
            drGrid["PRM_001"] = runmodel.setlinfo.maf_pay.ToDecimal();
            drGrid["PRM_002"] = runmodel.setlinfo.hifp_pay.ToDecimal();
            drGrid["PRM_003"] = runmodel.setlinfo.overlmt_selfpay.ToDecimal();
            drGrid["PRM_YKA111"] = runmodel.setlinfo.inscp_scp_amt.ToDecimal();
            drGrid["PRM_YKA058"] = runmodel.setlinfo.act_pay_dedc.ToDecimal();
            drGrid["PRM_004"] = runmodel.setlinfo.pool_prop_selfpay.ToDecimal();
            drGrid["PRM_YKE030"] = runmodel.setlinfo.cvlserv_pay.ToDecimal();
            drGrid["PRM_005"] = runmodel.setlinfo.hifes_pay.ToDecimal();
            drGrid["PRM_YKA062"] = runmodel.setlinfo.hifmi_pay.ToDecimal();
            drGrid["PRM_006"] = runmodel.setlinfo.hifob_pay.ToDecimal();
            drGrid["PRM_007"] = runmodel.setlinfo.hosp_part_amt.ToDecimal();
            drGrid["PRM_008"] = runmodel.setlinfo.oth_pay.ToDecimal();
            drGrid["PRM_009"] = runmodel.setlinfo.psn_part_amt.ToDecimal();
            drGrid["YKA063"] = runmodel.setlinfo.psn_cash_pay.ToDecimal();
            drGrid["PRM_AKC087"] = runmodel.setlinfo.balc.ToDecimal();

            drGrid["AKC264_SX"] = runmodel.setlinfo.acct_mulaid_pay.ToDecimal();
            drGrid["PRM_YKA054"] = runmodel.setlinfo.clr_way;
            drGrid["PRM_AAE011"] = runmodel.setlinfo.medins_setl_id;
            drGrid["PRM_AKC021"] = runmodel.setlinfo.psn_type;
            // The message id of the settlement call is kept with the row.
            drGrid["PRM_YAB003"] = msgid;

            // mz equal to "m" inserts a new local record through AddGzYbmain, passing false; any
            // other value updates an existing one through UpGzYbmain.
            if (mz == "m")
            {
                //保存到本地
                UpLocaData.AddGzYbmain(mz, drGrid, false);
            }
            else
            {
                UpLocaData.UpGzYbmain(mz, drGrid);
            }

            // Builds a 41-field pipe-delimited string in a fixed order (mdtrt_id first, clr_type
            // last); a reader that splits it by position depends on this order, and a null field
            // yields an empty segment.
            string retStr = $"{runmodel.setlinfo.mdtrt_id}|{runmodel.setlinfo.setl_id}|{runmodel.setlinfo.psn_no}|{runmodel.setlinfo.psn_name}|{runmodel.setlinfo.psn_cert_type}|{runmodel.setlinfo.certno}|{runmodel.setlinfo.gend}|{runmodel.setlinfo.naty}|{runmodel.setlinfo.brdy}|{runmodel.setlinfo.age}|{runmodel.setlinfo.insutype}|{runmodel.setlinfo.psn_type}|" +
                $"{runmodel.setlinfo.cvlserv_flag}|{runmodel.setlinfo.setl_time}|{runmodel.setlinfo.mdtrt_cert_type}|{runmodel.setlinfo.med_type}|{runmodel.setlinfo.medfee_sumamt}|{runmodel.setlinfo.fulamt_ownpay_amt}|{runmodel.setlinfo.overlmt_selfpay}|{runmodel.setlinfo.preselfpay_amt}|{runmodel.setlinfo.inscp_scp_amt}|{runmodel.setlinfo.act_pay_dedc}|" +
                $"{runmodel.setlinfo.hifp_pay}|{runmodel.setlinfo.pool_prop_selfpay}|{runmodel.setlinfo.cvlserv_pay}|{runmodel.setlinfo.hifes_pay}|{runmodel.setlinfo.hifmi_pay}|{runmodel.setlinfo.hifob_pay}|{runmodel.setlinfo.maf_pay}|{runmodel.setlinfo.hosp_part_amt}|{runmodel.setlinfo.oth_pay}|{runmodel.setlinfo.fund_pay_sumamt}|" +
                $"{runmodel.setlinfo.psn_part_amt}|{runmodel.setlinfo.acct_pay}|{runmodel.setlinfo.psn_cash_pay}|{runmodel.setlinfo.balc}|{runmodel.setlinfo.acct_mulaid_pay}|" +
                $"{runmodel.setlinfo.medins_setl_id}|{runmodel.setlinfo.clr_optins}|{runmodel.setlinfo.clr_way}|{runmodel.setlinfo.clr_type}";
            // bsje is the same difference that ShowJsxx puts in the amount box.
            bsje = GetBxje(runmodel.setlinfo);
            return retStr;
        }

        /// <summary>
        /// 计算补险金额
        /// </summary>
        public static decimal GetBxje(I2304SetlinfoModel setlinfoModel)
        {
            // Parses both strings with ToDecimal and subtracts, for example 1000.00 − 200.00 =
            // 800.00.
            return (setlinfoModel.medfee_sumamt.ToDecimal() - setlinfoModel.psn_cash_pay.ToDecimal());
        }

        /// <summary>
        /// 人员备案信息
        /// </summary>
        public static bool RybaLocaSave(string lb, string bh, string xm, string qh, string trt_dcla_detl_sn)
        {
            // Nothing is written unless trt_dcla_detl_sn has a value; otherwise the method returns
            // false without any message.
            if (!string.IsNullOrEmpty(trt_dcla_detl_sn))
            {
                // The always-false query yields an empty table that only supplies GZ_YBYPXXB's
                // schema for NewRow.
                DataTable dt = _runSql.GetDataTableSql("select * from GZ_YBYPXXB where 1=2", "GZ_YBYPXXB");
                DataRow dr = dt.NewRow();
                dr["BM"] = trt_dcla_detl_sn;
                dr["PY"] = bh;
                dr["MC"] = xm;
                // aka074 gets only the current time of day, in short time format.
                dr["aka074"] = DateTime.Now.ToShortTimeString();
                dr["yka295"] = lb;
                dr["aka070"] = qh;
                // The row is inserted before the success message, which reads lb followed by 成功.
                _runSql.RunDataAdd(dr);
                SkqMess.Message($"{lb}成功！");
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

        #endregion       
        #region 			猯姷

        public static void SetYllbCombo(object xzlx, ComboBox C险种类型, ComboBox C医疗类别)
        {
            // Only the part before the first '.', for example "390" from "390.xxx", is used as the
            // type code.
            string type = xzlx.ToStr().Split('.')[0];
            C险种类型.SetComboValue(type);
            // 310 always selects 普通门诊, and 390 tries 门诊统筹 first; any other type leaves the
            // medical-type combo as it was.
            if (type.Equals("310"))//普通
            {
                C医疗类别.SetComboValue("普通门诊");
            }
            else if (type.Equals("390"))//门特
            {
                // The fallback to "普通门诊" runs only when the SetComboValue call returns false.
                if (!C医疗类别.SetComboValue("门诊统筹"))
                {
                    C医疗类别.SetComboValue("普通门诊");
                }
            }
        }
        /// <summary>
        /// 获取护理天数
        /// </summary>
        public static int[] GetZyHlTs(int zy_fzxxb_id)
        {
            // Four counters: index 0 特级, 1 一级, 2 二级, 3 三级, matched from item names.
            int[] xx = new int[4];
            // An id of 0 returns four zeros without querying.
            if (zy_fzxxb_id == 0)
            {
                return xx;
            }
            // Only zy_cfq rows under this glid whose item name contains 护理 are counted.
            string where = $"glid = {zy_fzxxb_id} and xy_ym like '%护理%'";
            // Grouping by item name gives one count per distinct name, for example "Ⅱ级护理" with 5
            // rows gives num 5.
            var dt = _runSql._iFreeSql.Ado.ExecuteDataTable($"SELECT xy_ym, count(0) as num FROM zy_cfq WHERE " + where + " group by xy_ym", null);
            // Each group's count is assigned to its slot rather than added, and the checks run in
            // the order 特级, 一级, 二级, 三级; names that match no level keyword are ignored.
            foreach (DataRow dr in dt.Rows)
            {
                if (dr["xy_ym"].ToStr().Contains("特级"))
                {
                    xx[0] = dr["num"].ToInt();
                }
                else if (dr["xy_ym"].ToStr().Contains("一级") || dr["xy_ym"].ToStr().Contains("Ⅰ级") || dr["xy_ym"].ToStr().Contains("1级"))
                {
                    xx[1] = dr["num"].ToInt();
                }
                else if (dr["xy_ym"].ToStr().Contains("二级") || dr["xy_ym"].ToStr().Contains("Ⅱ级") || dr["xy_ym"].ToStr().Contains("2级"))
                {
                    xx[2] = dr["num"].ToInt();
                }
                else if (dr["xy_ym"].ToStr().Contains("三级") || dr["xy_ym"].ToStr().Contains("Ⅲ级") || dr["xy_ym"].ToStr().Contains("3级"))
                {
                    xx[3] = dr["num"].ToInt();
                }
            }
            return xx;
        }
        /// <summary>
        /// 获取护理天数
        /// </summary>
        public static int[] GetZyHlTs(string zyh)
        {
            // Finds the zy_fzxxb id for the admission number and passes it to the int overload,
            // where an id of 0 returns four zeros.
            var att_vno = _runSql.ExecuteScalar($"select id from zy_fzxxb where zy_zyh='{zyh?.Replace("'", "''")}'", null);
            int fzxxbid = att_vno.ToInt();
            return GetZyHlTs(fzxxbid);
        }

        /// <summary>
        /// 获取病人入院诊断
        /// </summary>
        /// <param name="drBl1">病人基本信息</param>
        /// <param name="diseinfoList">诊断信息列表</param>
        public static void GetRyDiseinfo(DataRow drBl1, out List<DiseinfoModel> diseinfoList)
        {
            // The list always starts empty, so callers get an empty list, not null, when no
            // diagnosis qualifies.
            diseinfoList = new List<DiseinfoModel>();
            // xx_ryzd holds the code and xx_mjzzd holds the name; both must be non-blank for the
            // entry to be added.
            string bm1 = drBl1["xx_ryzd"].ToStrTrim();
            string mc1 = drBl1["xx_mjzzd"].ToStrTrim();
            string lx = "";
            //入院诊断  xx_ryzd,xx_mjzzd
            int xh = 1;
            if (!string.IsNullOrWhiteSpace(bm1) && !string.IsNullOrWhiteSpace(mc1))
            {
                // lx records the type of the last main diagnosis added, and the additional entries
                // below depend on it.
                lx = "1";
                diseinfoList.Add(new DiseinfoModel
                {
                    diag_type = lx,
                    maindiag_flag = "1",
                    diag_code = bm1,
                    diag_name = mc1,
                    adm_cond_type = "",
                    diag_srt_no = xh,
                });
                // xh rises only when an entry is added, so diag_srt_no runs 1, 2, 3 with no gaps.
                xh++;
            }
            //出院其他诊断
            //存在主要诊断为空，但是其他诊断不为空的情况,所以放在外边
            bm1 = drBl1["zymjzzdbm"].ToStrTrim();
            mc1 = drBl1["zymjzzdmc"].ToStrTrim();
            if (!string.IsNullOrWhiteSpace(bm1) && !string.IsNullOrWhiteSpace(mc1))
            {
                lx = "2";
                diseinfoList.Add(new DiseinfoModel
                {
                    diag_type = lx,
                    maindiag_flag = "1",
                    diag_code = bm1,
                    diag_name = mc1,
                    adm_cond_type = "",
                    diag_srt_no = xh,
                });
                xh++;
            }
            // The extra pairs are added only if some main entry was added; they take type "3" when
            // lx is "2", otherwise "1", and maindiag_flag "0".
            if (!string.IsNullOrWhiteSpace(lx))
            {
                //入院诊断附加
                bm1 = drBl1["ryzdbm2"].ToStrTrim();
                mc1 = drBl1["ryzdmc2"].ToStrTrim();
                if (!string.IsNullOrWhiteSpace(bm1) && !string.IsNullOrWhiteSpace(mc1))
                {
                    diseinfoList.Add(new DiseinfoModel
                    {
                        diag_type = (lx == "2" ? "3" : lx),
                        maindiag_flag = "0",
                        diag_code = bm1,
                        diag_name = mc1,
                        adm_cond_type = "",
                        diag_srt_no = xh,
                    });
                    xh++;
                }
            }
            // Same rule for the third pair, which is numbered after the second whenever both
            // exist.
            if (!string.IsNullOrWhiteSpace(lx))
            {
                //入院诊断附加
                bm1 = drBl1["ryzdbm3"].ToStrTrim();
                mc1 = drBl1["ryzdmc3"].ToStrTrim();
                if (!string.IsNullOrWhiteSpace(bm1) && !string.IsNullOrWhiteSpace(mc1))
                {
                    diseinfoList.Add(new DiseinfoModel
                    {
                        diag_type = (lx == "2" ? "3" : lx),
                        maindiag_flag = "0",
                        diag_code = bm1,
                        diag_name = mc1,
                        adm_cond_type = "",
                        diag_srt_no = xh,
                    });
                    xh++;
                }
            }
        }

        /// <summary>
        /// 获取诊断信息
        /// </summary>
        /// <param name="zyh">住院号</param>
        /// <param name="diseinfoList">诊断信息</param>
        /// <returns>诊断信息txt格式</returns>
        public static string GetDiseinfo(string zyh, out List<DiseinfoModel> diseinfoList)
        {
            // Only the first tb_blfzxx2 row for the admission number is used; with no row, null is
            // passed on and the result is empty.
            var dt = MySql.GetDataTable("*", "tb_blfzxx2", $"upid='{zyh?.Replace("'", "''")}'");
            DataRow drBlfzxx2 = null;
            if (dt.Rows.Count > 0)
            {
                drBlfzxx2 = dt.Rows[0];
            }

            return GetDiseinfo(drBlfzxx2, out diseinfoList);
        }

        /// <summary>
        /// 获取诊断信息
        /// </summary>
        /// <param name="drBlfzxx2">病历附加信息2</param>
        /// <param name="diseinfoList">诊断信息</param>
        /// <returns>诊断信息txt格式</returns>
        public static string GetDiseinfo(DataRow drBlfzxx2, out List<DiseinfoModel> diseinfoList)
        {
            string diseinfoBatch = "";
            diseinfoList = new List<DiseinfoModel>();
            // A null row gives an empty string and an empty list.
            if (drBlfzxx2 == null)
            {
                return "";
            }
            int xh = 1;
            // Scans the 23 columns xx_cy11 to xx_cy33 in order.
            for (int ilc2 = 11; ilc2 <= 33; ilc2++)
            {
                string zd1 = drBlfzxx2[$"xx_cy{ilc2}"].ToStr();
                // Each column is expected to hold name, code and admission condition separated by
                // tabs; fewer than three parts skips the column.
                string[] zd_temp = zd1.Split('\t');
                if (zd_temp.Length < 3)
                {
                    continue;
                }
                // Whitespace and ASCII or full-width hyphens are trimmed from the ends, so a "-"
                // placeholder counts as empty.
                zd_temp[0] = zd_temp[0].Trim().Trim('-').Trim('－');
                zd_temp[1] = zd_temp[1].Trim().Trim('-').Trim('－');
                if (string.IsNullOrWhiteSpace(zd_temp[0]) || string.IsNullOrWhiteSpace(zd_temp[1]))
                {
                    continue;
                }
                // The text result joins entries as "code|name" with ';', for example
                // "A01|name1;B02|name2".
                if (!string.IsNullOrEmpty(diseinfoBatch))
                {
                    diseinfoBatch += ";";
                }
                diseinfoBatch += $"{zd_temp[1]}|{zd_temp[0]}";

                string maindiag_flag;
                string diag_type;
                // Columns 11 to 21 give type "1", with only 11 as main; 22 gives type "2" as main;
                // 23 to 33 give type "3" as non-main.
                if (ilc2 < 22)
                {
                    diag_type = "1";
                    if (ilc2 == 11)
                    {
                        maindiag_flag = "1";
                    }
                    else
                    {
                        maindiag_flag = "0";
                    }
                }
                else
                {
                    if (ilc2 == 22)
                    {
                        diag_type = "2";
                        maindiag_flag = "1";
                    }
                    else
                    {
                        diag_type = "3";
                        maindiag_flag = "0";
                    }
                }

                // A blank third part makes adm_cond_type "1".
                diseinfoList.Add(new DiseinfoModel
                {
                    maindiag_flag = maindiag_flag,
                    diag_type = diag_type,
                    diag_code = zd_temp[1].Trim(),
                    diag_name = zd_temp[0].Trim(),
                    adm_cond_type = ((string.IsNullOrWhiteSpace(zd_temp[2])) ? "1".Trim() : zd_temp[2].Trim()),
                    diag_srt_no = xh,
                });
                // Skipped columns do not consume a number, so diag_srt_no stays consecutive.
                xh++;
            }

            return diseinfoBatch;
        }

        /// <summary>
        /// 获取手术操作
        /// </summary>
        /// <param name="zyh">住院号</param>
        /// <param name="oprninfoList">手术操作信息</param>
        public static void GetOprninfo(string zyh, out List<OprninfoModel> oprninfoList)
        {
            // Quotes in zyh are doubled; only the first tb_blfzxx3 row is read, and no row gives
            // an empty list.
            var dt = _runSql.GetDataTableSql($"select * from tb_blfzxx3 where upid='{zyh?.Replace("'", "''")}'", "tb_blfzxx3");
            if (dt.Rows.Count > 0)
            {
                GetOprninfo(dt.Rows[0], out oprninfoList);
            }
            else
            {
                oprninfoList = new List<OprninfoModel>();
            }
        }

        /// <summary>
        /// 获取手术操作
        /// </summary>
        /// <param name="drBlfzxx3">病历附加信息3</param>
        /// <param name="oprninfoList">手术操作信息</param>
        public static void GetOprninfo(DataRow drBlfzxx3, out List<OprninfoModel> oprninfoList)
        {
            // Callers always receive a list, empty when the row is null or nothing qualifies.
            oprninfoList = new List<OprninfoModel>();
            if (drBlfzxx3 == null)
            {
                return;
            }
            // The first operation actually added becomes the main one (type "1", flag "1"); every
            // later one gets type "2" and flag "0".
            bool isMainOprninfo1 = true;
            // YN_SSJL rows for the same upid supply the start and end times of each operation and
            // its anesthesia.
            var dtSsjl = _runSql._iFreeSql.Ado.ExecuteDataTable($"select * from YN_SSJL where zyh='{drBlfzxx3["upid"].ToStr().Replace("'", "''")}'", null);
            // Reads xx_ss01 to xx_ss08.
            for (int ilc1 = 1; ilc1 < 9; ilc1++)
            {
                string ss0 = drBlfzxx3["xx_ss0" + ilc1].ToStr();
                // At least 10 tab-separated parts are required: 0 code, 1 date, 3 name, 4
                // operator, 8 anesthesia method, 9 anesthetist.
                string[] ss_temp = ss0.Split('\t');
                if (ss_temp.Length < 10)
                {
                    continue;
                }
                // An entry whose code or name is empty after trimming dashes is skipped and does
                // not take the main flag.
                if (string.IsNullOrWhiteSpace(ss_temp[0].Trim('-').Trim('－')) ||
                    string.IsNullOrWhiteSpace(ss_temp[3].Trim('-').Trim('－')))
                {
                    continue;
                }
                // Each doctor name is resolved to its insurance code (ybdm) through GetYsbm.
                var dwry1 = IybPublic.GetYsbm("", ss_temp[4].ToStrTrim());
                var dwry2 = IybPublic.GetYsbm("", ss_temp[9].ToStrTrim());
                // The first YN_SSJL row whose SSCZDM equals the raw code supplies the times; with
                // no match the four time fields stay empty.
                DataRow[] drSsjl = dtSsjl.Select($"SSCZDM='{ss_temp[0]}'");
                // xh is the column slot number, not a running count, so a skipped slot leaves a
                // gap such as "1", "3"; anst_way comes from GetYbDictBm with 其他 as its fallback
                // argument.
                oprninfoList.Add(new OprninfoModel
                {
                    xh = ilc1.ToString() ?? "",
                    oprn_oprt_type = (isMainOprninfo1 ? "1" : "2"),
                    oprn_oprt_name = ss_temp[3].ToStrTrim(),//手术操作名称
                    oprn_oprt_code = ss_temp[0].ToStrTrim(),
                    oprn_oprt_date = ss_temp[1].ToStrTrim(),//手术开始时间 / 操作日期
                    anst_way = MyYbPublic.GetYbDictBm("麻醉方式", ss_temp[8], "其他", true),//麻醉方式
                    oper_dr_name = ss_temp[4].ToStrTrim(),//手术者姓名
                    oper_dr_code = dwry1.ybdm,
                    anst_dr_name = ss_temp[9].ToStrTrim() ,//麻醉者姓名
                    anst_dr_code = dwry2.ybdm,

                    oprn_oprt_begntime = drSsjl.Length == 0 ? "" : drSsjl[0]["SSKSSJ"].ToStrTrim(),
                    oprn_oprt_endtime = drSsjl.Length == 0 ? "" : drSsjl[0]["SSJSSJ"].ToStrTrim(),
                    anst_begntime = drSsjl.Length == 0 ? "" : drSsjl[0]["MZKSSJ"].ToStrTrim(),
                    anst_endtime = drSsjl.Length == 0 ? "" : drSsjl[0]["MZJSSJ"].ToStrTrim(),
                    main_oprn_flag = (isMainOprninfo1 ? "1" : "0"),//主手术
                });
                // Cleared after the first added entry, so only one operation is main.
                isMainOprninfo1 = false;
            }
        }


        /// <summary>
        /// 获取门诊诊断
        /// </summary>
        /// <param name="lx">1西医，中医</param>
        /// <param name="cbzd">诊断备注[编码|名称]</param>
        public static List<DiseinfoModel> GetMzDiseinfo(string lx, string cbzd)
        {
            //		患者第一诊断标志
            //"11"疾病
            //"12"损伤、中毒
            //"13"其他
            //诊断类别
            //"1"西医诊断
            //"2"中医诊断
            List<DiseinfoModel> diseinfoList = new List<DiseinfoModel>();
            // Entries may be separated by full-width or ASCII semicolons or by tabs, each entry in
            // the form "code|name".
            string[] zds = cbzd.Replace("；", "\t").Replace(";", "\t").Split('\t');
            for (int i = 0; i < zds.Length; i++)
            {
                string[] zd = zds[i].Split('|');
                // An entry needs at least two parts, and neither may be empty after trimming
                // dashes.
                if (zd.Length < 2 || string.IsNullOrWhiteSpace(zd[0].Trim('-').Trim('－')) || string.IsNullOrWhiteSpace(zd[1].Trim('-').Trim('－')))
                {
                    continue;
                }
                string diag_type;
                // Only lx equal to "中" gives type "2"; every other value gives "1".
                if (lx == "中")
                {
                    diag_type = "2";
                }
                else
                {
                    diag_type = "1";
                }
                // The loop index drives both the first argument ("1" only for the first raw entry)
                // and the last (i + 1), so if the first entry is skipped none is flagged, and
                // skipped entries leave gaps in the numbering.
                diseinfoList.Add(new DiseinfoModel(i == 0 ? "1" : "0", diag_type, zd[0].ToStrTrim(), zd[1].ToStrTrim(), "1", i + 1));
            }
            return diseinfoList;
        }

        /// <summary>
        /// Shared query helper used by most methods here and by the lazy table properties.
        /// </summary>
        static readonly RunSqlCommon _runSql = new RunSqlCommon();

        public static bool IsYbYd(DataRow dr)
        {
            // The code is read from clr_type, or else from 清算类别; with neither column, an empty
            // code is passed on.
            string clr_type = "";
            if (dr.Table.Columns.Contains("clr_type"))
            {
                clr_type = dr["clr_type"].ToStrTrim();
            }
            else if (dr.Table.Columns.Contains("清算类别"))
            {
                clr_type = dr["清算类别"].ToStrTrim();
            }
            return IsYbYd(clr_type);
        }

        public static bool IsYbYd(string clr_type)
        {
            //湛江居民有门诊统筹，如果是这个要走正常登记，门诊统筹是为直接的，普通门诊为定点机构的
            //而城乡医保暂时没有门诊统筹
            bool ret = false;
            // Only the part before the first '.' is compared, for example "9902" from "9902.xxx".
            clr_type = clr_type.Split('.')[0].ToStrTrim();
            // With 湛江居民医保, any code except 99915, including an empty one, returns true; with
            // 湛江城乡医保 only 9902 returns true; any other interface returns false.
            if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.湛江居民医保)
            {
                ret = (clr_type != "99915");
            }
            else if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.湛江城乡医保)
            {
                ret = (clr_type == "9902");
            }
            return ret;
        }

        public static void YyxmSp(ref DataTable dtZyCfq)
        {
            // Adds the YYSP column if missing, then marks every row 通过 before any rule is applied.
            if (!dtZyCfq.Columns.Contains("YYSP"))
            {
                dtZyCfq.Columns.Add("YYSP", typeof(string));
            }
            foreach (DataRow dr in dtZyCfq.Rows)
            {
                dr["YYSP"] = "通过";
            }
            // With no rows in gj_mxspxm, every row stays 通过.
            var dt = MySql.GetDataTable("gj_mxspxm");
            if (dt.Rows.Count == 0)
            {
                return;
            }
            foreach (DataRow item in dt.Rows)
            {
                // A cs of 0 fails every row whose YPMC equals the rule's YB_BM.
                if (item["cs"].ToInt() == 0)
                {
                    DataRow[] ds = dtZyCfq.Select($"YPMC='{item["YB_BM"]}'");
                    foreach (DataRow dr in ds)
                    {
                        dr["YYSP"] = "不通过";
                    }
                }
                else if (item["cs"].ToInt() > 0)
                {
                    // A positive cs sorts the matching rows by ZY_ZXSJ and keeps the first cs as
                    // 通过, for example cs 2 with 5 rows fails rows 3 to 5; a negative cs changes
                    // nothing.
                    DataRow[] ds = dtZyCfq.Select($"YPMC='{item["YB_BM"]}'", "ZY_ZXSJ");
                    for (var i = item["cs"].ToInt(); i < ds.Length; i++)
                    {
                        ds[i]["YYSP"] = "不通过";
                    }
                }
            }
        }

        /// <summary>
        /// 初始化列
        /// </summary>
        public static void SetYbFymxCol(ref DataTable dtZyCfq)
        {
            // Adds 21 columns: amounts as decimal, dictionary flags as strings; DataTable.Add
            // throws on a duplicate name, so call this once per table, and later lookups by
            // lower-case names reach these columns because DataTable matches column names without
            // case when the match is unambiguous.
            dtZyCfq.Columns.Add("DJH", typeof(string));
            dtZyCfq.Columns.Add("MDTRT_ID", typeof(string));
            dtZyCfq.Columns.Add("MC", typeof(string));
            dtZyCfq.Columns.Add("DET_ITEM_FEE_SUMAMT", typeof(decimal));
            dtZyCfq.Columns.Add("CNT", typeof(decimal));
            dtZyCfq.Columns.Add("PRIC", typeof(decimal));
            dtZyCfq.Columns.Add("PRIC_UPLMT_AMT", typeof(decimal));
            dtZyCfq.Columns.Add("SELFPAY_PROP", typeof(decimal));
            dtZyCfq.Columns.Add("FULAMT_OWNPAY_AMT", typeof(decimal));
            dtZyCfq.Columns.Add("OVERLMT_AMT", typeof(decimal));
            dtZyCfq.Columns.Add("PRESELFPAY_AMT", typeof(decimal));
            dtZyCfq.Columns.Add("INSCP_SCP_AMT", typeof(decimal));
            dtZyCfq.Columns.Add("CHRGITM_LV", typeof(string));
            dtZyCfq.Columns.Add("MED_CHRGITM_TYPE", typeof(string));
            dtZyCfq.Columns.Add("BAS_MEDN_FLAG", typeof(string));
            dtZyCfq.Columns.Add("HI_NEGO_DRUG_FLAG", typeof(string));
            dtZyCfq.Columns.Add("CHLD_MEDC_FLAG", typeof(string));
            dtZyCfq.Columns.Add("LIST_SP_ITEM_FLAG", typeof(string));
            dtZyCfq.Columns.Add("LMT_USED_FLAG", typeof(string));
            dtZyCfq.Columns.Add("DRT_REIM_FLAG", typeof(string));
            dtZyCfq.Columns.Add("MEMO", typeof(string));
        }

        /// <summary>
        /// Backing fields, null until first read through the properties.
        /// </summary>
        static DataTable dtGjFyZy;
        static DataTable dtGjFyMz;
        /// <summary>
        /// 住院 selects the gj_fymxZy table; every other value selects gj_fymxMz.
        /// </summary>
        private static DataTable GetGjFyMx(MzZyEnums mzZyEnums)
        {
            return mzZyEnums == MzZyEnums.住院 ? _dtGjFyZy : _dtGjFyMz;
        }
        /// <summary>
        /// 赋初值到产品
        /// </summary>
        public static void SetYbFymxValue(MzZyEnums mzZyEnum, string djh, string mdtrt_id, List<I2301ResultModel> list, ref DataTable dtZyCfq)
        {
            // The shared cached table is cleared, so each call inserts only its own rows and any
            // earlier contents are gone.
            DataTable dt = GetGjFyMx(mzZyEnum);
            dt.Rows.Clear();
            foreach (var item in list)
            {
                // Takes the first prescription row with the same feedetl_sn; each list item must
                // have such a row, or indexing ds1[0] throws.
                DataRow[] ds1 = dtZyCfq.Select($"feedetl_sn='{item.feedetl_sn}'");
                var dr1 = ds1[0];
                // The new row is built from the result model, and the columns below add the item's
                // own identity from the prescription row.
                var dr2 = AddYbFymxs(mzZyEnum, djh, mdtrt_id, item);
                // fee_ocur_time is filled only when the source table has zy_zxsj.
                if (dr1.Table.Columns.Contains("zy_zxsj"))
                {
                    dr2["fee_ocur_time"] = dr1["zy_zxsj"].ToString();
                }
                dr2["hilist_code"] = dr1["ypmc"].ToStrTrim();
                dr2["medins_list_codg"] = dr1["xmbm"].ToStrTrim();
                dr2["medins_list_name"] = dr1["xy_ym"].ToStrTrim();
                dr2["spec"] = dr1["xy_gg"].ToStrTrim();
                dr2["dosform_name"] = dr1["xy_jx"].ToStrTrim();
                dr2["xy_dw"] = dr1["xy_dw"].ToStrTrim();
                dr2["xy_zjl"] = dr1["xy_zjl"].ToStrTrim();
                // The row joins the cached table before its values are copied back.
                dt.Rows.Add(dr2);
                // Copies each fee column except ID into the prescription row wherever the name
                // exists, so dtZyCfq receives the insurance amounts and flags.
                foreach (DataColumn dc in dt.Columns)
                {
                    var nm = dc.ColumnName;
                    if (nm == "ID")
                    {
                        continue;
                    }
                    if (dtZyCfq.Columns.Contains(nm))
                    {
                        dr1[nm] = dr2[nm];
                    }
                }
            }
            // All rows are inserted in one batch after the loop.
            _runSql.RunDataAddAll(dt);
        }

        public static DataRow AddYbFymxs(MzZyEnums mzZyEnum, string djh, string mdtrt_id, I2301ResultModel model)
        {
            // The row has the cached table's schema but is not yet in its Rows; callers add it.
            DataRow dr = GetGjFyMx(mzZyEnum).NewRow();
            //关联id
            dr["DJH"] = djh;
            dr["mdtrt_id"] = mdtrt_id;
            dr["FEEDETL_SN"] = model.feedetl_sn;
            dr["DET_ITEM_FEE_SUMAMT"] = model.det_item_fee_sumamt;
            dr["CNT"] = model.cnt;
            dr["PRIC"] = model.pric;
            dr["PRIC_UPLMT_AMT"] = model.pric_uplmt_amt;
            dr["SELFPAY_PROP"] = model.selfpay_prop;
            dr["FULAMT_OWNPAY_AMT"] = model.fulamt_ownpay_amt;
            dr["OVERLMT_AMT"] = model.overlmt_amt;
            dr["PRESELFPAY_AMT"] = model.preselfpay_amt;
            dr["INSCP_SCP_AMT"] = model.inscp_scp_amt;

            // Flag and level codes are stored as dictionary names, not codes.
            dr["CHRGITM_LV"] = MyYbPublic.GetYbDictMc("chrgitm_lv", model.chrgitm_lv);
            dr["MED_CHRGITM_TYPE"] = MyYbPublic.GetYbDictMc("med_chrgitm_type", model.med_chrgitm_type);
            dr["BAS_MEDN_FLAG"] = MyYbPublic.GetYbDictMc("bas_medn_flag", model.bas_medn_flag);
            dr["HI_NEGO_DRUG_FLAG"] = MyYbPublic.GetYbDictMc("hi_nego_drug_flag", model.hi_nego_drug_flag);
            dr["CHLD_MEDC_FLAG"] = MyYbPublic.GetYbDictMc("chld_medc_flag", model.chld_medc_flag);
            dr["LIST_SP_ITEM_FLAG"] = MyYbPublic.GetYbDictMc("list_sp_item_flag", model.list_sp_item_flag);
            dr["LMT_USED_FLAG"] = MyYbPublic.GetYbDictMc("lmt_used_flag", model.lmt_used_flag);
            dr["DRT_REIM_FLAG"] = MyYbPublic.GetYbDictMc("drt_reim_flag", model.drt_reim_flag);
            dr["MEMO"] = model.memo;
            return dr;
        }

        public static DataTable AddYbFymxs(MzZyEnums mzZyEnum, string djh, string mdtrt_id, List<I5204Model> list)
        {
            // Returns the shared cached table itself, so a later call for the same enum clears
            // rows that an earlier caller still holds.
            DataTable dt = GetGjFyMx(mzZyEnum);
            dt.Rows.Clear();
            foreach (var model in list)
            {
                DataRow dr = AddYbFymxs(mzZyEnum, djh, mdtrt_id, model);
                dr["fee_ocur_time"] = model.fee_ocur_time;
                dr["hilist_code"] = model.hilist_code;
                dr["medins_list_codg"] = model.medins_list_codg;
                dr["medins_list_name"] = model.medins_list_name;
                dr["spec"] = model.spec;
                dr["dosform_name"] = model.dosform_name;
                dt.Rows.Add(dr);
            }
            // Inserts the whole batch, then returns the same table.
            _runSql.RunDataAddAll(dt);
            return dt;
        }

        /// <summary>
        /// 赋初值到产品
        /// </summary>
        public static void SetYbFymxValue(MzZyEnums mzZyEnum, string djh, string mdtrt_id, ref DataTable dtZyCfq)
        {
            // 住院 reads gj_fymxZy; any other value reads gj_fymxMz; quotes in mdtrt_id are doubled.
            string tableName = mzZyEnum == MzZyEnums.住院 ? "gj_fymxZy" : "gj_fymxMz";
            DataTable dt = _runSql.GetDataTableSql($"select * from {tableName} where mdtrt_id='" + mdtrt_id?.Replace("'", "''") + "'", tableName);
            // No saved rows means dtZyCfq is left untouched.
            if (dt.Rows.Count == 0)
            {
                return;
            }
            foreach (DataRow dr in dt.Rows)
            {
                // Saved rows without a matching feedetl_sn in dtZyCfq are skipped, and only the
                // first match is updated.
                DataRow[] ds = dtZyCfq.Select($"feedetl_sn='{dr["feedetl_sn"]}'");
                if (ds.Length == 0)
                {
                    continue;
                }
                var dr1 = ds[0];
                //关联id
                dr1["DJH"] = djh;
                dr1["mdtrt_id"] = dr["mdtrt_id"];
                dr1["MC"] = dr["MC"];
                dr1["FEEDETL_SN"] = dr["FEEDETL_SN"];
                dr1["DET_ITEM_FEE_SUMAMT"] = dr["DET_ITEM_FEE_SUMAMT"];
                dr1["CNT"] = dr["CNT"];
                dr1["PRIC"] = dr["PRIC"];
                dr1["PRIC_UPLMT_AMT"] = dr["PRIC_UPLMT_AMT"];
                dr1["SELFPAY_PROP"] = dr["SELFPAY_PROP"];
                dr1["FULAMT_OWNPAY_AMT"] = dr["FULAMT_OWNPAY_AMT"];
                dr1["OVERLMT_AMT"] = dr["OVERLMT_AMT"];
                dr1["PRESELFPAY_AMT"] = dr["PRESELFPAY_AMT"];
                dr1["INSCP_SCP_AMT"] = dr["INSCP_SCP_AMT"];

                dr1["CHRGITM_LV"] = dr["CHRGITM_LV"];
                dr1["MED_CHRGITM_TYPE"] = dr["MED_CHRGITM_TYPE"];
                dr1["BAS_MEDN_FLAG"] = dr["BAS_MEDN_FLAG"];
                dr1["HI_NEGO_DRUG_FLAG"] = dr["HI_NEGO_DRUG_FLAG"];
                dr1["CHLD_MEDC_FLAG"] = dr["CHLD_MEDC_FLAG"];
                dr1["LIST_SP_ITEM_FLAG"] = dr["LIST_SP_ITEM_FLAG"];
                dr1["LMT_USED_FLAG"] = dr["LMT_USED_FLAG"];
                dr1["DRT_REIM_FLAG"] = dr["DRT_REIM_FLAG"];
                dr1["MEMO"] = dr["MEMO"];
                // Commits the row edit after all the copies.
                dr1.EndEdit();
            }
        }
        #endregion

        #region 			氌鑂

        #endregion

        #region 			瞈d

        #endregion

        #region     氌鑂健葩昹
        public static void IsTest(ToolStrip control)
        {
            // Only when _isTest is "1": the background image is removed, the strip turns pink and
            // a red 当前测试用 label is appended; each call adds another label.
            if (IybPublic._isTest == "1")
            {
                control.BackgroundImage = null;
                control.BackColor = Color.Pink;
                ToolStripLabel toolStripLabel = new ToolStripLabel();
                toolStripLabel.Text = "当前测试用";
                toolStripLabel.ForeColor = Color.Red;
                toolStripLabel.Font = new Font("Microsoft YaHei UI", 16);
                control.Items.Add(toolStripLabel);
            }
        }
        #endregion
        #region 			聓唕d
        /// <summary>
        /// 设置费用类别estate
        /// </summary>
        public static void SetGjJsCombo(System.Data.DataTable dtQuery, Dictionary<string, ComboBox> dict, bool isAddEmpty)
        {
            // Each key names the column whose values fill the combo stored under it.
            foreach (var item in dict)
            {
                SetGjJsCombo(dtQuery, item.Key, item.Value, isAddEmpty);
            }
        }

        /// <summary>
        /// 设置费用类别estate
        /// </summary>
        public static List<string> SetGjJsCombo(System.Data.DataTable dtQuery, string fileName, ComboBox combo, bool isAddEmpty)
        {
            // An optional empty first item, then the distinct non-empty trimmed values in row
            // order; duplicates are dropped by exact string comparison.
            List<string> strs = new List<string>();
            if (isAddEmpty)
            {
                strs.Add("");
            }
            foreach (System.Data.DataRow dr in dtQuery.Rows)
            {
                string etstr = dr[fileName].ToStrTrim();
                if (!string.IsNullOrEmpty(etstr) && !strs.Contains(etstr))
                {
                    strs.Add(etstr);
                }
            }
            // A null combo is allowed; the value list is still returned.
            if (combo != null)
            {
                combo.Items.Clear();
                combo.Items.AddRange(strs.ToArray());
                if (strs.Count > 0)
                {
                    // Selects the first item, which is the empty string when isAddEmpty is true.
                    combo.Text = combo.GetItemText(combo.Items[0]);
                }
            }
            return strs;
        }
        #endregion
        #region     俇砂聓

        public static void SetJypzCombo(ComboBox combo)
        {
            // Appends without clearing, so calling twice repeats the items.
            combo.Items.AddRange(new object[] {
            "01.医保电子凭证",
            "02.身份证件",
            "03.社会保障卡"});
            // The two extra options are added only for 昆明医保 and only when IsRegisterShuaLian is
            // true.
            if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.昆明医保 && GuojiaRegister.IsRegisterShuaLian)
            {
                combo.Items.AddRange(new object[] { "04.终端扫码", "05.终端扫脸" });
            }
            // The first item, 01.医保电子凭证, is always selected.
            combo.Text = combo.GetItemText(combo.Items[0]);
        }
        #endregion
    }
}
