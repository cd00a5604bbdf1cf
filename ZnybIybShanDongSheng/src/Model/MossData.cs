using ZnHisInterface.Enum;

namespace ZnybIybShanDongSheng.Model
{
    /// <summary>
    /// 入参数据类
    /// </summary>
    public enum ParaLb
    {
        /// <summary>
        /// The numeric values are fixed explicitly, so reordering the members does not change them.
        /// </summary>
        pString = 0,
        pDecimal = 1,
        pDateTime = 2,
    }

    /// <summary>
    /// 参数模型
    /// </summary>
    public class SeiInParaModel
    {
        /// <summary>
        /// 数据类型
        /// </summary>
        public ParaLb lb { get; set; }
        /// <summary>
        /// 参数名称
        /// </summary>
        public string name { get; set; }
        /// <summary>
        /// 参数值
        /// </summary>
        public object value { get; set; }

        /// <summary>
        /// 传入字符参数
        /// </summary>
        /// <param name="name"></param>
        /// <param name="value"></param>
        public SeiInParaModel(string name, string value)
        {
            this.lb = ParaLb.pString;
            this.name = name;
            this.value = value;
        }

        /// <summary>
        /// 传入参数
        /// </summary>
        /// <param name="lb"></param>
        /// <param name="name"></param>
        /// <param name="value"></param>
        public SeiInParaModel(ParaLb lb, string name, string value)
        {
            this.lb = lb;
            this.name = name;
            this.value = value;
        }
    }
}
