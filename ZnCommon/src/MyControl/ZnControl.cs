// The namespace ZnControl that FrmTool, FrmCommon and DaldeLin import; none of its classes is called,
// so it holds this one empty class (as ZnCommon.PublicClass does).

namespace ZnControl
{
    /// <summary>Holds the namespace ZnControl that callers import.</summary>
    public static class ZnNamespace
    {
    }
}
