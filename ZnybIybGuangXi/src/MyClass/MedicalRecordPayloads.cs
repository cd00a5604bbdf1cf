// 广西DRGs病案上报（MedicalRecordUploader，ZG5001–ZG5003、ZG6001–ZG6003）的报文：按位置构造的行与报文，
// 构造参数依次成为同名的 JSON 字段。

using ZnDatabaseConnection.Json;

namespace ZnybIybGuangXi.MyClass
{
    /// <summary>ZG5002/ZG5003 的报文：住院号与机构编码</summary>
    public class InpatientQueryPayload<T1, T2> : PositionalRow
    {
        /// <summary>
        /// Forwards exactly two values to the PositionalRow constructor, admission number first and
        /// organisation code second; the body adds nothing. The type parameters carry no
        /// constraints, so each position can hold a value of any type, for example a string number
        /// and an int code. When T1 and T2 are the same type, swapping the arguments at a call site
        /// still compiles. Only position, not type, keeps the two fields apart.
        /// OutpatientQueryPayload has the same shape, and only the name of the first parameter
        /// differs between the two payloads.
        /// </summary>
        public InpatientQueryPayload(T1 admissionNo, T2 orgCode)
            : base(admissionNo, orgCode)
        {
        }
    }

    /// <summary>ZG6002/ZG6003 的报文：处方号与机构编码</summary>
    public class OutpatientQueryPayload<T1, T2> : PositionalRow
    {
        /// <summary>
        /// Same layout as InpatientQueryPayload: prescription number then organisation code, passed
        /// on unchanged with an empty body. The organisation code is the second position here, in
        /// InpatientQueryPayload and in PrescriptionRecord. ClinicalRecordRow and
        /// ClinicalRecordAttachRow put it first. A caller moving values between these payloads must
        /// therefore not assume the same slot. Nothing in the constructor checks which transaction
        /// the payload is sent with or whether either value is empty.
        /// </summary>
        public OutpatientQueryPayload(T1 prescriptionNo, T2 orgCode)
            : base(prescriptionNo, orgCode)
        {
        }
    }

    /// <summary>ZG6001 的报文：门诊慢性病处方（Prescription）</summary>
    public class PrescriptionPayload<T1> : PositionalRow
    {
        /// <summary>
        /// Wraps a single value in the first and only position and passes it to the base unchanged.
        /// Because the parameter type is open, the whole prescription can be passed as one object,
        /// such as a PrescriptionRecord built beforehand, and the base receives it as that one
        /// positional value. The constructor body is empty, so nothing here validates or converts
        /// the value, including a null one.
        /// </summary>
        public PrescriptionPayload(T1 Prescription)
            : base(Prescription)
        {
        }
    }

