/*
 * Sends electronic-prescription requests to the medical-insurance service and turns the replies
 * into result models. The upload and undo methods build their request data and pass it to
 * ReturnDzcf, while the three query methods pass a transaction code to GetDzcf电子处方查询. When the
 * configured interface type is 包头, both helpers send the request through _runBase, wrapped as {
 * data = ... } together with _sign_no. Otherwise they call the matching ChuFangLiuZhuan method for
 * that transaction code.
 */
using Almenix.Model;
using Almenix.My医保电子处方流转.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SkqExtensions;
using System;
using System.Data;
using System.Dynamic;
using System.Windows.Forms;
using ZnHisInterface;
using ZnHisInterface.Models;
using static SkqExtensions.SkqConvert;

namespace Almenix.MyClass
{
    public partial class InterfaceMethod
    {
        /// <summary>
        /// 电子处方_上传（门诊特殊）
        /// </summary>
        public static bool Dzcf电子处方上传(I7102Model i7102Model, DataRow drGjDzcf, out I7103Model? model)
        {
            // The signing fields come from the row through GetDzcf电子签名. The file content and
            // digest from the 7102 result are then added to the same dynamic object.
            dynamic inData = GetDzcf电子签名(drGjDzcf);

            inData.rxFile = i7102Model.rxFile;
            inData.signDigest = i7102Model.signDigest;
            inData.extras = "";
            return ReturnDzcf("7103", drGjDzcf["insuPlcNo"].ToStrTrim(), inData, out model);
        }

        /// <summary>
        /// 电子处方_用药审核撤销
        /// </summary>
        public static bool Dzcf电子处方撤销(string hiRxno, string undoDrName, string undoRea, string insuPlcNo, out string undoTime, out I7103Model? model)
        {
            // Both out parameters are assigned before any early return, because C# requires it.
            // undoTime is set even when validation fails.
            model = null;
            // The undoing doctor is looked up by name. The request needs both the insurance doctor
            // code and the ID number, so a blank value in either stops the call with a message.
            DwryModel ysModel = IybPublic.GetYsbm(undoDrName);
            undoTime = DateTime.Now.ToDateTimeString();
            if (string.IsNullOrWhiteSpace(ysModel.ybdm))
            {
                SkqMess.Message("撤销医师(操作员)医保医师代码不能为空!");
                return false;
            }
            if (string.IsNullOrWhiteSpace(ysModel.sfzh))
            {
                SkqMess.Message("撤销医师(操作员)身份证号不能为空!");
                return false;
            }
            var InData = new
            {
                hiRxno,
                fixmedinsCode = IybPublic._yyBm,
                undoDrCode = ysModel.ybdm,
                undoDrName = ysModel.xm,
                undoDrType = "01",
                undoDrCertNo = ysModel.sfzh,
                undoRea,
                undoTime,
            };
            return ReturnDzcf("7104", insuPlcNo, InData, out model);
        }

