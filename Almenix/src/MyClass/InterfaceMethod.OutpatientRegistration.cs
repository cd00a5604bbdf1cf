/*
 * Wraps the outpatient medical-insurance interface calls: the detail audit (3101/3102),
 * pre-settlement and settlement (2101/2102), registration and its cancellation (2201/2202), visit
 * information (2203/2203A) and fee-detail upload (2204). Each method builds a RunInModel from a
 * function number, the insured area code and the shared _sign_no, then hands it to _runBase, or to
 * _runJs for settlement. The raw output is converted into a typed model through
 * AlmenixPublic.ObjectToModel. Callers get a success flag plus out parameters.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Almenix.Model;
using ZnHisInterface.Enum;
using ZnHisInterface.Models;
using ZnHisInterface.YbSeting;
using SkqExtensions.SkqControl.ZnProgressBar;
using SkqExtensions;
using ZnHisInterface;
using Newtonsoft.Json;

namespace Almenix.MyClass
{
    public partial class InterfaceMethod
    {
        #region 外部基础调用

        /// <summary>
        /// 显示3101或者明细审核交互
        /// </summary>
        /// <param name="infno"></param>
        /// <param name="patient_dtos"></param>
        /// <param name="insuplc_admdvs"></param>
        /// <returns></returns>
        private static bool ShowI3101orI3102(string infno, Object patient_dtos, string insuplc_admdvs, string trig_scen, bool isOkTs)
        {
            #region 审方接口
            // Each call gets a fresh GUID as trac_no. The scene and function number keep only the
            // text before the first '.', so a value like "1.xxx" becomes "1".
            var i030model = new
            {
                recer_sys_code = AlmenixPublic._recer_sys_code,
                catalog_ver = new string[] { },
                trac_no = Guid.NewGuid().ToString(),
                trig_scen = trig_scen.Split('.')[0],
                patient_dtos = patient_dtos,
            };

            // The progress bar is stopped before the call because this method may end by opening a
            // modal result dialog.
            MyProgressBar.Stop();
            var _riO030 = new RunInModel(infno.Split('.')[0], insuplc_admdvs, _sign_no, new { data = i030model });

            // If the interface call itself fails, the method returns false without showing
            // anything here.
            bool isOk = _runBase(_riO030, out object outData0, out string msg0);
            if (!isOk) { return false; }

            I3101Model model;
            // For Hunanshaodong the response has a different shape. It is serialized to JSON and
            // mapped from I3101SdsModel onto I3101Model.
            if (ZnHisInterface.YbSeting.YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.Hunanshaodong)
            {
                model = SkqJson.ToModel<I3101SdsModel, I3101Model>(SkqJson.ToJson(outData0));
            }
            else
            {
                model = AlmenixPublic.ObjectToModel<I3101Model>(true, outData0);
            }
            // A null model or an empty result list means no violations, so the method returns
            // true. The message box appears only when isOkTs is set.
            if (model?.result == null || model.result.Count == 0)
            {
                if (isOkTs)
                {
                    SkqMess.Message($"【{infno}---{trig_scen}】明细审核分析：无违规信息！", 3, null);
                }

                return true;
            }
            // Violations are shown modally, and the method returns false once the dialog closes,
            // whatever the user does in it.
            var frm = new MyForm.Frm明细审核结果(model.result);
            frm.ShowDialog();
            frm.Dispose();
            return false;

            #endregion
        }
        #endregion

        #region 结算相关
        /// <summary>
        /// 医保结算
        /// </summary>
        /// <param name="isjs">true：结算；false：预结算</param>
        /// <param name="inData"></param>
        /// <param name="insuplc_admdvs"></param>
        /// <param name="ryxxModel"></param>
        /// <param name="jsModel"></param>
        /// <param name="msgid"></param>
        /// <returns></returns>
        public static bool Ydjs(bool isjs, InputYdjsModel inData, string insuplc_admdvs, RyxxModel ryxxModel,
            out I2304Model jsModel, out string msgid)
        {
            // Both outputs are set first, so an early false return still leaves them defined, with
            // jsModel null.
            msgid = "";
            jsModel = null;
            bool isok;
            object outData;
            // When isjs is true, the call is settlement 2102 through _runJs with
            // _funcAuthentication. Otherwise it is pre-settlement 2101 through _runBase.
            if (isjs)
            {
                isok = _runJs(new RunInModel("2102", insuplc_admdvs, _sign_no, inData, ryxxModel), _funcAuthentication, out outData, out msgid);
            }
            else
            {
                isok = _runBase(new RunInModel("2101", insuplc_admdvs, _sign_no, inData, ryxxModel), out outData, out msgid);
            }
            // Output that is null or only whitespace counts as failure even when the call reported
            // success.
            if (isok && outData != null && !string.IsNullOrWhiteSpace(SkqConvert.ToStrTrim(outData)))
            {
                jsModel = AlmenixPublic.ObjectToModel<I2304Model>(true, outData);
            }
            else
            {
                return false;
            }
            return true;
        }
        #endregion

        #region 门诊挂号相关
            /// <summary>
            /// 门诊挂号
            /// </summary>
            /// <returns></returns>
            public static bool Mzgh(RyxxModel modelYbgrxx, string insutype, DataRow drCfmxbx,out string mdtrt_id, out DataRow drGjJzNew)
            {
                mdtrt_id = "";
                #region 取医生编码和科室编码
                // The doctor is looked up by the cf_ks and cf_ys columns of the row, and the
                // department code by cf_ks alone.
                DwryModel modelYs = IybPublic.GetYsbm(SkqConvert.ToStrTrim(drCfmxbx["cf_ks"]), SkqConvert.ToStrTrim(drCfmxbx["cf_ys"]));

                var ks_bm = IybPublic.GetKsbm(drCfmxbx["cf_ks"].ToStrTrim());
                #endregion
                 drGjJzNew = null;
                // For Hunanzhuzhou the certificate type is fixed at "02" and the ID number comes
                // from baseinfo. Other interfaces use the card's certificate type (text before
                // '.') and number. ks_bm fills both dept_code and caty.
                var modelGh = new
                {
                    psn_no = modelYbgrxx.baseinfo.psn_no,
                    insutype = insutype.Split('.')[0],
                    begntime = SkqConvert.ToDateTimeString(drCfmxbx["CF_CFRQ"]),
                    mdtrt_cert_type = YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.Hunanzhuzhou ? "02" : modelYbgrxx.cardecinfo.mdtrt_cert_type.Split('.')[0],
                    mdtrt_cert_no =  YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.Hunanzhuzhou ? modelYbgrxx.baseinfo.certno : modelYbgrxx.cardecinfo.mdtrt_cert_no,
                    ipt_otp_no = drCfmxbx["CF_CFH"].ToStrTrim(),
                    atddr_no = modelYs.ybdm,
                    dr_name = modelYs.xm,
                    dept_code = ks_bm,
                    dept_name = drCfmxbx["cf_ks"].ToStrTrim(),
                    caty = ks_bm,
                    exp_content = GetExpContent(modelYbgrxx.cardecinfo?.ecToken)
                };
                bool isOk = _runBase(new RunInModel("2201", modelYbgrxx.insuinfoModel.insuplc_admdvs, _sign_no,
                    new { data = modelGh }), out object outRegObj, out string msgid);

                // The null-conditional chain turns a missing data section into a null mdtrt_id.
                // That null is treated as failure below.
                var modelreg = AlmenixPublic.ObjectToModel<I2201Model>(isOk, outRegObj);
                mdtrt_id = modelreg?.data?.mdtrt_id;
                if (!isOk || string.IsNullOrEmpty(mdtrt_id))
                {
                    return false;
                }
                return true;
            }

            /// <summary>
            /// Sends 2202 to cancel a registration identified by the mdtrt_id that 2201 returned.
            /// Unlike the other methods here, this one is an instance method, and it shows a
            /// message itself on failure.
            /// </summary>
            public bool MzghCancel(string mdtrt_id, string psn_no,string ipt_otp_no,string insuplc_admdvs,string exp_content)
            {
                var req = new
                {
                    mdtrt_id = mdtrt_id,
                    psn_no = psn_no,
                    ipt_otp_no = ipt_otp_no,
                    exp_content = exp_content
                };

                if (!_runBase(new RunInModel("2202", insuplc_admdvs, _sign_no,
                   new { data = req }), out object outRegObj, out string msgid))
                {
                    SkqMess.Message("取消门诊登记失败!");
                    return false;
                }

                return true;
            }
        #endregion

        #region 门诊就诊信息
            /// <summary>
            /// 门诊就诊信息
            /// </summary>
            /// <param name="inData"></param>
            /// <returns></returns>
            public static bool Mzjz(object inData, string insuplc_admdvs)
            {
                // Guojia2_0 uses function 2203, and every other interface type uses 2203A.
                var funcNum = ZnHisInterface.YbSeting.YbSetClass._ybSetModel.InterfaceType == YbTypeEnums.Guojia2_0 ? "2203" : "2203A";

                // Both outputs are discarded, so only the success flag reaches the caller.
                return _runBase(new RunInModel(funcNum, insuplc_admdvs, _sign_no, inData),out _, out _);
            }
        #endregion

        #region 门诊明细上传
        /// <summary>
        /// 门诊明细明细
        /// </summary>
        /// <returns></returns>
        public static bool Mzmx(object inData, string insuplc_admdvs,out I2301Model model)
        {
           // The uploaded details go out as 2204. The model is filled from the output with the
           // success flag passed through, and it is set even when the call fails.
           var isok= _runBase(new RunInModel("2204", insuplc_admdvs, _sign_no, inData), out object outData, out string outMsgId);
            model = AlmenixPublic.ObjectToModel<I2301Model>(isok, outData);
            return isok;
        }
        #endregion
    }
}