    /// <summary>病案首页（Medical）：机构、住院、诊断与医护人员</summary>
    public class ClinicalRecordRow<
        T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, T14, T15, T16, T17, T18, T19, T20, T21, T22, T23, T24,
        T25, T26, T27, T28, T29, T30, T31, T32, T33, T34, T35, T36, T37, T38, T39, T40, T41, T42, T43, T44, T45, T46,
        T47, T48, T49, T50, T51, T52, T53, T54, T55, T56, T57, T58, T59, T60, T61, T62, T63, T64, T65, T66, T67, T68,
        T69, T70, T71, T72, T73, T74, T75, T76, T77, T78, T79, T80, T81, T82, T83, T84, T85, T86, T87, T88> : PositionalRow
    {
        /// <summary>
        /// Takes 88 values and hands them to the base in the order they are declared, so parameter
        /// k, of type Tk, becomes position k. Any edit must change the parameter list and the base
        /// call together. Placeholders named fieldN sit at position N, for example field23 at 23
        /// and field59 to field70 at 59–70. Diagnoses put code before name: pair 1 at 35–36, then
        /// field37 and field38, then pairs 2 to 11 at 39–58. Staff names fill 73–80 and their codes
        /// 81–88 in the same role order, so a code sits eight after its name (chiefDoctorName 74,
        /// chiefDoctorCode 82).
        /// </summary>
        public ClinicalRecordRow(
            T1 orgCode, T2 admissionNo, T3 medicalCardNo, T4 serialNo, T5 bedNo, T6 admissionDate, T7 dischargeDate,
            T8 attendingDoctorCode, T9 attendingDoctorName, T10 preopDiagnosisCode, T11 preopDiagnosisName,
            T12 postopDiagnosisCode, T13 hasPathologyDiagnosis, T14 pathologyDiagnosisName, T15 pathologyDiagnosisType,
            T16 pathologyDiagnosisCode, T17 bloodType, T18 rhType, T19 leaveMode, T20 researchCase,
            T21 researchProjectNo, T22 researchApprovalNo, T23 field23, T24 maritalStatus,
            T25 gestationalWeeksUltrasound, T26 gestationalWeeksMenstrual, T27 riskFactors, T28 structureCode,
            T29 accountPayment, T30 cashPayment, T31 settlementCount, T32 mainDiagnosisCode, T33 mainDiagnosisName,
            T34 typeDescription, T35 diagnosisCode1, T36 diagnosisName1, T37 field37, T38 field38, T39 diagnosisCode2,
            T40 diagnosisName2, T41 diagnosisCode3, T42 diagnosisName3, T43 diagnosisCode4, T44 diagnosisName4,
            T45 diagnosisCode5, T46 diagnosisName5, T47 diagnosisCode6, T48 diagnosisName6, T49 diagnosisCode7,
            T50 diagnosisName7, T51 diagnosisCode8, T52 diagnosisName8, T53 diagnosisCode9, T54 diagnosisName9,
            T55 diagnosisCode10, T56 diagnosisName10, T57 diagnosisCode11, T58 diagnosisName11, T59 field59,
            T60 field60, T61 field61, T62 field62, T63 field63, T64 field64, T65 field65, T66 field66, T67 field67,
            T68 field68, T69 field69, T70 field70, T71 dischargeDept, T72 dischargeDeptLabel, T73 deptDirectorName,
            T74 chiefDoctorName, T75 attendingPhysicianName, T76 residentName, T77 primaryNurseName,
            T78 traineeDoctorName, T79 internName, T80 coderName, T81 deptDirectorCode, T82 chiefDoctorCode,
            T83 attendingPhysicianCode, T84 residentCode, T85 primaryNurseCode, T86 traineeDoctorCode, T87 internCode,
            T88 coderCode)
            : base(
                orgCode, admissionNo, medicalCardNo, serialNo, bedNo, admissionDate, dischargeDate, attendingDoctorCode,
                attendingDoctorName, preopDiagnosisCode, preopDiagnosisName, postopDiagnosisCode, hasPathologyDiagnosis,
                pathologyDiagnosisName, pathologyDiagnosisType, pathologyDiagnosisCode, bloodType, rhType, leaveMode,
                researchCase, researchProjectNo, researchApprovalNo, field23, maritalStatus, gestationalWeeksUltrasound,
                gestationalWeeksMenstrual, riskFactors, structureCode, accountPayment, cashPayment, settlementCount,
                mainDiagnosisCode, mainDiagnosisName, typeDescription, diagnosisCode1, diagnosisName1, field37, field38,
                diagnosisCode2, diagnosisName2, diagnosisCode3, diagnosisName3, diagnosisCode4, diagnosisName4,
                diagnosisCode5, diagnosisName5, diagnosisCode6, diagnosisName6, diagnosisCode7, diagnosisName7,
                diagnosisCode8, diagnosisName8, diagnosisCode9, diagnosisName9, diagnosisCode10, diagnosisName10,
                diagnosisCode11, diagnosisName11, field59, field60, field61, field62, field63, field64, field65,
                field66, field67, field68, field69, field70, dischargeDept, dischargeDeptLabel, deptDirectorName,
                chiefDoctorName, attendingPhysicianName, residentName, primaryNurseName, traineeDoctorName, internName,
                coderName, deptDirectorCode, chiefDoctorCode, attendingPhysicianCode, residentCode, primaryNurseCode,
                traineeDoctorCode, internCode, coderCode)
        {
        }
    }

