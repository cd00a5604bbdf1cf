/*
 * Wraps the native SSCard.dll reader to read a social security card, an identity card or an H5 QR
 * code, and to verify or change the insurance password. Each reading or password method first
 * touches _cardInit, which initializes the reader with the configured URL and user. If that
 * initialization fails, the next access tries again. The three I1101Model readers turn the reader
 * output into an I1101CardecinfoModel with a fixed certificate type and pass it to
 * InterfaceMethod.I1101. They then replace the returned cardecinfo with a small one that holds
 * only that type and a certificate number. When a native call fails, its return code or output
 * text is shown to the user and the method returns null, an empty string or false.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using Almenix.Model;
using Almenix.MyClass;
using SkqExtensions;

namespace Almenix.My医保卡.SSCard
{
    /// <summary>
    /// 尚书医保卡
    /// </summary>
    public class SSCardClass
    {
        public delegate string DecryptStringFun(string sourceValue);

        /// <summary>
        /// 是否已经初始化读卡器
        /// </summary>
        static bool cardInit = false;
        /// <summary>
        /// Initializes lazily. The first read calls CardInit and caches a success. A failure leaves
        /// the flag false, so the next read calls Init again and shows the failure message again.
        /// Setting the flag to false forces a fresh Init on the next read.
        /// </summary>
        public static bool _cardInit
        {
            get {
                if (!cardInit)
                {
                    cardInit = CardInit();
                }
                return cardInit;
            }
            set => cardInit = value;
        }

        /// <summary>
        /// 执行dll文件，初始读卡器
        /// </summary>
        /// <param name="pUrl"></param>
        /// <param name="pUser"></param>
        /// <returns></returns>
        [DllImport("SSCard.dll")]
        static extern int Init(string pUrl, string pUser);


        /// <summary>
        /// 执行dll文件，读取医保卡信息
        /// </summary>
        /// <param name="pOutBuff"></param>
        /// <param name="nOutBuffLen"></param>
        /// <param name="pSignBuff"></param>
        /// <param name="nSignBuffLen"></param>
        /// <returns></returns>
        [DllImport("SSCard.dll")]
        static extern int ReadCardBas(StringBuilder pOutBuff, int nOutBuffLen, StringBuilder pSignBuff, int nSignBuffLen);

        /// <summary>
        /// 读取身份证信息
        /// </summary>
        /// <param name="pOutBuff"></param>
        /// <param name="nOutBuffLen"></param>
        /// <param name="pSignBuff"></param>
        /// <param name="nSignBuffLen"></param>
        /// <returns></returns>
        [DllImport("SSCard.dll")]
        static extern int ReadSFZ(StringBuilder pOutBuff, int nOutBuffLen, StringBuilder pSignBuff, int nSignBuffLen);

        [DllImport("SSCard.dll")]
        static extern int GetQRBase(int nTimeout, StringBuilder pOutBuff, int nOutBuffLen, StringBuilder pSignBuff, int nSignBuffLen);



        [DllImport("SSCard.dll")]
        static extern int VerifyYBPZPass(string pHospcode, string pIdcard, string pAdmdvs, StringBuilder pOutBuff, int nOutBuffLen);

        [DllImport("SSCard.dll")]
        static extern int ChangeYBPZPass(string pHospcode, string pIdcard, string pName, string pAdmdvs, StringBuilder pOutBuff, int nOutBuffLen);

        /// <summary>
        /// 初始化读卡器
        /// </summary>
        static bool CardInit()
        {
            // Init returning 0 counts as success; any other value is a failure.
            if (Init(ZnHisInterface.YbSeting.YbSetClass._ybSetModel.CardUrl, ZnHisInterface.YbSeting.YbSetClass._ybSetModel.CardUser) == 0)
            {
                return true;
            }
            else
            {
                SkqExtensions.SkqMess.Message("读卡器初始化失败！");
                return false;
            }
        }

        public static I1101Model ReadCard( string sfzh, string xm, out I1101CardecinfoModel model)
        {
            // The raw card text returned here becomes the sign. The out model is null when the
            // read failed or gave no certno.
            var s = SSCardClass.ReadCard(out model);
            if (model==null)
            {
                return null;
            }
            model.mdtrt_cert_type = "03";
            model.sign = s;
            // The out model stays set even when this method returns null, so callers should check
            // the return value rather than the model.
            if (!InterfaceMethod.I1101(model, out I1101Model out1101))
            {
                return null;
            }
            if (out1101 == null)
            {
                return null;
            }
            // Only the certificate type and the card number reach the caller in cardecinfo; the
            // other parsed fields are dropped.
            out1101.cardecinfo = new I1101CardecinfoModel()
            {
                mdtrt_cert_type = "03",
                mdtrt_cert_no = model.cardno,
            };
            return out1101;
        }
        /// <summary>
        /// 读取医保卡基础信息
        /// </summary>
        /// <param name="cardInfoModel"></param>
        /// <returns></returns>
        public static string ReadCard(out I1101CardecinfoModel cardInfoModel)
        {
            cardInfoModel = null;
            if (!_cardInit)
            {
                return "";
            }
            // Both builders are created with capacity 1024, and the same number is passed as each
            // buffer length.
            StringBuilder pOutBuff = new StringBuilder(1024);
            StringBuilder pSignBuff = new StringBuilder(1024);
            var cardcode = ReadCardBas(pOutBuff, 1024, pSignBuff, 1024);
            // Besides 0, code -300300 is also accepted, but only when the configured interface
            // type is enum value 3. Every other code is a failure.
            if (cardcode == 0 || ((ZnHisInterface.Enum.YbTypeEnums)3 == ZnHisInterface.YbSeting.YbSetClass._ybSetModel.InterfaceType && cardcode == -300300))
            {
                var cardInfo = pOutBuff.ToStr().ToStrTrim();
                cardInfoModel = new I1101CardecinfoModel(cardInfo);
                // A parse with a blank certno is treated as no card: the model is cleared but the
                // raw text is still returned. This is why the wrapper checks the model, not the
                // string.
                if (string.IsNullOrWhiteSpace(cardInfoModel.certno))
                {
                    cardInfoModel = null;
                }
                return cardInfo;
            }
            else
            {
                // The message carries both the native return code and whatever text the reader
                // wrote to the output buffer.
                SkqExtensions.SkqMess.Message(string.Format("读卡失败({0})：,{1}", cardcode, pOutBuff));
                return "";
            }
        }

        /// <summary>
        /// 读取身份证信息
        /// </summary>
        /// <returns></returns>
        public static I1101Model ReadSfz(string sfzh, string xm, out I1101CardecinfoModel model)
        {
            model = null;
            // A failed read yields a null model and null text, so checking the model is enough.
            var sfzInfo = ReadSfz(out SfzInfoModel sfzInfoModel);
            if (sfzInfoModel == null)
            {
                return null;
            }
            // The raw reader text is sent as sign, and certno and psn_name come from the parsed
            // ^-separated fields.
            model = new I1101CardecinfoModel()
            {
                mdtrt_cert_type = "02",
                certno = sfzInfoModel.sfzh,
                psn_name = sfzInfoModel.xm,
                sign = sfzInfo,
                psn_cert_type = "01",
            };
            if (!InterfaceMethod.I1101(model, out I1101Model out1101))
            {
                return null;
            }
            if (out1101 == null)
            {
                return null;
            }
            out1101.cardecinfo = new I1101CardecinfoModel()
            {
                mdtrt_cert_type = "02",
                mdtrt_cert_no = model.certno,
            };
            return out1101;
        }

        /// <summary>
        /// 读取身份证信息
        /// </summary>
        /// <returns></returns>
        public static string ReadSfz(out SfzInfoModel sfzInfoModel)
        {
            sfzInfoModel = null;
            if (!_cardInit)
            {
                return null;
            }
            // The identity-card read uses 4096-character buffers, where the other reads use 1024.
            StringBuilder pOutBuff = new StringBuilder(4096);
            StringBuilder pSignBuff = new StringBuilder(4096);

            if (ReadSFZ(pOutBuff, 4096, pSignBuff, 4096) != 0)
            {
                SkqExtensions.SkqMess.Message(string.Format("读卡失败：,{0}", pOutBuff));
                return null;
            }
            var sfzInfo= pOutBuff.ToStr().ToStrTrim();
            sfzInfoModel = new SfzInfoModel(sfzInfo);
            if (string.IsNullOrWhiteSpace(sfzInfoModel.sfzh))
            {
                sfzInfoModel = null;
            }
            return sfzInfo;
        }

        /// <summary>
        /// H5二维码获取医保卡
        /// </summary>
        /// <returns></returns>
        public static I1101Model ReadQrCode( string sfzh, string xm, out I1101CardecinfoModel model)
        {
            model = null;
            if (!_cardInit)
            {
                return null;
            }
            StringBuilder pOutBuff = new StringBuilder(1024);
            StringBuilder pSignBuff = new StringBuilder(1024);

            // Passes 600000 as nTimeout. Any nonzero return is a failure, and the output text is
            // shown.
            if (GetQRBase(600000, pOutBuff, 1024, pSignBuff, 1024) != 0)
            {
                SkqExtensions.SkqMess.Message(string.Format("读卡失败：,{0}", pOutBuff));
                return null;
            }
            // Only the QR text and the signature come from the reader; certno and psn_name are
            // copied from the caller's sfzh and xm.
            model = new I1101CardecinfoModel()
            {
                mdtrt_cert_type = "01",
                mdtrt_cert_no = pOutBuff.ToStr().ToStrTrim(),
                sign = pSignBuff.ToStr().ToStrTrim(),
                psn_cert_type = "01",
                certno = sfzh,
                psn_name = xm,
            };
            if (!InterfaceMethod.I1101(model, out I1101Model out1101))
            {
                return null;
            }
            // Unlike the other two readers, this one takes the certificate number from
            // model.ecToken rather than from the scanned text.
            out1101.cardecinfo = new I1101CardecinfoModel()
            {
                mdtrt_cert_type = "01",
                mdtrt_cert_no = model.ecToken.ToStrTrim(),
            };
            return out1101;
        }


        /// <summary>
        /// 校验医保密码
        /// </summary>
        /// <param name="hospcode"></param>
        /// <param name="idcard"></param>
        /// <param name="admdvs"></param>
        /// <returns></returns>
        public static bool YbVerifyYBPZPass(string hospcode, string idcard, string admdvs)
        {
            if (!_cardInit)
            {
                return false;
            }
            StringBuilder pOutBuff = new StringBuilder(1024);
            // Returns true only when the native call returns 0. On failure, the reader's output
            // text is shown.
            if (VerifyYBPZPass(hospcode, idcard, admdvs, pOutBuff, 1024) != 0)
            {
                SkqExtensions.SkqMess.Message(string.Format("校验医保密码失败：,{0}", pOutBuff));
                return false;
            }
            return true;
        }
        public static bool YbChangeYBPZPass(string hospcode, string idcard, string name, string admdvs)
        {
            if (!_cardInit)
            {
                return false;
            }
            StringBuilder pOutBuff = new StringBuilder(1024);
            // Follows the same pattern as password verification, with the person's name passed as
            // well.
            if (ChangeYBPZPass(hospcode, idcard, name, admdvs, pOutBuff, 1024) != 0)
            {
                SkqExtensions.SkqMess.Message(string.Format("修改医保密码失败：,{0}", pOutBuff));
                return false;
            }
            return true;

        }

    }
}
