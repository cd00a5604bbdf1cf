/*
 * Two thin wrappers over WebServiceUtil.InvokeWebService. One writes a service's generated SOAP
 * client to a DLL file, and the other compiles that client in memory and calls one of its methods.
 */
using System;
using System.CodeDom;
using System.Web.Services.Description;
using SkqExtensions;

namespace Ipublic.WebServiceClass
{
    public class MyLoadWebService
    {
        /// <summary>
        /// 生成WebService的DLL类
        /// </summary>
        /// <param name="url">WebService调用的URL</param>
        /// <param name="dllName">生成Dll的名称</param>
        /// <returns></returns>
        public static bool GetWebServiceDll(string url, string dllName)
        {
            // A name such as Client becomes Client.dll, while CLIENT.DLL is kept as it is because
            // the check ignores case.
            if (!dllName.EndsWith(".dll", StringComparison.CurrentCultureIgnoreCase))
            {
                dllName = dllName + ".dll";
            }
            // An empty method name and null arguments are passed, since a non-empty DLL name makes
            // InvokeWebService write the assembly and return true without calling anything.
            object obj = WebServiceUtil.InvokeWebService(url, "", null, dllName);
            return SkqConvert.ToBool(obj);
        }

        /// <summary>
        /// 运行WebService
        /// </summary>
        /// <param name="url"></param>
        /// <param name="methodname"></param>
        /// <param name="args"></param>
        /// <returns></returns>
        public static object RunWebService(string url, string methodname, object[] args)
        {
            // An empty DLL name selects the in-memory path, so the WSDL is downloaded and compiled
            // again on every call.
            return WebServiceUtil.InvokeWebService(url, methodname, args, "");
        }
    }
}
