/*
 * Two lookup tables map interface codes to request paths, one table per method. Each call builds a
 * new dictionary, so a caller that edits its copy changes no later result. The tables overlap but
 * differ: for "2304", GetHbs gives /fsi/api/hospSettService/settV2 while GetSxs gives
 * /fsi/api/hospSettService/sett. Keys such as "2206_B" or "3601" appear only in GetSxs. Only the
 * path part is stored; no scheme or host appears here.
 */
using System.Collections.Generic;

namespace Almenix.MyClass
{
    public class UrlDz
    {
        /// <summary>
        /// Keys use the default case-sensitive comparer, so "2501A" and "2501" are separate
        /// entries. Reading an absent key such as "3601" through the indexer throws
        /// KeyNotFoundException, so TryGetValue or ContainsKey is needed when a code may be
        /// missing.
        /// </summary>
        public static Dictionary<string, string> GetHbs()
        {
            // The initializer calls Add for each pair, so a repeated key would throw
            // ArgumentException every time this method runs. Most paths start with /fsi/api, some
            // with /api/fsiextend, and 9201 to 9204 are single-segment paths, so any prefix joined
            // in front has to suit all three shapes.
            return new Dictionary<string, string>
            {
                { "1101", "/fsi/api/fsiPsnInfoService/queryPsnInfo" },
                { "1201", "/fsi/api/fsiFixMedInsService/queryFixMedIns" },
                { "2001", "/fsi/api/fsiPsnPriorityInfoService/queryPsnPriorityInfo" },
                { "2101", "/fsi/api/fsiDrugstoreService/drugstoreSettleAccountsPre" },
                { "2102", "/fsi/api/fsiDrugstoreService/drugstoreSettleAccountsV2" },
                { "2103", "/fsi/api/fsiDrugstoreService/drugstoreSettleRevoke" },
                { "2201", "/fsi/api/outpatientDocInfoService/outpatientRregistration" },
                { "2202", "/fsi/api/outpatientDocInfoService/outpatientRegistrationCancel" },
                { "2203A", "/fsi/api/outpatientDocInfoService/outpatientMdtrtinfoUpA" },
                { "2204", "/fsi/api/outpatientDocInfoService/outpatientFeeListUp" },
                { "2205", "/fsi/api/outpatientDocInfoService/outpatientFeeListUpCancel" },
                { "2206", "/fsi/api/outpatientSettleService/preSettletment" },
                { "2207", "/fsi/api/outpatientSettleService/saveSettletmentV2" },
                { "2208", "/fsi/api/outpatientSettleService/cancleSettletment" },
                { "2301", "/fsi/api/hospFeeDtlService/feeDtlUp" },
                { "2302", "/fsi/api/hospFeeDtlService/feeDtlCl" },
                { "2303", "/fsi/api/hospSettService/preSett" },
                { "2304", "/fsi/api/hospSettService/settV2" },
                { "2305", "/fsi/api/hospSettService/settCl" },
                { "2401", "/fsi/api/hospitalRegisterService/hospitalRegisterSave" },
                { "2402", "/fsi/api/dscgService/dischargeProcess" },
                { "2403", "/fsi/api/hospitalRegisterService/hospitalRegisterEdit" },
                { "2404", "/fsi/api/hospitalRegisterService/hospitalRegisterCancel" },
                { "2405", "/fsi/api/dscgService/dischargeUndo" },
                { "2501", "/fsi/api/hosTransferService/apply" },
                { "2502", "/fsi/api/hosTransferService/applyCancel" },
                { "3401", "/fsi/api/department/saveDepartmentManageInfo" },
                { "3402", "/fsi/api/department/modifyDepartmentInfo" },
                { "3403", "/fsi/api/department/pauseDepartmentInfo" },
                { "3501", "/fsi/api/goodsService/goodsUpload" },
                { "3502", "/fsi/api/goodsService/goodsUpdate" },
                { "3503", "/fsi/api/goodsService/goodsBuy" },
                { "3504", "/fsi/api/goodsService/goodsBuyReturn" },
                { "3505", "/fsi/api/goodsService/goodsSell" },
                { "3506", "/fsi/api/goodsService/goodsSellReturn" },
                { "3507", "/fsi/api/goodsService/goodsInfoDelete" },
                { "3512", "/fsi/api/fsiProdTracQueryService/queryProdInvTrac" },
                { "3513", "/fsi/api/fsiProdTracQueryService/queryProdSelTrac" },
                { "3605", "/fsi/api/cpc/data/fsiQueryCpcDataService/queryDrgGrpRsltListPage" },
                { "3606", "/fsi/api/cpc/data/fsiQueryCpcDataService/queryDipGrpRsltListPage" },
                { "3607", "/fsi/api/cpc/data/fsiQueryCpcDataService/queryQltctrlProblemPage" },
                { "5201", "/fsi/api/fsiIntegratedQueryService/queryMdtrtInfo" },
                { "5203", "/fsi/api/fsiIntegratedQueryService/querySetlInfo" },
                { "5204", "/fsi/api/fsiIntegratedQueryService/queryFeeList" },
                { "5205", "/fsi/api/fsiIntegratedQueryService/querypsnmedcrcd" },
                { "5302", "/fsi/api/fsiIntegratedQueryService/query" },
                { "5303", "/fsi/api/fsiIntegratedQueryService/queryInhospInfo" },
                { "5304", "/fsi/api/fsiIntegratedQueryService/queryTranferhospRegis" },
                { "1301", "/fsi/api/catalogdownservice/downCatalog1301" },
                { "1302", "/fsi/api/catalogdownservice/downCatalog1302" },
                { "1303", "/fsi/api/catalogdownservice/downCatalog1303" },
                { "1304", "/fsi/api/catalogqueryservice/queryNatyPreparedByPage" },
                { "1305", "/fsi/api/catalogdownservice/downCatalog1305" },
                { "1306", "/fsi/api/catalogdownservice/downCatalog1306" },
                { "1307", "/fsi/api/catalogdownservice/downCatalog1307" },
                { "1308", "/fsi/api/catalogdownservice/downCatalog1308" },
                { "1309", "/fsi/api/catalogdownservice/downCatalog1309" },
                { "1310", "/fsi/api/catalogdownservice/downCatalog1310" },
                { "1311", "/fsi/api/catalogdownservice/downCatalog1311" },
                { "1312", "/fsi/api/catalogqueryservice/queryHilist" },
                { "1313", "/fsi/api/catalogdownservice/downCatalog1313" },
                { "1314", "/fsi/api/catalogdownservice/downCatalog1314" },
                { "1315", "/fsi/api/catalogdownservice/downCatalog1315" },
                { "1316", "/fsi/api/catalogqueryservice/queryMedinsHilistMapByPage" },
                { "1317", "/fsi/api/catalogqueryservice/queryMedListMapByPage" },
                { "1318", "/fsi/api/catalogqueryservice/queryLmtprcByPage" },
                { "1319", "/fsi/api/catalogqueryservice/querySelfpayByPage" },
                { "1901", "/fsi/api/catalogqueryservice/queryDataDic" },
                { "2503", "/fsi/api/fsiOpspRegEvtService/addEvtInfo" },
                { "2504", "/fsi/api/fsiOpspRegEvtService/revokeReg" },
                { "2505", "/fsi/api/fsiPsnFixedRegEvtService/addEvtInfo" },
                { "2506", "/fsi/api/fsiPsnFixedRegEvtService/revokeReg" },
                { "3201", "/fsi/api/ybSettlementStmtService/stmtTotal" },
                { "3202", "/fsi/api/ybSettlementStmtService/stmtDetail" },
                { "3301", "/fsi/api/catalogCompService/catalogCompUp" },
                { "3302", "/fsi/api/catalogCompService/deleteCatalogCompAudited" },
                { "4101A", "/fsi/api/medinfoupload/setllistinfoupldA" },
                { "4102", "/fsi/api/medinfoupload/updateStats" },
                { "4103", "/fsi/api/medinfoupload/querySetlListInfo" },
                { "4104", "/fsi/api/medinfoupload/queryQltctrlProblemPage" },
                { "4105", "/api/fsiextend/mdcsFundSetl/queryMdcsFundSetlListSttInfo" },
                { "4401", "/fsi/api/iptInfoUploadService/iptInfoUpload" },
                { "4402", "/fsi/api/hospDocOrdInfoService/hospOrdUpload" },
                { "4701", "/fsi/api/fsiFixmedinsMedrcdService/insertFixmedinsMedrcdInfo" },
                { "5102", "/fsi/api/fsiIntegratedQueryService/queryFixmedinsPracPsn" },
                { "5206", "/fsi/api/fsiIntegratedQueryService/queryFixmedinsPracPsnSum" },
                { "9001", "/fsi/api/signInSignOutService/signIn" },
                { "9002", "/fsi/api/signInSignOutService/signOut" },
                { "4201", "/fsi/api/medinfoupload/ownpaypatnmdtrtupld" },
                { "4201A", "/fsi/api/medinfoupload/ownpayPatnFeeListUpload" },
                { "4202", "/fsi/api/medinfoupload/ownPayPatnMdtrtUpload" },
                { "4203", "/fsi/api/medinfoupload/ownPayPatnFlagUpdate" },
                { "4301", "/fsi/api/outemergency/addFixmedinsOtpTrt" },
                { "4302", "/fsi/api/outemergency/addFixmedinsEmerObhos" },
                { "4501", "/fsi/api/clncasstbizupload/clncexamrcdupld" },
                { "4502", "/fsi/api/clncasstbizupload/clnctestrcdupld" },
                { "4503", "/fsi/api/clncasstbizupload/bctlclterpotrcdupld" },
                { "4504", "/fsi/api/clncasstbizupload/sstbrcdrpotrcdupld" },
                { "4505", "/fsi/api/clncasstbizupload/palgexamrpotrcdupld" },
                { "4506", "/fsi/api/clncasstbizupload/unstructuredrpotrcdupld" },
                { "4601", "/fsi/api/fixmedinsBldRcdCService/saveBldRcdC" },
                { "4602", "/fsi/api/fixmedinsBldRcdCService/saveNurscareOprtRcdC" },
                { "5101", "/fsi/api/fsiIntegratedQueryService/queryFixmedinsDept" },
                { "5202", "/fsi/api/fsiIntegratedQueryService/querySetlDiseList" },
                { "5301", "/fsi/api/fsiIntegratedQueryService/queryPsnOpspReg" },
                { "5401", "/fsi/api/mutualRecognitionResultQueryService/queryProMutualRecognitionInfo" },
                { "5402", "/fsi/api/mutualRecognitionResultQueryService/queryRptdetailinfo" },
                { "5501", "/api/fsiextend/svc/otherQuery/setlIdQuery" },
                { "2601", "/fsi/api/reverseService/revsMethod" },
                { "3101", "/fsi/api/riskConService/beforeAnalyze" },
                { "3102", "/fsi/api/riskConService/courseAnalyze" },
                { "9101", "/fsi/api/fileupload/upload" },
                { "9102", "/fsi/api/fileupload/download" },

                { "2501A", "/fsi/api/hosTransferAService/apply" },
                { "localQrCodeQuery", "/fsi/api/hsecfc/localQrCodeQuery" },

                { "3211", "/api/fsiextend/medinsmonsettlement/medinsDaySetlReconciliation" },
                { "3212", "/api/fsiextend/medinsmonsettlement/qMedinsDaySetlResult" },

                { "9201", "/queryMonSetlAppyInfoForDesiHosAndDesiPhar" },
                { "9202", "/medinsMonSetlConfirmAndChk" },
                { "9203", "/getMonSetlConfirmAndChkStatus" },
                { "9204", "/queryMonSetlAppyDetlInfo" },
                { "9221", "/api/fsiextend/invo/querySetlInvoMsg" },
                { "9225", "/api/doctorExamine/queryDoctorStatusList" },
                { "9211", "/api/fsiextend/svc/epc/createEpc" },
                { "9212", "/api/fsiextend/svc/epc/queryEpcInfo" },
                { "9213", "/api/fsiextend/svc/epc/undoEpcInfo" }
            };
        }

