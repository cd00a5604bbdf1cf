namespace ZnybIybShanXiXinZhou.Model
{
    /// <summary>
    /// 机构基本信息DataModel
    /// </summary>
    public class JgjbxxDataModel
    {
        /// <summary>
        /// output
        /// </summary>
        public InstitutionInfoModel Data { get; set; }
    }
    /// <summary>
    /// 机构基本信息
    /// </summary>
    public class InstitutionInfoModel
    {
        /// <summary>
        /// 医药机构取药地点
        /// </summary>
        public string phac_addr { get; set; }
        /// <summary>
        /// 医药机构取药时间
        /// </summary>
        public string phac_time { get; set; }
        /// <summary>
        /// 医药机构取药电话
        /// </summary>
        public string phac_tel { get; set; }
        /// <summary>
        /// 是否提供线下购药
        /// </summary>
        public string offline_flag { get; set; }
        /// <summary>
        /// 是否开通线上自取
        /// </summary>
        public string online_pick_flag { get; set; }
        /// <summary>
        /// 是否开通线上配送
        /// </summary>
        public string online_del_flag { get; set; }
        /// <summary>
        /// 线上配送费用
        /// </summary>
        public string del_cost { get; set; }
        /// <summary>
        /// 配送系统名称
        /// </summary>
        public string system_name { get; set; }
        /// <summary>
        /// 配送系统电话
        /// </summary>
        public string system_phone { get; set; }
        /// <summary>
        /// 库存上传方式
        /// </summary>
        public string inv_up_mod { get; set; }
        /// <summary>
        /// 价格上传方式
        /// </summary>
        public string pric_up_mod { get; set; }
        /// <summary>
        /// 经度
        /// </summary>
        public string longitude { get; set; }
        /// <summary>
        /// 纬度
        /// </summary>
        public string latitude { get; set; }
    }
}
