/*
 * Connects the host's shared static hooks to this module, reads insured-person cards through an
 * external interface object, and posts inventory requests. The first HisClass constructed fills
 * InterfaceMethod's hooks once; later instances skip this. The three public read methods differ
 * only in the read_way code they pass to ShanXiXinZhouYhInterfac.ReadCard. ReadCard builds a 1101
 * JSON request, calls yh_call on an object resolved by ProgID, checks appcode and then infcode,
 * and maps the nested output into I1101Model. Run posts wrapped input to a URL read once from an
 * ini file and cached in a static field.
 */
using System;
using System.Data;
using System.Reflection;
using System.Text;
using InterfaceMethod = Almenix.MyClass.InterfaceMethod;

namespace ZnybIybShanXiXinZhou.MyClass
{
    /// <summary>
    /// His接口
    /// </summary>
    public class HisClass
    {
        /// <summary>
        /// Shared interface instance that does the person query and outpatient settlement for this
        /// class.
        /// </summary>
        private readonly Almenix.MyClass.GuoJiaHisInterface _guoJiaHisInterface = new Almenix.MyClass.GuoJiaHisInterface();
        public HisClass()
        {
            // The hooks are process-wide statics, so _runBase acts as an "already wired" flag; if
            // it was set before, by this class or another module, none of the assignments below
            // happen.
            if (Almenix.MyClass.InterfaceMethod._runBase != null) return;
            Almenix.MyClass.InterfaceMethod._zm = "m";
            Almenix.MyClass.InterfaceMethod._func_QueryRyxx = this.QueryRyxx;
            Almenix.MyClass.InterfaceMethod._runBase = Almenix.MyClass.AlmenixPublic.Run;
            Almenix.MyClass.InterfaceMethod._runJs = Almenix.MyClass.AlmenixPublic.RunJs;
            Almenix.MyClass.InterfaceMethod._runPrint = null;
            Almenix.MyClass.InterfaceMethod._ybywQuery = null;
            Almenix.MyClass.InterfaceMethod._runDownFile = Almenix.MyClass.AlmenixPublic.RunDownFile;
            Almenix.MyClass.InterfaceMethod._runUpload = Almenix.MyClass.InterfaceMethod.AlmeNixUpload;
            Almenix.MyClass.InterfaceMethod._verall = "0000";
            Almenix.MyClass.InterfaceMethod._ver1305 = "F001_0000_A";
            // Inventory uploads from the host are routed to the static Run below, which posts to
            // _jxcUrl.
            Almenix.MyClass.InterfaceMethod._Jxcload = Run;
        }

        public Almenix.Model.RyxxModel QueryRyxx()
        {
            // The seven flags are passed positionally; only the fourth is true.
            return _guoJiaHisInterface.QueryRyxx(false, false, false, true, false, false, null);
        }

        public ZnHisInterface.SfClass.GrxxModel QueryGrxx()
        {
            // Runs the person query first and converts its result to the personal-info model.
            return _guoJiaHisInterface.QueryGrxx(this.QueryRyxx());
        }
        #region 医保操作
        /// <summary>
        /// 读卡
        /// </summary>
        /// <param name="read_way"></param>
        /// <returns></returns>
        private Almenix.Model.I1101Model ReadCarkInfo(string read_way)
        {
            Almenix.Model.I1101Model model1101;
            // Gives null on any failure; ReadCard has already shown the user a message by then.
            return ShanXiXinZhouYhInterfac.ReadCard(read_way, out model1101) ? model1101 : null;
        }
        /// <summary>
        /// 读取社保卡
        /// </summary>
        /// <param name="sfzh"></param>
        /// <param name="xm"></param>
        /// <returns></returns>
        public Almenix.Model.I1101Model ReadShbzk1161(string sfzh, string xm)
        {
            // sfzh and xm are not used; read_way "1" is the only value that sends signno 社保卡.
            return this.ReadCarkInfo("1");
        }
        /// <summary>
        /// 读取医保电子凭证
        /// </summary>
        /// <param name="sfzh"></param>
        /// <param name="xm"></param>
        /// <returns></returns>
        public Almenix.Model.I1101Model ReadYbdzpz1162(string sfzh, string xm)
        {
            // read_way "2" sends signno 医保电子凭证.
            return this.ReadCarkInfo("2");
        }
        /// <summary>
        /// 读取身份证信息
        /// </summary>
        /// <param name="zjlx"></param>
        /// <param name="zjhm"></param>
        /// <param name="xm"></param>
        /// <returns></returns>
        public Almenix.Model.I1101Model ReadSfz1101(string zjlx, string zjhm, string xm)
        {
            // Any read_way other than "1", including this "3", sends signno 医保电子凭证; only signtype
            // carries the "3".
            return this.ReadCarkInfo("3");
        }

