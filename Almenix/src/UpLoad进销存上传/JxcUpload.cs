/*
 * Uploads pharmacy dispensing rows to a medical-insurance inventory interface, as sales (3505) or
 * returns (3506), and reconciles outpatient prescriptions against the dispensing table
 * yp_yffymxjl. XsThUpLoador validates one row, reuses cached prescriber and dispenser lookups,
 * finds the visit row in gj_jz through a caller-supplied cache table, and builds a dynamic selinfo
 * payload whose fields depend on the configured InterfaceType before handing it to
 * GjJxcClass.UpLoad. ThUpload wraps it for returns and clears yp_upload1. UpLoadFeedetlSn7 and
 * CheckMzFy match items parsed from cf_cfqx to dispensing rows by djh and drug identifiers. When
 * such a row's feedetl_sn changes, or when CheckMzFy cuts its quantity, a row already uploaded is
 * first sent as a return. GetMzFy8 runs the check over recent prescriptions, and only for one
 * interface type.
 */
using Almenix.MyClass;
using SkqExtensions;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Dynamic;
using System.Linq;
using ZnCommon.ClassSySet;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnHisInterface;
using ZnHisInterface.Enum;
using ZnHisInterface.Models;
using ZnHisInterface.YbSeting;
using znproc.ClassCf;
using znproc.MyClass;

namespace Almenix.UpLoad进销存上传
{
    /// <summary>
    /// Holds no instance state; every member is static and shares the two helper fields below.
    /// </summary>
    public class JxcUpload
    {
        /// <summary>
        /// Shared SQL runner behind every query, update and delete in this class.
        /// </summary>
        private static readonly RunSqlCommon _runSql = new RunSqlCommon();
        /// <summary>
        /// Used only to obtain the empty item table that GetMzCfq fills from cf_cfqx.
        /// </summary>
        private static readonly Cfgl _cfgl = new Cfgl();
        #region 药房药库领用上传
        /// <summary>
        /// 药品销售的红冲（交易号：3506）
        /// ADD中单位数量必须 Math.Ceiling 向上取整
        /// </summary>
        public static void ThUpload(DataRow drYffymxjl, DataRow drCfmx = null)
        {
            //将医嘱的字段加入到发药表
            if (drCfmx != null)
            {
                // A prescription column is copied only when the dispensing table lacks it. Columns
                // with the same name keep the dispensing value. The new column is added to the
                // whole table, so other rows of that table get an empty value in it.
                foreach (DataColumn dc in drCfmx.Table.Columns)
                {
                    string cName = dc.ColumnName;
                    if (!drYffymxjl.Table.Columns.Contains(cName))
                    {
                        drYffymxjl.Table.Columns.Add(cName, typeof(string));
                        drYffymxjl[cName] = drCfmx[cName];
                    }
                }
            }

            // Empty names with null models force XsThUpLoador to look up both persons on this
            // first and only call.
            string ys = "";
            DwryModel DwryModelYs = null;
            string fyy = "";
            DwryModel DwryModelFyy = null;
            DataTable dtGjjz = MySql.GetTableEmpty("gj_jz");
            int iCount = 0;
            // The empty gj_jz table is a local cache for this single call, so a return never
            // reuses visit rows looked up by an earlier upload.
            // yp_upload1 is cleared only when the return upload succeeds, so a failed return
            // leaves the row marked as uploaded.
            if (XsThUpLoador(true, ref dtGjjz, drYffymxjl, ref DwryModelYs, ref ys, ref DwryModelFyy, ref fyy, ref iCount))
            {
                drYffymxjl["yp_upload1"] = false;
                _runSql._iFreeSql.Ado.ExecuteNonQuery(
                    string.Format("update yp_yffymxjl set yp_upload1=0 where id={0}", drYffymxjl["ID"].ToInt()));
            }
        }
        /// <summary>
        /// isTh selects a return (true) or a sale (false). Returns false when validation, the
        /// drug-info lookup or the trace-code step fails, and otherwise returns the result of
        /// GjJxcClass.UpLoad. Callers that loop over many rows can keep the ref caches (visit
        /// table, person models and names) and iCount across calls.
        /// </summary>
        public static bool XsThUpLoador(bool isTh, ref DataTable dtGjjzAll, DataRow drMx, ref DwryModel dwryModelYs, ref string ys, ref DwryModel dwryModelFyy, ref string fyy, ref int iCount)
        {
            string feedetl_sn = drMx["feedetl_sn"].ToStrTrim();
            // Only sales require a sales serial number; a return goes on even when feedetl_sn is
            // blank.
            if (!isTh)
            {
                if (string.IsNullOrWhiteSpace(feedetl_sn))
                {
                    SkqMess.Message("销售流水号不能为空!", 1);
                    return false;
                }
            }
            #region 判断追溯码
            if (!isTh)
            {
                // YPZSM is a comma-separated list of code*count entries. For "A*2,B*3" num becomes
                // 5, and under 国家请假外挂 fysl must then also be 5. Any entry without exactly one '*',
                // or whose count converts to 0, aborts the sale.
                string ypzsm = drMx["YPZSM"].ToStrTrim();
                if (!string.IsNullOrEmpty(ypzsm))
                {
                    int num = 0;
                    foreach (string s in ypzsm.Split(','))
                    {
                        var zArr = s.Split('*');
                        if (zArr.Length != 2)
                        {
                            SkqMess.Message(string.Format("【{0}】{1}\r\n请重新修改追溯码!", feedetl_sn, drMx["YP_MC"]), 1);
                            return false;
                        }
                        if (zArr[1].ToInt() == 0)
                        {
                            SkqMess.Message(string.Format("【{0}】{1}\r\n有追溯码数量为0，请修改!", feedetl_sn, drMx["YP_MC"]), 1);
                            return false;
                        }
                        num += zArr[1].ToInt();
                    }
                    if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.国家请假外挂)
                    {
                        if (num != drMx["fysl"].ToInt())
                        {
                            SkqMess.Message(string.Format("【{0}】{1}\r\n追溯码数量与发药数量不符!", feedetl_sn, drMx["YP_MC"]), 1);
                            return false;
                        }
                    }
                }
                else
                {
                    // With no trace code under 国家请假外挂, the row's yp_lx must map to a category in
                    // SySetYplxClass. An unmapped type fails, and a type mapped to ybmllb
                    // "101.西药中成药" is rejected with the empty-trace-code message.
                    if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.国家请假外挂)
                    {
                        string yplx = drMx["yp_lx"].ToStrTrim();

                        var xsYp = SySetYplxClass._sySetYplxList.Find(f => f.xmlb == yplx);
                        if (xsYp == null)
                        {
                            SkqMess.Message("没有找到类别【" + yplx + "】,请在系统基本设置中归类医保目录类别!");
                            return false;
                        }
                        if (xsYp.ybmllb == "101.西药中成药")
                        {
                            SkqMess.Message(string.Format("【{0}】{1}\r\n追溯码为空!", feedetl_sn, drMx["YP_MC"]), 1);
                            return false;
                        }
                    }
                }

            }
            #endregion
            #region 获取入参

