/*
 * Bundles five strings and an Iylfwsjsc.IylfwsjscDelegate into one object; the constructor sets
 * all six, and public setters keep each changeable afterwards.
 */
namespace ZnybIybIxdaFen.Ylfwsjsc
{
    public class ModelLb
    {
        public string lb { get; set; }
        public string name { get; set; }
        public string tablename { get; set; }
        public string queryrq { get; set; }
        public Iylfwsjsc.IylfwsjscDelegate scMethod { get; set; }
        public string url { get; set; }

        /// <summary>
        /// Assigns the arguments as given, without null or empty checks.
        /// </summary>
        public ModelLb(string lb, string name, string tablename, string queryrq,Iylfwsjsc.IylfwsjscDelegate scMethod,string url)
        {
            this.lb = lb;
            this.name = name;
            this.tablename = tablename;
            this.queryrq = queryrq;
            this.scMethod = scMethod;
            this.url = url;
        }
    }
}
