/*
 * Calling the empty Init forces the static field to build a HisClass, which runs its one-time
 * handler setup.
 */
namespace ZnybIybHebeisheng.MyClass
{
    public class MenuClass
    {
        private readonly static HisClass _hisClass = new HisClass();

        static MenuClass()
        {
        }

        public static void Init()
        {

        }
    }
}
