/*
 * Holds the failure message of a reply, kept untyped.
 */
namespace ZnybIybSydeLiaSheng.Model
{
    public class OutFaildataMsgModel
    {
        public object MSG { get; set; }
    }
}