        /// <summary>
        /// Same shape as GetHbs but a separate set. Several codes gain suffixed variants ("3501A",
        /// "2206_B", "5601_A"), and plain "2206" and "2207" appear here only as "2206A" and
        /// "2207A". Some shared codes point elsewhere: "4103" maps to querySetlDetail instead of
        /// querySetlListInfo, and "2101" uses the segment fsiDrugStoreService with a capital S.
        /// </summary>
        public static Dictionary<string, string> GetSxs()
        {
            // As in GetHbs, a repeated key would make every call throw ArgumentException. The
            // suffixes "A", "_A" and "_B" are part of the key text, so "2701_A" must be looked up
            // exactly as written.
            return new Dictionary<string, string>
            {
                { "2505", "/fsi/api/fsiPsnFixedRegEvtService/addEvtInfo" },
                { "2506", "/fsi/api/fsiPsnFixedRegEvtService/revokeReg" },
                { "3301", "/fsi/api/catalogCompService/catalogCompUp" },
                { "3302", "/fsi/api/catalogCompService/deleteCatalogCompAudited" },
                { "2401", "/fsi/api/hospitalRegisterService/hospitalRegisterSave" },
                { "2402", "/fsi/api/dscgService/dischargeProcess" },
                { "2403", "/fsi/api/hospitalRegisterService/hospitalRegisterEdit" },
                { "2404", "/fsi/api/hospitalRegisterService/hospitalRegisterCancel" },
                { "2405", "/fsi/api/dscgService/dischargeUndo" },
                { "2301", "/fsi/api/hospFeeDtlService/feeDtlUp" },
                { "2302", "/fsi/api/hospFeeDtlService/feeDtlCl" },
                { "2303", "/fsi/api/hospSettService/preSett" },
                { "2304", "/fsi/api/hospSettService/sett" },
                { "2305", "/fsi/api/hospSettService/settCl" },
                { "5203", "/fsi/api/fsiIntegratedQueryService/querySetlInfo" },
                { "5203A", "/fsi/api/fsiIntegratedQueryService/querySetlInfoPage" },
                { "5302", "/fsi/api/fsiIntegratedQueryService/query" },
                { "5303", "/fsi/api/fsiIntegratedQueryService/queryInhospInfo" },
                { "3501", "/fsi/api/goodsService/goodsUpload" },
                { "3502", "/fsi/api/goodsService/goodsUpdate" },
                { "3503", "/fsi/api/goodsService/goodsBuy" },
                { "3504", "/fsi/api/goodsService/goodsBuyReturn" },
                { "3505", "/fsi/api/goodsService/goodsSell" },
                { "3506", "/fsi/api/goodsService/goodsSellReturn" },
                { "3507", "/fsi/api/goodsService/goodsInfoDelete" },
                { "3508", "/fsi/api/fsiGoodsQueryService/queryMedinsProdInv" },
                { "3509", "/fsi/api/fsiGoodsQueryService/queryMedinsProdInvChg" },
                { "3510", "/fsi/api/fsiGoodsQueryService/queryMedinsProdPurc" },
                { "3511", "/fsi/api/fsiGoodsQueryService/queryMedinsProdSel" },
                { "3512", "/fsi/api/fsiProdTracQueryService/queryProdInvTrac" },
                { "3513", "/fsi/api/fsiProdTracQueryService/queryProdSelTrac" },
                { "3501A", "/fsi/api/goodsService/goodsUploadA" },
                { "3502A", "/fsi/api/goodsService/goodsUpdateA" },
                { "3503A", "/fsi/api/goodsService/goodsBuyA" },
                { "3504A", "/fsi/api/goodsService/goodsBuyReturnA" },
                { "3505A", "/fsi/api/goodsService/goodsSellA" },
                { "3506A", "/fsi/api/goodsService/goodsSellReturnA" },
                { "3507A", "/fsi/api/goodsService/goodsInfoDeleteA" },
                { "2201", "/fsi/api/outpatientDocInfoService/outpatientRregistration" },
                { "2202", "/fsi/api/outpatientDocInfoService/outpatientRegistrationCancel" },
                { "2203A", "/fsi/api/outpatientDocInfoService/outpatientMdtrtinfoUpA" },
                { "2204", "/fsi/api/outpatientDocInfoService/outpatientFeeListUp" },
                { "2205", "/fsi/api/outpatientDocInfoService/outpatientFeeListUpCancel" },
                { "2206A", "/fsi/api/outpatientSettleService/preSettletmentA" },
                { "2207A", "/fsi/api/outpatientSettleService/saveSettletmentA" },
                { "2208", "/fsi/api/outpatientSettleService/cancleSettletment" },
                { "5201", "/fsi/api/fsiIntegratedQueryService/queryMdtrtInfo" },
                { "2503", "/fsi/api/fsiOpspRegEvtSecService/addEvtInfo" },
                { "2504", "/fsi/api/fsiOpspRegEvtService/revokeReg" },
                { "3401", "/fsi/api/department/saveDepartmentManageInfo" },
                { "3402", "/fsi/api/department/modifyDepartmentInfo" },
                { "3403", "/fsi/api/department/pauseDepartmentInfo" },
                { "2101", "/fsi/api/fsiDrugStoreService/drugstoreSettleAccountsPre" },
                { "2102", "/fsi/api/fsiDrugStoreService/drugstoreSettleAccounts" },
                { "2103", "/fsi/api/fsiDrugStoreService/drugstoreSettleRevoke" },
                { "5101", "/fsi/api/fsiIntegratedQueryService/queryFixmedinsDept" },
                { "5102", "/fsi/api/fsiIntegratedQueryService/queryFixmedinsPracPsn" },
                { "5202", "/fsi/api/fsiIntegratedQueryService/querySetlDiseList" },
                { "5205", "/fsi/api/fsiIntegratedQueryService/querypsnmedcrcd" },
                { "5301", "/fsi/api/fsiIntegratedQueryService/queryPsnOpspReg" },
                { "9001", "/fsi/api/signInSignOutService/signIn" },
                { "9002", "/fsi/api/signInSignOutService/signOut" },
                { "1101", "/fsi/api/fsiPsnInfoService/queryPsnInfo" },
                { "1201", "/fsi/api/fsiFixMedInsService/queryFixMedIns" },
                { "1901", "/fsi/api/catalogqueryservice/queryDataDic" },
                { "4201", "/fsi/api/medinfoupload/ownpaypatnmdtrtupld" },
                { "4301", "/fsi/api/outemergency/addFixmedinsOtpTrt" },
                { "4302", "/fsi/api/outemergency/addFixmedinsEmerObhos" },
                { "4401", "/fsi/api/iptInfoUploadService/iptInfoUpload" },
                { "4402", "/fsi/api/hospDocOrdInfoService/hospOrdUpload" },
                { "4601", "/fsi/api/fixmedinsBldRcdCService/saveBldRcdC" },
                { "4602", "/fsi/api/fixmedinsBldRcdCService/saveNurscareOprtRcdC" },
                { "4701", "/fsi/api/fsiFixmedinsMedrcdService/insertFixmedinsMedrcdInfo" },
                { "4501", "/fsi/api/clncasstbizupload/clncexamrcdupld" },
                { "4502", "/fsi/api/clncasstbizupload/clnctestrcdupld" },
                { "4503", "/fsi/api/clncasstbizupload/bctlclterpotrcdupld" },
                { "4504", "/fsi/api/clncasstbizupload/sstbrcdrpotrcdupld" },
                { "4505", "/fsi/api/clncasstbizupload/palgexamrpotrcdupld" },
                { "4506", "/fsi/api/clncasstbizupload/unstructuredrpotrcdupld" },
                { "1301", "/fsi/api/catalogdownservice/downCatalog1301" },
                { "1302", "/fsi/api/catalogdownservice/downCatalog1302" },
                { "1303", "/fsi/api/catalogdownservice/downCatalog1303" },
                { "1304", "/fsi/api/catalogqueryservice/queryNatyPreparedByPage" },
                { "1305", "/fsi/api/catalogdownservice/downCatalog1305" },
                { "1306", "/fsi/api/catalogdownservice/downCatalog1306" },
                { "1307", "/fsi/api/catalogdownservice/downCatalog1307" },
                { "1308", "/fsi/api/catalogdownservice/downCatalog1308" },
                { "1309", "/fsi/api/catalogdownservice/downCatalog1309" },
                { "1310", "/fsi/api/catalogdownservice/downCatalog1310" },
                { "2501A", "/fsi/api/hosTransferAService/apply" },
                { "2502", "/fsi/api/hosTransferService/applyCancel" },
                { "5204", "/fsi/api/fsiIntegratedQueryService/queryFeeList" },
                { "5206", "/fsi/api/fsiIntegratedQueryService/queryFixmedinsPracPsnSum" },
                { "5304", "/fsi/api/fsiIntegratedQueryService/queryTranferhospRegis" },
                { "5401", "/fsi/api/mutualRecognitionResultQueryService/queryProMutualRecognitionInfo" },
                { "5402", "/fsi/api/mutualRecognitionResultQueryService/queryRptdetailinfo" },
                { "9101", "/fsi/api/fileupload/upload" },
                { "9102", "/fsi/api/fileupload/download" },
                { "1311", "/fsi/api/catalogdownservice/downCatalog1311" },
                { "1312", "/fsi/api/catalogqueryservice/queryHilist" },
                { "1313", "/fsi/api/catalogdownservice/downCatalog1313" },
                { "1314", "/fsi/api/catalogdownservice/downCatalog1314" },
                { "1315", "/fsi/api/catalogdownservice/downCatalog1315" },
                { "1316", "/fsi/api/catalogqueryservice/queryMedinsHilistMapByPage" },
                { "1317", "/fsi/api/catalogqueryservice/queryMedListMapByPage" },
                { "1318", "/fsi/api/catalogqueryservice/queryLmtprcByPage" },
                { "1319", "/fsi/api/catalogqueryservice/querySelfpayByPage" },
                { "2001", "/fsi/api/fsiPsnPriorityInfoService/queryPsnPriorityInfo" },
                { "2601", "/fsi/api/reverseService/revsMethod" },
                { "3101", "/fsi/api/riskConService/beforeAnalyze" },
                { "3102", "/fsi/api/riskConService/courseAnalyze" },
                { "3201", "/fsi/api/ybSettlementStmtService/stmtTotal" },
                { "3202", "/fsi/api/ybSettlementStmtService/stmtDetail" },
                { "3601", "/fsi/api/fsiDrgApplyExitService/getDrgApplyChkEvtList" },
                { "3602", "/fsi/api/fsiDrgApplyExitService/saveDrgApplyChkEvt" },
                { "3603", "/fsi/api/fsiDrgApplyExitService/updateDrgApplyChkEvt" },
                { "3604", "/fsi/api/fsiDrgApplyAndPreSetlService/queryDrgApplyAndPreSetlList" },
                { "3605", "/fsi/api/cpc/data/fsiQueryCpcDataService/queryDrgGrpRsltListPage" },
                { "3606", "/fsi/api/cpc/data/fsiQueryCpcDataService/queryDipGrpRsltListPage" },
                { "3607", "/fsi/api/cpc/data/fsiQueryCpcDataService/queryQltctrlProblemPage" },
                { "4101", "/fsi/api/medinfoupload/setllistinfoupld" },
                { "4101A", "/fsi/api/medinfoupload/setllistinfoupldA" },
                { "4102", "/fsi/api/medinfoupload/updateStats" },
                { "4103", "/fsi/api/medinfoupload/querySetlDetail" },
                { "4104", "/fsi/api/medinfoupload/queryQltctrlProblemPage" },
                { "4105", "/fsi/api/medinfoupload/queryMdcsFundSetlListSttInfo" },
                { "5501_A", "/fsi/api/catalogCompService/queryCatalogComp" },
                { "5601_A", "/fsi/api/reportForm/outpatient" },
                { "5602_A", "/fsi/api/reportForm/hospita" },
                { "5603_A", "/fsi/api/reportForm/pharmacy" },
                { "2701_A", "/fsi/api/web/medinsmonsetlappy/medinsMonSetlAppy" },
                { "2702_A", "/fsi/api/web/medinsmonsetlappy/medinsMonSetlAppyCancle" },
                { "2704_A", "/fsi/api/web/medinsmonsetlappy/queryMonSetlAppyInfo" },
                { "2206_B", "/fsi/api/outpatientSettleService/preSettletmentB" },
                { "2207_B", "/fsi/api/outpatientSettleService/saveSettletmentB" },
                { "2208_B", "/fsi/api/outpatientSettleService/cancleSettletmentB" },
                { "2303_B", "/fsi/api/hospSettService/preSettB" },
                { "2304_B", "/fsi/api/hospSettService/settB" },
                { "2305_B", "/fsi/api/hospSettService/settClB" },
                { "2701_B", "/fsi/api/web/medinsmonsetlappy/medinsMonSetlAppyB" },
                { "2702_B", "/fsi/api/web/medinsmonsetlappy/medinsMonSetlAppyCancleB" },
                { "2704_B", "/fsi/api/web/medinsmonsetlappy/queryMonSetlAppyInfoB" },
                { "5203_B", "/fsi/api/fsiIntegratedQueryService/querySetlInfoB" },
                { "5601_B", "/fsi/api/reportForm/outpatientB" },
                { "5602_B", "/fsi/api/reportForm/hospitaB" },
                { "5603_B", "/fsi/api/reportForm/pharmacyB" },
                { "5503_A", "/fsi/api/medinfoupload/querysetlListInfo" },
                { "1350", "/fsi/api/fsiDrugsInfoService/queryEpitaxialDrugs" },
                { "2801_A", "/fsi/api/publicMedinsMonSetlAppyService/immClrAppy" },
                { "2802_A", "/fsi/api/publicMedinsMonSetlAppyService/immClrAppyCancle" },
                { "2803_A", "/fsi/api/publicMedinsMonSetlAppyService/queryAdmdvsCyclResult" },
                { "2804_A", "/fsi/api/publicMedinsMonSetlAppyService/queryimmClrAppy" }
            };
        }


    }
}
