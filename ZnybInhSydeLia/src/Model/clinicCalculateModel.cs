/*
 * Carries the outpatient calculation result for one member: the member's and the family's counts
 * and money totals for the current year, how this visit's cost is split, and the single-disease,
 * civil-aid and serious-illness insurance figures. The only constructor takes all forty-nine
 * values as strings in a fixed order. It passes each one through GzXnhClass.Base64ToString and
 * stores the result in the property of the same name. No parsing, validation or code mapping
 * happens, so every property stays a string for the caller to interpret, amounts and counts
 * included.
 */
namespace ZnybInhSydeLia.Model
{
    /// <summary>
    /// There is no parameterless constructor, so every instance is built from one positional call
    /// that supplies all values. Code that needs a parameterless constructor, such as an object
    /// initializer on its own, cannot create one.
    /// </summary>
    public class clinicCalculateModel
    {
        /// <summary>
        /// 成员编码
        /// </summary>
        public string memberNo { get; set; }
        /// <summary>
        /// 成员姓名
        /// </summary>
        public string name { get; set; }
        /// <summary>
        /// 医疗证号
        /// </summary>
        public string bookNo { get; set; }
        /// <summary>
        /// 性别名称
        /// </summary>
        public string sexName { get; set; }
        /// <summary>
        /// 出生年月日
        /// </summary>
        public string birthday { get; set; }
        /// <summary>
        /// 户主姓名
        /// </summary>
        public string masterName { get; set; }
        /// <summary>
        /// 与户主关系
        /// </summary>
        public string relationName { get; set; }
        /// <summary>
        /// 个人身份
        /// </summary>
        public string identityName { get; set; }
        /// <summary>
        /// 身份证号码
        /// </summary>
        public string idCard { get; set; }
        /// <summary>
        /// 当年度成员已门诊次数（总已补偿次数）
        /// </summary>
        public string currYearRedeemCount { get; set; }
        /// <summary>
        /// 当年度成员已门诊总医疗费用（总已补偿费用）
        /// </summary>
        public string currYearTotal { get; set; }
        /// <summary>
        /// 当年度成员已门诊总保内费用
        /// </summary>
        public string currYearEnableMoney { get; set; }
        /// <summary>
        /// 当年度成员已门诊补偿费用
        /// </summary>
        public string currYearReddemMoney { get; set; }
        /// <summary>
        /// 家庭编码
        /// </summary>
        public string familyNo { get; set; }
        /// <summary>
        /// 家庭住址
        /// </summary>
        public string address { get; set; }
        /// <summary>
        /// 门诊属性
        /// </summary>
        public string doorPropName { get; set; }
        /// <summary>
        /// 参合属性
        /// </summary>
        public string joinPropName { get; set; }
        /// <summary>
        /// 当年度家庭已门诊次数
        /// </summary>
        public string currFamilyRedeemCount { get; set; }
        /// <summary>
        /// 当年度家庭已门诊总医疗费用
        /// </summary>
        public string currFamilyTotal { get; set; }
        /// <summary>
        /// 当年度家庭已门诊总保内费用
        /// </summary>
        public string currFamilyEnableMoney { get; set; }
        /// <summary>
        /// 当年度家庭已门诊补偿费用
        /// </summary>
        public string currFamilyReddemMoney { get; set; }
        /// <summary>
        /// 总门诊费用
        /// </summary>
        public string totalCosts { get; set; }
        /// <summary>
        /// 本次保内费用
        /// </summary>
        public string enableMoney { get; set; }
        /// <summary>
        /// 国基金额
        /// </summary>
        public string essentialMedicineMoney { get; set; }
        /// <summary>
        /// 省基金额
        /// </summary>
        public string provinceMedicineMoney { get; set; }
        /// <summary>
        /// 扣除起付线金额
        /// </summary>
        public string startMoney { get; set; }
        /// <summary>
        /// 本次补偿金额
        /// </summary>
        public string calculateMoney { get; set; }
        /// <summary>
        /// 家庭账户支付金额
        /// </summary>
        public string familyAccountPay { get; set; }
        /// <summary>
        /// 统筹账户支付金额
        /// </summary>
        public string poolingAccounts { get; set; }
        /// <summary>
        /// 补偿类型
        /// </summary>
        public string redeemTypeName { get; set; }
        /// <summary>
        /// 是否单病种
        /// </summary>
        public string isSpecial { get; set; }
        /// <summary>
        /// 是否保底补偿
        /// </summary>
        public string isPaul { get; set; }
        /// <summary>
        /// 追补金额
        /// </summary>
        public string anlagernMoney { get; set; }
        /// <summary>
        /// 单病种费用定额
        /// </summary>
        public string fundPayMoney { get; set; }
        /// <summary>
        /// 医疗机构承担费用
        /// </summary>
        public string hospAssumeMoney { get; set; }
        /// <summary>
        /// 单病种个人自付费用
        /// </summary>
        public string personalPayMoney { get; set; }
        /// <summary>
        /// 民政优抚医疗补助
        /// </summary>
        public string YFmedicalAid { get; set; }
        /// <summary>
        /// 民政城乡医疗救助
        /// </summary>
        public string CXmedicalAid { get; set; }
        /// <summary>
        /// 高额材料限价超额费用
        /// </summary>
        public string materialMoney { get; set; }
        /// <summary>
        /// 家庭自付费用
        /// </summary>
        public string familyAccountMoney { get; set; }
        /// <summary>
        /// 是否长周期定额付费
        /// </summary>
        public string isLongPeriod { get; set; }
        /// <summary>
        /// 是否参加大病保险
        /// </summary>
        public string isCII { get; set; }
        /// <summary>
        /// 大病保险合规费用
        /// </summary>
        public string CIIEligibleCosts { get; set; }
        /// <summary>
        /// 大病保险起付线金额
        /// </summary>
        public string CIIStartMoney { get; set; }
        /// <summary>
        /// 大病保险补偿金额
        /// </summary>
        public string CIICalculateMoney { get; set; }
        /// <summary>
        /// 累计大病保险补偿额
        /// </summary>
        public string CIICumulativePay { get; set; }
        /// <summary>
        /// 累计大病保险起付线金额
        /// </summary>
        public string CIICumulativeStart { get; set; }
        /// <summary>
        /// 累计大病保险合规费用
        /// </summary>
        public string CIICumulativeEligible { get; set; }
        /// <summary>
        /// 计生两户减免费用金额
        /// </summary>
        public string FamilyPlanningWaiver { get; set; }
        /// <summary>
        /// All parameters are strings in one long positional list. Passing two arguments in swapped
        /// order still compiles and silently stores each value in the other's property, which named
        /// arguments at the call site would prevent. The parameter order matches the property
        /// declaration order, so comparing the two lists is the quickest check after an edit.
        /// </summary>
        public clinicCalculateModel(
            string memberNo,/* 成员编码 */
            string name,/* 成员姓名 */
            string bookNo,/* 医疗证号 */
            string sexName,/* 性别名称 */
            string birthday,/* 出生年月日 */
            string masterName,/* 户主姓名 */
            string relationName,/* 与户主关系(1-户主 2-配偶 3-子女 4-父母 5-祖父母 6-媳婿 7-孙子孙女 8-其他) */
            string identityName,/* 个人身份(1-在乡农民 2-外出农民工 3-在校学生 4-学龄前儿童 5-老年农民 6-大学生 7-军人 8-烈士子女 9-优抚对象 10-一般孤儿  11-重点孤儿 12-福利院集中供养 13-社区散居 14-地震遇难未婚子女 15-住院补偿个人无账户) */
            string idCard,/* 身份证号码 */
            string currYearRedeemCount,/* 当年度成员已门诊次数（总已补偿次数） */
            string currYearTotal,/* 当年度成员已门诊总医疗费用（总已补偿费用） */
            string currYearEnableMoney,/* 当年度成员已门诊总保内费用 */
            string currYearReddemMoney,/* 当年度成员已门诊补偿费用 */
            string familyNo,/* 家庭编码 */
            string address,/* 家庭住址 */
            string doorPropName,/* 门诊属性 */
            string joinPropName,/* 参合属性 */
            string currFamilyRedeemCount,/* 当年度家庭已门诊次数 */
            string currFamilyTotal,/* 当年度家庭已门诊总医疗费用 */
            string currFamilyEnableMoney,/* 当年度家庭已门诊总保内费用 */
            string currFamilyReddemMoney,/* 当年度家庭已门诊补偿费用 */
            string totalCosts,/* 总门诊费用 */
            string enableMoney,/* 本次保内费用 */
            string essentialMedicineMoney,/* 国基金额 */
            string provinceMedicineMoney,/* 省基金额 */
            string startMoney,/* 扣除起付线金额 */
            string calculateMoney,/* 本次补偿金额 */
            string familyAccountPay,/* 家庭账户支付金额 */
            string poolingAccounts, /* 统筹账户支付金额 */
            string redeemTypeName,/* 补偿类型 */
            string isSpecial,/* 是否单病种 */
            string isPaul,/* 是否保底补偿 */
            string anlagernMoney,/* 追补金额 */
            string fundPayMoney,/* 单病种费用定额 */
            string hospAssumeMoney,/* 医疗机构承担费用 */
            string personalPayMoney,/* 单病种个人自付费用 */
            string YFmedicalAid,/* 民政优抚医疗补助*/
            string CXmedicalAid,/* 民政城乡医疗救助*/
            string materialMoney,/* 高额材料限价超额费用 */
            string familyAccountMoney,/*家庭自付费用*/
            string isLongPeriod,/* 是否长周期定额付费 */
            string isCII,/* 是否参加大病保险 */
            string CIIEligibleCosts,/* 大病保险合规费用 */
            string CIIStartMoney,/* 大病保险起付线金额 */
            string CIICalculateMoney,/* 大病保险补偿金额 */
            string CIICumulativePay,/* 累计大病保险补偿额 */
            string CIICumulativeStart,/* 累计大病保险起付线金额 */
            string CIICumulativeEligible,/* 累计大病保险合规费用 */
            string FamilyPlanningWaiver/* 计生两户减免费用金额 */
            )
        {
            // Each assignment uses this. because the parameters share the property names. Without
            // it the parameter would be assigned to itself and the property would stay null.
            this.memberNo = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(memberNo);
            this.name = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(name);
            // Identifiers such as the member code, book number and ID card stay strings, so
            // leading zeros and any letters survive; converting them to numbers would lose both.
            this.bookNo = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(bookNo);
            this.sexName = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(sexName);
            // The birthday is not parsed into a date here. Its format is whatever text the
            // conversion yields, and callers that compare dates must parse it themselves.
            this.birthday = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(birthday);
            this.masterName = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(masterName);
            // The parameter comments list numeric codes for these two fields, yet no code-to-name
            // lookup happens here, unlike the status mapping in auditingSeekModel. These
            // properties therefore hold the converted text exactly as sent.
            this.relationName = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(relationName);
            this.identityName = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(identityName);
            this.idCard = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(idCard);
            // The four member figures for the current year follow a fixed order: count, total
            // cost, covered cost and compensated amount. All four are strings, so adding them to a
            // new visit's cost, for example, needs explicit parsing first.
            this.currYearRedeemCount = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(currYearRedeemCount);
            this.currYearTotal = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(currYearTotal);
            this.currYearEnableMoney = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(currYearEnableMoney);
            this.currYearReddemMoney = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(currYearReddemMoney);
            // familyNo links this member to the household whose yearly figures are assigned a few
            // lines below.
            this.familyNo = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(familyNo);
            this.address = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(address);
            this.doorPropName = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(doorPropName);
            this.joinPropName = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(joinPropName);
            // The family block mirrors the member block above in the same order of count, total,
            // covered and compensated, so keep the two groups in step when adding or moving a
            // field.
            this.currFamilyRedeemCount = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(currFamilyRedeemCount);
            this.currFamilyTotal = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(currFamilyTotal);
            this.currFamilyEnableMoney = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(currFamilyEnableMoney);
            this.currFamilyReddemMoney = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(currFamilyReddemMoney);
            // This visit's amounts are copied as given. Nothing checks that the covered cost stays
            // within the total or that the parts add up, so consumers should not assume the
            // figures are consistent.
            this.totalCosts = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(totalCosts);
            this.enableMoney = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(enableMoney);
            this.essentialMedicineMoney = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(essentialMedicineMoney);
            this.provinceMedicineMoney = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(provinceMedicineMoney);
            // Property names here double as lookup keys in MyClass.BuildSettlementDetails, which
            // finds a row label by exact property name when a model is passed to it. Renaming a
            // property therefore loses its label there.
            this.startMoney = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(startMoney);
            this.calculateMoney = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(calculateMoney);
            // familyAccountPay and poolingAccounts sit here, while the similarly named
            // familyAccountMoney comes much later, after materialMoney. Keep the three apart when
            // editing the argument list.
            this.familyAccountPay = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(familyAccountPay);
            this.poolingAccounts = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(poolingAccounts);
            this.redeemTypeName = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(redeemTypeName);
            // Yes/no flags such as isSpecial and isPaul are kept as text rather than bool, so
            // comparisons must match the exact string the source sends.
            this.isSpecial = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(isSpecial);
            this.isPaul = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(isPaul);
            this.anlagernMoney = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(anlagernMoney);
            // The three single-disease amounts are stored independently; none is derived from
            // another.
            this.fundPayMoney = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(fundPayMoney);
            this.hospAssumeMoney = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(hospAssumeMoney);
            this.personalPayMoney = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(personalPayMoney);
            // The two civil-affairs aid amounts are separate properties, and nothing here totals
            // them.
            this.YFmedicalAid = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(YFmedicalAid);
            this.CXmedicalAid = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(CXmedicalAid);
            this.materialMoney = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(materialMoney);
            this.familyAccountMoney = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(familyAccountMoney);
            this.isLongPeriod = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(isLongPeriod);
            this.isCII = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(isCII);
            // The per-visit serious-illness fields run eligible cost, start line, compensation,
            // but the cumulative ones below run compensation, start line, eligible cost. Because
            // the order is reversed, the cumulative arguments are easy to swap.
            this.CIIEligibleCosts = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(CIIEligibleCosts);
            this.CIIStartMoney = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(CIIStartMoney);
            this.CIICalculateMoney = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(CIICalculateMoney);
            this.CIICumulativePay = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(CIICumulativePay);
            this.CIICumulativeStart = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(CIICumulativeStart);
            this.CIICumulativeEligible = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(CIICumulativeEligible);
            // Adding a field means a new property, a new constructor parameter in the matching
            // position and a new line here. Every caller that builds the model must then supply
            // the extra argument.
            this.FamilyPlanningWaiver = ZnybInhSydeLia.MyClass.GzXnhClass.Base64ToString(FamilyPlanningWaiver);
        }
    }
}
