// 广西DRGs病案上报（MedicalRecordUploader，ZG5001–ZG5003、ZG6001–ZG6003）的报文：按位置构造的行与报文，
// 构造参数依次成为同名属性，属性名即 JSON 的字段名。

namespace ZnybIybGuangXi.MyClass
{
    /// <summary>ZG5001 的报文：病案首页（Medical）与出院情况（LeaveHospital）</summary>
    public class DischargeRecordPayload<T1, T2>
    {
        public DischargeRecordPayload(T1 Medical, T2 LeaveHospital)
        {
            this.Medical = Medical;
            this.LeaveHospital = LeaveHospital;
        }

        public T1 Medical { get; }
        public T2 LeaveHospital { get; }
    }

    /// <summary>ZG5001 的报文（有检查记录时）：病案首页、检查记录（ListCheck）与出院情况</summary>
    public class DischargeRecordListPayload<T1, T2, T3>
    {
        public DischargeRecordListPayload(T1 Medical, T2 ListCheck, T3 LeaveHospital)
        {
            this.Medical = Medical;
            this.ListCheck = ListCheck;
            this.LeaveHospital = LeaveHospital;
        }

        public T1 Medical { get; }
        public T2 ListCheck { get; }
        public T3 LeaveHospital { get; }
    }

    /// <summary>ZG5002/ZG5003 的报文：住院号与机构编码</summary>
    public class InpatientQueryPayload<T1, T2>
    {
        public InpatientQueryPayload(T1 admissionNo, T2 orgCode)
        {
            this.admissionNo = admissionNo;
            this.orgCode = orgCode;
        }

        public T1 admissionNo { get; }
        public T2 orgCode { get; }
    }

    /// <summary>ZG6002/ZG6003 的报文：处方号与机构编码</summary>
    public class OutpatientQueryPayload<T1, T2>
    {
        public OutpatientQueryPayload(T1 prescriptionNo, T2 orgCode)
        {
            this.prescriptionNo = prescriptionNo;
            this.orgCode = orgCode;
        }

        public T1 prescriptionNo { get; }
        public T2 orgCode { get; }
    }

    /// <summary>ZG6001 的报文：门诊慢性病处方（Prescription）</summary>
    public class PrescriptionPayload<T1>
    {
        public PrescriptionPayload(T1 Prescription)
        {
            this.Prescription = Prescription;
        }

        public T1 Prescription { get; }
    }

