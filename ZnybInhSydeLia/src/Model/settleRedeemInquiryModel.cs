/*
 * Holds one settlement inquiry record. It carries registration and settlement numbers, patient
 * identity, disease and reimbursement type, stay dates, and total, reimbursable, reimbursed and
 * refused amounts with the refusal reason, plus four critical illness insurance values. The
 * constructor takes all nineteen values by position and stores each after
 * GzXnhClass.Base64ToString, so every property, including amounts and dates, is text.
 */
using ZnybInhSydeLia.MyClass;
namespace ZnybInhSydeLia.Model
{
    public class settleRedeemInquiryModel
    {
        //门诊登记号
        public string registerno{get;set;}
        //结算号
        public string redeemno{get;set;}
        //结算日期
        public string redeemDate{get;set;}
        //参保人编号
        public string bookno{get;set;}
        //身份证
        public string cardNo{get;set;}
        //姓名
        public string name{get;set;}
        //主疾病编码
        public string icdno{get;set;}
        //报销类型
        public string redeemType{get;set;}
        //住院时间
        public string inDate{get;set;}
        //出院时间
        public string OutDate{get;set;}
        //总金额
        public string totalCost{get;set;}
        //起付线以上金额
        public string totalEnableFee{get;set;}
        //实际报销金额 
        public string totalActualRedeem{get;set;}
        //拒付金额 
        public string refuseMoney{get;set;}
        //拒付原因 
        public string refuseReason { get; set; }
        /// <summary>
        /// These four share their names with the critical illness insurance properties of
        /// inpatientCalculateModel. As there, CIIEligibleCosts comes before CIIStartMoney in the
        /// constructor.
        /// </summary>
        public string isCII { get; set; }
        public string CIIEligibleCosts { get; set; }
        public string CIIStartMoney { get; set; }
        public string CIICalculateMoney { get; set; }

        /// <summary>
        /// Nineteen string parameters of the same type make order mistakes silent, because a value
        /// passed in the wrong slot still compiles and lands in another property. The order is
        /// registerno through refuseReason, then isCII, CIIEligibleCosts, CIIStartMoney and
        /// CIICalculateMoney.
        /// </summary>
        public settleRedeemInquiryModel(string registerno, string redeemno, string redeemDate, string bookno, string cardNo, string name, string icdno, string redeemType, string inDate, string OutDate, string totalCost, string totalEnableFee, string totalActualRedeem, string refuseMoney, string refuseReason
            , string isCII, string CIIEligibleCosts, string CIIStartMoney, string CIICalculateMoney)
        {
            this.registerno = GzXnhClass.Base64ToString(registerno);
            this.redeemno = GzXnhClass.Base64ToString(redeemno);
            this.redeemDate = GzXnhClass.Base64ToString(redeemDate);
            this.bookno = GzXnhClass.Base64ToString(bookno);
            this.cardNo = GzXnhClass.Base64ToString(cardNo);
            this.name = GzXnhClass.Base64ToString(name);
            this.icdno = GzXnhClass.Base64ToString(icdno);
            this.redeemType = GzXnhClass.Base64ToString(redeemType);
            this.inDate = GzXnhClass.Base64ToString(inDate);
            this.OutDate = GzXnhClass.Base64ToString(OutDate);
            // The amounts are stored as converted text with no parsing, so comparing or summing
            // totalCost, totalEnableFee, totalActualRedeem and refuseMoney requires the caller to
            // convert them to numbers first.
            this.totalCost = GzXnhClass.Base64ToString(totalCost);
            this.totalEnableFee = GzXnhClass.Base64ToString(totalEnableFee);
            this.totalActualRedeem = GzXnhClass.Base64ToString(totalActualRedeem);
            this.refuseMoney = GzXnhClass.Base64ToString(refuseMoney);
            this.refuseReason = GzXnhClass.Base64ToString(refuseReason);
            this.isCII = GzXnhClass.Base64ToString(isCII);
            this.CIIEligibleCosts = GzXnhClass.Base64ToString(CIIEligibleCosts);
            this.CIIStartMoney = GzXnhClass.Base64ToString(CIIStartMoney);
            this.CIICalculateMoney = GzXnhClass.Base64ToString(CIICalculateMoney);

        }

    }
}
