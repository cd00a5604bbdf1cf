using System.Collections.Generic;

namespace ZnybIybSydeLiaSheng.Model
{
    /// <summary>
    /// DIP 平台结算清单（MED_SETTLE_INFO）的一行：DipClass 按平台的列序逐位给出各值，
    /// 序列化为同序的 JSON 数组。
    /// </summary>
    public class DipSettlementRow : List<object>
    {
        public DipSettlementRow(params object[] values) : base(values)
        {
        }
    }
}
