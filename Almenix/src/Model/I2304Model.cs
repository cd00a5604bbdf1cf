/*
 * Holds a settlement result: one settlement object plus two detail lists, and two regional
 * extension shapes that carry money values as strings.
 */
using ZnHisInterface.Enum;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Almenix.Model
{
    public class I2304Model
    {
        //结算信息对象
        public I2304SetlinfoModel setlinfo { get; set; }
        //结算明细集合
        public List<I2304SetldetailModel> setldetail { get; set; }
        //明细审批自负信息集合
        public List<I2304detlcutinfoModel> detlcutinfo { get; set; }
    }
    /// <summary>
    /// Each JsonProperty attribute pins the JSON key, so renaming a C# property here does not
    /// change the name Newtonsoft reads or writes.
    /// </summary>
    public class I2304ShanXiShengExpContent
    {
        /// <summary>
        /// 医疗保障钱包账户余额
        /// </summary>
        [JsonProperty("medIns_wallet_balance")]
        public string medIns_wallet_balance { get; set; }
        /// <summary>
        /// 医疗保障钱包账户使用
        /// </summary>
        [JsonProperty("medIns_wallet_pay")]
        public string medIns_wallet_pay { get; set; }
    }
    /// <summary>
    /// Holds a single string amount, so any arithmetic on it needs a parse first.
    /// </summary>
    public class I2304HuBeiShengExpContent
    {
        //本次使用金额
        public string wlt_acct_pay { get; set; }

    }
}
