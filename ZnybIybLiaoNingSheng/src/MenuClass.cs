/*
 * Calling Init triggers static initialization, which creates one HisClass and so registers the
 * shared hooks.
 */
namespace ZnybIybLiaoNingSheng.MyClass
{
    public class MenuClass
    {
        private static readonly HisClass _hisClass = new HisClass();
        static MenuClass()
        {
        }
        public static void Init()
        {
           
        }
    }
}
