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
        SbZy,

        // Settlement-sheet and transaction kinds used by the national-insurance client (Almenix)
        // and the Shaanxi plug-in (ZnybIybShanXiSheng).
        FY_GH,
        FY_MZ,
        FY_YD,
        门诊医保结算单,
        药店医保结算单,
        门诊商保结算,
        药店商保结算,
        住院结算,
        门诊结算,
        门诊退款,
        入院登记,
        门诊慢特病适用人员信息查询,
        普通门诊挂号,
        移动支付商保上传数据
    }
}
