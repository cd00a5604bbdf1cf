/*
 * Carries one fee line of a settlement list: a medical charge item category, its total amount, and
 * the parts of that total paid by the patient, by the pooled fund and in other self-paid ways, all
 * as decimals.
 */
namespace Almenix.Yb医保结算清单.model
{
    public class IteminfoModel
    {
        /// <summary>
        /// Leaves every amount at 0 and both strings null until properties are set.
        /// </summary>
        public IteminfoModel()
        {

        }
        /// <summary>
        /// Fills every property but med_chrgitm_mc, which stays null; arguments are stored as
        /// given, with no check that the parts add up to amt.
        /// </summary>
        public IteminfoModel(string med_chrgitm, decimal amt, decimal claa_sumfee, decimal clab_amt, decimal fulamt_ownpay_amt, decimal oth_amt)
        {
            this.med_chrgitm = med_chrgitm;
            this.amt = amt;
            this.claa_sumfee = claa_sumfee;
            this.clab_amt = clab_amt;
            this.fulamt_ownpay_amt = fulamt_ownpay_amt;
            this.oth_amt = oth_amt;
        }
        /// <summary>
        /// 必填	字符	医疗收费项目类别
        /// </summary>
        public string med_chrgitm
        {
            get;
            set;
        }

        public string med_chrgitm_mc
        {
            get;
            set;
        }
        /// <summary>
        /// 必填	数值型	发生的医疗服务费用总额，发生范围内和范围外所有医疗服务费用的合计数。
        /// </summary>
        public decimal amt
        {
            get;
            set;
        }
        /// <summary>
        /// 医保目录范围内的自负部分的费用合计
        /// </summary>
        public decimal claa_sumfee
        {
            get;
            set;
        }
        /// <summary>
        /// 医保目录范围内的统筹基金支付部分的费用合计
        /// </summary>
        public decimal clab_amt
        {
            get;
            set;
        }
        /// <summary>
        /// 医保目录范围内自理、先行自负部分的合计
        /// </summary>
        public decimal fulamt_ownpay_amt
        {
            get;
            set;
        }
        /// <summary>
        /// 医保目录范围内自付部分(超限价自理、个人自负、个人自付) 的合计
        /// </summary>
        public decimal oth_amt
        {
            get;
            set;
        }
    }
}