    /// <summary>病案首页附加信息（MedicalAttach）：患者、科别、中医诊断与各类费用</summary>
    public class ClinicalRecordAttachRow<
        T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, T14, T15, T16, T17, T18, T19, T20, T21, T22, T23, T24,
        T25, T26, T27, T28, T29, T30, T31, T32, T33, T34, T35, T36, T37, T38, T39, T40, T41, T42, T43, T44, T45, T46,
        T47, T48, T49, T50, T51, T52, T53, T54, T55, T56, T57, T58, T59, T60, T61, T62, T63, T64, T65, T66, T67, T68,
        T69, T70, T71, T72, T73, T74, T75, T76, T77, T78, T79, T80, T81, T82, T83, T84, T85, T86, T87, T88, T89, T90,
        T91, T92, T93, T94, T95, T96, T97, T98, T99, T100, T101, T102, T103, T104, T105, T106, T107, T108, T109, T110,
        T111, T112, T113, T114, T115, T116, T117, T118, T119, T120, T121, T122, T123, T124, T125, T126, T127, T128,
        T129, T130, T131, T132, T133, T134, T135, T136, T137, T138, T139, T140, T141, T142, T143, T144, T145, T146,
        T147, T148, T149, T150, T151, T152, T153, T154, T155, T156, T157, T158, T159, T160, T161, T162, T163, T164,
        T165, T166> : PositionalRow
    {
        /// <summary>
        /// Forwards 166 values in declared order, position k of type Tk. Unlike ClinicalRecordRow,
        /// names come before codes here: the tcm main diagnosis at 41–42, the main diagnosis at
        /// 43–44, and ten tcm pairs at 49–68. Fees begin with totalAmount at 88, then fourteen
        /// blocks of five values (fee, SelfPay, CapSelfPay, SecondCompensation, Subsidy) run from
        /// bedFee at 89 to otherFeeSubsidy at 158. Block i starts at 89 + 5 × i, so surgery, the
        /// sixth block (i = 5), starts at 114. feeTotal follows at 159 and pjlx at 160.
        /// </summary>
        public ClinicalRecordAttachRow(
            T1 orgCode, T2 medicalType, T3 medicalCardNo, T4 caseNo, T5 name, T6 sex, T7 birthDate, T8 age,
            T9 nationality, T10 ageUnderOneYear, T11 ethnicity, T12 certificateType, T13 certificateNo, T14 occupation,
            T15 residenceProvince, T16 residenceCity, T17 residenceCounty, T18 residenceAddress, T19 employer,
            T20 employerAddress, T21 employerPhone, T22 employerPostcode, T23 contactName, T24 contactRelation,
            T25 contactProvince, T26 contactCity, T27 contactCounty, T28 contactAddress, T29 contactPhone,
            T30 paymentMethodName, T31 paymentMethodCode, T32 insuranceType, T33 insuredArea, T34 admissionRoute,
            T35 treatmentType, T36 readmission, T37 admissionDept, T38 transferDept, T39 dischargeDept,
            T40 hospitalDays, T41 tcmMainDiagnosisName, T42 tcmMainDiagnosisCode, T43 mainDiagnosisName,
            T44 mainDiagnosisCode, T45 typeDescription, T46 field46, T47 field47, T48 field48, T49 tcmDiagnosisName1,
            T50 tcmDiagnosisCode1, T51 tcmDiagnosisName2, T52 tcmDiagnosisCode2, T53 tcmDiagnosisName3,
            T54 tcmDiagnosisCode3, T55 tcmDiagnosisName4, T56 tcmDiagnosisCode4, T57 tcmDiagnosisName5,
            T58 tcmDiagnosisCode5, T59 tcmDiagnosisName6, T60 tcmDiagnosisCode6, T61 tcmDiagnosisName7,
            T62 tcmDiagnosisCode7, T63 tcmDiagnosisName8, T64 tcmDiagnosisCode8, T65 tcmDiagnosisName9,
            T66 tcmDiagnosisCode9, T67 tcmDiagnosisName10, T68 tcmDiagnosisCode10, T69 comaBeforeAdmission,
            T70 comaAfterAdmission, T71 field71, T72 field72, T73 field73, T74 field74, T75 field75, T76 field76,
            T77 field77, T78 field78, T79 field79, T80 field80, T81 field81, T82 field82, T83 field83, T84 field84,
            T85 field85, T86 dischargeDate, T87 settlementTime, T88 totalAmount, T89 bedFee, T90 bedFeeSelfPay,
            T91 bedFeeCapSelfPay, T92 bedFeeSecondCompensation, T93 bedFeeSubsidy, T94 consultationFee,
            T95 consultationFeeSelfPay, T96 consultationFeeCapSelfPay, T97 consultationFeeSecondCompensation,
            T98 consultationFeeSubsidy, T99 examinationFee, T100 examinationFeeSelfPay, T101 examinationFeeCapSelfPay,
            T102 examinationFeeSecondCompensation, T103 examinationFeeSubsidy, T104 laboratoryFee,
            T105 laboratoryFeeSelfPay, T106 laboratoryFeeCapSelfPay, T107 laboratoryFeeSecondCompensation,
            T108 laboratoryFeeSubsidy, T109 treatmentFee, T110 treatmentFeeSelfPay, T111 treatmentFeeCapSelfPay,
            T112 treatmentFeeSecondCompensation, T113 treatmentFeeSubsidy, T114 surgeryFee, T115 surgeryFeeSelfPay,
            T116 surgeryFeeCapSelfPay, T117 surgeryFeeSecondCompensation, T118 surgeryFeeSubsidy, T119 nursingFee,
            T120 nursingFeeSelfPay, T121 nursingFeeCapSelfPay, T122 nursingFeeSecondCompensation,
            T123 nursingFeeSubsidy, T124 materialFee, T125 materialFeeSelfPay, T126 materialFeeCapSelfPay,
            T127 materialFeeSecondCompensation, T128 materialFeeSubsidy, T129 westernMedicineFee,
            T130 westernMedicineFeeSelfPay, T131 westernMedicineFeeCapSelfPay,
            T132 westernMedicineFeeSecondCompensation, T133 westernMedicineFeeSubsidy, T134 herbalMedicineFee,
            T135 herbalMedicineFeeSelfPay, T136 herbalMedicineFeeCapSelfPay, T137 herbalMedicineFeeSecondCompensation,
            T138 herbalMedicineFeeSubsidy, T139 patentMedicineFee, T140 patentMedicineFeeSelfPay,
            T141 patentMedicineFeeCapSelfPay, T142 patentMedicineFeeSecondCompensation, T143 patentMedicineFeeSubsidy,
            T144 decoctionPiecesFee, T145 decoctionPiecesFeeSelfPay, T146 decoctionPiecesFeeCapSelfPay,
            T147 decoctionPiecesFeeSecondCompensation, T148 decoctionPiecesFeeSubsidy, T149 registrationFee,
            T150 registrationFeeSelfPay, T151 registrationFeeCapSelfPay, T152 registrationFeeSecondCompensation,
            T153 registrationFeeSubsidy, T154 otherFee, T155 otherFeeSelfPay, T156 otherFeeCapSelfPay,
            T157 otherFeeSecondCompensation, T158 otherFeeSubsidy, T159 feeTotal, T160 pjlx, T161 selfPayAmount,
            T162 fundPayment, T163 largeAmountPayment, T164 dataSource, T165 reportDept, T166 operatorName)
            : base(
                orgCode, medicalType, medicalCardNo, caseNo, name, sex, birthDate, age, nationality, ageUnderOneYear,
                ethnicity, certificateType, certificateNo, occupation, residenceProvince, residenceCity,
                residenceCounty, residenceAddress, employer, employerAddress, employerPhone, employerPostcode,
                contactName, contactRelation, contactProvince, contactCity, contactCounty, contactAddress, contactPhone,
                paymentMethodName, paymentMethodCode, insuranceType, insuredArea, admissionRoute, treatmentType,
                readmission, admissionDept, transferDept, dischargeDept, hospitalDays, tcmMainDiagnosisName,
                tcmMainDiagnosisCode, mainDiagnosisName, mainDiagnosisCode, typeDescription, field46, field47, field48,
                tcmDiagnosisName1, tcmDiagnosisCode1, tcmDiagnosisName2, tcmDiagnosisCode2, tcmDiagnosisName3,
                tcmDiagnosisCode3, tcmDiagnosisName4, tcmDiagnosisCode4, tcmDiagnosisName5, tcmDiagnosisCode5,
                tcmDiagnosisName6, tcmDiagnosisCode6, tcmDiagnosisName7, tcmDiagnosisCode7, tcmDiagnosisName8,
                tcmDiagnosisCode8, tcmDiagnosisName9, tcmDiagnosisCode9, tcmDiagnosisName10, tcmDiagnosisCode10,
                comaBeforeAdmission, comaAfterAdmission, field71, field72, field73, field74, field75, field76, field77,
                field78, field79, field80, field81, field82, field83, field84, field85, dischargeDate, settlementTime,
                totalAmount, bedFee, bedFeeSelfPay, bedFeeCapSelfPay, bedFeeSecondCompensation, bedFeeSubsidy,
                consultationFee, consultationFeeSelfPay, consultationFeeCapSelfPay, consultationFeeSecondCompensation,
                consultationFeeSubsidy, examinationFee, examinationFeeSelfPay, examinationFeeCapSelfPay,
                examinationFeeSecondCompensation, examinationFeeSubsidy, laboratoryFee, laboratoryFeeSelfPay,
                laboratoryFeeCapSelfPay, laboratoryFeeSecondCompensation, laboratoryFeeSubsidy, treatmentFee,
                treatmentFeeSelfPay, treatmentFeeCapSelfPay, treatmentFeeSecondCompensation, treatmentFeeSubsidy,
                surgeryFee, surgeryFeeSelfPay, surgeryFeeCapSelfPay, surgeryFeeSecondCompensation, surgeryFeeSubsidy,
                nursingFee, nursingFeeSelfPay, nursingFeeCapSelfPay, nursingFeeSecondCompensation, nursingFeeSubsidy,
                materialFee, materialFeeSelfPay, materialFeeCapSelfPay, materialFeeSecondCompensation,
                materialFeeSubsidy, westernMedicineFee, westernMedicineFeeSelfPay, westernMedicineFeeCapSelfPay,
                westernMedicineFeeSecondCompensation, westernMedicineFeeSubsidy, herbalMedicineFee,
                herbalMedicineFeeSelfPay, herbalMedicineFeeCapSelfPay, herbalMedicineFeeSecondCompensation,
                herbalMedicineFeeSubsidy, patentMedicineFee, patentMedicineFeeSelfPay, patentMedicineFeeCapSelfPay,
                patentMedicineFeeSecondCompensation, patentMedicineFeeSubsidy, decoctionPiecesFee,
                decoctionPiecesFeeSelfPay, decoctionPiecesFeeCapSelfPay, decoctionPiecesFeeSecondCompensation,
                decoctionPiecesFeeSubsidy, registrationFee, registrationFeeSelfPay, registrationFeeCapSelfPay,
                registrationFeeSecondCompensation, registrationFeeSubsidy, otherFee, otherFeeSelfPay,
                otherFeeCapSelfPay, otherFeeSecondCompensation, otherFeeSubsidy, feeTotal, pjlx, selfPayAmount,
                fundPayment, largeAmountPayment, dataSource, reportDept, operatorName)
        {
        }
    }

