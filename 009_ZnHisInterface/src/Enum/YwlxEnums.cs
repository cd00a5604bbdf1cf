using System;

namespace ZnHisInterface.Enum
{
    /// <summary>
    /// Business type; the Sb entries are the insurance variants of the plain registration types.
    /// </summary>
    public enum YwlxEnums
    {
        /// <summary>
        /// 挂号
        /// </summary>
        ZS,
        /// <summary>
        /// 预登记
        /// </summary>
        YD,
        /// <summary>
        /// 住院
        /// </summary>
        ZY,

        /// <summary>
        /// 医保预登记
        /// </summary>
        SbYd,

        /// <summary>
        /// 医保门诊登记
        /// </summary>
        SbMz,

        /// <summary>
        /// 医保住院登记
        /// </summary>
        SbZy
    }
}
