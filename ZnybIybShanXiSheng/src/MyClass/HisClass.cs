/*
 * Wires this program's reader, printing and verification routines into the shared InterfaceMethod
 * hooks and fills medical-insurance certificate fields before settlement calls. The constructor
 * registers QueryRyxx, PrintJsd, AlmeNixUpload and VerifyYBPZPass as static callbacks, so the
 * shared interface code calls back into this class. VerifyYBPZPass picks the settlement input by
 * infno and hands its certificate fields to ShanXiShengJs. ShanXiShengJs reads a card or
 * electronic credential through ShanXiShengCardInterface as needed and returns the code that
 * replaces mdtrt_cert_no. PrintJsd maps a business type to a print code, and Imzjs forwards
 * outpatient settlement to GuoJiaHisInterface.
 */
using System.Data;
using System.Linq;
using Almenix.Model;
using Almenix.MyClass;
using SkqExtensions;
using ZnHisInterface;
using ZnHisInterface.Enum;
using ZnHisInterface.SfClass;
using static Almenix.MyClass.InterfaceMethod;

namespace ZnybIybShanXiSheng.MyClass
{
    public class HisClass
    {
        /// <summary>
        /// Each instance owns its own interface object; QueryRyxx, QueryGrxx and Imzjs all go
        /// through it.
        /// </summary>
        private readonly GuoJiaHisInterface _guoJiaHisInterface = new GuoJiaHisInterface();

        public HisClass()
        {
            // The hooks are static state shared by every instance, so only the first HisClass
            // built while _runBase is still null fills them; later instances leave the existing
            // values in place.
            if (_runBase == null)
            {
                _zm = "z";
                _func_QueryRyxx = QueryRyxx;
                _runBase = AlmenixPublic.Run;
                _runJs = AlmenixPublic.RunJs;
                _runPrint = PrintJsd;
                _ybywQuery = null;
                _runDownFile = AlmenixPublic.RunDownFile;
                _runUpload = AlmeNixUpload;
                _verall = "0000";
                _ver1305 = "F002_20210706000001";
                _ver1306 = "C001_20210917000000_A";
                _funcAuthentication = VerifyYBPZPass;
            }
        }

        public RyxxModel QueryRyxx()
        {
            // The six flags are passed as they stand; the person model returned is also what
            // QueryGrxx and Imzjs build on.
            return _guoJiaHisInterface.QueryRyxx(true, false, false, true, true, false);
        }
        public GrxxModel QueryGrxx()
        {
            return _guoJiaHisInterface.QueryGrxx(QueryRyxx());
        }

        /// <summary>
        /// 智能读交换市保卡
        /// </summary>
        /// <returns></returns>
        public I1101Model ReadShbzk1161(string sfzh, string xm)
        {
            // A failed card read ends the call with null before any 1101 query is sent.
            if (!ShanXiShengCardInterface.ReadCardJbxx(out string sbkh)) return null;
            var cardecinfo = new I1101CardecinfoModel { mdtrt_cert_type = "03", mdtrt_cert_no = sbkh };
            I1101Model model = null;
            if (!I1101(cardecinfo, out model)) return null;
            if (model == null) return null;
            // The certificate is attached again to the returned model, so callers see type 03 and
            // the card number that produced it.
            model.cardecinfo = new I1101CardecinfoModel { mdtrt_cert_type = "03", mdtrt_cert_no = sbkh };

            return model;
        }
        /// <summary>
        /// 智能读电子凭证1162   身份证
        /// </summary>
        /// <returns></returns>
        public I1101Model ReadYbdzpz1162(string sfzh, string xm)
        {
            // An empty name is passed to the credential check, so the reader is not tied to a
            // known person.
            if (!ShanXiShengCardInterface.AuthenticationDzpz("", out string sbkh)) return null;
            var cardecinfo = new I1101CardecinfoModel { mdtrt_cert_type = "01", mdtrt_cert_no = sbkh };
            cardecinfo.psn_cert_type = "01";
            I1101Model model = null;
            if (!I1101(cardecinfo, out model)) return null;
            if (model == null) return null;
            model.cardecinfo = new I1101CardecinfoModel { mdtrt_cert_type = "01", mdtrt_cert_no = sbkh };

            return model;
        }

        /// <summary>
        /// 验证医保凭证是否合格pass
        /// </summary>
        /// <returns></returns>
        public bool VerifyYBPZPass(ref RunInModel inModel)
        {
            // Only the listed infno values are touched; any other request passes through unchanged
            // and the method returns true.
            if (inModel.infno == "2102" || inModel.infno == "2102A")
            {
                var input = (InputYdjsModel)inModel.input;
                // On success the returned code overwrites the certificate number and the changed
                // input is stored back on inModel, which is passed by ref.
                if (!ShanXiShengJs(input.druginfo.mdtrt_cert_type, input.druginfo.psn_name, input.druginfo.mdtrt_cert_no, inModel.insuplc_admdvs, out string kc))
                {
                    return false;
                }
                input.druginfo.mdtrt_cert_no = kc;
                inModel.input = input;
            }
            else if (inModel.infno == "2207" || inModel.infno == "2207_B" || inModel.infno == "2207A")
            {
                var input = (InputMzjsModel)inModel.input;
                if (!ShanXiShengJs(input.mdtrt_cert_type, input.psn_name, input.mdtrt_cert_no, inModel.insuplc_admdvs, out string kc))
                {
                    return false;
                }
                input.mdtrt_cert_no = kc;
                inModel.input = input;
            }
            else if (inModel.infno == "2304" || inModel.infno == "2304_B" || inModel.infno == "2304A")
            {
                var input = (InputZyjsModel)inModel.input;
                // For inpatient settlement with type 01 the stored number is cleared, so
                // ShanXiShengJs always asks for a fresh credential code instead of reusing the old
                // one.
                if (input.mdtrt_cert_type == "01")
                {
                    input.mdtrt_cert_no = "";
                }
                if (!ShanXiShengJs(input.mdtrt_cert_type, input.psn_name, input.mdtrt_cert_no, inModel.insuplc_admdvs, out string kc))
                {
                    return false;
                }
                input.mdtrt_cert_no = kc;
                inModel.input = input;
            }
            return true;
        }

