/*
 * Fetches a service's WSDL, generates a SOAP client proxy from it with CodeDom and compiles it
 * with the C# compiler. With a DLL name, the assembly is written to that file and true is
 * returned. Without one, it is built in memory, the first service's class is instantiated and the
 * named method is invoked with the given arguments, returning its result. Before the download, a
 * certificate callback is registered that accepts a server only when the default chain and
 * host-name checks report no errors. Every failure is rethrown as a plain Exception.
 */
using System;
using System.IO;
using System.Net;
using System.CodeDom;
using System.Reflection;
using Microsoft.CSharp;
using System.Text;
using System.CodeDom.Compiler;
using System.Web.Services.Description;
using System.Xml.Serialization;
using SkqExtensions;

namespace Ipublic.WebServiceClass
{
    public class WebServiceUtil
    {
        /// <summary>
        /// 注册服务器证书验证回调，按系统默认的证书链与主机名检查结果判定
        /// </summary>
        public static void SetCertificatePolicy()
        {
            System.Net.ServicePointManager.ServerCertificateValidationCallback +=
                RemoteCertificateValidate;
        }

        private static bool RemoteCertificateValidate(object sender, System.Security.Cryptography.X509Certificates.X509Certificate cert, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors error)
        {
            return error == System.Net.Security.SslPolicyErrors.None;
        }

        public static object InvokeWebService(string url, string methodname, object[] args, string dllName)
        {
            // The check ignores case, so Svc.asmx becomes Svc.asmx?WSDL while Svc.asmx?wsdl is
            // left unchanged.
            if (!url.EndsWith("?WSDL", StringComparison.CurrentCultureIgnoreCase))
            {
                url = url + "?WSDL";
            }
            // Generated types are placed in this namespace, and the class is later looked up by
            // this prefix plus the service name.
            const string @namespace = "EnterpriseServerBase.WebService.DynamicWebCalling";

            try
            {
                //获取WSDL
                WebClient wc = new WebClient();
                // The callback is registered before the download so that an HTTPS WSDL fetch goes
                // through it.
                SetCertificatePolicy();
                Stream stream = wc.OpenRead(url);
                ServiceDescription sd = ServiceDescription.Read(stream);
                // Only the first service described in the WSDL is used.
                string classname = sd.Services[0].Name;

                ServiceDescriptionImporter sdi = new ServiceDescriptionImporter();

                sdi.ProtocolName = "Soap";
                sdi.Style = ServiceDescriptionImportStyle.Client;
                sdi.CodeGenerationOptions = CodeGenerationOptions.GenerateProperties | CodeGenerationOptions.GenerateNewAsync;
                sdi.AddServiceDescription(sd, null, null);
                CodeNamespace cn = new CodeNamespace(@namespace);
                CodeCompileUnit ccu = new CodeCompileUnit();
                ccu.Namespaces.Add(cn);
                sdi.Import(cn, ccu);
                CSharpCodeProvider icc = new CSharpCodeProvider();
                //设定编译器的参数
                CompilerParameters cplist = new CompilerParameters { GenerateExecutable = false };
                // A file output is compiled to disk and not loaded or invoked, and an empty name
                // keeps the assembly in memory for the call below.
                if (!string.IsNullOrEmpty(dllName))
                {
                    cplist.OutputAssembly = dllName;
                }
                else
                {
                    cplist.GenerateInMemory = true;
                }
                // These are the framework assemblies the generated proxy code is compiled against.
                cplist.ReferencedAssemblies.Add("System.dll");
                cplist.ReferencedAssemblies.Add("System.XML.dll");
                cplist.ReferencedAssemblies.Add("System.Web.Services.dll");
                cplist.ReferencedAssemblies.Add("System.Data.dll");
                CompilerResults cr = icc.CompileAssemblyFromDom(cplist, ccu);
                if (cr.Errors.HasErrors)
                {
                    StringBuilder error = new StringBuilder();
                    // All compiler errors are joined one per line into the thrown message.
                    foreach (CompilerError e in cr.Errors)
                    {
                        error.Append(e);
                        error.Append(Environment.NewLine);
                    }
                    throw new Exception(SkqConvert.ToStr(error));
                }
                else
                {
                    if (string.IsNullOrEmpty(dllName))
                    {
                        Assembly assembly = cr.CompiledAssembly;
                        // The lookup ignores case and throws when the class is missing, rather
                        // than returning null.
                        Type t = assembly.GetType(@namespace + "." + classname, true, true);
                        object obj = Activator.CreateInstance(t);
                        // Lookup is by name only, so an overloaded web method makes GetMethod
                        // throw AmbiguousMatchException.
                        MethodInfo mi = t.GetMethod(methodname);
                        object o = mi.Invoke(obj, args);
                        return o;
                    }
                    // True signals that the DLL file was compiled.
                    return true;

                }
            }
            catch (Exception ex)
            {
                // Unwrapping one level makes a TargetInvocationException from Invoke report the
                // service's own message. The stack trace travels as the message of the new inner
                // exception.
                Exception inner = ex.InnerException ?? ex;
                throw new Exception(inner.Message, new Exception(inner.StackTrace));
            }
        }
    }
}
