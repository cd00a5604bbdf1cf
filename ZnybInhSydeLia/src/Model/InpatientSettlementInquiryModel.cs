/*
 * Holds the result of an inpatient settlement query as string properties plus a list of grade
 * results. The parameterless constructor only creates an empty gradeList. The long constructor
 * decodes each string argument through GzXnhClass.Base64ToString and stores the text, but assigns
 * gradeList as given. Money values and counts are kept as text, so any arithmetic on them needs
 * parsing by the reader. The constructor's parameters follow the same order as the properties.
 */
using System.Collections.Generic;
using ZnybInhSydeLia.MyClass;
namespace ZnybInhSydeLia.Model
{
    /// <summary>
    /// 住院补偿结算查询结果（getInpatientInfo），住院结算数据 inpatientCalculateModel 的基类：参合人员、
    /// 本年及家庭累计、本次费用与补偿，以及分段补偿 gradeList。接口传来的值都是 Base64，构造时解码；
    /// 无参构造供 JSON 反序列化。
    /// </summary>
    public class InpatientSettlementInquiryModel
    {
        //成员编码
        public string memberNo { get; set; }
        //姓名
        public string name { get; set; }
        //医疗证号
        public string bookNo { get; set; }
        //性别
        public string sexName { get; set; }
        //出生日期
        public string birthday { get; set; }
        //户主姓名
        public string masterName { get; set; }
        //与户主关系
        public string relationName { get; set; }
        //人员身份
        public string identityName { get; set; }
        //身份证号
        public string idCard { get; set; }
        //本年住院补偿次数
        public string currYearRedeemCount { get; set; }
        //本年住院总费用
        public string currYearTotal { get; set; }
        //本年住院可补偿费用
        public string currYearEnableMoney { get; set; }
        //本年住院补偿金额
        public string currYearReddemMoney { get; set; }
        //家庭编号
        public string familyNo { get; set; }
        //家庭住址
        public string address { get; set; }
        //参合属性
        public string joinPropName { get; set; }
        //本年家庭补偿次数
        public string currFamilyRedeemCount { get; set; }
        //本年家庭总费用
        public string currFamilyTotal { get; set; }
        //本年家庭可补偿费用
        public string currFamilyEnableMoney { get; set; }
        //本年家庭补偿金额
        public string currFamilyReddemMoney { get; set; }
        //总费用
        public string totalCosts { get; set; }
        //可补偿费用
        public string enableMoney { get; set; }
        //基本药物费用
        public string essentialMedicineMoney { get; set; }
        //省补充药物费用
        public string provinceMedicineMoney { get; set; }
        //起付线
        public string startMoney { get; set; }
        //计算补偿金额
        public string calculateMoney { get; set; }
        //补偿类别
        public string redeemTypeName { get; set; }
        //是否特殊病种
        public string isSpecial { get; set; }
        //是否保底
        public string isPaul { get; set; }
        //保底补偿金额
        public string anlagernMoney { get; set; }
        //基金支付
        public string fundPayMoney { get; set; }
        //医院承担
        public string hospAssumeMoney { get; set; }
        //个人支付
        public string personalPayMoney { get; set; }
        //优抚医疗救助
        public string YFmedicalAid { get; set; }
        //城乡医疗救助
        public string CXmedicalAid { get; set; }
        //材料费
        public string materialMoney { get; set; }
        //分段补偿
        public List<InpatientGradeResult> gradeList { get; set; }

        /// <summary>
        /// Leaves every string property null and gives gradeList an empty, non-null list that can
        /// be added to.
        /// </summary>
        public InpatientSettlementInquiryModel()
        {
            // A list given later through the setter replaces this one entirely.
            gradeList = new List<InpatientGradeResult>();
        }

        /// <summary>
        /// All arguments are positional strings. Swapping two neighbours, such as currYearTotal and
        /// currYearEnableMoney, compiles but stores each value in the wrong property. Each argument
        /// is expected to be Base64 text.
        /// </summary>
        public InpatientSettlementInquiryModel(string memberNo, string name, string bookNo, string sexName, string birthday, string masterName, string relationName, string identityName, string idCard, string currYearRedeemCount, string currYearTotal, string currYearEnableMoney, string currYearReddemMoney, string familyNo, string address, string joinPropName, string currFamilyRedeemCount, string currFamilyTotal, string currFamilyEnableMoney, string currFamilyReddemMoney, string totalCosts, string enableMoney, string essentialMedicineMoney, string provinceMedicineMoney, string startMoney, string calculateMoney, string redeemTypeName, string isSpecial, string isPaul, string anlagernMoney, string fundPayMoney, string hospAssumeMoney, string personalPayMoney, string YFmedicalAid, string CXmedicalAid, string materialMoney, List<InpatientGradeResult> gradeList)
        {
            // Each value is decoded exactly once, here; the properties hold plain text afterwards,
            // so readers never decode again.
            this.memberNo = GzXnhClass.Base64ToString(memberNo);
            this.name = GzXnhClass.Base64ToString(name);
            this.bookNo = GzXnhClass.Base64ToString(bookNo);
            this.sexName = GzXnhClass.Base64ToString(sexName);
            // The birthday stays a string after decoding; no date parsing happens here.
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
            this.currFamilyRedeemCount = GzXnhClass.Base64ToString(currFamilyRedeemCount);
            this.currFamilyTotal = GzXnhClass.Base64ToString(currFamilyTotal);
            this.currFamilyEnableMoney = GzXnhClass.Base64ToString(currFamilyEnableMoney);
            this.currFamilyReddemMoney = GzXnhClass.Base64ToString(currFamilyReddemMoney);
            // Money values are decoded to text only, with no numeric check, so a non-numeric reply
            // still builds the object.
            this.totalCosts = GzXnhClass.Base64ToString(totalCosts);
            this.enableMoney = GzXnhClass.Base64ToString(enableMoney);
            this.essentialMedicineMoney = GzXnhClass.Base64ToString(essentialMedicineMoney);
            this.provinceMedicineMoney = GzXnhClass.Base64ToString(provinceMedicineMoney);
            this.startMoney = GzXnhClass.Base64ToString(startMoney);
            this.calculateMoney = GzXnhClass.Base64ToString(calculateMoney);
            this.redeemTypeName = GzXnhClass.Base64ToString(redeemTypeName);
            // isSpecial and isPaul are kept as decoded text rather than bool, so callers compare
            // the strings themselves.
            this.isSpecial = GzXnhClass.Base64ToString(isSpecial);
            this.isPaul = GzXnhClass.Base64ToString(isPaul);
            this.anlagernMoney = GzXnhClass.Base64ToString(anlagernMoney);
            this.fundPayMoney = GzXnhClass.Base64ToString(fundPayMoney);
            this.hospAssumeMoney = GzXnhClass.Base64ToString(hospAssumeMoney);
            this.personalPayMoney = GzXnhClass.Base64ToString(personalPayMoney);
            this.YFmedicalAid = GzXnhClass.Base64ToString(YFmedicalAid);
            this.CXmedicalAid = GzXnhClass.Base64ToString(CXmedicalAid);
            this.materialMoney = GzXnhClass.Base64ToString(materialMoney);
            // The list reference is stored as is, neither decoded nor copied. A null argument
            // leaves gradeList null, unlike the parameterless constructor.
            this.gradeList = gradeList;
        }
    }
}
