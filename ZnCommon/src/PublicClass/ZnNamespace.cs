// Namespaces of ZnCommon that files of the tree import ("using ZnCommon.X;") but whose own
// classes are not among those the tree calls. A namespace exists only through a type in it, so
// each holds this one empty class; a class the tree needs later goes beside it.

namespace ZnCommon.PublicClass
{
    /// <summary>Holds the namespace ZnCommon.PublicClass that callers import.</summary>
    public static class ZnNamespace
    {
    }
}

namespace ZnCommon.MyClass
{
    /// <summary>Holds the namespace ZnCommon.MyClass that callers import.</summary>
    public static class ZnNamespace
    {
    }
}

namespace ZnCommon.ZnJh
{
    /// <summary>Holds the namespace ZnCommon.ZnJh that callers import.</summary>
    public static class ZnNamespace
    {
    }
}

namespace ZnCommon.ZnStr
{
    /// <summary>Holds the namespace ZnCommon.ZnStr that callers import.</summary>
    public static class ZnNamespace
    {
    }
}

namespace ZnCommon.ZnSql
{
    /// <summary>Holds the namespace ZnCommon.ZnSql that callers import.</summary>
    public static class ZnNamespace
    {
    }
}

namespace ZnCommon.ZnGetSet
{
    /// <summary>Holds the namespace ZnCommon.ZnGetSet that callers import.</summary>
    public static class ZnNamespace
    {
    }
}

namespace ZnCommon.ZnDataShow
{
    /// <summary>Holds the namespace ZnCommon.ZnDataShow that callers import.</summary>
    public static class ZnNamespace
    {
    }
}

namespace ZnCommon.MyJsonModel
{
    /// <summary>Holds the namespace ZnCommon.MyJsonModel that callers import.</summary>
    public static class ZnNamespace
    {
    }
}

namespace ZnCommon.MyJsonModel.WholeProvinceMsg
{
    /// <summary>Holds the namespace ZnCommon.MyJsonModel.WholeProvinceMsg that callers import.</summary>
    public static class ZnNamespace
    {
    }
}

namespace ZnCommon.Interface
{
    /// <summary>Holds the namespace ZnCommon.Interface that callers import.</summary>
    public static class ZnNamespace
    {
    }
}

namespace ZnCommon.ZnSrvApi
{
    /// <summary>Holds the namespace ZnCommon.ZnSrvApi that callers import.</summary>
    public static class ZnNamespace
    {
    }
}

namespace ZnCommon.ZnModel
{
    /// <summary>Holds the namespace ZnCommon.ZnModel that callers import.</summary>
    public static class ZnNamespace
    {
    }
}

namespace ZnCommon.ZDO
{
    /// <summary>Holds the namespace ZnCommon.ZDO that callers import.</summary>
    public static class ZnNamespace
    {
    }
}

namespace ZnCommon.ZDOHelper
{
    /// <summary>Holds the namespace ZnCommon.ZDOHelper that callers import.</summary>
    public static class ZnNamespace
    {
    }
}

namespace ZnCommon.TiWenDan
{
    /// <summary>Holds the namespace ZnCommon.TiWenDan that callers import.</summary>
    public static class ZnNamespace
    {
    }
}

namespace ZnCommon.ClassSqlConfig
{
    /// <summary>Holds the namespace ZnCommon.ClassSqlConfig that callers import.</summary>
    public static class ZnNamespace
    {
    }
}

namespace ZnCommon.MyProperties
{
    /// <summary>Holds the namespace ZnCommon.MyProperties that callers import.</summary>
    public static class ZnNamespace
    {
    }
}

namespace ZnCommon.MyCommon
{
    /// <summary>Holds the namespace ZnCommon.MyCommon that callers import.</summary>
    public static class ZnNamespace
    {
    }
}

namespace ZnCommon.SqlHelperExtensions
{
    /// <summary>Holds the namespace ZnCommon.SqlHelperExtensions that callers import.</summary>
    public static class ZnNamespace
    {
    }
}

namespace ZnCommon.ZnClass.Print
{
    /// <summary>Holds the namespace ZnCommon.ZnClass.Print that callers import.</summary>
    public static class ZnNamespace
    {
    }
}

namespace ZnCommon.ZnClass.Print.PrintFrm
{
    /// <summary>Holds the namespace ZnCommon.ZnClass.Print.PrintFrm that callers import.</summary>
    public static class ZnNamespace
    {
    }
}

namespace ZnCommon.ZnClass.ZnReport
{
    /// <summary>Holds the namespace ZnCommon.ZnClass.ZnReport that callers import.</summary>
    public static class ZnNamespace
    {
    }
}

namespace ZnCommon.ZnClass.DelString
{
    /// <summary>Holds the namespace ZnCommon.ZnClass.DelString that callers import.</summary>
    public static class ZnNamespace
    {
    }
}

namespace ZnCommon.ZnClass.MZservice
{
    /// <summary>Holds the namespace ZnCommon.ZnClass.MZservice that callers import.</summary>
    public static class ZnNamespace
    {
    }
}

namespace ZnCommon.MyForm
{
    /// <summary>Holds the namespace ZnCommon.MyForm that callers import.</summary>
    public static class ZnNamespace
    {
    }
}

namespace ZnCommon.ZnControl
{
    /// <summary>Holds the namespace ZnCommon.ZnControl that callers import.</summary>
    public static class ZnNamespace
    {
    }
}