        /// <summary>            
        /// 门诊结算            
        /// </summary>            
        /// <param name="drCfmxbx"></param>
        /// <param name="dtCfq"></param>
        /// <returns></returns>
        public decimal Imzjs(DataRow drCfmxbx,DataTable dtCfq)
        {
            decimal ye;
            // The balance comes back through the out parameter, and QueryRyxx is passed as a
            // callback for AlmenixMzjs to call.
            _guoJiaHisInterface.AlmenixMzjs(drCfmxbx, dtCfq, out ye, this.QueryRyxx);
            return ye;
        }
        #endregion

        
        /// <summary>
        /// Cached inventory URL, shared by every Run call.
        /// </summary>
        private static string jxcUrl;
        public static string _jxcUrl
        {
            get
            {
                // An empty ini value is not cached, so the file is read again on each access until
                // it returns text.
                if (string.IsNullOrEmpty(jxcUrl))
                {
                    jxcUrl = ZnDatabaseConnection.ZnPub.DataPublic._znrw.IniReadN("ZnIgdjm.ini", "jxcUrl", "").Trim().Trim('/');
                }
                return jxcUrl;
            }
            // Setting null or empty makes the next get read the ini file again.
            set => jxcUrl = value;
        }
        #region 方法
        public static bool Run(string infno,object input,out string outData)
        {
            outData = null;
            var newInput = new Almenix.Model.InData(infno, input);
            // On a failed post, false is returned with outData still null.
            if (!Almenix.MyClass.AlmenixPublic.RunPost(infno, _jxcUrl, SkqExtensions.SkqJson.ToJson(newInput),"", out var result)) { return false; }

            // The response must parse as PurchaseSalesOutModel; a null parse gives false without a
            // message.
            var jxcOutModel = SkqExtensions.SkqJson.ToModel<ZnybIybShanXiXinZhou.Model.PurchaseSalesOutModel>(result);
            if (jxcOutModel == null) { return false; }
            // success=false shows the service message to the user before returning false.
            if (!jxcOutModel.success) { SkqExtensions.SkqMess.Message(jxcOutModel?.message); return false;}

            // Only the output string of the nested result is passed back to the caller.
            outData = jxcOutModel.result.output;
            return true;
        }

        #endregion
    }

    public class ShanXiXinZhouYhInterfac
    {
        /// <summary>
        /// Resolved once and kept for the life of the process; all ReadCard calls share it.
        /// </summary>
        private static Type yhType;

        /// <summary>
        /// A single interface instance shared by all ReadCard calls.
        /// </summary>
        private static object yhObject;

        public static Type _yhType
        {
            get
            {
                // A null result is not remembered as a failure, so each access retries the lookup
                // until a type is found.
                if (yhType == null)
                {
                    // GetTypeFromProgID returns null, not an exception, when the ProgID is not
                    // registered.
                    try { yhType = Type.GetTypeFromProgID("YinHai.ShanXi.Interface"); }
                    catch (NotImplementedException)
                    {
                        // No COM on this runtime (Mono): the class carrying that ProgID in StartupPath\YinHai.dll.
                        string dll = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "YinHai.dll");
                        // Picks the first exported type whose ProgIdAttribute matches; a missing
                        // dll or no match leaves yhType null.
                        yhType = !System.IO.File.Exists(dll) ? null : Array.Find(Assembly.LoadFrom(dll).GetExportedTypes(), t =>
                            (Attribute.GetCustomAttribute(t, typeof(System.Runtime.InteropServices.ProgIdAttribute)) as System.Runtime.InteropServices.ProgIdAttribute)?.Value == "YinHai.ShanXi.Interface");
                    }
                }
                return yhType;
            }
            set => yhType = value;
        }

