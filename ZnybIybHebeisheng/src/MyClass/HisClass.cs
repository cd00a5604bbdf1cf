/*
 * Points the shared interface hooks at this module's methods for patient identification,
 * credential passwords, printing, DIP export and outpatient settlement. The constructor fills the
 * static delegates only while _runBase is still null, so the first instance registers them and
 * later instances change nothing. Reads from a card, a QR code, a terminal scan or a face scan all
 * end in GuoJiaHisInterface.GetI1101Model. VerifyYBPZPass chooses among these readers by the
 * credential type already in the request. It writes any credential number it gets back into that
 * request before asking for a password.
 */
using System.Data;
using Almenix.Model;
using Almenix.MyClass;
using SkqExtensions;
using SkqExtensions.ZnCExtensions;
using ZnCommon.ZnClass;
using ZnHisInterface;
using ZnHisInterface.Enum;
using ZnybIybHebeisheng.DipDataExport.HengShui;
using ZnybIybHebeisheng.DipDataExport.XingTai;
using ZnybIybHebeisheng.MyFrm;
using static Almenix.MyClass.AlmenixPublic;
using static Almenix.MyClass.InterfaceMethod;

namespace ZnybIybHebeisheng.MyClass
{
    public class HisClass
    {
        /// <summary>
        /// Each HisClass has one instance of this object, and every query, print and settlement
        /// call below goes through it.
        /// </summary>
        private readonly GuoJiaHisInterface _guoJiaHisInterface = new GuoJiaHisInterface();

        public HisClass()
        {
            //国家接口中功能函数赋值
            if (_runBase == null)
            {
                _zm = "z";
                _func_QueryRyxx = QueryRyxx;
                _runBase = Run;
                _runJs = RunJs;
                _runPrint = PrintJsd;
                // _ybywQuery is cleared rather than given a handler.
                _ybywQuery = null;
                _runDownFile = RunDownFile;
                _runUpload = AlmeNixUpload;

                _verall = "0000";
                _ver1305 = "F001_0000_A";

                // _funcAuthentication points at VerifyYBPZPass, which may change the request
                // passed to it by ref.
                _runDip = DipData;
                _funcAuthentication = VerifyYBPZPass;
            }
        }

        //查询人员信息
        public RyxxModel QueryRyxx()
        {
            // The flag arguments are fixed, so every caller gets the same kind of person query.
            return _guoJiaHisInterface.QueryRyxx(true, false, false, true, true, false, null);
        }

        //查询个人信息
        public ZnHisInterface.SfClass.GrxxModel QueryGrxx()
        {
            // Runs a fresh person query first and hands its result on, so each call repeats the
            // person lookup.
            return _guoJiaHisInterface.QueryGrxx(QueryRyxx());
        }

        //读取社会保障卡
        public I1101Model ReadShbzk1161(string sfzh, string xm)
        {
            // Both parameters are ignored: the card is read through the card driver, and its basic
            // data is converted to an I1101Model.
            return GuoJiaHisInterface.GetI1101Model(Almenix.My医保卡.SSCardDriverClass.ReadCardBas());
        }

        //读医保电子凭证
        public I1101Model ReadYbdzpz1162(string sfzh, string xm)
        {
            // Returns null when scanning fails or yields no code.
            if (!ZnGeneral.ScanQrCode("医保电子凭证", null, out string urlCode))
            {
                return null;
            }
            // Request body for the localQrCodeQuery service, filled from IybPublic and the local
            // IP.
            object obj = new
            {
                qrCode = urlCode,
                operType = "1",
                caseType = "门诊",
                operatorName = IybPublic._jbrXm,
                hospitalName = IybPublic._yyMc,
                hosNo = "123",
                clientIp = _locaIp,
                insuType = "01",
                deptName = "收费室",
                hospitalCode = IybPublic._yyBm
            };
            string str = null;
            // A failed post returns null with no message; only the service-level errors below are
            // shown to the user.
            if (!RunPost("", GetUrl("localQrCodeQuery"), SkqJson.ToJson(obj), "", out str))
            {
                return null;
            }
            Almenix.My电子凭证.Model.EcQrCodeModel ecQrCodeModel = SkqJson.ToModel<Almenix.My电子凭证.Model.EcQrCodeModel>(str);
            // Success needs both code 0 and type "success". Otherwise the service message is shown
            // if it is not blank, and null is returned.
            if (ecQrCodeModel.code != 0 || ecQrCodeModel.type != "success")
            {
                if (!string.IsNullOrWhiteSpace(ecQrCodeModel.message))
                {
                    SkqMess.Message(ecQrCodeModel.message);
                }
                return null;
            }
            // Without an ecToken there is no credential number, so the result is null.
            if (string.IsNullOrEmpty(ecQrCodeModel.data?.ecToken))
            {
                return null;
            }
            // The token becomes the credential number with type 01, the same code VerifyYBPZPass
            // uses to choose this reader.
            I1101CardecinfoModel model = new I1101CardecinfoModel
            {
                mdtrt_cert_type = "01",
                mdtrt_cert_no = ecQrCodeModel.data.ecToken,
                psn_cert_type = ecQrCodeModel.data.idType,
                certno = ecQrCodeModel.data.idNo,
                psn_name = ecQrCodeModel.data.userName,
                insuplc_admdvs = ecQrCodeModel.data.insuOrg
            };
            return GuoJiaHisInterface.GetI1101Model(model);
        }

        //扫描
        public I1101Model ZhongDuanSaoMa(string sfzh, string xm)
        {
            if (!Almenix.My电子凭证刷脸.NationECCodeClass.CnNhsaQrcodeGet(out Almenix.My电子凭证.Model.CnNhsaCertCheckModel model))
            {
                return null;
            }
            // Terminal QR scans are tagged as credential type 04.
            return GetZhongDuan(model, "04");
        }