        /// <summary>
        /// Success depends only on the reply, not on the transport. It returns true only when the
        /// resulting model has a non-blank rxStasCodg. A model can be filled in and the method can
        /// still return false.
        /// </summary>
        private static bool ReturnDzcf(string infno, string insuPlcNo, object inData, out I7103Model? model)
        {
            model = null;
            if (ZnHisInterface.YbSeting.YbSetClass._ybSetModel!.InterfaceType == ZnHisInterface.Enum.YbTypeEnums.包头)
            {
                // A failed _runBase call returns false and leaves model null. The msg value is not
                // used here.
                if (!_runBase(new RunInModel(infno, insuPlcNo, _sign_no, new { data = inData }, null), out object? responseData, out string? msg))
                {
                    return false;
                }
                model = AlmenixPublic.ObjectToModel<I7103Model>(true, responseData);
            }
            else
            {
                // Only 7103 and 7104 are dispatched on this path. Any other code leaves model
                // null, so the method returns false.
                if (infno == "7103")
                {
                    My医保电子处方流转.MyClass.ChuFangLiuZhuan.RxFileUpld(inData, out model);
                }
                else if (infno == "7104")
                {
                    My医保电子处方流转.MyClass.ChuFangLiuZhuan.RxUndo(inData, out model);
                }
            }
            if (string.IsNullOrWhiteSpace(model?.rxStasCodg))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 电子处方查询
        /// </summary>
        private static bool GetDzcf电子处方查询<T>(string infno, DataRow drGjDzcf, out T? t)
        {
            // The insured person is read through _func_QueryRyxx. Without a medical certificate
            // number, no request is sent and t stays default.
            t = default(T);
            var outData = (_func_QueryRyxx() as RyxxModel);
            if (string.IsNullOrWhiteSpace(outData?.cardecinfo?.mdtrt_cert_no))
            {
                return false;
            }
            dynamic inData = new ExpandoObject();
            inData.fixmedinsCode = IybPublic._yyBm;
            inData.hiRxno = drGjDzcf["hiRxno"].ToStrTrim();
            inData.mdtrtId = drGjDzcf["mdtrtId"].ToStrTrim();
            inData.psnName = outData.baseinfo.psn_name;
            // Only the text before the first '.' is kept. For example, "01.abc" becomes "01", and
            // a value with no '.' is sent whole.
            inData.psnCertType = outData.baseinfo.psn_cert_type.Split('.')[0];
            inData.certno = outData.baseinfo.certno;
            inData.ecToken = outData.cardecinfo.ecToken.ToStrTrim();

            if (ZnHisInterface.YbSeting.YbSetClass._ybSetModel!.InterfaceType == ZnHisInterface.Enum.YbTypeEnums.包头)
            {
                if (!_runBase(new RunInModel(infno, drGjDzcf["insuPlcNo"].ToStrTrim(), _sign_no, new { data = inData }, null), out object? responseData, out string? msg))
                {
                    return false;
                }
                t = AlmenixPublic.ObjectToModel<T>(true, responseData);
            }
            else
            {
                // Only codes 7105, 7106 and 7107 are handled here. For any other code, t stays
                // default.
                if (infno == "7105")
                {
                    t = My医保电子处方流转.MyClass.ChuFangLiuZhuan.HospRxDet1Query(inData);
                }
                else if (infno == "7106")
                {
                    t = My医保电子处方流转.MyClass.ChuFangLiuZhuan.RxChkInfoQuery(inData);
                }
                else if (infno == "7107")
                {
                    t = My医保电子处方流转.MyClass.ChuFangLiuZhuan.RxSetlInfoQuery(inData);
                }
            }

            // Success here means only that a result object exists. Unlike ReturnDzcf, no status
            // field is checked.
            return t != null;
        }
        /// <summary>
        /// 电子处方_自助打印
        /// </summary>
        public static I7105Model? Dzcf电子处方信息查询(DataRow drGjDzcf)
        {
            // On failure the method returns null, so the caller cannot tell a missing certificate
            // from a failed request.
            if (GetDzcf电子处方查询("7105", drGjDzcf, out I7105Model? model))
            {
                return model;
            }
            return null;
        }
        /// <summary>
        /// 电子处方_审核查询
        /// </summary>
        public static I7106Model? Dzcf电子处方审核结果查询(DataRow drGjDzcf)
        {
            if (GetDzcf电子处方查询("7106", drGjDzcf, out I7106Model? model))
            {
                return model;
            }
            return null;
        }
        /// <summary>
        /// 电子处方_取药详细查询
        /// </summary>
        public static I7107Model? Dzcf电子处方取药结果查询(DataRow drGjDzcf)
        {
            if (GetDzcf电子处方查询("7107", drGjDzcf, out I7107Model? model))
            {
                return model;
            }
            return null;
        }
    }
}
