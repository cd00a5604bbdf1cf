/*
 * Wraps the single inpatient number returned by registration, stored after
 * GzXnhClass.Base64ToString conversion.
 */
using ZnybInhSydeLia.MyClass;
namespace ZnybInhSydeLia.Model
{
    /// <summary>
    /// 住院登记数据
    /// </summary>
    public class inpatientRegisterModel
    {
         public string inpatientSn { get; set; }
         public inpatientRegisterModel(string inpatientSn)
        {
            //住院号
            this.inpatientSn = GzXnhClass.Base64ToString(inpatientSn);
        }

    }
}