        /// <summary>
        /// 人员公共信息合格检查
        /// </summary>
        /// <param name="mdtrt_cert_type"></param>
        /// <param name="psn_name"></param>
        /// <param name="mdtrt_cert_no"></param>
        /// <param name="insuplc_admdvs"></param>
        /// <param name="kc"></param>
        /// <returns></returns>
        private bool ShanXiShengJs(string mdtrt_cert_type, string psn_name, string mdtrt_cert_no, string insuplc_admdvs, out string kc)
        {
            kc = "";
            // A missing name is first filled from a fresh 1162 read, because the credential check
            // below needs it.
            if (mdtrt_cert_type == "01")//电子凭证换卡口处卡
            {
                if (string.IsNullOrWhiteSpace(psn_name))
                {
                    var i1101Model = ReadYbdzpz1162("", "");
                    if (i1101Model == null)
                    {
                        return false;
                    }
                    psn_name = i1101Model.baseinfo?.psn_name;
                }
                // A number that is already present is reused as the code without calling the
                // reader again.
                if (string.IsNullOrWhiteSpace(mdtrt_cert_no))
                {
                    if (!ShanXiShengCardInterface.AuthenticationDzpz(psn_name, out kc)) return false;
                }
                else
                {
                    kc = mdtrt_cert_no;
                }
            }
            else if (mdtrt_cert_type == "02")//身份证换卡口处卡
            {
                // Both the ID number and the name are required; if either is blank, the user gets
                // a message and no reader call is made.
                if (string.IsNullOrWhiteSpace(mdtrt_cert_no) || string.IsNullOrWhiteSpace(psn_name))
                {
                    SkqMess.Message("身份证号或姓名不能为空！");
                    return false;
                }
                if (!ShanXiShengCardInterface.AuthenticationSfz(mdtrt_cert_no, psn_name, out kc))
                {
                    return false;
                }
            }
            else if (mdtrt_cert_type == "03")//社会保障卡换人员用户标识
            {
                // When no insured region is given, it is taken from the first insurance record of
                // a fresh 1161 card read; with no records it stays null.
                if (string.IsNullOrWhiteSpace(insuplc_admdvs))
                {
                    var i1101Model = ReadShbzk1161("", "");
                    if (i1101Model == null)
                    {
                        return false;
                    }

                    insuplc_admdvs = i1101Model.insuinfo?.FirstOrDefault()?.insuplc_admdvs;
                }
                var aaz307 = "0|0|0";
                if (!ShanXiShengCardInterface.AuthenticationSbk(aaz307, insuplc_admdvs, out kc))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The parameter object is built from the print model before the settlement check below.
        /// </summary>
        public void PrintJsd(YwlxEnums ywlxEnums, PrintModel printModel)
        {
            var parm = new
            {
                mdtrt_cert_type = printModel.mdtrt_cert_type,
                mdtrt_cert_no = printModel.mdtrt_cert_no,
                card_sn = printModel.card_sn,
                setl_id = printModel.setl_id
            };
            // Without a settlement id nothing can be printed, so the user is told and the method
            // returns early.
            if (string.IsNullOrEmpty(printModel.setl_id))
            {
                SkqMess.Message("该单还没有结算！");
                return;
            }

            var type = "";
            // A business type not listed here leaves type as an empty string, and the print call
            // below is still made with it.
            if (ywlxEnums == YwlxEnums.门诊结算) type = "5601_A";
            else if (ywlxEnums == YwlxEnums.门诊退款) type = "5603_A";
            else if (ywlxEnums == YwlxEnums.入院登记) type = "5602_A";
            else if (ywlxEnums == YwlxEnums.门诊慢特病适用人员信息查询) type = "5601_B";
            else if (ywlxEnums == YwlxEnums.普通门诊挂号) type = "5602_B";
            else if (ywlxEnums == YwlxEnums.移动支付商保上传数据) type = "5603_B";

            InterfaceMethod.PrintJsd(type, new { data = parm }, "", printModel.insuplc_admdvs);
        }

        public decimal Imzjs(DataRow drCfmxbx, DataTable dtCfq)
        {
            // The remaining balance is filled in by AlmenixMzjs through its out parameter.
            decimal ye = default;
            // QueryRyxx is handed over as a callback, so the person lookup runs inside the
            // settlement call.
            _guoJiaHisInterface.AlmenixMzjs(drCfmxbx, dtCfq, out ye, QueryRyxx);
            return ye;
        }

    }
}
