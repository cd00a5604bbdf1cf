using System;

namespace ZnHisInterface.Enum
{
    /// <summary>
    /// Insurance region selector; iNull means no insurance. Names mixing nh and yb prefixes are
    /// kept as they are, so renaming breaks any stored or configured values.
    /// </summary>
    public enum YbTypeEnums
    {
        /// <summary>
        /// 医保为空
        /// </summary>
        iNull,
        /// <summary>
        /// 重庆市
        /// </summary>
        nhChongQing,
        /// <summary>
        /// 陕西省
        /// </summary>
        nhShanXiSheng,
        /// <summary>
        /// 甘肃省
        /// </summary>
        ybGanSuSheng,
        /// <summary>
        /// 广东省
        /// </summary>
        ybGuangDongSheng,
        /// <summary>
        /// 河北省
        /// </summary>
        ybHebeisheng,
        /// <summary>
        /// 湖北省
        /// </summary>
        ybHuBeiSheng,
        /// <summary>
        /// 湖南省
        /// </summary>
        ybHuNanSheng,
        /// <summary>
        /// 山东省
        /// </summary>
        ybShanDongSheng,
        /// <summary>
        /// 山西省
        /// </summary>
        ybShanXiSheng,
        /// <summary>
        /// 山西省忻州市
        /// </summary>
        ybShanXiXinZhou,
        /// <summary>
        /// 四川省
        /// </summary>
        ybSiChuanSheng,

        /// <summary>
        /// 贵州省
        /// </summary>
        ybSydeLiaSheng,

        /// <summary>
        /// 辽宁省
        /// </summary>
        ybLiaoNingSheng,
    }
}
