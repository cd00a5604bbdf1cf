/*
 * Builds and sends a pre-check request for an electronic prescription upload, using a prescription
 * header row, its drug rows, the patient's insurance info and the visit's diagnosis list. Each
 * drug row becomes one entry in details, the header plus patient and doctor data become the
 * dynamic mdtrtinfo, and each diagnosis becomes one entry in dgns; all three are nested inside the
 * anonymous inData payload. The payload goes either through _runBase as transaction "7101" or
 * through ChuFangLiuZhuan.UploadChk, depending on the configured interface type. A response
 * without a hiRxno is treated as failure and returns null, while the built mdtrtinfo and inData
 * still reach the caller through the out parameters.
 */
using System;
using System.Collections.Generic;

using System.Data;
using System.Dynamic;
using System.Windows.Forms;
using SkqExtensions;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using ZnHisInterface;
using znproc.Model;
using ZnHisInterface.Models;
using Almenix.My医保电子处方流转.Model;
using Almenix.My医保电子处方流转.MyClass;
using Almenix.Model;

namespace Almenix.MyClass
{
    public partial class InterfaceMethod
    {
        /// <summary>
        /// Precondition: mzzds must hold at least one diagnosis, because its first element is read
        /// without a check. The first entry is taken as the main diagnosis.
        /// </summary>
        public static I7101Model Dzcf电子处方上传预核验(DataRow drGjDzcf, DataTable dtGjDdzcfCfq, RyxxModel ryxxModel, List<DiagModel> mzzds, out dynamic mdtrtinfo, out object inData)
        {
            mdtrtinfo = null;
            inData = null;

            // One detail per drug row, index-aligned, so the details array keeps the table's row
            // order.
            object[] details = new object[dtGjDdzcfCfq.Rows.Count];

            for (int i = 0; i < dtGjDdzcfCfq.Rows.Count; i++)
            {
                DataRow dr = dtGjDdzcfCfq.Rows[i];

                // Dotted cells are split on '.': the first part is sent as the code and the
                // second, if present, as the paired field. For example "A.B" gives "A" and "B",
                // while a value with no dot gives the whole value and "".
                string[] tcmdrugType = SkqConvert.ToStrTrim(dr["tcmdrugType"]).Split(new char[] { '.' });
                string[] mednType = SkqConvert.ToStrTrim(dr["mednType"]).Split(new char[] { '.' });
                // The frequency lookup result is split on '|', and only the segment before the
                // first '|' is sent as medcFraqCdoe; the row's own text is kept as medcFraqName.
                string[] frqu = ChufangDict.GetCfDictBm("使用频次", SkqConvert.ToStrTrim(dr["USEDFRQU"]), "11|1").Split(new char[] { '|' });
                details[i] = new
                {
                    medOrdSn = SkqConvert.ToStrTrim(dr["medListCodg"]),
                    medListCodg = SkqConvert.ToStrTrim(dr["medListCodg"]),
                    hospPrepFlag = dr["hospPrepFlag"].ToString().Split(new char[] { '.' })[0],
                    mednType = mednType[0],
                    mednSubtype = mednType.Length > 1 ? mednType[1] : "",
                    tcmdrugType = tcmdrugType[0],
                    tcmherbPrecb = tcmdrugType.Length > 1 ? tcmdrugType[1] : "",
                    tcmherbFoote = SkqConvert.ToStrTrim(dr["tcmherbFoote"]),
                    medPrecbType = mednType[0],
                    medPrecbSubType = mednType.Length > 1 ? mednType[1] : "",
                    mainMedcFlag = dr["mainMedcFlag"].ToString().Split(new char[] { '.' })[0],
                    multiIndiFlag = "0",
                    multiIndiFlag1 = "0",
                    multiIndiFlag2 = "0",
                    medCommName = SkqConvert.ToStrTrim(dr["drugGenname"]),
                    medProdName = SkqConvert.ToStrTrim(dr["drugGenname"]),
                    dosform = SkqConvert.ToStrTrim(dr["drugDosform"]),
                    medSpec = SkqConvert.ToStrTrim(dr["drugSpec"]),
                    medPrdrName = SkqConvert.ToStrTrim(dr["prdrName"]),
                    medcWay = ChufangDict.GetCfDictBm("途径", SkqConvert.ToStrTrim(dr["medcWay"]), "9"),
                    medcWayName = SkqConvert.ToStrTrim(dr["medcWay"]),
                    medcBegntime = SkqConvert.ToStrTrim(dr["medcBegntime"]),
                    medcEndtime = SkqConvert.ToStrTrim(dr["medcEndtime"]),
                    medcDays = SkqConvert.ToStrTrim(dr["medcDays"]),
                    medListprice = SkqConvert.ToStrTrim(dr["drugPric"]),
                    medSumamt = SkqConvert.ToStrTrim(dr["drugSumamt"]),
                    medQty = SkqConvert.ToStrTrim(dr["drugTotlcnt"]),
                    medPaqty = SkqConvert.ToStrTrim(dr["drugTotlcntEmp"]),
                    medQtyUnt = SkqConvert.ToStrTrim(dr["drugTotlcnt"]),
                    medPaqtyUnt = SkqConvert.ToStrTrim(dr["drugTotlcntEmp"]),
                    medcQitemDosage = SkqConvert.ToStrTrim(dr["sinDoscnt"]),
                    medcQitemDosunt = SkqConvert.ToStrTrim(dr["sinDosunt"]),
                    medcFraqCdoe = frqu[0],
                    medcFraqName = SkqConvert.ToStrTrim(dr["USEDFRQU"]),
                    prscApprFlag = SkqConvert.ToStrTrim(dr["hospApprFlag"]),
                    refdSrtMed = ""
                };

            }

            // Only the part before the first '.' becomes diseCodg, and the part after it becomes
            // diseName.
            string[] dise = SkqConvert.ToStrTrim(drGjDzcf["dise"]).Split(new char[] { '.' });
            string[] hiFeesetlType = SkqConvert.ToStrTrim(drGjDzcf["hiFeesetlType"]).Split(new char[] { '.' });
            // The doctor record is resolved from the prescribing doctor's name. Its ybdm, xm, sfzh
            // and zc fill the doctor fields here and in every diagnosis entry.
            DwryModel drModel = IybPublic.GetYsbm(SkqConvert.ToStrTrim(drGjDzcf["prscDrName"]));

            // An ExpandoObject lets properties be added one by one and still serialize as a plain
            // JSON object once it is nested in inData.
            mdtrtinfo = new ExpandoObject();
            mdtrtinfo.fixmedinsName = IybPublic._yyMc;
            mdtrtinfo.fixmedinsCode = IybPublic._yyBm;
            mdtrtinfo.mdtrtId = SkqConvert.ToStrTrim(drGjDzcf["mdtrtId"]);
            mdtrtinfo.medType = SkqConvert.ToStrTrim(drGjDzcf["medType"]).Split(new char[] { '.' })[0];
            mdtrtinfo.iptOtpNo = SkqConvert.ToStrTrim(drGjDzcf["iptOtpNo"]);
            mdtrtinfo.otpIptFlag = SkqConvert.ToStrTrim(drGjDzcf["otpIptFlag"]).Split(new char[] { '.' })[0];
            // Patient identity fields come from the insurance baseinfo rather than the
            // prescription row; only patnName is read from the row.
            mdtrtinfo.psnNo = ryxxModel.baseinfo.psn_no;
            mdtrtinfo.patnName = SkqConvert.ToStrTrim(drGjDzcf["patnName"]);
            mdtrtinfo.psnCertType = ryxxModel.baseinfo.psn_cert_type.Split(new char[] { '.' })[0];
            mdtrtinfo.certno = ryxxModel.baseinfo.certno;
            mdtrtinfo.patnAge = ryxxModel.baseinfo.age;
            mdtrtinfo.patnHgt = "";
            mdtrtinfo.patnWt = "";
            mdtrtinfo.gend = ryxxModel.baseinfo.gend.Split(new char[] { '.' })[0];
            mdtrtinfo.birctrlType = "";
            mdtrtinfo.birctrlMatnDate = "";
            mdtrtinfo.matnType = "";
            mdtrtinfo.gesoVal = "";
            mdtrtinfo.nwbFlag = "0";
            mdtrtinfo.nwbAge = "";
            mdtrtinfo.suckPrdFlag = "0";
            mdtrtinfo.algsHis = SkqConvert.ToStrTrim(drGjDzcf["algsHis"]);

            mdtrtinfo.prscDeptName = SkqConvert.ToStrTrim(drGjDzcf["drDeptName"]);
            // The same department name is resolved to a code three times, for prescDeptCode,
            // drDeptCode and caty.
            mdtrtinfo.prscDeptCode = IybPublic.GetKsbm(SkqConvert.ToStrTrim(drGjDzcf["drDeptName"]));
            mdtrtinfo.drCode = drModel.ybdm;
            mdtrtinfo.prscDrName = drModel.xm;
            mdtrtinfo.prscDrCertType = "01";
            mdtrtinfo.prscDrCertno = drModel.sfzh;
            mdtrtinfo.drProfttlCodg = ChufangDict.GetCfDictBm("医生职称", drModel.zc, "235", true);
            mdtrtinfo.drProfttlName = drModel.zc;
            mdtrtinfo.drDeptCode = IybPublic.GetKsbm(SkqConvert.ToStrTrim(drGjDzcf["drDeptName"]));
            mdtrtinfo.drDeptName = SkqConvert.ToStrTrim(drGjDzcf["drDeptName"]);
            mdtrtinfo.caty = IybPublic.GetKsbm(SkqConvert.ToStrTrim(drGjDzcf["drDeptName"]));

            mdtrtinfo.mdtrtTime = SkqConvert.ToStrTrim(drGjDzcf["mdtrtTime"]);


            mdtrtinfo.diseCodg = dise[0];
            mdtrtinfo.diseName = dise.Length > 1 ? dise[1] : "";
            mdtrtinfo.spDiseFlag = SkqConvert.ToStrTrim(drGjDzcf["spDiseFlag"]).Split(new char[] { '.' })[0];
            // The first element of mzzds supplies the main diagnosis; an empty list throws here.
            mdtrtinfo.maindiagCode = mzzds[0].code;
            mdtrtinfo.maindiagName = mzzds[0].name;
            mdtrtinfo.diseCondDscr = SkqConvert.ToStrTrim(drGjDzcf["diseCondDscr"]);

            mdtrtinfo.hiFeesetlType = hiFeesetlType[0];
            mdtrtinfo.hiFeesetlName = hiFeesetlType.Length > 1 ? hiFeesetlType[1] : "";
            mdtrtinfo.rgstFee = SkqConvert.ToStrTrim(drGjDzcf["rgstFee"]);
            mdtrtinfo.medfeeSumamt = SkqConvert.ToStrTrim(drGjDzcf["medfeeSumamt"]);

            mdtrtinfo.fstdiagFlag = SkqConvert.ToStrTrim(drGjDzcf["fstdiagFlag"]).Split(new char[] { '.' })[0];

            mdtrtinfo.extras = "";
            // Only the first segment of diagType is used, and it is shared by every diagnosis
            // entry.
            string[] diagTypes = SkqConvert.ToStrTrim(drGjDzcf["diagType"]).Split(new char[] { '.' });//诊断类别

            // Diagnoses keep the list order. Only index 0 gets maindiseFlag "1", and diagSrtNo
            // comes from each item's own xh.
            object[] dgns = new object[mzzds.Count];
            for (int i = 0; i < mzzds.Count; i++)
            {
                DiagModel dm = mzzds[i];
                // When the diagnosis type code is "1", diagCondDscr and diagMemo are sent empty;
                // otherwise they repeat the diagnosis code and name. For example, type "2" with
                // code X sends X as diagCondDscr.
                dgns[i] = new
                {
                    diagType = diagTypes[0],
                    maindiseFlag = (i == 0 ? "1" : "0"),
                    diagSrtNo = SkqConvert.ToStrTrim(dm.xh),
                    diagCode = dm.code,
                    diagName = dm.name,

                    diagDeptName = SkqConvert.ToStrTrim(drGjDzcf["drDeptName"]),
                    diagDrCodg = drModel.ybdm,
                    diagDrName = drModel.xm,
                    diagTime = SkqConvert.ToDateTimeString(drGjDzcf["mdtrtTime"]),

                    diagCondDscr = diagTypes[0] == "1" ? "" : dm.code,
                    diagMemo = diagTypes[0] == "1" ? "" : dm.name,
                    diagInfectFlag = "",
                    diagInfectName = ""
                };
            }

            // The certificate number string is parsed by interface type: for 北京 it is the fourth
            // ';'-separated field, and for other types it is the text before the first '|'. A 北京
            // value with fewer than four fields throws.
            string mdtrt_cert_no = ryxxModel.cardecinfo.mdtrt_cert_no;
            if (ZnHisInterface.YbSeting.YbSetClass._ybSetModel.InterfaceType == ZnHisInterface.Enum.YbTypeEnums.北京)
                mdtrt_cert_no = mdtrt_cert_no.Split(';')[3].Trim();
            else
                mdtrt_cert_no = mdtrt_cert_no.Split('|')[0].Trim();

            // The prescription-level frequency uses the same dictionary lookup and '|' split as
            // each drug row, but reads from the header's rxFrqu.
            string[] usedfrqu = ChufangDict.GetCfDictBm("使用频次", SkqConvert.ToStrTrim(drGjDzcf["rxFrqu"]), "11|1").Split('|');
            // certno and mdtrtCertno both carry the parsed certificate number. valiEndTime is the
            // visit time plus valiDays, so valiDays 3 gives a time three days after mdtrtTime.
            inData = new
            {
                certType = ryxxModel.cardecinfo.mdtrt_cert_type,
                certno = mdtrt_cert_no,
                cardSn = ryxxModel.cardecinfo.card_sn,
                mdtrtCertno = mdtrt_cert_no,
                medintType = "",
                tranType = "01",
                insuplc = SkqConvert.ToStrTrim(drGjDzcf["insuPlcNo"]),
                hospNo = IybPublic._jgBm,
                iptOtpNo = SkqConvert.ToStrTrim(drGjDzcf["iptOtpNo"]),
                admNo = "",
                rxType = SkqConvert.ToStrTrim(drGjDzcf["rxTypeCode"]).Split(new char[] { '.' })[0],
                insutype = SkqConvert.ToStrTrim(drGjDzcf["insutype"]).Split(new char[] { '.' })[0],
                rxDrugCnt = SkqConvert.ToStrTrim(drGjDzcf["rxDrugCnt"]),

                medcWay = ChufangDict.GetCfDictBm("途径", SkqConvert.ToStrTrim(drGjDzcf["rxUsedWay"]), "1"),
                medcWayName = SkqConvert.ToStrTrim(drGjDzcf["rxUsedWay"]),

                medcFraqCdoe = usedfrqu[0],//使用频次编码
                medcFraqName = SkqConvert.ToStrTrim(drGjDzcf["rxFrqu"]),//使用频次

                medcQitemDosunt = SkqConvert.ToStrTrim(drGjDzcf["rxDosunt"]),//剂量单位
                medcQitemDosage = SkqConvert.ToStrTrim(drGjDzcf["rxDoscnt"]),//单次剂量

                rxDrordDscr = SkqConvert.ToStrTrim(drGjDzcf["rxDrordDscr"]),
                valiDays = SkqConvert.ToStrTrim(drGjDzcf["valiDays"]),
                valiEndTime = SkqConvert.ToDateTimeString(SkqConvert.ToDateTime(drGjDzcf["mdtrtTime"]).AddDays(SkqConvert.ToInt(drGjDzcf["valiDays"]))),//有效时间[系统计算]
                rcpuFlag = "0",
                idetFlag = "1",
                spePsnType = "0",
                spePsnFlag = "0",
                dataType = "0",
                extras = "0",


                details = details,
                mdtrtinfo = mdtrtinfo,
                dgns = dgns
            
            };

            I7101Model model7101;
            // For the 医保云 interface type, the payload is wrapped as { data = inData } and sent as
            // transaction "7101" with the insurance area and _sign_no. A failed call returns null
            // and discards errtxt.
            if (ZnHisInterface.YbSeting.YbSetClass._ybSetModel.InterfaceType == ZnHisInterface.Enum.YbTypeEnums.医保云)
            {
                if (!_runBase(new RunInModel("7101", SkqConvert.ToStrTrim(drGjDzcf["insuPlcNo"]), _sign_no, new { data = inData }, null)
                    , out object obj, out string errtxt))
                {
                    return null;
                }
                // The raw response object is converted into I7101Model before the success check
                // below.
                model7101 = AlmenixPublic.ObjectToModel<I7101Model>(true, obj);
            }
            else
            {
                // For other interface types, the prescription flow module performs the check and
                // fills model7101 itself.
                ChuFangLiuZhuan.UploadChk(inData, out model7101);
            }
            
            // Success is judged only by a non-empty hiRxno, so the caller gets a model only when a
            // prescription number was issued.
            if (SkqConvert.ToStrTrim(model7101?.hiRxno).Length == 0)
            {
                return null;
            }
            return model7101;
        }

     
    }
}
