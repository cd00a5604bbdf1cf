/*
 * Two logic-free property bags: ModelMzgh holds one pid string; ModelRrn holds string fields and
 * an object payload.
 */
namespace ZnybIybIxdaFen.Ylfwsjsc
{
    public class ModelMzgh
    {
        public string pid { get; set; }
    }
    public class ModelRrn
    {
        public string code { get; set; }
        public string message { get; set; }
        public string mid { get; set; }
        public string status { get; set; }
        public string error { get; set; }
        public string  traceid { get; set; }
        public string spanid { get; set; }
        /// <summary>
        /// Untyped, so readers must cast it.
        /// </summary>
        public object data { get; set; }
    }
}
