/*
 * Wraps a SOAP service in a SoapHttpClientProtocol subclass. The constructor points Url at the
 * address read from ZnIgdjm.ini. Each of the three methods posts one JSON string through Invoke
 * and casts the first element of the returned array. Whatever MySoapHeaderValue holds at call time
 * goes out as the SOAP header of every call.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using ZnDatabaseConnection.ZnPub;

namespace EnterpriseServerBase.WebService.DynamicWebCalling
{
    /// <summary>
    /// 一站式结算平台的 SOAP 客户端（WSDL 生成的代理，本目录没有，按 YzsjsHisClass 的调用写出）：三个方法各传一段 JSON。
    /// 服务地址取 ZnIgdjm.ini 的 BasWebService。
    /// </summary>
    [WebServiceBinding(Name = "BasWebServiceSoap", Namespace = "http://tempuri.org/")]
    public class BasWebService : SoapHttpClientProtocol
    {
        /// <summary>
        /// The framework finds this member by the name given in each [SoapHeader] attribute, so
        /// renaming it without changing those strings breaks the header binding.
        /// </summary>
        public MySoapHeader MySoapHeaderValue { get; set; }

        public BasWebService()
        {
            // An empty address is no URI: the call then fails with the client's own message.
            string url = DataPublic._znrw.IniReadN("ZnIgdjm.ini", "BasWebService", "");
            if (url != "") Url = url;
        }

        [SoapHeader("MySoapHeaderValue")]
        [SoapDocumentMethod("http://tempuri.org/ONESTOP_UNITMESS", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public string[] ONESTOP_UNITMESS(string jsonStr)
        {
            // Invoke returns the response's values as an object array whose first element is the
            // return value. A response of another shape makes this cast throw
            // InvalidCastException.
            return (string[])Invoke("ONESTOP_UNITMESS", new object[] { jsonStr })[0];
        }

        [SoapHeader("MySoapHeaderValue")]
        [SoapDocumentMethod("http://tempuri.org/ONESTOP_SETTLEMENT_INTF", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public string[] ONESTOP_SETTLEMENT_INTF(string jsonStr)
        {
            return (string[])Invoke("ONESTOP_SETTLEMENT_INTF", new object[] { jsonStr })[0];
        }

        [SoapHeader("MySoapHeaderValue")]
        [SoapDocumentMethod("http://tempuri.org/OneStopInter", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public string OneStopInter(string jsonStr)
        {
            // Unlike the other two operations, this one returns a single string rather than an
            // array.
            return (string)Invoke("OneStopInter", new object[] { jsonStr })[0];
        }
    }

    /// <summary>
    /// 一站式平台的 SOAP 头：机构用户名与口令
    /// </summary>
    public class MySoapHeader : SoapHeader
    {
        public string Uname { get; set; }
        public string Password { get; set; }
    }
}
