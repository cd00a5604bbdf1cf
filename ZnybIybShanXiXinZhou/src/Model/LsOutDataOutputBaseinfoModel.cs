namespace ZnybIybShanXiXinZhou.Model
{
    /// <summary>
    /// 人员信息
    /// </summary>
    public class LsOutDataOutputBaseinfoModel
    {
        /// <summary>
        /// 人员编号
        /// </summary>
        public string PersonNo { get; set; }
        /// <summary>
        /// 人员编号
        /// </summary>
        public string psn_no { get { return PersonNo; } set { PersonNo = value; } }
        /// <summary>
        /// 人员证件类型
        /// </summary>
        public string psn_cert_type { get; set; }
        /// <summary>
        /// 证件号码
        /// </summary>
        public string certno { get; set; }
        /// <summary>
        /// 人员姓名
        /// </summary>
        public string psn_name { get; set; }
        /// <summary>
        /// 性别
        /// </summary>
        public string gend { get; set; }
        /// <summary>
        /// 民族
        /// </summary>
        public string naty { get; set; }
        /// <summary>
        /// 出生日期
        /// </summary>
        public string brdy { get; set; }
        /// <summary>
        /// 年龄
        /// </summary>
        public string age { get; set; }
        /// <summary>
        /// 电子凭证接口服务调用密文
        /// </summary>
        public object exp_content { get; set; }
    }
}
