/*
 * Holds a sign, a reason and a total cost, each converted from its constructor argument with
 * GzXnhClass.Base64ToString.
 */
using ZnybInhSydeLia.MyClass;
namespace ZnybInhSydeLia.Model
{
    public class leaveInpatientRegisterModel
    {
        //身份标识
        public string sign { set; get; }
        //理由
        public string reason { set; get; }
        //总费用
        public string totalCosts { set; get; }
        public leaveInpatientRegisterModel(string sign, string reason, string totalCosts)
        {
            this.sign = GzXnhClass.Base64ToString(sign);
            this.reason = GzXnhClass.Base64ToString(reason);
            // totalCosts stays text, so any arithmetic on it needs parsing by the caller.
            this.totalCosts = GzXnhClass.Base64ToString(totalCosts);
        }
    }
}
