using System.Data;

namespace ZnCpzzjGlxt.MyControl
{
    /// <summary>
    /// 定义支付结构
    /// </summary>
    public struct MyPayStruct
    {
        public string zflb;//支付类别
        public string zflr;//支付渠道
        public decimal zfje;//支付金额
        public string djh;//单据号,对方的交易流水
        public string caption;
        /// <summary>
        /// Struct copies share this DataRow, so edits through one copy show in all.
        /// </summary>
        public DataRow drDj;
    }
}
