/*
 * Nests one I3603Data object, carrying code, message and type strings, under the property data.
 */
namespace Almenix.Model
{
    public class I3603Model
    {
        public I3603Data data { get; set; }
    }
    public class I3603Data
    {
        public string code { get; set; }
        public string message { get; set; }
        public string type { get; set; }
    }
}
