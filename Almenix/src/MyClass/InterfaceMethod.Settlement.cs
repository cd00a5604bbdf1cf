/*
 * Wraps the medical-insurance transactions for outpatient and inpatient settlement, cancellation,
 * reconciliation and settlement queries. Each one is a static method that builds a request payload
 * and sends it through _runBase, or through _runJs with _funcAuthentication for a real settlement.
 * The reply is then mapped to a typed model with AlmenixPublic.ObjectToModel. Settlement replies
 * pass through GetJsExpContent, which copies regional wallet fields onto the settlement info, and
 * GetJsA adjusts some transaction codes per interface type. Every request carries the shared
 * _sign_no, and the interface type in YbSetClass._ybSetModel selects the regional branches.
 */
using C1.Win.C1FlexGrid;
using Almenix.Model;
using Almenix.Yb医保结算清单;
using Almenix.Yb医保结算清单.model;
using Microsoft.CSharp.RuntimeBinder;
using Newtonsoft.Json.Linq;
using SkqExtensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using TextBox = System.Windows.Forms.TextBox;
using ZnCommon;
using ZnClass = ZnCommon.ZnClass;
using ZnCommon.ZnClass;
using ZnDatabaseConnection;
using ZnHisInterface;
using ZnHisInterface.Enum;
using ZnHisInterface.SfClass;
using ZnHisInterface.YbSeting;


namespace Almenix.MyClass
{
    public partial class InterfaceMethod
    {
        /// <summary>
        /// 费用列表累加结果
        /// </summary>
        /// <param name="model"></param>
        /// <param name="lb">fulamt_ownpay_amt：全自费 overlmt_selfpay：超限价 preselfpay_amt：先行自付 inscp_scp_amt：范围内</param>
        /// <returns></returns>
        public static decimal ListSum(I2301Model model, string lb)
        {
            // Each result row adds only the field chosen by lb, so an unknown lb or an empty
            // result list leaves the sum at 0. The "overlmt_selfpay" key reads overlmt_amt.
            // Example: rows with inscp_scp_amt 10.5 and 4, summed with lb "inscp_scp_amt", give
            // 14.5.
            decimal decSum = 0;
            foreach (var t in model.result)
            {


                if (lb == "fulamt_ownpay_amt")
                {
                    decSum += t.fulamt_ownpay_amt.ToDecimal();
                }
                else if (lb == "overlmt_selfpay")
                {
                    decSum += t.overlmt_amt.ToDecimal();
                }
                else if (lb == "preselfpay_amt")
                {
                    decSum += t.preselfpay_amt.ToDecimal();
                }
                else if (lb == "inscp_scp_amt")
                {
                    decSum += t.inscp_scp_amt.ToDecimal();
                }
            }
            return decSum;
        }

        /// <summary>
        /// Settles an outpatient visit. The settle path (isjs) goes through _runJs with the
        /// authentication callback and passes inData unwrapped. The pre-settle path wraps it in
        /// {data} for _runBase. A false return leaves jsModel null.
        /// </summary>
        public static bool Mzjs(bool isjs, InputMzjsModel inData, string insuplc_admdvs, RyxxModel ryxxModel, out I2304Model jsModel, out string msgid)
        {
            object jssJs;
            bool jgJs;
            if (isjs)
            {
                // GetJsA may append "A" to the code, so "2207" can go out as "2207A". Only this
                // settle path passes the _funcAuthentication callback.
                jgJs = _runJs(new RunInModel(GetJsA("2207"), insuplc_admdvs, _sign_no, inData, ryxxModel), _funcAuthentication, out jssJs, out msgid);
            }
            else
            {
                jgJs = _runBase(new RunInModel(GetJsA("2206"), insuplc_admdvs, _sign_no, new { data = inData }, ryxxModel), out jssJs, out msgid);
            }

            // jsModel is set only after the call because an out parameter must be assigned before
            // every return, including the failure returns below.
            jsModel = null;
            if (!jgJs)
            {
                return false;
            }

            // A conversion that yields null counts as failure even though the transaction call
            // itself succeeded.
            jsModel = AlmenixPublic.ObjectToModel<I2304Model>(true, jssJs);
            if (jsModel == null)
            {
                return false;
            }

            // Regional wallet values are copied out of exp_content before the caller sees
            // setlinfo.
            jsModel.setlinfo = GetJsExpContent(jsModel.setlinfo);

            return true;
        }

