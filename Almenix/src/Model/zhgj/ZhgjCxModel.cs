/*
 * Holds a deserialized query response: status code, type and message around one data record. The
 * record pairs an authorizing person with the person using the authorization, plus a validity
 * period and creation and handling audit fields.
 */
namespace Almenix.Model.zhgj
{
    /// <summary>
    /// The status fields have the same names as OutDataError's, so the same status part of a reply
    /// binds to either class.
    /// </summary>
    public class ZhgjCxModel
    {
        public string code { get; set; }

        public string type { get; set; }

        public string message { get; set; }

        /// <summary>
        /// A single object rather than a list, so one response carries at most one authorization
        /// record.
        /// </summary>
        public ZhgjCxDataModel data { get; set; }
    }

    /// <summary>
    /// Every field is a string, including the dates, times and validity flag. Any parsing or
    /// comparison of begndate, enddate or valiFlag is left to the code that reads them.
    /// </summary>
    public class ZhgjCxDataModel
    {
        public string trtDclaDetlSn { get; set; }//处方流水号
        public string dclaSouc { get; set; }//申报来源
        public string autherNo { get; set; }//授权编码
        public string autherInsuRltsId { get; set; }//授权人标识
        public string autherCertType { get; set; }//授权人证件类型
        public string autherCertno { get; set; }//授权人证件号
        public string autherName { get; set; }//授权人姓名
        public string autherTel { get; set; }//授权人电话
        public string autherEmpNo { get; set; }//授权人就职组织编号
        public string autherEmpName { get; set; }//授权人就职组织名称
        public string autherInsuAdmdvs { get; set; }//授权人参保统筹区划
        public string userNo { get; set; }//使用人编号
        public string userInsuRltsId { get; set; }//使用人标识
        public string userCertType { get; set; }// 使用人证件类别
        public string userCertno { get; set; }//使用人证件号
        public string acctUserName { get; set; }//使用人姓名
        public string userTel { get; set; }//使用人电话
        public string userEmpNo { get; set; }//使用人就职组织编号
        public string userEmpName { get; set; }//使用人就职组织名称
        public string userInsuAdmdvs { get; set; }//使用人参保地统筹区划
        public string appyRea { get; set; }//申请理由
        public string begndate { get; set; }//起始时间
        public string enddate { get; set; }//截止时间
        public string valiFlag { get; set; }//有效标志
        public string memo { get; set; }//备注
        public string rid { get; set; }//唯一id
        public string updtTime { get; set; }//更新时间
        public string crterId { get; set; }//创建人ID
        public string crterName { get; set; }//创建人姓名
        public string crteTime { get; set; }//创建时间
        public string crteOptinsNo { get; set; }// 创建机构
        public string opterId { get; set; }//经办人ID
        public string opterName { get; set; }//经办人姓名
        public string optTime { get; set; }//经办时间
        public string optinsNo { get; set; }//经办机构
        public string poolareaNo { get; set; }//统筹区编码
        public string relationType { get; set; }//关联类型

    }
}