        public static object _yhObject
        {
            get
            {
                // If _yhType is null, Activator.CreateInstance throws; inside ReadCard that
                // exception is caught, logged and shown.
                if (yhObject == null) { yhObject = Activator.CreateInstance(_yhType); }
                return yhObject;
            }
            set => yhObject = value;
        }

        /// <summary>
        /// Returns true and a filled model1101 only when yh_call gives appcode &gt;= 0, a non-empty
        /// response, and infcode 0.
        /// </summary>
        public static bool ReadCard(string read_way, out Almenix.Model.I1101Model model1101)
        {
            model1101 = null;
            StringBuilder logStr = new StringBuilder();
            try
            {
                // The loading indicator is stopped after the call and again in finally, so it also
                // closes when an exception is thrown.
                SkqExtensions.SkqControl.ZnLoading.ZnLoadingClass.Start(null, "与医保通信中，请稍候...");
                // Person number, card serial and certificate number are sent blank; the card read
                // returns them.
                var aBhjc = new
                {
                    infno = "1101",
                    signtype = read_way,
                    fixmedins_code = ZnHisInterface.IybPublic._yyBm,
                    fixmedins_name = ZnHisInterface.IybPublic._yyMc,
                    mdtrt_confirm_type = "01301",
                    opter_no = ZnHisInterface.IybPublic._jbrBm,
                    opter_name = ZnHisInterface.IybPublic._jbrXm,    //经办人
                    med_type = "1",       //就医类别,门诊
                    med_mdtrt_type = "01",//医疗类别,普通门诊
                    psn_no = "",//人员编号
                    insuplc_admdvs = ZnHisInterface.IybPublic._jgBm,//参保地医保区划
                    mdtrt_cert_type = "01",  //就诊凭证类型
                    card_sn = "",            //卡识别码
                    mdtrt_cert_no = "",      //就诊凭证编号
                    signno = read_way == "1" ? ZnHisInterface.Enum.SigntypeEnums.社保卡 : ZnHisInterface.Enum.SigntypeEnums.医保电子凭证,
                    ver = Almenix.MyClass.AlmenixPublic._ver,  //版本号
                    opter_time = SkqExtensions.SkqConvert.ToDateTimeString(DateTime.Now),//经办时间
                    sign_no = Almenix.MyClass.InterfaceMethod._sign_no,
                    info_ver = "",
                };
                var strInData = SkqExtensions.SkqJson.ToJson(aBhjc);// 调用传入
                logStr.AppendLine("【读卡输入】：" + strInData);

                ZnybIybShanXiXinZhou.Model.YhScallModel model0 = new ZnybIybShanXiXinZhou.Model.YhScallModel
                {
                    ls_in_data = strInData,
                    ls_out_data = "",
                    appcode = -1,
                    AppMessage = ""
                };
                // Slot order is input JSON, output JSON, return code and message; appcode starts
                // at -1.
                object[] param = new object[] { model0.ls_in_data, model0.ls_out_data, model0.appcode, model0.AppMessage };
                // Marking slots 1–3 as by-ref lets yh_call write its outputs back into param; slot
                // 0 is input only.
                ParameterModifier mod = new ParameterModifier(4);
                mod[0] = false;
                mod[1] = true;
                mod[2] = true;
                mod[3] = true;
                ParameterModifier[] parMod = { mod };
                _yhType.InvokeMember("yh_call", BindingFlags.InvokeMethod, null, _yhObject, param,
                    parMod, System.Globalization.CultureInfo.CurrentCulture, null);
                // The outputs are read from param, because model0's properties only supplied the
                // starting values.
                model0.ls_out_data = SkqExtensions.SkqConvert.ToStrTrim(param[1]);
                model0.appcode = SkqExtensions.SkqConvert.ToInt(param[2]);
                model0.AppMessage = SkqExtensions.SkqConvert.ToStrTrim(param[3]);
                logStr.AppendLine("【返回标志：】" + model0.appcode);
                logStr.AppendLine("【失败原因：】" + model0.AppMessage);
                logStr.AppendLine("【返回内容：】" + model0.ls_out_data);
                SkqExtensions.SkqControl.ZnLoading.ZnLoadingClass.Stop();

                // Negative codes are failures; zero and positive codes go on to parse the
                // response.
                if (model0.appcode < 0)
                {
                    // Escaped quotes (\") in the message are turned back into plain quotes before
                    // it is shown.
                    SkqExtensions.SkqMess.Message("【读卡失败(" + model0.appcode + ")】：" +
                                    SkqExtensions.SkqConvert.ToStr(model0.AppMessage).Replace("\\\"", "\""));
                    return false;
                }

                if (string.IsNullOrEmpty(model0.ls_out_data))
                {
                    SkqExtensions.SkqMess.Message("返回内容为空！");
                    return false;
                }

                // Escaped quotes are replaced first so the response parses as JSON; infcode 0 is
                // the only success value.
                var yljgInfoJcModel =
                    SkqExtensions.SkqJson.ToModel<ZnybIybShanXiXinZhou.Model.LsOutDataModel>(model0.ls_out_data.Replace("\\\"", "\""));
                if (yljgInfoJcModel.infcode != 0)
                {
                    SkqExtensions.SkqMess.Message($@"交易错误（{yljgInfoJcModel.infcode}）：{yljgInfoJcModel.err_msg}");
                    return false;
                }

                // output is held as an untyped object, so it is converted back to a string and
                // parsed a second time.
                ZnybIybShanXiXinZhou.Model.LsOutDataOutputModel lsOutDataOutputModel =
                    SkqExtensions.SkqJson.ToModel<ZnybIybShanXiXinZhou.Model.LsOutDataOutputModel>(SkqExtensions.SkqConvert.ToStrTrim(yljgInfoJcModel.output));

                // cardno and mdtrt_cert_no both take mdtrt_cert_no; psn_no comes through the
                // PersonNo alias; exp_content becomes the ecToken string; age is converted from
                // string to decimal.
                model1101 = new Almenix.Model.I1101Model
                {
                    cardecinfo = new Almenix.Model.I1101CardecinfoModel
                    {
                        psn_cert_type = lsOutDataOutputModel.baseinfo.psn_cert_type,//人员证件类型
                        certno = lsOutDataOutputModel.baseinfo.certno,//证件号码
                        psn_name = lsOutDataOutputModel.baseinfo.psn_name,//人员姓名
                        cardno = lsOutDataOutputModel.mdtrt_cert_no, //医疗证|社保卡号
                        card_sn = lsOutDataOutputModel.card_sn, //卡识别码
                        ecToken = SkqExtensions.SkqConvert.ToStr(lsOutDataOutputModel.baseinfo.exp_content),//电子凭证接口服务调用密文
                        mdtrt_cert_type = lsOutDataOutputModel.mdtrt_cert_type,
                        mdtrt_cert_no = lsOutDataOutputModel.mdtrt_cert_no,
                    },
                    baseinfo = new Almenix.Model.I1101BaseinfoModel
                    {
                        psn_no = lsOutDataOutputModel.baseinfo.PersonNo,//人员编号
                        psn_cert_type = lsOutDataOutputModel.baseinfo.psn_cert_type,//人员证件类型
                        certno = lsOutDataOutputModel.baseinfo.certno,//证件号码
                        psn_name = lsOutDataOutputModel.baseinfo.psn_name,//人员姓名
                        gend = lsOutDataOutputModel.baseinfo.gend,//性别
                        naty = lsOutDataOutputModel.baseinfo.naty,//民族
                        brdy = lsOutDataOutputModel.baseinfo.brdy,//出生日期
                        age = SkqExtensions.SkqConvert.ToDecimal(lsOutDataOutputModel.baseinfo.age),//年龄
                    },
                    insuinfo = lsOutDataOutputModel.insuinfo,//险种信息
                    idetinfo = lsOutDataOutputModel.idetinfo,//身份信息
                };
                return true;
            }
            catch (Exception ex)
            {
                // Type lookup, the COM call, parsing and mapping all end here, and control then
                // falls through to return false.
                logStr.AppendLine("【程序异常】：" + ex);
                SkqExtensions.SkqMess.Message(SkqExtensions.SkqConvert.ToStr(ex));
            }
            finally
            {
                // The log is written on every exit path and holds the request, the return code and
                // the raw response.
                ZnHisInterface.MyYbPublic.LogWrite(SkqExtensions.SkqConvert.ToStr(logStr), "\\yb_log");
                SkqExtensions.SkqControl.ZnLoading.ZnLoadingClass.Stop();
            }

            // Reached only after an exception.
            return false;
        }

    }
}
