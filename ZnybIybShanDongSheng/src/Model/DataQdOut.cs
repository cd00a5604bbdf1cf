/*
 * Shape of the sign-in reply that Qd maps through Run<DataQdOut>, reading result.sign_no.
 */
namespace ZnybIybShanDongSheng.Model
{
    public class DataQdOut
    {
        public DataQdOutMx result { get; set; }
    }

    public class DataQdOutMx
    {
        public string sign_time { get; set; }
        public string sign_no { get; set; }
    }
}
