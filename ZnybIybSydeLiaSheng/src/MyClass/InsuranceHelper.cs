/*
 * Declares a helper class that has only an empty parameterless constructor.
 */
namespace ZnybIybSydeLiaSheng.MyClass
{
    public class InsuranceHelper
    {
        public InsuranceHelper()
        {

        }
    }
}
