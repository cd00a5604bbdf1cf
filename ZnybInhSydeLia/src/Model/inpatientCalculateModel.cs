/*
 * Holds inpatient settlement data by extending InpatientSettlementInquiryModel with
 * calculation-method, charity, long-period, critical illness insurance and family-planning fields.
 * The constructor passes every inherited argument to the base constructor unchanged. After the
 * base constructor has run, the body assigns each inherited property again from the raw argument
 * through GzXnhClass.Base64ToString, then converts and stores the new fields the same way.
 * gradeList is the exception: its InpatientGradeResult items have already converted their own
 * values, so the list is stored as the same reference.
 */
using System.Collections.Generic;
using ZnybInhSydeLia.MyClass;
namespace ZnybInhSydeLia.Model
{
    /// <summary>
    /// 住院结算数据
    /// </summary>
    public class inpatientCalculateModel : InpatientSettlementInquiryModel
    {  
        //计算方法
        public string calculationMethod { get; set; }
        //慈善救助支付
        public string ChinaCharityPay { get; set; }
        //是否适用长期病
        public string isLongPeriod { get; set; }
        //是否适用大病保险
        public string isCII { get; set; }
        //大病保险起付金额 
        public string CIIStartMoney { get; set; }
        //大病保险计算金额
        public string CIICalculateMoney { get; set; }
        //大病保险合规费用
        public string CIIEligibleCosts { get; set; }
        //大病保险段减免金额 
        public string CIICumulativePay { get; set; }
        //大病保险起付累积 
        public string CIICumulativeStart { get; set; }
        //大病保险合规累积 
        public string CIICumulativeEligible { get; set; }
        //计划生育减免金额
        public string FamilyPlanningWaiver { get; set; }
        //构造函数
        public inpatientCalculateModel(string memberNo,string name,string bookNo,
            string sexName, string birthday, string masterName,
            string relationName, string identityName, string idCard,
            string currYearRedeemCount, string currYearTotal,string currYearEnableMoney,
            string currYearReddemMoney, string familyNo, string address,
           string joinPropName, string currFamilyRedeemCount, string currFamilyTotal, 
            string currFamilyEnableMoney, string currFamilyReddemMoney, string totalCosts,
            string enableMoney, string essentialMedicineMoney, string provinceMedicineMoney,
            string startMoney, string calculateMoney, string redeemTypeName,
            string isSpecial, string isPaul, string anlagernMoney,
            string fundPayMoney, string hospAssumeMoney, string personalPayMoney, 
            string YFmedicalAid, string CXmedicalAid, string materialMoney, List<InpatientGradeResult> gradeList,
            string calculationMethod, string ChinaCharityPay, string isLongPeriod,
            string isCII, string CIIEligibleCosts, string CIIStartMoney            
            , string CIICalculateMoney, string CIICumulativePay, string CIICumulativeStart
            , string CIICumulativeEligible, string FamilyPlanningWaiver)
            : base( memberNo, name, bookNo, sexName, birthday, masterName, 
            relationName, identityName, idCard, currYearRedeemCount, currYearTotal, currYearEnableMoney,
            currYearReddemMoney,  familyNo,  address,
           joinPropName,  currFamilyRedeemCount,  currFamilyTotal, 
            currFamilyEnableMoney,  currFamilyReddemMoney,  totalCosts,
            enableMoney,  essentialMedicineMoney,  provinceMedicineMoney,
            startMoney,  calculateMoney,  redeemTypeName,
            isSpecial,  isPaul,  anlagernMoney,
            fundPayMoney,  hospAssumeMoney,  personalPayMoney,
            YFmedicalAid,  CXmedicalAid,  materialMoney,  gradeList)
        {
            // These assignments run after the base constructor and set each inherited value from
            // the raw argument via GzXnhClass.Base64ToString. When adding an inherited field, it
            // needs both a base argument and an assignment here, or it keeps only what the base
            // constructor stored.
            this.memberNo = GzXnhClass.Base64ToString(memberNo);
            this.name = GzXnhClass.Base64ToString(name);
            this.bookNo = GzXnhClass.Base64ToString(bookNo);
            this.sexName = GzXnhClass.Base64ToString(sexName);
            this.birthday = GzXnhClass.Base64ToString(birthday);
            this.masterName = GzXnhClass.Base64ToString(masterName);
            this.relationName = GzXnhClass.Base64ToString(relationName);
            this.identityName = GzXnhClass.Base64ToString(identityName);
            this.idCard = GzXnhClass.Base64ToString(idCard);
            this.currYearRedeemCount = GzXnhClass.Base64ToString(currYearRedeemCount);
            this.currYearTotal = GzXnhClass.Base64ToString(currYearTotal);
            this.currYearEnableMoney = GzXnhClass.Base64ToString(currYearEnableMoney);
            this.currYearReddemMoney = GzXnhClass.Base64ToString(currYearReddemMoney);
            this.familyNo = GzXnhClass.Base64ToString(familyNo);
            this.address = GzXnhClass.Base64ToString(address);
            this.joinPropName = GzXnhClass.Base64ToString(joinPropName);
            // The four family figures mirror the four yearly figures above (redeem count, total,
            // enable money and redeem money). They sit in matching positions in the parameter
            // list, and a swap between the groups would still compile.
            this.currFamilyRedeemCount = GzXnhClass.Base64ToString(currFamilyRedeemCount);
            this.currFamilyTotal = GzXnhClass.Base64ToString(currFamilyTotal);
            this.currFamilyEnableMoney = GzXnhClass.Base64ToString(currFamilyEnableMoney);
            this.currFamilyReddemMoney = GzXnhClass.Base64ToString(currFamilyReddemMoney);
            this.totalCosts = GzXnhClass.Base64ToString(totalCosts);
            this.enableMoney = GzXnhClass.Base64ToString(enableMoney);
            this.essentialMedicineMoney = GzXnhClass.Base64ToString(essentialMedicineMoney);
            this.provinceMedicineMoney = GzXnhClass.Base64ToString(provinceMedicineMoney);
            this.startMoney = GzXnhClass.Base64ToString(startMoney);
            this.calculateMoney = GzXnhClass.Base64ToString(calculateMoney);
            this.redeemTypeName = GzXnhClass.Base64ToString(redeemTypeName);
            this.isSpecial = GzXnhClass.Base64ToString(isSpecial);
            this.isPaul = GzXnhClass.Base64ToString(isPaul);
            this.anlagernMoney = GzXnhClass.Base64ToString(anlagernMoney);
            this.fundPayMoney = GzXnhClass.Base64ToString(fundPayMoney);
            this.hospAssumeMoney = GzXnhClass.Base64ToString(hospAssumeMoney);
            this.personalPayMoney = GzXnhClass.Base64ToString(personalPayMoney);
            this.YFmedicalAid = GzXnhClass.Base64ToString(YFmedicalAid);
            this.CXmedicalAid = GzXnhClass.Base64ToString(CXmedicalAid);
            this.materialMoney = GzXnhClass.Base64ToString(materialMoney);
            // Stored without conversion and without copying, so changes the caller later makes to
            // the list show through this object. A null argument stays null.
            this.gradeList = gradeList;
            // The fields added by this class begin here. Each is converted exactly like the
            // inherited ones.
            this.calculationMethod = GzXnhClass.Base64ToString(calculationMethod);
            this.ChinaCharityPay = GzXnhClass.Base64ToString(ChinaCharityPay);
            this.isLongPeriod = GzXnhClass.Base64ToString(isLongPeriod);
            this.isCII = GzXnhClass.Base64ToString(isCII);
            // The constructor takes CIIEligibleCosts before CIIStartMoney, the reverse of their
            // declaration order above. Callers must follow the parameter order, not the property
            // order.
            this.CIIEligibleCosts = GzXnhClass.Base64ToString(CIIEligibleCosts);
            this.CIIStartMoney = GzXnhClass.Base64ToString(CIIStartMoney);
            this.CIICalculateMoney = GzXnhClass.Base64ToString(CIICalculateMoney);
            this.CIICumulativePay = GzXnhClass.Base64ToString(CIICumulativePay);
            this.CIICumulativeStart = GzXnhClass.Base64ToString(CIICumulativeStart);
            this.CIICumulativeEligible = GzXnhClass.Base64ToString(CIICumulativeEligible);
            this.FamilyPlanningWaiver = GzXnhClass.Base64ToString(FamilyPlanningWaiver);

        }
    }

}
