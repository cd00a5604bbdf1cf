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

        // Interfaces named by the national-insurance client (Almenix), the medical records (DaldeLin)
        // and the plug-ins (ZnybIybSydeLiaSheng); their DLL names come from these names as well.
        陕西省医保接口,
        广州,
        唐山新界面,
        国家医保服务器,
        山东省省直,
        广东省,
        四川省,
        河北省,
        重庆市,
        DeckYiMaFu,
        地方医保接口,
        陕西_新医保,
        陕西渭南_医保,
        陕西延安_新医保,
        江西省,
        北京市,
        宁夏回族自治区,
        广西壮族自治区医保局,
        河北,
        山西,
        GuiLinCity,
        GuiLinCityOriginal,
        JiLin,
        BeiJing,
        ShanXi,
        HeBei,
        HaiNanJinZhong,
        黑长东华,
        黑长东华新,
        木兰东华,
        齐齐哈尔,
        绥化,
        工伤,
        湛江居民医保,
        湛江城乡医保,
        昆明医保,
        湖北省医保,
        山西太原医保,
        安徽芜湖,
        甘肃省医保,
        辽宁猛犸象,
        西航北斗,
        湖北省宜昌医保,
        湖南岳阳,
        中间库E,
        TZYY,
        山东_威海,
        甘肃_嘉峪关,
        山东_荣成健康通,
        山东_荣成,
        吉林_国家医保,
        湖北_襄阳,
        包头,
        享通云微医保,
        贵州医保3001,
        北京医保,
        贵州医保,
        海西州,
        Hunanshaodong,
        Hunanzhuzhou,
        Guojia2_0,
        北京,
        医保云,
        山西省_市医保,
        湖北省,
        湖南省,
        泰安_山东,
        广州市,
        智飞,
        主题测试,
        中钇_山西省大同市,
        互联互通帮扶平台,
        广济标准版,
        HaNanSdYb,
        HeNanShYb,
        国家医保国民,
        泗县定制,
        芦城定制,
        师大附一,
        河南省中原通,
        安徽省亳州市,
        陕西省渭南市,
        省医保代理服务,
        安顺3_3_6,
        重庆渝东南,
        襄阳,
        集采直采,
        广东云,
        重庆涪陵,
        贵州省,
        国家请假外挂,
        江门显屏,
        延边,
        江门,
        广东,
        国家,
        ZJSLWBYB,
        JSTB2,
        住院物价,
        门诊特药采购,
        慢特病申报,
        门诊双通道,
        电子处方流转,
        药品供销,
        门诊收费,
        双通道平台,
        门诊住院物价,
        住院医保,
        药店流转,
        济南,
        湖南,
        吉林,
        成都市医保,
        广东深圳,
        广东广州,
        珠海市金湾区,
        河源市龙川县,
        河源市,
        珠海市斗门区,
        肇庆市四会市,
        佛山市三水区,
        佛山市南海区,
        智审,
        贵州,
        // The names the plug-ins' own code uses for their regions (namespace ZnybI<member>)
        FenvoTra,
        nhBeiLiu,
        nhSydeLia,
        ybIxdaFen,
        ybGuangXi,
        ybBelsaNex,
        DrareTo,

        // The names the plug-ins' own code uses for their regions
        /// <summary>
        /// 河南省漯河市（FkfssetClass("ybHenanLuohe")）
        /// </summary>
        ybHenanLuohe,
        /// <summary>
        /// ybTorraLia 的地区（FkfssetClass("ybTorraLia")）
        /// </summary>
        ybTorraLia,
    }
}
