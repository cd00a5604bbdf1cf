namespace Ipublic.Idal
{
    /// <summary>Holds the namespace Ipublic.Idal that callers import.</summary>
    public static class IpublicNamespace
    {
    }
}

namespace Ipublic.Ifrm.CustomMade
{
    /// <summary>Holds the namespace Ipublic.Ifrm.CustomMade that callers import.</summary>
    public static class IpublicNamespace
    {
    }
}

namespace Ipublic.Ifrm.Pop
{
    /// <summary>Holds the namespace Ipublic.Ifrm.Pop that callers import.</summary>
    public static class IpublicNamespace
    {
    }
}
