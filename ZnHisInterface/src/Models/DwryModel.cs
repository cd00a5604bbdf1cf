using System;

namespace ZnHisInterface.Models
{
    /// <summary>
    /// Plain data holder for one staff member; every field is a string and nothing here validates
    /// or formats the values.
    /// </summary>
    public class DwryModel
    {
        /// <summary>
        /// 单位编码
        /// </summary>
        public String bm { get; set; }
        /// <summary>
        /// 姓名
        /// </summary>
        public String xm { get; set; }
        /// <summary>
        /// 电话
        /// </summary>
        public String dh { get; set; }
        /// <summary>
        /// 身份证号
        /// </summary>
        public String sfzh { get; set; }
        /// <summary>
        /// 医保代码
        /// </summary>
        public String ybdm { get; set; }
        /// <summary>
        /// 职称
        /// </summary>
        public String zc { get; set; }
        /// <summary>
        /// 科室
        /// </summary>
        public String ks { get; set; }
        /// <summary>
        /// 科室编码
        /// </summary>
        public String ksbm { get; set; }

        /// <summary>
        /// 执业资格号
        /// </summary>
        public String zyzgzh { get; set; }
    }
}
