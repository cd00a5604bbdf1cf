/*
 * Holds one graded band of an inpatient reimbursement result. Each band has a start amount, an end
 * amount, a ratio and a reimbursed amount, and every value passes through
 * GzXnhClass.Base64ToString when the object is built.
 */
using ZnybInhSydeLia.MyClass;
namespace ZnybInhSydeLia.Model
{
    public class InpatientGradeResult
    {
        //住院号
        public string inpatientSn { get; set; }
        //起付金额
        public string startMoney { get; set; }
        //截至金额
        public string endMoney { get; set; }
        //报销比例
        public string ratio { get; set; }
        //报销金额
        public string redeemMoney { get; set; }
        /// <summary>
        /// All five arguments are converted before they are stored. The public setters store values
        /// as given, without that conversion.
        /// </summary>
        public InpatientGradeResult(string inpatientSn, string startMoney, string endMoney, string ratio, string redeemMoney)
        {
            this.inpatientSn = GzXnhClass.Base64ToString(inpatientSn);
            this.startMoney = GzXnhClass.Base64ToString(startMoney);
            this.endMoney = GzXnhClass.Base64ToString(endMoney);
            this.ratio = GzXnhClass.Base64ToString(ratio);
            this.redeemMoney = GzXnhClass.Base64ToString(redeemMoney);
        }
    }
}