        public static T GetJsExpContent<T>(T setlinfo)
        {
            // The member is read by name through reflection, so any model type carrying
            // exp_content can be passed. When the value comes back null, the input is returned
            // unchanged.
            var expContent = ZnClass.ZnReflectionClass.GetModelValue(setlinfo, "exp_content");
            if (expContent == null)
            {
                return setlinfo;
            }

            // Only two interface types transform the content; every other type passes setlinfo
            // through untouched. The 山西省_市医保 branch converts exp_content to trimmed text and
            // parses it as JSON, while the 湖北省 branch converts the object directly.
            if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.山西省_市医保)
            {
                var expContentModel =
                    SkqJson.ToModel<I2304ShanXiShengExpContent>(expContent.SkqConvert().ToStrTrim());
                if (expContentModel != null)
                {
                    //国家数据写入医保
                    ZnClass.ZnReflectionClass.SetModelValue(setlinfo, "medIns_wallet_balance",
                        expContentModel.medIns_wallet_balance.SkqConvert().ToStrTrim());
                    ZnClass.ZnReflectionClass.SetModelValue(setlinfo, "medIns_wallet_pay",
                        expContentModel.medIns_wallet_pay.SkqConvert().ToStrTrim());
                }
            }
            else if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.湖北省)
            {
                var expContentModel = expContent.ObjectToModel<I2304HuBeiShengExpContent>();
                if (expContentModel != null)
                {
                    // Only the payment member is set here, taken from wlt_acct_pay; the balance
                    // member is left untouched.
                    ZnClass.ZnReflectionClass.SetModelValue(setlinfo, "medIns_wallet_pay",
                        expContentModel.wlt_acct_pay);
                }
            }

