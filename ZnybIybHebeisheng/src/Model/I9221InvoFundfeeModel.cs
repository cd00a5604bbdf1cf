/*
 * Splits the amounts of one settlement by who paid them: each insurance fund, the personal
 * account, personal cash and the hospital. Every property is a list of
 * I9221InvoFundfeeModelSetldetail rows, each with a payment type code, its name and an amount, so
 * one payer can hold several typed amounts. A list that is never assigned stays null.
 */
using System.Collections.Generic;

namespace ZnybIybHebeisheng.Model
{
    internal class I9221InvoFundfeeModel
    {
        public List<I9221InvoFundfeeModelSetldetail> hifp_pay { get; set; } // 基本医疗保险统筹基金支付

        public List<I9221InvoFundfeeModelSetldetail> cvlserv_pay { get; set; } // 公务员医疗补助资金支付

        public List<I9221InvoFundfeeModelSetldetail> hifes_pay { get; set; } // 生育保险统筹基金支付

        public List<I9221InvoFundfeeModelSetldetail> hifmi_pay { get; set; } // 居民大病保险资金支付

        public List<I9221InvoFundfeeModelSetldetail> hifob_pay { get; set; } // 职工大额医疗费用补助基金支付

        public List<I9221InvoFundfeeModelSetldetail> hifdm_pay { get; set; } // 城乡居民探索按病种付费保险基金支付

        public List<I9221InvoFundfeeModelSetldetail> maf_pay { get; set; } // 医疗救助基金支付

        public List<I9221InvoFundfeeModelSetldetail> othfund_pay { get; set; } // 其他基金支付

        public List<I9221InvoFundfeeModelSetldetail> acct_pay { get; set; } // 个人账户支付

        public List<I9221InvoFundfeeModelSetldetail> cash_payamt { get; set; } // 个人现金支付

        public List<I9221InvoFundfeeModelSetldetail> hosp_partAmt { get; set; } // 医院负担金额
    }
}