        //刷脸
        public I1101Model ZhongDuanSaoLian(string sfzh, string xm)
        {
            if (!Almenix.My电子凭证刷脸.NationECCodeClass.NationECCodeShuaLian(out Almenix.My电子凭证.Model.CnNhsaCertCheckModel model))
            {
                return null;
            }
            // Face scans are tagged 05. VerifyYBPZPass relies on this when it falls back to a face
            // scan.
            return GetZhongDuan(model, "05");
        }

        private static I1101Model GetZhongDuan(Almenix.My电子凭证.Model.CnNhsaCertCheckModel model, string mdtrt_cert_type)
        {
            // A null model or an empty token gives null, which callers treat as no credential.
            if (string.IsNullOrEmpty(model?.ecToken))
            {
                return null;
            }
            // Unlike the QR-code path, this path fills in no insured area code.
            I1101CardecinfoModel obj = new I1101CardecinfoModel
            {
                mdtrt_cert_type = mdtrt_cert_type,
                mdtrt_cert_no = model.ecToken,
                psn_cert_type = model.idType,
                certno = model.idNo,
                psn_name = model.userName
            };
            return GuoJiaHisInterface.GetI1101Model(obj);
        }

        //验证医保凭证密码（医保卡，电子凭证）
        public bool VerifyYBPZPass(ref RunInModel inModel)
        {
            // The type and number are read from the request by property name and trimmed, and they
            // are written back the same way below.
            string str = SkqConvert.ToStrTrim(ZnReflectionClass.GetModelValue<object>(inModel.input, "mdtrt_cert_type"));
            string text = SkqConvert.ToStrTrim(ZnReflectionClass.GetModelValue<object>(inModel.input, "mdtrt_cert_no"));

            // Types 01 to 03 go through a password dialog, and 04 and 05 are biometric. Any other
            // type returns true without touching signtype or password.
            if (str == "01" || str == "02" || str == "03")
            {
                if (string.IsNullOrEmpty(text))
                {
                    I1101Model i1101Model = null;
                    // Only 01 and 03 have a reader here. For 02 the number stays empty, so the
                    // method returns false.
                    if (str == "01")
                    {
                        i1101Model = ReadYbdzpz1162("", "");
                    }
                    else if (str == "03")
                    {
                        i1101Model = ReadShbzk1161("", "");
                    }
                    text = SkqConvert.ToStrTrim(i1101Model?.cardecinfo?.mdtrt_cert_no);
                    // The number read is written back even when empty, so later steps use the same
                    // credential.
                    ZnReflectionClass.SetModelValue(inModel.input, "mdtrt_cert_no", text);
                }
                if (string.IsNullOrEmpty(text))
                {
                    return false;
                }
                // The dialog receives the credential type. On cancel it is disposed and false is
                // returned; on OK its sign type and password are copied before it is disposed.
                FrmYbPass frmYbPass = new FrmYbPass(str);
                if (frmYbPass.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    frmYbPass.Dispose();
                    return false;
                }
                inModel.signtype = frmYbPass._signtype;
                inModel.password = frmYbPass._password;
                frmYbPass.Dispose();
            }
            else if (str == "04" || str == "05")
            {
                // Biometric types send no password.
                inModel.signtype = SigntypeEnums.SM_BIO;
                inModel.password = "";
                if (string.IsNullOrEmpty(text))
                {
                    // A missing number is filled by a face scan, even for type 04. The type in the
                    // request is then overwritten with the scan's 05.
                    I1101Model i1101Model2 = ZhongDuanSaoLian("", "");
                    if (string.IsNullOrWhiteSpace(i1101Model2?.cardecinfo?.mdtrt_cert_no))
                    {
                        return false;
                    }
                    ZnReflectionClass.SetModelValue(inModel.input, "mdtrt_cert_type", i1101Model2.cardecinfo.mdtrt_cert_type);
                    ZnReflectionClass.SetModelValue(inModel.input, "mdtrt_cert_no", i1101Model2.cardecinfo.mdtrt_cert_no);
                }
            }
            return true;
        }

        //打印结算单
        public void PrintJsd(YwlxEnums ywlxEnums, PrintModel printModel)
        {
            // Printing happens only when the values and table for the settlement form are prepared
            // successfully; otherwise nothing is shown.
            if (_guoJiaHisInterface.PrintJsdSetValue(ywlxEnums, printModel, out System.Collections.Hashtable hastPrint, out DataTable printTable))
            {
                ZnGeneral.PrintQx("prtGuoJiaZyJsd", hastPrint, printTable, "", "FrmTool4");
            }
        }

        //DIP数据导出
        public object DipData()
        {
            // Exactly two entries with the second equal to 河北衡水 open the Hengshui export. Any
            // other configuration, including a single entry, opens the Xingtai one. Both forms are
            // modal and are disposed after closing, and null is always returned.
            if (IybPublic._dip.Length == 2 && IybPublic._dip[1] == "河北衡水")
            {
                FrmHengShui frmHengShui = new FrmHengShui();
                frmHengShui.ShowDialog();
                frmHengShui.Dispose();
            }
            else
            {
                FrmXingTai frmXingTai = new FrmXingTai();
                frmXingTai.ShowDialog();
                frmXingTai.Dispose();
            }
            return null;
        }

        //门诊结算
        public decimal Imzjs(DataRow drCfmxbx, DataTable dtCfq)
        {
            // QueryRyxx is passed as a callback so the settlement can query the person itself;
            // only the bzzf output is returned.
            _guoJiaHisInterface.AlmenixMzjs(drCfmxbx, dtCfq, out decimal bzzf, QueryRyxx);

            return bzzf;
        }
    }
}