    /// <summary>检查记录（ListCheck 的一行）</summary>
    public class CheckItemRow<
        T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12> : PositionalRow
    {
        /// <summary>
        /// Twelve positions for one check record, forwarded unchanged: check number, then
        /// department, item and doctor as code-and-name pairs at 2–7. checkTime is at 8, reportTime
        /// at 9, checkType at 10, field11 next, and result last at 12. As in ClinicalRecordRow,
        /// code precedes name in each of the three pairs. Both time values are passed through as
        /// whatever T8 and T9 are, so no date formatting happens in this constructor.
        /// </summary>
        public CheckItemRow(
            T1 checkNo, T2 deptCode, T3 deptName, T4 itemCode, T5 itemName, T6 doctorCode, T7 doctorName, T8 checkTime,
            T9 reportTime, T10 checkType, T11 field11, T12 result)
            : base(
                checkNo, deptCode, deptName, itemCode, itemName, doctorCode, doctorName, checkTime, reportTime,
                checkType, field11, result)
        {
        }
    }

    /// <summary>手术记录（ListOperation 的一行）：人员、时间与所做手术（items）</summary>
    public class OperationRow<
        T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, T14, T15, T16, T17, T18, T19, T20> : PositionalRow
    {
        /// <summary>
        /// Twenty positions: seq first, then code-and-name pairs for the surgeon (2–3), the first
        /// and second assistant (4–7) and the anesthetist (8–9). startTime and endTime follow at
        /// 10–11, then eight placeholders field12 to field19, and items last at 20. items is
        /// forwarded like any other argument; its type is whatever T20 is chosen to be, so a
        /// collection can be passed in that slot. The constructor body does nothing with it.
        /// </summary>
        public OperationRow(
            T1 seq, T2 surgeonCode, T3 surgeonName, T4 assistant1Code, T5 assistant1Name, T6 assistant2Code,
            T7 assistant2Name, T8 anesthetistCode, T9 anesthetistName, T10 startTime, T11 endTime, T12 field12,
            T13 field13, T14 field14, T15 field15, T16 field16, T17 field17, T18 field18, T19 field19, T20 items)
            : base(
                seq, surgeonCode, surgeonName, assistant1Code, assistant1Name, assistant2Code, assistant2Name,
                anesthetistCode, anesthetistName, startTime, endTime, field12, field13, field14, field15, field16,
                field17, field18, field19, items)
        {
        }
    }

