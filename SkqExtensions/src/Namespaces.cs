// Namespaces of the library that the program imports but calls nothing from. A namespace
// exists in an assembly only through a type, so each holds one internal marker type.

namespace SkqExtensions.Model
{
    internal static class NamespaceMarker { }
}

namespace SkqExtensions.DbApi
{
    internal static class NamespaceMarker { }
}

namespace SkqExtensions.Control.C1Extensions
{
    internal static class NamespaceMarker { }
}

namespace SkqExtensions.SkqC1FlexGrid
{
    internal static class NamespaceMarker { }
}

namespace SkqExtensions.SkqConfig
{
    internal static class NamespaceMarker { }
}

namespace SkqExtensions.ZnCExtensions
{
    internal static class NamespaceMarker { }
}

namespace SkqExtensions.SkqControl.ZnTip
{
    internal static class NamespaceMarker { }
}

namespace SkqExtensions.SkqControl.ZnDtgrid
{
    internal static class NamespaceMarker { }
}

namespace SkqExtensions.SkqControl.ZnTable
{
    internal static class NamespaceMarker { }
}

namespace SkqExtensions.SkqControl.ZnDataGridView
{
    internal static class NamespaceMarker { }
}