    /// <summary>病案首页（Medical）：机构、住院、诊断与医护人员</summary>
    public class ClinicalRecordRow<
        T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, T14, T15, T16, T17, T18, T19, T20, T21, T22, T23, T24,
        T25, T26, T27, T28, T29, T30, T31, T32, T33, T34, T35, T36, T37, T38, T39, T40, T41, T42, T43, T44, T45, T46,
        T47, T48, T49, T50, T51, T52, T53, T54, T55, T56, T57, T58, T59, T60, T61, T62, T63, T64, T65, T66, T67, T68,
        T69, T70, T71, T72, T73, T74, T75, T76, T77, T78, T79, T80, T81, T82, T83, T84, T85, T86, T87, T88>
    {
        public ClinicalRecordRow(
            T1 orgCode, T2 admissionNo, T3 medicalCardNo, T4 serialNo, T5 bedNo, T6 admissionDate, T7 dischargeDate,
            T8 attendingDoctorCode, T9 attendingDoctorName, T10 preopDiagnosisCode, T11 preopDiagnosisName,
            T12 postopDiagnosisCode, T13 hasPathologyDiagnosis, T14 pathologyDiagnosisName, T15 pathologyDiagnosisType,
            T16 pathologyDiagnosisCode, T17 bloodType, T18 rhType, T19 leaveMode, T20 researchCase, T21 researchProjectNo,
            T22 researchApprovalNo, T23 field23, T24 maritalStatus, T25 gestationalWeeksUltrasound,
            T26 gestationalWeeksMenstrual, T27 riskFactors, T28 structureCode, T29 accountPayment, T30 cashPayment,
            T31 settlementCount, T32 mainDiagnosisCode, T33 mainDiagnosisName, T34 typeDescription, T35 diagnosisCode1,
            T36 diagnosisName1, T37 field37, T38 field38, T39 diagnosisCode2, T40 diagnosisName2, T41 diagnosisCode3,
            T42 diagnosisName3, T43 diagnosisCode4, T44 diagnosisName4, T45 diagnosisCode5, T46 diagnosisName5,
            T47 diagnosisCode6, T48 diagnosisName6, T49 diagnosisCode7, T50 diagnosisName7, T51 diagnosisCode8,
            T52 diagnosisName8, T53 diagnosisCode9, T54 diagnosisName9, T55 diagnosisCode10, T56 diagnosisName10,
            T57 diagnosisCode11, T58 diagnosisName11, T59 field59, T60 field60, T61 field61, T62 field62, T63 field63,
            T64 field64, T65 field65, T66 field66, T67 field67, T68 field68, T69 field69, T70 field70, T71 dischargeDept,
            T72 dischargeDeptLabel, T73 deptDirectorName, T74 chiefDoctorName, T75 attendingPhysicianName,
            T76 residentName, T77 primaryNurseName, T78 traineeDoctorName, T79 internName, T80 coderName,
            T81 deptDirectorCode, T82 chiefDoctorCode, T83 attendingPhysicianCode, T84 residentCode, T85 primaryNurseCode,
            T86 traineeDoctorCode, T87 internCode, T88 coderCode)
        {
            this.orgCode = orgCode;
            this.admissionNo = admissionNo;
            this.medicalCardNo = medicalCardNo;
            this.serialNo = serialNo;
            this.bedNo = bedNo;
            this.admissionDate = admissionDate;
            this.dischargeDate = dischargeDate;
            this.attendingDoctorCode = attendingDoctorCode;
            this.attendingDoctorName = attendingDoctorName;
            this.preopDiagnosisCode = preopDiagnosisCode;
            this.preopDiagnosisName = preopDiagnosisName;
            this.postopDiagnosisCode = postopDiagnosisCode;
            this.hasPathologyDiagnosis = hasPathologyDiagnosis;
            this.pathologyDiagnosisName = pathologyDiagnosisName;
            this.pathologyDiagnosisType = pathologyDiagnosisType;
            this.pathologyDiagnosisCode = pathologyDiagnosisCode;
            this.bloodType = bloodType;
            this.rhType = rhType;
            this.leaveMode = leaveMode;
            this.researchCase = researchCase;
            this.researchProjectNo = researchProjectNo;
            this.researchApprovalNo = researchApprovalNo;
            this.field23 = field23;
            this.maritalStatus = maritalStatus;
            this.gestationalWeeksUltrasound = gestationalWeeksUltrasound;
            this.gestationalWeeksMenstrual = gestationalWeeksMenstrual;
            this.riskFactors = riskFactors;
            this.structureCode = structureCode;
            this.accountPayment = accountPayment;
            this.cashPayment = cashPayment;
            this.settlementCount = settlementCount;
            this.mainDiagnosisCode = mainDiagnosisCode;
            this.mainDiagnosisName = mainDiagnosisName;
            this.typeDescription = typeDescription;
            this.diagnosisCode1 = diagnosisCode1;
            this.diagnosisName1 = diagnosisName1;
            this.field37 = field37;
            this.field38 = field38;
            this.diagnosisCode2 = diagnosisCode2;
            this.diagnosisName2 = diagnosisName2;
            this.diagnosisCode3 = diagnosisCode3;
            this.diagnosisName3 = diagnosisName3;
            this.diagnosisCode4 = diagnosisCode4;
            this.diagnosisName4 = diagnosisName4;
            this.diagnosisCode5 = diagnosisCode5;
            this.diagnosisName5 = diagnosisName5;
            this.diagnosisCode6 = diagnosisCode6;
            this.diagnosisName6 = diagnosisName6;
            this.diagnosisCode7 = diagnosisCode7;
            this.diagnosisName7 = diagnosisName7;
            this.diagnosisCode8 = diagnosisCode8;
            this.diagnosisName8 = diagnosisName8;
            this.diagnosisCode9 = diagnosisCode9;
            this.diagnosisName9 = diagnosisName9;
            this.diagnosisCode10 = diagnosisCode10;
            this.diagnosisName10 = diagnosisName10;
            this.diagnosisCode11 = diagnosisCode11;
            this.diagnosisName11 = diagnosisName11;
            this.field59 = field59;
            this.field60 = field60;
            this.field61 = field61;
            this.field62 = field62;
            this.field63 = field63;
            this.field64 = field64;
            this.field65 = field65;
            this.field66 = field66;
            this.field67 = field67;
            this.field68 = field68;
            this.field69 = field69;
            this.field70 = field70;
            this.dischargeDept = dischargeDept;
            this.dischargeDeptLabel = dischargeDeptLabel;
            this.deptDirectorName = deptDirectorName;
            this.chiefDoctorName = chiefDoctorName;
            this.attendingPhysicianName = attendingPhysicianName;
            this.residentName = residentName;
            this.primaryNurseName = primaryNurseName;
            this.traineeDoctorName = traineeDoctorName;
            this.internName = internName;
            this.coderName = coderName;
            this.deptDirectorCode = deptDirectorCode;
            this.chiefDoctorCode = chiefDoctorCode;
            this.attendingPhysicianCode = attendingPhysicianCode;
            this.residentCode = residentCode;
            this.primaryNurseCode = primaryNurseCode;
            this.traineeDoctorCode = traineeDoctorCode;
            this.internCode = internCode;
            this.coderCode = coderCode;
        }

        public T1 orgCode { get; }
        public T2 admissionNo { get; }
        public T3 medicalCardNo { get; }
        public T4 serialNo { get; }
        public T5 bedNo { get; }
        public T6 admissionDate { get; }
        public T7 dischargeDate { get; }
        public T8 attendingDoctorCode { get; }
        public T9 attendingDoctorName { get; }
        public T10 preopDiagnosisCode { get; }
        public T11 preopDiagnosisName { get; }
        public T12 postopDiagnosisCode { get; }
        public T13 hasPathologyDiagnosis { get; }
        public T14 pathologyDiagnosisName { get; }
        public T15 pathologyDiagnosisType { get; }
        public T16 pathologyDiagnosisCode { get; }
        public T17 bloodType { get; }
        public T18 rhType { get; }
        public T19 leaveMode { get; }
        public T20 researchCase { get; }
        public T21 researchProjectNo { get; }
        public T22 researchApprovalNo { get; }
        public T23 field23 { get; }
        public T24 maritalStatus { get; }
        public T25 gestationalWeeksUltrasound { get; }
        public T26 gestationalWeeksMenstrual { get; }
        public T27 riskFactors { get; }
        public T28 structureCode { get; }
        public T29 accountPayment { get; }
        public T30 cashPayment { get; }
        public T31 settlementCount { get; }
        public T32 mainDiagnosisCode { get; }
        public T33 mainDiagnosisName { get; }
        public T34 typeDescription { get; }
        public T35 diagnosisCode1 { get; }
        public T36 diagnosisName1 { get; }
        public T37 field37 { get; }
        public T38 field38 { get; }
        public T39 diagnosisCode2 { get; }
        public T40 diagnosisName2 { get; }
        public T41 diagnosisCode3 { get; }
        public T42 diagnosisName3 { get; }
        public T43 diagnosisCode4 { get; }
        public T44 diagnosisName4 { get; }
        public T45 diagnosisCode5 { get; }
        public T46 diagnosisName5 { get; }
        public T47 diagnosisCode6 { get; }
        public T48 diagnosisName6 { get; }
        public T49 diagnosisCode7 { get; }
        public T50 diagnosisName7 { get; }
        public T51 diagnosisCode8 { get; }
        public T52 diagnosisName8 { get; }
        public T53 diagnosisCode9 { get; }
        public T54 diagnosisName9 { get; }
        public T55 diagnosisCode10 { get; }
        public T56 diagnosisName10 { get; }
        public T57 diagnosisCode11 { get; }
        public T58 diagnosisName11 { get; }
        public T59 field59 { get; }
        public T60 field60 { get; }
        public T61 field61 { get; }
        public T62 field62 { get; }
        public T63 field63 { get; }
        public T64 field64 { get; }
        public T65 field65 { get; }
        public T66 field66 { get; }
        public T67 field67 { get; }
        public T68 field68 { get; }
        public T69 field69 { get; }
        public T70 field70 { get; }
        public T71 dischargeDept { get; }
        public T72 dischargeDeptLabel { get; }
        public T73 deptDirectorName { get; }
        public T74 chiefDoctorName { get; }
        public T75 attendingPhysicianName { get; }
        public T76 residentName { get; }
        public T77 primaryNurseName { get; }
        public T78 traineeDoctorName { get; }
        public T79 internName { get; }
        public T80 coderName { get; }
        public T81 deptDirectorCode { get; }
        public T82 chiefDoctorCode { get; }
        public T83 attendingPhysicianCode { get; }
        public T84 residentCode { get; }
        public T85 primaryNurseCode { get; }
        public T86 traineeDoctorCode { get; }
        public T87 internCode { get; }
        public T88 coderCode { get; }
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
        T165, T166>
    {
        public ClinicalRecordAttachRow(
            T1 orgCode, T2 medicalType, T3 medicalCardNo, T4 caseNo, T5 name, T6 sex, T7 birthDate, T8 age, T9 nationality,
            T10 ageUnderOneYear, T11 ethnicity, T12 certificateType, T13 certificateNo, T14 occupation,
            T15 residenceProvince, T16 residenceCity, T17 residenceCounty, T18 residenceAddress, T19 employer,
            T20 employerAddress, T21 employerPhone, T22 employerPostcode, T23 contactName, T24 contactRelation,
            T25 contactProvince, T26 contactCity, T27 contactCounty, T28 contactAddress, T29 contactPhone,
            T30 paymentMethodName, T31 paymentMethodCode, T32 insuranceType, T33 insuredArea, T34 admissionRoute,
            T35 treatmentType, T36 readmission, T37 admissionDept, T38 transferDept, T39 dischargeDept, T40 hospitalDays,
            T41 tcmMainDiagnosisName, T42 tcmMainDiagnosisCode, T43 mainDiagnosisName, T44 mainDiagnosisCode,
            T45 typeDescription, T46 field46, T47 field47, T48 field48, T49 tcmDiagnosisName1, T50 tcmDiagnosisCode1,
            T51 tcmDiagnosisName2, T52 tcmDiagnosisCode2, T53 tcmDiagnosisName3, T54 tcmDiagnosisCode3,
            T55 tcmDiagnosisName4, T56 tcmDiagnosisCode4, T57 tcmDiagnosisName5, T58 tcmDiagnosisCode5,
            T59 tcmDiagnosisName6, T60 tcmDiagnosisCode6, T61 tcmDiagnosisName7, T62 tcmDiagnosisCode7,
            T63 tcmDiagnosisName8, T64 tcmDiagnosisCode8, T65 tcmDiagnosisName9, T66 tcmDiagnosisCode9,
            T67 tcmDiagnosisName10, T68 tcmDiagnosisCode10, T69 comaBeforeAdmission, T70 comaAfterAdmission, T71 field71,
            T72 field72, T73 field73, T74 field74, T75 field75, T76 field76, T77 field77, T78 field78, T79 field79,
            T80 field80, T81 field81, T82 field82, T83 field83, T84 field84, T85 field85, T86 dischargeDate,
            T87 settlementTime, T88 totalAmount, T89 bedFee, T90 bedFeeSelfPay, T91 bedFeeCapSelfPay,
            T92 bedFeeSecondCompensation, T93 bedFeeSubsidy, T94 consultationFee, T95 consultationFeeSelfPay,
            T96 consultationFeeCapSelfPay, T97 consultationFeeSecondCompensation, T98 consultationFeeSubsidy,
            T99 examinationFee, T100 examinationFeeSelfPay, T101 examinationFeeCapSelfPay,
            T102 examinationFeeSecondCompensation, T103 examinationFeeSubsidy, T104 laboratoryFee,
            T105 laboratoryFeeSelfPay, T106 laboratoryFeeCapSelfPay, T107 laboratoryFeeSecondCompensation,
            T108 laboratoryFeeSubsidy, T109 treatmentFee, T110 treatmentFeeSelfPay, T111 treatmentFeeCapSelfPay,
            T112 treatmentFeeSecondCompensation, T113 treatmentFeeSubsidy, T114 surgeryFee, T115 surgeryFeeSelfPay,
            T116 surgeryFeeCapSelfPay, T117 surgeryFeeSecondCompensation, T118 surgeryFeeSubsidy, T119 nursingFee,
            T120 nursingFeeSelfPay, T121 nursingFeeCapSelfPay, T122 nursingFeeSecondCompensation, T123 nursingFeeSubsidy,
            T124 materialFee, T125 materialFeeSelfPay, T126 materialFeeCapSelfPay, T127 materialFeeSecondCompensation,
            T128 materialFeeSubsidy, T129 westernMedicineFee, T130 westernMedicineFeeSelfPay,
            T131 westernMedicineFeeCapSelfPay, T132 westernMedicineFeeSecondCompensation, T133 westernMedicineFeeSubsidy,
            T134 herbalMedicineFee, T135 herbalMedicineFeeSelfPay, T136 herbalMedicineFeeCapSelfPay,
            T137 herbalMedicineFeeSecondCompensation, T138 herbalMedicineFeeSubsidy, T139 patentMedicineFee,
            T140 patentMedicineFeeSelfPay, T141 patentMedicineFeeCapSelfPay, T142 patentMedicineFeeSecondCompensation,
            T143 patentMedicineFeeSubsidy, T144 decoctionPiecesFee, T145 decoctionPiecesFeeSelfPay,
            T146 decoctionPiecesFeeCapSelfPay, T147 decoctionPiecesFeeSecondCompensation, T148 decoctionPiecesFeeSubsidy,
            T149 registrationFee, T150 registrationFeeSelfPay, T151 registrationFeeCapSelfPay,
            T152 registrationFeeSecondCompensation, T153 registrationFeeSubsidy, T154 otherFee, T155 otherFeeSelfPay,
            T156 otherFeeCapSelfPay, T157 otherFeeSecondCompensation, T158 otherFeeSubsidy, T159 feeTotal, T160 pjlx,
            T161 selfPayAmount, T162 fundPayment, T163 largeAmountPayment, T164 dataSource, T165 reportDept,
            T166 operatorName)
        {
            this.orgCode = orgCode;
            this.medicalType = medicalType;
            this.medicalCardNo = medicalCardNo;
            this.caseNo = caseNo;
            this.name = name;
            this.sex = sex;
            this.birthDate = birthDate;
            this.age = age;
            this.nationality = nationality;
            this.ageUnderOneYear = ageUnderOneYear;
            this.ethnicity = ethnicity;
            this.certificateType = certificateType;
            this.certificateNo = certificateNo;
            this.occupation = occupation;
            this.residenceProvince = residenceProvince;
            this.residenceCity = residenceCity;
            this.residenceCounty = residenceCounty;
            this.residenceAddress = residenceAddress;
            this.employer = employer;
            this.employerAddress = employerAddress;
            this.employerPhone = employerPhone;
            this.employerPostcode = employerPostcode;
            this.contactName = contactName;
            this.contactRelation = contactRelation;
            this.contactProvince = contactProvince;
            this.contactCity = contactCity;
            this.contactCounty = contactCounty;
            this.contactAddress = contactAddress;
            this.contactPhone = contactPhone;
            this.paymentMethodName = paymentMethodName;
            this.paymentMethodCode = paymentMethodCode;
            this.insuranceType = insuranceType;
            this.insuredArea = insuredArea;
            this.admissionRoute = admissionRoute;
            this.treatmentType = treatmentType;
            this.readmission = readmission;
            this.admissionDept = admissionDept;
            this.transferDept = transferDept;
            this.dischargeDept = dischargeDept;
            this.hospitalDays = hospitalDays;
            this.tcmMainDiagnosisName = tcmMainDiagnosisName;
            this.tcmMainDiagnosisCode = tcmMainDiagnosisCode;
            this.mainDiagnosisName = mainDiagnosisName;
            this.mainDiagnosisCode = mainDiagnosisCode;
            this.typeDescription = typeDescription;
            this.field46 = field46;
            this.field47 = field47;
            this.field48 = field48;
            this.tcmDiagnosisName1 = tcmDiagnosisName1;
            this.tcmDiagnosisCode1 = tcmDiagnosisCode1;
            this.tcmDiagnosisName2 = tcmDiagnosisName2;
            this.tcmDiagnosisCode2 = tcmDiagnosisCode2;
            this.tcmDiagnosisName3 = tcmDiagnosisName3;
            this.tcmDiagnosisCode3 = tcmDiagnosisCode3;
            this.tcmDiagnosisName4 = tcmDiagnosisName4;
            this.tcmDiagnosisCode4 = tcmDiagnosisCode4;
            this.tcmDiagnosisName5 = tcmDiagnosisName5;
            this.tcmDiagnosisCode5 = tcmDiagnosisCode5;
            this.tcmDiagnosisName6 = tcmDiagnosisName6;
            this.tcmDiagnosisCode6 = tcmDiagnosisCode6;
            this.tcmDiagnosisName7 = tcmDiagnosisName7;
            this.tcmDiagnosisCode7 = tcmDiagnosisCode7;
            this.tcmDiagnosisName8 = tcmDiagnosisName8;
            this.tcmDiagnosisCode8 = tcmDiagnosisCode8;
            this.tcmDiagnosisName9 = tcmDiagnosisName9;
            this.tcmDiagnosisCode9 = tcmDiagnosisCode9;
            this.tcmDiagnosisName10 = tcmDiagnosisName10;
            this.tcmDiagnosisCode10 = tcmDiagnosisCode10;
            this.comaBeforeAdmission = comaBeforeAdmission;
            this.comaAfterAdmission = comaAfterAdmission;
            this.field71 = field71;
            this.field72 = field72;
            this.field73 = field73;
            this.field74 = field74;
            this.field75 = field75;
            this.field76 = field76;
            this.field77 = field77;
            this.field78 = field78;
            this.field79 = field79;
            this.field80 = field80;
            this.field81 = field81;
            this.field82 = field82;
            this.field83 = field83;
            this.field84 = field84;
            this.field85 = field85;
            this.dischargeDate = dischargeDate;
            this.settlementTime = settlementTime;
            this.totalAmount = totalAmount;
            this.bedFee = bedFee;
            this.bedFeeSelfPay = bedFeeSelfPay;
            this.bedFeeCapSelfPay = bedFeeCapSelfPay;
            this.bedFeeSecondCompensation = bedFeeSecondCompensation;
            this.bedFeeSubsidy = bedFeeSubsidy;
            this.consultationFee = consultationFee;
            this.consultationFeeSelfPay = consultationFeeSelfPay;
            this.consultationFeeCapSelfPay = consultationFeeCapSelfPay;
            this.consultationFeeSecondCompensation = consultationFeeSecondCompensation;
            this.consultationFeeSubsidy = consultationFeeSubsidy;
            this.examinationFee = examinationFee;
            this.examinationFeeSelfPay = examinationFeeSelfPay;
            this.examinationFeeCapSelfPay = examinationFeeCapSelfPay;
            this.examinationFeeSecondCompensation = examinationFeeSecondCompensation;
            this.examinationFeeSubsidy = examinationFeeSubsidy;
            this.laboratoryFee = laboratoryFee;
            this.laboratoryFeeSelfPay = laboratoryFeeSelfPay;
            this.laboratoryFeeCapSelfPay = laboratoryFeeCapSelfPay;
            this.laboratoryFeeSecondCompensation = laboratoryFeeSecondCompensation;
            this.laboratoryFeeSubsidy = laboratoryFeeSubsidy;
            this.treatmentFee = treatmentFee;
            this.treatmentFeeSelfPay = treatmentFeeSelfPay;
            this.treatmentFeeCapSelfPay = treatmentFeeCapSelfPay;
            this.treatmentFeeSecondCompensation = treatmentFeeSecondCompensation;
            this.treatmentFeeSubsidy = treatmentFeeSubsidy;
            this.surgeryFee = surgeryFee;
            this.surgeryFeeSelfPay = surgeryFeeSelfPay;
            this.surgeryFeeCapSelfPay = surgeryFeeCapSelfPay;
            this.surgeryFeeSecondCompensation = surgeryFeeSecondCompensation;
            this.surgeryFeeSubsidy = surgeryFeeSubsidy;
            this.nursingFee = nursingFee;
            this.nursingFeeSelfPay = nursingFeeSelfPay;
            this.nursingFeeCapSelfPay = nursingFeeCapSelfPay;
            this.nursingFeeSecondCompensation = nursingFeeSecondCompensation;
            this.nursingFeeSubsidy = nursingFeeSubsidy;
            this.materialFee = materialFee;
            this.materialFeeSelfPay = materialFeeSelfPay;
            this.materialFeeCapSelfPay = materialFeeCapSelfPay;
            this.materialFeeSecondCompensation = materialFeeSecondCompensation;
            this.materialFeeSubsidy = materialFeeSubsidy;
            this.westernMedicineFee = westernMedicineFee;
            this.westernMedicineFeeSelfPay = westernMedicineFeeSelfPay;
            this.westernMedicineFeeCapSelfPay = westernMedicineFeeCapSelfPay;
            this.westernMedicineFeeSecondCompensation = westernMedicineFeeSecondCompensation;
            this.westernMedicineFeeSubsidy = westernMedicineFeeSubsidy;
            this.herbalMedicineFee = herbalMedicineFee;
            this.herbalMedicineFeeSelfPay = herbalMedicineFeeSelfPay;
            this.herbalMedicineFeeCapSelfPay = herbalMedicineFeeCapSelfPay;
            this.herbalMedicineFeeSecondCompensation = herbalMedicineFeeSecondCompensation;
            this.herbalMedicineFeeSubsidy = herbalMedicineFeeSubsidy;
            this.patentMedicineFee = patentMedicineFee;
            this.patentMedicineFeeSelfPay = patentMedicineFeeSelfPay;
            this.patentMedicineFeeCapSelfPay = patentMedicineFeeCapSelfPay;
            this.patentMedicineFeeSecondCompensation = patentMedicineFeeSecondCompensation;
            this.patentMedicineFeeSubsidy = patentMedicineFeeSubsidy;
            this.decoctionPiecesFee = decoctionPiecesFee;
            this.decoctionPiecesFeeSelfPay = decoctionPiecesFeeSelfPay;
            this.decoctionPiecesFeeCapSelfPay = decoctionPiecesFeeCapSelfPay;
            this.decoctionPiecesFeeSecondCompensation = decoctionPiecesFeeSecondCompensation;
            this.decoctionPiecesFeeSubsidy = decoctionPiecesFeeSubsidy;
            this.registrationFee = registrationFee;
            this.registrationFeeSelfPay = registrationFeeSelfPay;
            this.registrationFeeCapSelfPay = registrationFeeCapSelfPay;
            this.registrationFeeSecondCompensation = registrationFeeSecondCompensation;
            this.registrationFeeSubsidy = registrationFeeSubsidy;
            this.otherFee = otherFee;
            this.otherFeeSelfPay = otherFeeSelfPay;
            this.otherFeeCapSelfPay = otherFeeCapSelfPay;
            this.otherFeeSecondCompensation = otherFeeSecondCompensation;
            this.otherFeeSubsidy = otherFeeSubsidy;
            this.feeTotal = feeTotal;
            this.pjlx = pjlx;
            this.selfPayAmount = selfPayAmount;
            this.fundPayment = fundPayment;
            this.largeAmountPayment = largeAmountPayment;
            this.dataSource = dataSource;
            this.reportDept = reportDept;
            this.operatorName = operatorName;
        }

        public T1 orgCode { get; }
        public T2 medicalType { get; }
        public T3 medicalCardNo { get; }
        public T4 caseNo { get; }
        public T5 name { get; }
        public T6 sex { get; }
        public T7 birthDate { get; }
        public T8 age { get; }
        public T9 nationality { get; }
        public T10 ageUnderOneYear { get; }
        public T11 ethnicity { get; }
        public T12 certificateType { get; }
        public T13 certificateNo { get; }
        public T14 occupation { get; }
        public T15 residenceProvince { get; }
        public T16 residenceCity { get; }
        public T17 residenceCounty { get; }
        public T18 residenceAddress { get; }
        public T19 employer { get; }
        public T20 employerAddress { get; }
        public T21 employerPhone { get; }
        public T22 employerPostcode { get; }
        public T23 contactName { get; }
        public T24 contactRelation { get; }
        public T25 contactProvince { get; }
        public T26 contactCity { get; }
        public T27 contactCounty { get; }
        public T28 contactAddress { get; }
        public T29 contactPhone { get; }
        public T30 paymentMethodName { get; }
        public T31 paymentMethodCode { get; }
        public T32 insuranceType { get; }
        public T33 insuredArea { get; }
        public T34 admissionRoute { get; }
        public T35 treatmentType { get; }
        public T36 readmission { get; }
        public T37 admissionDept { get; }
        public T38 transferDept { get; }
        public T39 dischargeDept { get; }
        public T40 hospitalDays { get; }
        public T41 tcmMainDiagnosisName { get; }
        public T42 tcmMainDiagnosisCode { get; }
        public T43 mainDiagnosisName { get; }
        public T44 mainDiagnosisCode { get; }
        public T45 typeDescription { get; }
        public T46 field46 { get; }
        public T47 field47 { get; }
        public T48 field48 { get; }
        public T49 tcmDiagnosisName1 { get; }
        public T50 tcmDiagnosisCode1 { get; }
        public T51 tcmDiagnosisName2 { get; }
        public T52 tcmDiagnosisCode2 { get; }
        public T53 tcmDiagnosisName3 { get; }
        public T54 tcmDiagnosisCode3 { get; }
        public T55 tcmDiagnosisName4 { get; }
        public T56 tcmDiagnosisCode4 { get; }
        public T57 tcmDiagnosisName5 { get; }
        public T58 tcmDiagnosisCode5 { get; }
        public T59 tcmDiagnosisName6 { get; }
        public T60 tcmDiagnosisCode6 { get; }
        public T61 tcmDiagnosisName7 { get; }
        public T62 tcmDiagnosisCode7 { get; }
        public T63 tcmDiagnosisName8 { get; }
        public T64 tcmDiagnosisCode8 { get; }
        public T65 tcmDiagnosisName9 { get; }
        public T66 tcmDiagnosisCode9 { get; }
        public T67 tcmDiagnosisName10 { get; }
        public T68 tcmDiagnosisCode10 { get; }
        public T69 comaBeforeAdmission { get; }
        public T70 comaAfterAdmission { get; }
        public T71 field71 { get; }
        public T72 field72 { get; }
        public T73 field73 { get; }
        public T74 field74 { get; }
        public T75 field75 { get; }
        public T76 field76 { get; }
        public T77 field77 { get; }
        public T78 field78 { get; }
        public T79 field79 { get; }
        public T80 field80 { get; }
        public T81 field81 { get; }
        public T82 field82 { get; }
        public T83 field83 { get; }
        public T84 field84 { get; }
        public T85 field85 { get; }
        public T86 dischargeDate { get; }
        public T87 settlementTime { get; }
        public T88 totalAmount { get; }
        public T89 bedFee { get; }
        public T90 bedFeeSelfPay { get; }
        public T91 bedFeeCapSelfPay { get; }
        public T92 bedFeeSecondCompensation { get; }
        public T93 bedFeeSubsidy { get; }
        public T94 consultationFee { get; }
        public T95 consultationFeeSelfPay { get; }
        public T96 consultationFeeCapSelfPay { get; }
        public T97 consultationFeeSecondCompensation { get; }
        public T98 consultationFeeSubsidy { get; }
        public T99 examinationFee { get; }
        public T100 examinationFeeSelfPay { get; }
        public T101 examinationFeeCapSelfPay { get; }
        public T102 examinationFeeSecondCompensation { get; }
        public T103 examinationFeeSubsidy { get; }
        public T104 laboratoryFee { get; }
        public T105 laboratoryFeeSelfPay { get; }
        public T106 laboratoryFeeCapSelfPay { get; }
        public T107 laboratoryFeeSecondCompensation { get; }
        public T108 laboratoryFeeSubsidy { get; }
        public T109 treatmentFee { get; }
        public T110 treatmentFeeSelfPay { get; }
        public T111 treatmentFeeCapSelfPay { get; }
        public T112 treatmentFeeSecondCompensation { get; }
        public T113 treatmentFeeSubsidy { get; }
        public T114 surgeryFee { get; }
        public T115 surgeryFeeSelfPay { get; }
        public T116 surgeryFeeCapSelfPay { get; }
        public T117 surgeryFeeSecondCompensation { get; }
        public T118 surgeryFeeSubsidy { get; }
        public T119 nursingFee { get; }
        public T120 nursingFeeSelfPay { get; }
        public T121 nursingFeeCapSelfPay { get; }
        public T122 nursingFeeSecondCompensation { get; }
        public T123 nursingFeeSubsidy { get; }
        public T124 materialFee { get; }
        public T125 materialFeeSelfPay { get; }
        public T126 materialFeeCapSelfPay { get; }
        public T127 materialFeeSecondCompensation { get; }
        public T128 materialFeeSubsidy { get; }
        public T129 westernMedicineFee { get; }
        public T130 westernMedicineFeeSelfPay { get; }
        public T131 westernMedicineFeeCapSelfPay { get; }
        public T132 westernMedicineFeeSecondCompensation { get; }
        public T133 westernMedicineFeeSubsidy { get; }
        public T134 herbalMedicineFee { get; }
        public T135 herbalMedicineFeeSelfPay { get; }
        public T136 herbalMedicineFeeCapSelfPay { get; }
        public T137 herbalMedicineFeeSecondCompensation { get; }
        public T138 herbalMedicineFeeSubsidy { get; }
        public T139 patentMedicineFee { get; }
        public T140 patentMedicineFeeSelfPay { get; }
        public T141 patentMedicineFeeCapSelfPay { get; }
        public T142 patentMedicineFeeSecondCompensation { get; }
        public T143 patentMedicineFeeSubsidy { get; }
        public T144 decoctionPiecesFee { get; }
        public T145 decoctionPiecesFeeSelfPay { get; }
        public T146 decoctionPiecesFeeCapSelfPay { get; }
        public T147 decoctionPiecesFeeSecondCompensation { get; }
        public T148 decoctionPiecesFeeSubsidy { get; }
        public T149 registrationFee { get; }
        public T150 registrationFeeSelfPay { get; }
        public T151 registrationFeeCapSelfPay { get; }
        public T152 registrationFeeSecondCompensation { get; }
        public T153 registrationFeeSubsidy { get; }
        public T154 otherFee { get; }
        public T155 otherFeeSelfPay { get; }
        public T156 otherFeeCapSelfPay { get; }
        public T157 otherFeeSecondCompensation { get; }
        public T158 otherFeeSubsidy { get; }
        public T159 feeTotal { get; }
        public T160 pjlx { get; }
        public T161 selfPayAmount { get; }
        public T162 fundPayment { get; }
        public T163 largeAmountPayment { get; }
        public T164 dataSource { get; }
        public T165 reportDept { get; }
        public T166 operatorName { get; }
    }

    /// <summary>检查记录（ListCheck 的一行）</summary>
    public class CheckItemRow<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12>
    {
        public CheckItemRow(
            T1 checkNo, T2 deptCode, T3 deptName, T4 itemCode, T5 itemName, T6 doctorCode, T7 doctorName, T8 checkTime,
            T9 reportTime, T10 checkType, T11 field11, T12 result)
        {
            this.checkNo = checkNo;
            this.deptCode = deptCode;
            this.deptName = deptName;
            this.itemCode = itemCode;
            this.itemName = itemName;
            this.doctorCode = doctorCode;
            this.doctorName = doctorName;
            this.checkTime = checkTime;
            this.reportTime = reportTime;
            this.checkType = checkType;
            this.field11 = field11;
            this.result = result;
        }

        public T1 checkNo { get; }
        public T2 deptCode { get; }
        public T3 deptName { get; }
        public T4 itemCode { get; }
        public T5 itemName { get; }
        public T6 doctorCode { get; }
        public T7 doctorName { get; }
        public T8 checkTime { get; }
        public T9 reportTime { get; }
        public T10 checkType { get; }
        public T11 field11 { get; }
        public T12 result { get; }
    }

    /// <summary>手术记录（ListOperation 的一行）：人员、时间与所做手术（items）</summary>
    public class OperationRow<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, T14, T15, T16, T17, T18, T19, T20>
    {
        public OperationRow(
            T1 seq, T2 surgeonCode, T3 surgeonName, T4 assistant1Code, T5 assistant1Name, T6 assistant2Code,
            T7 assistant2Name, T8 anesthetistCode, T9 anesthetistName, T10 startTime, T11 endTime, T12 field12,
            T13 field13, T14 field14, T15 field15, T16 field16, T17 field17, T18 field18, T19 field19, T20 items)
        {
            this.seq = seq;
            this.surgeonCode = surgeonCode;
            this.surgeonName = surgeonName;
            this.assistant1Code = assistant1Code;
            this.assistant1Name = assistant1Name;
            this.assistant2Code = assistant2Code;
            this.assistant2Name = assistant2Name;
            this.anesthetistCode = anesthetistCode;
            this.anesthetistName = anesthetistName;
            this.startTime = startTime;
            this.endTime = endTime;
            this.field12 = field12;
            this.field13 = field13;
            this.field14 = field14;
            this.field15 = field15;
            this.field16 = field16;
            this.field17 = field17;
            this.field18 = field18;
            this.field19 = field19;
            this.items = items;
        }

        public T1 seq { get; }
        public T2 surgeonCode { get; }
        public T3 surgeonName { get; }
        public T4 assistant1Code { get; }
        public T5 assistant1Name { get; }
        public T6 assistant2Code { get; }
        public T7 assistant2Name { get; }
        public T8 anesthetistCode { get; }
        public T9 anesthetistName { get; }
        public T10 startTime { get; }
        public T11 endTime { get; }
        public T12 field12 { get; }
        public T13 field13 { get; }
        public T14 field14 { get; }
        public T15 field15 { get; }
        public T16 field16 { get; }
        public T17 field17 { get; }
        public T18 field18 { get; }
        public T19 field19 { get; }
        public T20 items { get; }
    }

    /// <summary>手术记录中的一项手术：编码、名称与级别</summary>
    public class OperationStaffRow<T1, T2, T3, T4, T5, T6, T7, T8, T9>
    {
        public OperationStaffRow(
            T1 id, T2 seq, T3 operationCode, T4 operationName, T5 operationLevel, T6 field6, T7 field7, T8 field8,
            T9 field9)
        {
            this.id = id;
            this.seq = seq;
            this.operationCode = operationCode;
            this.operationName = operationName;
            this.operationLevel = operationLevel;
            this.field6 = field6;
            this.field7 = field7;
            this.field8 = field8;
            this.field9 = field9;
        }

        public T1 id { get; }
        public T2 seq { get; }
        public T3 operationCode { get; }
        public T4 operationName { get; }
        public T5 operationLevel { get; }
        public T6 field6 { get; }
        public T7 field7 { get; }
        public T8 field8 { get; }
        public T9 field9 { get; }
    }

    /// <summary>出院情况（LeaveHospital）：离院方式、入院时情况、诊疗过程、出院情况与出院医嘱</summary>
    public class LeaveHospitalRow<T1, T2, T3, T4, T5>
    {
        public LeaveHospitalRow(T1 leaveMode, T2 admissionCondition, T3 treatmentProcess, T4 dischargeCondition, T5 dischargeOrder)
        {
            this.leaveMode = leaveMode;
            this.admissionCondition = admissionCondition;
            this.treatmentProcess = treatmentProcess;
            this.dischargeCondition = dischargeCondition;
            this.dischargeOrder = dischargeOrder;
        }

        public T1 leaveMode { get; }
        public T2 admissionCondition { get; }
        public T3 treatmentProcess { get; }
        public T4 dischargeCondition { get; }
        public T5 dischargeOrder { get; }
    }

    /// <summary>门诊慢性病处方（Prescription）：患者、诊断与各类费用</summary>
    public class PrescriptionRecord<
        T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, T14, T15, T16, T17, T18, T19, T20, T21, T22, T23, T24,
        T25, T26, T27, T28, T29, T30, T31, T32, T33, T34, T35, T36, T37, T38, T39, T40, T41, T42, T43, T44, T45, T46,
        T47, T48, T49, T50, T51, T52, T53, T54, T55, T56, T57, T58, T59, T60, T61, T62, T63, T64, T65, T66, T67, T68,
        T69, T70, T71, T72, T73, T74, T75, T76, T77, T78, T79, T80, T81, T82, T83, T84, T85, T86, T87, T88, T89, T90,
        T91, T92, T93, T94, T95, T96, T97, T98, T99, T100, T101, T102, T103, T104, T105, T106, T107, T108, T109, T110,
        T111, T112, T113, T114, T115, T116, T117, T118, T119, T120, T121, T122, T123, T124, T125, T126, T127, T128,
        T129, T130, T131, T132, T133, T134, T135, T136, T137, T138, T139, T140, T141, T142, T143, T144, T145, T146>
    {
        public PrescriptionRecord(
            T1 prescriptionNo, T2 orgCode, T3 orgName, T4 medicalType, T5 caseNo, T6 caseRegisterNo, T7 prescriptionTime,
            T8 name, T9 sex, T10 birthDate, T11 age, T12 nationality, T13 ageUnderOneYear, T14 ethnicityCode,
            T15 certificateType, T16 certificateNo, T17 occupation, T18 field18, T19 field19, T20 residenceProvince,
            T21 residenceAddress, T22 field22, T23 field23, T24 phone, T25 field25, T26 employer, T27 field27, T28 field28,
            T29 field29, T30 field30, T31 field31, T32 contactPhone, T33 paymentMethodCode, T34 paymentMethodName,
            T35 insuranceType, T36 settlementDate, T37 institution, T38 mainDiagnosis, T39 supplementaryDiagnosis5,
            T40 supplementaryDiagnosis6, T41 supplementaryDiagnosis7, T42 supplementaryDiagnosis8,
            T43 supplementaryDiagnosis9, T44 supplementaryDiagnosis10, T45 supplementaryDiagnosis11,
            T46 supplementaryDiagnosis12, T47 supplementaryDiagnosis13, T48 supplementaryDiagnosis14,
            T49 supplementaryDiagnosis15, T50 supplementaryDiagnosis16, T51 supplementaryDiagnosis17,
            T52 supplementaryDiagnosis18, T53 supplementaryDiagnosis19, T54 supplementaryDiagnosis20, T55 complicationCode,
            T56 complicationName, T57 field57, T58 field58, T59 field59, T60 eventPlaceCode, T61 eventLocationCode,
            T62 settlementListNo, T63 caseType, T64 healthCardNo, T65 settlementListSerial, T66 issueTime,
            T67 settlementTime, T68 totalAmount, T69 bedFee, T70 bedFeeSelfPay, T71 bedFeeCapSelfPay,
            T72 bedFeeSecondCompensation, T73 bedFeeSubsidy, T74 consultationFee, T75 consultationFeeSelfPay,
            T76 consultationFeeCapSelfPay, T77 consultationFeeSecondCompensation, T78 consultationFeeSubsidy,
            T79 examinationFee, T80 examinationFeeSelfPay, T81 examinationFeeCapSelfPay,
            T82 examinationFeeSecondCompensation, T83 examinationFeeSubsidy, T84 laboratoryFee, T85 laboratoryFeeSelfPay,
            T86 laboratoryFeeCapSelfPay, T87 laboratoryFeeSecondCompensation, T88 laboratoryFeeSubsidy, T89 treatmentFee,
            T90 treatmentFeeSelfPay, T91 treatmentFeeCapSelfPay, T92 treatmentFeeSecondCompensation,
            T93 treatmentFeeSubsidy, T94 surgeryFee, T95 surgeryFeeSelfPay, T96 surgeryFeeCapSelfPay,
            T97 surgeryFeeSecondCompensation, T98 surgeryFeeSubsidy, T99 nursingFee, T100 nursingFeeSelfPay,
            T101 nursingFeeCapSelfPay, T102 nursingFeeSecondCompensation, T103 nursingFeeSubsidy, T104 materialFee,
            T105 materialFeeSelfPay, T106 materialFeeCapSelfPay, T107 materialFeeSecondCompensation,
            T108 materialFeeSubsidy, T109 westernMedicineFee, T110 westernMedicineFeeSelfPay,
            T111 westernMedicineFeeCapSelfPay, T112 westernMedicineFeeSecondCompensation, T113 westernMedicineFeeSubsidy,
            T114 herbalMedicineFee, T115 herbalMedicineFeeSelfPay, T116 herbalMedicineFeeCapSelfPay,
            T117 herbalMedicineFeeSecondCompensation, T118 herbalMedicineFeeSubsidy, T119 patentMedicineFee,
            T120 patentMedicineFeeSelfPay, T121 patentMedicineFeeCapSelfPay, T122 patentMedicineFeeSecondCompensation,
            T123 patentMedicineFeeSubsidy, T124 decoctionPiecesFee, T125 decoctionPiecesFeeSelfPay,
            T126 decoctionPiecesFeeCapSelfPay, T127 decoctionPiecesFeeSecondCompensation, T128 decoctionPiecesFeeSubsidy,
            T129 registrationFee, T130 registrationFeeSelfPay, T131 registrationFeeCapSelfPay,
            T132 registrationFeeSecondCompensation, T133 registrationFeeSubsidy, T134 otherFee, T135 otherFeeSelfPay,
            T136 otherFeeCapSelfPay, T137 otherFeeSecondCompensation, T138 otherFeeSubsidy, T139 feeTotal, T140 field140,
            T141 field141, T142 field142, T143 field143, T144 field144, T145 reportDept, T146 operatorName)
        {
            this.prescriptionNo = prescriptionNo;
            this.orgCode = orgCode;
            this.orgName = orgName;
            this.medicalType = medicalType;
            this.caseNo = caseNo;
            this.caseRegisterNo = caseRegisterNo;
            this.prescriptionTime = prescriptionTime;
            this.name = name;
            this.sex = sex;
            this.birthDate = birthDate;
            this.age = age;
            this.nationality = nationality;
            this.ageUnderOneYear = ageUnderOneYear;
            this.ethnicityCode = ethnicityCode;
            this.certificateType = certificateType;
            this.certificateNo = certificateNo;
            this.occupation = occupation;
            this.field18 = field18;
            this.field19 = field19;
            this.residenceProvince = residenceProvince;
            this.residenceAddress = residenceAddress;
            this.field22 = field22;
            this.field23 = field23;
            this.phone = phone;
            this.field25 = field25;
            this.employer = employer;
            this.field27 = field27;
            this.field28 = field28;
            this.field29 = field29;
            this.field30 = field30;
            this.field31 = field31;
            this.contactPhone = contactPhone;
            this.paymentMethodCode = paymentMethodCode;
            this.paymentMethodName = paymentMethodName;
            this.insuranceType = insuranceType;
            this.settlementDate = settlementDate;
            this.institution = institution;
            this.mainDiagnosis = mainDiagnosis;
            this.supplementaryDiagnosis5 = supplementaryDiagnosis5;
            this.supplementaryDiagnosis6 = supplementaryDiagnosis6;
            this.supplementaryDiagnosis7 = supplementaryDiagnosis7;
            this.supplementaryDiagnosis8 = supplementaryDiagnosis8;
            this.supplementaryDiagnosis9 = supplementaryDiagnosis9;
            this.supplementaryDiagnosis10 = supplementaryDiagnosis10;
            this.supplementaryDiagnosis11 = supplementaryDiagnosis11;
            this.supplementaryDiagnosis12 = supplementaryDiagnosis12;
            this.supplementaryDiagnosis13 = supplementaryDiagnosis13;
            this.supplementaryDiagnosis14 = supplementaryDiagnosis14;
            this.supplementaryDiagnosis15 = supplementaryDiagnosis15;
            this.supplementaryDiagnosis16 = supplementaryDiagnosis16;
            this.supplementaryDiagnosis17 = supplementaryDiagnosis17;
            this.supplementaryDiagnosis18 = supplementaryDiagnosis18;
            this.supplementaryDiagnosis19 = supplementaryDiagnosis19;
            this.supplementaryDiagnosis20 = supplementaryDiagnosis20;
            this.complicationCode = complicationCode;
            this.complicationName = complicationName;
            this.field57 = field57;
            this.field58 = field58;
            this.field59 = field59;
            this.eventPlaceCode = eventPlaceCode;
            this.eventLocationCode = eventLocationCode;
            this.settlementListNo = settlementListNo;
            this.caseType = caseType;
            this.healthCardNo = healthCardNo;
            this.settlementListSerial = settlementListSerial;
            this.issueTime = issueTime;
            this.settlementTime = settlementTime;
            this.totalAmount = totalAmount;
            this.bedFee = bedFee;
            this.bedFeeSelfPay = bedFeeSelfPay;
            this.bedFeeCapSelfPay = bedFeeCapSelfPay;
            this.bedFeeSecondCompensation = bedFeeSecondCompensation;
            this.bedFeeSubsidy = bedFeeSubsidy;
            this.consultationFee = consultationFee;
            this.consultationFeeSelfPay = consultationFeeSelfPay;
            this.consultationFeeCapSelfPay = consultationFeeCapSelfPay;
            this.consultationFeeSecondCompensation = consultationFeeSecondCompensation;
            this.consultationFeeSubsidy = consultationFeeSubsidy;
            this.examinationFee = examinationFee;
            this.examinationFeeSelfPay = examinationFeeSelfPay;
            this.examinationFeeCapSelfPay = examinationFeeCapSelfPay;
            this.examinationFeeSecondCompensation = examinationFeeSecondCompensation;
            this.examinationFeeSubsidy = examinationFeeSubsidy;
            this.laboratoryFee = laboratoryFee;
            this.laboratoryFeeSelfPay = laboratoryFeeSelfPay;
            this.laboratoryFeeCapSelfPay = laboratoryFeeCapSelfPay;
            this.laboratoryFeeSecondCompensation = laboratoryFeeSecondCompensation;
            this.laboratoryFeeSubsidy = laboratoryFeeSubsidy;
            this.treatmentFee = treatmentFee;
            this.treatmentFeeSelfPay = treatmentFeeSelfPay;
            this.treatmentFeeCapSelfPay = treatmentFeeCapSelfPay;
            this.treatmentFeeSecondCompensation = treatmentFeeSecondCompensation;
            this.treatmentFeeSubsidy = treatmentFeeSubsidy;
            this.surgeryFee = surgeryFee;
            this.surgeryFeeSelfPay = surgeryFeeSelfPay;
            this.surgeryFeeCapSelfPay = surgeryFeeCapSelfPay;
            this.surgeryFeeSecondCompensation = surgeryFeeSecondCompensation;
            this.surgeryFeeSubsidy = surgeryFeeSubsidy;
            this.nursingFee = nursingFee;
            this.nursingFeeSelfPay = nursingFeeSelfPay;
            this.nursingFeeCapSelfPay = nursingFeeCapSelfPay;
            this.nursingFeeSecondCompensation = nursingFeeSecondCompensation;
            this.nursingFeeSubsidy = nursingFeeSubsidy;
            this.materialFee = materialFee;
            this.materialFeeSelfPay = materialFeeSelfPay;
            this.materialFeeCapSelfPay = materialFeeCapSelfPay;
            this.materialFeeSecondCompensation = materialFeeSecondCompensation;
            this.materialFeeSubsidy = materialFeeSubsidy;
            this.westernMedicineFee = westernMedicineFee;
            this.westernMedicineFeeSelfPay = westernMedicineFeeSelfPay;
            this.westernMedicineFeeCapSelfPay = westernMedicineFeeCapSelfPay;
            this.westernMedicineFeeSecondCompensation = westernMedicineFeeSecondCompensation;
            this.westernMedicineFeeSubsidy = westernMedicineFeeSubsidy;
            this.herbalMedicineFee = herbalMedicineFee;
            this.herbalMedicineFeeSelfPay = herbalMedicineFeeSelfPay;
            this.herbalMedicineFeeCapSelfPay = herbalMedicineFeeCapSelfPay;
            this.herbalMedicineFeeSecondCompensation = herbalMedicineFeeSecondCompensation;
            this.herbalMedicineFeeSubsidy = herbalMedicineFeeSubsidy;
            this.patentMedicineFee = patentMedicineFee;
            this.patentMedicineFeeSelfPay = patentMedicineFeeSelfPay;
            this.patentMedicineFeeCapSelfPay = patentMedicineFeeCapSelfPay;
            this.patentMedicineFeeSecondCompensation = patentMedicineFeeSecondCompensation;
            this.patentMedicineFeeSubsidy = patentMedicineFeeSubsidy;
            this.decoctionPiecesFee = decoctionPiecesFee;
            this.decoctionPiecesFeeSelfPay = decoctionPiecesFeeSelfPay;
            this.decoctionPiecesFeeCapSelfPay = decoctionPiecesFeeCapSelfPay;
            this.decoctionPiecesFeeSecondCompensation = decoctionPiecesFeeSecondCompensation;
            this.decoctionPiecesFeeSubsidy = decoctionPiecesFeeSubsidy;
            this.registrationFee = registrationFee;
            this.registrationFeeSelfPay = registrationFeeSelfPay;
            this.registrationFeeCapSelfPay = registrationFeeCapSelfPay;
            this.registrationFeeSecondCompensation = registrationFeeSecondCompensation;
            this.registrationFeeSubsidy = registrationFeeSubsidy;
            this.otherFee = otherFee;
            this.otherFeeSelfPay = otherFeeSelfPay;
            this.otherFeeCapSelfPay = otherFeeCapSelfPay;
            this.otherFeeSecondCompensation = otherFeeSecondCompensation;
            this.otherFeeSubsidy = otherFeeSubsidy;
            this.feeTotal = feeTotal;
            this.field140 = field140;
            this.field141 = field141;
            this.field142 = field142;
            this.field143 = field143;
            this.field144 = field144;
            this.reportDept = reportDept;
            this.operatorName = operatorName;
        }

        public T1 prescriptionNo { get; }
        public T2 orgCode { get; }
        public T3 orgName { get; }
        public T4 medicalType { get; }
        public T5 caseNo { get; }
        public T6 caseRegisterNo { get; }
        public T7 prescriptionTime { get; }
        public T8 name { get; }
        public T9 sex { get; }
        public T10 birthDate { get; }
        public T11 age { get; }
        public T12 nationality { get; }
        public T13 ageUnderOneYear { get; }
        public T14 ethnicityCode { get; }
        public T15 certificateType { get; }
        public T16 certificateNo { get; }
        public T17 occupation { get; }
        public T18 field18 { get; }
        public T19 field19 { get; }
        public T20 residenceProvince { get; }
        public T21 residenceAddress { get; }
        public T22 field22 { get; }
        public T23 field23 { get; }
        public T24 phone { get; }
        public T25 field25 { get; }
        public T26 employer { get; }
        public T27 field27 { get; }
        public T28 field28 { get; }
        public T29 field29 { get; }
        public T30 field30 { get; }
        public T31 field31 { get; }
        public T32 contactPhone { get; }
        public T33 paymentMethodCode { get; }
        public T34 paymentMethodName { get; }
        public T35 insuranceType { get; }
        public T36 settlementDate { get; }
        public T37 institution { get; }
        public T38 mainDiagnosis { get; }
        public T39 supplementaryDiagnosis5 { get; }
        public T40 supplementaryDiagnosis6 { get; }
        public T41 supplementaryDiagnosis7 { get; }
        public T42 supplementaryDiagnosis8 { get; }
        public T43 supplementaryDiagnosis9 { get; }
        public T44 supplementaryDiagnosis10 { get; }
        public T45 supplementaryDiagnosis11 { get; }
        public T46 supplementaryDiagnosis12 { get; }
        public T47 supplementaryDiagnosis13 { get; }
        public T48 supplementaryDiagnosis14 { get; }
        public T49 supplementaryDiagnosis15 { get; }
        public T50 supplementaryDiagnosis16 { get; }
        public T51 supplementaryDiagnosis17 { get; }
        public T52 supplementaryDiagnosis18 { get; }
        public T53 supplementaryDiagnosis19 { get; }
        public T54 supplementaryDiagnosis20 { get; }
        public T55 complicationCode { get; }
        public T56 complicationName { get; }
        public T57 field57 { get; }
        public T58 field58 { get; }
        public T59 field59 { get; }
        public T60 eventPlaceCode { get; }
        public T61 eventLocationCode { get; }
        public T62 settlementListNo { get; }
        public T63 caseType { get; }
        public T64 healthCardNo { get; }
        public T65 settlementListSerial { get; }
        public T66 issueTime { get; }
        public T67 settlementTime { get; }
        public T68 totalAmount { get; }
        public T69 bedFee { get; }
        public T70 bedFeeSelfPay { get; }
        public T71 bedFeeCapSelfPay { get; }
        public T72 bedFeeSecondCompensation { get; }
        public T73 bedFeeSubsidy { get; }
        public T74 consultationFee { get; }
        public T75 consultationFeeSelfPay { get; }
        public T76 consultationFeeCapSelfPay { get; }
        public T77 consultationFeeSecondCompensation { get; }
        public T78 consultationFeeSubsidy { get; }
        public T79 examinationFee { get; }
        public T80 examinationFeeSelfPay { get; }
        public T81 examinationFeeCapSelfPay { get; }
        public T82 examinationFeeSecondCompensation { get; }
        public T83 examinationFeeSubsidy { get; }
        public T84 laboratoryFee { get; }
        public T85 laboratoryFeeSelfPay { get; }
        public T86 laboratoryFeeCapSelfPay { get; }
        public T87 laboratoryFeeSecondCompensation { get; }
        public T88 laboratoryFeeSubsidy { get; }
        public T89 treatmentFee { get; }
        public T90 treatmentFeeSelfPay { get; }
        public T91 treatmentFeeCapSelfPay { get; }
        public T92 treatmentFeeSecondCompensation { get; }
        public T93 treatmentFeeSubsidy { get; }
        public T94 surgeryFee { get; }
        public T95 surgeryFeeSelfPay { get; }
        public T96 surgeryFeeCapSelfPay { get; }
        public T97 surgeryFeeSecondCompensation { get; }
        public T98 surgeryFeeSubsidy { get; }
        public T99 nursingFee { get; }
        public T100 nursingFeeSelfPay { get; }
        public T101 nursingFeeCapSelfPay { get; }
        public T102 nursingFeeSecondCompensation { get; }
        public T103 nursingFeeSubsidy { get; }
        public T104 materialFee { get; }
        public T105 materialFeeSelfPay { get; }
        public T106 materialFeeCapSelfPay { get; }
        public T107 materialFeeSecondCompensation { get; }
        public T108 materialFeeSubsidy { get; }
        public T109 westernMedicineFee { get; }
        public T110 westernMedicineFeeSelfPay { get; }
        public T111 westernMedicineFeeCapSelfPay { get; }
        public T112 westernMedicineFeeSecondCompensation { get; }
        public T113 westernMedicineFeeSubsidy { get; }
        public T114 herbalMedicineFee { get; }
        public T115 herbalMedicineFeeSelfPay { get; }
        public T116 herbalMedicineFeeCapSelfPay { get; }
        public T117 herbalMedicineFeeSecondCompensation { get; }
        public T118 herbalMedicineFeeSubsidy { get; }
        public T119 patentMedicineFee { get; }
        public T120 patentMedicineFeeSelfPay { get; }
        public T121 patentMedicineFeeCapSelfPay { get; }
        public T122 patentMedicineFeeSecondCompensation { get; }
        public T123 patentMedicineFeeSubsidy { get; }
        public T124 decoctionPiecesFee { get; }
        public T125 decoctionPiecesFeeSelfPay { get; }
        public T126 decoctionPiecesFeeCapSelfPay { get; }
        public T127 decoctionPiecesFeeSecondCompensation { get; }
        public T128 decoctionPiecesFeeSubsidy { get; }
        public T129 registrationFee { get; }
        public T130 registrationFeeSelfPay { get; }
        public T131 registrationFeeCapSelfPay { get; }
        public T132 registrationFeeSecondCompensation { get; }
        public T133 registrationFeeSubsidy { get; }
        public T134 otherFee { get; }
        public T135 otherFeeSelfPay { get; }
        public T136 otherFeeCapSelfPay { get; }
        public T137 otherFeeSecondCompensation { get; }
        public T138 otherFeeSubsidy { get; }
        public T139 feeTotal { get; }
        public T140 field140 { get; }
        public T141 field141 { get; }
        public T142 field142 { get; }
        public T143 field143 { get; }
        public T144 field144 { get; }
        public T145 reportDept { get; }
        public T146 operatorName { get; }
    }
}