    /// <summary>手术记录中的一项手术：编码、名称与级别</summary>
    public class OperationStaffRow<
        T1, T2, T3, T4, T5, T6, T7, T8, T9> : PositionalRow
    {
        /// <summary>
        /// Nine positions: id, seq, then operationCode, operationName and operationLevel at 3–5,
        /// followed by the placeholders field6 to field9. The fields it forwards describe one
        /// operation by code, name and level; none of its parameters names a person. Values pass to
        /// the base unchanged and in this order.
        /// </summary>
        public OperationStaffRow(
            T1 id, T2 seq, T3 operationCode, T4 operationName, T5 operationLevel, T6 field6, T7 field7, T8 field8,
            T9 field9)
            : base(id, seq, operationCode, operationName, operationLevel, field6, field7, field8, field9)
        {
        }
    }

    /// <summary>出院情况（LeaveHospital）：离院方式、入院时情况、诊疗过程、出院情况与出院医嘱</summary>
    public class LeaveHospitalRow<T1, T2, T3, T4, T5> : PositionalRow
    {
        /// <summary>
        /// Five positions in fixed order: leaveMode, admissionCondition, treatmentProcess,
        /// dischargeCondition, dischargeOrder. ClinicalRecordRow also carries a leaveMode, at
        /// position 19, so a caller filling both sends that value once in each payload. Nothing
        /// here keeps the two copies equal.
        /// </summary>
        public LeaveHospitalRow(
            T1 leaveMode, T2 admissionCondition, T3 treatmentProcess, T4 dischargeCondition, T5 dischargeOrder)
            : base(leaveMode, admissionCondition, treatmentProcess, dischargeCondition, dischargeOrder)
        {
        }
    }

