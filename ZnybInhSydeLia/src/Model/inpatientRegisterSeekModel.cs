/*
 * Holds one inpatient registration lookup result: inpatient, family and member numbers, name,
 * disease codes and a date, each converted through GzXnhClass.Base64ToString when constructed.
 */
using ZnybInhSydeLia.MyClass;
namespace ZnybInhSydeLia.Model
{
    public class inpatientRegisterSeekModel
    {
        //住院号
        public string inpatientSn { get; set; }
        //家庭编号
        public string familySysno { get; set; }
        //个人编号
        public string memberSysno { get; set; }
        //姓名
        public string memberName { get; set; }
        //疾病编码
        public string icdAllNo { get; set; }
        public string officeDate { get; set; }
        /// <summary>
        /// Mirrors clinicRegisterSeekModel but with inpatientSn, icdAllNo and officeDate in place
        /// of clinicNo, firstIcdNo and clinicDate. All six strings are taken by position, so
        /// argument order must match this signature.
        /// </summary>
        public inpatientRegisterSeekModel(string inpatientSn, string familySysno, string memberSysno, string memberName, string icdAllNo, string officeDate)
        {
            //住院号
            this.inpatientSn = GzXnhClass.Base64ToString(inpatientSn);
            //家庭编号
            this.familySysno = GzXnhClass.Base64ToString(familySysno);
            //个人编号
            this.memberSysno = GzXnhClass.Base64ToString(memberSysno);
            //姓名
            this.memberName = GzXnhClass.Base64ToString(memberName);
            //疾病编码
            this.icdAllNo = GzXnhClass.Base64ToString(icdAllNo);
            //门诊时间
            this.officeDate = GzXnhClass.Base64ToString(officeDate);
        }
    }
}