            // Compared later with the visit's insuplc_admdvs to choose medcasno.
            var fixmedins_code = IybPublic._bdqsjgdm;

            // The person lookup is repeated only when the cached model is missing or the row's
            // name differs from the name last used. Consecutive rows for the same person therefore cost
            // a single lookup.
            if (dwryModelYs == null || ys != drMx["CF_YS"].ToStrTrim())
            {
                ys = drMx["CF_YS"].ToStrTrim();
                dwryModelYs = IybPublic.GetYsbm("", ys);
            }

            if (dwryModelFyy == null || fyy != drMx["FYR"].ToStrTrim())
            {
                fyy = drMx["FYR"].ToStrTrim();
                dwryModelFyy = IybPublic.GetYsbm("", fyy);
            }

            //门诊收费处方号（合）
            var cf_zyh = drMx["CF_ZYH"].ToStrTrim();
            // The visit number falls back to the prescription number when CF_ZYH is blank.
            if (string.IsNullOrWhiteSpace(cf_zyh)) { cf_zyh = drMx["cf_cfh"].ToStrTrim(); }
            DataRow drGjjz = null;

            // The cache is searched first. On a miss, the newest gj_jz row for the visit number
            // (highest id) is read from the database.
            DataRow[] drsaa = dtGjjzAll.Select(string.Format("IPT_OTP_NO='{0}'", cf_zyh));
            if (drsaa.Length != 0)
            {
                drGjjz = drsaa[0];
            }
            else
            {
                DataTable dtGjjz = _runSql._iFreeSql.Ado.ExecuteDataTable("select top 1 * from gj_jz where ipt_otp_no=@ipt_otp_no order by id desc",
                    new Dictionary<string, object>() { { "ipt_otp_no", cf_zyh } });
                dtGjjz.TableName = "gj_jz";

                if (dtGjjz.Rows.Count > 0)
                {
                    drGjjz = dtGjjz.Rows[0];
                    // When the visit row has no certificate number, the patient registration row
                    // fills the certificate and demographic fields, and gj_jz is updated so later
                    // lookups already have them. Gender maps "男" to "1" and anything else to "2".
                    if (string.IsNullOrWhiteSpace(drGjjz["CERTNO"].ToStrTrim()))
                    {
                        //患者就诊登记表查询
                        DataTable dtBlfzxx1 = _runSql._iFreeSql.Ado.ExecuteDataTable("select top 1 * from tb_blfzxx1 where xx_zyh=@xx_zyh",
                            new Dictionary<string, object>() { { "xx_zyh", cf_zyh } });
                        dtBlfzxx1.TableName = "tb_blfzxx1";
                        if (dtBlfzxx1.Rows.Count > 0)
                        {
                            var drzzxx1 = dtBlfzxx1.Rows[0];
                            drGjjz["psn_cert_type"] = "01";
                            drGjjz["certno"] = drzzxx1["xx_sfz"];
                            drGjjz["gend"] = drzzxx1["xx_xb"].ToStrTrim() == "男" ? "1" : "2";
                            drGjjz["age"] = drzzxx1["xx_nl"];
                            drGjjz["diag_type"] = drzzxx1["zdlb1"];
                            _runSql._iFreeSql.Ado.ExecuteNonQuery("update gj_jz set psn_cert_type='01',certno=@certno,gend=@gend,age=@age,diag_type=@diag_type where id=@id",
                            new Dictionary<string, object>()
                            {
                                { "id",drGjjz["id"].ToInt() },
                                { "certno",drGjjz["certno"].ToStrTrim() },
                                { "gend",drGjjz["gend"].ToStrTrim()},
                                { "age",drGjjz["age"].ToStrTrim()},
                                { "diag_type",drGjjz["diag_type"].ToStrTrim()}
                            });
                        }
                    }
                    // A copy of the values is cached. This relies on the cache table having the
                    // gj_jz column layout, as the empty table built in ThUpload does.
                    dtGjjzAll.Rows.Add(drGjjz.ItemArray);
                }
                else
                {
                    // When no visit exists, a placeholder holding only IPT_OTP_NO is cached. Later
                    // rows with the same number skip the query, and its other fields stay unset.
                    drGjjz = dtGjjzAll.NewRow();
                    drGjjz["IPT_OTP_NO"] = cf_zyh;
                    dtGjjzAll.Rows.Add(drGjjz);
                }

            }


