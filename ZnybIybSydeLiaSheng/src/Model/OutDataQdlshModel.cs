/*
 * Holds the channel serial number returned in an interface reply.
 */
namespace ZnybIybSydeLiaSheng.Model
{
    public class OutDataQdlshModel
    {
        public string QDLSH { get; set; }
    }
}
