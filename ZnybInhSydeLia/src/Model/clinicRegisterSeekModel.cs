/*
 * Holds one clinic registration lookup result: clinic number, family and member numbers, name,
 * disease code and clinic date, each passed through GzXnhClass.Base64ToString in the constructor.
 */
using ZnybInhSydeLia.MyClass;
namespace ZnybInhSydeLia.Model
{
    public class clinicRegisterSeekModel
    {
        public string clinicNo { get; set; }
        public string familySysno { get; set; }
        public string memberSysno { get; set; }
        public string memberName { get; set; }
        public string firstIcdNo { get; set; }
        public string clinicDate { get; set; }
        /// <summary>
        /// All six parameters are strings taken by position, so swapping two arguments still
        /// compiles but stores the values under the wrong properties.
        /// </summary>
        public clinicRegisterSeekModel(string clinicNo,string familySysno,string memberSysno,string memberName,string firstIcdNo,string clinicDate)
        {
            //门诊号
            this.clinicNo=GzXnhClass.Base64ToString(clinicNo);
            //家庭编号
            this.familySysno=GzXnhClass.Base64ToString(familySysno);
            //个人编号
            this.memberSysno=GzXnhClass.Base64ToString(memberSysno);
            //姓名
            this.memberName=GzXnhClass.Base64ToString(memberName);
            //疾病编码
            this.firstIcdNo=GzXnhClass.Base64ToString(firstIcdNo);
            //门诊时间
            this.clinicDate=GzXnhClass.Base64ToString(clinicDate);
        }
    }
}
