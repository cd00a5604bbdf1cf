/*
 * Declares a class with no members.
 */
using SkqExtensions;
using ZnCommon.ZnClass;

namespace Ipublic.Iclass
{
    public class MenuClass
    {


    }
}