            //药品信息
            if (!MyYbPublic.GetDrYpxxb(drMx["YP_XMBM"], true, true, out DataRow drYpxxb))
            { return false; }

            // The object is built as an ExpandoObject so each interface type can add its own
            // properties. Property names are case-sensitive.
            dynamic yp = new ExpandoObject();
            yp.fixmedins_hilist_id = drMx["YP_XMBM"].ToStrTrim();
            yp.fixmedins_hilist_name = drMx["YP_MC"].ToStrTrim();//医疗机构医嘱名称
            yp.fixmedins_bchno = drMx["RKDH"].ToStrTrim();//医院内部批次号
            yp.setl_id = drGjjz["SETL_ID"].ToStrTrim();
            yp.psn_no = drGjjz["PSN_NO"].ToStrTrim();

            yp.psn_cert_type = "01";
            yp.certno = drGjjz["CERTNO"].ToStrTrim();

            yp.psn_name = drMx["CF_XM"];

            yp.manu_lotnum = MyClass.GuoJiaUpLoad.GetMxValue(drMx["YP_PH"]);
            yp.manu_date = drMx["YP_SCQ"].ToDateString();
            yp.expy_end = drMx["YP_YXQ"].ToDateString();
            yp.finl_trns_pric = drMx["XY_SJ"];//转零售价
            // Under 国家请假外挂 the dispensed quantity FYSL is sent as is, with trdn_flag "1".
            // Otherwise ADD中单位数量 is rounded up, so 2.3 becomes 3, and trdn_flag is "0".
            if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.国家请假外挂)
            {
                yp.sel_retn_cnt = drMx["FYSL"].ToDecimal();
                yp.trdn_flag = "1";
            }
            else
            {
                yp.sel_retn_cnt = Math.Ceiling(drMx["ADD中单位数量"].ToDecimal());
                yp.trdn_flag = "0";
            }

            yp.sel_retn_time = drMx["FYSJ"].ToDateTimeString();
            yp.sel_retn_opter_name = dwryModelFyy.xm;
            yp.memo = "";
            yp.med_list_codg = drMx["yp_ypbm"].ToStrTrim();
            yp.rx_flag = drYpxxb["YP_OTC"].ToStrTrim() == "是" ? "1" : "0";

            //处方号
            var mdtrt_sn = drMx["cf_cfh"].ToStrTrim();
            var medcasno = "0";
            var setl_type = "2";
            // When the visit row has an id (mdtrt_cert_no for 江门显屏, MDTRT_ID otherwise), that id
            // replaces the prescription number and setl_type becomes "1". medcasno becomes "1"
            // when the local code is blank or equals insuplc_admdvs, else "2"; for example, codes
            // "X" and "Y" give "2". medcasno is sent only for sales, as hi_feesetl_type.
            if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.江门显屏)
            {
                if (!string.IsNullOrWhiteSpace(drGjjz["mdtrt_cert_no"].ToStrTrim()))
                {
                    mdtrt_sn = drGjjz["mdtrt_cert_no"].ToStrTrim();
                    medcasno = string.IsNullOrWhiteSpace(fixmedins_code) || fixmedins_code == drGjjz["insuplc_admdvs"].ToStrTrim() ? "1" : "2";
                    setl_type = "1";
                }
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(drGjjz["MDTRT_ID"].ToStrTrim()))
                {
                    mdtrt_sn = drGjjz["MDTRT_ID"].ToStrTrim();
                    medcasno = string.IsNullOrWhiteSpace(fixmedins_code) || fixmedins_code == drGjjz["insuplc_admdvs"].ToStrTrim() ? "1" : "2";
                    setl_type = "1";
                }
            }

            yp.mdtrt_sn = mdtrt_sn;

            yp.rtal_docno = feedetl_sn;
            // The same value goes under a lower-case key for these three types and an upper-case
            // key for all others.
            if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.国家请假外挂 || YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.延边 || YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.江门)
            {
                yp.mdtrt_setl_type = setl_type; //就诊类型
            }
            else
            {
                yp.MDTRT_SETL_TYPE = setl_type; //就诊类型
            }

            // Returns reuse feedetl_sn as medins_prod_sel_no and add only the fields that depend
            // on the interface type.
            if (isTh)
            {
                //国拍省采编码
                yp.medins_prod_sel_no = feedetl_sn;

                if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.江门显屏)
                {
                    yp.prod_stoin_id = drMx["YP_XMBM"].ToStrTrim();
                    yp.prod_type = MyClass.GuoJiaUpLoad.GetYpxxbFielValue(drMx["YP_XMBM"], "YP_LX");
                    // For 江门显屏 the list code is converted through GetSdsYbbm in both the return
                    // and sale branches.
                    yp.med_list_codg = GjJxcClass.GetSdsYbbm(yp.med_list_codg);
                    yp.prod_retn_id = drMx["YP_XMBM"].ToStrTrim();
                }
                else if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.广东)
                {
                    yp.sel_detail_no = drMx["cf_cfh"]?.ToString() + "-" + drMx["GLMXID"]?.ToString();
                    yp.inv_cnt = drMx["dqkc"];
                    yp.sel_channel = "004";
                    // 广东 sends the return quantity as a negative number, so 3 becomes -3.
                    yp.sel_retn_cnt = -yp.sel_retn_cnt;
                }
            }
            else
            {
                #region 非退药上传
                // Sales carry prescriber and dispenser identity from the cached person models. The
                // prescription number is used as both rxno and stoout_no, and bchno is fixed at
                // "1".
                yp.prod_sal_id = drMx["YP_XMBM"].ToStrTrim();
                yp.prsc_dr_cert_type = "01";
                yp.prsc_dr_certno = dwryModelYs.sfzh;
                yp.prsc_dr_name = dwryModelYs.xm;
                yp.phar_cert_type = "01";
                yp.phar_certno = dwryModelFyy.sfzh;
                yp.phar_name = dwryModelFyy.xm;
                yp.phar_prac_cert_no = dwryModelFyy.ybdm;
                yp.hi_feesetl_type = medcasno;
                yp.rxno = drMx["cf_cfh"].ToStrTrim();
                yp.rx_circ_flag = "0";
                yp.stoout_no = drMx["cf_cfh"].ToStrTrim();
                yp.bchno = "1";

                yp.drug_trac_codg = "";
                yp.barcode = MyClass.GuoJiaUpLoad.GetYpxxbFielValue(drMx["YP_XMBM"], "YP_TM");
                // The shelf position is cut to its first 20 characters; a 25-character hwm keeps
                // characters 1 to 20.
                yp.shelf_posi = (drMx["hwm"].ToStrTrim().Length > 20 ? drMx["hwm"].ToStrTrim().Substring(0, 20) : drMx["hwm"].ToStrTrim());

                if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.江门显屏)
                {
                    yp.prod_stoin_id = drMx["YP_XMBM"].ToStrTrim();
                    yp.med_list_codg = GjJxcClass.GetSdsYbbm(yp.med_list_codg);
                    yp.prod_type = MyClass.GuoJiaUpLoad.GetYpxxbFielValue(drMx["YP_XMBM"], "YP_LX");
                }
                else if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.广东)
                {
                    yp.sel_detail_no = drMx["cf_cfh"]?.ToString() + "-" + drMx["GLMXID"]?.ToString();
                    yp.inv_cnt = drMx["dqkc"];
                    yp.sel_channel = "004";
                }
                else if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.国家)
                {
                    yp.drug_prod_barc = "";
                }
                else if (YbSetClass._ybSetModel.InterfaceType != YbTypeEnums.江门 && YbSetClass._ybSetModel.InterfaceType != YbTypeEnums.延边)
                {
                    yp.spec = drMx["YP_GG"].ToStrTrim();
                    yp.min_pacunt = drMx["YP_DWX"].ToStrTrim();
                    yp.pac_cnt = drYpxxb["YP_XSZX"].ToInt() <= 0 ? "1" : drYpxxb["YP_XSZX"].ToStrTrim();
                    yp.pacunt = drYpxxb["YP_DWZ"].ToStrTrim();
                    yp.prdr_name = drYpxxb["YP_SCDW"].ToStrTrim();
                    yp.medins_prod_sel_no = feedetl_sn;
                    yp.feedetl_sn = feedetl_sn;
                }
                #endregion
            }
            #endregion

            // input holds a reference to the yp object, not a copy, so properties later added to
            // that same object are part of what is uploaded.
            object input = new { selinfo = yp };

            List<IDictionary<string, object>> dictionaries;

            // Returns skip the trace-code step. Sales upload only when GetYpzsm accepts the YPZSM
            // string for yp.
            if (isTh || GjJxcClass.GetYpzsm(ref yp, true, drMx["YPZSM"].ToStrTrim(), out dictionaries))
            {
                // The row ID, drug name and flag column yp_upload1 are passed along with the
                // transaction code. iCount goes by ref, so a caller's running count carries across
                // rows.
                return GjJxcClass.UpLoad(isTh ? "3506" : "3505", input, "yp_yffymxjl", drMx["ID"], drMx["YP_MC"], "yp_upload1", ref iCount);
            }

            return false;
        }
        #endregion

        #region 门诊
        /// <summary>
        /// 门诊发药
        /// </summary>
        public static DataTable GetDtYffymxjl7()
        {
            // Reads every dispensing row whose FYSJ falls in a fixed one-month range given as
            // constants, in id order.
            string strWhere = ZnGeneral.GetQzrq(new DateTime(2025, 7, 1), new DateTime(2025, 7, 31, 23, 59, 59), "FYSJ", 19, ZnDatabaseConnection.Model.SkqEnum.DateTimeType.年月日时分秒);

            string strSql = string.Format("select * from yp_yffymxjl where {0} order by id", strWhere);
            DataTable dtYffymxjl = _runSql._iFreeSql.Ado.ExecuteDataTable(strSql);

            return dtYffymxjl;
        }
        /// <summary>
        /// Same fixed range as GetDtYffymxjl7, applied to prescriptions, with no filter on
        /// IsGetFyData.
        /// </summary>
        public static DataTable GetDtCfmx7()
        {
            return GetDtCfmx(false, new DateTime(2025, 7, 1), new DateTime(2025, 7, 31, 23, 59, 59));
        }
        /// <summary>
        /// 门诊处方明细
        /// 发药数据
        /// </summary>
        /// <returns></returns>
        public static DataTable GetDtCfmx(bool IsGetFyData, DateTime d1, DateTime d2)
        {

            // The range is matched on cf_cfrq at day precision. Only rows with cf_sjbs set and a
            // cf_shistd different from the true bit value are kept.
            string strWhere = ZnGeneral.GetQzrq(d1, d2, "cf_cfrq", 19, ZnDatabaseConnection.Model.SkqEnum.DateTimeType.年月日);
            strWhere += string.Format(" and cf_sjbs={0} and cf_shistd<>'{0}' ", MySql.SqlBit(true));
            // IsGetFyData set to true restricts the result to prescriptions that CheckMzFy has not
            // yet marked as processed.
            if (IsGetFyData)
            {
                strWhere += string.Format(" and IsGetFyData={0} ", MySql.SqlBit(false));
            }

            string strSql = string.Format("select * from cf_cfmxbx where {0} order by id", strWhere);
            return _runSql._iFreeSql.Ado.ExecuteDataTable(strSql);
        }
        /// <summary>
        /// Does nothing when the serial number is unchanged. Otherwise a row already uploaded is
        /// first returned through ThUpload while it still carries the old feedetl_sn. The new
        /// number is then written to the row and to the database, and swapping these two steps
        /// would send the return under the new number.
        /// </summary>
        private static void UpFeedetlSn(DataRow drYffymxjl, DataRow drCfmx, string feedetl_sn)
        {
            if (drYffymxjl["feedetl_sn"].ToStrTrim() != feedetl_sn)
            {
                if (drYffymxjl["yp_upload1"].ToBool())
                {
                    ThUpload(drYffymxjl, drCfmx);
                }
                drYffymxjl["feedetl_sn"] = feedetl_sn;
                _runSql._iFreeSql.Ado.ExecuteNonQuery("update yp_yffymxjl set feedetl_sn=@feedetl_sn where id=@id", new Dictionary<string, object>() { { "feedetl_sn", feedetl_sn }, { "id", drYffymxjl["id"].ToInt() } });
            }
        }


        /// <summary>
        /// 门诊处方取
        /// </summary>
        /// <param name="drCfmx"></param>
        /// <returns></returns>
        public static DataTable GetMzCfq(DataRow drCfmx)
        {
            // The cf_cfqx text is parsed into the empty item table from GetCfqNew.
            DataTable dtCfq = _cfgl.GetCfqNew();
            ZnGeneral.StringToDataTable(drCfmx["cf_cfqx"], ref dtCfq, true);


            ///feedetl_sn门诊明细取xml里的明细索引，没有时获取id作为索引
            for (int i = 0; i < dtCfq.Rows.Count; i++)
            {
                DataRow dr = dtCfq.Rows[i];
                // id is renumbered from 1 in item order. It becomes the feedetl_sn when the item
                // has none, so reordering the items in cf_cfqx changes the numbers assigned.
                dr["id"] = i + 1;
                if (string.IsNullOrEmpty(dr["feedetl_sn"].ToStrTrim()))
                {
                    dr["feedetl_sn"] = i + 1;
                }
            }

            return dtCfq;
        }
        public static void UpLoadFeedetlSn7(DataTable dtCfmx, ref DataTable dtYffymxjl)
        {
            // Each distinct prescription number is handled once, and the first prescription row
            // with that number supplies the item list.
            var dtCfh = dtCfmx.Copy().DefaultView.ToTable(true, new string[] { "cf_cfh" });

            foreach (DataRow drx in dtCfh.Rows)
            {
                DataRow[] dra = dtCfmx.Select(string.Format("cf_cfh='{0}'", drx["cf_cfh"]));
                if(dra.Length==0) { continue; }
                DataRow drMx = dra[0];
                DataTable dtCfq = GetMzCfq(drMx);
                foreach (DataRow dr in dtCfq.Rows)
                {

                    // Candidates are in-memory dispensing rows of this prescription that match any
                    // of three drug identifiers and still have no feedetl_sn. Because UpFeedetlSn
                    // updates the row in memory, a row that has been assigned stops matching later
                    // items.
                    var ssu = string.Format("djh='{0}' and (YP_XMBM ='{1}' or yp_ypbm ='{2}' or yp_mc ='{3}') and feedetl_sn=''", drx["cf_cfh"], dr["xmbm"], dr["ypmc"], dr["xy_ym"]);

                    DataRow[] dria = dtYffymxjl.Select(ssu);

                    // A single candidate takes the item's serial number whatever its quantity.
                    if (dria.Length == 1)
                    {
                        UpFeedetlSn(dria[0], drMx, dr["feedetl_sn"].ToStrTrim());
                    }
                    else if (dria.Length > 1)
                    {
                        // With several candidates, the first row whose fysl equals xy_xdwl wins.
                        // Otherwise, if all the unassigned quantities add up to xy_xdwl, every one
                        // of them gets the number; for an item of 10 with rows of 4 and 6, both
                        // rows are assigned. If neither test holds, nothing is assigned.
                        bool b = false;
                        for (int j = 0; j < dria.Length; j++)
                        {
                            DataRow drYffymxjl = dria[j];
                            if (drYffymxjl["fysl"].ToDecimal() == dr["xy_xdwl"].ToDecimal())
                            {
                                UpFeedetlSn(drYffymxjl, drMx, dr["feedetl_sn"].ToStrTrim());
                                b = true;
                                break;
                            }
                        }
                        if (b) { continue; }
                        decimal fyslSum = 0;
                        foreach (DataRow drYffymxjl in dria)
                        {
                            if (string.IsNullOrEmpty(drYffymxjl["feedetl_sn"].ToStrTrim()))
                                fyslSum += drYffymxjl["fysl"].ToDecimal();
                        }
                        if (fyslSum == dr["xy_xdwl"].ToDecimal())
                        {
                            for (int j = 0; j < dria.Length; j++)
                            {
                                DataRow drYffymxjl = dria[j];
                                if (string.IsNullOrEmpty(drYffymxjl["feedetl_sn"].ToStrTrim()))
                                {
                                    UpFeedetlSn(drYffymxjl, drMx, dr["feedetl_sn"].ToStrTrim());
                                }
                            }
                        }
                    }
                }

            }
        }

        public static void GetMzFy8()
        {
            // Runs only under 国家请假外挂.
            if (YbSetClass._ybSetModel.InterfaceType != YbTypeEnums.国家请假外挂)
            {
                return;
            }
            DateTime d2 = System.DateTime.Now;
            DateTime d1 = d2.AddMonths(-1);
            // The range starts at midnight on the first day of the previous month and ends now. A
            // run in month M therefore covers all of month M-1 and month M so far.
            DateTime d1m = new DateTime(d1.Year, d1.Month, 1, 0, 0, 0);

            DataTable dtCfmx = JxcUpload.GetDtCfmx(true, d1m, d2);

            CheckMzFy(dtCfmx);
        }

        /// <summary>
        /// 核对门诊处方与发药明细，补齐或修正发药数量
        /// </summary>
        /// <param name="dtCfmx"></param>
        private static void CheckMzFy(DataTable dtCfmx)
        {
            // The dispensing filter is computed once and reused for every prescription.
            string strWhere = znproc.ClassYf.ZnYkClass.GetYfFyWhere("药房发药调入项目", "");
            for (int i = 0; i < dtCfmx.Rows.Count; i++)
            {
                DataRow drCfmx = dtCfmx.Rows[i];

                // The row is given the prescription time as fysj before its items are processed.
                drCfmx["fysj"] = drCfmx["cf_cfrq"].ToDateTimeString();


                // The parsed items pass through three helpers, in this order, before each is
                // matched to dispensing rows.
                DataTable dtCfq = JxcUpload.GetMzCfq(drCfmx);
                znproc.ClassYf.ZnYkClass.GetCfqWhere(ref dtCfq, strWhere);

                znproc.MyClass.YpKcClass.GetZdwSl(ref dtCfq);

                znproc.MyClass.YpKcClass.GetDtKcxxbFyKcSql(ref dtCfq);

                bool ssss = true;//是否都上传成功
                foreach (DataRow dr in dtCfq.Rows)
                {
                    // Unlike UpLoadFeedetlSn7, this matches in the database on the exact
                    // feedetl_sn, with a fourth identifier (yp_ypmc) also compared against yp_mc.
                    DataTable dt = _runSql._iFreeSql.Ado.ExecuteDataTable("select * from yp_yffymxjl where djh=@djh  and feedetl_sn=@feedetl_sn and (yp_xmbm=@yp_xmbm or yp_ypbm=@yp_ypbm or yp_mc=@yp_mc or yp_mc=@ybmc)",
                        new Dictionary<string, object>()
                        {
                            {"djh",drCfmx["cf_cfh"].ToString() }
                            ,{"feedetl_sn",dr["feedetl_sn"].ToStrTrim() }
                            ,{"yp_xmbm",dr["xmbm"].ToStrTrim() }
                            ,{"yp_ypbm",dr["ypmc"].ToStrTrim() }
                            ,{"yp_mc",dr["xy_ym"].ToStrTrim() }
                            ,{"ybmc",dr["yp_ypmc"].ToStrTrim() }

                        });
                    dt.TableName = "yp_yffymxjl";
                    // When an item has no dispensing rows, stock handling is left to
                    // AddUpMzKcxxbJian. If it fails, the prescription is not marked as processed,
                    // so a later run picks it up again.
                    if (dt.Rows.Count == 0)
                    {

                        //库存检查及更新 没有相关明细时自动取库存数据并上传
                        DataTable kcdt = null;
                        if (!YpKcClass.AddUpMzKcxxbJian(drCfmx, dr, "门诊发药", ref kcdt))
                        { ssss = false; continue; }
                    }
                    else
                    {

                        decimal slAll = 0;
                        foreach (DataRow row in dt.Rows)
                        {
                            slAll += row["fysl"].ToDecimal();
                        }
                        // The prescribed quantity is compared with the total already recorded for
                        // the item.
                        decimal fysl = dr["xy_xdwl"].ToDecimal();
                        if (fysl == slAll)
                        {
                            continue;
                        }
                        else if (fysl > slAll)
                        {
                            // For a shortfall, the first row is given fysl equal to the difference
                            // and passed to RunDataAdd; prescribed 10 with 6 recorded gives 4.
                            DataRow row = dt.Rows[0];
                            row["fysl"] = fysl - slAll;
                            _runSql.RunDataAdd(row);
                        }
                        else
                        {
                            // For an excess, the first row is set to the prescribed quantity and
                            // the rest are deleted; rows of 6 and 6 against 10 leave a single row
                            // of 10. Each row already uploaded is then returned through ThUpload
                            // using its in-memory values, so the return carries the quantity held
                            // before this update.
                            for (int s = 0; s < dt.Rows.Count; s++)
                            {
                                DataRow row = dt.Rows[s];
                                string strWhere1 = string.Format("id={0}", row["id"]);

                                if (s == 0)
                                {
                                    _runSql._iFreeSql.Ado.ExecuteNonQuery(string.Format("update yp_yffymxjl set fysl={0} where {1}", fysl, strWhere1));
                                }
                                else
                                {
                                    _runSql.RunDataDel("yp_yffymxjl", strWhere1);
                                }

                                //重新上传
                                if (row["yp_upload1"].ToBool())
                                {
                                    JxcUpload.ThUpload(row, drCfmx);
                                }
                            }
                        }
                    }
                }

                // The prescription is marked as processed only when no item failed, which excludes
                // it from later GetDtCfmx(true) queries. The result of a ThUpload return does not
                // affect this flag.
                if (ssss)
                {
                    _runSql._iFreeSql.Ado.ExecuteNonQuery("update cf_cfmxbx set cf_hyy=@cf_hyy, cf_hybs=@cf_hybs,fysj=@fysj ,IsGetFyData=@IsGetFyData where id=@id",
                        new Dictionary<string, object>()
                        {   
                            { "cf_hyy","自动" }
                            ,{ "cf_hybs",true }
                            ,{ "fysj",drCfmx["cf_cfrq"].ToDateTimeString() }
                            ,{"IsGetFyData",true}
                            ,{ "id",drCfmx["id"].ToInt() }
                        });
                }
            }
        }
        #endregion

    }
}
