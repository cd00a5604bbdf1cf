/*
 * Generic reply envelope with an integer code, type and message strings, and an untyped data
 * object that callers must cast or convert themselves.
 */
using System.Windows.Forms;

namespace Almenix.Model
{
    public class I9203Model
    {
        public int code { get; set; }
        public string type { get; set; }
        public string message { get; set; }
        public object data { get; set; }
    }
}
