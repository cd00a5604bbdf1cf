/*
 * Declares an empty public class with no members or behavior.
 */
namespace ZnybInhShanXiSheng.MyClass
{
    public class HisClass
    {
    }
}