            return setlinfo;
        }

        private static string GetJsA(string infno)
        {
            // For these three interface types the code gets an "A" suffix, so "2206" becomes
            // "2206A". Every other type keeps the code it was given.
            if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.山西省_市医保 ||
                YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.湖南省 ||
                YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.泰安_山东)
            {
                infno = infno + "A";
            }
            return infno;
        }

        public static bool MzCancel(string setl_id)
        {
            // Doubling single quotes keeps a quote inside setl_id from closing the SQL literal. A
            // null setl_id formats as setl_id='' and so finds no row.
            DataTable dtJz = _runsql.GetDataTableSql(
                string.Format("select * from GJ_JS where setl_id='{0}'", setl_id?.Replace("'", "''")), "GJ_JS");
            if (dtJz.Rows.Count == 0)
            {
                ("没有找到结算ID：" + setl_id).Message();
                return false;
            }

            // Only the first row is used if several rows share the same setl_id.
            DataRow dr = dtJz.Rows[0];
            string infno;
            // Choice of cancel code: issb true gives "2208_B" whatever mzd holds. Otherwise mzd
            // "d" gives "2103", and any other value, including empty, gives "2208".
            if (dr["issb"].SkqConvert().ToBool())
            {
                infno = "2208_B";
            }
            else
            {
                infno = dr["mzd"].SkqConvert().ToStr() == "d" ? "2103" : "2208";
            }

            object psn_cert_info = null;
            string insuplc_admdvs;
            // For 广州市 the cancel must carry the card ectoken as exp_content. The person lookup
            // therefore runs first, and a missing or blank token stops the cancel with a message.
            if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.广州市)
            {
                var ryxxModel = MzZyClass.ReflectionYbMethod("QueryRyxx") as RyxxModel;
                if (ryxxModel == null)
                {
                    return false;
                }

                psn_cert_info = ryxxModel.cardecinfo?.ecToken;
                if (psn_cert_info.SkqConvert().ToStrTrim().SkqIsNullOrWhiteSpace())
                {
                    "未获取到ectoken!".Message();
                    return false;
                }
            }
            else if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.智飞)
            {
                // For this interface type a verification call made through reflection must return
                // true before the cancel is sent; otherwise the method returns false without a
                // message.
                if (!MzZyClass.ReflectionYbMethod("VerifyYBPZPass", new object[] { new RunInModel() })
                    .SkqConvert().ToBool())
                {
                    return false;
                }
            }



            // psn_cert_info stays null for every interface type except 广州市, so exp_content carries
            // null there.
            insuplc_admdvs = dr["insuplc_admdvs"].SkqConvert().ToStr();
            var inData = new { mdtrt_id = dr["mdtrt_id"].SkqConvert().ToStr(), setl_id = dr["setl_id"].SkqConvert().ToStr(), psn_no = dr["psn_no"].SkqConvert().ToStr(), exp_content = psn_cert_info };

            // The cancel goes through _runBase with no authentication callback, and inData is
            // wrapped under data.
            bool jg = _runBase(new RunInModel(infno, insuplc_admdvs, _sign_no, new { data = inData }), out object json,
                out string dt);

            if (!jg)
            {
                "门诊结算撤销失败！".Message();
                return false;
            }

            var model = AlmenixPublic.ObjectToModel<I2305Model>(true, json);
            // Local records are updated with the cancel reply, keyed by mzd and setl_id. model is
            // passed on even if conversion produced null.
            GuoJiaSaveClass.CancelJsUpLocaData(dr["mzd"].SkqConvert().ToStrTrim(), dr["setl_id"].SkqConvert().ToStrTrim(), model);

            if (dr["mzd"].SkqConvert().ToStr() == "m")//门诊取消后解锁2205，门诊转住院则不解锁
            {
                var inDataUnlockPerson = new {
                chrg_bchno = "0000",
                mdtrt_id = dr["mdtrt_id"].SkqConvert().ToStr(),
                psn_no = dr["psn_no"].SkqConvert().ToStr() };
                // The results of this unlock and of the prescription unlock below are ignored. The
                // method returns true once the cancel itself succeeded, even if unlocking fails.
                _runBase(new RunInModel("2205", insuplc_admdvs, _sign_no, new { data = inDataUnlockPerson }), out object jsonUnlockPerson, out dt);
                if (!dr["ipt_otp_no"].SkqConvert().ToStrTrim().SkqIsNullOrWhiteSpace())//门诊取消后解锁处方
                {
                    // The prescription unlock is sent only when ipt_otp_no is non-blank, and it
                    // reuses psn_cert_info as exp_content.
                    var inDateUnlockCfid = new { mdtrt_id = dr["mdtrt_id"].SkqConvert().ToStr(), psn_no = dr["psn_no"].SkqConvert().ToStr(), ipt_otp_no = dr["ipt_otp_no"].SkqConvert().ToStr(), exp_content = psn_cert_info };
                    _runBase(new RunInModel("2202", insuplc_admdvs, _sign_no, new { data = inDateUnlockCfid }), out object jsonUnlockCfid, out dt);
                }
            }
            return true;
        }

        public static bool I2601(string psn_no, string omsgid, string oinfno)
        {
            var inData =
                new { psn_no, omsgid, oinfno };
            // Sent with an empty insuplc_admdvs. The result only reports whether the call
            // succeeded; the reply body is discarded.
            return _runBase(new RunInModel("2601", "", _sign_no, new { data = inData }),
                out _,
                out _);
        }

        public static string I2401(object inData, string insuplc_admdvs, out string msgid)
        {
            // inData is sent as given, without the { data = ... } wrapper that other methods add,
            // so its full shape is up to the caller.
            bool state = _runBase(new RunInModel("2401", insuplc_admdvs, _sign_no, inData), out object json,
                out msgid);
            if (!state)
            {
                // A failed call returns an empty string, while a reply without result or mdtrt_id
                // returns null, so callers should test for both.
                return "";
            }
            I2401Model model = AlmenixPublic.ObjectToModel<I2401Model>(true, json);
            return model?.result?.mdtrt_id.SkqConvert().ToStrTrim();
        }
        public static bool I2403(object inData, string insuplc_admdvs)
        {

            // Like I2401 and I2402, the payload goes out exactly as passed, and the reply is
            // discarded.
            return _runBase(new RunInModel("2403", insuplc_admdvs, _sign_no, inData), out _, out _);
        }
        public static bool I2404(string mdtrt_id, string psn_no, string insuplc_admdvs)
        {
            // Only mdtrt_id and psn_no are sent, wrapped under data; success is the bare call
            // result.
            var inData = new { mdtrt_id, psn_no };
            return _runBase(new RunInModel("2404", insuplc_admdvs, _sign_no, new { data = inData }),
                out _, out _);
        }
        public static bool I2402(object inData, string insuplc_admdvs)
        {
            return _runBase(new RunInModel("2402", insuplc_admdvs, _sign_no, inData), out _, out _);
        }
        public static bool I2405(string mdtrt_id, string psn_no, string insuplc_admdvs)
        {
            var inData = new { mdtrt_id, psn_no };
            return _runBase(new RunInModel("2405", insuplc_admdvs, _sign_no, new { data = inData }),
                out _, out _);
        }
        /// <summary>
        /// Unlike its neighbours, this call sends the input under feedetail rather than
        /// data. Returns null on failure.
        /// </summary>
        public static List<I2301ResultModel> I2301(object inData, string insuplc_admdvs)
        {
            bool state = _runBase(new RunInModel("2301", insuplc_admdvs, _sign_no, new { feedetail = inData }),
                out object json,
                out _);
            var model = AlmenixPublic.ObjectToModel<I2301Model>(state, json);
            return model?.result;
        }

        public static bool I2302(string mdtrt_id, string psn_no, string insuplc_admdvs)
        {
            // feedetl_sn is fixed at "0000", and mdtrt_id and psn_no identify the visit.
            var inData = new { feedetl_sn = "0000", mdtrt_id, psn_no };
            return
                _runBase(
                    new RunInModel("2302", insuplc_admdvs, _sign_no, new { data = inData }),
                    out _, out _);
        }

        /// <summary>
        /// Inpatient counterpart of Mzjs. infno is used exactly as passed, with no GetJsA suffix,
        /// and no ryxxModel is sent. The settle/pre-settle split, null handling and exp_content
        /// step otherwise match Mzjs.
        /// </summary>
        public static bool I2304_2303(string infno, InputZyjsModel inData, out string msgid, string insuplc_admdvs, bool isjs, out I2304Model jsModel)
        {
            object jssJs;
            bool jgJs;
            if (isjs)
            {
                jgJs = _runJs(new RunInModel(infno, insuplc_admdvs, _sign_no, inData), _funcAuthentication, out jssJs, out msgid);
            }
            else
            {
                jgJs = _runBase(new RunInModel(infno, insuplc_admdvs, _sign_no, new { data = inData }), out jssJs, out msgid);
            }
            
            jsModel = null;
            if (!jgJs)
            {
                return false;
            }

            jsModel = AlmenixPublic.ObjectToModel<I2304Model>(true, jssJs);
            if (jsModel == null)
            {
                return false;
            }

            jsModel.setlinfo = GetJsExpContent(jsModel.setlinfo);

            return true;
        }

        public static bool I2305(string infno, string mdtrt_id, string setl_id, string psn_no,
            string insuplc_admdvs, out I2305Model model2305)
        {
            // The cancel uses the caller's infno. model2305 is converted whatever state is, and
            // the returned state, not model2305, signals success.
            var inData = new { mdtrt_id, setl_id, psn_no };
            bool state;
            state = _runBase(new RunInModel(infno, insuplc_admdvs, _sign_no, new { data = inData }),
                out object jsoN,
                out string msg);

            model2305 = AlmenixPublic.ObjectToModel<I2305Model>(state, jsoN);
            return state;
        }

        public static string I2501(object inData, string insuplc_admdvs, out string msgid)
        {
            // The code is fixed at "2501A" for every interface type rather than going through
            // GetJsA. The serial number comes back as a string, or null when there is no result.
            bool state = _runBase(new RunInModel("2501A", insuplc_admdvs, _sign_no, inData), out object json,
                out msgid);
            I2501Model model = AlmenixPublic.ObjectToModel<I2501Model>(state, json);
            return model?.result?.trt_dcla_detl_sn.SkqConvert().ToStr();
        }

        public static string I2503(object inData, string insuplc_admdvs, out string msgid)
        {
            // Same shape as I2501 but with code 2503. trt_dcla_detl_sn is converted with ToStr and
            // not trimmed.
            bool state = _runBase(new RunInModel("2503", insuplc_admdvs, _sign_no, inData), out object json,
                out msgid);
            I2503Model model = AlmenixPublic.ObjectToModel<I2503Model>(state, json);
            return model?.result?.trt_dcla_detl_sn.SkqConvert().ToStr();
        }

        public static bool I3201(I3201InputModel inData)
        {
            bool state;
            state = _runBase(new RunInModel("3201", "", _sign_no, new { data = inData }), out object json,
                out _);
            if (!state)
            {
                return false;
            }

            var model = AlmenixPublic.ObjectToModel<I3201Model>(true, json);
            // A reply without setl_optins counts as failure and shows no message. On success the
            // summary maps codes through the dictionary, with stmt_rslt "0" swapped for "平" before
            // lookup and other values looked up as they are.
            if (string.IsNullOrWhiteSpace(model?.stmtinfo?.setl_optins))
            {
                return false;
            }

            $"【险种类型】：{MyYbPublic.GetYbDictMc("insutype", inData.insutype)}\r\n【清算类别】：{MyYbPublic.GetYbDictMc("clr_type", inData.clr_type)}\r\n【经办机构】：{inData.setl_optins}\r\n【退费标志】：{MyYbPublic.GetYbDictMc("refd_setl_flag", inData.refd_setl_flag)}\r\n【对总账结果】：{MyYbPublic.GetYbDictMc("stmt_rslt", model.stmtinfo.stmt_rslt == "0" ? "平" : model.stmtinfo.stmt_rslt)}\r\n【结果说明】：{model.stmtinfo.stmt_rslt_dscr}".Message();

            return true;
        }
        public static DataTable I3202(object inData)
        {
            // Keys 0 to 9 name the fields of the downloaded file in order. The table from
            // GetDt3202 also has 结算时间 and 参保地区划, which are not in this map.
            Dictionary<int, string> cols3202 = new Dictionary<int, string>
            {
                {0, "人员编号"},
                {1, "就诊ID"},
                {2, "结算ID"},
                {3, "医药机构结算ID"},
                {4, "对账结果"},
                {5, "退费结算标志"},
                {6, "差异类型"},
                {7, "医疗费总额"},
                {8, "基金支付总额"},
                {9, "个人账户支出"}
            };
            // The table is built before the call so I9102 can fill it through the ref parameter.
            DataTable dtJs = GetDt3202();

            bool state;
            state = _runBase(new RunInModel("3202", "", _sign_no, inData), out object json,
                out _);
            var model = AlmenixPublic.ObjectToModel<I3202Model>(state, json);
            // With no file_qury_no there is nothing to download, so null is returned, the same as
            // for a failed call.
            if (!state || string.IsNullOrEmpty(model?.fileinfo?.file_qury_no))
            {
                return null;
            }

            // I9102 receives the query number, "result.txt" and a tab separator, and fills dtJs in
            // place. A false result discards the partly filled table and returns null.
            bool stateDown = I9102(false, cols3202, model.fileinfo.file_qury_no, true, "result.txt", '\t', "", ref dtJs, 500);
            if (!stateDown)
            {
                return null;
            }

            return dtJs;
        }

        /// <summary>
        /// Builds the empty target table: the three money columns are decimal and the rest are
        /// strings, with names matching the map in I3202.
        /// </summary>
        public static DataTable GetDt3202()
        {
            DataTable dtJs = new DataTable();
            dtJs.Columns.Add("人员编号", typeof(string));
            dtJs.Columns.Add("就诊ID", typeof(string));
            dtJs.Columns.Add("结算ID", typeof(string));
            dtJs.Columns.Add("医药机构结算ID", typeof(string));
            dtJs.Columns.Add("对账结果", typeof(string));
            dtJs.Columns.Add("退费结算标志", typeof(string));
            dtJs.Columns.Add("差异类型", typeof(string));
            dtJs.Columns.Add("医疗费总额", typeof(decimal));
            dtJs.Columns.Add("基金支付总额", typeof(decimal));
            dtJs.Columns.Add("个人账户支出", typeof(decimal));
            dtJs.Columns.Add("结算时间", typeof(string));
            dtJs.Columns.Add("参保地区划", typeof(string));
            return dtJs;
        }

        public static List<I5201MdtrtinfoModel> I5201(string begntime, string endtime, string med_type,
            string psn_no, string mdtrt_id)
        {
            var inData =
                new { psn_no, begntime, endtime, med_type, mdtrt_id };

            bool state;
            state = _runBase(new RunInModel("5201", "", _sign_no, new { data = inData }),
                out object json,
                out _);
            // Returns mdtrtinfo from the converted reply, or null when no model came back.
            I5201Model model5201 = AlmenixPublic.ObjectToModel<I5201Model>(state, json);
            return model5201?.mdtrtinfo;
        }
        public static List<I5202DiseinfoModel> I5202(string psn_no,
            string mdtrt_id)
        {
            var inData =
                new { mdtrt_id, psn_no };

            bool state;
            state = _runBase(new RunInModel("5202", "", _sign_no, new { data = inData }),
                out object json, out _);
            I5202Model model5202 = AlmenixPublic.ObjectToModel<I5202Model>(state, json);
            return model5202?.diseinfo;
        }

        /// <summary>
        /// The request fields go in the order psn_no, setl_id, mdtrt_id, which differs from this
        /// method's own parameter order.
        /// </summary>
        public static bool I5203(string psn_no, string mdtrt_id, string setl_id,
            string insuplc_admdvs, out I5203Model model)
        {
            var inData =
                new { psn_no, setl_id, mdtrt_id };
            model = null;
            bool state;
            // Under 主题测试 the query uses code 5272 and adopts its first setlinfo entry with an
            // empty setldetail list, so callers get an I5203Model either way. If 5272 returns no
            // entries, model stays null.
            if (YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.主题测试)
            {
                state = _runBase(new RunInModel("5272", insuplc_admdvs, _sign_no, new { data = inData }), out object json5272, out _);
                I5272Model model5272 = AlmenixPublic.ObjectToModel<I5272Model>(state, json5272);
                if (model5272 != null && model5272.setlinfo?.Count > 0)
                {
                    model = new I5203Model()
                    {
                        setlinfo = model5272.setlinfo[0],
                        setldetail = new List<I5203SetldetailModel>()
                    };
                }

            }
            else
            {
                state = _runBase(new RunInModel("5203", insuplc_admdvs, _sign_no, new { data = inData }), out object json5203, out _);
                model = AlmenixPublic.ObjectToModel<I5203Model>(state, json5203);

            }
            // Success is judged by a non-blank setl_id, not by state. On failure a message says
            // local settlement data will be used, and model may still hold a reply without
            // setl_id.
            if (string.IsNullOrWhiteSpace(model?.setlinfo?.setl_id))
            {

                "获取医保结算信息失败，使用本地结算数据！".Message();
                return false;

            }
            return true; 
            
        }

        public static bool I5204(string psn_no, string mdtrt_id, string setl_id,
            string insuplc_admdvs, out List<I5204Model> list)

        {
            var inData =
                new { psn_no, setl_id, mdtrt_id };

            bool state;
            state = _runBase(new RunInModel("5204", insuplc_admdvs, _sign_no, new { data = inData }),
                out object json,
                out _);

            // The reply converts straight to a list. A null or empty list is reported as failure
            // with a message.
            list = AlmenixPublic.ObjectToModel<List<I5204Model>>(state, json);

            if (list == null || list.Count == 0)
            {
                "获取费用明细失败，使用本地结算数据！".Message();
                return false;
            }
            return true;
        }

        public static bool I5204Sum(string psn_no, string mdtrt_id, string setl_id,
            string insuplc_admdvs, out List<I5204Model> fyMxList, out List<IteminfoModel> fymSumList,
            out List<I5204Model> xmSumList)
        {
            // Both summary lists are created before the query, so they are empty rather than null
            // when false is returned.
            fymSumList = new List<IteminfoModel>();
            xmSumList = new List<I5204Model>();            

            if (!InterfaceMethod.I5204(psn_no, mdtrt_id, setl_id, insuplc_admdvs, out fyMxList))
            {
                return false;
            }

            foreach (var item in fyMxList)
            {
                var fybm = item.med_chrgitm_type.SkqConvert().ToStrTrim();
                // Charge-type codes not in GuoJiaDict._dictFym are grouped under "14", and a new
                // group's name is read from the dictionary with that key.
                fybm = GuoJiaDict._dictFym.ContainsKey(fybm) ? fybm : "14";

                string xmfyfl;
                var fylb = fymSumList.Find(f => f.med_chrgitm.Equals(fybm));
                decimal claaSumfee = 0, clabAmt = 0, othAmt = 0;
                // The level test uses Contains, checked in order: any value containing "1" is 甲类,
                // so "12" counts as 甲类. Otherwise a value containing "2" is 乙类, and anything else
                // is 自费. The whole item amount lands in exactly one of the three buckets.
                if (item.chrgitm_lv.Contains("1"))
                {
                    claaSumfee = item.det_item_fee_sumamt;
                    xmfyfl = "甲类";
                }
                else if (item.chrgitm_lv.Contains("2"))
                {
                    clabAmt = item.det_item_fee_sumamt;
                    xmfyfl = "乙类";
                }
                else
                {
                    othAmt = item.det_item_fee_sumamt;
                    xmfyfl = "自费";
                }

                // One IteminfoModel per charge type accumulates totals. Example: two items of one
                // type with 30 甲类 and 20 乙类 give amt 50, claa_sumfee 30 and clab_amt 20.
                if (fylb == null)
                {
                    fymSumList.Add(new IteminfoModel()
                    {
                        med_chrgitm = fybm,
                        med_chrgitm_mc = GuoJiaDict._dictFym[fybm],
                        amt = item.det_item_fee_sumamt,
                        claa_sumfee = claaSumfee,
                        clab_amt = clabAmt,
                        fulamt_ownpay_amt = item.fulamt_ownpay_amt,
                        oth_amt = othAmt
                    });
                }
                else
                {
                    fylb.amt += item.det_item_fee_sumamt;
                    fylb.claa_sumfee += claaSumfee;
                    fylb.clab_amt += clabAmt;
                    fylb.fulamt_ownpay_amt += item.fulamt_ownpay_amt;
                    fylb.oth_amt += othAmt;
                }

                // Items are grouped by catalogue code plus category label, because chrgitm_lv in
                // xmSumList holds 甲类/乙类/自费 rather than the raw level.
                var xmlb = xmSumList.Find(f => f.med_list_codg.Equals(item.med_list_codg) && f.chrgitm_lv == xmfyfl);

                if (xmlb == null)
                {
                    // A new group copies the item's fields and stores the category label in both
                    // chrgitm_lv and memo.
                    xmSumList.Add(new I5204Model()
                    {
                        med_type = item.med_type,
                        cnt = item.cnt,
                        pric = item.pric,
                        det_item_fee_sumamt = item.det_item_fee_sumamt,
                        fulamt_ownpay_amt = item.fulamt_ownpay_amt,
                        overlmt_amt = item.overlmt_amt,
                        preselfpay_amt = item.preselfpay_amt,
                        inscp_scp_amt = item.inscp_scp_amt,
                        chrgitm_lv = xmfyfl,
                        hilist_code = item.hilist_code,
                        hilist_name = item.hilist_name,
                        list_type = item.list_type,
                        med_list_codg = item.med_list_codg,
                        medins_list_codg = item.medins_list_codg,
                        medins_list_name = item.medins_list_name,
                        med_chrgitm_type = item.med_chrgitm_type,
                        memo = xmfyfl
                    });
                }
                else
                {
                    // Quantities and amounts add up across all items in the group.
                    xmlb.cnt += item.cnt;
                    xmlb.det_item_fee_sumamt += item.det_item_fee_sumamt;
                    xmlb.fulamt_ownpay_amt += item.fulamt_ownpay_amt;
                    xmlb.overlmt_amt += item.overlmt_amt;
                    xmlb.preselfpay_amt += item.preselfpay_amt;
                    xmlb.inscp_scp_amt += item.inscp_scp_amt;
                    xmlb.pric = (item.det_item_fee_sumamt / (item.cnt == 0 ? 1 : item.cnt)).ToDecimal4();
                }
            }

            return true;
        }


        // 5205.住院自负支付目录
        public static List<I5205FeedetailModel> I5205(string psn_no, string begntime, string endtime)
        {
            var inData =
                new { psn_no, begntime, endtime };

            bool state;
            state = _runBase(new RunInModel("5205", "", _sign_no, new { data = inData }),
                out object json,
                out _);
            // Returns feedetail from the reply, or null when no model was produced.
            I5205Model model = AlmenixPublic.ObjectToModel<I5205Model>(state, json);
            return model?.feedetail;
        }

        // 5206.实时结算达封锁线提醒
        public static List<I5206CuminfoModel> I5206(string psn_no, string cum_ym)
        {
            var inData =
                new { psn_no, cum_ym };
            bool state;
            state = _runBase(new RunInModel("5206", "", _sign_no, new { data = inData }),
                out object json,
                out _);

            // Returns cuminfo from the reply, or null when no model was produced.
            I5206Model model = AlmenixPublic.ObjectToModel<I5206Model>(state, json);
            return model?.cuminfo;
        }

        // 5301.医保基金对个人账户支出内容查询（统筹支付、基层统筹基金支付、公务员、城乡居民等定点医药机构可用）
        public static List<I5301FeedetailModel> I5301(string psn_no, string insuplc_admdvs)
        {
            // Only psn_no is sent, under data, with the caller's insuplc_admdvs.
            var inData = new { psn_no };
            bool state;
            state = _runBase(new RunInModel("5301", insuplc_admdvs, _sign_no, new { data = inData }), out object json,
                out _);
            I5301Model model = AlmenixPublic.ObjectToModel<I5301Model>(state, json);
            return model?.feedetail;
        }

        // 5302.个人指定医药机构备案信息查询
        public static List<I5302PsnfixmedinModel> I5302(string psn_no, string biz_appy_type, string insuplc_admdvs)
        {
            // Only the text before the first '.' is sent, so "X.Y" becomes "X". A value with no
            // '.' is sent whole, and a null value throws.
            var inData = new { psn_no, biz_appy_type = biz_appy_type.Split('.')[0] };
            bool state;
            state = _runBase(new RunInModel("5302", insuplc_admdvs, _sign_no, new { data = inData }),
                out object json,
                out _);
            I5302Model model = AlmenixPublic.ObjectToModel<I5302Model>(state, json);
            return model?.psnfixmedin;
        }
        // 5303.历史费用结算信息查询
        public static List<I5303DataModel> I5303(object inData, string insuplc_admdvs)
        {
            bool state;
            // inData is wrapped under data here, unlike I2401 to I2403, which send it as given.
            state = _runBase(new RunInModel("5303", insuplc_admdvs, _sign_no, new { data = inData }), out object json,
                out _);
            I5303Model model = AlmenixPublic.ObjectToModel<I5303Model>(state, json);
            return model?.data;

        }
        // 5304.发生转诊备案的定点医药机构查询
        public static List<I5304RefmedinModel> I5304(string psn_no, string begntime, string endtime, string insuplc_admdvs)
        {
            var inData = new { psn_no, begntime, endtime };
            bool state;
            state = _runBase(new RunInModel("5304", insuplc_admdvs, _sign_no, new { data = inData }),
                out object json, out _);
            // Returns refmedin from the reply, or null when no model came back.
            I5304Model model = AlmenixPublic.ObjectToModel<I5304Model>(state, json);
            return model?.refmedin;
        }
    }
}
