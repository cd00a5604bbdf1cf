/*
 * Envelope of an interface reply: code, message, payload, failure details and repeated data.
 */
namespace ZnybIybSydeLiaSheng.Model
{
    public class OutModel
    {
        public int CODE { get; set; }
        public string MESSAGE { get; set; }
        public object DATA { get; set; }
        public OutFaildataMsgModel FAILDATA { get; set; }
        public object  REPEATDATA { get; set; }
    }
}
