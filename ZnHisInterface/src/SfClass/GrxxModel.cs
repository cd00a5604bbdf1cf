using System;

namespace ZnHisInterface.SfClass
{
    /// <summary>
    /// Patient data returned by the county insurance component through QueryGrxx.
    /// </summary>
    public class GrxxModel
    {
        /// <summary>
        /// 医疗证号
        /// </summary>
        public string ylzh { get; set; }
        /// <summary>
        /// 姓名
        /// </summary>
        public string xm { get; set; }
        /// <summary>
        /// 性别
        /// </summary>
        public string xb { get; set; }
        /// <summary>
        /// 出生日期
        /// </summary>
        public DateTime csrq { get; set; }
        /// <summary>
        /// 年龄
        /// </summary>
        public string nl { get; set; }
        /// <summary>
        /// 身份证
        /// </summary>
        public string sfzh { get; set; }
        /// <summary>
        /// 地址
        /// </summary>
        public string dz { get; set; }
        /// <summary>
        /// 人员属性
        /// </summary>
        public string rysx { get; set; }
        /// <summary>
        /// 付款方式
        /// </summary>
        public string fksf { get; set; }
        /// <summary>
        /// 居民健康档案卡号(2010.2医保写入该卡号与身份证号验证，验证不通过不能就医)
        /// </summary>
        public string jkkh { get; set; }
        /// <summary>
        /// 居民医疗信息卡号(2010.2新病人办卡可能只生成医疗卡，没有健康档案卡号,需增加医疗卡验证将通知写入就诊卡号和门诊号)
        /// </summary>
        public string jykh { get; set; }
        /// <summary>
        /// 婚姻状况
        /// </summary>
        public string hyzk { get; set; }

        /// <summary>
        /// 民族
        /// </summary>
        public string mz { get; set; }
        /// <summary>
        /// 与户主关系
        /// </summary>
        public string yhzgx { get; set; }
        /// <summary>
        /// 职业
        /// </summary>
        public string zy { get; set; }
        /// <summary>
        /// 参保地区号
        /// </summary>
        public string cbdqhbm { get; set; }
        /// <summary>
        /// 单位
        /// </summary>
        public string cbdw { get; set; }
    }
}
