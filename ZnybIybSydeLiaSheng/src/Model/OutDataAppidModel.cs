/*
 * Holds the application id returned in an interface reply.
 */
namespace ZnybIybSydeLiaSheng.Model
{
    public class OutDataAppidModel
    {
        public string APP_ID { get; set; }
    }
}