    /// <summary>门诊慢性病处方（Prescription）：患者、诊断与各类费用</summary>
    public class PrescriptionRecord<
        T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, T14, T15, T16, T17, T18, T19, T20, T21, T22, T23, T24,
        T25, T26, T27, T28, T29, T30, T31, T32, T33, T34, T35, T36, T37, T38, T39, T40, T41, T42, T43, T44, T45, T46,
        T47, T48, T49, T50, T51, T52, T53, T54, T55, T56, T57, T58, T59, T60, T61, T62, T63, T64, T65, T66, T67, T68,
        T69, T70, T71, T72, T73, T74, T75, T76, T77, T78, T79, T80, T81, T82, T83, T84, T85, T86, T87, T88, T89, T90,
        T91, T92, T93, T94, T95, T96, T97, T98, T99, T100, T101, T102, T103, T104, T105, T106, T107, T108, T109, T110,
        T111, T112, T113, T114, T115, T116, T117, T118, T119, T120, T121, T122, T123, T124, T125, T126, T127, T128,
        T129, T130, T131, T132, T133, T134, T135, T136, T137, T138, T139, T140, T141, T142, T143, T144, T145, T146> : PositionalRow
    {
        /// <summary>
        /// Forwards 146 values in declared order, position k of type Tk. Its fee section matches
        /// ClinicalRecordAttachRow moved back by twenty: totalAmount at 68, then fourteen
        /// five-value blocks from bedFee at 69 to otherFeeSubsidy at 138. Block i starts at 69 + 5
        /// × i, so surgeryFee is at 94, and feeTotal is at 139. mainDiagnosis is at 38, and
        /// supplementaryDiagnosis5 to supplementaryDiagnosis20 follow at 39–54, each suffix being
        /// its position minus 34. reportDept and operatorName close the list, as in
        /// ClinicalRecordAttachRow.
        /// </summary>
        public PrescriptionRecord(
            T1 prescriptionNo, T2 orgCode, T3 orgName, T4 medicalType, T5 caseNo, T6 caseRegisterNo,
            T7 prescriptionTime, T8 name, T9 sex, T10 birthDate, T11 age, T12 nationality, T13 ageUnderOneYear,
            T14 ethnicityCode, T15 certificateType, T16 certificateNo, T17 occupation, T18 field18, T19 field19,
            T20 residenceProvince, T21 residenceAddress, T22 field22, T23 field23, T24 phone, T25 field25, T26 employer,
            T27 field27, T28 field28, T29 field29, T30 field30, T31 field31, T32 contactPhone, T33 paymentMethodCode,
            T34 paymentMethodName, T35 insuranceType, T36 settlementDate, T37 institution, T38 mainDiagnosis,
            T39 supplementaryDiagnosis5, T40 supplementaryDiagnosis6, T41 supplementaryDiagnosis7,
            T42 supplementaryDiagnosis8, T43 supplementaryDiagnosis9, T44 supplementaryDiagnosis10,
            T45 supplementaryDiagnosis11, T46 supplementaryDiagnosis12, T47 supplementaryDiagnosis13,
            T48 supplementaryDiagnosis14, T49 supplementaryDiagnosis15, T50 supplementaryDiagnosis16,
            T51 supplementaryDiagnosis17, T52 supplementaryDiagnosis18, T53 supplementaryDiagnosis19,
            T54 supplementaryDiagnosis20, T55 complicationCode, T56 complicationName, T57 field57, T58 field58,
            T59 field59, T60 eventPlaceCode, T61 eventLocationCode, T62 settlementListNo, T63 caseType,
            T64 healthCardNo, T65 settlementListSerial, T66 issueTime, T67 settlementTime, T68 totalAmount, T69 bedFee,
            T70 bedFeeSelfPay, T71 bedFeeCapSelfPay, T72 bedFeeSecondCompensation, T73 bedFeeSubsidy,
            T74 consultationFee, T75 consultationFeeSelfPay, T76 consultationFeeCapSelfPay,
            T77 consultationFeeSecondCompensation, T78 consultationFeeSubsidy, T79 examinationFee,
            T80 examinationFeeSelfPay, T81 examinationFeeCapSelfPay, T82 examinationFeeSecondCompensation,
            T83 examinationFeeSubsidy, T84 laboratoryFee, T85 laboratoryFeeSelfPay, T86 laboratoryFeeCapSelfPay,
            T87 laboratoryFeeSecondCompensation, T88 laboratoryFeeSubsidy, T89 treatmentFee, T90 treatmentFeeSelfPay,
            T91 treatmentFeeCapSelfPay, T92 treatmentFeeSecondCompensation, T93 treatmentFeeSubsidy, T94 surgeryFee,
            T95 surgeryFeeSelfPay, T96 surgeryFeeCapSelfPay, T97 surgeryFeeSecondCompensation, T98 surgeryFeeSubsidy,
            T99 nursingFee, T100 nursingFeeSelfPay, T101 nursingFeeCapSelfPay, T102 nursingFeeSecondCompensation,
            T103 nursingFeeSubsidy, T104 materialFee, T105 materialFeeSelfPay, T106 materialFeeCapSelfPay,
            T107 materialFeeSecondCompensation, T108 materialFeeSubsidy, T109 westernMedicineFee,
            T110 westernMedicineFeeSelfPay, T111 westernMedicineFeeCapSelfPay,
            T112 westernMedicineFeeSecondCompensation, T113 westernMedicineFeeSubsidy, T114 herbalMedicineFee,
            T115 herbalMedicineFeeSelfPay, T116 herbalMedicineFeeCapSelfPay, T117 herbalMedicineFeeSecondCompensation,
            T118 herbalMedicineFeeSubsidy, T119 patentMedicineFee, T120 patentMedicineFeeSelfPay,
            T121 patentMedicineFeeCapSelfPay, T122 patentMedicineFeeSecondCompensation, T123 patentMedicineFeeSubsidy,
            T124 decoctionPiecesFee, T125 decoctionPiecesFeeSelfPay, T126 decoctionPiecesFeeCapSelfPay,
            T127 decoctionPiecesFeeSecondCompensation, T128 decoctionPiecesFeeSubsidy, T129 registrationFee,
            T130 registrationFeeSelfPay, T131 registrationFeeCapSelfPay, T132 registrationFeeSecondCompensation,
            T133 registrationFeeSubsidy, T134 otherFee, T135 otherFeeSelfPay, T136 otherFeeCapSelfPay,
            T137 otherFeeSecondCompensation, T138 otherFeeSubsidy, T139 feeTotal, T140 field140, T141 field141,
            T142 field142, T143 field143, T144 field144, T145 reportDept, T146 operatorName)
            : base(
                prescriptionNo, orgCode, orgName, medicalType, caseNo, caseRegisterNo, prescriptionTime, name, sex,
                birthDate, age, nationality, ageUnderOneYear, ethnicityCode, certificateType, certificateNo, occupation,
                field18, field19, residenceProvince, residenceAddress, field22, field23, phone, field25, employer,
                field27, field28, field29, field30, field31, contactPhone, paymentMethodCode, paymentMethodName,
                insuranceType, settlementDate, institution, mainDiagnosis, supplementaryDiagnosis5,
                supplementaryDiagnosis6, supplementaryDiagnosis7, supplementaryDiagnosis8, supplementaryDiagnosis9,
                supplementaryDiagnosis10, supplementaryDiagnosis11, supplementaryDiagnosis12, supplementaryDiagnosis13,
                supplementaryDiagnosis14, supplementaryDiagnosis15, supplementaryDiagnosis16, supplementaryDiagnosis17,
                supplementaryDiagnosis18, supplementaryDiagnosis19, supplementaryDiagnosis20, complicationCode,
                complicationName, field57, field58, field59, eventPlaceCode, eventLocationCode, settlementListNo,
                caseType, healthCardNo, settlementListSerial, issueTime, settlementTime, totalAmount, bedFee,
                bedFeeSelfPay, bedFeeCapSelfPay, bedFeeSecondCompensation, bedFeeSubsidy, consultationFee,
                consultationFeeSelfPay, consultationFeeCapSelfPay, consultationFeeSecondCompensation,
                consultationFeeSubsidy, examinationFee, examinationFeeSelfPay, examinationFeeCapSelfPay,
                examinationFeeSecondCompensation, examinationFeeSubsidy, laboratoryFee, laboratoryFeeSelfPay,
                laboratoryFeeCapSelfPay, laboratoryFeeSecondCompensation, laboratoryFeeSubsidy, treatmentFee,
                treatmentFeeSelfPay, treatmentFeeCapSelfPay, treatmentFeeSecondCompensation, treatmentFeeSubsidy,
                surgeryFee, surgeryFeeSelfPay, surgeryFeeCapSelfPay, surgeryFeeSecondCompensation, surgeryFeeSubsidy,
                nursingFee, nursingFeeSelfPay, nursingFeeCapSelfPay, nursingFeeSecondCompensation, nursingFeeSubsidy,
                materialFee, materialFeeSelfPay, materialFeeCapSelfPay, materialFeeSecondCompensation,
                materialFeeSubsidy, westernMedicineFee, westernMedicineFeeSelfPay, westernMedicineFeeCapSelfPay,
                westernMedicineFeeSecondCompensation, westernMedicineFeeSubsidy, herbalMedicineFee,
                herbalMedicineFeeSelfPay, herbalMedicineFeeCapSelfPay, herbalMedicineFeeSecondCompensation,
                herbalMedicineFeeSubsidy, patentMedicineFee, patentMedicineFeeSelfPay, patentMedicineFeeCapSelfPay,
                patentMedicineFeeSecondCompensation, patentMedicineFeeSubsidy, decoctionPiecesFee,
                decoctionPiecesFeeSelfPay, decoctionPiecesFeeCapSelfPay, decoctionPiecesFeeSecondCompensation,
                decoctionPiecesFeeSubsidy, registrationFee, registrationFeeSelfPay, registrationFeeCapSelfPay,
                registrationFeeSecondCompensation, registrationFeeSubsidy, otherFee, otherFeeSelfPay,
                otherFeeCapSelfPay, otherFeeSecondCompensation, otherFeeSubsidy, feeTotal, field140, field141, field142,
                field143, field144, reportDept, operatorName)
        {
        }
    }
}
