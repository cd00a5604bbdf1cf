/*
 * Builds an XML request for the native YbjkInterface function, calls it synchronously and reads
 * the reply. Each Irun overload feeds the three-argument one, which uses GetInputXml to build
 * YBJKDATA/REQUESTDATA. That element holds the fixed fields from GetInputMain, then an INPUT node
 * with dictionary entries and INPUTROW rows. Runhisinterface then sends the text and reads
 * RETURNNUM, REFMSGID and ERRORMSG from the reply. The class keeps static state: one shared
 * XmlClass instance and a period number that is fetched lazily and then cached.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;
using ZnybIybTorraLia.MyClass;
using Ipublic.Iclass;
using System.Data;


namespace ZnybIybTorraLia.Dzbl
{
    public class DzblInterfacClass
    {
        /// <summary>
        /// The native call writes its reply XML into the StringBuilder, and only a return value of
        /// 1 is treated as a completed call.
        /// </summary>
        [DllImport("hisYbjkInterface.dll")]
        private static extern int YbjkInterface(string input, StringBuilder output);

        //医保函数类
        private static readonly XmlClass _xmlClass = new XmlClass();

        /// <summary>
        /// A null or empty value here means the next read of _periodno calls Run9100 again, so
        /// assigning "" forces a refetch.
        /// </summary>
        private static string periodno;
        /// <summary>
        /// 获得就诊期次
        /// </summary>
        public static string _periodno
        {
            get
            {
                // If Run9100 itself returns empty, nothing is cached and every later read calls it
                // again.
                if (string.IsNullOrEmpty(periodno))
                {
                    periodno = DzblHisClass.Run9100();
                }
                return periodno;
            }
            set
            {
                periodno = value;
            }
        }

        /// <summary>
        /// 接口执行
        /// </summary>
        public static bool Irun(string msgno, out string jylsh, out string xmlOput)
        {
            // Passing null for both input parts is allowed, because GetInputXml skips inputs that
            // are null or empty.
            return Irun(msgno, null, null, out jylsh, out xmlOput);
        }

        /// <summary>
        /// 接口执行（含入参）
        /// </summary>
        public static bool Irun(string msgno, Dictionary<string, string> dictInput, out string jylsh, out string xmlOput)
        {
            return Irun(msgno, dictInput, null, out jylsh, out xmlOput);
        }

        /// <summary>
        /// 接口执行（含入参，交易类表数据）
        /// </summary>
        public static bool Irun(string msgno, Dictionary<string, string> dictInput, DataTable dtInput, out string jylsh, out string xmlOput)
        {
            // With no inputs the request still carries REQUESTDATA's fixed fields and an empty
            // INPUT node.
            string xmlInput = GetInputXml(msgno, dictInput, dtInput);
            return Runhisinterface(xmlInput, out jylsh, out xmlOput);
        }

        /// <summary>
        /// 同步调用医保接口
        /// </summary>
        private static bool Runhisinterface(string xmlInput, out string jylsh, out string xmlOput)
        {
            ZnHisInterface.MyYbPublic.LogWrite("入参：" + xmlInput);

            bool brun = false;

            jylsh = string.Empty;
            xmlOput = string.Empty;
            // The buffer is preallocated to 8192000 characters so the native call has room to
            // write the whole reply.
            StringBuilder xmlOut = new StringBuilder(8192000);
            try
            {
                int rt = YbjkInterface(xmlInput, xmlOut);
                if (rt == 1)
                {
                    string sReturnnum = _xmlClass.QueryXmlNode(xmlOut.ToString(), "/YBJKDATA/RESPONSEDATA/RETURNNUM");
                    // A RETURNNUM of "-1" shows ERRORMSG and leaves the result false, yet jylsh
                    // and xmlOput are still filled from the reply below.
                    if (sReturnnum == "-1")
                    {
                        ZnCommon.ZnClass.ZnGeneral.ShowTs(_xmlClass.QueryXmlNode(xmlOut.ToString(),
                                                                                 "/YBJKDATA/RESPONSEDATA/ERRORMSG"), 800, 600);
                    }
                    else
                    {
                        brun = true;
                    }
                    jylsh = _xmlClass.QueryXmlNode(xmlOut.ToString(), "/YBJKDATA/RESPONSEDATA/REFMSGID");
                    xmlOput = xmlOut.ToString();
                }
                else
                {
                    // When the call does not return 1, both out values stay empty and the method
                    // returns false.
                    ZnCommon.ZnClass.ZnGeneral.ShowTs(_xmlClass.QueryXmlNode(xmlOut.ToString(), "/YBJKDATA/RESPONSEDATA/ERRORMSG"), 800, 600);
                }
            }
            catch (Exception e)
            {
                // Exceptions are shown rather than rethrown, so callers only see a false return.
                ZnCommon.ZnClass.ZnGeneral.ShowTs(e.ToString(), 800, 600);
            }
            finally
            {
                // Runs in every case, so the reply buffer is logged even when it is empty after a
                // failure.
                ZnHisInterface.MyYbPublic.LogWrite("出参：" + xmlOut);
            }
            return brun;
        }

        /// <summary>
        /// 交易入参
        /// </summary>
        private static string GetInputXml(string msgno, Dictionary<string, string> dictInput, DataTable dtInput)
        {
            //根节点 YBJKDATA
            XmlNode xn = _xmlClass.CreateXmlDocument("YBJKDATA", "UTF-8");

            //请求数据
            XmlNode xnRequestdata = _xmlClass.NewXmlNode(ref xn, "REQUESTDATA");

            //主要输入参数
            _xmlClass.NewXmlNode(ref xnRequestdata, GetInputMain(msgno));

            //节点 INPUT
            XmlNode xnInput = _xmlClass.NewXmlNode(ref xnRequestdata, "INPUT");

            //输入参数字典
            if (dictInput != null && dictInput.Count > 0)
            {
                // Each dictionary entry goes under INPUT; if a table is also given, its rows
                // follow the entries.
                _xmlClass.NewXmlNode(ref xnInput, dictInput);
            }
            //单交易类表输入参数
            if (dtInput != null && dtInput.Rows.Count > 0)
            {
                // Each DataTable row becomes its own INPUTROW element under INPUT.
                _xmlClass.NewXmlNode(ref xnInput, dtInput, "INPUTROW");
            }
            // Returns the text of the whole owning document rather than only the root node.
            if (xn.OwnerDocument != null) return xn.OwnerDocument.OuterXml;
            else return "";
        }
        /// <summary>
        /// 主要输入字典
        /// </summary>
        private static Dictionary<string, string> GetInputMain(string msgno)
        {
            //主要输入参数
            Dictionary<string, string> dictInput = new Dictionary<string, string>
                                                       {
                                                           {"MSGNO",msgno},
                                                           {"AKB020",InterfacClass._aab020},
                                                           {"OPERID",InterfacClass._czyid},
                                                           {"OPERNAME",InterfacClass._czyxm},
                                                           {"PERIODNO",msgno=="9100"?"":_periodno},
                                                           {"MSGID",InterfacClass._msgid},
                                                           {"GRANTID",""}
                                                       };

            // For message "9100" PERIODNO is sent empty and _periodno is not read, so building
            // that request never triggers Run9100; GRANTID is always empty.
            return dictInput;
        } 
    }


}
