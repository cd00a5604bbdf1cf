/*
 * Builds the medical-insurance electronic signature request for one prescription row and returns
 * the signed result. GetDzcf电子签名 copies fields from the DataRow and looks up the pharmacist and
 * prescribing doctor by name to add their codes and credentials. Dzcf电子处方医保电子签名 Base64-encodes
 * that object's JSON as sign_data and sends it with the caller's file, either as transaction 7102
 * through _runBase or through RxFixmedinsSign, depending on the configured interface type.
 */
using Almenix.Model;
using SkqExtensions;
using System;
using System.Data;
using System.Dynamic;
using ZnHisInterface.Models;
using ZnHisInterface.YbSeting;
using static ZnHisInterface.IybPublic;

namespace Almenix.MyClass
{
    public partial class InterfaceMethod
    {
        /// <summary>
        /// 获取医保电子签名数据
        /// </summary>
        /// <param name="drGjDzcf"></param>
        /// <returns></returns>
        private static dynamic GetDzcf电子签名(DataRow drGjDzcf)
        {
            // _ys is the pharmacist and _zy the prescribing doctor, each found by the name in the
            // row.
            DwryModel _ys = GetYsbm(drGjDzcf["pharName"].ToStrTrim());
            DwryModel _zy = GetYsbm(drGjDzcf["prscDrName"].ToStrTrim());

            dynamic dy = new ExpandoObject();
            dy.rxTraceCode = drGjDzcf["rxTraceCode"].ToStrTrim();
            dy.hiRxno = drGjDzcf["hiRxno"].ToStrTrim();
            dy.mdtrtId = drGjDzcf["mdtrtId"].ToStrTrim();
            dy.patnName = drGjDzcf["patnName"].ToStrTrim();
            // Keeps only the text before the first dot, so "A.B" becomes "A"; a value with no dot
            // is kept whole.
            dy.psnCertType = drGjDzcf["psnCertType"].ToStrTrim().Split('.')[0];
            dy.certno = drGjDzcf["certno"].ToStrTrim();
            dy.fixmedinsName = _yyMc;
            dy.fixmedinsCode = _yyBm;
            dy.drCode = _zy.ybdm;
            dy.prscDrName = drGjDzcf["prscDrName"].ToStrTrim();
            dy.pharDeptName = drGjDzcf["pharDeptName"].ToStrTrim();
            dy.pharDeptCode = GetKsbm(drGjDzcf["pharDeptName"].ToStrTrim());
            dy.pharProfttlCodg = My医保电子处方流转.MyClass.ChufangDict.GetCfDictBm("药师职称", _ys.zc, "2.5", true);
            dy.pharProfttlName = _ys.zc;
            dy.pharCode = _ys.ybdm;
            dy.pharCertType = "01";
            dy.pharCertno = _ys.sfzh;
            dy.pharName = _ys.xm;
            dy.pharPracCertNo = _ys.zyzgzh;
            dy.pharChkTime = drGjDzcf["mdtrtTime"].ToStrTrim();
            return dy;
        }
        /// <summary>
        /// 处方  单处方流转 医保电子签名
        /// </summary>
        /// <param name="cfFileBase64">处方业务数据 Json Base64</param>
        /// <returns></returns>
        public static My医保电子处方流转.Model.I7102Model Dzcf电子处方医保电子签名(DataRow drGjDzcf, string cfFileBase64)
        {
            dynamic dy = GetDzcf电子签名(drGjDzcf);
            // sign_data carries the Base64 of the JSON text, not the JSON itself.
            string processData = ((string)SkqJson.ToJson(dy)).ToBase64Encode();
            var dzqz = new
            {
                _fixmedins_code = _yyBm,
                sign_data = processData,
                file_base_64_data = cfFileBase64,
                fixmedins_seal_data_base64 = "",
            };

            My医保电子处方流转.Model.I7102Model i7102;
            if (YbSetClass._ybSetModel.InterfaceType == ZnHisInterface.Enum.YbTypeEnums.TZYY)
            {
                if (!_runBase(new RunInModel("7102", drGjDzcf["insuPlcNo"].ToStrTrim(), _sign_no, new { data = dzqz }, null), out object outData, out string msg))
                {
                    return null;
                }
                i7102 = AlmenixPublic.ObjectToModel<My医保电子处方流转.Model.I7102Model>(true, outData);
            }
            else
            {
                My医保电子处方流转.Model.I7102Model i7102Model = null;
                My医保电子处方流转.MyClass.ChuFangLiuZhuan.RxFixmedinsSign(dzqz, out i7102Model);
                i7102 = i7102Model;
            }
            // A null model and a blank signDigest both count as failure, so callers only ever
            // receive a model that carries a digest.
            if (string.IsNullOrWhiteSpace(i7102?.signDigest))
            {
                return null;
            }
            return i7102;
        }
    }
}
