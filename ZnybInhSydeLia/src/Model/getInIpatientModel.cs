/*
 * Holds a sign, hospital code, member number, name, disease codes and a date, and converts each
 * constructor argument with GzXnhClass.Base64ToString.
 */
using ZnybInhSydeLia.MyClass;
namespace ZnybInhSydeLia.Model
{
    public class getInIpatientModel
    {
        //身份标识
        public string sign { get; set; }
        //医疗机构代码
        public string hospCode { get; set; }
        //个人编号
        public string memberSysno { get; set; }
        //姓名
        public string memberName { get; set; }
        //疾病编码
        public string icdAllNo { get; set; }
        //门诊时间
        public string officeDate { get; set; }

        /// <summary>
        /// Arguments are taken by position, and officeDate remains text. No date parsing happens
        /// here, so its format is whatever the conversion returns.
        /// </summary>
        public getInIpatientModel(string sign, string hospCode, string memberSysno, string memberName, string icdAllNo, string officeDate)
        {
            this.sign = GzXnhClass.Base64ToString(sign);
            this.hospCode = GzXnhClass.Base64ToString(hospCode);
            this.memberSysno = GzXnhClass.Base64ToString(memberSysno);
            this.memberName = GzXnhClass.Base64ToString(memberName);
            this.icdAllNo = GzXnhClass.Base64ToString(icdAllNo);
            this.officeDate = GzXnhClass.Base64ToString(officeDate);
        }
    }
}
